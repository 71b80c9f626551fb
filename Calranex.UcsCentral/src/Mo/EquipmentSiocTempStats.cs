namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object equipmentSiocTempStats. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EquipmentSiocTempStats : UcsCentralManagedObject
    {
        public EquipmentSiocTempStats()
            : base("equipmentSiocTempStats")
        {
        }

        public const string ClassId = "equipmentSiocTempStats";

        public const string ConstCmcTemp = "cmcTemp";

        public const string ConstCmcTempAvg = "cmcTempAvg";

        public const string ConstCmcTempMax = "cmcTempMax";

        public const string ConstCmcTempMin = "cmcTempMin";

        public const string ConstDn = "dn";

        public const string ConstFrontTemp = "frontTemp";

        public const string ConstFrontTempAvg = "frontTempAvg";

        public const string ConstFrontTempMax = "frontTempMax";

        public const string ConstFrontTempMin = "frontTempMin";

        public const string ConstIntervals = "intervals";

        public const string ConstMidTemp = "midTemp";

        public const string ConstMidTempAvg = "midTempAvg";

        public const string ConstMidTempMax = "midTempMax";

        public const string ConstMidTempMin = "midTempMin";

        public const string ConstNormalizedTimeCol = "normalizedTimeCol";

        public const string ConstRearTemp = "rearTemp";

        public const string ConstRearTempAvg = "rearTempAvg";

        public const string ConstRearTempMax = "rearTempMax";

        public const string ConstRearTempMin = "rearTempMin";

        public const string ConstStatsReported = "statsReported";

        public const string ConstSuspect = "suspect";

        public const string ConstThresholded = "thresholded";

        public const string ConstTimeCollected = "timeCollected";

        public const string ConstUpdate = "update";

        public const string ConstVicTemp = "vicTemp";

        public const string ConstVicTempAvg = "vicTempAvg";

        public const string ConstVicTempMax = "vicTempMax";

        public const string ConstVicTempMin = "vicTempMin";
    }
}
