namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageProcessorRuntime. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageProcessorRuntime : UcsCentralManagedObject
    {
        public StorageProcessorRuntime()
            : base("storageProcessorRuntime")
        {
        }
    }
}
