namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object aaaEpUser. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class AaaEpUser : UcsCentralManagedObject
    {
        public AaaEpUser()
            : base("aaaEpUser")
        {
        }
    }
}
