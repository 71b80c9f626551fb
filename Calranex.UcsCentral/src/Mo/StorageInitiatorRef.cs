namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageInitiatorRef. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageInitiatorRef : UcsCentralManagedObject
    {
        public StorageInitiatorRef()
            : base("storageInitiatorRef")
        {
        }
    }
}
