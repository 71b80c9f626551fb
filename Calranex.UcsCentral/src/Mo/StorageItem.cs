namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageItem. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageItem : UcsCentralManagedObject
    {
        public StorageItem()
            : base("storageItem")
        {
        }
    }
}
