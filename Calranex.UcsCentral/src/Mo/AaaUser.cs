namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object aaaUser. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class AaaUser : UcsCentralManagedObject
    {
        public AaaUser()
            : base("aaaUser")
        {
        }
    }
}
