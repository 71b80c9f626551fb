namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object domainNetworkFeature. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class DomainNetworkFeature : UcsCentralManagedObject
    {
        public DomainNetworkFeature()
            : base("domainNetworkFeature")
        {
        }
    }
}
