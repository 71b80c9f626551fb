namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageIScsiTargetIf. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageIScsiTargetIf : UcsCentralManagedObject
    {
        public StorageIScsiTargetIf()
            : base("storageIScsiTargetIf")
        {
        }
    }
}
