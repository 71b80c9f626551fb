namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object statsStatsQuery. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StatsStatsQuery : UcsCentralManagedObject
    {
        public StatsStatsQuery()
            : base("statsStatsQuery")
        {
        }
    }
}
