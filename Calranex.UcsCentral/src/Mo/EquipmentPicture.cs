namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentPicture. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentPicture : UcsCentralManagedObject
    {
        public EquipmentPicture()
            : base("equipmentPicture")
        {
        }
    }
}
