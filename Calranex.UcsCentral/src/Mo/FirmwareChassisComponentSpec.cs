namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareChassisComponentSpec. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareChassisComponentSpec : UcsCentralManagedObject
    {
        public FirmwareChassisComponentSpec()
            : base("firmwareChassisComponentSpec")
        {
        }
    }
}
