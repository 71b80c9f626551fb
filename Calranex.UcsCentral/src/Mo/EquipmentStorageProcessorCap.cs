namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentStorageProcessorCap. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentStorageProcessorCap : UcsCentralManagedObject
    {
        public EquipmentStorageProcessorCap()
            : base("equipmentStorageProcessorCap")
        {
        }
    }
}
