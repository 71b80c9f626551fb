namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object domainStorageFeature. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class DomainStorageFeature : UcsCentralManagedObject
    {
        public DomainStorageFeature()
            : base("domainStorageFeature")
        {
        }
    }
}
