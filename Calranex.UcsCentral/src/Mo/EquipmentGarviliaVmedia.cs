namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentGarviliaVmedia. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentGarviliaVmedia : UcsCentralManagedObject
    {
        public EquipmentGarviliaVmedia()
            : base("equipmentGarviliaVmedia")
        {
        }
    }
}
