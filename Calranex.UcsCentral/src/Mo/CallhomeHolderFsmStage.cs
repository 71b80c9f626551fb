namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object callhomeHolderFsmStage. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CallhomeHolderFsmStage : UcsCentralManagedObject
    {
        public CallhomeHolderFsmStage()
            : base("callhomeHolderFsmStage")
        {
        }
    }
}
