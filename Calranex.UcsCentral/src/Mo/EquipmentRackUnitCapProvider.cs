namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentRackUnitCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentRackUnitCapProvider : UcsCentralManagedObject
    {
        public EquipmentRackUnitCapProvider()
            : base("equipmentRackUnitCapProvider")
        {
        }
    }
}
