namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentSystemFruCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentSystemFruCapProvider : UcsCentralManagedObject
    {
        public EquipmentSystemFruCapProvider()
            : base("equipmentSystemFruCapProvider")
        {
        }
    }
}
