/*
 * Holds the fixed vocabulary and per-object state of the StatsThr32Definition managed object:
 * enumerated string values for some of its text fields, a long catalogue of statistic identifier
 * strings, one mask bit per tracked field, shared metadata slots, and the private backing fields.
 * No methods appear here, so nothing runs and no call order is imposed. Callers read the constants
 * directly, and the fields hold values only once something assigns them. The static readonly
 * metadata fields and the AccessPrivilege array are shared by every instance, while the thirteen
 * private fields belong to each instance.
 */
namespace Calranex.Fenvezo
{
    public partial class StatsThr32Definition : FenvezoManagedObject
    {
        /// <summary>
        /// The two AUTO_RECOVERY_ strings line up by name with the autoRecovery field. Public const
        /// strings are copied into each assembly that uses them when that assembly is compiled, so
        /// editing the text here does not reach a caller until it is rebuilt. In C#, == on strings
        /// is ordinal and case-sensitive, so a stored "Enabled" would not equal
        /// AUTO_RECOVERY_ENABLED.
        /// </summary>
        public const string AUTO_RECOVERY_DISABLED = "disabled";

        /// <summary>
        /// The autoRecovery field is a plain string, so these two constants name the expected
        /// values but do not by themselves stop another string from being stored there.
        /// </summary>
        public const string AUTO_RECOVERY_ENABLED = "enabled";

        /// <summary>
        /// Four ERROR_DISABLE_FI_PORT_ strings line up with the errorDisableFiPort field, in both a
        /// true/false and a yes/no spelling. A test against one spelling treats the other as a
        /// different value: a stored "yes" is not equal to ERROR_DISABLE_FI_PORT_TRUE.
        /// </summary>
        public const string ERROR_DISABLE_FI_PORT_FALSE = "false";

        public const string ERROR_DISABLE_FI_PORT_NO = "no";

        public const string ERROR_DISABLE_FI_PORT_TRUE = "true";

        /// <summary>
        /// The four constants are ordered by constant name (FALSE, NO, TRUE, YES), which separates
        /// the true/false spellings from the yes/no spellings rather than pairing them.
        /// </summary>
        public const string ERROR_DISABLE_FI_PORT_YES = "yes";

        /// <summary>
        /// This is the one named value for the intId string field; any other content of intId has
        /// no constant here to compare against.
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// Three POLICY_OWNER_ strings line up with the policyOwner field. Substring tests can
        /// catch more than one of them. For example, StartsWith("policy") matches
        /// POLICY_OWNER_POLICY but not "pending-policy", while Contains("policy") matches both, so
        /// an exact comparison is the one that tells all three apart.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";

        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// The PROP_ID_ constants, 1,159 of them from here through PROP_ID_UNSPECIFIED, are the
        /// identifier strings that line up by name with the propId field. Most come in runs of
        /// four: a base identifier, then the same text with Avg, Max and Min appended, in that
        /// order. This run covers seven adaptorEthPortBySizeLargeStats statistics, 28 constants.
        /// Every adaptor value ends in Delta before any suffix.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSGREATER_THAN_OR_EQUAL_TO9216_DELTA = "adaptorEthPortBySizeLargeStatsgreaterThanOrEqualTo9216Delta";

        /// <summary>
        /// A PROP_ID_ name is its value upper-cased, with an underscore before each capital that
        /// follows a lower-case letter or a digit, and PROP_ID_ in front. Traced on this value:
        /// "Delta" follows the digit 6 and "Avg" follows the letter a, so both gain an underscore,
        /// giving _TO9216_DELTA_AVG. "Stats" followed by "greater" becomes STATSGREATER, because
        /// the g is lower-case.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSGREATER_THAN_OR_EQUAL_TO9216_DELTA_AVG = "adaptorEthPortBySizeLargeStatsgreaterThanOrEqualTo9216DeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSGREATER_THAN_OR_EQUAL_TO9216_DELTA_MAX = "adaptorEthPortBySizeLargeStatsgreaterThanOrEqualTo9216DeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSGREATER_THAN_OR_EQUAL_TO9216_DELTA_MIN = "adaptorEthPortBySizeLargeStatsgreaterThanOrEqualTo9216DeltaMin";

        /// <summary>
        /// Values appear in ordinal character order, and this sets the position of each statistic.
        /// greaterThanOrEqualTo9216 comes first because g sorts before l. Inside the lessThan
        /// entries, lessThan9216 comes before lessThanOrEqualTo1518 because the digit 9 (code 57)
        /// is lower than the capital O (code 79).
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN2048_DELTA = "adaptorEthPortBySizeLargeStatslessThan2048Delta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN2048_DELTA_AVG = "adaptorEthPortBySizeLargeStatslessThan2048DeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN2048_DELTA_MAX = "adaptorEthPortBySizeLargeStatslessThan2048DeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN2048_DELTA_MIN = "adaptorEthPortBySizeLargeStatslessThan2048DeltaMin";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN4096_DELTA = "adaptorEthPortBySizeLargeStatslessThan4096Delta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN4096_DELTA_AVG = "adaptorEthPortBySizeLargeStatslessThan4096DeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN4096_DELTA_MAX = "adaptorEthPortBySizeLargeStatslessThan4096DeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN4096_DELTA_MIN = "adaptorEthPortBySizeLargeStatslessThan4096DeltaMin";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN8192_DELTA = "adaptorEthPortBySizeLargeStatslessThan8192Delta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN8192_DELTA_AVG = "adaptorEthPortBySizeLargeStatslessThan8192DeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN8192_DELTA_MAX = "adaptorEthPortBySizeLargeStatslessThan8192DeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN8192_DELTA_MIN = "adaptorEthPortBySizeLargeStatslessThan8192DeltaMin";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN9216_DELTA = "adaptorEthPortBySizeLargeStatslessThan9216Delta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN9216_DELTA_AVG = "adaptorEthPortBySizeLargeStatslessThan9216DeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN9216_DELTA_MAX = "adaptorEthPortBySizeLargeStatslessThan9216DeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN9216_DELTA_MIN = "adaptorEthPortBySizeLargeStatslessThan9216DeltaMin";

        /// <summary>
        /// lessThanOrEqualTo1518 follows all the plain lessThan entries for the reason above, even
        /// though its bound is the smallest of the run.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN_OR_EQUAL_TO1518_DELTA = "adaptorEthPortBySizeLargeStatslessThanOrEqualTo1518Delta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN_OR_EQUAL_TO1518_DELTA_AVG = "adaptorEthPortBySizeLargeStatslessThanOrEqualTo1518DeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN_OR_EQUAL_TO1518_DELTA_MAX = "adaptorEthPortBySizeLargeStatslessThanOrEqualTo1518DeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSLESS_THAN_OR_EQUAL_TO1518_DELTA_MIN = "adaptorEthPortBySizeLargeStatslessThanOrEqualTo1518DeltaMin";

        /// <summary>
        /// noBreakdownGreaterThan1518 closes the large-size run only because n sorts after l. Its
        /// position says nothing about its bound relative to the others.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSNO_BREAKDOWN_GREATER_THAN1518_DELTA = "adaptorEthPortBySizeLargeStatsnoBreakdownGreaterThan1518Delta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSNO_BREAKDOWN_GREATER_THAN1518_DELTA_AVG = "adaptorEthPortBySizeLargeStatsnoBreakdownGreaterThan1518DeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSNO_BREAKDOWN_GREATER_THAN1518_DELTA_MAX = "adaptorEthPortBySizeLargeStatsnoBreakdownGreaterThan1518DeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATSNO_BREAKDOWN_GREATER_THAN1518_DELTA_MIN = "adaptorEthPortBySizeLargeStatsnoBreakdownGreaterThan1518DeltaMin";

        /// <summary>
        /// Six adaptorEthPortBySizeSmallStats statistics, 24 constants. equals64 leads because e
        /// sorts before l. Character-by-character comparison then puts lessThan1024 ahead of
        /// lessThan128: both start with "1", and then "0" beats "2". As a result, the numeric
        /// bounds do not rise down the list.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSEQUALS64_DELTA = "adaptorEthPortBySizeSmallStatsequals64Delta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSEQUALS64_DELTA_AVG = "adaptorEthPortBySizeSmallStatsequals64DeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSEQUALS64_DELTA_MAX = "adaptorEthPortBySizeSmallStatsequals64DeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSEQUALS64_DELTA_MIN = "adaptorEthPortBySizeSmallStatsequals64DeltaMin";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN1024_DELTA = "adaptorEthPortBySizeSmallStatslessThan1024Delta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN1024_DELTA_AVG = "adaptorEthPortBySizeSmallStatslessThan1024DeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN1024_DELTA_MAX = "adaptorEthPortBySizeSmallStatslessThan1024DeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN1024_DELTA_MIN = "adaptorEthPortBySizeSmallStatslessThan1024DeltaMin";

        /// <summary>
        /// lessThan128 sits after lessThan1024 and before lessThan256 purely by text order, as
        /// described above.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN128_DELTA = "adaptorEthPortBySizeSmallStatslessThan128Delta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN128_DELTA_AVG = "adaptorEthPortBySizeSmallStatslessThan128DeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN128_DELTA_MAX = "adaptorEthPortBySizeSmallStatslessThan128DeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN128_DELTA_MIN = "adaptorEthPortBySizeSmallStatslessThan128DeltaMin";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN256_DELTA = "adaptorEthPortBySizeSmallStatslessThan256Delta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN256_DELTA_AVG = "adaptorEthPortBySizeSmallStatslessThan256DeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN256_DELTA_MAX = "adaptorEthPortBySizeSmallStatslessThan256DeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN256_DELTA_MIN = "adaptorEthPortBySizeSmallStatslessThan256DeltaMin";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN512_DELTA = "adaptorEthPortBySizeSmallStatslessThan512Delta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN512_DELTA_AVG = "adaptorEthPortBySizeSmallStatslessThan512DeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN512_DELTA_MAX = "adaptorEthPortBySizeSmallStatslessThan512DeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN512_DELTA_MIN = "adaptorEthPortBySizeSmallStatslessThan512DeltaMin";

        /// <summary>
        /// lessThan64 lands last of the five lessThan entries because its first digit, 6, is higher
        /// than the leading 1, 2 and 5 of the others.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN64_DELTA = "adaptorEthPortBySizeSmallStatslessThan64Delta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN64_DELTA_AVG = "adaptorEthPortBySizeSmallStatslessThan64DeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN64_DELTA_MAX = "adaptorEthPortBySizeSmallStatslessThan64DeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATSLESS_THAN64_DELTA_MIN = "adaptorEthPortBySizeSmallStatslessThan64DeltaMin";

        /// <summary>
        /// Three adaptorEthPortErrStats statistics, 12 constants. These values spell "Crc" in mixed
        /// case, while the adaptorFcIfEventStats entries use "CRC". Comparisons are case-sensitive,
        /// so the spelling of each group has to be copied exactly.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_CRC_PACKETS_DELTA = "adaptorEthPortErrStatsbadCrcPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_CRC_PACKETS_DELTA_AVG = "adaptorEthPortErrStatsbadCrcPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_CRC_PACKETS_DELTA_MAX = "adaptorEthPortErrStatsbadCrcPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_CRC_PACKETS_DELTA_MIN = "adaptorEthPortErrStatsbadCrcPacketsDeltaMin";

        public const string PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_LENGTH_PACKETS_DELTA = "adaptorEthPortErrStatsbadLengthPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_LENGTH_PACKETS_DELTA_AVG = "adaptorEthPortErrStatsbadLengthPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_LENGTH_PACKETS_DELTA_MAX = "adaptorEthPortErrStatsbadLengthPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSBAD_LENGTH_PACKETS_DELTA_MIN = "adaptorEthPortErrStatsbadLengthPacketsDeltaMin";

        /// <summary>
        /// macDiscardedPackets sorts after the two "bad" entries because m follows b.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSMAC_DISCARDED_PACKETS_DELTA = "adaptorEthPortErrStatsmacDiscardedPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSMAC_DISCARDED_PACKETS_DELTA_AVG = "adaptorEthPortErrStatsmacDiscardedPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSMAC_DISCARDED_PACKETS_DELTA_MAX = "adaptorEthPortErrStatsmacDiscardedPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_ERR_STATSMAC_DISCARDED_PACKETS_DELTA_MIN = "adaptorEthPortErrStatsmacDiscardedPacketsDeltaMin";

        /// <summary>
        /// Three adaptorEthPortMcastStats statistics, 12 constants. This group holds broadcast and
        /// unicast entries as well as multicast, so the group text in a value does not limit which
        /// packet kind its last part names.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSBROADCAST_PACKETS_DELTA = "adaptorEthPortMcastStatsbroadcastPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSBROADCAST_PACKETS_DELTA_AVG = "adaptorEthPortMcastStatsbroadcastPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSBROADCAST_PACKETS_DELTA_MAX = "adaptorEthPortMcastStatsbroadcastPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSBROADCAST_PACKETS_DELTA_MIN = "adaptorEthPortMcastStatsbroadcastPacketsDeltaMin";

        public const string PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSMULTICAST_PACKETS_DELTA = "adaptorEthPortMcastStatsmulticastPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSMULTICAST_PACKETS_DELTA_AVG = "adaptorEthPortMcastStatsmulticastPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSMULTICAST_PACKETS_DELTA_MAX = "adaptorEthPortMcastStatsmulticastPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSMULTICAST_PACKETS_DELTA_MIN = "adaptorEthPortMcastStatsmulticastPacketsDeltaMin";

        public const string PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSUNICAST_PACKETS_DELTA = "adaptorEthPortMcastStatsunicastPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSUNICAST_PACKETS_DELTA_AVG = "adaptorEthPortMcastStatsunicastPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSUNICAST_PACKETS_DELTA_MAX = "adaptorEthPortMcastStatsunicastPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_MCAST_STATSUNICAST_PACKETS_DELTA_MIN = "adaptorEthPortMcastStatsunicastPacketsDeltaMin";

        /// <summary>
        /// Five adaptorEthPortOutsizedStats statistics, 20 constants. oversizedBadCrcPackets and
        /// oversizedGoodCrcPackets come before plain oversizedPackets because B and G sort before
        /// P. The plain oversized count therefore sits between the CRC-split oversized entries and
        /// the undersized ones.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_BAD_CRC_PACKETS_DELTA = "adaptorEthPortOutsizedStatsoversizedBadCrcPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_BAD_CRC_PACKETS_DELTA_AVG = "adaptorEthPortOutsizedStatsoversizedBadCrcPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_BAD_CRC_PACKETS_DELTA_MAX = "adaptorEthPortOutsizedStatsoversizedBadCrcPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_BAD_CRC_PACKETS_DELTA_MIN = "adaptorEthPortOutsizedStatsoversizedBadCrcPacketsDeltaMin";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_GOOD_CRC_PACKETS_DELTA = "adaptorEthPortOutsizedStatsoversizedGoodCrcPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_GOOD_CRC_PACKETS_DELTA_AVG = "adaptorEthPortOutsizedStatsoversizedGoodCrcPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_GOOD_CRC_PACKETS_DELTA_MAX = "adaptorEthPortOutsizedStatsoversizedGoodCrcPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_GOOD_CRC_PACKETS_DELTA_MIN = "adaptorEthPortOutsizedStatsoversizedGoodCrcPacketsDeltaMin";

        /// <summary>
        /// The plain oversized count is here, after both oversized CRC variants, by the ordering
        /// explained above.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_PACKETS_DELTA = "adaptorEthPortOutsizedStatsoversizedPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_PACKETS_DELTA_AVG = "adaptorEthPortOutsizedStatsoversizedPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_PACKETS_DELTA_MAX = "adaptorEthPortOutsizedStatsoversizedPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSOVERSIZED_PACKETS_DELTA_MIN = "adaptorEthPortOutsizedStatsoversizedPacketsDeltaMin";

        /// <summary>
        /// The undersized entries follow all oversized ones because u sorts after o, and inside
        /// them BadCrc again precedes GoodCrc.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_BAD_CRC_PACKETS_DELTA = "adaptorEthPortOutsizedStatsundersizedBadCrcPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_BAD_CRC_PACKETS_DELTA_AVG = "adaptorEthPortOutsizedStatsundersizedBadCrcPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_BAD_CRC_PACKETS_DELTA_MAX = "adaptorEthPortOutsizedStatsundersizedBadCrcPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_BAD_CRC_PACKETS_DELTA_MIN = "adaptorEthPortOutsizedStatsundersizedBadCrcPacketsDeltaMin";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_GOOD_CRC_PACKETS_DELTA = "adaptorEthPortOutsizedStatsundersizedGoodCrcPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_GOOD_CRC_PACKETS_DELTA_AVG = "adaptorEthPortOutsizedStatsundersizedGoodCrcPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_GOOD_CRC_PACKETS_DELTA_MAX = "adaptorEthPortOutsizedStatsundersizedGoodCrcPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATSUNDERSIZED_GOOD_CRC_PACKETS_DELTA_MIN = "adaptorEthPortOutsizedStatsundersizedGoodCrcPacketsDeltaMin";

        /// <summary>
        /// Six adaptorEthPortStats statistics, 24 constants. A prefix test such as
        /// StartsWith("adaptorEthPort") matches every constant from the start of the PROP_ID_ block
        /// to the end of this run, 120 in all, not just these 24.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSGOOD_PACKETS_DELTA = "adaptorEthPortStatsgoodPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSGOOD_PACKETS_DELTA_AVG = "adaptorEthPortStatsgoodPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSGOOD_PACKETS_DELTA_MAX = "adaptorEthPortStatsgoodPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSGOOD_PACKETS_DELTA_MIN = "adaptorEthPortStatsgoodPacketsDeltaMin";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSPAUSE_PACKETS_DELTA = "adaptorEthPortStatspausePacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSPAUSE_PACKETS_DELTA_AVG = "adaptorEthPortStatspausePacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSPAUSE_PACKETS_DELTA_MAX = "adaptorEthPortStatspausePacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSPAUSE_PACKETS_DELTA_MIN = "adaptorEthPortStatspausePacketsDeltaMin";

        /// <summary>
        /// perPriorityPausePackets follows pausePackets because "pa" sorts before "pe", and
        /// pppPackets follows it because "pe" sorts before "pp".
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSPER_PRIORITY_PAUSE_PACKETS_DELTA = "adaptorEthPortStatsperPriorityPausePacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSPER_PRIORITY_PAUSE_PACKETS_DELTA_AVG = "adaptorEthPortStatsperPriorityPausePacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSPER_PRIORITY_PAUSE_PACKETS_DELTA_MAX = "adaptorEthPortStatsperPriorityPausePacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSPER_PRIORITY_PAUSE_PACKETS_DELTA_MIN = "adaptorEthPortStatsperPriorityPausePacketsDeltaMin";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSPPP_PACKETS_DELTA = "adaptorEthPortStatspppPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSPPP_PACKETS_DELTA_AVG = "adaptorEthPortStatspppPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSPPP_PACKETS_DELTA_MAX = "adaptorEthPortStatspppPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSPPP_PACKETS_DELTA_MIN = "adaptorEthPortStatspppPacketsDeltaMin";

        /// <summary>
        /// totalPackets and vlanPackets end the group in plain alphabetical order. Nothing in the
        /// values ties total to the other counts.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSTOTAL_PACKETS_DELTA = "adaptorEthPortStatstotalPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSTOTAL_PACKETS_DELTA_AVG = "adaptorEthPortStatstotalPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSTOTAL_PACKETS_DELTA_MAX = "adaptorEthPortStatstotalPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSTOTAL_PACKETS_DELTA_MIN = "adaptorEthPortStatstotalPacketsDeltaMin";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSVLAN_PACKETS_DELTA = "adaptorEthPortStatsvlanPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSVLAN_PACKETS_DELTA_AVG = "adaptorEthPortStatsvlanPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSVLAN_PACKETS_DELTA_MAX = "adaptorEthPortStatsvlanPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETH_PORT_STATSVLAN_PACKETS_DELTA_MIN = "adaptorEthPortStatsvlanPacketsDeltaMin";

