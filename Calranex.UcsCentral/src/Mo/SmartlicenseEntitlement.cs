namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object smartlicenseEntitlement. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class SmartlicenseEntitlement : UcsCentralManagedObject
    {
        public SmartlicenseEntitlement()
            : base("smartlicenseEntitlement")
        {
        }
    }
}
