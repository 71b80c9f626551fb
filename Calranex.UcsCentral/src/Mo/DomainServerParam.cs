namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object domainServerParam. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class DomainServerParam : UcsCentralManagedObject
    {
        public DomainServerParam()
            : base("domainServerParam")
        {
        }
    }
}
