namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object statsStandardChart. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StatsStandardChart : UcsCentralManagedObject
    {
        public StatsStandardChart()
            : base("statsStandardChart")
        {
        }

        public const string ClassId = "statsStandardChart";
    }
}