        /// <summary>
        /// Eight adaptorEtherIfStats statistics, 32 constants, with the direction first: four rx
        /// measures, then the same four tx measures. "adaptorEtherIf" shares the text "adaptorEth"
        /// with the adaptorEthPort groups, so StartsWith("adaptorEth") matches those 120 constants
        /// and these 32 as well, 152 in total.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_BYTES_DELTA = "adaptorEtherIfStatsrxBytesDelta";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_BYTES_DELTA_AVG = "adaptorEtherIfStatsrxBytesDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_BYTES_DELTA_MAX = "adaptorEtherIfStatsrxBytesDeltaMax";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_BYTES_DELTA_MIN = "adaptorEtherIfStatsrxBytesDeltaMin";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_DROPPED_DELTA = "adaptorEtherIfStatsrxDroppedDelta";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_DROPPED_DELTA_AVG = "adaptorEtherIfStatsrxDroppedDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_DROPPED_DELTA_MAX = "adaptorEtherIfStatsrxDroppedDeltaMax";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_DROPPED_DELTA_MIN = "adaptorEtherIfStatsrxDroppedDeltaMin";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_ERRORS_DELTA = "adaptorEtherIfStatsrxErrorsDelta";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_ERRORS_DELTA_AVG = "adaptorEtherIfStatsrxErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_ERRORS_DELTA_MAX = "adaptorEtherIfStatsrxErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_ERRORS_DELTA_MIN = "adaptorEtherIfStatsrxErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_PACKETS_DELTA = "adaptorEtherIfStatsrxPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_PACKETS_DELTA_AVG = "adaptorEtherIfStatsrxPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_PACKETS_DELTA_MAX = "adaptorEtherIfStatsrxPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSRX_PACKETS_DELTA_MIN = "adaptorEtherIfStatsrxPacketsDeltaMin";

        /// <summary>
        /// The tx half repeats the rx measures (Bytes, Dropped, Errors, Packets) in the same order,
        /// so each tx entry sits exactly 16 constants after its rx counterpart.
        /// </summary>
        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_BYTES_DELTA = "adaptorEtherIfStatstxBytesDelta";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_BYTES_DELTA_AVG = "adaptorEtherIfStatstxBytesDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_BYTES_DELTA_MAX = "adaptorEtherIfStatstxBytesDeltaMax";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_BYTES_DELTA_MIN = "adaptorEtherIfStatstxBytesDeltaMin";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_DROPPED_DELTA = "adaptorEtherIfStatstxDroppedDelta";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_DROPPED_DELTA_AVG = "adaptorEtherIfStatstxDroppedDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_DROPPED_DELTA_MAX = "adaptorEtherIfStatstxDroppedDeltaMax";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_DROPPED_DELTA_MIN = "adaptorEtherIfStatstxDroppedDeltaMin";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_ERRORS_DELTA = "adaptorEtherIfStatstxErrorsDelta";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_ERRORS_DELTA_AVG = "adaptorEtherIfStatstxErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_ERRORS_DELTA_MAX = "adaptorEtherIfStatstxErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_ERRORS_DELTA_MIN = "adaptorEtherIfStatstxErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_PACKETS_DELTA = "adaptorEtherIfStatstxPacketsDelta";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_PACKETS_DELTA_AVG = "adaptorEtherIfStatstxPacketsDeltaAvg";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_PACKETS_DELTA_MAX = "adaptorEtherIfStatstxPacketsDeltaMax";

        public const string PROP_ID_ADAPTOR_ETHER_IF_STATSTX_PACKETS_DELTA_MIN = "adaptorEtherIfStatstxPacketsDeltaMin";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSINVALID_CRCCOUNT_DELTA = "adaptorFcIfEventStatsinvalidCRCCountDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSINVALID_CRCCOUNT_DELTA_AVG = "adaptorFcIfEventStatsinvalidCRCCountDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSINVALID_CRCCOUNT_DELTA_MAX = "adaptorFcIfEventStatsinvalidCRCCountDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSINVALID_CRCCOUNT_DELTA_MIN = "adaptorFcIfEventStatsinvalidCRCCountDeltaMin";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLINK_FAILURE_COUNT_DELTA = "adaptorFcIfEventStatslinkFailureCountDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLINK_FAILURE_COUNT_DELTA_AVG = "adaptorFcIfEventStatslinkFailureCountDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLINK_FAILURE_COUNT_DELTA_MAX = "adaptorFcIfEventStatslinkFailureCountDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLINK_FAILURE_COUNT_DELTA_MIN = "adaptorFcIfEventStatslinkFailureCountDeltaMin";

        /// <summary>
        /// lipCount sorts between linkFailureCount and lossOfSignalCount because "lin" &lt; "lip"
        /// &lt; "los" character by character.
        /// </summary>
        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLIP_COUNT_DELTA = "adaptorFcIfEventStatslipCountDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLIP_COUNT_DELTA_AVG = "adaptorFcIfEventStatslipCountDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLIP_COUNT_DELTA_MAX = "adaptorFcIfEventStatslipCountDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLIP_COUNT_DELTA_MIN = "adaptorFcIfEventStatslipCountDeltaMin";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SIGNAL_COUNT_DELTA = "adaptorFcIfEventStatslossOfSignalCountDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SIGNAL_COUNT_DELTA_AVG = "adaptorFcIfEventStatslossOfSignalCountDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SIGNAL_COUNT_DELTA_MAX = "adaptorFcIfEventStatslossOfSignalCountDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SIGNAL_COUNT_DELTA_MIN = "adaptorFcIfEventStatslossOfSignalCountDeltaMin";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SYNC_COUNT_DELTA = "adaptorFcIfEventStatslossOfSyncCountDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SYNC_COUNT_DELTA_AVG = "adaptorFcIfEventStatslossOfSyncCountDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SYNC_COUNT_DELTA_MAX = "adaptorFcIfEventStatslossOfSyncCountDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSLOSS_OF_SYNC_COUNT_DELTA_MIN = "adaptorFcIfEventStatslossOfSyncCountDeltaMin";

        /// <summary>
        /// In "nOSCount" the capital O follows the lower-case n, so the underscore falls right
        /// after that single letter, producing STATSN_OSCOUNT.
        /// </summary>
        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSN_OSCOUNT_DELTA = "adaptorFcIfEventStatsnOSCountDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSN_OSCOUNT_DELTA_AVG = "adaptorFcIfEventStatsnOSCountDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSN_OSCOUNT_DELTA_MAX = "adaptorFcIfEventStatsnOSCountDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSN_OSCOUNT_DELTA_MIN = "adaptorFcIfEventStatsnOSCountDeltaMin";

        /// <summary>
        /// secondsSinceLastReset has the same Delta and Avg/Max/Min shape as the counters around
        /// it, so nothing in the identifier marks it as a different kind of value.
        /// </summary>
        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSECONDS_SINCE_LAST_RESET_DELTA = "adaptorFcIfEventStatssecondsSinceLastResetDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSECONDS_SINCE_LAST_RESET_DELTA_AVG = "adaptorFcIfEventStatssecondsSinceLastResetDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSECONDS_SINCE_LAST_RESET_DELTA_MAX = "adaptorFcIfEventStatssecondsSinceLastResetDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSECONDS_SINCE_LAST_RESET_DELTA_MIN = "adaptorFcIfEventStatssecondsSinceLastResetDeltaMin";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSEQ_PROTOCOL_ERR_COUNT_DELTA = "adaptorFcIfEventStatsseqProtocolErrCountDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSEQ_PROTOCOL_ERR_COUNT_DELTA_AVG = "adaptorFcIfEventStatsseqProtocolErrCountDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSEQ_PROTOCOL_ERR_COUNT_DELTA_MAX = "adaptorFcIfEventStatsseqProtocolErrCountDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_EVENT_STATSSEQ_PROTOCOL_ERR_COUNT_DELTA_MIN = "adaptorFcIfEventStatsseqProtocolErrCountDeltaMin";

        /// <summary>
        /// Five adaptorFcIfFC4Stats statistics, 20 constants. The value mixes "Fc" and "FC4". The
        /// name has FC4_STATSCONTROL because "Stats" follows the digit 4 and so gains an
        /// underscore.
        /// </summary>
        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSCONTROL_REQUESTS_DELTA = "adaptorFcIfFC4StatscontrolRequestsDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSCONTROL_REQUESTS_DELTA_AVG = "adaptorFcIfFC4StatscontrolRequestsDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSCONTROL_REQUESTS_DELTA_MAX = "adaptorFcIfFC4StatscontrolRequestsDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSCONTROL_REQUESTS_DELTA_MIN = "adaptorFcIfFC4StatscontrolRequestsDeltaMin";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_MEGABYTES_DELTA = "adaptorFcIfFC4StatsinputMegabytesDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_MEGABYTES_DELTA_AVG = "adaptorFcIfFC4StatsinputMegabytesDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_MEGABYTES_DELTA_MAX = "adaptorFcIfFC4StatsinputMegabytesDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_MEGABYTES_DELTA_MIN = "adaptorFcIfFC4StatsinputMegabytesDeltaMin";

        /// <summary>
        /// inputRequests follows inputMegabytes since M sorts before R, and the output pair repeats
        /// the same order.
        /// </summary>
        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_REQUESTS_DELTA = "adaptorFcIfFC4StatsinputRequestsDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_REQUESTS_DELTA_AVG = "adaptorFcIfFC4StatsinputRequestsDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_REQUESTS_DELTA_MAX = "adaptorFcIfFC4StatsinputRequestsDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSINPUT_REQUESTS_DELTA_MIN = "adaptorFcIfFC4StatsinputRequestsDeltaMin";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_MEGABYTES_DELTA = "adaptorFcIfFC4StatsoutputMegabytesDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_MEGABYTES_DELTA_AVG = "adaptorFcIfFC4StatsoutputMegabytesDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_MEGABYTES_DELTA_MAX = "adaptorFcIfFC4StatsoutputMegabytesDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_MEGABYTES_DELTA_MIN = "adaptorFcIfFC4StatsoutputMegabytesDeltaMin";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_REQUESTS_DELTA = "adaptorFcIfFC4StatsoutputRequestsDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_REQUESTS_DELTA_AVG = "adaptorFcIfFC4StatsoutputRequestsDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_REQUESTS_DELTA_MAX = "adaptorFcIfFC4StatsoutputRequestsDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_FC4_STATSOUTPUT_REQUESTS_DELTA_MIN = "adaptorFcIfFC4StatsoutputRequestsDeltaMin";

        /// <summary>
        /// Four adaptorFcIfFrameStats statistics, 16 constants. This group comes after the FC4
        /// group because, in "FC4" against "Frame", C (67) sorts before r (114).
        /// </summary>
        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSDUMPED_FRAMES_DELTA = "adaptorFcIfFrameStatsdumpedFramesDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSDUMPED_FRAMES_DELTA_AVG = "adaptorFcIfFrameStatsdumpedFramesDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSDUMPED_FRAMES_DELTA_MAX = "adaptorFcIfFrameStatsdumpedFramesDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSDUMPED_FRAMES_DELTA_MIN = "adaptorFcIfFrameStatsdumpedFramesDeltaMin";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSERROR_FRAMES_DELTA = "adaptorFcIfFrameStatserrorFramesDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSERROR_FRAMES_DELTA_AVG = "adaptorFcIfFrameStatserrorFramesDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSERROR_FRAMES_DELTA_MAX = "adaptorFcIfFrameStatserrorFramesDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSERROR_FRAMES_DELTA_MIN = "adaptorFcIfFrameStatserrorFramesDeltaMin";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSRX_FRAMES_DELTA = "adaptorFcIfFrameStatsrxFramesDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSRX_FRAMES_DELTA_AVG = "adaptorFcIfFrameStatsrxFramesDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSRX_FRAMES_DELTA_MAX = "adaptorFcIfFrameStatsrxFramesDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSRX_FRAMES_DELTA_MIN = "adaptorFcIfFrameStatsrxFramesDeltaMin";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSTX_FRAMES_DELTA = "adaptorFcIfFrameStatstxFramesDelta";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSTX_FRAMES_DELTA_AVG = "adaptorFcIfFrameStatstxFramesDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSTX_FRAMES_DELTA_MAX = "adaptorFcIfFrameStatstxFramesDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_IF_FRAME_STATSTX_FRAMES_DELTA_MIN = "adaptorFcIfFrameStatstxFramesDeltaMin";

        /// <summary>
        /// Four adaptorFcPortStats statistics, 16 constants. rxBadFrames sorts before rxFrames
        /// because B precedes F, and the tx pair repeats that order.
        /// </summary>
        public const string PROP_ID_ADAPTOR_FC_PORT_STATSRX_BAD_FRAMES_DELTA = "adaptorFcPortStatsrxBadFramesDelta";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSRX_BAD_FRAMES_DELTA_AVG = "adaptorFcPortStatsrxBadFramesDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSRX_BAD_FRAMES_DELTA_MAX = "adaptorFcPortStatsrxBadFramesDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSRX_BAD_FRAMES_DELTA_MIN = "adaptorFcPortStatsrxBadFramesDeltaMin";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSRX_FRAMES_DELTA = "adaptorFcPortStatsrxFramesDelta";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSRX_FRAMES_DELTA_AVG = "adaptorFcPortStatsrxFramesDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSRX_FRAMES_DELTA_MAX = "adaptorFcPortStatsrxFramesDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSRX_FRAMES_DELTA_MIN = "adaptorFcPortStatsrxFramesDeltaMin";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSTX_BAD_FRAMES_DELTA = "adaptorFcPortStatstxBadFramesDelta";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSTX_BAD_FRAMES_DELTA_AVG = "adaptorFcPortStatstxBadFramesDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSTX_BAD_FRAMES_DELTA_MAX = "adaptorFcPortStatstxBadFramesDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSTX_BAD_FRAMES_DELTA_MIN = "adaptorFcPortStatstxBadFramesDeltaMin";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSTX_FRAMES_DELTA = "adaptorFcPortStatstxFramesDelta";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSTX_FRAMES_DELTA_AVG = "adaptorFcPortStatstxFramesDeltaAvg";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSTX_FRAMES_DELTA_MAX = "adaptorFcPortStatstxFramesDeltaMax";

        public const string PROP_ID_ADAPTOR_FC_PORT_STATSTX_FRAMES_DELTA_MIN = "adaptorFcPortStatstxFramesDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSCORRECTABLE_ERRORS_DELTA = "adaptorMenloBaseErrorStatscorrectableErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSCORRECTABLE_ERRORS_DELTA_AVG = "adaptorMenloBaseErrorStatscorrectableErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MAX = "adaptorMenloBaseErrorStatscorrectableErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MIN = "adaptorMenloBaseErrorStatscorrectableErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA = "adaptorMenloBaseErrorStatsuncorrectableErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_AVG = "adaptorMenloBaseErrorStatsuncorrectableErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MAX = "adaptorMenloBaseErrorStatsuncorrectableErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_BASE_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MIN = "adaptorMenloBaseErrorStatsuncorrectableErrorsDeltaMin";

        /// <summary>
        /// Four adaptorMenloDcePortStats statistics, 16 constants. In "CFCDelta" the D follows a
        /// capital, so it gains no underscore, giving PAUSE_CFCDELTA rather than PAUSE_CFC_DELTA.
        /// </summary>
        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_CFCDELTA = "adaptorMenloDcePortStatsrxPauseCFCDelta";

        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_CFCDELTA_AVG = "adaptorMenloDcePortStatsrxPauseCFCDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_CFCDELTA_MAX = "adaptorMenloDcePortStatsrxPauseCFCDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_CFCDELTA_MIN = "adaptorMenloDcePortStatsrxPauseCFCDeltaMin";

        /// <summary>
        /// The PFC entries follow the CFC entries for each direction because C sorts before P.
        /// </summary>
        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_PFCDELTA = "adaptorMenloDcePortStatsrxPausePFCDelta";

        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_PFCDELTA_AVG = "adaptorMenloDcePortStatsrxPausePFCDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_PFCDELTA_MAX = "adaptorMenloDcePortStatsrxPausePFCDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSRX_PAUSE_PFCDELTA_MIN = "adaptorMenloDcePortStatsrxPausePFCDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_CFCDELTA = "adaptorMenloDcePortStatstxPauseCFCDelta";

        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_CFCDELTA_AVG = "adaptorMenloDcePortStatstxPauseCFCDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_CFCDELTA_MAX = "adaptorMenloDcePortStatstxPauseCFCDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_CFCDELTA_MIN = "adaptorMenloDcePortStatstxPauseCFCDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_PFCDELTA = "adaptorMenloDcePortStatstxPausePFCDelta";

        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_PFCDELTA_AVG = "adaptorMenloDcePortStatstxPausePFCDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_PFCDELTA_MAX = "adaptorMenloDcePortStatstxPausePFCDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_DCE_PORT_STATSTX_PAUSE_PFCDELTA_MIN = "adaptorMenloDcePortStatstxPausePFCDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSCORRECTABLE_ERRORS_DELTA = "adaptorMenloEthErrorStatscorrectableErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSCORRECTABLE_ERRORS_DELTA_AVG = "adaptorMenloEthErrorStatscorrectableErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MAX = "adaptorMenloEthErrorStatscorrectableErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MIN = "adaptorMenloEthErrorStatscorrectableErrorsDeltaMin";

        /// <summary>
        /// dropAcl sits between correctableErrors and popErrors by text order, not because it
        /// shares their kind.
        /// </summary>
        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSDROP_ACL_DELTA = "adaptorMenloEthErrorStatsdropAclDelta";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSDROP_ACL_DELTA_AVG = "adaptorMenloEthErrorStatsdropAclDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSDROP_ACL_DELTA_MAX = "adaptorMenloEthErrorStatsdropAclDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSDROP_ACL_DELTA_MIN = "adaptorMenloEthErrorStatsdropAclDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPOP_ERRORS_DELTA = "adaptorMenloEthErrorStatspopErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPOP_ERRORS_DELTA_AVG = "adaptorMenloEthErrorStatspopErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPOP_ERRORS_DELTA_MAX = "adaptorMenloEthErrorStatspopErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPOP_ERRORS_DELTA_MIN = "adaptorMenloEthErrorStatspopErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPUSH_ERRORS_DELTA = "adaptorMenloEthErrorStatspushErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPUSH_ERRORS_DELTA_AVG = "adaptorMenloEthErrorStatspushErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPUSH_ERRORS_DELTA_MAX = "adaptorMenloEthErrorStatspushErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSPUSH_ERRORS_DELTA_MIN = "adaptorMenloEthErrorStatspushErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA = "adaptorMenloEthErrorStatsuncorrectableErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_AVG = "adaptorMenloEthErrorStatsuncorrectableErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MAX = "adaptorMenloEthErrorStatsuncorrectableErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MIN = "adaptorMenloEthErrorStatsuncorrectableErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_OVERRUN_DELTA = "adaptorMenloEthStatsdropOverrunDelta";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_OVERRUN_DELTA_AVG = "adaptorMenloEthStatsdropOverrunDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_OVERRUN_DELTA_MAX = "adaptorMenloEthStatsdropOverrunDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_OVERRUN_DELTA_MIN = "adaptorMenloEthStatsdropOverrunDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_RUNT_DELTA = "adaptorMenloEthStatsdropRuntDelta";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_RUNT_DELTA_AVG = "adaptorMenloEthStatsdropRuntDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_RUNT_DELTA_MAX = "adaptorMenloEthStatsdropRuntDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_STATSDROP_RUNT_DELTA_MIN = "adaptorMenloEthStatsdropRuntDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_STATSTRUNCATE_OVERRUN_DELTA = "adaptorMenloEthStatstruncateOverrunDelta";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_STATSTRUNCATE_OVERRUN_DELTA_AVG = "adaptorMenloEthStatstruncateOverrunDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_STATSTRUNCATE_OVERRUN_DELTA_MAX = "adaptorMenloEthStatstruncateOverrunDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_ETH_STATSTRUNCATE_OVERRUN_DELTA_MIN = "adaptorMenloEthStatstruncateOverrunDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSCORRECTABLE_ERRORS_DELTA = "adaptorMenloFcErrorStatscorrectableErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSCORRECTABLE_ERRORS_DELTA_AVG = "adaptorMenloFcErrorStatscorrectableErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MAX = "adaptorMenloFcErrorStatscorrectableErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MIN = "adaptorMenloFcErrorStatscorrectableErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPOP_ERRORS_DELTA = "adaptorMenloFcErrorStatspopErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPOP_ERRORS_DELTA_AVG = "adaptorMenloFcErrorStatspopErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPOP_ERRORS_DELTA_MAX = "adaptorMenloFcErrorStatspopErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPOP_ERRORS_DELTA_MIN = "adaptorMenloFcErrorStatspopErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPUSH_ERRORS_DELTA = "adaptorMenloFcErrorStatspushErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPUSH_ERRORS_DELTA_AVG = "adaptorMenloFcErrorStatspushErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPUSH_ERRORS_DELTA_MAX = "adaptorMenloFcErrorStatspushErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSPUSH_ERRORS_DELTA_MIN = "adaptorMenloFcErrorStatspushErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA = "adaptorMenloFcErrorStatsuncorrectableErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_AVG = "adaptorMenloFcErrorStatsuncorrectableErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MAX = "adaptorMenloFcErrorStatsuncorrectableErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_FC_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MIN = "adaptorMenloFcErrorStatsuncorrectableErrorsDeltaMin";

