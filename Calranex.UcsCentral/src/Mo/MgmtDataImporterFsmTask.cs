namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object mgmtDataImporterFsmTask. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class MgmtDataImporterFsmTask : UcsCentralManagedObject
    {
        public MgmtDataImporterFsmTask()
            : base("mgmtDataImporterFsmTask")
        {
        }
    }
}
