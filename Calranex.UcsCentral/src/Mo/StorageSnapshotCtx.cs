namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageSnapshotCtx. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageSnapshotCtx : UcsCentralManagedObject
    {
        public StorageSnapshotCtx()
            : base("storageSnapshotCtx")
        {
        }
    }
}
