namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    /// <summary>
    /// Modular metadata for TopSystem; the properties are those of the classic class.
    /// </summary>
    public class TopSystemModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("TopSystem", "topSystem", "sys", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] { "AaaLdap", "AaaUserEp", "CertificateManagement", "CommSvcEp", "ComputeRackUnit", "HuuController", "IodController", "KmipManagement", "MgmtBackup", "MgmtImporter", "MgmtInventory", "OsiController", "StorageSasExpander" }, new [] { "admin", "read-only", "user" }, TopSystem.AddressMeta, TopSystem.CurrentTimeMeta, TopSystem.DnMeta, TopSystem.LocalTimeMeta, TopSystem.ModeMeta, TopSystem.NameMeta, TopSystem.RnMeta, TopSystem.StatusMeta, TopSystem.TimeZoneMeta);
    }
}
