namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareProductFamily. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareProductFamily : UcsCentralManagedObject
    {
        public FirmwareProductFamily()
            : base("firmwareProductFamily")
        {
        }
    }
}
