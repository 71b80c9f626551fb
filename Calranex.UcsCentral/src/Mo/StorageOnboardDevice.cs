namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageOnboardDevice. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageOnboardDevice : UcsCentralManagedObject
    {
        public StorageOnboardDevice()
            : base("storageOnboardDevice")
        {
        }
    }
}
