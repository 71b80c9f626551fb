namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object statsThresholdPolicy. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StatsThresholdPolicy : UcsCentralManagedObject
    {
        public StatsThresholdPolicy()
            : base("statsThresholdPolicy")
        {
        }
    }
}
