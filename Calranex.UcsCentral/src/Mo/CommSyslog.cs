namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object commSyslog. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CommSyslog : UcsCentralManagedObject
    {
        public CommSyslog()
            : base("commSyslog")
        {
        }
    }
}
