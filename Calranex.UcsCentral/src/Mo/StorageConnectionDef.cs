namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageConnectionDef. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageConnectionDef : UcsCentralManagedObject
    {
        public StorageConnectionDef()
            : base("storageConnectionDef")
        {
        }
    }
}
