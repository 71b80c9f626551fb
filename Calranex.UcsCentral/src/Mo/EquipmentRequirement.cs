namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentRequirement. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentRequirement : UcsCentralManagedObject
    {
        public EquipmentRequirement()
            : base("equipmentRequirement")
        {
        }
    }
}
