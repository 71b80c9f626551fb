namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object licenseFeatureCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class LicenseFeatureCapProvider : UcsCentralManagedObject
    {
        public LicenseFeatureCapProvider()
            : base("licenseFeatureCapProvider")
        {
        }
    }
}
