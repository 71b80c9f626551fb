namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object hcCatalogList. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class HcCatalogList : UcsCentralManagedObject
    {
        public HcCatalogList()
            : base("hcCatalogList")
        {
        }
    }
}
