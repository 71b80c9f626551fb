namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentProcessorUnitCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentProcessorUnitCapProvider : UcsCentralManagedObject
    {
        public EquipmentProcessorUnitCapProvider()
            : base("equipmentProcessorUnitCapProvider")
        {
        }
    }
}
