namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object domainEnvironmentFeature. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class DomainEnvironmentFeature : UcsCentralManagedObject
    {
        public DomainEnvironmentFeature()
            : base("domainEnvironmentFeature")
        {
        }
    }
}
