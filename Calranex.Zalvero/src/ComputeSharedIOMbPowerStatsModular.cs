/*
 * Holds static metadata for a power statistics object. It declares seven read-only string
 * descriptors, covering consumed power, input current, input voltage and a collection timestamp,
 * and the static constructor gathers them into Meta. The naming pattern is the fixed text
 * power-stats, so no property feeds it and no descriptor here uses Internal access.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;

    public class ComputeSharedIOMbPowerStatsModular : ZalveroManagedObject
    {
        /// <summary>
        /// The power, current and voltage readings are typed as string with no pattern or value
        /// list. This metadata therefore imposes no numeric form on them.
        /// </summary>
        public static readonly UcsPropertyMeta ConsumedPowerMeta = new UcsPropertyMeta("ConsumedPower", "consumedPower", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta InputCurrentMeta = new UcsPropertyMeta("InputCurrent", "inputCurrent", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta InputVoltageMeta = new UcsPropertyMeta("InputVoltage", "inputVoltage", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The timestamp pattern requires digit groups of four, two and two separated by dashes,
        /// then a literal T, then three two-digit groups separated by colons. An optional dot
        /// followed by exactly three digits may come at the end.
        /// </summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Meta is filled in here so that every descriptor field is already initialized, including
        /// RnMeta, StatusMeta and TimeCollectedMeta, which are declared after Meta.
        /// </summary>
        static ComputeSharedIOMbPowerStatsModular()
        {
            // Each descriptor declared above appears once in this array, in alphabetical order. A
            // descriptor added to the class must also be added here.
            Meta = new UcsMoMeta("ComputeSharedIOMbPowerStats", "computeSharedIOMbPowerStats", "power-stats", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Write, new string[0], new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { ConsumedPowerMeta, DnMeta, InputCurrentMeta, InputVoltageMeta, RnMeta, StatusMeta, TimeCollectedMeta });
        }
    }
}
