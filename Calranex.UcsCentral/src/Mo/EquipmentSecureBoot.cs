namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentSecureBoot. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentSecureBoot : UcsCentralManagedObject
    {
        public EquipmentSecureBoot()
            : base("equipmentSecureBoot")
        {
        }
    }
}
