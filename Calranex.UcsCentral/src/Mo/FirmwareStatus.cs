namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareStatus. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareStatus : UcsCentralManagedObject
    {
        public FirmwareStatus()
            : base("firmwareStatus")
        {
        }
    }
}
