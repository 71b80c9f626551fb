namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object smartlicenseEntitlementEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class SmartlicenseEntitlementEp : UcsCentralManagedObject
    {
        public SmartlicenseEntitlementEp()
            : base("smartlicenseEntitlementEp")
        {
        }
    }
}
