/*
 * Represents one read-only statistics record that is filled from an XML element and can be written
 * back out as XML, with a static metadata table that describes each attribute. LoadFromXml copies
 * each attribute into a field. It parses the id, load and memory counts and keeps the rest as
 * text. Unknown or unparsable attributes go to the extra-property store, and nested elements
 * become child objects through ClassFactory. WriteXml emits the same attribute names, so a loaded
 * record can be written out and read back. In Dirty mode, the inherited dirty mask, set by
 * MarkDirty, decides whether anything is written.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System.Xml;

    public class SwSystemStatsHist : FenvezoManagedObject {
        /// <summary>
        /// The parity-error constants and the kernel-memory constants below all hold the same text,
        /// "not-applicable". The static constructor lists that text as the only enumerated value
        /// for those properties, so comparing against any one of these constants gives the same
        /// result.
        /// </summary>
        public const string CORRECTABLE_PARITY_ERROR_NOT_APPLICABLE = "not-applicable";
        public const string CORRECTABLE_PARITY_ERROR_AVG_NOT_APPLICABLE = "not-applicable";
        public const string CORRECTABLE_PARITY_ERROR_MAX_NOT_APPLICABLE = "not-applicable";
        public const string CORRECTABLE_PARITY_ERROR_MIN_NOT_APPLICABLE = "not-applicable";
        /// <summary>
        /// The matching kernel-memory fields are strings, so a caller must compare against
        /// "not-applicable" by string equality before parsing a value as a number; a numeric parse
        /// of that text fails.
        /// </summary>
        public const string KERNEL_MEM_FREE_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_FREE_AVG_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_FREE_MAX_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_FREE_MIN_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_TOTAL_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_TOTAL_AVG_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_TOTAL_MAX_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_TOTAL_MIN_NOT_APPLICABLE = "not-applicable";
        /// <summary>
        /// MostRecent accepts two spellings for each truth value, so checking for "yes" alone
        /// misses a stored "true"; the field keeps the raw attribute text with no normalization.
        /// </summary>
        public const string MOST_RECENT_FALSE = "false";
        public const string MOST_RECENT_NO = "no";
        public const string MOST_RECENT_TRUE = "true";
        public const string MOST_RECENT_YES = "yes";
        /// <summary>
        /// These are the same four spellings as the MOST_RECENT_ constants, and the same rule
        /// applies: "no" and "false" are both possible stored values.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0; the assignment replaces whatever bits were
        /// set before rather than adding to them.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        /// <summary>
        /// Property descriptors built once in the static constructor. Each pairs a C# property name
        /// with its XML attribute name, its .NET type and its access kind, and Meta gathers them
        /// into one list.
        /// </summary>
        public static readonly UcsPropertyMeta CorrectableParityErrorMeta;

        public static readonly UcsPropertyMeta CorrectableParityErrorAvgMeta;

        public static readonly UcsPropertyMeta CorrectableParityErrorMaxMeta;

        public static readonly UcsPropertyMeta CorrectableParityErrorMinMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta IdMeta;

        public static readonly UcsPropertyMeta KernelMemFreeMeta;

        public static readonly UcsPropertyMeta KernelMemFreeAvgMeta;

        public static readonly UcsPropertyMeta KernelMemFreeMaxMeta;

        public static readonly UcsPropertyMeta KernelMemFreeMinMeta;

        public static readonly UcsPropertyMeta KernelMemTotalMeta;

        public static readonly UcsPropertyMeta KernelMemTotalAvgMeta;

        public static readonly UcsPropertyMeta KernelMemTotalMaxMeta;

        public static readonly UcsPropertyMeta KernelMemTotalMinMeta;

        public static readonly UcsPropertyMeta LoadMeta;

        public static readonly UcsPropertyMeta LoadAvgMeta;

        public static readonly UcsPropertyMeta LoadMaxMeta;

        public static readonly UcsPropertyMeta LoadMinMeta;

        public static readonly UcsPropertyMeta MemAvailableMeta;

        public static readonly UcsPropertyMeta MemAvailableAvgMeta;

        public static readonly UcsPropertyMeta MemAvailableMaxMeta;

        public static readonly UcsPropertyMeta MemAvailableMinMeta;

        public static readonly UcsPropertyMeta MemCachedMeta;

        public static readonly UcsPropertyMeta MemCachedAvgMeta;

        public static readonly UcsPropertyMeta MemCachedMaxMeta;

        public static readonly UcsPropertyMeta MemCachedMinMeta;

        public static readonly UcsPropertyMeta MostRecentMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SuspectMeta;

        public static readonly UcsPropertyMeta ThresholdedMeta;

        public static readonly UcsPropertyMeta TimeCollectedMeta;

        /// <summary>
        /// Descriptor for the whole element, naming it "swSystemStatsHist" with the naming pattern
        /// "[Id]"; WriteXml's default element name and MakeRn follow these.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The parity-error and kernel-memory fields are strings assigned straight from the
        /// attribute text without parsing, so both "not-applicable" and a numeric text survive a
        /// load unchanged.
        /// </summary>
        private string _CorrectableParityError;

        private string _CorrectableParityErrorAvg;

        private string _CorrectableParityErrorMax;

        private string _CorrectableParityErrorMin;

        /// <summary>
        /// Read from XML and written by WriteXml in Normal mode, but it has no entry in Meta's
        /// property list.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Naming key, parsed with XmlConvert.ToUInt64. A non-numeric or negative id attribute
        /// leaves this field at its previous value, and the text goes to the extra properties
        /// instead.
        /// </summary>
        private ulong id;

        /// <summary>
        /// Free and total kernel memory are not converted anywhere in this class; callers that want
        /// a number must parse the text and handle "not-applicable" themselves.
        /// </summary>
        private string kernelMemFree;

        private string kernelMemFreeAvg;

        private string kernelMemFreeMax;

        private string kernelMemFreeMin;

        private string kernelMemTotal;

        private string kernelMemTotalAvg;

        private string kernelMemTotalMax;

        private string kernelMemTotalMin;

        /// <summary>
        /// Load values are floats parsed with XmlConvert.ToSingle and written with
        /// XmlConvert.ToString. Both are culture-independent, so "0.75" round-trips the same on any
        /// locale.
        /// </summary>
        private float load;

        private float loadAvg;

        private float loadMax;

        private float loadMin;

        /// <summary>
        /// Memory counts are uint. A value above 4294967295, or one with a minus sign, fails
        /// XmlConvert.ToUInt32 and is kept only as extra-property text.
        /// </summary>
        private uint memAvailable;

        private uint memAvailableAvg;

        private uint memAvailableMax;

        private uint memAvailableMin;

        private uint memCached;

        private uint memCachedAvg;

        private uint memCachedMax;

        private uint memCachedMin;

        /// <summary>
        /// Raw text, expected to be one of the MOST_RECENT_ constants.
        /// </summary>
        private string mostRecent;

        private string sacl;

        /// <summary>
        /// Raw text, expected to be one of the SUSPECT_ constants.
        /// </summary>
        private string suspect;

        /// <summary>
        /// Plain text; its meta has no value list and no pattern.
        /// </summary>
        private string thresholded;

        /// <summary>
        /// Text only. Meta's pattern describes a four-digit year, two-digit month and day, a 'T',
        /// hh:mm:ss and an optional dot with three digits, but nothing in this class checks it.
        /// </summary>
        private string timeCollected;

        /// <summary>
        /// Filled by the static constructor with the single entry "read-only".
        /// </summary>
        public static string[] AccessPrivilege;
        /// <summary>
        /// Overwrites the inherited dirty mask with FLD_MASK0 instead of combining bits; WriteXml
        /// in Dirty mode checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every public property here is a getter only. The backing fields are private and are set
        /// only by LoadFromXml, so callers cannot edit a loaded record through these properties.
        /// </summary>
        public string CorrectableParityError {
            get {
                return this._CorrectableParityError;
            }
        }

        public string CorrectableParityErrorAvg {
            get {
                return this._CorrectableParityErrorAvg;
            }
        }

        public string CorrectableParityErrorMax {
            get {
                return this._CorrectableParityErrorMax;
            }
        }

        public string CorrectableParityErrorMin {
            get {
                return this._CorrectableParityErrorMin;
            }
        }

        /// <summary>
        /// Unlike the other getters, this one is reachable only from derived classes and the same
        /// assembly.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Stays 0 until an "id" attribute parses; MakeRn turns this value into the relative name.
        /// </summary>
        public ulong Id {
            get {
                return this.id;
            }
        }

        public string KernelMemFree {
            get {
                return this.kernelMemFree;
            }
        }

        public string KernelMemFreeAvg {
            get {
                return this.kernelMemFreeAvg;
            }
        }

        public string KernelMemFreeMax {
            get {
                return this.kernelMemFreeMax;
            }
        }

        public string KernelMemFreeMin {
            get {
                return this.kernelMemFreeMin;
            }
        }

        public string KernelMemTotal {
            get {
                return this.kernelMemTotal;
            }
        }

        public string KernelMemTotalAvg {
            get {
                return this.kernelMemTotalAvg;
            }
        }

        public string KernelMemTotalMax {
            get {
                return this.kernelMemTotalMax;
            }
        }

        public string KernelMemTotalMin {
            get {
                return this.kernelMemTotalMin;
            }
        }

        /// <summary>
        /// Returns the value parsed from "load", or 0 when that attribute was absent or failed to
        /// parse on a fresh object.
        /// </summary>
        public float Load {
            get {
                return this.load;
            }
        }

        public float LoadAvg {
            get {
                return this.loadAvg;
            }
        }

        public float LoadMax {
            get {
                return this.loadMax;
            }
        }

        public float LoadMin {
            get {
                return this.loadMin;
            }
        }

        /// <summary>
        /// Available and cached memory are numeric, unlike the kernel-memory values, so they cannot
        /// hold "not-applicable". An unparsable attribute leaves the field at 0 on a fresh object.
        /// </summary>
        public uint MemAvailable {
            get {
                return this.memAvailable;
            }
        }

        public uint MemAvailableAvg {
            get {
                return this.memAvailableAvg;
            }
        }

        public uint MemAvailableMax {
            get {
                return this.memAvailableMax;
            }
        }

        public uint MemAvailableMin {
            get {
                return this.memAvailableMin;
            }
        }

        public uint MemCached {
            get {
                return this.memCached;
            }
        }

        public uint MemCachedAvg {
            get {
                return this.memCachedAvg;
            }
        }

        public uint MemCachedMax {
            get {
                return this.memCachedMax;
            }
        }

        public uint MemCachedMin {
            get {
                return this.memCachedMin;
            }
        }

        public string MostRecent {
            get {
                return this.mostRecent;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }

        public string Suspect {
            get {
                return this.suspect;
            }
        }

        public string Thresholded {
            get {
                return this.thresholded;
            }
        }

        public string TimeCollected {
            get {
                return this.timeCollected;
            }
        }

        /// <summary>
        /// The argument is cast to UcsBase before it is added, so a ManagedObject that is not a
        /// UcsBase throws InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.@child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name "swSystemStatsHist", the same XML name Meta gives; callers that
        /// need another element name use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.Normal) {
            this.WriteXml(w, "swSystemStatsHist", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.Normal) {
            // In Dirty mode, a record whose IsDirty is false writes nothing, not even its
            // children; a dirty record falls through to the code below.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            // Every attribute below is guarded by option == Normal. Any other option, including a
            // Dirty-mode write of a dirty record, produces just this element with its children and
            // no attributes.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("CorrectableParityError", this._CorrectableParityError);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("CorrectableParityErrorAvg", this._CorrectableParityErrorAvg);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("CorrectableParityErrorMax", this._CorrectableParityErrorMax);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("CorrectableParityErrorMin", this._CorrectableParityErrorMin);
            }
            if ((option == WriteXmlOption.Normal)) {
                // childAction, dn, rn and status are written like the local fields. dn, rn and
                // status are base-class fields, and LoadFromXml fills them from these same
                // attribute names.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.Normal)) {
                // In Dirty mode the element carries no dn, because this attribute is also written
                // only in Normal mode.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Normal)) {
                // Numeric fields go through XmlConvert, so the text matches what the XmlConvert
                // parsers in LoadFromXml accept; for example, id 42 is written as "42".
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("kernelMemFree", this.kernelMemFree);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("kernelMemFreeAvg", this.kernelMemFreeAvg);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("kernelMemFreeMax", this.kernelMemFreeMax);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("kernelMemFreeMin", this.kernelMemFreeMin);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("kernelMemTotal", this.kernelMemTotal);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("kernelMemTotalAvg", this.kernelMemTotalAvg);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("kernelMemTotalMax", this.kernelMemTotalMax);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("kernelMemTotalMin", this.kernelMemTotalMin);
            }
            if ((option == WriteXmlOption.Normal)) {
                // XmlConvert.ToString(float) writes invariant text, for example 1.5f as "1.5", and
                // special values such as NaN come out as text that XmlConvert.ToSingle reads back.
                w.WriteAttributeString("load", XmlConvert.ToString(this.load));
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("loadAvg", XmlConvert.ToString(this.loadAvg));
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("loadMax", XmlConvert.ToString(this.loadMax));
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("loadMin", XmlConvert.ToString(this.loadMin));
            }
            if ((option == WriteXmlOption.Normal)) {
                // A uint is written as plain decimal digits with no separators, for example 4096
                // as "4096", which ToUInt32 accepts on reload.
                w.WriteAttributeString("memAvailable", XmlConvert.ToString(this.memAvailable));
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("memAvailableAvg", XmlConvert.ToString(this.memAvailableAvg));
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("memAvailableMax", XmlConvert.ToString(this.memAvailableMax));
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("memAvailableMin", XmlConvert.ToString(this.memAvailableMin));
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("memCached", XmlConvert.ToString(this.memCached));
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("memCachedAvg", XmlConvert.ToString(this.memCachedAvg));
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("memCachedMax", XmlConvert.ToString(this.memCachedMax));
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("memCachedMin", XmlConvert.ToString(this.memCachedMin));
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("mostRecent", this.mostRecent);
            }
            if ((option == WriteXmlOption.Normal)) {
                // rn is written exactly as loaded; WriteXml does not recompute it from id through
                // MakeRn, so the two stay whatever the source supplied.
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.Normal)) {
                // status is the base-class field, and its meta is the only one marked read_write.
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("suspect", this.suspect);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("thresholded", this.thresholded);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("timeCollected", this.timeCollected);
            }
            // Children come after every attribute, because XmlWriter accepts no attributes once
            // child content has started; the option is passed on unchanged.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is positioned on. It takes all attributes first; then,
        /// unless the element is empty, it turns each nested element into a child object and stops
        /// at this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null) {
            // Must be captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement returns false.
            bool isEmpty = r.IsEmptyElement;
            // Set before any children are created; the same handle is also passed into each
            // child's LoadFromXml.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // The try covers both the switch and the parse calls. A FormatException or
                // OverflowException from XmlConvert lands in the catch and leaves the typed field
                // unchanged.
                try {
                    switch (r.Name) {
                        case "CorrectableParityError":
                            this._CorrectableParityError = r.Value;
                            break;
                        case "CorrectableParityErrorAvg":
                            this._CorrectableParityErrorAvg = r.Value;
                            break;
                        case "CorrectableParityErrorMax":
                            this._CorrectableParityErrorMax = r.Value;
                            break;
                        case "CorrectableParityErrorMin":
                            this._CorrectableParityErrorMin = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // id="42" sets id to 42, while id="-1" or id="x" throws and is kept as
                            // an extra property.
                            this.id = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "kernelMemFree":
                            this.kernelMemFree = r.Value;
                            break;
                        case "kernelMemFreeAvg":
                            this.kernelMemFreeAvg = r.Value;
                            break;
                        case "kernelMemFreeMax":
                            this.kernelMemFreeMax = r.Value;
                            break;
                        case "kernelMemFreeMin":
                            this.kernelMemFreeMin = r.Value;
                            break;
                        case "kernelMemTotal":
                            this.kernelMemTotal = r.Value;
                            break;
                        case "kernelMemTotalAvg":
                            this.kernelMemTotalAvg = r.Value;
                            break;
                        case "kernelMemTotalMax":
                            this.kernelMemTotalMax = r.Value;
                            break;
                        case "kernelMemTotalMin":
                            this.kernelMemTotalMin = r.Value;
                            break;
                        case "load":
                            // Accepts forms such as "0.25", "1E3", "INF" and "NaN"; an empty
                            // string throws and falls through to the catch.
                            this.load = XmlConvert.ToSingle(r.Value);
                            break;
                        case "loadAvg":
                            this.loadAvg = XmlConvert.ToSingle(r.Value);
                            break;
                        case "loadMax":
                            this.loadMax = XmlConvert.ToSingle(r.Value);
                            break;
                        case "loadMin":
                            this.loadMin = XmlConvert.ToSingle(r.Value);
                            break;
                        case "memAvailable":
                            // "4096" parses; "4294967296" is one past the uint range and goes to
                            // the catch.
                            this.memAvailable = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "memAvailableAvg":
                            this.memAvailableAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "memAvailableMax":
                            this.memAvailableMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "memAvailableMin":
                            this.memAvailableMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "memCached":
                            this.memCached = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "memCachedAvg":
                            this.memCachedAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "memCachedMax":
                            this.memCachedMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "memCachedMin":
                            this.memCachedMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mostRecent":
                            this.mostRecent = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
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
                        // Attribute names not handled above are not an error. They are kept as
                        // text under the name returned by CoreUtils.FirstCharUpper.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The raw text of an attribute that failed to parse is stored the same way as
                    // an unknown attribute, under its transformed name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content and no end tag to consume, so returning here leaves
            // the reader on its last attribute, or on the element if it had none.
            if (isEmpty) {
                return;
            }
            // Each child's LoadFromXml consumes that child's subtree, so the next EndElement seen
            // at this level belongs to this element; text, comments and whitespace are skipped.
            while (r.Read()) {
                // Stops at this element's own end tag and leaves the reader positioned on it.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    break;
                }
                // Only Element nodes become children; every other node type is passed over.
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The element name picks the object type, and the child is added to the list
                    // before its own attributes are read.
                    UcsBase coreMo = ClassFactory.CreateObject(r.Name);
                    this.@child.Add(coreMo);
                    coreMo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the id alone, matching Meta's "[Id]" pattern: an id of 42
        /// yields "42", and 0 yields "0".
        /// </summary>
        public static string MakeRn(ulong id) {
            return string.Format("{0}", id.ToString());
        }

        /// <summary>
        /// Runs once, before first use of any static member. The metas are created in the same
        /// order Meta lists them, 33 in total.
        /// </summary>
        static SwSystemStatsHist() {
            // Each parity-error and kernel-memory meta is typed string and read-only, and lists
            // "not-applicable" as its only enumerated value, matching the constants above.
            CorrectableParityErrorMeta = new UcsPropertyMeta("CorrectableParityError", "CorrectableParityError", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { "not-applicable"}, new string[] { @"0-4294967295"});
            CorrectableParityErrorAvgMeta = new UcsPropertyMeta("CorrectableParityErrorAvg", "CorrectableParityErrorAvg", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { "not-applicable"}, new string[] { @"0-4294967295"});
            CorrectableParityErrorMaxMeta = new UcsPropertyMeta("CorrectableParityErrorMax", "CorrectableParityErrorMax", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { "not-applicable"}, new string[] { @"0-4294967295"});
            CorrectableParityErrorMinMeta = new UcsPropertyMeta("CorrectableParityErrorMin", "CorrectableParityErrorMin", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { "not-applicable"}, new string[] { @"0-4294967295"});
            // Dn and Rn both carry 0 and 256 in the same argument positions; the Dn, Rn and Status
            // metas describe base-class fields.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, 0, 256, null, new string[] { }, new string[] { @"0-4294967295"});
            // Id is the only meta marked naming; Status is the only one marked read_write, and
            // every other meta is read_only.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.naming, null, null, null, new string[] { }, new string[] { @"0-4294967295"});
            KernelMemFreeMeta = new UcsPropertyMeta("KernelMemFree", "kernelMemFree", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { "not-applicable"}, new string[] { @"0-4294967295"});
            KernelMemFreeAvgMeta = new UcsPropertyMeta("KernelMemFreeAvg", "kernelMemFreeAvg", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { "not-applicable"}, new string[] { @"0-4294967295"});
            KernelMemFreeMaxMeta = new UcsPropertyMeta("KernelMemFreeMax", "kernelMemFreeMax", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { "not-applicable"}, new string[] { @"0-4294967295"});
            KernelMemFreeMinMeta = new UcsPropertyMeta("KernelMemFreeMin", "kernelMemFreeMin", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { "not-applicable"}, new string[] { @"0-4294967295"});
            KernelMemTotalMeta = new UcsPropertyMeta("KernelMemTotal", "kernelMemTotal", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { "not-applicable"}, new string[] { @"0-4294967295"});
            KernelMemTotalAvgMeta = new UcsPropertyMeta("KernelMemTotalAvg", "kernelMemTotalAvg", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { "not-applicable"}, new string[] { @"0-4294967295"});
            KernelMemTotalMaxMeta = new UcsPropertyMeta("KernelMemTotalMax", "kernelMemTotalMax", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { "not-applicable"}, new string[] { @"0-4294967295"});
            KernelMemTotalMinMeta = new UcsPropertyMeta("KernelMemTotalMin", "kernelMemTotalMin", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { "not-applicable"}, new string[] { @"0-4294967295"});
            // Load metas are typed float and memory metas uint, matching the field types and the
            // XmlConvert parsers that LoadFromXml uses.
            LoadMeta = new UcsPropertyMeta("Load", "load", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { }, new string[] { @"0-4294967295"});
            LoadAvgMeta = new UcsPropertyMeta("LoadAvg", "loadAvg", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { }, new string[] { @"0-4294967295"});
            LoadMaxMeta = new UcsPropertyMeta("LoadMax", "loadMax", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { }, new string[] { @"0-4294967295"});
            LoadMinMeta = new UcsPropertyMeta("LoadMin", "loadMin", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { }, new string[] { @"0-4294967295"});
            MemAvailableMeta = new UcsPropertyMeta("MemAvailable", "memAvailable", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { }, new string[] { @"0-4294967295"});
            MemAvailableAvgMeta = new UcsPropertyMeta("MemAvailableAvg", "memAvailableAvg", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { }, new string[] { @"0-4294967295"});
            MemAvailableMaxMeta = new UcsPropertyMeta("MemAvailableMax", "memAvailableMax", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { }, new string[] { @"0-4294967295"});
            MemAvailableMinMeta = new UcsPropertyMeta("MemAvailableMin", "memAvailableMin", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { }, new string[] { @"0-4294967295"});
            MemCachedMeta = new UcsPropertyMeta("MemCached", "memCached", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { }, new string[] { @"0-4294967295"});
            MemCachedAvgMeta = new UcsPropertyMeta("MemCachedAvg", "memCachedAvg", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { }, new string[] { @"0-4294967295"});
            MemCachedMaxMeta = new UcsPropertyMeta("MemCachedMax", "memCachedMax", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { }, new string[] { @"0-4294967295"});
            MemCachedMinMeta = new UcsPropertyMeta("MemCachedMin", "memCachedMin", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { }, new string[] { @"0-4294967295"});
            // MostRecent and Suspect share the same four allowed values: "false", "no", "true" and
            // "yes".
            MostRecentMeta = new UcsPropertyMeta("MostRecent", "mostRecent", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { "false", "no", "true", "yes"}, new string[] { @"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, 0, 256, null, new string[] { }, new string[] { @"0-4294967295"});
            // Pattern for a comma-separated list of up to five tokens drawn from none, del, mod,
            // addchild and cascade, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.read_only, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { @"0-4294967295"});
            // Same shape as the Sacl pattern, with up to four tokens from removed, created,
            // modified and deleted, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_write, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295"});
            SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { "false", "no", "true", "yes"}, new string[] { @"0-4294967295"});
            // Thresholded has neither a value list nor a pattern.
            ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, null, new string[] { }, new string[] { @"0-4294967295"});
            // Pattern for a timestamp: four-digit year, two-digit month and day, a literal T,
            // two-digit hour, minute and second, and an optional dot followed by exactly three
            // digits.
            TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { }, new string[] { @"0-4294967295"});
            // Describes the whole element: XML name "swSystemStatsHist", naming by "[Id]", read
            // access, a "read-only" privilege, and the 33 property metas in declaration order.
            // childAction has no entry.
            Meta = new UcsMoMeta("SwSystemStatsHist", "swSystemStatsHist", "[Id]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { "read-only"}, new UcsPropertyMeta[] { CorrectableParityErrorMeta, CorrectableParityErrorAvgMeta, CorrectableParityErrorMaxMeta, CorrectableParityErrorMinMeta, DnMeta, IdMeta, KernelMemFreeMeta, KernelMemFreeAvgMeta, KernelMemFreeMaxMeta, KernelMemFreeMinMeta, KernelMemTotalMeta, KernelMemTotalAvgMeta, KernelMemTotalMaxMeta, KernelMemTotalMinMeta, LoadMeta, LoadAvgMeta, LoadMaxMeta, LoadMinMeta, MemAvailableMeta, MemAvailableAvgMeta, MemAvailableMaxMeta, MemAvailableMinMeta, MemCachedMeta, MemCachedAvgMeta, MemCachedMaxMeta, MemCachedMinMeta, MostRecentMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta});
            // The same single privilege that Meta carries.
            AccessPrivilege = new string[] { "read-only"};
        }
    }
}
