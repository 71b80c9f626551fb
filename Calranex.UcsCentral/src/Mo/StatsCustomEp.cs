namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object statsCustomEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StatsCustomEp : UcsCentralManagedObject
    {
        public StatsCustomEp()
            : base("statsCustomEp")
        {
        }
    }
}