        /// <summary>
        /// Four adaptorMenloFcStats statistics, 16 constants. dropAcl leads because "dropA" sorts
        /// before "dropO".
        /// </summary>
        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_ACL_DELTA = "adaptorMenloFcStatsdropAclDelta";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_ACL_DELTA_AVG = "adaptorMenloFcStatsdropAclDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_ACL_DELTA_MAX = "adaptorMenloFcStatsdropAclDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_ACL_DELTA_MIN = "adaptorMenloFcStatsdropAclDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_OVERRUN_DELTA = "adaptorMenloFcStatsdropOverrunDelta";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_OVERRUN_DELTA_AVG = "adaptorMenloFcStatsdropOverrunDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_OVERRUN_DELTA_MAX = "adaptorMenloFcStatsdropOverrunDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_OVERRUN_DELTA_MIN = "adaptorMenloFcStatsdropOverrunDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_RUNT_DELTA = "adaptorMenloFcStatsdropRuntDelta";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_RUNT_DELTA_AVG = "adaptorMenloFcStatsdropRuntDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_RUNT_DELTA_MAX = "adaptorMenloFcStatsdropRuntDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSDROP_RUNT_DELTA_MIN = "adaptorMenloFcStatsdropRuntDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSTRUNCATE_OVERRUN_DELTA = "adaptorMenloFcStatstruncateOverrunDelta";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSTRUNCATE_OVERRUN_DELTA_AVG = "adaptorMenloFcStatstruncateOverrunDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSTRUNCATE_OVERRUN_DELTA_MAX = "adaptorMenloFcStatstruncateOverrunDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_FC_STATSTRUNCATE_OVERRUN_DELTA_MIN = "adaptorMenloFcStatstruncateOverrunDeltaMin";

        /// <summary>
        /// Four adaptorMenloHostPortStats statistics, 16 constants. The statistic parts repeat the
        /// DcePort group exactly, and only the group text differs, so renaming a measure in one
        /// group does not carry over to the other.
        /// </summary>
        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_CFCDELTA = "adaptorMenloHostPortStatsrxPauseCFCDelta";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_CFCDELTA_AVG = "adaptorMenloHostPortStatsrxPauseCFCDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_CFCDELTA_MAX = "adaptorMenloHostPortStatsrxPauseCFCDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_CFCDELTA_MIN = "adaptorMenloHostPortStatsrxPauseCFCDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_PFCDELTA = "adaptorMenloHostPortStatsrxPausePFCDelta";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_PFCDELTA_AVG = "adaptorMenloHostPortStatsrxPausePFCDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_PFCDELTA_MAX = "adaptorMenloHostPortStatsrxPausePFCDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSRX_PAUSE_PFCDELTA_MIN = "adaptorMenloHostPortStatsrxPausePFCDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_CFCDELTA = "adaptorMenloHostPortStatstxPauseCFCDelta";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_CFCDELTA_AVG = "adaptorMenloHostPortStatstxPauseCFCDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_CFCDELTA_MAX = "adaptorMenloHostPortStatstxPauseCFCDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_CFCDELTA_MIN = "adaptorMenloHostPortStatstxPauseCFCDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_PFCDELTA = "adaptorMenloHostPortStatstxPausePFCDelta";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_PFCDELTA_AVG = "adaptorMenloHostPortStatstxPausePFCDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_PFCDELTA_MAX = "adaptorMenloHostPortStatstxPausePFCDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_HOST_PORT_STATSTX_PAUSE_PFCDELTA_MIN = "adaptorMenloHostPortStatstxPausePFCDeltaMin";

        /// <summary>
        /// Four adaptorMenloMcpuErrorStats statistics, 16 constants.
        /// </summary>
        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSCORRECTABLE_ERRORS_DELTA = "adaptorMenloMcpuErrorStatscorrectableErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSCORRECTABLE_ERRORS_DELTA_AVG = "adaptorMenloMcpuErrorStatscorrectableErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MAX = "adaptorMenloMcpuErrorStatscorrectableErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSCORRECTABLE_ERRORS_DELTA_MIN = "adaptorMenloMcpuErrorStatscorrectableErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPOP_ERRORS_DELTA = "adaptorMenloMcpuErrorStatspopErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPOP_ERRORS_DELTA_AVG = "adaptorMenloMcpuErrorStatspopErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPOP_ERRORS_DELTA_MAX = "adaptorMenloMcpuErrorStatspopErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPOP_ERRORS_DELTA_MIN = "adaptorMenloMcpuErrorStatspopErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPUSH_ERRORS_DELTA = "adaptorMenloMcpuErrorStatspushErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPUSH_ERRORS_DELTA_AVG = "adaptorMenloMcpuErrorStatspushErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPUSH_ERRORS_DELTA_MAX = "adaptorMenloMcpuErrorStatspushErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSPUSH_ERRORS_DELTA_MIN = "adaptorMenloMcpuErrorStatspushErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA = "adaptorMenloMcpuErrorStatsuncorrectableErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_AVG = "adaptorMenloMcpuErrorStatsuncorrectableErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MAX = "adaptorMenloMcpuErrorStatsuncorrectableErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_ERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MIN = "adaptorMenloMcpuErrorStatsuncorrectableErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_ACL_DELTA = "adaptorMenloMcpuStatsdropAclDelta";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_ACL_DELTA_AVG = "adaptorMenloMcpuStatsdropAclDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_ACL_DELTA_MAX = "adaptorMenloMcpuStatsdropAclDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_ACL_DELTA_MIN = "adaptorMenloMcpuStatsdropAclDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_OVERRUN_DELTA = "adaptorMenloMcpuStatsdropOverrunDelta";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_OVERRUN_DELTA_AVG = "adaptorMenloMcpuStatsdropOverrunDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_OVERRUN_DELTA_MAX = "adaptorMenloMcpuStatsdropOverrunDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_OVERRUN_DELTA_MIN = "adaptorMenloMcpuStatsdropOverrunDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_RUNT_DELTA = "adaptorMenloMcpuStatsdropRuntDelta";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_RUNT_DELTA_AVG = "adaptorMenloMcpuStatsdropRuntDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_RUNT_DELTA_MAX = "adaptorMenloMcpuStatsdropRuntDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSDROP_RUNT_DELTA_MIN = "adaptorMenloMcpuStatsdropRuntDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSTRUNCATE_OVERRUN_DELTA = "adaptorMenloMcpuStatstruncateOverrunDelta";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSTRUNCATE_OVERRUN_DELTA_AVG = "adaptorMenloMcpuStatstruncateOverrunDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSTRUNCATE_OVERRUN_DELTA_MAX = "adaptorMenloMcpuStatstruncateOverrunDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_MCPU_STATSTRUNCATE_OVERRUN_DELTA_MIN = "adaptorMenloMcpuStatstruncateOverrunDeltaMin";

        /// <summary>
        /// Five adaptorMenloNetEgStats statistics, 20 constants. learnReqDrop comes last because l
        /// sorts after d, even though it also counts drops.
        /// </summary>
        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_CMD_DELTA = "adaptorMenloNetEgStatsdropCmdDelta";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_CMD_DELTA_AVG = "adaptorMenloNetEgStatsdropCmdDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_CMD_DELTA_MAX = "adaptorMenloNetEgStatsdropCmdDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_CMD_DELTA_MIN = "adaptorMenloNetEgStatsdropCmdDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_CFG_INVALID_DELTA = "adaptorMenloNetEgStatsdropLifCfgInvalidDelta";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_CFG_INVALID_DELTA_AVG = "adaptorMenloNetEgStatsdropLifCfgInvalidDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_CFG_INVALID_DELTA_MAX = "adaptorMenloNetEgStatsdropLifCfgInvalidDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_CFG_INVALID_DELTA_MIN = "adaptorMenloNetEgStatsdropLifCfgInvalidDeltaMin";

        /// <summary>
        /// dropLifMapNoHit follows dropLifCfgInvalid because C precedes M, and dropSrcBind follows
        /// both.
        /// </summary>
        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_MAP_NO_HIT_DELTA = "adaptorMenloNetEgStatsdropLifMapNoHitDelta";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_MAP_NO_HIT_DELTA_AVG = "adaptorMenloNetEgStatsdropLifMapNoHitDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_MAP_NO_HIT_DELTA_MAX = "adaptorMenloNetEgStatsdropLifMapNoHitDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_LIF_MAP_NO_HIT_DELTA_MIN = "adaptorMenloNetEgStatsdropLifMapNoHitDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_SRC_BIND_DELTA = "adaptorMenloNetEgStatsdropSrcBindDelta";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_SRC_BIND_DELTA_AVG = "adaptorMenloNetEgStatsdropSrcBindDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_SRC_BIND_DELTA_MAX = "adaptorMenloNetEgStatsdropSrcBindDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSDROP_SRC_BIND_DELTA_MIN = "adaptorMenloNetEgStatsdropSrcBindDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSLEARN_REQ_DROP_DELTA = "adaptorMenloNetEgStatslearnReqDropDelta";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSLEARN_REQ_DROP_DELTA_AVG = "adaptorMenloNetEgStatslearnReqDropDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSLEARN_REQ_DROP_DELTA_MAX = "adaptorMenloNetEgStatslearnReqDropDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_NET_EG_STATSLEARN_REQ_DROP_DELTA_MIN = "adaptorMenloNetEgStatslearnReqDropDeltaMin";

        /// <summary>
        /// Four adaptorMenloNetInStats statistics, 16 constants. fwdLookupNoHit comes after the
        /// three drop entries because f sorts after d.
        /// </summary>
        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_LIF_INVALID_DELTA = "adaptorMenloNetInStatsdropFcLifInvalidDelta";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_LIF_INVALID_DELTA_AVG = "adaptorMenloNetInStatsdropFcLifInvalidDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_LIF_INVALID_DELTA_MAX = "adaptorMenloNetInStatsdropFcLifInvalidDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_LIF_INVALID_DELTA_MIN = "adaptorMenloNetInStatsdropFcLifInvalidDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_MULTICAST_DELTA = "adaptorMenloNetInStatsdropFcMulticastDelta";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_MULTICAST_DELTA_AVG = "adaptorMenloNetInStatsdropFcMulticastDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_MULTICAST_DELTA_MAX = "adaptorMenloNetInStatsdropFcMulticastDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_FC_MULTICAST_DELTA_MIN = "adaptorMenloNetInStatsdropFcMulticastDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_NULL_PIF_DELTA = "adaptorMenloNetInStatsdropNullPifDelta";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_NULL_PIF_DELTA_AVG = "adaptorMenloNetInStatsdropNullPifDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_NULL_PIF_DELTA_MAX = "adaptorMenloNetInStatsdropNullPifDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSDROP_NULL_PIF_DELTA_MIN = "adaptorMenloNetInStatsdropNullPifDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSFWD_LOOKUP_NO_HIT_DELTA = "adaptorMenloNetInStatsfwdLookupNoHitDelta";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSFWD_LOOKUP_NO_HIT_DELTA_AVG = "adaptorMenloNetInStatsfwdLookupNoHitDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSFWD_LOOKUP_NO_HIT_DELTA_MAX = "adaptorMenloNetInStatsfwdLookupNoHitDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_NET_IN_STATSFWD_LOOKUP_NO_HIT_DELTA_MIN = "adaptorMenloNetInStatsfwdLookupNoHitDeltaMin";

        /// <summary>
        /// Four adaptorMenloQErrorStats statistics, 16 constants. In "QError" the capital E follows
        /// a capital, so the name reads MENLO_QERROR with no underscore between Q and E.
        /// </summary>
        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSCORRECTABLE_ERRORS_DELTA = "adaptorMenloQErrorStatscorrectableErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSCORRECTABLE_ERRORS_DELTA_AVG = "adaptorMenloQErrorStatscorrectableErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSCORRECTABLE_ERRORS_DELTA_MAX = "adaptorMenloQErrorStatscorrectableErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSCORRECTABLE_ERRORS_DELTA_MIN = "adaptorMenloQErrorStatscorrectableErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSPOP_ERRORS_DELTA = "adaptorMenloQErrorStatspopErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSPOP_ERRORS_DELTA_AVG = "adaptorMenloQErrorStatspopErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSPOP_ERRORS_DELTA_MAX = "adaptorMenloQErrorStatspopErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSPOP_ERRORS_DELTA_MIN = "adaptorMenloQErrorStatspopErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSPUSH_ERRORS_DELTA = "adaptorMenloQErrorStatspushErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSPUSH_ERRORS_DELTA_AVG = "adaptorMenloQErrorStatspushErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSPUSH_ERRORS_DELTA_MAX = "adaptorMenloQErrorStatspushErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSPUSH_ERRORS_DELTA_MIN = "adaptorMenloQErrorStatspushErrorsDeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSUNCORRECTABLE_ERRORS_DELTA = "adaptorMenloQErrorStatsuncorrectableErrorsDelta";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSUNCORRECTABLE_ERRORS_DELTA_AVG = "adaptorMenloQErrorStatsuncorrectableErrorsDeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MAX = "adaptorMenloQErrorStatsuncorrectableErrorsDeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_QERROR_STATSUNCORRECTABLE_ERRORS_DELTA_MIN = "adaptorMenloQErrorStatsuncorrectableErrorsDeltaMin";

        /// <summary>
        /// Four adaptorMenloQStats statistics, 16 constants. The N0 and N1 variants gain an
        /// underscore before N, as in OVERRUN_N0, and every N0 quartet precedes its N1 twin because
        /// 0 sorts before 1.
        /// </summary>
        public const string PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N0_DELTA = "adaptorMenloQStatsdropOverrunN0Delta";

        public const string PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N0_DELTA_AVG = "adaptorMenloQStatsdropOverrunN0DeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N0_DELTA_MAX = "adaptorMenloQStatsdropOverrunN0DeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N0_DELTA_MIN = "adaptorMenloQStatsdropOverrunN0DeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N1_DELTA = "adaptorMenloQStatsdropOverrunN1Delta";

        public const string PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N1_DELTA_AVG = "adaptorMenloQStatsdropOverrunN1DeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N1_DELTA_MAX = "adaptorMenloQStatsdropOverrunN1DeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_QSTATSDROP_OVERRUN_N1_DELTA_MIN = "adaptorMenloQStatsdropOverrunN1DeltaMin";

        /// <summary>
        /// The truncate pair follows both drop quartets because t sorts after d, and it keeps the
        /// same N0-then-N1 order.
        /// </summary>
        public const string PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N0_DELTA = "adaptorMenloQStatstruncateOverrunN0Delta";

        public const string PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N0_DELTA_AVG = "adaptorMenloQStatstruncateOverrunN0DeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N0_DELTA_MAX = "adaptorMenloQStatstruncateOverrunN0DeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N0_DELTA_MIN = "adaptorMenloQStatstruncateOverrunN0DeltaMin";

        public const string PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N1_DELTA = "adaptorMenloQStatstruncateOverrunN1Delta";

        public const string PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N1_DELTA_AVG = "adaptorMenloQStatstruncateOverrunN1DeltaAvg";

        public const string PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N1_DELTA_MAX = "adaptorMenloQStatstruncateOverrunN1DeltaMax";

        public const string PROP_ID_ADAPTOR_MENLO_QSTATSTRUNCATE_OVERRUN_N1_DELTA_MIN = "adaptorMenloQStatstruncateOverrunN1DeltaMin";

        /// <summary>
        /// Eight adaptorVnicStats statistics, 32 constants. Unlike adaptorEtherIfStats, the
        /// direction comes last here ("bytesRx", not "rxBytes"), so the list pairs Rx and Tx for
        /// each measure instead of grouping by direction.
        /// </summary>
        public const string PROP_ID_ADAPTOR_VNIC_STATSBYTES_RX_DELTA = "adaptorVnicStatsbytesRxDelta";

        public const string PROP_ID_ADAPTOR_VNIC_STATSBYTES_RX_DELTA_AVG = "adaptorVnicStatsbytesRxDeltaAvg";

        public const string PROP_ID_ADAPTOR_VNIC_STATSBYTES_RX_DELTA_MAX = "adaptorVnicStatsbytesRxDeltaMax";

        public const string PROP_ID_ADAPTOR_VNIC_STATSBYTES_RX_DELTA_MIN = "adaptorVnicStatsbytesRxDeltaMin";

        public const string PROP_ID_ADAPTOR_VNIC_STATSBYTES_TX_DELTA = "adaptorVnicStatsbytesTxDelta";

        public const string PROP_ID_ADAPTOR_VNIC_STATSBYTES_TX_DELTA_AVG = "adaptorVnicStatsbytesTxDeltaAvg";

        public const string PROP_ID_ADAPTOR_VNIC_STATSBYTES_TX_DELTA_MAX = "adaptorVnicStatsbytesTxDeltaMax";

        public const string PROP_ID_ADAPTOR_VNIC_STATSBYTES_TX_DELTA_MIN = "adaptorVnicStatsbytesTxDeltaMin";

        public const string PROP_ID_ADAPTOR_VNIC_STATSDROPPED_RX_DELTA = "adaptorVnicStatsdroppedRxDelta";

        public const string PROP_ID_ADAPTOR_VNIC_STATSDROPPED_RX_DELTA_AVG = "adaptorVnicStatsdroppedRxDeltaAvg";

        public const string PROP_ID_ADAPTOR_VNIC_STATSDROPPED_RX_DELTA_MAX = "adaptorVnicStatsdroppedRxDeltaMax";

        public const string PROP_ID_ADAPTOR_VNIC_STATSDROPPED_RX_DELTA_MIN = "adaptorVnicStatsdroppedRxDeltaMin";

        public const string PROP_ID_ADAPTOR_VNIC_STATSDROPPED_TX_DELTA = "adaptorVnicStatsdroppedTxDelta";

        public const string PROP_ID_ADAPTOR_VNIC_STATSDROPPED_TX_DELTA_AVG = "adaptorVnicStatsdroppedTxDeltaAvg";

        public const string PROP_ID_ADAPTOR_VNIC_STATSDROPPED_TX_DELTA_MAX = "adaptorVnicStatsdroppedTxDeltaMax";

        public const string PROP_ID_ADAPTOR_VNIC_STATSDROPPED_TX_DELTA_MIN = "adaptorVnicStatsdroppedTxDeltaMin";

        public const string PROP_ID_ADAPTOR_VNIC_STATSERRORS_RX_DELTA = "adaptorVnicStatserrorsRxDelta";

        public const string PROP_ID_ADAPTOR_VNIC_STATSERRORS_RX_DELTA_AVG = "adaptorVnicStatserrorsRxDeltaAvg";

        public const string PROP_ID_ADAPTOR_VNIC_STATSERRORS_RX_DELTA_MAX = "adaptorVnicStatserrorsRxDeltaMax";

        public const string PROP_ID_ADAPTOR_VNIC_STATSERRORS_RX_DELTA_MIN = "adaptorVnicStatserrorsRxDeltaMin";

        public const string PROP_ID_ADAPTOR_VNIC_STATSERRORS_TX_DELTA = "adaptorVnicStatserrorsTxDelta";

        public const string PROP_ID_ADAPTOR_VNIC_STATSERRORS_TX_DELTA_AVG = "adaptorVnicStatserrorsTxDeltaAvg";

        public const string PROP_ID_ADAPTOR_VNIC_STATSERRORS_TX_DELTA_MAX = "adaptorVnicStatserrorsTxDeltaMax";

        public const string PROP_ID_ADAPTOR_VNIC_STATSERRORS_TX_DELTA_MIN = "adaptorVnicStatserrorsTxDeltaMin";

