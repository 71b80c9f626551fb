namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareDownloadPolicy. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareDownloadPolicy : UcsCentralManagedObject
    {
        public FirmwareDownloadPolicy()
            : base("firmwareDownloadPolicy")
        {
        }
    }
}
