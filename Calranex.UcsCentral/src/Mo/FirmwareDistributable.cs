namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareDistributable. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareDistributable : UcsCentralManagedObject
    {
        public FirmwareDistributable()
            : base("firmwareDistributable")
        {
        }
    }
}