        public const string PROP_ID_ADAPTOR_VNIC_STATSPACKETS_RX_DELTA = "adaptorVnicStatspacketsRxDelta";

        public const string PROP_ID_ADAPTOR_VNIC_STATSPACKETS_RX_DELTA_AVG = "adaptorVnicStatspacketsRxDeltaAvg";

        public const string PROP_ID_ADAPTOR_VNIC_STATSPACKETS_RX_DELTA_MAX = "adaptorVnicStatspacketsRxDeltaMax";

        public const string PROP_ID_ADAPTOR_VNIC_STATSPACKETS_RX_DELTA_MIN = "adaptorVnicStatspacketsRxDeltaMin";

        public const string PROP_ID_ADAPTOR_VNIC_STATSPACKETS_TX_DELTA = "adaptorVnicStatspacketsTxDelta";

        public const string PROP_ID_ADAPTOR_VNIC_STATSPACKETS_TX_DELTA_AVG = "adaptorVnicStatspacketsTxDeltaAvg";

        public const string PROP_ID_ADAPTOR_VNIC_STATSPACKETS_TX_DELTA_MAX = "adaptorVnicStatspacketsTxDeltaMax";

        public const string PROP_ID_ADAPTOR_VNIC_STATSPACKETS_TX_DELTA_MIN = "adaptorVnicStatspacketsTxDeltaMin";

        public const string PROP_ID_COMPUTE_IOHUB_ENV_STATSTEMPERATURE = "computeIOHubEnvStatstemperature";

        public const string PROP_ID_COMPUTE_IOHUB_ENV_STATSTEMPERATURE_AVG = "computeIOHubEnvStatstemperatureAvg";

        public const string PROP_ID_COMPUTE_IOHUB_ENV_STATSTEMPERATURE_MAX = "computeIOHubEnvStatstemperatureMax";

        public const string PROP_ID_COMPUTE_IOHUB_ENV_STATSTEMPERATURE_MIN = "computeIOHubEnvStatstemperatureMin";

        /// <summary>
        /// Three computeMbPowerStats statistics, 12 constants: consumedPower, inputCurrent and
        /// inputVoltage.
        /// </summary>
        public const string PROP_ID_COMPUTE_MB_POWER_STATSCONSUMED_POWER = "computeMbPowerStatsconsumedPower";

        public const string PROP_ID_COMPUTE_MB_POWER_STATSCONSUMED_POWER_AVG = "computeMbPowerStatsconsumedPowerAvg";

        public const string PROP_ID_COMPUTE_MB_POWER_STATSCONSUMED_POWER_MAX = "computeMbPowerStatsconsumedPowerMax";

        public const string PROP_ID_COMPUTE_MB_POWER_STATSCONSUMED_POWER_MIN = "computeMbPowerStatsconsumedPowerMin";

        public const string PROP_ID_COMPUTE_MB_POWER_STATSINPUT_CURRENT = "computeMbPowerStatsinputCurrent";

        public const string PROP_ID_COMPUTE_MB_POWER_STATSINPUT_CURRENT_AVG = "computeMbPowerStatsinputCurrentAvg";

        public const string PROP_ID_COMPUTE_MB_POWER_STATSINPUT_CURRENT_MAX = "computeMbPowerStatsinputCurrentMax";

        public const string PROP_ID_COMPUTE_MB_POWER_STATSINPUT_CURRENT_MIN = "computeMbPowerStatsinputCurrentMin";

        public const string PROP_ID_COMPUTE_MB_POWER_STATSINPUT_VOLTAGE = "computeMbPowerStatsinputVoltage";

        public const string PROP_ID_COMPUTE_MB_POWER_STATSINPUT_VOLTAGE_AVG = "computeMbPowerStatsinputVoltageAvg";

        public const string PROP_ID_COMPUTE_MB_POWER_STATSINPUT_VOLTAGE_MAX = "computeMbPowerStatsinputVoltageMax";

        public const string PROP_ID_COMPUTE_MB_POWER_STATSINPUT_VOLTAGE_MIN = "computeMbPowerStatsinputVoltageMin";

        /// <summary>
        /// Four computeMbTempStats statistics, 16 constants, but not as four clean quartets. The
        /// fmTempSenRear quartet is split by the RearL quartet: REAR and REAR_AVG, then four REAR_L
        /// entries, then REAR_MAX and REAR_MIN, then four REAR_R entries. Reading every four lines
        /// as one statistic goes wrong here.
        /// </summary>
        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_IO = "computeMbTempStatsfmTempSenIo";

        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_IO_AVG = "computeMbTempStatsfmTempSenIoAvg";

        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_IO_MAX = "computeMbTempStatsfmTempSenIoMax";

        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_IO_MIN = "computeMbTempStatsfmTempSenIoMin";

        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR = "computeMbTempStatsfmTempSenRear";

        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_AVG = "computeMbTempStatsfmTempSenRearAvg";

        /// <summary>
        /// This starts the second statistic inside the first one's run. Its suffixed forms read
        /// REAR_LAVG, REAR_LMAX and REAR_LMIN, with no underscore, because the suffix capital
        /// follows the capital L.
        /// </summary>
        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_L = "computeMbTempStatsfmTempSenRearL";

        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_LAVG = "computeMbTempStatsfmTempSenRearLAvg";

        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_LMAX = "computeMbTempStatsfmTempSenRearLMax";

        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_LMIN = "computeMbTempStatsfmTempSenRearLMin";

        /// <summary>
        /// The fmTempSenRear quartet resumes here after the four RearL entries, since in "RearLMin"
        /// against "RearMax" the L (76) sorts before M (77).
        /// </summary>
        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_MAX = "computeMbTempStatsfmTempSenRearMax";

        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_MIN = "computeMbTempStatsfmTempSenRearMin";

        /// <summary>
        /// The RearR quartet comes after REAR_MIN because, in "RearMin" against "RearR", M sorts
        /// before R.
        /// </summary>
        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_R = "computeMbTempStatsfmTempSenRearR";

        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_RAVG = "computeMbTempStatsfmTempSenRearRAvg";

        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_RMAX = "computeMbTempStatsfmTempSenRearRMax";

        public const string PROP_ID_COMPUTE_MB_TEMP_STATSFM_TEMP_SEN_REAR_RMIN = "computeMbTempStatsfmTempSenRearRMin";

        /// <summary>
        /// Thirteen computePCIeFatal constants with no Avg, Max or Min forms and no Delta, so the
        /// four-at-a-time layout breaks here. "StatsAbortErrors" and "StatsTimeoutErrors" are
        /// capitalised, giving STATS_ABORT and STATS_TIMEOUT, while "Statsunexpected" gives
        /// STATSUNEXPECTED. Capitals sort before lower case, so Abort and Timeout come before
        /// unexpected.
        /// </summary>
        public const string PROP_ID_COMPUTE_PCIE_FATAL_COMPLETION_STATS_ABORT_ERRORS = "computePCIeFatalCompletionStatsAbortErrors";

        public const string PROP_ID_COMPUTE_PCIE_FATAL_COMPLETION_STATS_TIMEOUT_ERRORS = "computePCIeFatalCompletionStatsTimeoutErrors";

        public const string PROP_ID_COMPUTE_PCIE_FATAL_COMPLETION_STATSUNEXPECTED_ERRORS = "computePCIeFatalCompletionStatsunexpectedErrors";

        /// <summary>
        /// The sub-groups run Completion, Protocol, Receive, then the bare FatalStats entries,
        /// because C &lt; P &lt; R &lt; S in the text right after "computePCIeFatal".
        /// </summary>
        public const string PROP_ID_COMPUTE_PCIE_FATAL_PROTOCOL_STATSDLLP_ERRORS = "computePCIeFatalProtocolStatsdllpErrors";

        public const string PROP_ID_COMPUTE_PCIE_FATAL_PROTOCOL_STATSFLOW_CONTROL_ERRORS = "computePCIeFatalProtocolStatsflowControlErrors";

        /// <summary>
        /// Four Receive entries. errFatalErrors precedes errNonFatalErrors because F sorts before
        /// N.
        /// </summary>
        public const string PROP_ID_COMPUTE_PCIE_FATAL_RECEIVE_STATSBUFFER_OVERFLOW_ERRORS = "computePCIeFatalReceiveStatsbufferOverflowErrors";

        public const string PROP_ID_COMPUTE_PCIE_FATAL_RECEIVE_STATSERR_FATAL_ERRORS = "computePCIeFatalReceiveStatserrFatalErrors";

        public const string PROP_ID_COMPUTE_PCIE_FATAL_RECEIVE_STATSERR_NON_FATAL_ERRORS = "computePCIeFatalReceiveStatserrNonFatalErrors";

        public const string PROP_ID_COMPUTE_PCIE_FATAL_RECEIVE_STATSUNSUPPORTED_REQUEST_ERRORS = "computePCIeFatalReceiveStatsunsupportedRequestErrors";

        /// <summary>
        /// "TLPErrors" has capitals after capitals, so it becomes TLPERRORS in the names of this
        /// group.
        /// </summary>
        public const string PROP_ID_COMPUTE_PCIE_FATAL_STATSACS_VIOLATION_ERRORS = "computePCIeFatalStatsacsViolationErrors";

        public const string PROP_ID_COMPUTE_PCIE_FATAL_STATSMALFORMED_TLPERRORS = "computePCIeFatalStatsmalformedTLPErrors";

        public const string PROP_ID_COMPUTE_PCIE_FATAL_STATSPOISONED_TLPERRORS = "computePCIeFatalStatspoisonedTLPErrors";

        public const string PROP_ID_COMPUTE_PCIE_FATAL_STATSSURPRISE_LINK_DOWN_ERRORS = "computePCIeFatalStatssurpriseLinkDownErrors";

        /// <summary>
        /// Five computeRackUnitMbTempStats statistics, 20 constants. In ioh1Temp the capital T
        /// follows the digit 1, so it gains an underscore: STATSIOH1_TEMP.
        /// </summary>
        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSAMBIENT_TEMP = "computeRackUnitMbTempStatsambientTemp";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSAMBIENT_TEMP_AVG = "computeRackUnitMbTempStatsambientTempAvg";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSAMBIENT_TEMP_MAX = "computeRackUnitMbTempStatsambientTempMax";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSAMBIENT_TEMP_MIN = "computeRackUnitMbTempStatsambientTempMin";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSFRONT_TEMP = "computeRackUnitMbTempStatsfrontTemp";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSFRONT_TEMP_AVG = "computeRackUnitMbTempStatsfrontTempAvg";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSFRONT_TEMP_MAX = "computeRackUnitMbTempStatsfrontTempMax";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSFRONT_TEMP_MIN = "computeRackUnitMbTempStatsfrontTempMin";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH1_TEMP = "computeRackUnitMbTempStatsioh1Temp";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH1_TEMP_AVG = "computeRackUnitMbTempStatsioh1TempAvg";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH1_TEMP_MAX = "computeRackUnitMbTempStatsioh1TempMax";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH1_TEMP_MIN = "computeRackUnitMbTempStatsioh1TempMin";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH2_TEMP = "computeRackUnitMbTempStatsioh2Temp";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH2_TEMP_AVG = "computeRackUnitMbTempStatsioh2TempAvg";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH2_TEMP_MAX = "computeRackUnitMbTempStatsioh2TempMax";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSIOH2_TEMP_MIN = "computeRackUnitMbTempStatsioh2TempMin";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSREAR_TEMP = "computeRackUnitMbTempStatsrearTemp";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSREAR_TEMP_AVG = "computeRackUnitMbTempStatsrearTempAvg";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSREAR_TEMP_MAX = "computeRackUnitMbTempStatsrearTempMax";

        public const string PROP_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATSREAR_TEMP_MIN = "computeRackUnitMbTempStatsrearTempMin";

        /// <summary>
        /// The equipment groups start here. Three equipmentChassisStats statistics, 12 constants.
        /// "ChassisI2CErrors" begins with a capital and so sorts before the lower-case measures.
        /// Its name reads CHASSIS_I2_CERRORS: underscores before I (after s) and C (after the digit
        /// 2), and none before E, which follows a capital.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_CHASSIS_STATS_CHASSIS_I2_CERRORS = "equipmentChassisStatsChassisI2CErrors";

        public const string PROP_ID_EQUIPMENT_CHASSIS_STATS_CHASSIS_I2_CERRORS_AVG = "equipmentChassisStatsChassisI2CErrorsAvg";

        public const string PROP_ID_EQUIPMENT_CHASSIS_STATS_CHASSIS_I2_CERRORS_MAX = "equipmentChassisStatsChassisI2CErrorsMax";

        public const string PROP_ID_EQUIPMENT_CHASSIS_STATS_CHASSIS_I2_CERRORS_MIN = "equipmentChassisStatsChassisI2CErrorsMin";

        public const string PROP_ID_EQUIPMENT_CHASSIS_STATSINPUT_POWER = "equipmentChassisStatsinputPower";

        public const string PROP_ID_EQUIPMENT_CHASSIS_STATSINPUT_POWER_AVG = "equipmentChassisStatsinputPowerAvg";

        public const string PROP_ID_EQUIPMENT_CHASSIS_STATSINPUT_POWER_MAX = "equipmentChassisStatsinputPowerMax";

        public const string PROP_ID_EQUIPMENT_CHASSIS_STATSINPUT_POWER_MIN = "equipmentChassisStatsinputPowerMin";

        public const string PROP_ID_EQUIPMENT_CHASSIS_STATSOUTPUT_POWER = "equipmentChassisStatsoutputPower";

        public const string PROP_ID_EQUIPMENT_CHASSIS_STATSOUTPUT_POWER_AVG = "equipmentChassisStatsoutputPowerAvg";

        public const string PROP_ID_EQUIPMENT_CHASSIS_STATSOUTPUT_POWER_MAX = "equipmentChassisStatsoutputPowerMax";

        public const string PROP_ID_EQUIPMENT_CHASSIS_STATSOUTPUT_POWER_MIN = "equipmentChassisStatsoutputPowerMin";

        /// <summary>
        /// Two equipmentFanModuleStats statistics, 8 constants. This group shows that values, not
        /// constant names, set the order. As names, STATS_FAN would sort after STATSAMBIENT (_ is
        /// 95, A is 65). As values, "StatsFan" sorts before "Statsambient" (F is 70, a is 97).
        /// </summary>
        public const string PROP_ID_EQUIPMENT_FAN_MODULE_STATS_FAN_MODULE_I2_CERRORS = "equipmentFanModuleStatsFanModuleI2CErrors";

        public const string PROP_ID_EQUIPMENT_FAN_MODULE_STATS_FAN_MODULE_I2_CERRORS_AVG = "equipmentFanModuleStatsFanModuleI2CErrorsAvg";

        public const string PROP_ID_EQUIPMENT_FAN_MODULE_STATS_FAN_MODULE_I2_CERRORS_MAX = "equipmentFanModuleStatsFanModuleI2CErrorsMax";

        public const string PROP_ID_EQUIPMENT_FAN_MODULE_STATS_FAN_MODULE_I2_CERRORS_MIN = "equipmentFanModuleStatsFanModuleI2CErrorsMin";

        public const string PROP_ID_EQUIPMENT_FAN_MODULE_STATSAMBIENT_TEMP = "equipmentFanModuleStatsambientTemp";

        public const string PROP_ID_EQUIPMENT_FAN_MODULE_STATSAMBIENT_TEMP_AVG = "equipmentFanModuleStatsambientTempAvg";

        public const string PROP_ID_EQUIPMENT_FAN_MODULE_STATSAMBIENT_TEMP_MAX = "equipmentFanModuleStatsambientTempMax";

        public const string PROP_ID_EQUIPMENT_FAN_MODULE_STATSAMBIENT_TEMP_MIN = "equipmentFanModuleStatsambientTempMin";

        /// <summary>
        /// A single equipmentFanStats statistic, speed. It follows the fan-module group because
        /// "FanM" sorts before "FanS".
        /// </summary>
        public const string PROP_ID_EQUIPMENT_FAN_STATSSPEED = "equipmentFanStatsspeed";

        public const string PROP_ID_EQUIPMENT_FAN_STATSSPEED_AVG = "equipmentFanStatsspeedAvg";

        public const string PROP_ID_EQUIPMENT_FAN_STATSSPEED_MAX = "equipmentFanStatsspeedMax";

        public const string PROP_ID_EQUIPMENT_FAN_STATSSPEED_MIN = "equipmentFanStatsspeedMin";

        /// <summary>
        /// Five equipmentFexEnvStats statistics, 20 constants, with inlet and inlet1 interleaved.
        /// The list runs INLET, then the four INLET1 entries, then INLET_AVG, INLET_MAX and
        /// INLET_MIN, because "inlet1" sorts before "inletAvg" (1 is 49, A is 65).
        /// </summary>
        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSDIE1 = "equipmentFexEnvStatsdie1";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSDIE1_AVG = "equipmentFexEnvStatsdie1Avg";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSDIE1_MAX = "equipmentFexEnvStatsdie1Max";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSDIE1_MIN = "equipmentFexEnvStatsdie1Min";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET = "equipmentFexEnvStatsinlet";

        /// <summary>
        /// The inlet1 quartet sits inside the inlet quartet by the ordering above. Its base line
        /// directly follows the plain inlet base.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET1 = "equipmentFexEnvStatsinlet1";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET1_AVG = "equipmentFexEnvStatsinlet1Avg";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET1_MAX = "equipmentFexEnvStatsinlet1Max";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET1_MIN = "equipmentFexEnvStatsinlet1Min";

        /// <summary>
        /// The plain inlet quartet resumes here with its Avg, Max and Min forms.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET_AVG = "equipmentFexEnvStatsinletAvg";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET_MAX = "equipmentFexEnvStatsinletMax";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSINLET_MIN = "equipmentFexEnvStatsinletMin";

        /// <summary>
        /// outlet1 and outlet2 follow as ordinary consecutive quartets.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET1 = "equipmentFexEnvStatsoutlet1";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET1_AVG = "equipmentFexEnvStatsoutlet1Avg";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET1_MAX = "equipmentFexEnvStatsoutlet1Max";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET1_MIN = "equipmentFexEnvStatsoutlet1Min";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET2 = "equipmentFexEnvStatsoutlet2";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET2_AVG = "equipmentFexEnvStatsoutlet2Avg";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET2_MAX = "equipmentFexEnvStatsoutlet2Max";

        public const string PROP_ID_EQUIPMENT_FEX_ENV_STATSOUTLET2_MIN = "equipmentFexEnvStatsoutlet2Min";

        /// <summary>
        /// Four equipmentFexPowerSummary statistics, 16 constants. This group text has no "Stats".
        /// "ModulePower" starts with a capital, giving SUMMARY_MODULE_POWER and sorting first,
        /// while the lower-case measures give SUMMARYAVAILABLE_POWER and similar.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARY_MODULE_POWER = "equipmentFexPowerSummaryModulePower";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARY_MODULE_POWER_AVG = "equipmentFexPowerSummaryModulePowerAvg";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARY_MODULE_POWER_MAX = "equipmentFexPowerSummaryModulePowerMax";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARY_MODULE_POWER_MIN = "equipmentFexPowerSummaryModulePowerMin";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYAVAILABLE_POWER = "equipmentFexPowerSummaryavailablePower";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYAVAILABLE_POWER_AVG = "equipmentFexPowerSummaryavailablePowerAvg";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYAVAILABLE_POWER_MAX = "equipmentFexPowerSummaryavailablePowerMax";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYAVAILABLE_POWER_MIN = "equipmentFexPowerSummaryavailablePowerMin";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYRESERVED_POWER = "equipmentFexPowerSummaryreservedPower";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYRESERVED_POWER_AVG = "equipmentFexPowerSummaryreservedPowerAvg";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYRESERVED_POWER_MAX = "equipmentFexPowerSummaryreservedPowerMax";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYRESERVED_POWER_MIN = "equipmentFexPowerSummaryreservedPowerMin";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYTOTAL_POWER = "equipmentFexPowerSummarytotalPower";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYTOTAL_POWER_AVG = "equipmentFexPowerSummarytotalPowerAvg";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYTOTAL_POWER_MAX = "equipmentFexPowerSummarytotalPowerMax";

        public const string PROP_ID_EQUIPMENT_FEX_POWER_SUMMARYTOTAL_POWER_MIN = "equipmentFexPowerSummarytotalPowerMin";

