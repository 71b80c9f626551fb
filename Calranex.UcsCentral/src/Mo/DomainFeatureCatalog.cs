namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object domainFeatureCatalog. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class DomainFeatureCatalog : UcsCentralManagedObject
    {
        public DomainFeatureCatalog()
            : base("domainFeatureCatalog")
        {
        }
    }
}
