namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentImpliedStorageEnclosureDef. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentImpliedStorageEnclosureDef : UcsCentralManagedObject
    {
        public EquipmentImpliedStorageEnclosureDef()
            : base("equipmentImpliedStorageEnclosureDef")
        {
        }
    }
}
