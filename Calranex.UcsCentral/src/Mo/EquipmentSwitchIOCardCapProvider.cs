namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentSwitchIOCardCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentSwitchIOCardCapProvider : UcsCentralManagedObject
    {
        public EquipmentSwitchIOCardCapProvider()
            : base("equipmentSwitchIOCardCapProvider")
        {
        }
    }
}
