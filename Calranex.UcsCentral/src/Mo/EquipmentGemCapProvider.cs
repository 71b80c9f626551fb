namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentGemCapProvider. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentGemCapProvider : UcsCentralManagedObject
    {
        public EquipmentGemCapProvider()
            : base("equipmentGemCapProvider")
        {
        }
    }
}
