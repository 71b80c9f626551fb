namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object storageFcIf. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StorageFcIf : UcsCentralManagedObject
    {
        public StorageFcIf()
            : base("storageFcIf")
        {
        }
    }
}
