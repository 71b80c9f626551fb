namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentServerFeatureCap. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentServerFeatureCap : UcsCentralManagedObject
    {
        public EquipmentServerFeatureCap()
            : base("equipmentServerFeatureCap")
        {
        }
    }
}
