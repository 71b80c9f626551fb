namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object domainServerFeature. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class DomainServerFeature : UcsCentralManagedObject
    {
        public DomainServerFeature()
            : base("domainServerFeature")
        {
        }
    }
}
