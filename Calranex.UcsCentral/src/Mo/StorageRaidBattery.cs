namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageRaidBattery. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageRaidBattery : UcsCentralManagedObject
    {
        public StorageRaidBattery()
            : base("storageRaidBattery")
        {
        }
    }
}
