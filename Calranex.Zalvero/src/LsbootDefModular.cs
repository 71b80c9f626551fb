namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    /// <summary>
    /// Modular metadata for LsbootDef; the properties are those of the classic class.
    /// </summary>
    public class LsbootDefModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootDef", "lsbootDef", "boot-policy", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] { "LsbootBootSecurity", "LsbootEfi", "LsbootLan", "LsbootStorage", "LsbootVirtualMedia" }, new [] { "admin", "read-only", "user" }, LsbootDef.DnMeta, LsbootDef.NameMeta, LsbootDef.PurposeMeta, LsbootDef.RebootOnUpdateMeta, LsbootDef.RnMeta, LsbootDef.StatusMeta);
    }
}
