namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareSystem. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareSystem : UcsCentralManagedObject
    {
        public FirmwareSystem()
            : base("firmwareSystem")
        {
        }
    }
}
