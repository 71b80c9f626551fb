namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    /// <summary>
    /// Modular metadata for MgmtBackupServer; the properties are those of the classic class.
    /// </summary>
    public class MgmtBackupServerModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtBackupServer", "mgmtBackupServer", "exporter-config", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new [] { "admin", "read-only", "user" });
    }
}
