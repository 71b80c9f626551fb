namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object smartlicenseEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class SmartlicenseEp : UcsCentralManagedObject
    {
        public SmartlicenseEp()
            : base("smartlicenseEp")
        {
        }
    }
}
