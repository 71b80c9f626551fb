/*
 * Holds one read-only record of interface event counters that is filled only from XML attributes
 * and can be written back to XML. The static constructor describes every attribute in a property
 * meta, giving its name, type, access and accepted words, pattern or range, and gathers them into
 * a class-level Meta that names the object by its Id. LoadFromXml copies known attributes into
 * private fields, parses only id as a number, and sends unknown or unparseable attributes to
 * xtraProperty. It then loads nested elements recursively as children. WriteXml reverses this, and
 * the getters expose the fields with no setters, so parsing is the only way values change.
 */
namespace Calranex.Fenvezo
{
    using System.ComponentModel;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Every counter here is kept as text because its meta allows either the word NA or a number up
    /// to the full ulong range, so no numeric field could hold both. The class does no arithmetic:
    /// Delta, Avg, Max and Min values are stored exactly as they arrive.
    /// </summary>
    public class AdaptorFcIfEventStatsHist : FenvezoManagedObject
    {
        /// <summary>
        /// Each *_NA constant is the same "NA" word listed as the only allowed word in the matching
        /// counter meta below. Test a counter against its constant before parsing it as a number,
        /// because parsing "NA" fails.
        /// </summary>
        public const string INVALID_CRCCOUNT_NA = "NA";
        public const string INVALID_CRCCOUNT_DELTA_NA = "NA";
        public const string INVALID_CRCCOUNT_DELTA_AVG_NA = "NA";
        public const string INVALID_CRCCOUNT_DELTA_MAX_NA = "NA";
        public const string INVALID_CRCCOUNT_DELTA_MIN_NA = "NA";
        public const string LINK_FAILURE_COUNT_NA = "NA";
        public const string LINK_FAILURE_COUNT_DELTA_NA = "NA";
        public const string LINK_FAILURE_COUNT_DELTA_AVG_NA = "NA";
        public const string LINK_FAILURE_COUNT_DELTA_MAX_NA = "NA";
        public const string LINK_FAILURE_COUNT_DELTA_MIN_NA = "NA";
        public const string LIP_COUNT_NA = "NA";
        public const string LIP_COUNT_DELTA_NA = "NA";
        public const string LIP_COUNT_DELTA_AVG_NA = "NA";
        public const string LIP_COUNT_DELTA_MAX_NA = "NA";
        public const string LIP_COUNT_DELTA_MIN_NA = "NA";
        public const string LOSS_OF_SIGNAL_COUNT_NA = "NA";
        public const string LOSS_OF_SIGNAL_COUNT_DELTA_NA = "NA";
        public const string LOSS_OF_SIGNAL_COUNT_DELTA_AVG_NA = "NA";
        public const string LOSS_OF_SIGNAL_COUNT_DELTA_MAX_NA = "NA";
        public const string LOSS_OF_SIGNAL_COUNT_DELTA_MIN_NA = "NA";
        public const string LOSS_OF_SYNC_COUNT_NA = "NA";
        public const string LOSS_OF_SYNC_COUNT_DELTA_NA = "NA";
        public const string LOSS_OF_SYNC_COUNT_DELTA_AVG_NA = "NA";
        public const string LOSS_OF_SYNC_COUNT_DELTA_MAX_NA = "NA";
        public const string LOSS_OF_SYNC_COUNT_DELTA_MIN_NA = "NA";
        /// <summary>
        /// These four words are exactly the allowed-word list passed to MostRecentMeta, in the same
        /// order. Changing one here without changing that array, or the reverse, makes the
        /// constants and the meta disagree.
        /// </summary>
        public const string MOST_RECENT_FALSE = "false";
        public const string MOST_RECENT_NO = "no";
        public const string MOST_RECENT_TRUE = "true";
        public const string MOST_RECENT_YES = "yes";
        /// <summary>
        /// The NOS counter constants follow the same pattern as the other counters. They sit here
        /// because the constants are ordered alphabetically by their meta names, not grouped by
        /// meaning.
        /// </summary>
        public const string N_OSCOUNT_NA = "NA";
        public const string N_OSCOUNT_DELTA_NA = "NA";
        public const string N_OSCOUNT_DELTA_AVG_NA = "NA";
        public const string N_OSCOUNT_DELTA_MAX_NA = "NA";
        public const string N_OSCOUNT_DELTA_MIN_NA = "NA";
        /// <summary>
        /// The SecondsSinceLastReset values are treated like every other counter. They are strings
        /// that hold NA or a number within the ulong range, and no time arithmetic happens in this
        /// class.
        /// </summary>
        public const string SECONDS_SINCE_LAST_RESET_NA = "NA";
        public const string SECONDS_SINCE_LAST_RESET_DELTA_NA = "NA";
        public const string SECONDS_SINCE_LAST_RESET_DELTA_AVG_NA = "NA";
        public const string SECONDS_SINCE_LAST_RESET_DELTA_MAX_NA = "NA";
        public const string SECONDS_SINCE_LAST_RESET_DELTA_MIN_NA = "NA";
        public const string SEQ_PROTOCOL_ERR_COUNT_NA = "NA";
        public const string SEQ_PROTOCOL_ERR_COUNT_DELTA_NA = "NA";
        public const string SEQ_PROTOCOL_ERR_COUNT_DELTA_AVG_NA = "NA";
        public const string SEQ_PROTOCOL_ERR_COUNT_DELTA_MAX_NA = "NA";
        public const string SEQ_PROTOCOL_ERR_COUNT_DELTA_MIN_NA = "NA";
        /// <summary>
        /// These are the same four words as the MostRecent constants and match SuspectMeta's
        /// allowed-word list. Callers that compare Suspect against a single constant will not match
        /// values spelled with the other allowed words.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        /// <summary>
        /// childAction is read from and written to XML like the other attributes, but it is the one
        /// attribute with no property meta in the Meta list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// id is the only numeric field. It stays 0 when the id attribute is missing or cannot be
        /// parsed by XmlConvert.ToUInt64 in LoadFromXml.
        /// </summary>
        private ulong id;
        /// <summary>
        /// The counter fields stay null until LoadFromXml sees the matching attribute. A getter for
        /// an attribute absent from the XML therefore returns null, not "NA".
        /// </summary>
        private string invalidCRCCount;
        private string invalidCRCCountDelta;
        private string invalidCRCCountDeltaAvg;
        private string invalidCRCCountDeltaMax;
        private string invalidCRCCountDeltaMin;
        private string linkFailureCount;
        private string linkFailureCountDelta;
        private string linkFailureCountDeltaAvg;
        private string linkFailureCountDeltaMax;
        private string linkFailureCountDeltaMin;
        private string lipCount;
        private string lipCountDelta;
        private string lipCountDeltaAvg;
        private string lipCountDeltaMax;
        private string lipCountDeltaMin;
        private string lossOfSignalCount;
        private string lossOfSignalCountDelta;
        private string lossOfSignalCountDeltaAvg;
        private string lossOfSignalCountDeltaMax;
        private string lossOfSignalCountDeltaMin;
        private string lossOfSyncCount;
        private string lossOfSyncCountDelta;
        private string lossOfSyncCountDeltaAvg;
        private string lossOfSyncCountDeltaMax;
        private string lossOfSyncCountDeltaMin;
        /// <summary>
        /// mostRecent holds the raw attribute text. Nothing here checks it against the four words
        /// listed in MostRecentMeta.
        /// </summary>
        private string mostRecent;
        private string nOSCount;
        private string nOSCountDelta;
        private string nOSCountDeltaAvg;
        private string nOSCountDeltaMax;
        private string nOSCountDeltaMin;
        /// <summary>
        /// sacl is copied as given. The comma-separated pattern in SaclMeta is not applied anywhere
        /// in this class.
        /// </summary>
        private string sacl;
        private string secondsSinceLastReset;
        private string secondsSinceLastResetDelta;
        private string secondsSinceLastResetDeltaAvg;
        private string secondsSinceLastResetDeltaMax;
        private string secondsSinceLastResetDeltaMin;
        private string seqProtocolErrCount;
        private string seqProtocolErrCountDelta;
        private string seqProtocolErrCountDeltaAvg;
        private string seqProtocolErrCountDeltaMax;
        private string seqProtocolErrCountDeltaMin;
        /// <summary>
        /// suspect holds the raw attribute text, one of the four words in SuspectMeta when the
        /// source keeps to that list.
        /// </summary>
        private string suspect;
        /// <summary>
        /// thresholded has no allowed words and no pattern in its meta, so any text read from XML
        /// is stored and returned unchanged.
        /// </summary>
        private string thresholded;
        /// <summary>
        /// timeCollected is kept as text in the shape that TimeCollectedMeta's pattern describes.
        /// It is never turned into a date or time value here.
        /// </summary>
        private string timeCollected;
        /// <summary>
        /// FLD_MASK0 has the value 15, the same number that MarkDirty stores into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// AccessPrivilege is static but not readonly. The static constructor fills it after Meta
        /// is built, using the same "read-only" word that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        /// <summary>
        /// Each static meta below is created once in the static constructor and then shared by all
        /// instances. The full set is listed in the Meta constructor in alphabetical order.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta InvalidCRCCountMeta;
        public static readonly UcsPropertyMeta InvalidCRCCountDeltaMeta;
        public static readonly UcsPropertyMeta InvalidCRCCountDeltaAvgMeta;
        public static readonly UcsPropertyMeta InvalidCRCCountDeltaMaxMeta;
        public static readonly UcsPropertyMeta InvalidCRCCountDeltaMinMeta;
        public static readonly UcsPropertyMeta LinkFailureCountMeta;
        public static readonly UcsPropertyMeta LinkFailureCountDeltaMeta;
        public static readonly UcsPropertyMeta LinkFailureCountDeltaAvgMeta;
        public static readonly UcsPropertyMeta LinkFailureCountDeltaMaxMeta;
        public static readonly UcsPropertyMeta LinkFailureCountDeltaMinMeta;
        public static readonly UcsPropertyMeta LipCountMeta;
        public static readonly UcsPropertyMeta LipCountDeltaMeta;
        public static readonly UcsPropertyMeta LipCountDeltaAvgMeta;
        public static readonly UcsPropertyMeta LipCountDeltaMaxMeta;
        public static readonly UcsPropertyMeta LipCountDeltaMinMeta;
        public static readonly UcsPropertyMeta LossOfSignalCountMeta;
        public static readonly UcsPropertyMeta LossOfSignalCountDeltaMeta;
        public static readonly UcsPropertyMeta LossOfSignalCountDeltaAvgMeta;
        public static readonly UcsPropertyMeta LossOfSignalCountDeltaMaxMeta;
        public static readonly UcsPropertyMeta LossOfSignalCountDeltaMinMeta;
        public static readonly UcsPropertyMeta LossOfSyncCountMeta;
        public static readonly UcsPropertyMeta LossOfSyncCountDeltaMeta;
        public static readonly UcsPropertyMeta LossOfSyncCountDeltaAvgMeta;
        public static readonly UcsPropertyMeta LossOfSyncCountDeltaMaxMeta;
        public static readonly UcsPropertyMeta LossOfSyncCountDeltaMinMeta;
        public static readonly UcsPropertyMeta MostRecentMeta;
        public static readonly UcsPropertyMeta NOSCountMeta;
        public static readonly UcsPropertyMeta NOSCountDeltaMeta;
        public static readonly UcsPropertyMeta NOSCountDeltaAvgMeta;
        public static readonly UcsPropertyMeta NOSCountDeltaMaxMeta;
        public static readonly UcsPropertyMeta NOSCountDeltaMinMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SecondsSinceLastResetMeta;
        public static readonly UcsPropertyMeta SecondsSinceLastResetDeltaMeta;
        public static readonly UcsPropertyMeta SecondsSinceLastResetDeltaAvgMeta;
        public static readonly UcsPropertyMeta SecondsSinceLastResetDeltaMaxMeta;
        public static readonly UcsPropertyMeta SecondsSinceLastResetDeltaMinMeta;
        public static readonly UcsPropertyMeta SeqProtocolErrCountMeta;
        public static readonly UcsPropertyMeta SeqProtocolErrCountDeltaMeta;
        public static readonly UcsPropertyMeta SeqProtocolErrCountDeltaAvgMeta;
        public static readonly UcsPropertyMeta SeqProtocolErrCountDeltaMaxMeta;
        public static readonly UcsPropertyMeta SeqProtocolErrCountDeltaMinMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SuspectMeta;
        public static readonly UcsPropertyMeta ThresholdedMeta;
        public static readonly UcsPropertyMeta TimeCollectedMeta;
        /// <summary>
        /// Meta gathers all 49 property metas declared above. Its naming pattern "[Id]" lines up
        /// with MakeRn, which builds the relative name from the id alone.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// MarkDirty sets dirtyMask0 to 15 no matter what it held before. The same number is kept
        /// in FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 15;
        }

