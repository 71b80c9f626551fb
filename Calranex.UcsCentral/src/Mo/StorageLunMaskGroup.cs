namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageLunMaskGroup. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageLunMaskGroup : UcsCentralManagedObject
    {
        public StorageLunMaskGroup()
            : base("storageLunMaskGroup")
        {
        }
    }
}
