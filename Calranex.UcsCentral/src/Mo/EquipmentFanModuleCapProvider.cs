namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentFanModuleCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentFanModuleCapProvider : UcsCentralManagedObject
    {
        public EquipmentFanModuleCapProvider()
            : base("equipmentFanModuleCapProvider")
        {
        }
    }
}
