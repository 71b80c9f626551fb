namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object policySource. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class PolicySource : UcsCentralManagedObject
    {
        public PolicySource()
            : base("policySource")
        {
        }
    }
}
