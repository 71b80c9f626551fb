namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object faultSummaryInst. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FaultSummaryInst : UcsCentralManagedObject
    {
        public FaultSummaryInst()
            : base("faultSummaryInst")
        {
        }
    }
}
