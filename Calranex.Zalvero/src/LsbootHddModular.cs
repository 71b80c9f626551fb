namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    /// <summary>
    /// Modular metadata for LsbootHdd; the properties are those of the classic class.
    /// </summary>
    public class LsbootHddModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootHdd", "lsbootHdd", "hdd-[Name]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new [] { "admin", "read-only", "user" }, LsbootHdd.DnMeta, LsbootHdd.NameMeta, LsbootHdd.OrderMeta, LsbootHdd.RnMeta, LsbootHdd.SlotMeta, LsbootHdd.StateMeta, LsbootHdd.StatusMeta, LsbootHdd.SubtypeMeta, LsbootHdd.TypeMeta);
    }
}
