namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object aaaAuthRealm. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class AaaAuthRealm : UcsCentralManagedObject
    {
        public AaaAuthRealm()
            : base("aaaAuthRealm")
        {
        }
    }
}
