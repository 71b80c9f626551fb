namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object statsDbMigrationStatus. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StatsDbMigrationStatus : UcsCentralManagedObject
    {
        public StatsDbMigrationStatus()
            : base("statsDbMigrationStatus")
        {
        }
    }
}
