namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageUsageCounters. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageUsageCounters : UcsCentralManagedObject
    {
        public StorageUsageCounters()
            : base("storageUsageCounters")
        {
        }
    }
}