        public const string PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSCURRENT = "equipmentFexPsuInputStatscurrent";

        public const string PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSCURRENT_AVG = "equipmentFexPsuInputStatscurrentAvg";

        public const string PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSCURRENT_MAX = "equipmentFexPsuInputStatscurrentMax";

        public const string PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSCURRENT_MIN = "equipmentFexPsuInputStatscurrentMin";

        public const string PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSPOWER = "equipmentFexPsuInputStatspower";

        public const string PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSPOWER_AVG = "equipmentFexPsuInputStatspowerAvg";

        public const string PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSPOWER_MAX = "equipmentFexPsuInputStatspowerMax";

        public const string PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSPOWER_MIN = "equipmentFexPsuInputStatspowerMin";

        public const string PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSVOLTAGE = "equipmentFexPsuInputStatsvoltage";

        public const string PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSVOLTAGE_AVG = "equipmentFexPsuInputStatsvoltageAvg";

        public const string PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSVOLTAGE_MAX = "equipmentFexPsuInputStatsvoltageMax";

        public const string PROP_ID_EQUIPMENT_FEX_PSU_INPUT_STATSVOLTAGE_MIN = "equipmentFexPsuInputStatsvoltageMin";

        /// <summary>
        /// Five equipmentFexSystemStats statistics, 20 constants. The same five measures appear in
        /// the same order under swSystemStats, which adds CorrectableParityError ahead of them.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_FREE = "equipmentFexSystemStatskernelMemFree";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_FREE_AVG = "equipmentFexSystemStatskernelMemFreeAvg";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_FREE_MAX = "equipmentFexSystemStatskernelMemFreeMax";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_FREE_MIN = "equipmentFexSystemStatskernelMemFreeMin";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_TOTAL = "equipmentFexSystemStatskernelMemTotal";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_TOTAL_AVG = "equipmentFexSystemStatskernelMemTotalAvg";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_TOTAL_MAX = "equipmentFexSystemStatskernelMemTotalMax";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSKERNEL_MEM_TOTAL_MIN = "equipmentFexSystemStatskernelMemTotalMin";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSLOAD = "equipmentFexSystemStatsload";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSLOAD_AVG = "equipmentFexSystemStatsloadAvg";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSLOAD_MAX = "equipmentFexSystemStatsloadMax";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSLOAD_MIN = "equipmentFexSystemStatsloadMin";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_AVAILABLE = "equipmentFexSystemStatsmemAvailable";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_AVAILABLE_AVG = "equipmentFexSystemStatsmemAvailableAvg";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_AVAILABLE_MAX = "equipmentFexSystemStatsmemAvailableMax";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_AVAILABLE_MIN = "equipmentFexSystemStatsmemAvailableMin";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_CACHED = "equipmentFexSystemStatsmemCached";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_CACHED_AVG = "equipmentFexSystemStatsmemCachedAvg";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_CACHED_MAX = "equipmentFexSystemStatsmemCachedMax";

        public const string PROP_ID_EQUIPMENT_FEX_SYSTEM_STATSMEM_CACHED_MIN = "equipmentFexSystemStatsmemCachedMin";

        /// <summary>
        /// Five equipmentIOCardStats statistics, 20 constants. "IOCard" becomes IOCARD, and
        /// "IomI2CErrors" becomes STATS_IOM_I2_CERRORS. That capitalised entry sorts ahead of the
        /// lower-case ones.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_IOCARD_STATS_IOM_I2_CERRORS = "equipmentIOCardStatsIomI2CErrors";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATS_IOM_I2_CERRORS_AVG = "equipmentIOCardStatsIomI2CErrorsAvg";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATS_IOM_I2_CERRORS_MAX = "equipmentIOCardStatsIomI2CErrorsMax";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATS_IOM_I2_CERRORS_MIN = "equipmentIOCardStatsIomI2CErrorsMin";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSAMBIENT_TEMP = "equipmentIOCardStatsambientTemp";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSAMBIENT_TEMP_AVG = "equipmentIOCardStatsambientTempAvg";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSAMBIENT_TEMP_MAX = "equipmentIOCardStatsambientTempMax";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSAMBIENT_TEMP_MIN = "equipmentIOCardStatsambientTempMin";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSDIMM_TEMP = "equipmentIOCardStatsdimmTemp";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSDIMM_TEMP_AVG = "equipmentIOCardStatsdimmTempAvg";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSDIMM_TEMP_MAX = "equipmentIOCardStatsdimmTempMax";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSDIMM_TEMP_MIN = "equipmentIOCardStatsdimmTempMin";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSPROC_TEMP = "equipmentIOCardStatsprocTemp";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSPROC_TEMP_AVG = "equipmentIOCardStatsprocTempAvg";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSPROC_TEMP_MAX = "equipmentIOCardStatsprocTempMax";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSPROC_TEMP_MIN = "equipmentIOCardStatsprocTempMin";

        /// <summary>
        /// The bare temp statistic comes last, after procTemp, because p sorts before t.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_IOCARD_STATSTEMP = "equipmentIOCardStatstemp";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSTEMP_AVG = "equipmentIOCardStatstempAvg";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSTEMP_MAX = "equipmentIOCardStatstempMax";

        public const string PROP_ID_EQUIPMENT_IOCARD_STATSTEMP_MIN = "equipmentIOCardStatstempMin";

        /// <summary>
        /// Two equipmentNetworkElementFanStats statistics, 8 constants: drivePercentage and speed.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSDRIVE_PERCENTAGE = "equipmentNetworkElementFanStatsdrivePercentage";

        public const string PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSDRIVE_PERCENTAGE_AVG = "equipmentNetworkElementFanStatsdrivePercentageAvg";

        public const string PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSDRIVE_PERCENTAGE_MAX = "equipmentNetworkElementFanStatsdrivePercentageMax";

        public const string PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSDRIVE_PERCENTAGE_MIN = "equipmentNetworkElementFanStatsdrivePercentageMin";

        public const string PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSSPEED = "equipmentNetworkElementFanStatsspeed";

        public const string PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSSPEED_AVG = "equipmentNetworkElementFanStatsspeedAvg";

        public const string PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSSPEED_MAX = "equipmentNetworkElementFanStatsspeedMax";

        public const string PROP_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATSSPEED_MIN = "equipmentNetworkElementFanStatsspeedMin";

        /// <summary>
        /// Three equipmentPsuInputStats statistics, 12 constants.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_PSU_INPUT_STATSCURRENT = "equipmentPsuInputStatscurrent";

        public const string PROP_ID_EQUIPMENT_PSU_INPUT_STATSCURRENT_AVG = "equipmentPsuInputStatscurrentAvg";

        public const string PROP_ID_EQUIPMENT_PSU_INPUT_STATSCURRENT_MAX = "equipmentPsuInputStatscurrentMax";

        public const string PROP_ID_EQUIPMENT_PSU_INPUT_STATSCURRENT_MIN = "equipmentPsuInputStatscurrentMin";

        public const string PROP_ID_EQUIPMENT_PSU_INPUT_STATSPOWER = "equipmentPsuInputStatspower";

        public const string PROP_ID_EQUIPMENT_PSU_INPUT_STATSPOWER_AVG = "equipmentPsuInputStatspowerAvg";

        public const string PROP_ID_EQUIPMENT_PSU_INPUT_STATSPOWER_MAX = "equipmentPsuInputStatspowerMax";

        public const string PROP_ID_EQUIPMENT_PSU_INPUT_STATSPOWER_MIN = "equipmentPsuInputStatspowerMin";

        public const string PROP_ID_EQUIPMENT_PSU_INPUT_STATSVOLTAGE = "equipmentPsuInputStatsvoltage";

        public const string PROP_ID_EQUIPMENT_PSU_INPUT_STATSVOLTAGE_AVG = "equipmentPsuInputStatsvoltageAvg";

        public const string PROP_ID_EQUIPMENT_PSU_INPUT_STATSVOLTAGE_MAX = "equipmentPsuInputStatsvoltageMax";

        public const string PROP_ID_EQUIPMENT_PSU_INPUT_STATSVOLTAGE_MIN = "equipmentPsuInputStatsvoltageMin";

        /// <summary>
        /// Three equipmentPsuOutputStats statistics, 12 constants, with the same measure names as
        /// the input group just above.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSCURRENT = "equipmentPsuOutputStatscurrent";

        public const string PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSCURRENT_AVG = "equipmentPsuOutputStatscurrentAvg";

        public const string PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSCURRENT_MAX = "equipmentPsuOutputStatscurrentMax";

        public const string PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSCURRENT_MIN = "equipmentPsuOutputStatscurrentMin";

        public const string PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSPOWER = "equipmentPsuOutputStatspower";

        public const string PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSPOWER_AVG = "equipmentPsuOutputStatspowerAvg";

        public const string PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSPOWER_MAX = "equipmentPsuOutputStatspowerMax";

        public const string PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSPOWER_MIN = "equipmentPsuOutputStatspowerMin";

        public const string PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSVOLTAGE = "equipmentPsuOutputStatsvoltage";

        public const string PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSVOLTAGE_AVG = "equipmentPsuOutputStatsvoltageAvg";

        public const string PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSVOLTAGE_MAX = "equipmentPsuOutputStatsvoltageMax";

        public const string PROP_ID_EQUIPMENT_PSU_OUTPUT_STATSVOLTAGE_MIN = "equipmentPsuOutputStatsvoltageMin";

        /// <summary>
        /// Eight equipmentPsuStats statistics, 32 constants. Digits inside the values sort before
        /// capitals: input210v precedes inputPower, and output12v, output3v3, outputCurrent and
        /// outputPower follow in that order. The names keep digits and the trailing v joined
        /// (STATSINPUT210V), because neither is a capital.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_PSU_STATS_PSU_I2_CERRORS = "equipmentPsuStatsPsuI2CErrors";

        public const string PROP_ID_EQUIPMENT_PSU_STATS_PSU_I2_CERRORS_AVG = "equipmentPsuStatsPsuI2CErrorsAvg";

        public const string PROP_ID_EQUIPMENT_PSU_STATS_PSU_I2_CERRORS_MAX = "equipmentPsuStatsPsuI2CErrorsMax";

        public const string PROP_ID_EQUIPMENT_PSU_STATS_PSU_I2_CERRORS_MIN = "equipmentPsuStatsPsuI2CErrorsMin";

        public const string PROP_ID_EQUIPMENT_PSU_STATSAMBIENT_TEMP = "equipmentPsuStatsambientTemp";

        public const string PROP_ID_EQUIPMENT_PSU_STATSAMBIENT_TEMP_AVG = "equipmentPsuStatsambientTempAvg";

        public const string PROP_ID_EQUIPMENT_PSU_STATSAMBIENT_TEMP_MAX = "equipmentPsuStatsambientTempMax";

        public const string PROP_ID_EQUIPMENT_PSU_STATSAMBIENT_TEMP_MIN = "equipmentPsuStatsambientTempMin";

        public const string PROP_ID_EQUIPMENT_PSU_STATSINPUT210V = "equipmentPsuStatsinput210v";

        public const string PROP_ID_EQUIPMENT_PSU_STATSINPUT210V_AVG = "equipmentPsuStatsinput210vAvg";

        public const string PROP_ID_EQUIPMENT_PSU_STATSINPUT210V_MAX = "equipmentPsuStatsinput210vMax";

        public const string PROP_ID_EQUIPMENT_PSU_STATSINPUT210V_MIN = "equipmentPsuStatsinput210vMin";

        public const string PROP_ID_EQUIPMENT_PSU_STATSINPUT_POWER = "equipmentPsuStatsinputPower";

        public const string PROP_ID_EQUIPMENT_PSU_STATSINPUT_POWER_AVG = "equipmentPsuStatsinputPowerAvg";

        public const string PROP_ID_EQUIPMENT_PSU_STATSINPUT_POWER_MAX = "equipmentPsuStatsinputPowerMax";

        public const string PROP_ID_EQUIPMENT_PSU_STATSINPUT_POWER_MIN = "equipmentPsuStatsinputPowerMin";

        /// <summary>
        /// output12v sorts before output3v3 because the comparison stops at the first differing
        /// character, 1 against 3.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT12V = "equipmentPsuStatsoutput12v";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT12V_AVG = "equipmentPsuStatsoutput12vAvg";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT12V_MAX = "equipmentPsuStatsoutput12vMax";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT12V_MIN = "equipmentPsuStatsoutput12vMin";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT3V3 = "equipmentPsuStatsoutput3v3";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT3V3_AVG = "equipmentPsuStatsoutput3v3Avg";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT3V3_MAX = "equipmentPsuStatsoutput3v3Max";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT3V3_MIN = "equipmentPsuStatsoutput3v3Min";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_CURRENT = "equipmentPsuStatsoutputCurrent";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_CURRENT_AVG = "equipmentPsuStatsoutputCurrentAvg";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_CURRENT_MAX = "equipmentPsuStatsoutputCurrentMax";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_CURRENT_MIN = "equipmentPsuStatsoutputCurrentMin";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_POWER = "equipmentPsuStatsoutputPower";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_POWER_AVG = "equipmentPsuStatsoutputPowerAvg";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_POWER_MAX = "equipmentPsuStatsoutputPowerMax";

        public const string PROP_ID_EQUIPMENT_PSU_STATSOUTPUT_POWER_MIN = "equipmentPsuStatsoutputPowerMin";

        /// <summary>
        /// A single equipmentRackUnitFanStats statistic, speed.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_RACK_UNIT_FAN_STATSSPEED = "equipmentRackUnitFanStatsspeed";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_FAN_STATSSPEED_AVG = "equipmentRackUnitFanStatsspeedAvg";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_FAN_STATSSPEED_MAX = "equipmentRackUnitFanStatsspeedMax";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_FAN_STATSSPEED_MIN = "equipmentRackUnitFanStatsspeedMin";

        /// <summary>
        /// Six equipmentRackUnitPsuStats statistics, 24 constants: ambientTemp, then the input and
        /// output measures in alphabetical order.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSAMBIENT_TEMP = "equipmentRackUnitPsuStatsambientTemp";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSAMBIENT_TEMP_AVG = "equipmentRackUnitPsuStatsambientTempAvg";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSAMBIENT_TEMP_MAX = "equipmentRackUnitPsuStatsambientTempMax";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSAMBIENT_TEMP_MIN = "equipmentRackUnitPsuStatsambientTempMin";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_POWER = "equipmentRackUnitPsuStatsinputPower";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_POWER_AVG = "equipmentRackUnitPsuStatsinputPowerAvg";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_POWER_MAX = "equipmentRackUnitPsuStatsinputPowerMax";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_POWER_MIN = "equipmentRackUnitPsuStatsinputPowerMin";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_VOLTAGE = "equipmentRackUnitPsuStatsinputVoltage";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_VOLTAGE_AVG = "equipmentRackUnitPsuStatsinputVoltageAvg";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_VOLTAGE_MAX = "equipmentRackUnitPsuStatsinputVoltageMax";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSINPUT_VOLTAGE_MIN = "equipmentRackUnitPsuStatsinputVoltageMin";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_CURRENT = "equipmentRackUnitPsuStatsoutputCurrent";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_CURRENT_AVG = "equipmentRackUnitPsuStatsoutputCurrentAvg";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_CURRENT_MAX = "equipmentRackUnitPsuStatsoutputCurrentMax";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_CURRENT_MIN = "equipmentRackUnitPsuStatsoutputCurrentMin";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_POWER = "equipmentRackUnitPsuStatsoutputPower";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_POWER_AVG = "equipmentRackUnitPsuStatsoutputPowerAvg";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_POWER_MAX = "equipmentRackUnitPsuStatsoutputPowerMax";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_POWER_MIN = "equipmentRackUnitPsuStatsoutputPowerMin";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_VOLTAGE = "equipmentRackUnitPsuStatsoutputVoltage";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_VOLTAGE_AVG = "equipmentRackUnitPsuStatsoutputVoltageAvg";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_VOLTAGE_MAX = "equipmentRackUnitPsuStatsoutputVoltageMax";

        public const string PROP_ID_EQUIPMENT_RACK_UNIT_PSU_STATSOUTPUT_VOLTAGE_MIN = "equipmentRackUnitPsuStatsoutputVoltageMin";

        /// <summary>
        /// Five equipmentSiocTempStats statistics, 20 constants: cmc, front, mid, rear and vic
        /// temperatures, in text order.
        /// </summary>
        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSCMC_TEMP = "equipmentSiocTempStatscmcTemp";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSCMC_TEMP_AVG = "equipmentSiocTempStatscmcTempAvg";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSCMC_TEMP_MAX = "equipmentSiocTempStatscmcTempMax";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSCMC_TEMP_MIN = "equipmentSiocTempStatscmcTempMin";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSFRONT_TEMP = "equipmentSiocTempStatsfrontTemp";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSFRONT_TEMP_AVG = "equipmentSiocTempStatsfrontTempAvg";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSFRONT_TEMP_MAX = "equipmentSiocTempStatsfrontTempMax";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSFRONT_TEMP_MIN = "equipmentSiocTempStatsfrontTempMin";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSMID_TEMP = "equipmentSiocTempStatsmidTemp";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSMID_TEMP_AVG = "equipmentSiocTempStatsmidTempAvg";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSMID_TEMP_MAX = "equipmentSiocTempStatsmidTempMax";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSMID_TEMP_MIN = "equipmentSiocTempStatsmidTempMin";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSREAR_TEMP = "equipmentSiocTempStatsrearTemp";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSREAR_TEMP_AVG = "equipmentSiocTempStatsrearTempAvg";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSREAR_TEMP_MAX = "equipmentSiocTempStatsrearTempMax";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSREAR_TEMP_MIN = "equipmentSiocTempStatsrearTempMin";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSVIC_TEMP = "equipmentSiocTempStatsvicTemp";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSVIC_TEMP_AVG = "equipmentSiocTempStatsvicTempAvg";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSVIC_TEMP_MAX = "equipmentSiocTempStatsvicTempMax";

        public const string PROP_ID_EQUIPMENT_SIOC_TEMP_STATSVIC_TEMP_MIN = "equipmentSiocTempStatsvicTempMin";

        public const string PROP_ID_ETHER_ERR_STATSALIGN_DELTA = "etherErrStatsalignDelta";

        public const string PROP_ID_ETHER_ERR_STATSALIGN_DELTA_AVG = "etherErrStatsalignDeltaAvg";

        public const string PROP_ID_ETHER_ERR_STATSALIGN_DELTA_MAX = "etherErrStatsalignDeltaMax";

        public const string PROP_ID_ETHER_ERR_STATSALIGN_DELTA_MIN = "etherErrStatsalignDeltaMin";

        public const string PROP_ID_ETHER_ERR_STATSDEFERRED_TX_DELTA = "etherErrStatsdeferredTxDelta";

        public const string PROP_ID_ETHER_ERR_STATSDEFERRED_TX_DELTA_AVG = "etherErrStatsdeferredTxDeltaAvg";

        public const string PROP_ID_ETHER_ERR_STATSDEFERRED_TX_DELTA_MAX = "etherErrStatsdeferredTxDeltaMax";

        public const string PROP_ID_ETHER_ERR_STATSDEFERRED_TX_DELTA_MIN = "etherErrStatsdeferredTxDeltaMin";

        public const string PROP_ID_ETHER_ERR_STATSFCS_DELTA = "etherErrStatsfcsDelta";

        public const string PROP_ID_ETHER_ERR_STATSFCS_DELTA_AVG = "etherErrStatsfcsDeltaAvg";

        public const string PROP_ID_ETHER_ERR_STATSFCS_DELTA_MAX = "etherErrStatsfcsDeltaMax";

        public const string PROP_ID_ETHER_ERR_STATSFCS_DELTA_MIN = "etherErrStatsfcsDeltaMin";

        /// <summary>
        /// intMacRx and intMacTx sit together because they share "intMac" and differ only in the
        /// last letters, R before T.
        /// </summary>
        public const string PROP_ID_ETHER_ERR_STATSINT_MAC_RX_DELTA = "etherErrStatsintMacRxDelta";

        public const string PROP_ID_ETHER_ERR_STATSINT_MAC_RX_DELTA_AVG = "etherErrStatsintMacRxDeltaAvg";

        public const string PROP_ID_ETHER_ERR_STATSINT_MAC_RX_DELTA_MAX = "etherErrStatsintMacRxDeltaMax";

