namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageEtherIf. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageEtherIf : UcsCentralManagedObject
    {
        public StorageEtherIf()
            : base("storageEtherIf")
        {
        }
    }
}
