namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object statsCustomChart. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StatsCustomChart : UcsCentralManagedObject
    {
        public StatsCustomChart()
            : base("statsCustomChart")
        {
        }
    }
}