        public const string PROP_ID_ETHER_ERR_STATSINT_MAC_RX_DELTA_MIN = "etherErrStatsintMacRxDeltaMin";

        public const string PROP_ID_ETHER_ERR_STATSINT_MAC_TX_DELTA = "etherErrStatsintMacTxDelta";

        public const string PROP_ID_ETHER_ERR_STATSINT_MAC_TX_DELTA_AVG = "etherErrStatsintMacTxDeltaAvg";

        public const string PROP_ID_ETHER_ERR_STATSINT_MAC_TX_DELTA_MAX = "etherErrStatsintMacTxDeltaMax";

        public const string PROP_ID_ETHER_ERR_STATSINT_MAC_TX_DELTA_MIN = "etherErrStatsintMacTxDeltaMin";

        public const string PROP_ID_ETHER_ERR_STATSOUT_DISCARD_DELTA = "etherErrStatsoutDiscardDelta";

        public const string PROP_ID_ETHER_ERR_STATSOUT_DISCARD_DELTA_AVG = "etherErrStatsoutDiscardDeltaAvg";

        public const string PROP_ID_ETHER_ERR_STATSOUT_DISCARD_DELTA_MAX = "etherErrStatsoutDiscardDeltaMax";

        public const string PROP_ID_ETHER_ERR_STATSOUT_DISCARD_DELTA_MIN = "etherErrStatsoutDiscardDeltaMin";

        public const string PROP_ID_ETHER_ERR_STATSRCV_DELTA = "etherErrStatsrcvDelta";

        public const string PROP_ID_ETHER_ERR_STATSRCV_DELTA_AVG = "etherErrStatsrcvDeltaAvg";

        public const string PROP_ID_ETHER_ERR_STATSRCV_DELTA_MAX = "etherErrStatsrcvDeltaMax";

        public const string PROP_ID_ETHER_ERR_STATSRCV_DELTA_MIN = "etherErrStatsrcvDeltaMin";

        public const string PROP_ID_ETHER_ERR_STATSUNDER_SIZE_DELTA = "etherErrStatsunderSizeDelta";

        public const string PROP_ID_ETHER_ERR_STATSUNDER_SIZE_DELTA_AVG = "etherErrStatsunderSizeDeltaAvg";

        public const string PROP_ID_ETHER_ERR_STATSUNDER_SIZE_DELTA_MAX = "etherErrStatsunderSizeDeltaMax";

        public const string PROP_ID_ETHER_ERR_STATSUNDER_SIZE_DELTA_MIN = "etherErrStatsunderSizeDeltaMin";

        public const string PROP_ID_ETHER_ERR_STATSXMIT_DELTA = "etherErrStatsxmitDelta";

        public const string PROP_ID_ETHER_ERR_STATSXMIT_DELTA_AVG = "etherErrStatsxmitDeltaAvg";

        public const string PROP_ID_ETHER_ERR_STATSXMIT_DELTA_MAX = "etherErrStatsxmitDeltaMax";

        public const string PROP_ID_ETHER_ERR_STATSXMIT_DELTA_MIN = "etherErrStatsxmitDeltaMin";

        /// <summary>
        /// Eight etherFcoeInterfaceStats statistics, 32 constants. The measures are the same eight
        /// as adaptorVnicStats, in the same order, from bytesRx to packetsTx.
        /// </summary>
        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_RX_DELTA = "etherFcoeInterfaceStatsbytesRxDelta";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_RX_DELTA_AVG = "etherFcoeInterfaceStatsbytesRxDeltaAvg";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_RX_DELTA_MAX = "etherFcoeInterfaceStatsbytesRxDeltaMax";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_RX_DELTA_MIN = "etherFcoeInterfaceStatsbytesRxDeltaMin";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_TX_DELTA = "etherFcoeInterfaceStatsbytesTxDelta";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_TX_DELTA_AVG = "etherFcoeInterfaceStatsbytesTxDeltaAvg";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_TX_DELTA_MAX = "etherFcoeInterfaceStatsbytesTxDeltaMax";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSBYTES_TX_DELTA_MIN = "etherFcoeInterfaceStatsbytesTxDeltaMin";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_RX_DELTA = "etherFcoeInterfaceStatsdroppedRxDelta";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_RX_DELTA_AVG = "etherFcoeInterfaceStatsdroppedRxDeltaAvg";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_RX_DELTA_MAX = "etherFcoeInterfaceStatsdroppedRxDeltaMax";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_RX_DELTA_MIN = "etherFcoeInterfaceStatsdroppedRxDeltaMin";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_TX_DELTA = "etherFcoeInterfaceStatsdroppedTxDelta";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_TX_DELTA_AVG = "etherFcoeInterfaceStatsdroppedTxDeltaAvg";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_TX_DELTA_MAX = "etherFcoeInterfaceStatsdroppedTxDeltaMax";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSDROPPED_TX_DELTA_MIN = "etherFcoeInterfaceStatsdroppedTxDeltaMin";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_RX_DELTA = "etherFcoeInterfaceStatserrorsRxDelta";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_RX_DELTA_AVG = "etherFcoeInterfaceStatserrorsRxDeltaAvg";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_RX_DELTA_MAX = "etherFcoeInterfaceStatserrorsRxDeltaMax";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_RX_DELTA_MIN = "etherFcoeInterfaceStatserrorsRxDeltaMin";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_TX_DELTA = "etherFcoeInterfaceStatserrorsTxDelta";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_TX_DELTA_AVG = "etherFcoeInterfaceStatserrorsTxDeltaAvg";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_TX_DELTA_MAX = "etherFcoeInterfaceStatserrorsTxDeltaMax";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSERRORS_TX_DELTA_MIN = "etherFcoeInterfaceStatserrorsTxDeltaMin";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_RX_DELTA = "etherFcoeInterfaceStatspacketsRxDelta";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_RX_DELTA_AVG = "etherFcoeInterfaceStatspacketsRxDeltaAvg";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_RX_DELTA_MAX = "etherFcoeInterfaceStatspacketsRxDeltaMax";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_RX_DELTA_MIN = "etherFcoeInterfaceStatspacketsRxDeltaMin";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_TX_DELTA = "etherFcoeInterfaceStatspacketsTxDelta";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_TX_DELTA_AVG = "etherFcoeInterfaceStatspacketsTxDeltaAvg";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_TX_DELTA_MAX = "etherFcoeInterfaceStatspacketsTxDeltaMax";

        public const string PROP_ID_ETHER_FCOE_INTERFACE_STATSPACKETS_TX_DELTA_MIN = "etherFcoeInterfaceStatspacketsTxDeltaMin";

        /// <summary>
        /// Eight etherLossStats statistics, 32 constants. "SQETest" is capitalised, giving
        /// STATS_SQETEST, and sorts ahead of every lower-case measure in the group.
        /// </summary>
        public const string PROP_ID_ETHER_LOSS_STATS_SQETEST_DELTA = "etherLossStatsSQETestDelta";

        public const string PROP_ID_ETHER_LOSS_STATS_SQETEST_DELTA_AVG = "etherLossStatsSQETestDeltaAvg";

        public const string PROP_ID_ETHER_LOSS_STATS_SQETEST_DELTA_MAX = "etherLossStatsSQETestDeltaMax";

        public const string PROP_ID_ETHER_LOSS_STATS_SQETEST_DELTA_MIN = "etherLossStatsSQETestDeltaMin";

        public const string PROP_ID_ETHER_LOSS_STATSCARRIER_SENSE_DELTA = "etherLossStatscarrierSenseDelta";

        public const string PROP_ID_ETHER_LOSS_STATSCARRIER_SENSE_DELTA_AVG = "etherLossStatscarrierSenseDeltaAvg";

        public const string PROP_ID_ETHER_LOSS_STATSCARRIER_SENSE_DELTA_MAX = "etherLossStatscarrierSenseDeltaMax";

        public const string PROP_ID_ETHER_LOSS_STATSCARRIER_SENSE_DELTA_MIN = "etherLossStatscarrierSenseDeltaMin";

        public const string PROP_ID_ETHER_LOSS_STATSEXCESS_COLLISION_DELTA = "etherLossStatsexcessCollisionDelta";

        public const string PROP_ID_ETHER_LOSS_STATSEXCESS_COLLISION_DELTA_AVG = "etherLossStatsexcessCollisionDeltaAvg";

        public const string PROP_ID_ETHER_LOSS_STATSEXCESS_COLLISION_DELTA_MAX = "etherLossStatsexcessCollisionDeltaMax";

        public const string PROP_ID_ETHER_LOSS_STATSEXCESS_COLLISION_DELTA_MIN = "etherLossStatsexcessCollisionDeltaMin";

        public const string PROP_ID_ETHER_LOSS_STATSGIANTS_DELTA = "etherLossStatsgiantsDelta";

        public const string PROP_ID_ETHER_LOSS_STATSGIANTS_DELTA_AVG = "etherLossStatsgiantsDeltaAvg";

        public const string PROP_ID_ETHER_LOSS_STATSGIANTS_DELTA_MAX = "etherLossStatsgiantsDeltaMax";

        public const string PROP_ID_ETHER_LOSS_STATSGIANTS_DELTA_MIN = "etherLossStatsgiantsDeltaMin";

        public const string PROP_ID_ETHER_LOSS_STATSLATE_COLLISION_DELTA = "etherLossStatslateCollisionDelta";

        public const string PROP_ID_ETHER_LOSS_STATSLATE_COLLISION_DELTA_AVG = "etherLossStatslateCollisionDeltaAvg";

        public const string PROP_ID_ETHER_LOSS_STATSLATE_COLLISION_DELTA_MAX = "etherLossStatslateCollisionDeltaMax";

        public const string PROP_ID_ETHER_LOSS_STATSLATE_COLLISION_DELTA_MIN = "etherLossStatslateCollisionDeltaMin";

        public const string PROP_ID_ETHER_LOSS_STATSMULTI_COLLISION_DELTA = "etherLossStatsmultiCollisionDelta";

        public const string PROP_ID_ETHER_LOSS_STATSMULTI_COLLISION_DELTA_AVG = "etherLossStatsmultiCollisionDeltaAvg";

        public const string PROP_ID_ETHER_LOSS_STATSMULTI_COLLISION_DELTA_MAX = "etherLossStatsmultiCollisionDeltaMax";

        public const string PROP_ID_ETHER_LOSS_STATSMULTI_COLLISION_DELTA_MIN = "etherLossStatsmultiCollisionDeltaMin";

        public const string PROP_ID_ETHER_LOSS_STATSSINGLE_COLLISION_DELTA = "etherLossStatssingleCollisionDelta";

        public const string PROP_ID_ETHER_LOSS_STATSSINGLE_COLLISION_DELTA_AVG = "etherLossStatssingleCollisionDeltaAvg";

        public const string PROP_ID_ETHER_LOSS_STATSSINGLE_COLLISION_DELTA_MAX = "etherLossStatssingleCollisionDeltaMax";

        public const string PROP_ID_ETHER_LOSS_STATSSINGLE_COLLISION_DELTA_MIN = "etherLossStatssingleCollisionDeltaMin";

        public const string PROP_ID_ETHER_LOSS_STATSSYMBOL_DELTA = "etherLossStatssymbolDelta";

        public const string PROP_ID_ETHER_LOSS_STATSSYMBOL_DELTA_AVG = "etherLossStatssymbolDeltaAvg";

        public const string PROP_ID_ETHER_LOSS_STATSSYMBOL_DELTA_MAX = "etherLossStatssymbolDeltaMax";

        public const string PROP_ID_ETHER_LOSS_STATSSYMBOL_DELTA_MIN = "etherLossStatssymbolDeltaMin";

        /// <summary>
        /// Five etherNiErrStats statistics, 20 constants. The tooLong and tooShort pair ends the
        /// group, with L before S.
        /// </summary>
        public const string PROP_ID_ETHER_NI_ERR_STATSCRC_DELTA = "etherNiErrStatscrcDelta";

        public const string PROP_ID_ETHER_NI_ERR_STATSCRC_DELTA_AVG = "etherNiErrStatscrcDeltaAvg";

        public const string PROP_ID_ETHER_NI_ERR_STATSCRC_DELTA_MAX = "etherNiErrStatscrcDeltaMax";

        public const string PROP_ID_ETHER_NI_ERR_STATSCRC_DELTA_MIN = "etherNiErrStatscrcDeltaMin";

        public const string PROP_ID_ETHER_NI_ERR_STATSFRAME_TX_DELTA = "etherNiErrStatsframeTxDelta";

        public const string PROP_ID_ETHER_NI_ERR_STATSFRAME_TX_DELTA_AVG = "etherNiErrStatsframeTxDeltaAvg";

        public const string PROP_ID_ETHER_NI_ERR_STATSFRAME_TX_DELTA_MAX = "etherNiErrStatsframeTxDeltaMax";

        public const string PROP_ID_ETHER_NI_ERR_STATSFRAME_TX_DELTA_MIN = "etherNiErrStatsframeTxDeltaMin";

        public const string PROP_ID_ETHER_NI_ERR_STATSIN_RANGE_DELTA = "etherNiErrStatsinRangeDelta";

        public const string PROP_ID_ETHER_NI_ERR_STATSIN_RANGE_DELTA_AVG = "etherNiErrStatsinRangeDeltaAvg";

        public const string PROP_ID_ETHER_NI_ERR_STATSIN_RANGE_DELTA_MAX = "etherNiErrStatsinRangeDeltaMax";

        public const string PROP_ID_ETHER_NI_ERR_STATSIN_RANGE_DELTA_MIN = "etherNiErrStatsinRangeDeltaMin";

        public const string PROP_ID_ETHER_NI_ERR_STATSTOO_LONG_DELTA = "etherNiErrStatstooLongDelta";

        public const string PROP_ID_ETHER_NI_ERR_STATSTOO_LONG_DELTA_AVG = "etherNiErrStatstooLongDeltaAvg";

        public const string PROP_ID_ETHER_NI_ERR_STATSTOO_LONG_DELTA_MAX = "etherNiErrStatstooLongDeltaMax";

        public const string PROP_ID_ETHER_NI_ERR_STATSTOO_LONG_DELTA_MIN = "etherNiErrStatstooLongDeltaMin";

        public const string PROP_ID_ETHER_NI_ERR_STATSTOO_SHORT_DELTA = "etherNiErrStatstooShortDelta";

        public const string PROP_ID_ETHER_NI_ERR_STATSTOO_SHORT_DELTA_AVG = "etherNiErrStatstooShortDeltaAvg";

        public const string PROP_ID_ETHER_NI_ERR_STATSTOO_SHORT_DELTA_MAX = "etherNiErrStatstooShortDeltaMax";

        public const string PROP_ID_ETHER_NI_ERR_STATSTOO_SHORT_DELTA_MIN = "etherNiErrStatstooShortDeltaMin";

        /// <summary>
        /// Three etherPauseStats statistics, 12 constants: recvPause, resets and xmitPause.
        /// </summary>
        public const string PROP_ID_ETHER_PAUSE_STATSRECV_PAUSE_DELTA = "etherPauseStatsrecvPauseDelta";

        public const string PROP_ID_ETHER_PAUSE_STATSRECV_PAUSE_DELTA_AVG = "etherPauseStatsrecvPauseDeltaAvg";

        public const string PROP_ID_ETHER_PAUSE_STATSRECV_PAUSE_DELTA_MAX = "etherPauseStatsrecvPauseDeltaMax";

        public const string PROP_ID_ETHER_PAUSE_STATSRECV_PAUSE_DELTA_MIN = "etherPauseStatsrecvPauseDeltaMin";

        public const string PROP_ID_ETHER_PAUSE_STATSRESETS_DELTA = "etherPauseStatsresetsDelta";

        public const string PROP_ID_ETHER_PAUSE_STATSRESETS_DELTA_AVG = "etherPauseStatsresetsDeltaAvg";

        public const string PROP_ID_ETHER_PAUSE_STATSRESETS_DELTA_MAX = "etherPauseStatsresetsDeltaMax";

        public const string PROP_ID_ETHER_PAUSE_STATSRESETS_DELTA_MIN = "etherPauseStatsresetsDeltaMin";

        public const string PROP_ID_ETHER_PAUSE_STATSXMIT_PAUSE_DELTA = "etherPauseStatsxmitPauseDelta";

        public const string PROP_ID_ETHER_PAUSE_STATSXMIT_PAUSE_DELTA_AVG = "etherPauseStatsxmitPauseDeltaAvg";

        public const string PROP_ID_ETHER_PAUSE_STATSXMIT_PAUSE_DELTA_MAX = "etherPauseStatsxmitPauseDeltaMax";

        public const string PROP_ID_ETHER_PAUSE_STATSXMIT_PAUSE_DELTA_MIN = "etherPauseStatsxmitPauseDeltaMin";

        /// <summary>
        /// Six etherRxStats statistics, 24 constants.
        /// </summary>
        public const string PROP_ID_ETHER_RX_STATSBROADCAST_PACKETS_DELTA = "etherRxStatsbroadcastPacketsDelta";

        public const string PROP_ID_ETHER_RX_STATSBROADCAST_PACKETS_DELTA_AVG = "etherRxStatsbroadcastPacketsDeltaAvg";

        public const string PROP_ID_ETHER_RX_STATSBROADCAST_PACKETS_DELTA_MAX = "etherRxStatsbroadcastPacketsDeltaMax";

        public const string PROP_ID_ETHER_RX_STATSBROADCAST_PACKETS_DELTA_MIN = "etherRxStatsbroadcastPacketsDeltaMin";

        public const string PROP_ID_ETHER_RX_STATSJUMBO_PACKETS_DELTA = "etherRxStatsjumboPacketsDelta";

        public const string PROP_ID_ETHER_RX_STATSJUMBO_PACKETS_DELTA_AVG = "etherRxStatsjumboPacketsDeltaAvg";

        public const string PROP_ID_ETHER_RX_STATSJUMBO_PACKETS_DELTA_MAX = "etherRxStatsjumboPacketsDeltaMax";

        public const string PROP_ID_ETHER_RX_STATSJUMBO_PACKETS_DELTA_MIN = "etherRxStatsjumboPacketsDeltaMin";

        public const string PROP_ID_ETHER_RX_STATSMULTICAST_PACKETS_DELTA = "etherRxStatsmulticastPacketsDelta";

        public const string PROP_ID_ETHER_RX_STATSMULTICAST_PACKETS_DELTA_AVG = "etherRxStatsmulticastPacketsDeltaAvg";

        public const string PROP_ID_ETHER_RX_STATSMULTICAST_PACKETS_DELTA_MAX = "etherRxStatsmulticastPacketsDeltaMax";

        public const string PROP_ID_ETHER_RX_STATSMULTICAST_PACKETS_DELTA_MIN = "etherRxStatsmulticastPacketsDeltaMin";

        public const string PROP_ID_ETHER_RX_STATSTOTAL_BYTES_DELTA = "etherRxStatstotalBytesDelta";

        public const string PROP_ID_ETHER_RX_STATSTOTAL_BYTES_DELTA_AVG = "etherRxStatstotalBytesDeltaAvg";

        public const string PROP_ID_ETHER_RX_STATSTOTAL_BYTES_DELTA_MAX = "etherRxStatstotalBytesDeltaMax";

        public const string PROP_ID_ETHER_RX_STATSTOTAL_BYTES_DELTA_MIN = "etherRxStatstotalBytesDeltaMin";

        public const string PROP_ID_ETHER_RX_STATSTOTAL_PACKETS_DELTA = "etherRxStatstotalPacketsDelta";

        public const string PROP_ID_ETHER_RX_STATSTOTAL_PACKETS_DELTA_AVG = "etherRxStatstotalPacketsDeltaAvg";

        public const string PROP_ID_ETHER_RX_STATSTOTAL_PACKETS_DELTA_MAX = "etherRxStatstotalPacketsDeltaMax";

        public const string PROP_ID_ETHER_RX_STATSTOTAL_PACKETS_DELTA_MIN = "etherRxStatstotalPacketsDeltaMin";

        public const string PROP_ID_ETHER_RX_STATSUNICAST_PACKETS_DELTA = "etherRxStatsunicastPacketsDelta";

        public const string PROP_ID_ETHER_RX_STATSUNICAST_PACKETS_DELTA_AVG = "etherRxStatsunicastPacketsDeltaAvg";

