namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object mgmtImporter. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class MgmtImporter : UcsCentralManagedObject
    {
        public MgmtImporter()
            : base("mgmtImporter")
        {
        }
    }
}
