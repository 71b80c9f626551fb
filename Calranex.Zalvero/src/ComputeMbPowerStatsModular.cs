/*
 * Declares static metadata for a statistics object with seven properties, each marked ReadOnly,
 * collected into one object descriptor whose access type is Implicit. The readings for consumed
 * power, input current and input voltage are typed as string. They have no value list or pattern,
 * so the shared range string is their only constraint. Nothing is stored per instance.
 */
using System.Net.Sockets;
using System.Net.Security;
using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    public class ComputeMbPowerStatsModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta ConsumedPowerMeta = new UcsPropertyMeta("ConsumedPower", "consumedPower", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// In this type Dn and Rn are ReadOnly, unlike the ReadWrite Dn and Rn in
        /// AdaptorIpV4RssHashProfileModular, but they keep the same bounds of 0 and 255.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(255), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta InputCurrentMeta = new UcsPropertyMeta("InputCurrent", "inputCurrent", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta InputVoltageMeta = new UcsPropertyMeta("InputVoltage", "inputVoltage", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(255), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"","created","deleted","modified","removed"}, new string[] { "0-4294967295" });
        /// <summary>
        /// TimeCollected must match a timestamp pattern. The pattern is four digits, a hyphen, two
        /// digits, a hyphen, two digits and the letter T, then three pairs of digits separated by
        /// colons. The trailing {0,1} makes a final dot and three digits optional, so a fractional
        /// part, when it is part of the match, has exactly three digits.
        /// </summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Implicit access pairs with the all-ReadOnly properties above. Meta must follow them so
        /// that static initialization finds each one already assigned.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeMbPowerStats", "computeMbPowerStats", "power-stats", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { ConsumedPowerMeta, DnMeta, InputCurrentMeta, InputVoltageMeta, RnMeta, StatusMeta, TimeCollectedMeta });

        public ComputeMbPowerStatsModular()
        {
        }
    }
}
