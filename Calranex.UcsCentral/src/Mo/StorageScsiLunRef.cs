namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageScsiLunRef. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageScsiLunRef : UcsCentralManagedObject
    {
        public StorageScsiLunRef()
            : base("storageScsiLunRef")
        {
        }
    }
}
