namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object mgmtDataExporter. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class MgmtDataExporter : UcsCentralManagedObject
    {
        public MgmtDataExporter()
            : base("mgmtDataExporter")
        {
        }
    }
}
