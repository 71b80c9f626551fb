namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object computeServerMgmtPolicy. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ComputeServerMgmtPolicy : UcsCentralManagedObject
    {
        public ComputeServerMgmtPolicy()
            : base("computeServerMgmtPolicy")
        {
        }
    }
}
