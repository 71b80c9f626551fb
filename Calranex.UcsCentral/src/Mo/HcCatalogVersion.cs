namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object hcCatalogVersion. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class HcCatalogVersion : UcsCentralManagedObject
    {
        public HcCatalogVersion()
            : base("hcCatalogVersion")
        {
        }
    }
}
