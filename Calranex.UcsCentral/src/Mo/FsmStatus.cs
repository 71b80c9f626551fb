namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fsmStatus. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FsmStatus : UcsCentralManagedObject
    {
        public FsmStatus()
            : base("fsmStatus")
        {
        }
    }
}
