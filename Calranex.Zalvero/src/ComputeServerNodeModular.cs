namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    /// <summary>
    /// Modular metadata for ComputeServerNode; the properties are those of the classic class.
    /// </summary>
    public class ComputeServerNodeModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeServerNode", "computeServerNode", "server-[ServerId]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new [] { "admin", "read-only", "user" });
    }
}
