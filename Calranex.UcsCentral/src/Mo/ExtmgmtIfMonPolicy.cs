namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object extmgmtIfMonPolicy. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ExtmgmtIfMonPolicy : UcsCentralManagedObject
    {
        public ExtmgmtIfMonPolicy()
            : base("extmgmtIfMonPolicy")
        {
        }
    }
}
