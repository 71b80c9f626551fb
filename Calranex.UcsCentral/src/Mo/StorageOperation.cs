namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageOperation. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageOperation : UcsCentralManagedObject
    {
        public StorageOperation()
            : base("storageOperation")
        {
        }
    }
}
