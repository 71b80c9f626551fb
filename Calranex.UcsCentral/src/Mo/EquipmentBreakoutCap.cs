namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentBreakoutCap. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentBreakoutCap : UcsCentralManagedObject
    {
        public EquipmentBreakoutCap()
            : base("equipmentBreakoutCap")
        {
        }
    }
}
