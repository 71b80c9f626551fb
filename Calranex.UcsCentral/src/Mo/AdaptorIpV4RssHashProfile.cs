namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object adaptorIpV4RssHashProfile. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class AdaptorIpV4RssHashProfile : UcsCentralManagedObject
    {
        public AdaptorIpV4RssHashProfile()
            : base("adaptorIpV4RssHashProfile")
        {
        }
    }
}
