namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareInstallImpact. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareInstallImpact : UcsCentralManagedObject
    {
        public FirmwareInstallImpact()
            : base("firmwareInstallImpact")
        {
        }
    }
}
