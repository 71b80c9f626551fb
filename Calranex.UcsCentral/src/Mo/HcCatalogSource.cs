namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object hcCatalogSource. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class HcCatalogSource : UcsCentralManagedObject
    {
        public HcCatalogSource()
            : base("hcCatalogSource")
        {
        }
    }
}
