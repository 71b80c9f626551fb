/*
 * Keeps one read-only snapshot of 33 unsigned counters in three families, each a base value plus
 * 15-minute, hour, day, week and two-week values and an H variant of each, together with a few
 * string and uint status fields. The static constructor builds one property descriptor per XML
 * attribute and a class descriptor that lists them all. LoadFromXml is the only code in this class
 * that assigns the values: it copies known attributes into fields, sets aside unknown or
 * unparsable ones in the base class's extra-property table, and builds child objects from nested
 * elements. WriteXml writes the same attribute names back out. MarkDirty and the base class's
 * dirty check decide whether a dirty-only write produces anything.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// The class offers getters but no setters, so callers see only what the last LoadFromXml put
    /// in. Fields such as dn, rn, status, child, xtraProperty and dirtyMask0 are used here but not
    /// declared, so they come from the base class.
    /// </summary>
    public class ComputePCIeFatalCompletionStats : FenvezoManagedObject
    {
        /// <summary>
        /// These are the four strings SuspectMeta lists as allowed values for suspect. Both
        /// spellings of each state are allowed, so code that tests suspect should accept either
        /// spelling, not only one.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        /// <summary>
        /// Each counter field holds the value of the XML attribute with the same name minus the
        /// underscore, parsed as a uint in 0 to 4294967295. A field stays 0 on a fresh object when
        /// its attribute is missing, and keeps its earlier value when a later load omits the
        /// attribute or fails to parse it.
        /// </summary>
        private uint _AbortErrors;
        private uint _AbortErrors1Day;
        private uint _AbortErrors1DayH;
        private uint _AbortErrors1Hour;
        private uint _AbortErrors1HourH;
        private uint _AbortErrors1Week;
        private uint _AbortErrors1WeekH;
        private uint _AbortErrors15Min;
        private uint _AbortErrors15MinH;
        private uint _AbortErrors2Weeks;
        private uint _AbortErrors2WeeksH;
        /// <summary>
        /// Timeout counters follow the same rules as the abort counters above, and also use XML
        /// attribute names that start with a capital letter.
        /// </summary>
        private uint _TimeoutErrors;
        private uint _TimeoutErrors1Day;
        private uint _TimeoutErrors1DayH;
        private uint _TimeoutErrors1Hour;
        private uint _TimeoutErrors1HourH;
        private uint _TimeoutErrors1Week;
        private uint _TimeoutErrors1WeekH;
        private uint _TimeoutErrors15Min;
        private uint _TimeoutErrors15MinH;
        private uint _TimeoutErrors2Weeks;
        private uint _TimeoutErrors2WeeksH;
        /// <summary>
        /// childAction is stored and written back as raw text. Unlike every other attribute here,
        /// it has no property descriptor in Meta.
        /// </summary>
        private string childAction;
        private uint intervals;
        /// <summary>
        /// sacl is stored as received; SaclMeta describes its expected form, but nothing in this
        /// class checks the text against that pattern on load.
        /// </summary>
        private string sacl;
        private string suspect;
        private string thresholded;
        /// <summary>
        /// The collection time is kept as the original string rather than parsed into a DateTime,
        /// so it round-trips unchanged through LoadFromXml and WriteXml.
        /// </summary>
        private string timeCollected;
        /// <summary>
        /// These counters use lower-case XML attribute names such as unexpectedErrors1Day, unlike
        /// the capitalised abort and timeout names, and the switch in LoadFromXml matches case
        /// exactly.
        /// </summary>
        private uint unexpectedErrors;
        private uint unexpectedErrors1Day;
        private uint unexpectedErrors1DayH;
        private uint unexpectedErrors1Hour;
        private uint unexpectedErrors1HourH;
        private uint unexpectedErrors1Week;
        private uint unexpectedErrors1WeekH;
        private uint unexpectedErrors15Min;
        private uint unexpectedErrors15MinH;
        private uint unexpectedErrors2Weeks;
        private uint unexpectedErrors2WeeksH;
        private uint update;

        /// <summary>
        /// Holds the same three privilege names that are passed to Meta. Meta gets its own array
        /// literal, so editing this array does not change the list Meta holds.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "operations", "read-only" };
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the low four bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// There is one descriptor per XML attribute. They are static readonly, so each is assigned
        /// once, in the static constructor, and is shared by every instance.
        /// </summary>
        public static readonly UcsPropertyMeta AbortErrorsMeta;
        public static readonly UcsPropertyMeta AbortErrors1DayMeta;
        public static readonly UcsPropertyMeta AbortErrors1DayHMeta;
        public static readonly UcsPropertyMeta AbortErrors1HourMeta;
        public static readonly UcsPropertyMeta AbortErrors1HourHMeta;
        public static readonly UcsPropertyMeta AbortErrors1WeekMeta;
        public static readonly UcsPropertyMeta AbortErrors1WeekHMeta;
        public static readonly UcsPropertyMeta AbortErrors15MinMeta;
        public static readonly UcsPropertyMeta AbortErrors15MinHMeta;
        public static readonly UcsPropertyMeta AbortErrors2WeeksMeta;
        public static readonly UcsPropertyMeta AbortErrors2WeeksHMeta;
        public static readonly UcsPropertyMeta TimeoutErrorsMeta;
        public static readonly UcsPropertyMeta TimeoutErrors1DayMeta;
        public static readonly UcsPropertyMeta TimeoutErrors1DayHMeta;
        public static readonly UcsPropertyMeta TimeoutErrors1HourMeta;
        public static readonly UcsPropertyMeta TimeoutErrors1HourHMeta;
        public static readonly UcsPropertyMeta TimeoutErrors1WeekMeta;
        public static readonly UcsPropertyMeta TimeoutErrors1WeekHMeta;
        public static readonly UcsPropertyMeta TimeoutErrors15MinMeta;
        public static readonly UcsPropertyMeta TimeoutErrors15MinHMeta;
        public static readonly UcsPropertyMeta TimeoutErrors2WeeksMeta;
        public static readonly UcsPropertyMeta TimeoutErrors2WeeksHMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IntervalsMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SuspectMeta;
        public static readonly UcsPropertyMeta ThresholdedMeta;
        public static readonly UcsPropertyMeta TimeCollectedMeta;
        public static readonly UcsPropertyMeta UnexpectedErrorsMeta;
        public static readonly UcsPropertyMeta UnexpectedErrors1DayMeta;
        public static readonly UcsPropertyMeta UnexpectedErrors1DayHMeta;
        public static readonly UcsPropertyMeta UnexpectedErrors1HourMeta;
        public static readonly UcsPropertyMeta UnexpectedErrors1HourHMeta;
        public static readonly UcsPropertyMeta UnexpectedErrors1WeekMeta;
        public static readonly UcsPropertyMeta UnexpectedErrors1WeekHMeta;
        public static readonly UcsPropertyMeta UnexpectedErrors15MinMeta;
        public static readonly UcsPropertyMeta UnexpectedErrors15MinHMeta;
        public static readonly UcsPropertyMeta UnexpectedErrors2WeeksMeta;
        public static readonly UcsPropertyMeta UnexpectedErrors2WeeksHMeta;
        public static readonly UcsPropertyMeta UpdateMeta;

        /// <summary>
        /// This class-level descriptor is built last in the static constructor from all 42 property
        /// descriptors.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Runs once, before the first use of the type. The property descriptors must be assigned
        /// before Meta because Meta's array reads them. If the Meta line moved above them, that
        /// array would hold nulls.
        /// </summary>
        static ComputePCIeFatalCompletionStats()
        {
            // The arguments run as: property name, XML attribute name, CLR type, version constant,
            // access type, three optional slots (null here), a list of allowed values (empty
            // here), and a range. The range 0-4294967295 is exactly 0 to uint.MaxValue, so every
            // value a uint field can hold is in range.
            AbortErrorsMeta = new UcsPropertyMeta("AbortErrors", "AbortErrors", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // The windowed counters use the Version131c constant, while the base counter above
            // uses Version111j. Keep the constant with each property when adding new ones.
            AbortErrors1DayMeta = new UcsPropertyMeta("AbortErrors1Day", "AbortErrors1Day", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            AbortErrors1DayHMeta = new UcsPropertyMeta("AbortErrors1DayH", "AbortErrors1DayH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            AbortErrors1HourMeta = new UcsPropertyMeta("AbortErrors1Hour", "AbortErrors1Hour", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            AbortErrors1HourHMeta = new UcsPropertyMeta("AbortErrors1HourH", "AbortErrors1HourH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            AbortErrors1WeekMeta = new UcsPropertyMeta("AbortErrors1Week", "AbortErrors1Week", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            AbortErrors1WeekHMeta = new UcsPropertyMeta("AbortErrors1WeekH", "AbortErrors1WeekH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            AbortErrors15MinMeta = new UcsPropertyMeta("AbortErrors15Min", "AbortErrors15Min", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            AbortErrors15MinHMeta = new UcsPropertyMeta("AbortErrors15MinH", "AbortErrors15MinH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // The two-week counters use the Version221b constant, which differs from the other
            // windowed counters, and this holds for all three families.
            AbortErrors2WeeksMeta = new UcsPropertyMeta("AbortErrors2Weeks", "AbortErrors2Weeks", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            AbortErrors2WeeksHMeta = new UcsPropertyMeta("AbortErrors2WeeksH", "AbortErrors2WeeksH", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // The timeout descriptors repeat the abort pattern one for one: the first two
            // arguments are the same capitalised name, and the version constants follow the same
            // grouping.
            TimeoutErrorsMeta = new UcsPropertyMeta("TimeoutErrors", "TimeoutErrors", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            TimeoutErrors1DayMeta = new UcsPropertyMeta("TimeoutErrors1Day", "TimeoutErrors1Day", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            TimeoutErrors1DayHMeta = new UcsPropertyMeta("TimeoutErrors1DayH", "TimeoutErrors1DayH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            TimeoutErrors1HourMeta = new UcsPropertyMeta("TimeoutErrors1Hour", "TimeoutErrors1Hour", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            TimeoutErrors1HourHMeta = new UcsPropertyMeta("TimeoutErrors1HourH", "TimeoutErrors1HourH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            TimeoutErrors1WeekMeta = new UcsPropertyMeta("TimeoutErrors1Week", "TimeoutErrors1Week", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            TimeoutErrors1WeekHMeta = new UcsPropertyMeta("TimeoutErrors1WeekH", "TimeoutErrors1WeekH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            TimeoutErrors15MinMeta = new UcsPropertyMeta("TimeoutErrors15Min", "TimeoutErrors15Min", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            TimeoutErrors15MinHMeta = new UcsPropertyMeta("TimeoutErrors15MinH", "TimeoutErrors15MinH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            TimeoutErrors2WeeksMeta = new UcsPropertyMeta("TimeoutErrors2Weeks", "TimeoutErrors2Weeks", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            TimeoutErrors2WeeksHMeta = new UcsPropertyMeta("TimeoutErrors2WeeksH", "TimeoutErrors2WeeksH", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Dn and Rn are the only properties that put the values 0 and 256 in the slots the
            // others leave null. Their values live in the base-class fields dn and rn, not in
            // fields of this class.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
            // intervals uses the lower-case XML name and the full uint range, like the counters.
            IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
            // The pattern allows up to four "token," pairs followed by at most one bare token,
            // each token drawn from none, del, mod, addchild and cascade. For example, "del,mod"
            // is one pair plus a bare token. An empty string also matches, because both parts may
            // repeat zero times.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Status is the only property here marked ReadWrite. Its pattern allows up to three
            // "token," pairs and one final token from removed, created, modified and deleted, so
            // "created,modified" fits.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Suspect is the only property here that fills the allowed-values list, using the four
            // constants declared above. The others pass an empty array in that position.
            SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUSPECT_FALSE, SUSPECT_NO, SUSPECT_TRUE, SUSPECT_YES }, new string[] { "0-4294967295" });
            // thresholded is a string with no pattern or allowed values, so any text is accepted
            // as-is.
            ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // The pattern expects four digits, a dash, two digits, a dash, two digits, the letter
            // T, then two-digit hour, minute and second fields separated by colons. An optional
            // dot followed by exactly three digits may come at the end, so stamps both with and
            // without milliseconds fit.
            TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[0], new string[] { "0-4294967295" });
            // The first argument is capitalised while the XML name starts lower case. This split
            // between property name and attribute name is the same for all unexpected-error
            // descriptors.
            UnexpectedErrorsMeta = new UcsPropertyMeta("UnexpectedErrors", "unexpectedErrors", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            UnexpectedErrors1DayMeta = new UcsPropertyMeta("UnexpectedErrors1Day", "unexpectedErrors1Day", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            UnexpectedErrors1DayHMeta = new UcsPropertyMeta("UnexpectedErrors1DayH", "unexpectedErrors1DayH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            UnexpectedErrors1HourMeta = new UcsPropertyMeta("UnexpectedErrors1Hour", "unexpectedErrors1Hour", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            UnexpectedErrors1HourHMeta = new UcsPropertyMeta("UnexpectedErrors1HourH", "unexpectedErrors1HourH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            UnexpectedErrors1WeekMeta = new UcsPropertyMeta("UnexpectedErrors1Week", "unexpectedErrors1Week", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            UnexpectedErrors1WeekHMeta = new UcsPropertyMeta("UnexpectedErrors1WeekH", "unexpectedErrors1WeekH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            UnexpectedErrors15MinMeta = new UcsPropertyMeta("UnexpectedErrors15Min", "unexpectedErrors15Min", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            UnexpectedErrors15MinHMeta = new UcsPropertyMeta("UnexpectedErrors15MinH", "unexpectedErrors15MinH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            UnexpectedErrors2WeeksMeta = new UcsPropertyMeta("UnexpectedErrors2Weeks", "unexpectedErrors2Weeks", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            UnexpectedErrors2WeeksHMeta = new UcsPropertyMeta("UnexpectedErrors2WeeksH", "unexpectedErrors2WeeksH", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // update is read-only and covers the full uint range, like the counters.
            UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // The arguments are the class name, the XML element name, the rn string (the same one
            // MakeRn returns), a version, OutputOnly access, an empty list, the privilege names
            // and all 42 property descriptors. In this array each family lists its 15-minute
            // entries before the 1-day ones, unlike the field and descriptor declaration order, so
            // do not assume the array positions match the declaration order.
            Meta = new UcsMoMeta("ComputePCIeFatalCompletionStats", "computePCIeFatalCompletionStats", "pciefat-completion-stats", _VersionMeta.Version111j, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin", "operations", "read-only" }, new UcsPropertyMeta[] { AbortErrorsMeta, AbortErrors15MinMeta, AbortErrors15MinHMeta, AbortErrors1DayMeta, AbortErrors1DayHMeta, AbortErrors1HourMeta, AbortErrors1HourHMeta, AbortErrors1WeekMeta, AbortErrors1WeekHMeta, AbortErrors2WeeksMeta, AbortErrors2WeeksHMeta, TimeoutErrorsMeta, TimeoutErrors15MinMeta, TimeoutErrors15MinHMeta, TimeoutErrors1DayMeta, TimeoutErrors1DayHMeta, TimeoutErrors1HourMeta, TimeoutErrors1HourHMeta, TimeoutErrors1WeekMeta, TimeoutErrors1WeekHMeta, TimeoutErrors2WeeksMeta, TimeoutErrors2WeeksHMeta, DnMeta, IntervalsMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta, UnexpectedErrorsMeta, UnexpectedErrors15MinMeta, UnexpectedErrors15MinHMeta, UnexpectedErrors1DayMeta, UnexpectedErrors1DayHMeta, UnexpectedErrors1HourMeta, UnexpectedErrors1HourHMeta, UnexpectedErrors1WeekMeta, UnexpectedErrors1WeekHMeta, UnexpectedErrors2WeeksMeta, UnexpectedErrors2WeeksHMeta, UpdateMeta });
        }

        /// <summary>
        /// Overwrites dirtyMask0 with 15 instead of OR-ing bits into it, so any other bits set
        /// before are cleared. WriteXml consults IsDirty when asked for a dirty-only write.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each counter getter returns the stored field unchanged. Since there are no setters, a
        /// value changes only when LoadFromXml reads the attribute of the same name.
        /// </summary>
        public uint AbortErrors
        {
            get
            {
                return this._AbortErrors;
            }
        }

        public uint AbortErrors1Day
        {
            get
            {
                return this._AbortErrors1Day;
            }
        }

        public uint AbortErrors1DayH
        {
            get
            {
                return this._AbortErrors1DayH;
            }
        }

        public uint AbortErrors1Hour
        {
            get
            {
                return this._AbortErrors1Hour;
            }
        }

        public uint AbortErrors1HourH
        {
            get
            {
                return this._AbortErrors1HourH;
            }
        }

        public uint AbortErrors1Week
        {
            get
            {
                return this._AbortErrors1Week;
            }
        }

        public uint AbortErrors1WeekH
        {
            get
            {
                return this._AbortErrors1WeekH;
            }
        }

        public uint AbortErrors15Min
        {
            get
            {
                return this._AbortErrors15Min;
            }
        }

        public uint AbortErrors15MinH
        {
            get
            {
                return this._AbortErrors15MinH;
            }
        }

        public uint AbortErrors2Weeks
        {
            get
            {
                return this._AbortErrors2Weeks;
            }
        }

        public uint AbortErrors2WeeksH
        {
            get
            {
                return this._AbortErrors2WeeksH;
            }
        }

        /// <summary>
        /// The timeout getters follow the same pattern: they return whatever the last successful
        /// parse stored, or 0 on a fresh object.
        /// </summary>
        public uint TimeoutErrors
        {
            get
            {
                return this._TimeoutErrors;
            }
        }

        public uint TimeoutErrors1Day
        {
            get
            {
                return this._TimeoutErrors1Day;
            }
        }

        public uint TimeoutErrors1DayH
        {
            get
            {
                return this._TimeoutErrors1DayH;
            }
        }

        public uint TimeoutErrors1Hour
        {
            get
            {
                return this._TimeoutErrors1Hour;
            }
        }

        public uint TimeoutErrors1HourH
        {
            get
            {
                return this._TimeoutErrors1HourH;
            }
        }

        public uint TimeoutErrors1Week
        {
            get
            {
                return this._TimeoutErrors1Week;
            }
        }

        public uint TimeoutErrors1WeekH
        {
            get
            {
                return this._TimeoutErrors1WeekH;
            }
        }

        public uint TimeoutErrors15Min
        {
            get
            {
                return this._TimeoutErrors15Min;
            }
        }

        public uint TimeoutErrors15MinH
        {
            get
            {
                return this._TimeoutErrors15MinH;
            }
        }

        public uint TimeoutErrors2Weeks
        {
            get
            {
                return this._TimeoutErrors2Weeks;
            }
        }

        public uint TimeoutErrors2WeeksH
        {
            get
            {
                return this._TimeoutErrors2WeeksH;
            }
        }

        /// <summary>
        /// This getter is protected internal rather than public like the rest, so only this
        /// assembly and subclasses can read it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public uint Intervals
        {
            get
            {
                return this.intervals;
            }
        }

        /// <summary>
        /// Returns the raw sacl text, or null if no load has supplied it, because a string field
        /// starts as null.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Returns the text exactly as loaded. It is not limited to the four constants, since
        /// LoadFromXml does no checking.
        /// </summary>
        public string Suspect
        {
            get
            {
                return this.suspect;
            }
        }

        public string Thresholded
        {
            get
            {
                return this.thresholded;
            }
        }

        /// <summary>
        /// Callers that need a time value must parse this string themselves, using the format
        /// described by TimeCollectedMeta.
        /// </summary>
        public string TimeCollected
        {
            get
            {
                return this.timeCollected;
            }
        }

        /// <summary>
        /// The unexpected-error getters mirror the other two families; each returns its field as
        /// last parsed.
        /// </summary>
        public uint UnexpectedErrors
        {
            get
            {
                return this.unexpectedErrors;
            }
        }

        public uint UnexpectedErrors1Day
        {
            get
            {
                return this.unexpectedErrors1Day;
            }
        }

        public uint UnexpectedErrors1DayH
        {
            get
            {
                return this.unexpectedErrors1DayH;
            }
        }

        public uint UnexpectedErrors1Hour
        {
            get
            {
                return this.unexpectedErrors1Hour;
            }
        }

        public uint UnexpectedErrors1HourH
        {
            get
            {
                return this.unexpectedErrors1HourH;
            }
        }

        public uint UnexpectedErrors1Week
        {
            get
            {
                return this.unexpectedErrors1Week;
            }
        }

        public uint UnexpectedErrors1WeekH
        {
            get
            {
                return this.unexpectedErrors1WeekH;
            }
        }

        public uint UnexpectedErrors15Min
        {
            get
            {
                return this.unexpectedErrors15Min;
            }
        }

        public uint UnexpectedErrors15MinH
        {
            get
            {
                return this.unexpectedErrors15MinH;
            }
        }

        public uint UnexpectedErrors2Weeks
        {
            get
            {
                return this.unexpectedErrors2Weeks;
            }
        }

        public uint UnexpectedErrors2WeeksH
        {
            get
            {
                return this.unexpectedErrors2WeeksH;
            }
        }

        /// <summary>
        /// Returns the update value parsed from the attribute of the same name, or 0 if it was
        /// never supplied.
        /// </summary>
        public uint Update
        {
            get
            {
                return this.update;
            }
        }

        /// <summary>
        /// Casts the argument to UcsBase before adding it. An object that is not a UcsBase throws
        /// InvalidCastException at the cast, and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates to the overload below with the fixed element name
        /// computePCIeFatalCompletionStats, which is the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "computePCIeFatalCompletionStats", option);
        }

        /// <summary>
        /// If the option is Dirty and IsDirty returns false, nothing is written, not even an empty
        /// element. Otherwise the element is written. Every attribute is guarded by option == All,
        /// so a Dirty write of a dirty object, or any option other than All, produces the element
        /// and its children with no attributes. Under All, all 43 attributes are written in a fixed
        /// order.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                // The start tag must come before the attributes, and the attributes must all be
                // written before childWriteXml adds nested content, because XmlWriter allows
                // attributes only before an element's content.
                w.WriteStartElement(localName);
                if (option == WriteXmlOption.All)
                {
                    // XmlConvert.ToString writes a uint as plain invariant decimal text, for
                    // example 4294967295 as "4294967295". XmlConvert.ToUInt32 in LoadFromXml reads
                    // that form back exactly.
                    w.WriteAttributeString("AbortErrors", XmlConvert.ToString(this._AbortErrors));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("AbortErrors1Day", XmlConvert.ToString(this._AbortErrors1Day));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("AbortErrors1DayH", XmlConvert.ToString(this._AbortErrors1DayH));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("AbortErrors1Hour", XmlConvert.ToString(this._AbortErrors1Hour));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("AbortErrors1HourH", XmlConvert.ToString(this._AbortErrors1HourH));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("AbortErrors1Week", XmlConvert.ToString(this._AbortErrors1Week));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("AbortErrors1WeekH", XmlConvert.ToString(this._AbortErrors1WeekH));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("AbortErrors15Min", XmlConvert.ToString(this._AbortErrors15Min));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("AbortErrors15MinH", XmlConvert.ToString(this._AbortErrors15MinH));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("AbortErrors2Weeks", XmlConvert.ToString(this._AbortErrors2Weeks));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("AbortErrors2WeeksH", XmlConvert.ToString(this._AbortErrors2WeeksH));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("TimeoutErrors", XmlConvert.ToString(this._TimeoutErrors));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("TimeoutErrors1Day", XmlConvert.ToString(this._TimeoutErrors1Day));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("TimeoutErrors1DayH", XmlConvert.ToString(this._TimeoutErrors1DayH));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("TimeoutErrors1Hour", XmlConvert.ToString(this._TimeoutErrors1Hour));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("TimeoutErrors1HourH", XmlConvert.ToString(this._TimeoutErrors1HourH));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("TimeoutErrors1Week", XmlConvert.ToString(this._TimeoutErrors1Week));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("TimeoutErrors1WeekH", XmlConvert.ToString(this._TimeoutErrors1WeekH));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("TimeoutErrors15Min", XmlConvert.ToString(this._TimeoutErrors15Min));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("TimeoutErrors15MinH", XmlConvert.ToString(this._TimeoutErrors15MinH));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("TimeoutErrors2Weeks", XmlConvert.ToString(this._TimeoutErrors2Weeks));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("TimeoutErrors2WeeksH", XmlConvert.ToString(this._TimeoutErrors2WeeksH));
                }
                if (option == WriteXmlOption.All)
                {
                    // String attributes are written as stored, with no conversion. The text
                    // therefore matches what LoadFromXml read, including any value that would not
                    // match its descriptor's pattern.
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    // dn and rn are read from the base-class fields that LoadFromXml fills from
                    // the dn and rn attributes.
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("intervals", XmlConvert.ToString(this.intervals));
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
                    // status is emitted only under All, like every other attribute, even though it
                    // is the one property marked ReadWrite.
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
                    // The collection time is written back as the same string that was read, since
                    // it was never parsed.
                    w.WriteAttributeString("timeCollected", this.timeCollected);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("unexpectedErrors", XmlConvert.ToString(this.unexpectedErrors));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("unexpectedErrors1Day", XmlConvert.ToString(this.unexpectedErrors1Day));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("unexpectedErrors1DayH", XmlConvert.ToString(this.unexpectedErrors1DayH));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("unexpectedErrors1Hour", XmlConvert.ToString(this.unexpectedErrors1Hour));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("unexpectedErrors1HourH", XmlConvert.ToString(this.unexpectedErrors1HourH));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("unexpectedErrors1Week", XmlConvert.ToString(this.unexpectedErrors1Week));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("unexpectedErrors1WeekH", XmlConvert.ToString(this.unexpectedErrors1WeekH));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("unexpectedErrors15Min", XmlConvert.ToString(this.unexpectedErrors15Min));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("unexpectedErrors15MinH", XmlConvert.ToString(this.unexpectedErrors15MinH));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("unexpectedErrors2Weeks", XmlConvert.ToString(this.unexpectedErrors2Weeks));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("unexpectedErrors2WeeksH", XmlConvert.ToString(this.unexpectedErrors2WeeksH));
                }
                if (option == WriteXmlOption.All)
                {
                    // update is the last attribute, so any attribute added after it would still
                    // come before the children written below.
                    w.WriteAttributeString("update", XmlConvert.ToString(this.update));
                }
                // Children are written after every attribute so they become nested elements. The
                // same option is passed on, so each child applies its own dirty filtering.
                this.childWriteXml(w, option);
                // Closes the element opened above. It is reached only on the path that called
                // WriteStartElement, so start and end tags always pair up.
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this object's start tag. It reads the attributes into fields
        /// first, then, unless the tag is self-closing, reads nested elements as child objects
        /// until the closing tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before moving to the attributes. On an attribute node IsEmptyElement is
            // false, so a self-closing tag would then look non-empty, and the child loop would
            // read past it into following nodes up to the parent's end tag.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before anything else and later passed to every child. Parent
            // and children therefore share the same handle.
            base.SetHandle(handle);
            // MoveToNextAttribute returns false once the attributes run out, or at once if there
            // are none. In that case no field is touched and loading goes straight to the
            // children.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is exact and case-sensitive. For example, "abortErrors" with a
                    // lower-case first letter does not match the AbortErrors case and falls to
                    // default.
                    switch (r.Name)
                    {
                        case "AbortErrors":
                            // ToUInt32 throws on text that is not a whole number within 0 to
                            // 4294967295, such as "-1", "4294967296" or "" (empty). The field is
                            // assigned only after parsing succeeds, so a failure leaves it
                            // unchanged.
                            this._AbortErrors = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "AbortErrors1Day":
                            this._AbortErrors1Day = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "AbortErrors1DayH":
                            this._AbortErrors1DayH = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "AbortErrors1Hour":
                            this._AbortErrors1Hour = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "AbortErrors1HourH":
                            this._AbortErrors1HourH = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "AbortErrors1Week":
                            this._AbortErrors1Week = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "AbortErrors1WeekH":
                            this._AbortErrors1WeekH = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "AbortErrors15Min":
                            this._AbortErrors15Min = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "AbortErrors15MinH":
                            this._AbortErrors15MinH = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "AbortErrors2Weeks":
                            this._AbortErrors2Weeks = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "AbortErrors2WeeksH":
                            this._AbortErrors2WeeksH = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "TimeoutErrors":
                            this._TimeoutErrors = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "TimeoutErrors1Day":
                            this._TimeoutErrors1Day = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "TimeoutErrors1DayH":
                            this._TimeoutErrors1DayH = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "TimeoutErrors1Hour":
                            this._TimeoutErrors1Hour = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "TimeoutErrors1HourH":
                            this._TimeoutErrors1HourH = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "TimeoutErrors1Week":
                            this._TimeoutErrors1Week = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "TimeoutErrors1WeekH":
                            this._TimeoutErrors1WeekH = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "TimeoutErrors15Min":
                            this._TimeoutErrors15Min = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "TimeoutErrors15MinH":
                            this._TimeoutErrors15MinH = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "TimeoutErrors2Weeks":
                            this._TimeoutErrors2Weeks = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "TimeoutErrors2WeeksH":
                            this._TimeoutErrors2WeeksH = XmlConvert.ToUInt32(r.Value);
                            break;

                        // String attributes are assigned without conversion, so these cases cannot
                        // fail parsing. Whatever text arrives, including text outside a
                        // descriptor's pattern, is stored.
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        // dn and rn go into the base-class fields, which WriteXml reads back under
                        // the same attribute names.
                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "intervals":
                            this.intervals = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        // status is accepted here like any other attribute; its ReadWrite
                        // descriptor does not change how it loads.
                        case "status":
                            this.status = r.Value;
                            break;

                        case "suspect":
                            this.suspect = r.Value;
                            break;

                        case "thresholded":
                            this.thresholded = r.Value;
                            break;

                        case "timeCollected":
                            this.timeCollected = r.Value;
                            break;

                        case "unexpectedErrors":
                            this.unexpectedErrors = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "unexpectedErrors1Day":
                            this.unexpectedErrors1Day = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "unexpectedErrors1DayH":
                            this.unexpectedErrors1DayH = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "unexpectedErrors1Hour":
                            this.unexpectedErrors1Hour = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "unexpectedErrors1HourH":
                            this.unexpectedErrors1HourH = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "unexpectedErrors1Week":
                            this.unexpectedErrors1Week = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "unexpectedErrors1WeekH":
                            this.unexpectedErrors1WeekH = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "unexpectedErrors15Min":
                            this.unexpectedErrors15Min = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "unexpectedErrors15MinH":
                            this.unexpectedErrors15MinH = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "unexpectedErrors2Weeks":
                            this.unexpectedErrors2Weeks = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "unexpectedErrors2WeeksH":
                            this.unexpectedErrors2WeeksH = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "update":
                            this.update = XmlConvert.ToUInt32(r.Value);
                            break;

                        default:
                            // An attribute that matches no known name is kept in xtraProperty
                            // under the key CoreUtils.FirstCharUpper returns for the name, so it
                            // is not silently dropped.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // When a known attribute fails to parse, its raw text goes to xtraProperty
                    // under the same kind of key as unknown names, and the loop moves on. For
                    // example, AbortErrors="-1" leaves _AbortErrors at its earlier value and
                    // stores "-1" there.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing tag has no content and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (!isEmptyElement)
            {
                // Reads until the first end tag seen at this level, skipping text, whitespace and
                // other non-element nodes. This relies on each child's LoadFromXml leaving the
                // reader on that child's own end tag or self-closing tag, as this method does.
                // Otherwise a child's end tag would stop this loop early.
                while (r.Read() && (r.NodeType != XmlNodeType.EndElement))
                {
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The factory picks the object type from the element name. The child is
                        // added to the list before it loads, so it stays in the list even if its
                        // own loading throws.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        // The same handle this object received is passed down, so the whole loaded
                        // tree uses one handle.
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Takes no input and always returns the same text as the rn argument given to Meta, so
        /// every instance gets an identical rn with no variable part.
        /// </summary>
        public static string MakeRn()
        {
            return "pciefat-completion-stats";
        }
    }
}
