namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareConnectionPolicy. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareConnectionPolicy : UcsCentralManagedObject
    {
        public FirmwareConnectionPolicy()
            : base("firmwareConnectionPolicy")
        {
        }
    }
}
