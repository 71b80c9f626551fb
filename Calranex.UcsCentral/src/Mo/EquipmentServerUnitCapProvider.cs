namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentServerUnitCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentServerUnitCapProvider : UcsCentralManagedObject
    {
        public EquipmentServerUnitCapProvider()
            : base("equipmentServerUnitCapProvider")
        {
        }
    }
}
