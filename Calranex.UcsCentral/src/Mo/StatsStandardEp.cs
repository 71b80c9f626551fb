namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object statsStandardEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StatsStandardEp : UcsCentralManagedObject
    {
        public StatsStandardEp()
            : base("statsStandardEp")
        {
        }

        public const string ClassId = "statsStandardEp";
    }
}