        public const string PROP_ID_ETHER_RX_STATSUNICAST_PACKETS_DELTA_MAX = "etherRxStatsunicastPacketsDeltaMax";

        public const string PROP_ID_ETHER_RX_STATSUNICAST_PACKETS_DELTA_MIN = "etherRxStatsunicastPacketsDeltaMin";

        /// <summary>
        /// Six etherTxStats statistics, 24 constants, with the same measures in the same order as
        /// etherRxStats, so each entry is 24 constants after its rx counterpart.
        /// </summary>
        public const string PROP_ID_ETHER_TX_STATSBROADCAST_PACKETS_DELTA = "etherTxStatsbroadcastPacketsDelta";

        public const string PROP_ID_ETHER_TX_STATSBROADCAST_PACKETS_DELTA_AVG = "etherTxStatsbroadcastPacketsDeltaAvg";

        public const string PROP_ID_ETHER_TX_STATSBROADCAST_PACKETS_DELTA_MAX = "etherTxStatsbroadcastPacketsDeltaMax";

        public const string PROP_ID_ETHER_TX_STATSBROADCAST_PACKETS_DELTA_MIN = "etherTxStatsbroadcastPacketsDeltaMin";

        public const string PROP_ID_ETHER_TX_STATSJUMBO_PACKETS_DELTA = "etherTxStatsjumboPacketsDelta";

        public const string PROP_ID_ETHER_TX_STATSJUMBO_PACKETS_DELTA_AVG = "etherTxStatsjumboPacketsDeltaAvg";

        public const string PROP_ID_ETHER_TX_STATSJUMBO_PACKETS_DELTA_MAX = "etherTxStatsjumboPacketsDeltaMax";

        public const string PROP_ID_ETHER_TX_STATSJUMBO_PACKETS_DELTA_MIN = "etherTxStatsjumboPacketsDeltaMin";

        public const string PROP_ID_ETHER_TX_STATSMULTICAST_PACKETS_DELTA = "etherTxStatsmulticastPacketsDelta";

        public const string PROP_ID_ETHER_TX_STATSMULTICAST_PACKETS_DELTA_AVG = "etherTxStatsmulticastPacketsDeltaAvg";

        public const string PROP_ID_ETHER_TX_STATSMULTICAST_PACKETS_DELTA_MAX = "etherTxStatsmulticastPacketsDeltaMax";

        public const string PROP_ID_ETHER_TX_STATSMULTICAST_PACKETS_DELTA_MIN = "etherTxStatsmulticastPacketsDeltaMin";

        public const string PROP_ID_ETHER_TX_STATSTOTAL_BYTES_DELTA = "etherTxStatstotalBytesDelta";

        public const string PROP_ID_ETHER_TX_STATSTOTAL_BYTES_DELTA_AVG = "etherTxStatstotalBytesDeltaAvg";

        public const string PROP_ID_ETHER_TX_STATSTOTAL_BYTES_DELTA_MAX = "etherTxStatstotalBytesDeltaMax";

        public const string PROP_ID_ETHER_TX_STATSTOTAL_BYTES_DELTA_MIN = "etherTxStatstotalBytesDeltaMin";

        public const string PROP_ID_ETHER_TX_STATSTOTAL_PACKETS_DELTA = "etherTxStatstotalPacketsDelta";

        public const string PROP_ID_ETHER_TX_STATSTOTAL_PACKETS_DELTA_AVG = "etherTxStatstotalPacketsDeltaAvg";

        public const string PROP_ID_ETHER_TX_STATSTOTAL_PACKETS_DELTA_MAX = "etherTxStatstotalPacketsDeltaMax";

        public const string PROP_ID_ETHER_TX_STATSTOTAL_PACKETS_DELTA_MIN = "etherTxStatstotalPacketsDeltaMin";

        public const string PROP_ID_ETHER_TX_STATSUNICAST_PACKETS_DELTA = "etherTxStatsunicastPacketsDelta";

        public const string PROP_ID_ETHER_TX_STATSUNICAST_PACKETS_DELTA_AVG = "etherTxStatsunicastPacketsDeltaAvg";

        public const string PROP_ID_ETHER_TX_STATSUNICAST_PACKETS_DELTA_MAX = "etherTxStatsunicastPacketsDeltaMax";

        public const string PROP_ID_ETHER_TX_STATSUNICAST_PACKETS_DELTA_MIN = "etherTxStatsunicastPacketsDeltaMin";

        /// <summary>
        /// Ten fcErrStats statistics, 40 constants. The bare rx and tx statistics fall between
        /// others by text order: rx sits between linkFailures and signalLosses, and tx comes last.
        /// The rx-related and tx-related entries are therefore not adjacent.
        /// </summary>
        public const string PROP_ID_FC_ERR_STATSCRC_RX_DELTA = "fcErrStatscrcRxDelta";

        public const string PROP_ID_FC_ERR_STATSCRC_RX_DELTA_AVG = "fcErrStatscrcRxDeltaAvg";

        public const string PROP_ID_FC_ERR_STATSCRC_RX_DELTA_MAX = "fcErrStatscrcRxDeltaMax";

        public const string PROP_ID_FC_ERR_STATSCRC_RX_DELTA_MIN = "fcErrStatscrcRxDeltaMin";

        public const string PROP_ID_FC_ERR_STATSDISCARD_RX_DELTA = "fcErrStatsdiscardRxDelta";

        public const string PROP_ID_FC_ERR_STATSDISCARD_RX_DELTA_AVG = "fcErrStatsdiscardRxDeltaAvg";

        public const string PROP_ID_FC_ERR_STATSDISCARD_RX_DELTA_MAX = "fcErrStatsdiscardRxDeltaMax";

        public const string PROP_ID_FC_ERR_STATSDISCARD_RX_DELTA_MIN = "fcErrStatsdiscardRxDeltaMin";

        public const string PROP_ID_FC_ERR_STATSDISCARD_TX_DELTA = "fcErrStatsdiscardTxDelta";

        public const string PROP_ID_FC_ERR_STATSDISCARD_TX_DELTA_AVG = "fcErrStatsdiscardTxDeltaAvg";

        public const string PROP_ID_FC_ERR_STATSDISCARD_TX_DELTA_MAX = "fcErrStatsdiscardTxDeltaMax";

        public const string PROP_ID_FC_ERR_STATSDISCARD_TX_DELTA_MIN = "fcErrStatsdiscardTxDeltaMin";

        public const string PROP_ID_FC_ERR_STATSLINK_FAILURES_DELTA = "fcErrStatslinkFailuresDelta";

        public const string PROP_ID_FC_ERR_STATSLINK_FAILURES_DELTA_AVG = "fcErrStatslinkFailuresDeltaAvg";

        public const string PROP_ID_FC_ERR_STATSLINK_FAILURES_DELTA_MAX = "fcErrStatslinkFailuresDeltaMax";

        public const string PROP_ID_FC_ERR_STATSLINK_FAILURES_DELTA_MIN = "fcErrStatslinkFailuresDeltaMin";

        /// <summary>
        /// The bare rx statistic appears here, separated from crcRx, discardRx and tooLongRx by the
        /// alphabetical ordering.
        /// </summary>
        public const string PROP_ID_FC_ERR_STATSRX_DELTA = "fcErrStatsrxDelta";

        public const string PROP_ID_FC_ERR_STATSRX_DELTA_AVG = "fcErrStatsrxDeltaAvg";

        public const string PROP_ID_FC_ERR_STATSRX_DELTA_MAX = "fcErrStatsrxDeltaMax";

        public const string PROP_ID_FC_ERR_STATSRX_DELTA_MIN = "fcErrStatsrxDeltaMin";

        public const string PROP_ID_FC_ERR_STATSSIGNAL_LOSSES_DELTA = "fcErrStatssignalLossesDelta";

        public const string PROP_ID_FC_ERR_STATSSIGNAL_LOSSES_DELTA_AVG = "fcErrStatssignalLossesDeltaAvg";

        public const string PROP_ID_FC_ERR_STATSSIGNAL_LOSSES_DELTA_MAX = "fcErrStatssignalLossesDeltaMax";

        public const string PROP_ID_FC_ERR_STATSSIGNAL_LOSSES_DELTA_MIN = "fcErrStatssignalLossesDeltaMin";

        public const string PROP_ID_FC_ERR_STATSSYNC_LOSSES_DELTA = "fcErrStatssyncLossesDelta";

        public const string PROP_ID_FC_ERR_STATSSYNC_LOSSES_DELTA_AVG = "fcErrStatssyncLossesDeltaAvg";

        public const string PROP_ID_FC_ERR_STATSSYNC_LOSSES_DELTA_MAX = "fcErrStatssyncLossesDeltaMax";

        public const string PROP_ID_FC_ERR_STATSSYNC_LOSSES_DELTA_MIN = "fcErrStatssyncLossesDeltaMin";

        public const string PROP_ID_FC_ERR_STATSTOO_LONG_RX_DELTA = "fcErrStatstooLongRxDelta";

        public const string PROP_ID_FC_ERR_STATSTOO_LONG_RX_DELTA_AVG = "fcErrStatstooLongRxDeltaAvg";

        public const string PROP_ID_FC_ERR_STATSTOO_LONG_RX_DELTA_MAX = "fcErrStatstooLongRxDeltaMax";

        public const string PROP_ID_FC_ERR_STATSTOO_LONG_RX_DELTA_MIN = "fcErrStatstooLongRxDeltaMin";

        public const string PROP_ID_FC_ERR_STATSTOO_SHORT_RX_DELTA = "fcErrStatstooShortRxDelta";

        public const string PROP_ID_FC_ERR_STATSTOO_SHORT_RX_DELTA_AVG = "fcErrStatstooShortRxDeltaAvg";

        public const string PROP_ID_FC_ERR_STATSTOO_SHORT_RX_DELTA_MAX = "fcErrStatstooShortRxDeltaMax";

        public const string PROP_ID_FC_ERR_STATSTOO_SHORT_RX_DELTA_MIN = "fcErrStatstooShortRxDeltaMin";

        /// <summary>
        /// The bare tx statistic closes the group because t sorts after every other leading letter
        /// here.
        /// </summary>
        public const string PROP_ID_FC_ERR_STATSTX_DELTA = "fcErrStatstxDelta";

        public const string PROP_ID_FC_ERR_STATSTX_DELTA_AVG = "fcErrStatstxDeltaAvg";

        public const string PROP_ID_FC_ERR_STATSTX_DELTA_MAX = "fcErrStatstxDeltaMax";

        public const string PROP_ID_FC_ERR_STATSTX_DELTA_MIN = "fcErrStatstxDeltaMin";

        /// <summary>
        /// Four fcStats statistics, 16 constants: bytes and packets in each direction, direction
        /// last as in the vnic and fcoe groups.
        /// </summary>
        public const string PROP_ID_FC_STATSBYTES_RX_DELTA = "fcStatsbytesRxDelta";

        public const string PROP_ID_FC_STATSBYTES_RX_DELTA_AVG = "fcStatsbytesRxDeltaAvg";

        public const string PROP_ID_FC_STATSBYTES_RX_DELTA_MAX = "fcStatsbytesRxDeltaMax";

        public const string PROP_ID_FC_STATSBYTES_RX_DELTA_MIN = "fcStatsbytesRxDeltaMin";

        public const string PROP_ID_FC_STATSBYTES_TX_DELTA = "fcStatsbytesTxDelta";

        public const string PROP_ID_FC_STATSBYTES_TX_DELTA_AVG = "fcStatsbytesTxDeltaAvg";

        public const string PROP_ID_FC_STATSBYTES_TX_DELTA_MAX = "fcStatsbytesTxDeltaMax";

        public const string PROP_ID_FC_STATSBYTES_TX_DELTA_MIN = "fcStatsbytesTxDeltaMin";

        public const string PROP_ID_FC_STATSPACKETS_RX_DELTA = "fcStatspacketsRxDelta";

        public const string PROP_ID_FC_STATSPACKETS_RX_DELTA_AVG = "fcStatspacketsRxDeltaAvg";

        public const string PROP_ID_FC_STATSPACKETS_RX_DELTA_MAX = "fcStatspacketsRxDeltaMax";

        public const string PROP_ID_FC_STATSPACKETS_RX_DELTA_MIN = "fcStatspacketsRxDeltaMin";

        public const string PROP_ID_FC_STATSPACKETS_TX_DELTA = "fcStatspacketsTxDelta";

        public const string PROP_ID_FC_STATSPACKETS_TX_DELTA_AVG = "fcStatspacketsTxDeltaAvg";

        public const string PROP_ID_FC_STATSPACKETS_TX_DELTA_MAX = "fcStatspacketsTxDeltaMax";

        public const string PROP_ID_FC_STATSPACKETS_TX_DELTA_MIN = "fcStatspacketsTxDeltaMin";

        /// <summary>
        /// The values lose Delta again from here to the end of the catalogue. memoryArrayEnvStats
        /// has a single statistic, inputCurrent.
        /// </summary>
        public const string PROP_ID_MEMORY_ARRAY_ENV_STATSINPUT_CURRENT = "memoryArrayEnvStatsinputCurrent";

        public const string PROP_ID_MEMORY_ARRAY_ENV_STATSINPUT_CURRENT_AVG = "memoryArrayEnvStatsinputCurrentAvg";

        public const string PROP_ID_MEMORY_ARRAY_ENV_STATSINPUT_CURRENT_MAX = "memoryArrayEnvStatsinputCurrentMax";

        public const string PROP_ID_MEMORY_ARRAY_ENV_STATSINPUT_CURRENT_MIN = "memoryArrayEnvStatsinputCurrentMin";

        /// <summary>
        /// A single memoryBufferUnitEnvStats statistic, temperature.
        /// </summary>
        public const string PROP_ID_MEMORY_BUFFER_UNIT_ENV_STATSTEMPERATURE = "memoryBufferUnitEnvStatstemperature";

        public const string PROP_ID_MEMORY_BUFFER_UNIT_ENV_STATSTEMPERATURE_AVG = "memoryBufferUnitEnvStatstemperatureAvg";

        public const string PROP_ID_MEMORY_BUFFER_UNIT_ENV_STATSTEMPERATURE_MAX = "memoryBufferUnitEnvStatstemperatureMax";

        public const string PROP_ID_MEMORY_BUFFER_UNIT_ENV_STATSTEMPERATURE_MIN = "memoryBufferUnitEnvStatstemperatureMin";

        /// <summary>
        /// Four memoryErrorStats constants with no Avg, Max or Min forms, shaped like the
        /// computePCIeFatal entries.
        /// </summary>
        public const string PROP_ID_MEMORY_ERROR_STATSADDRESS_PARITY_ERRORS = "memoryErrorStatsaddressParityErrors";

        public const string PROP_ID_MEMORY_ERROR_STATSECC_MULTIBIT_ERRORS = "memoryErrorStatseccMultibitErrors";

        public const string PROP_ID_MEMORY_ERROR_STATSECC_SINGLEBIT_ERRORS = "memoryErrorStatseccSinglebitErrors";

        public const string PROP_ID_MEMORY_ERROR_STATSMISMATCH_ERRORS = "memoryErrorStatsmismatchErrors";

        /// <summary>
        /// Three memoryRuntime statistics, 12 constants. The group text has no "Stats", so the
        /// names read MEMORY_RUNTIMEAVAILABLE and similar.
        /// </summary>
        public const string PROP_ID_MEMORY_RUNTIMEAVAILABLE = "memoryRuntimeavailable";

        public const string PROP_ID_MEMORY_RUNTIMEAVAILABLE_AVG = "memoryRuntimeavailableAvg";

        public const string PROP_ID_MEMORY_RUNTIMEAVAILABLE_MAX = "memoryRuntimeavailableMax";

        public const string PROP_ID_MEMORY_RUNTIMEAVAILABLE_MIN = "memoryRuntimeavailableMin";

        public const string PROP_ID_MEMORY_RUNTIMECACHED = "memoryRuntimecached";

        public const string PROP_ID_MEMORY_RUNTIMECACHED_AVG = "memoryRuntimecachedAvg";

        public const string PROP_ID_MEMORY_RUNTIMECACHED_MAX = "memoryRuntimecachedMax";

        public const string PROP_ID_MEMORY_RUNTIMECACHED_MIN = "memoryRuntimecachedMin";

        public const string PROP_ID_MEMORY_RUNTIMETOTAL = "memoryRuntimetotal";

        public const string PROP_ID_MEMORY_RUNTIMETOTAL_AVG = "memoryRuntimetotalAvg";

        public const string PROP_ID_MEMORY_RUNTIMETOTAL_MAX = "memoryRuntimetotalMax";

        public const string PROP_ID_MEMORY_RUNTIMETOTAL_MIN = "memoryRuntimetotalMin";

        /// <summary>
        /// A single memoryUnitEnvStats statistic, temperature.
        /// </summary>
        public const string PROP_ID_MEMORY_UNIT_ENV_STATSTEMPERATURE = "memoryUnitEnvStatstemperature";

        public const string PROP_ID_MEMORY_UNIT_ENV_STATSTEMPERATURE_AVG = "memoryUnitEnvStatstemperatureAvg";

        public const string PROP_ID_MEMORY_UNIT_ENV_STATSTEMPERATURE_MAX = "memoryUnitEnvStatstemperatureMax";

        public const string PROP_ID_MEMORY_UNIT_ENV_STATSTEMPERATURE_MIN = "memoryUnitEnvStatstemperatureMin";

        /// <summary>
        /// A single powerGroupStats statistic, power.
        /// </summary>
        public const string PROP_ID_POWER_GROUP_STATSPOWER = "powerGroupStatspower";

        public const string PROP_ID_POWER_GROUP_STATSPOWER_AVG = "powerGroupStatspowerAvg";

        public const string PROP_ID_POWER_GROUP_STATSPOWER_MAX = "powerGroupStatspowerMax";

        public const string PROP_ID_POWER_GROUP_STATSPOWER_MIN = "powerGroupStatspowerMin";

        /// <summary>
        /// Two processorEnvStats statistics, 8 constants: inputCurrent and temperature.
        /// </summary>
        public const string PROP_ID_PROCESSOR_ENV_STATSINPUT_CURRENT = "processorEnvStatsinputCurrent";

        public const string PROP_ID_PROCESSOR_ENV_STATSINPUT_CURRENT_AVG = "processorEnvStatsinputCurrentAvg";

        public const string PROP_ID_PROCESSOR_ENV_STATSINPUT_CURRENT_MAX = "processorEnvStatsinputCurrentMax";

        public const string PROP_ID_PROCESSOR_ENV_STATSINPUT_CURRENT_MIN = "processorEnvStatsinputCurrentMin";

        public const string PROP_ID_PROCESSOR_ENV_STATSTEMPERATURE = "processorEnvStatstemperature";

        public const string PROP_ID_PROCESSOR_ENV_STATSTEMPERATURE_AVG = "processorEnvStatstemperatureAvg";

        public const string PROP_ID_PROCESSOR_ENV_STATSTEMPERATURE_MAX = "processorEnvStatstemperatureMax";

        public const string PROP_ID_PROCESSOR_ENV_STATSTEMPERATURE_MIN = "processorEnvStatstemperatureMin";

        /// <summary>
        /// Five processorErrorStats constants with no Avg, Max or Min forms. The two mirroring
        /// entries come first, with Inter before Intra because e sorts before r.
        /// </summary>
        public const string PROP_ID_PROCESSOR_ERROR_STATSMIRRORING_INTER_SOCK_ERRORS = "processorErrorStatsmirroringInterSockErrors";

        public const string PROP_ID_PROCESSOR_ERROR_STATSMIRRORING_INTRA_SOCK_ERRORS = "processorErrorStatsmirroringIntraSockErrors";

        public const string PROP_ID_PROCESSOR_ERROR_STATSSMI_LINK_CORR_ERRORS = "processorErrorStatssmiLinkCorrErrors";

        public const string PROP_ID_PROCESSOR_ERROR_STATSSMI_LINK_UNCORR_ERRORS = "processorErrorStatssmiLinkUncorrErrors";

        public const string PROP_ID_PROCESSOR_ERROR_STATSSPARING_ERRORS = "processorErrorStatssparingErrors";

        /// <summary>
        /// A single processorRuntime statistic, load. As with memoryRuntime, there is no "Stats" in
        /// the value.
        /// </summary>
        public const string PROP_ID_PROCESSOR_RUNTIMELOAD = "processorRuntimeload";

