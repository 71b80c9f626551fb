/*
 * Holds one read-only record of unsigned counters and a few string flags, and moves it to and from
 * XML attributes. A static constructor builds one metadata entry per property and then the
 * class-level Meta that lists them. LoadFromXml fills the private fields from attributes and
 * builds nested objects through ClassFactory. WriteXml writes the element back out, and the
 * getters expose the loaded values without setters. Values that do not fit a known attribute, or
 * fail to parse, go into the inherited xtraProperty store instead of a field.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Calranex.Fenvezo
{
    /// <summary>
    /// This is EtherNiErrStats histogram stats class.
    /// </summary>
    public class EtherNiErrStatsHist : FenvezoManagedObject
    {
        /// <summary>
        /// The four spellings accepted for MostRecent, the same list passed as allowed values to
        /// MostRecentMeta in the static constructor.
        /// </summary>
        public const string MOST_RECENT_FALSE = "false";
        public const string MOST_RECENT_NO = "no";
        public const string MOST_RECENT_TRUE = "true";
        public const string MOST_RECENT_YES = "yes";
        /// <summary>
        /// The accepted spellings for Suspect; they are the same strings as the MOST_RECENT
        /// constants, so either set compares equal against either property.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        
        /// <summary>
        /// Each meta pairs a property name with its XML attribute name, value type, version marker
        /// and access type; all are assigned once in the static constructor and cannot be
        /// reassigned after it.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CrcMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CrcDeltaMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CrcDeltaAvgMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CrcDeltaMaxMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CrcDeltaMinMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta FrameTxMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta FrameTxDeltaMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta FrameTxDeltaAvgMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta FrameTxDeltaMaxMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta FrameTxDeltaMinMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta InRangeMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta InRangeDeltaMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta InRangeDeltaAvgMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta InRangeDeltaMaxMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta InRangeDeltaMinMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta MostRecentMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SuspectMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ThresholdedMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TimeCollectedMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TooLongMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TooLongDeltaMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TooLongDeltaAvgMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TooLongDeltaMaxMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TooLongDeltaMinMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TooShortMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TooShortDeltaMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TooShortDeltaAvgMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TooShortDeltaMaxMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TooShortDeltaMinMeta;

        /// <summary>
        /// Class-level description built from the property metas; it can only be complete after
        /// every meta above has been created.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

        /// <summary>
        /// Holds the same single privilege that is passed to Meta, but as a separate array, so
        /// changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "read-only"};

        #region Constructor
        /// <summary>
        /// Runs once before the type is first used. The property metas must be assigned before
        /// Meta, because Meta's array reads these static fields, which are still null until
        /// assigned.
        /// </summary>
        static EtherNiErrStatsHist()
        {
            // Every counter meta carries the range string "0-4294967295". That range lives only in
            // the metadata: nothing in this class checks it, and LoadFromXml parses counters with
            // XmlConvert.ToUInt64, which accepts any ulong.
            CrcMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Crc", "crc", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            CrcDeltaMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CrcDelta", "crcDelta", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            CrcDeltaAvgMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CrcDeltaAvg", "crcDeltaAvg", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            CrcDeltaMaxMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CrcDeltaMax", "crcDeltaMax", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            CrcDeltaMinMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CrcDeltaMin", "crcDeltaMin", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // Dn and Rn pass 0 and 256 where the counter metas pass null; this class does not
            // check those bounds when it loads either value.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            FrameTxMeta = new Calranex.Ucs.Core.UcsPropertyMeta("FrameTx", "frameTx", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            FrameTxDeltaMeta = new Calranex.Ucs.Core.UcsPropertyMeta("FrameTxDelta", "frameTxDelta", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            FrameTxDeltaAvgMeta = new Calranex.Ucs.Core.UcsPropertyMeta("FrameTxDeltaAvg", "frameTxDeltaAvg", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            FrameTxDeltaMaxMeta = new Calranex.Ucs.Core.UcsPropertyMeta("FrameTxDeltaMax", "frameTxDeltaMax", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            FrameTxDeltaMinMeta = new Calranex.Ucs.Core.UcsPropertyMeta("FrameTxDeltaMin", "frameTxDeltaMin", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // Id is the only property marked NamingProperty; it matches the "[Id]" naming pattern
            // given to Meta and the value MakeRn formats.
            IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            InRangeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InRange", "inRange", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            InRangeDeltaMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InRangeDelta", "inRangeDelta", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            InRangeDeltaAvgMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InRangeDeltaAvg", "inRangeDeltaAvg", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            InRangeDeltaMaxMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InRangeDeltaMax", "inRangeDeltaMax", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            InRangeDeltaMinMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InRangeDeltaMin", "inRangeDeltaMin", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // The allowed-value list here is metadata only; LoadFromXml stores any mostRecent
            // string as it arrives.
            MostRecentMeta = new Calranex.Ucs.Core.UcsPropertyMeta("MostRecent", "mostRecent", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl is the only property tagged Version302a, while all others use Version223a. Its
            // pattern allows up to four "word," items and then an optional final word from none,
            // del, mod, addchild and cascade, so "del,mod" matches, and so does the empty string,
            // since every part is optional.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Status alone uses AccessType.Implicit. Its pattern allows up to three
            // comma-terminated items from removed, created, modified and deleted plus one optional
            // last item, e.g. "created,modified".
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            SuspectMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
            ThresholdedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // The pattern asks for four digits, a dash, two digits, a dash, two digits, T, then
            // two-digit hour, minute and second separated by colons, with an optional dot and
            // three digits. The value is kept as a string and never parsed into a DateTime here.
            TimeCollectedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});
            TooLongMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TooLong", "tooLong", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            TooLongDeltaMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TooLongDelta", "tooLongDelta", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            TooLongDeltaAvgMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TooLongDeltaAvg", "tooLongDeltaAvg", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            TooLongDeltaMaxMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TooLongDeltaMax", "tooLongDeltaMax", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            TooLongDeltaMinMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TooLongDeltaMin", "tooLongDeltaMin", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            TooShortMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TooShort", "tooShort", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            TooShortDeltaMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TooShortDelta", "tooShortDelta", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            TooShortDeltaAvgMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TooShortDeltaAvg", "tooShortDeltaAvg", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            TooShortDeltaMaxMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TooShortDeltaMax", "tooShortDeltaMax", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            TooShortDeltaMinMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TooShortDeltaMin", "tooShortDeltaMin", typeof(ulong), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            // The XML name "etherNiErrStatsHist" is the same one WriteXml uses by default. The
            // property list is in the same alphabetical order in which WriteXml emits attributes,
            // and the naming pattern "[Id]" ties the object's name to IdMeta.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("EtherNiErrStatsHist", "etherNiErrStatsHist", "[Id]", _VersionMeta.Version223a, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {}
, new string[] {"read-only"}, 
new Calranex.Ucs.Core.UcsPropertyMeta[] {
CrcMeta,
CrcDeltaMeta,
CrcDeltaAvgMeta,
CrcDeltaMaxMeta,
CrcDeltaMinMeta,
DnMeta,
FrameTxMeta,
FrameTxDeltaMeta,
FrameTxDeltaAvgMeta,
FrameTxDeltaMaxMeta,
FrameTxDeltaMinMeta,
IdMeta,
InRangeMeta,
InRangeDeltaMeta,
InRangeDeltaAvgMeta,
InRangeDeltaMaxMeta,
InRangeDeltaMinMeta,
MostRecentMeta,
RnMeta,
SaclMeta,
StatusMeta,
SuspectMeta,
ThresholdedMeta,
TimeCollectedMeta,
TooLongMeta,
TooLongDeltaMeta,
TooLongDeltaAvgMeta,
TooLongDeltaMaxMeta,
TooLongDeltaMinMeta,
TooShortMeta,
TooShortDeltaMeta,
TooShortDeltaAvgMeta,
TooShortDeltaMaxMeta,
TooShortDeltaMinMeta});

        }

        #endregion

        #region Constructor
        /// <summary>
        /// A new instance starts with every counter at 0 and every string field null until
        /// LoadFromXml fills it.
        /// </summary>
        public EtherNiErrStatsHist()
        {

        }

        #endregion

        #region Property

        /// <summary>
        /// Replaces the whole dirty mask with FLD_MASK0 rather than OR-ing into it, so the low four
        /// bits end up set and any other bits are cleared. WriteXml's Dirty option depends on this
        /// through the inherited IsDirty.
        /// </summary>
        public override void MarkDirty()
    	{
    		dirtyMask0 = FLD_MASK0;
    	}

        /// <summary>
        /// Filled only from the childAction attribute in LoadFromXml and written back as the first
        /// attribute by WriteXml with the Default option.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// None of the properties have setters; each value changes only when LoadFromXml reads the
        /// matching attribute. Crc, FrameTx, InRange, TooLong and TooShort each expose the same
        /// five-member set: the value itself plus Delta, DeltaAvg, DeltaMax and DeltaMin.
        /// </summary>
        public ulong Crc
        {
            get { return this.crc; }
        }

        public ulong CrcDelta
        {
            get { return this.crcDelta; }
        }

        public ulong CrcDeltaAvg
        {
            get { return this.crcDeltaAvg; }
        }

        public ulong CrcDeltaMax
        {
            get { return this.crcDeltaMax; }
        }

        public ulong CrcDeltaMin
        {
            get { return this.crcDeltaMin; }
        }

        public ulong FrameTx
        {
            get { return this.frameTx; }
        }

        public ulong FrameTxDelta
        {
            get { return this.frameTxDelta; }
        }

        public ulong FrameTxDeltaAvg
        {
            get { return this.frameTxDeltaAvg; }
        }

        public ulong FrameTxDeltaMax
        {
            get { return this.frameTxDeltaMax; }
        }

        public ulong FrameTxDeltaMin
        {
            get { return this.frameTxDeltaMin; }
        }

        /// <summary>
        /// The naming value; MakeRn turns it into the relative name, e.g. Id 12 gives "12".
        /// </summary>
        public ulong Id
        {
            get { return this.id; }
        }

        public ulong InRange
        {
            get { return this.inRange; }
        }

        public ulong InRangeDelta
        {
            get { return this.inRangeDelta; }
        }

        public ulong InRangeDeltaAvg
        {
            get { return this.inRangeDeltaAvg; }
        }

        public ulong InRangeDeltaMax
        {
            get { return this.inRangeDeltaMax; }
        }

        public ulong InRangeDeltaMin
        {
            get { return this.inRangeDeltaMin; }
        }

        /// <summary>
        /// Returns the raw attribute text: any of the MOST_RECENT constants, any other string
        /// LoadFromXml received, or null when the attribute was absent.
        /// </summary>
        public string MostRecent
        {
            get { return this.mostRecent; }
        }

        /// <summary>
        /// Raw text from the sacl attribute; the pattern in SaclMeta is not applied on load.
        /// </summary>
        public string Sacl
        {
            get { return this.sacl; }
        }

        /// <summary>
        /// Raw attribute text like MostRecent, compared against the SUSPECT constants; it is null
        /// when the attribute was absent.
        /// </summary>
        public string Suspect
        {
            get { return this.suspect; }
        }

        /// <summary>
        /// Its meta gives neither an allowed-value list nor a pattern, so any string read from XML
        /// is kept.
        /// </summary>
        public string Thresholded
        {
            get { return this.thresholded; }
        }

        /// <summary>
        /// The timestamp as text in the SaclMeta-style pattern of TimeCollectedMeta; callers must
        /// parse it themselves.
        /// </summary>
        public string TimeCollected
        {
            get { return this.timeCollected; }
        }

        /// <summary>
        /// The TooLong and TooShort getters follow the same five-member shape as the Crc getters
        /// and return 0 until loaded.
        /// </summary>
        public ulong TooLong
        {
            get { return this.tooLong; }
        }

        public ulong TooLongDelta
        {
            get { return this.tooLongDelta; }
        }

        public ulong TooLongDeltaAvg
        {
            get { return this.tooLongDeltaAvg; }
        }

        public ulong TooLongDeltaMax
        {
            get { return this.tooLongDeltaMax; }
        }

        public ulong TooLongDeltaMin
        {
            get { return this.tooLongDeltaMin; }
        }

        public ulong TooShort
        {
            get { return this.tooShort; }
        }

        public ulong TooShortDelta
        {
            get { return this.tooShortDelta; }
        }

        public ulong TooShortDeltaAvg
        {
            get { return this.tooShortDeltaAvg; }
        }

        public ulong TooShortDeltaMax
        {
            get { return this.tooShortDeltaMax; }
        }

        public ulong TooShortDeltaMin
        {
            get { return this.tooShortDeltaMin; }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException before anything is added if mo's runtime
        /// type is not a UcsBase.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        /// <summary>
        /// Uses the same element name as Meta's XML name, so output from this overload can be read
        /// back by LoadFromXml under that name.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=Calranex.Ucs.Core.WriteXmlOption.Default)
		{
            WriteXml(w, "etherNiErrStatsHist", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=Calranex.Ucs.Core.WriteXmlOption.Default)
        {
        	// With the Dirty option and a clean object, nothing is written at all, not even an
        	// empty element, so this object's children are skipped too.
        	if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty && !IsDirty())
				{ return; }
            // Every attribute line below checks for the Default option, so under any other option
            // the element is written with no attributes and only its children.
            w.WriteStartElement(localName);
            // childAction, dn, rn and status are inherited from the base type; they are written
            // alongside this class's own fields in one alphabetical sequence.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("childAction", this.childAction); }
            // ulong.ToString gives plain decimal digits, e.g. 1500 becomes "1500", which
            // XmlConvert.ToUInt64 in LoadFromXml parses back to 1500.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("crc", this.crc.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("crcDelta", this.crcDelta.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("crcDeltaAvg", this.crcDeltaAvg.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("crcDeltaMax", this.crcDeltaMax.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("crcDeltaMin", this.crcDeltaMin.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("dn", this.dn); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("frameTx", this.frameTx.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("frameTxDelta", this.frameTxDelta.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("frameTxDeltaAvg", this.frameTxDeltaAvg.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("frameTxDeltaMax", this.frameTxDeltaMax.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("frameTxDeltaMin", this.frameTxDeltaMin.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("id", this.id.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("inRange", this.inRange.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("inRangeDelta", this.inRangeDelta.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("inRangeDeltaAvg", this.inRangeDeltaAvg.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("inRangeDeltaMax", this.inRangeDeltaMax.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("inRangeDeltaMin", this.inRangeDeltaMin.ToString()); }
            // String fields are written as stored, with no check against the allowed lists or
            // patterns in the metas.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("mostRecent", this.mostRecent); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("rn", this.rn); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("sacl", this.sacl); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("status", this.status); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("suspect", this.suspect); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("thresholded", this.thresholded); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("timeCollected", this.timeCollected); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("tooLong", this.tooLong.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("tooLongDelta", this.tooLongDelta.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("tooLongDeltaAvg", this.tooLongDeltaAvg.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("tooLongDeltaMax", this.tooLongDeltaMax.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("tooLongDeltaMin", this.tooLongDeltaMin.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("tooShort", this.tooShort.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("tooShortDelta", this.tooShortDelta.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("tooShortDeltaAvg", this.tooShortDeltaAvg.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("tooShortDeltaMax", this.tooShortDeltaMax.ToString()); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default) { w.WriteAttributeString("tooShortDeltaMin", this.tooShortDeltaMin.ToString()); }

            // Children must come after all attributes, because XmlWriter throws
            // InvalidOperationException if an attribute is written once element content has
            // started; they get the same option as this element.
            this.childWriteXml(w, option);
            // Closes the element opened by WriteStartElement above, after any child elements.
            w.WriteEndElement();
		}

        /// <summary>
        /// Expects the reader to sit on this object's start element. It reads the attributes first,
        /// then any child elements up to and including the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle=null)
        {
        	// Must be read before MoveToNextAttribute, because once the reader is on an attribute
        	// node IsEmptyElement reports false.
        	bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any child loads, and the same handle is passed to each
            // child below.
            this.SetHandle(handle);
            // Visits each attribute once and returns false when none are left; the reader then
            // stays on the last attribute until Read moves on.
            while (r.MoveToNextAttribute()) 
            {
                // If conversion throws, the field keeps its previous value and the raw text goes
                // into xtraProperty instead. A counter value such as "abc" or "-1" makes
                // XmlConvert.ToUInt64 throw.
                try 
                {
                    // The switch compares the full attribute name with ordinal, case-sensitive
                    // matching, so "CRC" is not treated as "crc" and falls to the default branch.
                    switch (r.Name) 
                    {
                        // Stored as is; WriteXml emits it first under the Default option.
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        // For example, crc="42" sets the field to 42; surrounding whitespace is
                        // allowed by XmlConvert.ToUInt64, but a sign or decimal point is not.
                        case "crc":
                            this.crc = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "crcDelta":
                            this.crcDelta = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "crcDeltaAvg":
                            this.crcDeltaAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "crcDeltaMax":
                            this.crcDeltaMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "crcDeltaMin":
                            this.crcDeltaMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        // Stored without checking the length bounds given in DnMeta.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "frameTx":
                            this.frameTx = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "frameTxDelta":
                            this.frameTxDelta = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "frameTxDeltaAvg":
                            this.frameTxDeltaAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "frameTxDeltaMax":
                            this.frameTxDeltaMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "frameTxDeltaMin":
                            this.frameTxDeltaMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        // Parsed like the counters; this is the naming value used by MakeRn.
                        case "id":
                            this.id = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "inRange":
                            this.inRange = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "inRangeDelta":
                            this.inRangeDelta = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "inRangeDeltaAvg":
                            this.inRangeDeltaAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "inRangeDeltaMax":
                            this.inRangeDeltaMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "inRangeDeltaMin":
                            this.inRangeDeltaMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        // Kept as raw text even if it is not one of the four MOST_RECENT
                        // spellings.
                        case "mostRecent":
                            this.mostRecent = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        // Not matched against SaclMeta's pattern here.
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        // Status is inherited and also kept as raw text, without checking
                        // StatusMeta's pattern.
                        case "status":
                            this.status = r.Value;
                            break;
                        case "suspect":
                            this.suspect = r.Value;
                            break;
                        case "thresholded":
                            this.thresholded = r.Value;
                            break;
                        // Kept as text; the format in TimeCollectedMeta is not enforced here.
                        case "timeCollected":
                            this.timeCollected = r.Value;
                            break;
                        case "tooLong":
                            this.tooLong = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooLongDelta":
                            this.tooLongDelta = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooLongDeltaAvg":
                            this.tooLongDeltaAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooLongDeltaMax":
                            this.tooLongDeltaMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooLongDeltaMin":
                            this.tooLongDeltaMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooShort":
                            this.tooShort = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooShortDelta":
                            this.tooShortDelta = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooShortDeltaAvg":
                            this.tooShortDeltaAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooShortDeltaMax":
                            this.tooShortDeltaMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooShortDeltaMin":
                            this.tooShortDeltaMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        // Attributes this class does not know are kept in xtraProperty, under the
                        // name as passed through CoreUtils.FirstCharUpper, rather than being
                        // dropped.
                        default:
                        xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                     }
                    }
                catch
                {
                    // Uses the same key form as the default branch, so a counter that failed to
                    // parse looks just like an unknown attribute to anyone reading xtraProperty.
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag; returning here stops the loop
            // below from reading into the next sibling.
            if (isEmpty) { return; }

            // Walks the element's content node by node until its own end tag.
            while (r.Read()) 
            {
                // The first end tag reached at this level closes this object. Each child's
                // LoadFromXml has to consume up to its own end tag, or that tag would end this
                // loop early.
                if (r.NodeType == XmlNodeType.EndElement) { return; }

                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The child type is chosen from the element name. It is added to the list before
                // loading, so it stays in child even if its LoadFromXml throws.
                Calranex.Ucs.Core.UcsBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, handle);
            }
        }

        #endregion

        #region Static Factory Method

        /// <summary>
        /// The relative name is just the decimal id, e.g. id 7 gives "7", matching the "[Id]"
        /// naming pattern in Meta.
        /// </summary>
        public static string MakeRn(ulong id)
        {
        	return String.Format("{0}", id.ToString());
        }

        /// <summary>
        /// The value MarkDirty copies into dirtyMask0: the low four bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0x0Fu;
        
        /// <summary>
        /// Backing fields for the getters, written only by LoadFromXml; counters stay 0 and strings
        /// stay null until their attribute is read.
        /// </summary>
        private string childAction;
        private ulong crc;
        private ulong crcDelta;
        private ulong crcDeltaAvg;
        private ulong crcDeltaMax;
        private ulong crcDeltaMin;
        private ulong frameTx;
        private ulong frameTxDelta;
        private ulong frameTxDeltaAvg;
        private ulong frameTxDeltaMax;
        private ulong frameTxDeltaMin;
        /// <summary>
        /// Holds the naming value parsed from the id attribute.
        /// </summary>
        private ulong id;
        private ulong inRange;
        private ulong inRangeDelta;
        private ulong inRangeDeltaAvg;
        private ulong inRangeDeltaMax;
        private ulong inRangeDeltaMin;
        /// <summary>
        /// String fields stay null when their attribute is absent, and WriteXml then passes that
        /// null to WriteAttributeString.
        /// </summary>
        private string mostRecent;
        private string sacl;
        private string suspect;
        private string thresholded;
        private string timeCollected;
        private ulong tooLong;
        private ulong tooLongDelta;
        private ulong tooLongDeltaAvg;
        private ulong tooLongDeltaMax;
        private ulong tooLongDeltaMin;
        private ulong tooShort;
        private ulong tooShortDelta;
        private ulong tooShortDeltaAvg;
        private ulong tooShortDeltaMax;
        private ulong tooShortDeltaMin;
        #endregion
    }

}
