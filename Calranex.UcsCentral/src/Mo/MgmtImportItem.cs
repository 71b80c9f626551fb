namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object mgmtImportItem. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class MgmtImportItem : UcsCentralManagedObject
    {
        public MgmtImportItem()
            : base("mgmtImportItem")
        {
        }
    }
}