        /// <summary>
        /// AddChild adds mo to the inherited child list after an explicit cast to UcsBase. The cast
        /// throws InvalidCastException when mo is not a UcsBase, and a null mo passes through the
        /// cast and is added as null.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        /// <summary>
        /// The static constructor runs once before the type is first used. It builds each property
        /// meta, then Meta from those metas, then AccessPrivilege. Meta's array reads the fields
        /// assigned just above it, so it has to come after them or it would hold nulls.
        /// </summary>
        static AdaptorFcIfEventStatsHist()
        {
            // Dn and Rn are the only metas that pass 0 and 0x100 in the two positions after the
            // access type. Every other meta passes null there.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // IdMeta is the only meta marked AccessType.Naming. This matches Meta's "[Id]" naming
            // pattern and MakeRn's use of the id.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Each counter meta uses the same shape: read-only, string type, the single allowed
            // word NA, and the range 0-18446744073709551615, which is the full ulong range. The
            // same form repeats through every counter group below.
            InvalidCRCCountMeta = new UcsPropertyMeta("InvalidCRCCount", "invalidCRCCount", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            InvalidCRCCountDeltaMeta = new UcsPropertyMeta("InvalidCRCCountDelta", "invalidCRCCountDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            InvalidCRCCountDeltaAvgMeta = new UcsPropertyMeta("InvalidCRCCountDeltaAvg", "invalidCRCCountDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            InvalidCRCCountDeltaMaxMeta = new UcsPropertyMeta("InvalidCRCCountDeltaMax", "invalidCRCCountDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            InvalidCRCCountDeltaMinMeta = new UcsPropertyMeta("InvalidCRCCountDeltaMin", "invalidCRCCountDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LinkFailureCountMeta = new UcsPropertyMeta("LinkFailureCount", "linkFailureCount", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LinkFailureCountDeltaMeta = new UcsPropertyMeta("LinkFailureCountDelta", "linkFailureCountDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LinkFailureCountDeltaAvgMeta = new UcsPropertyMeta("LinkFailureCountDeltaAvg", "linkFailureCountDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LinkFailureCountDeltaMaxMeta = new UcsPropertyMeta("LinkFailureCountDeltaMax", "linkFailureCountDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LinkFailureCountDeltaMinMeta = new UcsPropertyMeta("LinkFailureCountDeltaMin", "linkFailureCountDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LipCountMeta = new UcsPropertyMeta("LipCount", "lipCount", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LipCountDeltaMeta = new UcsPropertyMeta("LipCountDelta", "lipCountDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LipCountDeltaAvgMeta = new UcsPropertyMeta("LipCountDeltaAvg", "lipCountDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LipCountDeltaMaxMeta = new UcsPropertyMeta("LipCountDeltaMax", "lipCountDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LipCountDeltaMinMeta = new UcsPropertyMeta("LipCountDeltaMin", "lipCountDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LossOfSignalCountMeta = new UcsPropertyMeta("LossOfSignalCount", "lossOfSignalCount", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LossOfSignalCountDeltaMeta = new UcsPropertyMeta("LossOfSignalCountDelta", "lossOfSignalCountDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LossOfSignalCountDeltaAvgMeta = new UcsPropertyMeta("LossOfSignalCountDeltaAvg", "lossOfSignalCountDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LossOfSignalCountDeltaMaxMeta = new UcsPropertyMeta("LossOfSignalCountDeltaMax", "lossOfSignalCountDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LossOfSignalCountDeltaMinMeta = new UcsPropertyMeta("LossOfSignalCountDeltaMin", "lossOfSignalCountDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LossOfSyncCountMeta = new UcsPropertyMeta("LossOfSyncCount", "lossOfSyncCount", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LossOfSyncCountDeltaMeta = new UcsPropertyMeta("LossOfSyncCountDelta", "lossOfSyncCountDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LossOfSyncCountDeltaAvgMeta = new UcsPropertyMeta("LossOfSyncCountDeltaAvg", "lossOfSyncCountDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LossOfSyncCountDeltaMaxMeta = new UcsPropertyMeta("LossOfSyncCountDeltaMax", "lossOfSyncCountDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            LossOfSyncCountDeltaMinMeta = new UcsPropertyMeta("LossOfSyncCountDeltaMin", "lossOfSyncCountDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            // MostRecentMeta allows four words instead of NA, and its range string is the full
            // uint range rather than the ulong range the counters use.
            MostRecentMeta = new UcsPropertyMeta("MostRecent", "mostRecent", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
            NOSCountMeta = new UcsPropertyMeta("NOSCount", "nOSCount", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            NOSCountDeltaMeta = new UcsPropertyMeta("NOSCountDelta", "nOSCountDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            NOSCountDeltaAvgMeta = new UcsPropertyMeta("NOSCountDeltaAvg", "nOSCountDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            NOSCountDeltaMaxMeta = new UcsPropertyMeta("NOSCountDeltaMax", "nOSCountDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            NOSCountDeltaMinMeta = new UcsPropertyMeta("NOSCountDeltaMin", "nOSCountDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            // RnMeta mirrors DnMeta's arguments. The rn value itself is read from XML, not built
            // with MakeRn, inside this class.
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // The Sacl pattern allows zero to four words followed by a comma, then at most one
            // final word, each taken from none, del, mod, addchild and cascade. For example,
            // "del,mod" matches: "del," fills one repeat and "mod" is the final word. This meta
            // uses _VersionMeta.Version302a, while all the others use Version111j.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            SecondsSinceLastResetMeta = new UcsPropertyMeta("SecondsSinceLastReset", "secondsSinceLastReset", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            SecondsSinceLastResetDeltaMeta = new UcsPropertyMeta("SecondsSinceLastResetDelta", "secondsSinceLastResetDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            SecondsSinceLastResetDeltaAvgMeta = new UcsPropertyMeta("SecondsSinceLastResetDeltaAvg", "secondsSinceLastResetDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            SecondsSinceLastResetDeltaMaxMeta = new UcsPropertyMeta("SecondsSinceLastResetDeltaMax", "secondsSinceLastResetDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            SecondsSinceLastResetDeltaMinMeta = new UcsPropertyMeta("SecondsSinceLastResetDeltaMin", "secondsSinceLastResetDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            SeqProtocolErrCountMeta = new UcsPropertyMeta("SeqProtocolErrCount", "seqProtocolErrCount", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            SeqProtocolErrCountDeltaMeta = new UcsPropertyMeta("SeqProtocolErrCountDelta", "seqProtocolErrCountDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            SeqProtocolErrCountDeltaAvgMeta = new UcsPropertyMeta("SeqProtocolErrCountDeltaAvg", "seqProtocolErrCountDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            SeqProtocolErrCountDeltaMaxMeta = new UcsPropertyMeta("SeqProtocolErrCountDeltaMax", "seqProtocolErrCountDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            SeqProtocolErrCountDeltaMinMeta = new UcsPropertyMeta("SeqProtocolErrCountDeltaMin", "seqProtocolErrCountDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
            // StatusMeta is the only meta with AccessType.Internal. Its pattern allows up to four
            // words from removed, created, modified and deleted, for example "created,modified".
            // WriteXml still emits status whenever it writes all attributes.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // SuspectMeta's allowed words are the same list and order as MostRecentMeta's, and are
            // mirrored by the SUSPECT_* constants.
            SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
            // ThresholdedMeta passes an empty allowed-word list and a null pattern, so its meta
            // places no limit on the text.
            ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // The TimeCollected pattern expects four digits, a hyphen, two digits, a hyphen, two
            // digits, the letter T, then three colon-separated pairs of digits, with an optional
            // dot and three digits at the end. Only digit counts are checked, not the size of each
            // number.
            TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[0], new string[] { "0-4294967295" });
            // The second name, "adaptorFcIfEventStatsHist", is the same element name the WriteXml
            // overload without a name uses. The metas are listed alphabetically by property name,
            // so a new property should go in that order here as well.
            Meta = new UcsMoMeta("AdaptorFcIfEventStatsHist", "adaptorFcIfEventStatsHist", "[Id]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[] { "read-only" }, new UcsPropertyMeta[] { 
                DnMeta, IdMeta, InvalidCRCCountMeta, InvalidCRCCountDeltaMeta, InvalidCRCCountDeltaAvgMeta, InvalidCRCCountDeltaMaxMeta, InvalidCRCCountDeltaMinMeta, LinkFailureCountMeta, LinkFailureCountDeltaMeta, LinkFailureCountDeltaAvgMeta, 
                LinkFailureCountDeltaMaxMeta, LinkFailureCountDeltaMinMeta, LipCountMeta, LipCountDeltaMeta, LipCountDeltaAvgMeta, LipCountDeltaMaxMeta, LipCountDeltaMinMeta, LossOfSignalCountMeta, LossOfSignalCountDeltaMeta, LossOfSignalCountDeltaAvgMeta, 
                LossOfSignalCountDeltaMaxMeta, LossOfSignalCountDeltaMinMeta, LossOfSyncCountMeta, LossOfSyncCountDeltaMeta, LossOfSyncCountDeltaAvgMeta, LossOfSyncCountDeltaMaxMeta, LossOfSyncCountDeltaMinMeta, MostRecentMeta, NOSCountMeta, NOSCountDeltaMeta, 
                NOSCountDeltaAvgMeta, NOSCountDeltaMaxMeta, NOSCountDeltaMinMeta, RnMeta, SaclMeta, SecondsSinceLastResetMeta, SecondsSinceLastResetDeltaMeta, SecondsSinceLastResetDeltaAvgMeta, SecondsSinceLastResetDeltaMaxMeta, SecondsSinceLastResetDeltaMinMeta, 
                SeqProtocolErrCountMeta, SeqProtocolErrCountDeltaMeta, SeqProtocolErrCountDeltaAvgMeta, SeqProtocolErrCountDeltaMaxMeta, SeqProtocolErrCountDeltaMinMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta
             });
            // AccessPrivilege is assigned after Meta. It repeats the "read-only" word given to
            // Meta, so the two must be changed together.
            AccessPrivilege = new string[] { "read-only" };
        }

        /// <summary>
        /// The constructor sets nothing. String fields start null and id starts 0 until LoadFromXml
        /// fills them.
        /// </summary>
        public AdaptorFcIfEventStatsHist()
        {
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. The method first reads all
        /// attributes, then, unless the element is empty, reads nested elements as children until
        /// it reaches this element's end tag. It returns with the reader on that end tag, or on an
        /// attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read before moving to the attributes. Once the reader sits
            // on an attribute node, XmlReader reports IsEmptyElement as false, so a later read
            // would lose the empty-element case.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any attribute is parsed, and the same handle is passed
            // on to every child in the loop below.
            base.SetHandle(handle);
            // Attributes can arrive in any order, because each one is matched by name in the
            // switch. Repeating an attribute overwrites the earlier value for known names.
            while (r.MoveToNextAttribute())
            {
                // The try wraps the whole switch. Among the named cases, only id parses its value,
                // so a bad id is the case that reaches the catch.
                try
                {
                    switch (r.Name)
                    {
                        // childAction is read here even though it has no meta, and it is written
                        // back out by WriteXml in All mode.
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        // dn and rn are not declared in this class, so these assignments write to
                        // inherited fields.
                        case "dn":
                            this.dn = r.Value;
                            break;

                        // XmlConvert.ToUInt64 parses without regard to culture and throws on
                        // non-numeric text, on negative values and on values above the ulong
                        // maximum. For example, id="NA" throws, which leaves id at 0 and stores
                        // "NA" in xtraProperty.
                        case "id":
                            this.id = XmlConvert.ToUInt64(r.Value);
                            break;

                        // Counter values are stored as raw text with no check against the NA word
                        // or the ulong range, so "NA", "17" and any other text are kept alike.
                        case "invalidCRCCount":
                            this.invalidCRCCount = r.Value;
                            break;

                        case "invalidCRCCountDelta":
                            this.invalidCRCCountDelta = r.Value;
                            break;

                        case "invalidCRCCountDeltaAvg":
                            this.invalidCRCCountDeltaAvg = r.Value;
                            break;

                        case "invalidCRCCountDeltaMax":
                            this.invalidCRCCountDeltaMax = r.Value;
                            break;

                        case "invalidCRCCountDeltaMin":
                            this.invalidCRCCountDeltaMin = r.Value;
                            break;

                        case "linkFailureCount":
                            this.linkFailureCount = r.Value;
                            break;

                        case "linkFailureCountDelta":
                            this.linkFailureCountDelta = r.Value;
                            break;

                        case "linkFailureCountDeltaAvg":
                            this.linkFailureCountDeltaAvg = r.Value;
                            break;

                        case "linkFailureCountDeltaMax":
                            this.linkFailureCountDeltaMax = r.Value;
                            break;

                        case "linkFailureCountDeltaMin":
                            this.linkFailureCountDeltaMin = r.Value;
                            break;

                        case "lipCount":
                            this.lipCount = r.Value;
                            break;

                        case "lipCountDelta":
                            this.lipCountDelta = r.Value;
                            break;

                        case "lipCountDeltaAvg":
                            this.lipCountDeltaAvg = r.Value;
                            break;

                        case "lipCountDeltaMax":
                            this.lipCountDeltaMax = r.Value;
                            break;

                        case "lipCountDeltaMin":
                            this.lipCountDeltaMin = r.Value;
                            break;

                        case "lossOfSignalCount":
                            this.lossOfSignalCount = r.Value;
                            break;

                        case "lossOfSignalCountDelta":
                            this.lossOfSignalCountDelta = r.Value;
                            break;

                        case "lossOfSignalCountDeltaAvg":
                            this.lossOfSignalCountDeltaAvg = r.Value;
                            break;

                        case "lossOfSignalCountDeltaMax":
                            this.lossOfSignalCountDeltaMax = r.Value;
                            break;

                        case "lossOfSignalCountDeltaMin":
                            this.lossOfSignalCountDeltaMin = r.Value;
                            break;

                        case "lossOfSyncCount":
                            this.lossOfSyncCount = r.Value;
                            break;

                        case "lossOfSyncCountDelta":
                            this.lossOfSyncCountDelta = r.Value;
                            break;

                        case "lossOfSyncCountDeltaAvg":
                            this.lossOfSyncCountDeltaAvg = r.Value;
                            break;

                        case "lossOfSyncCountDeltaMax":
                            this.lossOfSyncCountDeltaMax = r.Value;
                            break;

                        case "lossOfSyncCountDeltaMin":
                            this.lossOfSyncCountDeltaMin = r.Value;
                            break;

                        // mostRecent is stored unchecked, so any word outside the four allowed
                        // ones is kept as given.
                        case "mostRecent":
                            this.mostRecent = r.Value;
                            break;

                        case "nOSCount":
                            this.nOSCount = r.Value;
                            break;

                        case "nOSCountDelta":
                            this.nOSCountDelta = r.Value;
                            break;

                        case "nOSCountDeltaAvg":
                            this.nOSCountDeltaAvg = r.Value;
                            break;

                        case "nOSCountDeltaMax":
                            this.nOSCountDeltaMax = r.Value;
                            break;

                        case "nOSCountDeltaMin":
                            this.nOSCountDeltaMin = r.Value;
                            break;

                        // rn is taken from the XML rather than derived from id. It will differ
                        // from MakeRn(id) if the source sends something else.
                        case "rn":
                            this.rn = r.Value;
                            break;

                        // sacl is stored without applying SaclMeta's pattern.
                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "secondsSinceLastReset":
                            this.secondsSinceLastReset = r.Value;
                            break;

                        case "secondsSinceLastResetDelta":
                            this.secondsSinceLastResetDelta = r.Value;
                            break;

                        case "secondsSinceLastResetDeltaAvg":
                            this.secondsSinceLastResetDeltaAvg = r.Value;
                            break;

                        case "secondsSinceLastResetDeltaMax":
                            this.secondsSinceLastResetDeltaMax = r.Value;
                            break;

                        case "secondsSinceLastResetDeltaMin":
                            this.secondsSinceLastResetDeltaMin = r.Value;
                            break;

                        case "seqProtocolErrCount":
                            this.seqProtocolErrCount = r.Value;
                            break;

                        case "seqProtocolErrCountDelta":
                            this.seqProtocolErrCountDelta = r.Value;
                            break;

                        case "seqProtocolErrCountDeltaAvg":
                            this.seqProtocolErrCountDeltaAvg = r.Value;
                            break;

                        case "seqProtocolErrCountDeltaMax":
                            this.seqProtocolErrCountDeltaMax = r.Value;
                            break;

                        case "seqProtocolErrCountDeltaMin":
                            this.seqProtocolErrCountDeltaMin = r.Value;
                            break;

                        // status is read into the inherited field even though its meta marks it
                        // Internal.
                        case "status":
                            this.status = r.Value;
                            break;

                        case "suspect":
                            this.suspect = r.Value;
                            break;

                        case "thresholded":
                            this.thresholded = r.Value;
                            break;

                        // timeCollected is the last known attribute. Anything after it in the
                        // switch is handled by the default branch.
                        case "timeCollected":
                            this.timeCollected = r.Value;
                            break;

                        // Attributes this class does not know about are kept, not dropped. They go
                        // into xtraProperty with a key that CoreUtils.FirstCharUpper builds from
                        // the attribute name, paired with the raw value.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    // continue moves to the next attribute after a successful case, so success and
                    // failure both go back to MoveToNextAttribute.
                    continue;
                }
                catch
                {
                    // On a failed parse, the raw text goes into xtraProperty under the same kind
                    // of key the default branch builds. The field keeps whatever value it held
                    // before.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }
            // An empty element such as a self-closing tag has no end tag and no children. Skipping
            // this block keeps the reader from reading past the element into its siblings.
            if (!isEmptyElement)
            {
                // Read moves the reader off the last attribute to the next node. Text, comments
                // and whitespace fall through both checks and are ignored.
                while (r.Read())
                {
                    // Only this element's own end tag can reach this point. Each nested child
                    // consumes its own end tag inside its LoadFromXml call, provided every created
                    // object follows the same protocol.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    else if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child's type is chosen by its element name through
                        // ClassFactory.CreateObject, so nested elements of any registered kind can
                        // appear here.
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        // The child is added to the list before it loads its own data, so the list
                        // keeps document order of the nested elements.
                        this.child.Add(item);
                        // The child reads from the same reader and advances it past its own
                        // content. The loop then continues from the node after the child.
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// MakeRn returns the id as plain decimal digits, matching Meta's "[Id]" naming pattern.
        /// For example, MakeRn(42) returns "42".
        /// </summary>
        public static string MakeRn(ulong id)
        {
            // ulong.ToString() with no format gives only digits, and formatting that string into
            // "{0}" returns it unchanged.
            return string.Format("{0}", id.ToString());
        }

        /// <summary>
        /// This overload fixes the element name to the same name Meta uses, so the output matches
        /// what a reader of this class expects.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "adaptorFcIfEventStatsHist", option);
        }

        /// <summary>
        /// WriteXml writes this object and its children as one element. Attributes are written only
        /// for WriteXmlOption.All, and any other option produces the element with no attributes but
        /// still passes the option on to the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // With the Dirty option and IsDirty() false, nothing at all is written, not even the
            // children. Every other option always writes the element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                // The start element has to be opened before any attribute call, because XmlWriter
                // attaches attributes to the element that is currently open.
                w.WriteStartElement(localName);
                // Every attribute below has the same All guard, so a Dirty write of a changed
                // object outputs only the bare element and its children.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.All)
                {
                    // XmlConvert.ToString is the culture-invariant inverse of the ToUInt64 call in
                    // LoadFromXml. For example, id 7 is written as "7" and reads back as 7.
                    w.WriteAttributeString("id", XmlConvert.ToString(this.id));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("invalidCRCCount", this.invalidCRCCount);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("invalidCRCCountDelta", this.invalidCRCCountDelta);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("invalidCRCCountDeltaAvg", this.invalidCRCCountDeltaAvg);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("invalidCRCCountDeltaMax", this.invalidCRCCountDeltaMax);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("invalidCRCCountDeltaMin", this.invalidCRCCountDeltaMin);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("linkFailureCount", this.linkFailureCount);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("linkFailureCountDelta", this.linkFailureCountDelta);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("linkFailureCountDeltaAvg", this.linkFailureCountDeltaAvg);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("linkFailureCountDeltaMax", this.linkFailureCountDeltaMax);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("linkFailureCountDeltaMin", this.linkFailureCountDeltaMin);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lipCount", this.lipCount);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lipCountDelta", this.lipCountDelta);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lipCountDeltaAvg", this.lipCountDeltaAvg);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lipCountDeltaMax", this.lipCountDeltaMax);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lipCountDeltaMin", this.lipCountDeltaMin);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lossOfSignalCount", this.lossOfSignalCount);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lossOfSignalCountDelta", this.lossOfSignalCountDelta);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lossOfSignalCountDeltaAvg", this.lossOfSignalCountDeltaAvg);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lossOfSignalCountDeltaMax", this.lossOfSignalCountDeltaMax);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lossOfSignalCountDeltaMin", this.lossOfSignalCountDeltaMin);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lossOfSyncCount", this.lossOfSyncCount);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lossOfSyncCountDelta", this.lossOfSyncCountDelta);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lossOfSyncCountDeltaAvg", this.lossOfSyncCountDeltaAvg);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lossOfSyncCountDeltaMax", this.lossOfSyncCountDeltaMax);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lossOfSyncCountDeltaMin", this.lossOfSyncCountDeltaMin);
                }
                if (option == WriteXmlOption.All)
                {
                    // mostRecent is written back exactly as it was read, with no check against its
                    // allowed words.
                    w.WriteAttributeString("mostRecent", this.mostRecent);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("nOSCount", this.nOSCount);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("nOSCountDelta", this.nOSCountDelta);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("nOSCountDeltaAvg", this.nOSCountDeltaAvg);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("nOSCountDeltaMax", this.nOSCountDeltaMax);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("nOSCountDeltaMin", this.nOSCountDeltaMin);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("secondsSinceLastReset", this.secondsSinceLastReset);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("secondsSinceLastResetDelta", this.secondsSinceLastResetDelta);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("secondsSinceLastResetDeltaAvg", this.secondsSinceLastResetDeltaAvg);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("secondsSinceLastResetDeltaMax", this.secondsSinceLastResetDeltaMax);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("secondsSinceLastResetDeltaMin", this.secondsSinceLastResetDeltaMin);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("seqProtocolErrCount", this.seqProtocolErrCount);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("seqProtocolErrCountDelta", this.seqProtocolErrCountDelta);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("seqProtocolErrCountDeltaAvg", this.seqProtocolErrCountDeltaAvg);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("seqProtocolErrCountDeltaMax", this.seqProtocolErrCountDeltaMax);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("seqProtocolErrCountDeltaMin", this.seqProtocolErrCountDeltaMin);
                }
                if (option == WriteXmlOption.All)
                {
                    // status is written even though its meta is Internal, so a full write echoes
                    // whatever LoadFromXml stored.
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("suspect", this.suspect);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("thresholded", this.thresholded);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("timeCollected", this.timeCollected);
                }
                // Children are written after all attributes because XmlWriter does not allow
                // attributes on an element once child content has started. Moving this call above
                // the attributes would make those calls fail.
                base.childWriteXml(w, option);
                // Closes the element opened above, after the children, so the nesting in the
                // output matches the nesting LoadFromXml reads back.
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// ChildAction is the only getter that is not public. It returns the value read from XML,
        /// or null if the attribute was absent.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Id returns 0 both when the id attribute was missing and when it failed to parse. In the
        /// second case, the raw text can be found in xtraProperty.
        /// </summary>
        public ulong Id
        {
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// Every counter getter returns the raw stored text: null if the attribute was absent,
        /// otherwise "NA" or whatever digits arrived. A caller that parses it should check for
        /// INVALID_CRCCOUNT_NA first.
        /// </summary>
        public string InvalidCRCCount
        {
            get
            {
                return this.invalidCRCCount;
            }
        }

        public string InvalidCRCCountDelta
        {
            get
            {
                return this.invalidCRCCountDelta;
            }
        }

        public string InvalidCRCCountDeltaAvg
        {
            get
            {
                return this.invalidCRCCountDeltaAvg;
            }
        }

        public string InvalidCRCCountDeltaMax
        {
            get
            {
                return this.invalidCRCCountDeltaMax;
            }
        }

        public string InvalidCRCCountDeltaMin
        {
            get
            {
                return this.invalidCRCCountDeltaMin;
            }
        }

        /// <summary>
        /// Same contract as the other counter getters: the text is returned unparsed and may be
        /// "NA" or null.
        /// </summary>
        public string LinkFailureCount
        {
            get
            {
                return this.linkFailureCount;
            }
        }

        public string LinkFailureCountDelta
        {
            get
            {
                return this.linkFailureCountDelta;
            }
        }

        public string LinkFailureCountDeltaAvg
        {
            get
            {
                return this.linkFailureCountDeltaAvg;
            }
        }

        public string LinkFailureCountDeltaMax
        {
            get
            {
                return this.linkFailureCountDeltaMax;
            }
        }

        public string LinkFailureCountDeltaMin
        {
            get
            {
                return this.linkFailureCountDeltaMin;
            }
        }

        public string LipCount
        {
            get
            {
                return this.lipCount;
            }
        }

        public string LipCountDelta
        {
            get
            {
                return this.lipCountDelta;
            }
        }

        public string LipCountDeltaAvg
        {
            get
            {
                return this.lipCountDeltaAvg;
            }
        }

        public string LipCountDeltaMax
        {
            get
            {
                return this.lipCountDeltaMax;
            }
        }

        public string LipCountDeltaMin
        {
            get
            {
                return this.lipCountDeltaMin;
            }
        }

        public string LossOfSignalCount
        {
            get
            {
                return this.lossOfSignalCount;
            }
        }

        public string LossOfSignalCountDelta
        {
            get
            {
                return this.lossOfSignalCountDelta;
            }
        }

        public string LossOfSignalCountDeltaAvg
        {
            get
            {
                return this.lossOfSignalCountDeltaAvg;
            }
        }

        public string LossOfSignalCountDeltaMax
        {
            get
            {
                return this.lossOfSignalCountDeltaMax;
            }
        }

        public string LossOfSignalCountDeltaMin
        {
            get
            {
                return this.lossOfSignalCountDeltaMin;
            }
        }

        public string LossOfSyncCount
        {
            get
            {
                return this.lossOfSyncCount;
            }
        }

        public string LossOfSyncCountDelta
        {
            get
            {
                return this.lossOfSyncCountDelta;
            }
        }

        public string LossOfSyncCountDeltaAvg
        {
            get
            {
                return this.lossOfSyncCountDeltaAvg;
            }
        }

        public string LossOfSyncCountDeltaMax
        {
            get
            {
                return this.lossOfSyncCountDeltaMax;
            }
        }

        public string LossOfSyncCountDeltaMin
        {
            get
            {
                return this.lossOfSyncCountDeltaMin;
            }
        }

        /// <summary>
        /// Returns the stored word. Compare it with the MOST_RECENT_* constants, keeping in mind
        /// that four spellings are allowed.
        /// </summary>
        public string MostRecent
        {
            get
            {
                return this.mostRecent;
            }
        }

        /// <summary>
        /// Same contract as the other counters. The NA check constant for this one is N_OSCOUNT_NA.
        /// </summary>
        public string NOSCount
        {
            get
            {
                return this.nOSCount;
            }
        }

        public string NOSCountDelta
        {
            get
            {
                return this.nOSCountDelta;
            }
        }

        public string NOSCountDeltaAvg
        {
            get
            {
                return this.nOSCountDeltaAvg;
            }
        }

        public string NOSCountDeltaMax
        {
            get
            {
                return this.nOSCountDeltaMax;
            }
        }

        public string NOSCountDeltaMin
        {
            get
            {
                return this.nOSCountDeltaMin;
            }
        }

        /// <summary>
        /// Returns sacl as read, with no pattern check applied.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// This value is text, not a number of seconds. A numeric parse fails on "NA" and returns
        /// nothing useful on null.
        /// </summary>
        public string SecondsSinceLastReset
        {
            get
            {
                return this.secondsSinceLastReset;
            }
        }

        public string SecondsSinceLastResetDelta
        {
            get
            {
                return this.secondsSinceLastResetDelta;
            }
        }

        public string SecondsSinceLastResetDeltaAvg
        {
            get
            {
                return this.secondsSinceLastResetDeltaAvg;
            }
        }

        public string SecondsSinceLastResetDeltaMax
        {
            get
            {
                return this.secondsSinceLastResetDeltaMax;
            }
        }

        public string SecondsSinceLastResetDeltaMin
        {
            get
            {
                return this.secondsSinceLastResetDeltaMin;
            }
        }

        public string SeqProtocolErrCount
        {
            get
            {
                return this.seqProtocolErrCount;
            }
        }

        public string SeqProtocolErrCountDelta
        {
            get
            {
                return this.seqProtocolErrCountDelta;
            }
        }

        public string SeqProtocolErrCountDeltaAvg
        {
            get
            {
                return this.seqProtocolErrCountDeltaAvg;
            }
        }

        public string SeqProtocolErrCountDeltaMax
        {
            get
            {
                return this.seqProtocolErrCountDeltaMax;
            }
        }

        public string SeqProtocolErrCountDeltaMin
        {
            get
            {
                return this.seqProtocolErrCountDeltaMin;
            }
        }

        /// <summary>
        /// Returns the stored word. The SUSPECT_* constants list the four spellings its meta
        /// allows.
        /// </summary>
        public string Suspect
        {
            get
            {
                return this.suspect;
            }
        }

        /// <summary>
        /// Returns thresholded as read. Its meta sets no allowed words or pattern, so any text may
        /// appear.
        /// </summary>
        public string Thresholded
        {
            get
            {
                return this.thresholded;
            }
        }

        /// <summary>
        /// Returns the timestamp text unparsed. Converting it to a date is left to the caller, and
        /// should allow for the optional three-digit fraction in TimeCollectedMeta's pattern.
        /// </summary>
        public string TimeCollected
        {
            get
            {
                return this.timeCollected;
            }
        }
    }
}
