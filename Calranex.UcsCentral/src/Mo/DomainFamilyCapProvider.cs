namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object domainFamilyCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class DomainFamilyCapProvider : UcsCentralManagedObject
    {
        public DomainFamilyCapProvider()
            : base("domainFamilyCapProvider")
        {
        }
    }
}
