namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentPsuCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentPsuCapProvider : UcsCentralManagedObject
    {
        public EquipmentPsuCapProvider()
            : base("equipmentPsuCapProvider")
        {
        }
    }
}
