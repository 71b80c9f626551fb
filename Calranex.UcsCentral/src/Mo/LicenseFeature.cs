namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object licenseFeature. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class LicenseFeature : UcsCentralManagedObject
    {
        public LicenseFeature()
            : base("licenseFeature")
        {
        }
    }
}
