namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object policyStorageAutoConfigOp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class PolicyStorageAutoConfigOp : UcsCentralManagedObject
    {
        public PolicyStorageAutoConfigOp()
            : base("policyStorageAutoConfigOp")
        {
        }
    }
}
