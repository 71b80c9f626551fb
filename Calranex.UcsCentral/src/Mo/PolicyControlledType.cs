namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object policyControlledType. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class PolicyControlledType : UcsCentralManagedObject
    {
        public PolicyControlledType()
            : base("policyControlledType")
        {
        }
    }
}
