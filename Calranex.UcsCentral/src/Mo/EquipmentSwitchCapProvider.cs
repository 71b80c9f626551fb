namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentSwitchCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentSwitchCapProvider : UcsCentralManagedObject
    {
        public EquipmentSwitchCapProvider()
            : base("equipmentSwitchCapProvider")
        {
        }
    }
}
