namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object domainServiceProfileItem. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class DomainServiceProfileItem : UcsCentralManagedObject
    {
        public DomainServiceProfileItem()
            : base("domainServiceProfileItem")
        {
        }
    }
}
