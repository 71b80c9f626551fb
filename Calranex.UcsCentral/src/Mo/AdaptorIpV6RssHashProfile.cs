namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object adaptorIpV6RssHashProfile. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class AdaptorIpV6RssHashProfile : UcsCentralManagedObject
    {
        public AdaptorIpV6RssHashProfile()
            : base("adaptorIpV6RssHashProfile")
        {
        }
    }
}
