namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentLocalDiskControllerCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentLocalDiskControllerCapProvider : UcsCentralManagedObject
    {
        public EquipmentLocalDiskControllerCapProvider()
            : base("equipmentLocalDiskControllerCapProvider")
        {
        }
    }
}
