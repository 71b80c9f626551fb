namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareBundleTypeCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareBundleTypeCapProvider : UcsCentralManagedObject
    {
        public FirmwareBundleTypeCapProvider()
            : base("firmwareBundleTypeCapProvider")
        {
        }
    }
}
