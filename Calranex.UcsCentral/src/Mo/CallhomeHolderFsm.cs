namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object callhomeHolderFsm. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CallhomeHolderFsm : UcsCentralManagedObject
    {
        public CallhomeHolderFsm()
            : base("callhomeHolderFsm")
        {
        }
    }
}
