namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object smartlicenseAgent. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class SmartlicenseAgent : UcsCentralManagedObject
    {
        public SmartlicenseAgent()
            : base("smartlicenseAgent")
        {
        }
    }
}
