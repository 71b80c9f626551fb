namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object statsStatsQueryHolder. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StatsStatsQueryHolder : UcsCentralManagedObject
    {
        public StatsStatsQueryHolder()
            : base("statsStatsQueryHolder")
        {
        }
    }
}
