namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object domainStorageParam. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class DomainStorageParam : UcsCentralManagedObject
    {
        public DomainStorageParam()
            : base("domainStorageParam")
        {
        }
    }
}
