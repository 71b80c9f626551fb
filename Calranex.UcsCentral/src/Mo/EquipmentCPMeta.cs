namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentCPMeta. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentCPMeta : UcsCentralManagedObject
    {
        public EquipmentCPMeta()
            : base("equipmentCPMeta")
        {
        }
    }
}
