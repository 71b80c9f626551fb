namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object statsDbSummaryMeta. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StatsDbSummaryMeta : UcsCentralManagedObject
    {
        public StatsDbSummaryMeta()
            : base("statsDbSummaryMeta")
        {
        }
    }
}
