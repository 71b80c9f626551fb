namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object pkiEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class PkiEp : UcsCentralManagedObject
    {
        public PkiEp()
            : base("pkiEp")
        {
        }
    }
}
