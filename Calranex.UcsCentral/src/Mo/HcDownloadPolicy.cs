namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object hcDownloadPolicy. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class HcDownloadPolicy : UcsCentralManagedObject
    {
        public HcDownloadPolicy()
            : base("hcDownloadPolicy")
        {
        }
    }
}
