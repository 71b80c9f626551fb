namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentChassisCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentChassisCapProvider : UcsCentralManagedObject
    {
        public EquipmentChassisCapProvider()
            : base("equipmentChassisCapProvider")
        {
        }
    }
}
