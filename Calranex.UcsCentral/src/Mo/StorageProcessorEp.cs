namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageProcessorEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageProcessorEp : UcsCentralManagedObject
    {
        public StorageProcessorEp()
            : base("storageProcessorEp")
        {
        }
    }
}
