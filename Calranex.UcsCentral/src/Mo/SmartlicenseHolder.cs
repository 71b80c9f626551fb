namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object smartlicenseHolder. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class SmartlicenseHolder : UcsCentralManagedObject
    {
        public SmartlicenseHolder()
            : base("smartlicenseHolder")
        {
        }
    }
}