        public const string PROP_ID_PROCESSOR_RUNTIMELOAD_AVG = "processorRuntimeloadAvg";

        public const string PROP_ID_PROCESSOR_RUNTIMELOAD_MAX = "processorRuntimeloadMax";

        public const string PROP_ID_PROCESSOR_RUNTIMELOAD_MIN = "processorRuntimeloadMin";

        /// <summary>
        /// Two storageDiskEnvStats statistics, 8 constants: temperature and wearPercentage.
        /// </summary>
        public const string PROP_ID_STORAGE_DISK_ENV_STATSTEMPERATURE = "storageDiskEnvStatstemperature";

        public const string PROP_ID_STORAGE_DISK_ENV_STATSTEMPERATURE_AVG = "storageDiskEnvStatstemperatureAvg";

        public const string PROP_ID_STORAGE_DISK_ENV_STATSTEMPERATURE_MAX = "storageDiskEnvStatstemperatureMax";

        public const string PROP_ID_STORAGE_DISK_ENV_STATSTEMPERATURE_MIN = "storageDiskEnvStatstemperatureMin";

        public const string PROP_ID_STORAGE_DISK_ENV_STATSWEAR_PERCENTAGE = "storageDiskEnvStatswearPercentage";

        public const string PROP_ID_STORAGE_DISK_ENV_STATSWEAR_PERCENTAGE_AVG = "storageDiskEnvStatswearPercentageAvg";

        public const string PROP_ID_STORAGE_DISK_ENV_STATSWEAR_PERCENTAGE_MAX = "storageDiskEnvStatswearPercentageMax";

        public const string PROP_ID_STORAGE_DISK_ENV_STATSWEAR_PERCENTAGE_MIN = "storageDiskEnvStatswearPercentageMin";

        /// <summary>
        /// Four storageHddMotherBoardTempStats statistics, 16 constants, covering left and right
        /// inlet and outlet. "MotherBoard" has two capitals after lower-case letters, giving
        /// MOTHER_BOARD in the names.
        /// </summary>
        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_INLET_TEMP = "storageHddMotherBoardTempStatsleftInletTemp";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_INLET_TEMP_AVG = "storageHddMotherBoardTempStatsleftInletTempAvg";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_INLET_TEMP_MAX = "storageHddMotherBoardTempStatsleftInletTempMax";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_INLET_TEMP_MIN = "storageHddMotherBoardTempStatsleftInletTempMin";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_OUTLET_TEMP = "storageHddMotherBoardTempStatsleftOutletTemp";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_OUTLET_TEMP_AVG = "storageHddMotherBoardTempStatsleftOutletTempAvg";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_OUTLET_TEMP_MAX = "storageHddMotherBoardTempStatsleftOutletTempMax";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSLEFT_OUTLET_TEMP_MIN = "storageHddMotherBoardTempStatsleftOutletTempMin";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_INLET_TEMP = "storageHddMotherBoardTempStatsrightInletTemp";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_INLET_TEMP_AVG = "storageHddMotherBoardTempStatsrightInletTempAvg";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_INLET_TEMP_MAX = "storageHddMotherBoardTempStatsrightInletTempMax";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_INLET_TEMP_MIN = "storageHddMotherBoardTempStatsrightInletTempMin";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_OUTLET_TEMP = "storageHddMotherBoardTempStatsrightOutletTemp";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_OUTLET_TEMP_AVG = "storageHddMotherBoardTempStatsrightOutletTempAvg";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_OUTLET_TEMP_MAX = "storageHddMotherBoardTempStatsrightOutletTempMax";

        public const string PROP_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATSRIGHT_OUTLET_TEMP_MIN = "storageHddMotherBoardTempStatsrightOutletTempMin";

        /// <summary>
        /// Two storageNvmeStats statistics, 8 constants: driveLifeUsedPercentage and temperature.
        /// </summary>
        public const string PROP_ID_STORAGE_NVME_STATSDRIVE_LIFE_USED_PERCENTAGE = "storageNvmeStatsdriveLifeUsedPercentage";

        public const string PROP_ID_STORAGE_NVME_STATSDRIVE_LIFE_USED_PERCENTAGE_AVG = "storageNvmeStatsdriveLifeUsedPercentageAvg";

        public const string PROP_ID_STORAGE_NVME_STATSDRIVE_LIFE_USED_PERCENTAGE_MAX = "storageNvmeStatsdriveLifeUsedPercentageMax";

        public const string PROP_ID_STORAGE_NVME_STATSDRIVE_LIFE_USED_PERCENTAGE_MIN = "storageNvmeStatsdriveLifeUsedPercentageMin";

        public const string PROP_ID_STORAGE_NVME_STATSTEMPERATURE = "storageNvmeStatstemperature";

        public const string PROP_ID_STORAGE_NVME_STATSTEMPERATURE_AVG = "storageNvmeStatstemperatureAvg";

        public const string PROP_ID_STORAGE_NVME_STATSTEMPERATURE_MAX = "storageNvmeStatstemperatureMax";

        public const string PROP_ID_STORAGE_NVME_STATSTEMPERATURE_MIN = "storageNvmeStatstemperatureMin";

        /// <summary>
        /// Three swCardEnvStats statistics, 12 constants. "StatsSlotOutlet1" has a capital S, so
        /// the names read STATS_SLOT_OUTLET1 with an underscore after STATS.
        /// </summary>
        public const string PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET1 = "swCardEnvStatsSlotOutlet1";

        public const string PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET1_AVG = "swCardEnvStatsSlotOutlet1Avg";

        public const string PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET1_MAX = "swCardEnvStatsSlotOutlet1Max";

        public const string PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET1_MIN = "swCardEnvStatsSlotOutlet1Min";

        public const string PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET2 = "swCardEnvStatsSlotOutlet2";

        public const string PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET2_AVG = "swCardEnvStatsSlotOutlet2Avg";

        public const string PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET2_MAX = "swCardEnvStatsSlotOutlet2Max";

        public const string PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET2_MIN = "swCardEnvStatsSlotOutlet2Min";

        public const string PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET3 = "swCardEnvStatsSlotOutlet3";

        public const string PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET3_AVG = "swCardEnvStatsSlotOutlet3Avg";

        public const string PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET3_MAX = "swCardEnvStatsSlotOutlet3Max";

        public const string PROP_ID_SW_CARD_ENV_STATS_SLOT_OUTLET3_MIN = "swCardEnvStatsSlotOutlet3Min";

        /// <summary>
        /// Eleven swEnvStats statistics, 44 constants, in text order.
        /// </summary>
        public const string PROP_ID_SW_ENV_STATSDONNER = "swEnvStatsdonner";

        public const string PROP_ID_SW_ENV_STATSDONNER_AVG = "swEnvStatsdonnerAvg";

        public const string PROP_ID_SW_ENV_STATSDONNER_MAX = "swEnvStatsdonnerMax";

        public const string PROP_ID_SW_ENV_STATSDONNER_MIN = "swEnvStatsdonnerMin";

        /// <summary>
        /// The four fanCtrlrInlet entries follow one another, ordered by their trailing digit 1 to
        /// 4.
        /// </summary>
        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET1 = "swEnvStatsfanCtrlrInlet1";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET1_AVG = "swEnvStatsfanCtrlrInlet1Avg";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET1_MAX = "swEnvStatsfanCtrlrInlet1Max";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET1_MIN = "swEnvStatsfanCtrlrInlet1Min";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET2 = "swEnvStatsfanCtrlrInlet2";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET2_AVG = "swEnvStatsfanCtrlrInlet2Avg";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET2_MAX = "swEnvStatsfanCtrlrInlet2Max";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET2_MIN = "swEnvStatsfanCtrlrInlet2Min";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET3 = "swEnvStatsfanCtrlrInlet3";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET3_AVG = "swEnvStatsfanCtrlrInlet3Avg";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET3_MAX = "swEnvStatsfanCtrlrInlet3Max";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET3_MIN = "swEnvStatsfanCtrlrInlet3Min";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET4 = "swEnvStatsfanCtrlrInlet4";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET4_AVG = "swEnvStatsfanCtrlrInlet4Avg";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET4_MAX = "swEnvStatsfanCtrlrInlet4Max";

        public const string PROP_ID_SW_ENV_STATSFAN_CTRLR_INLET4_MIN = "swEnvStatsfanCtrlrInlet4Min";

        public const string PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET1 = "swEnvStatsmainBoardOutlet1";

        public const string PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET1_AVG = "swEnvStatsmainBoardOutlet1Avg";

        public const string PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET1_MAX = "swEnvStatsmainBoardOutlet1Max";

        public const string PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET1_MIN = "swEnvStatsmainBoardOutlet1Min";

        public const string PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET2 = "swEnvStatsmainBoardOutlet2";

        public const string PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET2_AVG = "swEnvStatsmainBoardOutlet2Avg";

        public const string PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET2_MAX = "swEnvStatsmainBoardOutlet2Max";

        public const string PROP_ID_SW_ENV_STATSMAIN_BOARD_OUTLET2_MIN = "swEnvStatsmainBoardOutlet2Min";

        public const string PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET1 = "swEnvStatspsuCtrlrInlet1";

        public const string PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET1_AVG = "swEnvStatspsuCtrlrInlet1Avg";

        public const string PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET1_MAX = "swEnvStatspsuCtrlrInlet1Max";

        public const string PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET1_MIN = "swEnvStatspsuCtrlrInlet1Min";

        public const string PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET2 = "swEnvStatspsuCtrlrInlet2";

        public const string PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET2_AVG = "swEnvStatspsuCtrlrInlet2Avg";

        public const string PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET2_MAX = "swEnvStatspsuCtrlrInlet2Max";

        public const string PROP_ID_SW_ENV_STATSPSU_CTRLR_INLET2_MIN = "swEnvStatspsuCtrlrInlet2Min";

        /// <summary>
        /// In "td2" the digit joins the letters with no underscore, giving STATSTD2.
        /// </summary>
        public const string PROP_ID_SW_ENV_STATSTD2 = "swEnvStatstd2";

        public const string PROP_ID_SW_ENV_STATSTD2_AVG = "swEnvStatstd2Avg";

        public const string PROP_ID_SW_ENV_STATSTD2_MAX = "swEnvStatstd2Max";

        public const string PROP_ID_SW_ENV_STATSTD2_MIN = "swEnvStatstd2Min";

        public const string PROP_ID_SW_ENV_STATSTIBURON = "swEnvStatstiburon";

        public const string PROP_ID_SW_ENV_STATSTIBURON_AVG = "swEnvStatstiburonAvg";

        public const string PROP_ID_SW_ENV_STATSTIBURON_MAX = "swEnvStatstiburonMax";

        public const string PROP_ID_SW_ENV_STATSTIBURON_MIN = "swEnvStatstiburonMin";

        /// <summary>
        /// Six swSystemStats statistics, 24 constants. The capitalised CorrectableParityError sorts
        /// first, and the five lower-case measures match equipmentFexSystemStats.
        /// </summary>
        public const string PROP_ID_SW_SYSTEM_STATS_CORRECTABLE_PARITY_ERROR = "swSystemStatsCorrectableParityError";

        public const string PROP_ID_SW_SYSTEM_STATS_CORRECTABLE_PARITY_ERROR_AVG = "swSystemStatsCorrectableParityErrorAvg";

        public const string PROP_ID_SW_SYSTEM_STATS_CORRECTABLE_PARITY_ERROR_MAX = "swSystemStatsCorrectableParityErrorMax";

        public const string PROP_ID_SW_SYSTEM_STATS_CORRECTABLE_PARITY_ERROR_MIN = "swSystemStatsCorrectableParityErrorMin";

        public const string PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_FREE = "swSystemStatskernelMemFree";

        public const string PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_FREE_AVG = "swSystemStatskernelMemFreeAvg";

        public const string PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_FREE_MAX = "swSystemStatskernelMemFreeMax";

        public const string PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_FREE_MIN = "swSystemStatskernelMemFreeMin";

        public const string PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_TOTAL = "swSystemStatskernelMemTotal";

        public const string PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_TOTAL_AVG = "swSystemStatskernelMemTotalAvg";

        public const string PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_TOTAL_MAX = "swSystemStatskernelMemTotalMax";

        public const string PROP_ID_SW_SYSTEM_STATSKERNEL_MEM_TOTAL_MIN = "swSystemStatskernelMemTotalMin";

        public const string PROP_ID_SW_SYSTEM_STATSLOAD = "swSystemStatsload";

        public const string PROP_ID_SW_SYSTEM_STATSLOAD_AVG = "swSystemStatsloadAvg";

        public const string PROP_ID_SW_SYSTEM_STATSLOAD_MAX = "swSystemStatsloadMax";

        public const string PROP_ID_SW_SYSTEM_STATSLOAD_MIN = "swSystemStatsloadMin";

        public const string PROP_ID_SW_SYSTEM_STATSMEM_AVAILABLE = "swSystemStatsmemAvailable";

        public const string PROP_ID_SW_SYSTEM_STATSMEM_AVAILABLE_AVG = "swSystemStatsmemAvailableAvg";

        public const string PROP_ID_SW_SYSTEM_STATSMEM_AVAILABLE_MAX = "swSystemStatsmemAvailableMax";

        public const string PROP_ID_SW_SYSTEM_STATSMEM_AVAILABLE_MIN = "swSystemStatsmemAvailableMin";

        public const string PROP_ID_SW_SYSTEM_STATSMEM_CACHED = "swSystemStatsmemCached";

        public const string PROP_ID_SW_SYSTEM_STATSMEM_CACHED_AVG = "swSystemStatsmemCachedAvg";

        public const string PROP_ID_SW_SYSTEM_STATSMEM_CACHED_MAX = "swSystemStatsmemCachedMax";

        public const string PROP_ID_SW_SYSTEM_STATSMEM_CACHED_MIN = "swSystemStatsmemCachedMin";

        /// <summary>
        /// The value "unspecified" sorts after every "sw" value because u follows s, so the ordinal
        /// order holds across the whole PROP_ID_ block through its last entry.
        /// </summary>
        public const string PROP_ID_UNSPECIFIED = "unspecified";

        /// <summary>
        /// The three PROP_TYPE_ strings line up by name with the propType field. float sorts before
        /// uint32, which sorts before uint64, matching their order here.
        /// </summary>
        public const string PROP_TYPE_FLOAT = "float";

        public const string PROP_TYPE_UINT32 = "uint32";

        public const string PROP_TYPE_UINT64 = "uint64";

        /// <summary>
        /// Each FLD_MASK0_ constant is one bit of a uint mask, with one bit per field. The bits are
        /// assigned in alphabetical order of field name from bit 4 (16) upward. Bits combine with
        /// |: marking autoRecovery and name together gives 16 | 512 = 528, and testing (mask &amp;
        /// FLD_MASK0_NAME) != 0 picks the name bit back out.
        /// </summary>
        private const uint FLD_MASK0_AUTORECOVERY = 16u;

        /// <summary>
        /// Bit 5. It comes right after autoRecovery's bit because "autoRecoveryTime" extends
        /// "autoRecovery", and a string that extends another sorts after it.
        /// </summary>
        private const uint FLD_MASK0_AUTORECOVERYTIME = 32u;

        /// <summary>
        /// Bit 6, for the childAction field.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 64u;

        /// <summary>
        /// Bit 7, for the descr field.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 128u;

        /// <summary>
        /// Bit 8, for the errorDisableFiPort field.
        /// </summary>
        private const uint FLD_MASK0_ERRORDISABLEFIPORT = 256u;

        /// <summary>
        /// Bit 9, for the name field.
        /// </summary>
        private const uint FLD_MASK0_NAME = 512u;

        /// <summary>
        /// Bit 10, for the normalValue field.
        /// </summary>
        private const uint FLD_MASK0_NORMALVALUE = 1024u;

        /// <summary>
        /// Bit 11, for the policyOwner field.
        /// </summary>
        private const uint FLD_MASK0_POLICYOWNER = 2048u;

        /// <summary>
        /// Bit 12, for the propId field, the highest named bit.
        /// </summary>
        private const uint FLD_MASK0_PROPID = 4096u;

        /// <summary>
        /// 8191 is 2^13 − 1, with bits 0 to 12 all set. The nine named bits above sum to 8176. The
        /// remaining 15 come from the low bits 1, 2, 4 and 8, which no FLD_MASK0_ constant here
        /// names. Clearing one field from the full mask works as 8191 &amp; ~512 = 7679.
        /// </summary>
        private const uint FLD_MASK0 = 8191u;

        /// <summary>
        /// The property metadata fields are static readonly. One instance of each is shared by
        /// every object of this type. They can be assigned only in a static field initializer or a
        /// static constructor, and the reference cannot be reassigned after that.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AutoRecoveryMeta;

        /// <summary>
        /// This metadata entry pairs by name with the ushort autoRecoveryTime field.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AutoRecoveryTimeMeta;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescrMeta;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ErrorDisableFiPortMeta;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NormalValueMeta;

        /// <summary>
        /// This metadata entry pairs by name with the uint policyLevel field.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PolicyLevelMeta;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PolicyOwnerMeta;

        /// <summary>
        /// This metadata entry pairs by name with the propId field, whose values line up with the
        /// PROP_ID_ constants.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PropIdMeta;

        /// <summary>
        /// This metadata entry pairs by name with the propType field, whose values line up with the
        /// PROP_TYPE_ constants.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PropTypeMeta;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Meta is a single UcsMoMeta for the type as a whole, separate from the per-property
        /// UcsPropertyMeta entries above.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

        /// <summary>
        /// Holds one of the AUTO_RECOVERY_ strings by name. Its mask bit is 16. As a reference-type
        /// instance field it starts as null, not as AUTO_RECOVERY_DISABLED, until assigned.
        /// </summary>
        private string autoRecovery;

        /// <summary>
        /// A ushort holds 0 to 65535 and starts at 0. C# promotes ushort arithmetic to int, so
        /// storing a result needs a cast, and an unchecked cast wraps: (ushort)(65535 + 1) is 0.
        /// Its mask bit is 32.
        /// </summary>
        private ushort autoRecoveryTime;

        /// <summary>
        /// A string field tracked by mask bit 64. It starts as null until assigned.
        /// </summary>
        private string childAction;

        /// <summary>
        /// A string field tracked by mask bit 128. It starts as null until assigned.
        /// </summary>
        private string descr;

        /// <summary>
        /// Holds one of the four ERROR_DISABLE_FI_PORT_ spellings. Its mask bit is 256. It starts
        /// as null until assigned.
        /// </summary>
        private string errorDisableFiPort;

        /// <summary>
        /// INT_ID_NONE is the one named value for this string. It starts as null until assigned.
        /// </summary>
        private string intId;

        /// <summary>
        /// A string field tracked by mask bit 512. It starts as null until assigned.
        /// </summary>
        private string name;

        /// <summary>
        /// A uint holds 0 to 4,294,967,295 and starts at 0. Its mask bit is 1024.
        /// </summary>
        private uint normalValue;

        /// <summary>
        /// A uint field that starts at 0. NormalValueMeta and PolicyLevelMeta sit beside the two
        /// uint fields by name.
        /// </summary>
        private uint policyLevel;

        /// <summary>
        /// Holds one of the three POLICY_OWNER_ strings. Its mask bit is 2048. It starts as null
        /// until assigned.
        /// </summary>
        private string policyOwner;

        /// <summary>
        /// Holds a statistic identifier matching one of the PROP_ID_ strings. Its mask bit is 4096.
        /// Comparisons against those constants are case-sensitive, so "CRC" and "Crc" spellings are
        /// distinct.
        /// </summary>
        private string propId;

        /// <summary>
        /// Holds one of the PROP_TYPE_ strings by name. It starts as null until assigned.
        /// </summary>
        private string propType;

        /// <summary>
        /// A string field paired by name with SaclMeta. It starts as null until assigned.
        /// </summary>
        private string sacl;

        /// <summary>
        /// A single static array shared by every instance. Because it is neither readonly nor
        /// const, both the array reference and its elements can be changed at run time, and any
        /// such change is seen through every instance. It is null until assigned.
        /// </summary>
        public static string[] AccessPrivilege;
    }
}
