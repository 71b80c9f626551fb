namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object aaaEpLogin. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class AaaEpLogin : UcsCentralManagedObject
    {
        public AaaEpLogin()
            : base("aaaEpLogin")
        {
        }
    }
}
