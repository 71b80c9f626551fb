namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageIScsiInitiatorEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageIScsiInitiatorEp : UcsCentralManagedObject
    {
        public StorageIScsiInitiatorEp()
            : base("storageIScsiInitiatorEp")
        {
        }
    }
}
