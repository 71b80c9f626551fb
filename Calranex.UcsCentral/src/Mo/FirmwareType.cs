namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareType. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareType : UcsCentralManagedObject
    {
        public FirmwareType()
            : base("firmwareType")
        {
        }
    }
}
