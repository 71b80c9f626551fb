namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageEnclosureLocalDiskConfig. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageEnclosureLocalDiskConfig : UcsCentralManagedObject
    {
        public StorageEnclosureLocalDiskConfig()
            : base("storageEnclosureLocalDiskConfig")
        {
        }
    }
}
