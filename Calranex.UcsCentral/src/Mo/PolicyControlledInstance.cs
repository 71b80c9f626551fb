namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object policyControlledInstance. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class PolicyControlledInstance : UcsCentralManagedObject
    {
        public PolicyControlledInstance()
            : base("policyControlledInstance")
        {
        }
    }
}
