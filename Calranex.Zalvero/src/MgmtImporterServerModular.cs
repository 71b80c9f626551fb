namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    /// <summary>
    /// Modular metadata for MgmtImporterServer; the properties are those of the classic class.
    /// </summary>
    public class MgmtImporterServerModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtImporterServer", "mgmtImporterServer", "importer-config", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new [] { "admin", "read-only", "user" });
    }
}
