namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageLunReplica. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageLunReplica : UcsCentralManagedObject
    {
        public StorageLunReplica()
            : base("storageLunReplica")
        {
        }
    }
}
