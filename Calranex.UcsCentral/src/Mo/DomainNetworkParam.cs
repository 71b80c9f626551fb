namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object domainNetworkParam. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class DomainNetworkParam : UcsCentralManagedObject
    {
        public DomainNetworkParam()
            : base("domainNetworkParam")
        {
        }
    }
}
