namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageComputeBladeOperation. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageComputeBladeOperation : UcsCentralManagedObject
    {
        public StorageComputeBladeOperation()
            : base("storageComputeBladeOperation")
        {
        }
    }
}
