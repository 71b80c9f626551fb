namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentManufacturingDef. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentManufacturingDef : UcsCentralManagedObject
    {
        public EquipmentManufacturingDef()
            : base("equipmentManufacturingDef")
        {
        }
    }
}
