namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentChassisProfileAssocCtx. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentChassisProfileAssocCtx : UcsCentralManagedObject
    {
        public EquipmentChassisProfileAssocCtx()
            : base("equipmentChassisProfileAssocCtx")
        {
        }
    }
}
