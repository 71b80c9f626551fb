namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentHostIfCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentHostIfCapProvider : UcsCentralManagedObject
    {
        public EquipmentHostIfCapProvider()
            : base("equipmentHostIfCapProvider")
        {
        }
    }
}
