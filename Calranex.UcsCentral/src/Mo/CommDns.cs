namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object commDns. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CommDns : UcsCentralManagedObject
    {
        public CommDns()
            : base("commDns")
        {
        }
    }
}
