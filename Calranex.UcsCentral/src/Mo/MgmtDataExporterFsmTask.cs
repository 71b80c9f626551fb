namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object mgmtDataExporterFsmTask. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class MgmtDataExporterFsmTask : UcsCentralManagedObject
    {
        public MgmtDataExporterFsmTask()
            : base("mgmtDataExporterFsmTask")
        {
        }
    }
}
