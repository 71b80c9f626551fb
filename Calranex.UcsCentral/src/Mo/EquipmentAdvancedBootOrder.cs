namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentAdvancedBootOrder. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentAdvancedBootOrder : UcsCentralManagedObject
    {
        public EquipmentAdvancedBootOrder()
            : base("equipmentAdvancedBootOrder")
        {
        }
    }
}
