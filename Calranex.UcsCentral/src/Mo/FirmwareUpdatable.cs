namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareUpdatable. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareUpdatable : UcsCentralManagedObject
    {
        public FirmwareUpdatable()
            : base("firmwareUpdatable")
        {
        }
    }
}
