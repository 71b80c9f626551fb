namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object aaaLdapEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class AaaLdapEp : UcsCentralManagedObject
    {
        public AaaLdapEp()
            : base("aaaLdapEp")
        {
        }
    }
}
