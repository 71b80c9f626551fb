namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentChassisAssocCtx. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentChassisAssocCtx : UcsCentralManagedObject
    {
        public EquipmentChassisAssocCtx()
            : base("equipmentChassisAssocCtx")
        {
        }
    }
}
