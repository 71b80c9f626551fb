namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentSiocTempStatsHist. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentSiocTempStatsHist : UcsCentralManagedObject
    {
        public EquipmentSiocTempStatsHist()
            : base("equipmentSiocTempStatsHist")
        {
        }
    }
}
