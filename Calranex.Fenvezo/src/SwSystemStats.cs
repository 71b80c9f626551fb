/*
 * Holds one read-only statistics record, with current, average, maximum and minimum readings for
 * load, memory and parity-error counters, and moves it to and from XML. LoadFromXml fills the
 * private fields from an element's attributes, then builds nested child objects through
 * ClassFactory. WriteXml emits the same attribute names, so a record read in can be written back
 * out. The getters only expose fields that LoadFromXml sets. The static constructor builds each
 * property meta before the object-level Meta that lists them, and MarkDirty with the dirty check
 * decides whether WriteXml emits anything under the Dirty option.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// The class has no setters, so its readings change only when it is loaded again; inherited
    /// members such as dn, rn, status, child and xtraProperty are filled by the same XML path.
    /// </summary>
    public class SwSystemStats : FenvezoManagedObject
    {
        /// <summary>
        /// These four strings and the eight kernel memory ones below equal the only named value
        /// listed in the matching property metadata, so callers can compare a string reading
        /// against the marker without repeating the literal.
        /// </summary>
        public const string CORRECTABLE_PARITY_ERROR_NOT_APPLICABLE = "not-applicable";
        public const string CORRECTABLE_PARITY_ERROR_AVG_NOT_APPLICABLE = "not-applicable";
        public const string CORRECTABLE_PARITY_ERROR_MAX_NOT_APPLICABLE = "not-applicable";
        public const string CORRECTABLE_PARITY_ERROR_MIN_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_FREE_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_FREE_AVG_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_FREE_MAX_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_FREE_MIN_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_TOTAL_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_TOTAL_AVG_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_TOTAL_MAX_NOT_APPLICABLE = "not-applicable";
        public const string KERNEL_MEM_TOTAL_MIN_NOT_APPLICABLE = "not-applicable";
        /// <summary>
        /// The four suspect constants match, in the same order, the allowed values passed to
        /// SuspectMeta; each truth value has two spellings, so a caller testing for a true reading
        /// has to compare against both "true" and "yes".
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, setting the low four bits (binary 1111) at
        /// once.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;

        /// <summary>
        /// Each property meta pairs a property name with its XML attribute name, type and access
        /// type; the static constructor assigns all of them, and Meta is built from them
        /// afterwards.
        /// </summary>
        public static readonly UcsPropertyMeta CorrectableParityErrorMeta;
        public static readonly UcsPropertyMeta CorrectableParityErrorAvgMeta;
        public static readonly UcsPropertyMeta CorrectableParityErrorMaxMeta;
        public static readonly UcsPropertyMeta CorrectableParityErrorMinMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IntervalsMeta;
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
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SuspectMeta;
        public static readonly UcsPropertyMeta ThresholdedMeta;
        public static readonly UcsPropertyMeta TimeCollectedMeta;
        public static readonly UcsPropertyMeta UpdateMeta;
        /// <summary>
        /// Meta describes the class as a whole and stores the property metas in a fixed array, so
        /// it has to be assigned after them.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The parity-error and kernel memory fields are strings rather than numbers because their
        /// metadata allows the word not-applicable as well as a value; they are copied from the XML
        /// unparsed, so no numeric check happens on load.
        /// </summary>
        private string correctableParityError;
        private string correctableParityErrorAvg;
        private string correctableParityErrorMax;
        private string correctableParityErrorMin;
        /// <summary>
        /// childAction is written to XML and read back like the other fields, yet it has no entry
        /// in Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Numeric fields are parsed with XmlConvert on load; if the attribute is missing or fails
        /// to parse, they keep their earlier value, which is zero on a fresh instance.
        /// </summary>
        private uint intervals;
        private string kernelMemFree;
        private string kernelMemFreeAvg;
        private string kernelMemFreeMax;
        private string kernelMemFreeMin;
        private string kernelMemTotal;
        private string kernelMemTotalAvg;
        private string kernelMemTotalMax;
        private string kernelMemTotalMin;
        /// <summary>
        /// The four load readings are single-precision floats; XmlConvert writes them in invariant
        /// form, so 0.75 goes out as "0.75" whatever the machine's culture.
        /// </summary>
        private float load;
        private float loadAvg;
        private float loadMax;
        private float loadMin;
        /// <summary>
        /// The memory and count readings are unsigned 32-bit values, so they hold 0 through
        /// 4294967295 and cannot represent a negative reading.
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
        /// These text fields are stored exactly as read, with no check against the patterns in
        /// their metadata.
        /// </summary>
        private string sacl;
        private string suspect;
        private string thresholded;
        private string timeCollected;
        private uint update;

        /// <summary>
        /// The static constructor fills this with the same three names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// The constructor sets nothing, so strings start null and numbers start at zero until
        /// LoadFromXml runs.
        /// </summary>
        public SwSystemStats()
        {
        }
        #region Property methods
    
        /// <summary>
        /// Returns the stored text, which may be a count or the not-applicable marker; a caller
        /// that needs a number has to check for CORRECTABLE_PARITY_ERROR_NOT_APPLICABLE before
        /// parsing.
        /// </summary>
        public string CorrectableParityError
        {
            get
            {
                return this.correctableParityError;
            }
        }

        public string CorrectableParityErrorAvg
        {
            get
            {
                return this.correctableParityErrorAvg;
            }
        }

        public string CorrectableParityErrorMax
        {
            get
            {
                return this.correctableParityErrorMax;
            }
        }

        public string CorrectableParityErrorMin
        {
            get
            {
                return this.correctableParityErrorMin;
            }
        }

        /// <summary>
        /// Visible only to this assembly and to derived classes, unlike the public readings.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Like every numeric getter here, returns zero when the record was never loaded or the
        /// attribute was absent.
        /// </summary>
        public uint Intervals
        {
            get
            {
                return this.intervals;
            }
        }

        /// <summary>
        /// Same shape as the parity getters: text holding a number or
        /// KERNEL_MEM_FREE_NOT_APPLICABLE, and null before loading.
        /// </summary>
        public string KernelMemFree
        {
            get
            {
                return this.kernelMemFree;
            }
        }

        public string KernelMemFreeAvg
        {
            get
            {
                return this.kernelMemFreeAvg;
            }
        }

        public string KernelMemFreeMax
        {
            get
            {
                return this.kernelMemFreeMax;
            }
        }

        public string KernelMemFreeMin
        {
            get
            {
                return this.kernelMemFreeMin;
            }
        }

        /// <summary>
        /// Text, like the free-memory readings, and may hold KERNEL_MEM_TOTAL_NOT_APPLICABLE
        /// instead of a number.
        /// </summary>
        public string KernelMemTotal
        {
            get
            {
                return this.kernelMemTotal;
            }
        }

        public string KernelMemTotalAvg
        {
            get
            {
                return this.kernelMemTotalAvg;
            }
        }

        public string KernelMemTotalMax
        {
            get
            {
                return this.kernelMemTotalMax;
            }
        }

        public string KernelMemTotalMin
        {
            get
            {
                return this.kernelMemTotalMin;
            }
        }

        /// <summary>
        /// Returns whatever XmlConvert.ToSingle produced, which can be infinity or NaN when the XML
        /// carried INF or NaN.
        /// </summary>
        public float Load
        {
            get
            {
                return this.load;
            }
        }

        public float LoadAvg
        {
            get
            {
                return this.loadAvg;
            }
        }

        public float LoadMax
        {
            get
            {
                return this.loadMax;
            }
        }

        public float LoadMin
        {
            get
            {
                return this.loadMin;
            }
        }

        /// <summary>
        /// Unsigned, so a negative value in the XML such as "-1" fails to parse; this then keeps
        /// its earlier value while the raw text goes into the extra properties.
        /// </summary>
        public uint MemAvailable
        {
            get
            {
                return this.memAvailable;
            }
        }

        public uint MemAvailableAvg
        {
            get
            {
                return this.memAvailableAvg;
            }
        }

        public uint MemAvailableMax
        {
            get
            {
                return this.memAvailableMax;
            }
        }

        public uint MemAvailableMin
        {
            get
            {
                return this.memAvailableMin;
            }
        }

        public uint MemCached
        {
            get
            {
                return this.memCached;
            }
        }

        public uint MemCachedAvg
        {
            get
            {
                return this.memCachedAvg;
            }
        }

        public uint MemCachedMax
        {
            get
            {
                return this.memCachedMax;
            }
        }

        public uint MemCachedMin
        {
            get
            {
                return this.memCachedMin;
            }
        }

        /// <summary>
        /// Raw text; SaclMeta's pattern describes a comma-separated list of none, del, mod,
        /// addchild and cascade, but nothing here checks it on load.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Compared as raw text; it holds one of the SUSPECT_ constants when the source follows
        /// SuspectMeta.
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
        /// Kept as text; TimeCollectedMeta describes a four-digit year, two-digit month and day, a
        /// T, two-digit hour, minute and second, and optional three-digit milliseconds, and nothing
        /// here parses it into a date.
        /// </summary>
        public string TimeCollected
        {
            get
            {
                return this.timeCollected;
            }
        }

        /// <summary>
        /// Like intervals, parsed as an unsigned 32-bit number.
        /// </summary>
        public uint Update
        {
            get
            {
                return this.update;
            }
        }

        #endregion

        #region Constructor, Configuration and Overrides

        /// <summary>
        /// Overwrites the whole first mask word rather than OR-ing into it, so any bits it held
        /// before are replaced by FLD_MASK0.
        /// </summary>
        override public void MarkDirty() 
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and in that case nothing
        /// is added; duplicates are not checked here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Writes under the element name swSystemStats, which matches the XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "swSystemStats", option);
        }
        
        /// <summary>
        /// With option Dirty on a clean object nothing is written. Every attribute below is guarded
        /// by option == All, so under Dirty a dirty object yields a start and end tag around
        /// whatever children write, and any other option value behaves the same way.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // The first four attribute names start with a capital letter, unlike the rest;
                // LoadFromXml matches the same spelling, so renaming one side alone would send
                // that value into the extra properties on the next load.
                w.WriteAttributeString("CorrectableParityError", this.correctableParityError);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("CorrectableParityErrorAvg", this.correctableParityErrorAvg);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("CorrectableParityErrorMax", this.correctableParityErrorMax);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("CorrectableParityErrorMin", this.correctableParityErrorMin);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // dn, rn and status are inherited fields, written in the same order as Meta's
                // property list, with childAction added just before dn.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent text, so 15 becomes "15", which
                // XmlConvert.ToUInt32 in LoadFromXml parses back.
                w.WriteAttributeString("intervals", XmlConvert.ToString((UInt32)this.intervals));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelMemFree", this.kernelMemFree);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelMemFreeAvg", this.kernelMemFreeAvg);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelMemFreeMax", this.kernelMemFreeMax);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelMemFreeMin", this.kernelMemFreeMin);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelMemTotal", this.kernelMemTotal);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelMemTotalAvg", this.kernelMemTotalAvg);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelMemTotalMax", this.kernelMemTotalMax);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelMemTotalMin", this.kernelMemTotalMin);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes infinity as INF and NaN as NaN, and
                // XmlConvert.ToSingle accepts both on the way back in.
                w.WriteAttributeString("load", XmlConvert.ToString((float)this.load));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAvg", XmlConvert.ToString((float)this.loadAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadMax", XmlConvert.ToString((float)this.loadMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadMin", XmlConvert.ToString((float)this.loadMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memAvailable", XmlConvert.ToString((UInt32)this.memAvailable));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memAvailableAvg", XmlConvert.ToString((UInt32)this.memAvailableAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memAvailableMax", XmlConvert.ToString((UInt32)this.memAvailableMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memAvailableMin", XmlConvert.ToString((UInt32)this.memAvailableMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memCached", XmlConvert.ToString((UInt32)this.memCached));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memCachedAvg", XmlConvert.ToString((UInt32)this.memCachedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memCachedMax", XmlConvert.ToString((UInt32)this.memCachedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memCachedMin", XmlConvert.ToString((UInt32)this.memCachedMin));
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("update", XmlConvert.ToString((UInt32)this.update));
            }
            // Children are written after all attributes because an XmlWriter cannot add attributes
            // once element content has started; the same option is passed on to childWriteXml.
            base.childWriteXml(w, option);
            // Closes the element opened above; with no children it may be written in short
            // self-closing form, which LoadFromXml handles through its IsEmptyElement check.
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads one element: its attributes first, then nested elements up to the matching end
        /// tag. The reader must be positioned on this object's start element, and handle is stored
        /// through SetHandle and passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader reader, BaseHandle handle = null) 
        {
            // Read before the attribute loop because once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element; without this, an empty element such
            // as <swSystemStats .../> would make the loop below consume nodes that follow it.
            bool isEmpty = reader.IsEmptyElement;
            
            // Stored before any attribute is read, so the same handle reaches every child built
            // below.
            base.SetHandle(handle);
            // Each pass moves to the next attribute; the loop ends when none remain, leaving the
            // reader on the last attribute.
            while (reader.MoveToNextAttribute())
            {
                // A parse failure in any case is caught and the attribute is stored as an extra
                // property, so one bad value never stops the remaining attributes from loading;
                // the field keeps its earlier value.
                try {
                switch (reader.Name)
                {
                    // Attribute names are matched case-sensitively and must equal those written by
                    // WriteXml.
                    case "CorrectableParityError":
                        this.correctableParityError = reader.Value;
                        
                        break;
                    
                    case "CorrectableParityErrorAvg":
                        this.correctableParityErrorAvg = reader.Value;
                        
                        break;
                    
                    case "CorrectableParityErrorMax":
                        this.correctableParityErrorMax = reader.Value;
                        
                        break;
                    
                    case "CorrectableParityErrorMin":
                        this.correctableParityErrorMin = reader.Value;
                        
                        break;
                    
                    case "childAction":
                        this.childAction = reader.Value;
                        
                        break;
                    
                    case "dn":
                        this.dn = reader.Value;
                        
                        break;
                    
                    // XmlConvert.ToUInt32 accepts 0 through 4294967295; "4294967296" overflows, is
                    // caught below, and is kept as text in the extra properties.
                    case "intervals":
                        this.intervals = XmlConvert.ToUInt32(reader.Value);
                        
                        break;
                    
                    case "kernelMemFree":
                        this.kernelMemFree = reader.Value;
                        
                        break;
                    
                    case "kernelMemFreeAvg":
                        this.kernelMemFreeAvg = reader.Value;
                        
                        break;
                    
                    case "kernelMemFreeMax":
                        this.kernelMemFreeMax = reader.Value;
                        
                        break;
                    
                    case "kernelMemFreeMin":
                        this.kernelMemFreeMin = reader.Value;
                        
                        break;
                    
                    case "kernelMemTotal":
                        this.kernelMemTotal = reader.Value;
                        
                        break;
                    
                    case "kernelMemTotalAvg":
                        this.kernelMemTotalAvg = reader.Value;
                        
                        break;
                    
                    case "kernelMemTotalMax":
                        this.kernelMemTotalMax = reader.Value;
                        
                        break;
                    
                    case "kernelMemTotalMin":
                        this.kernelMemTotalMin = reader.Value;
                        
                        break;
                    
                    // XmlConvert.ToSingle uses invariant rules, so "0.5" loads as 0.5, while "0,5"
                    // fails and goes to the extra properties.
                    case "load":
                        this.load = XmlConvert.ToSingle(reader.Value);
                        
                        break;
                    
                    case "loadAvg":
                        this.loadAvg = XmlConvert.ToSingle(reader.Value);
                        
                        break;
                    
                    case "loadMax":
                        this.loadMax = XmlConvert.ToSingle(reader.Value);
                        
                        break;
                    
                    case "loadMin":
                        this.loadMin = XmlConvert.ToSingle(reader.Value);
                        
                        break;
                    
                    case "memAvailable":
                        this.memAvailable = XmlConvert.ToUInt32(reader.Value);
                        
                        break;
                    
                    case "memAvailableAvg":
                        this.memAvailableAvg = XmlConvert.ToUInt32(reader.Value);
                        
                        break;
                    
                    case "memAvailableMax":
                        this.memAvailableMax = XmlConvert.ToUInt32(reader.Value);
                        
                        break;
                    
                    case "memAvailableMin":
                        this.memAvailableMin = XmlConvert.ToUInt32(reader.Value);
                        
                        break;
                    
                    case "memCached":
                        this.memCached = XmlConvert.ToUInt32(reader.Value);
                        
                        break;
                    
                    case "memCachedAvg":
                        this.memCachedAvg = XmlConvert.ToUInt32(reader.Value);
                        
                        break;
                    
                    case "memCachedMax":
                        this.memCachedMax = XmlConvert.ToUInt32(reader.Value);
                        
                        break;
                    
                    case "memCachedMin":
                        this.memCachedMin = XmlConvert.ToUInt32(reader.Value);
                        
                        break;
                    
                    // rn is taken from the XML as given, even when it differs from what MakeRn
                    // returns.
                    case "rn":
                        this.rn = reader.Value;
                        
                        break;
                    
                    case "sacl":
                        this.sacl = reader.Value;
                        
                        break;
                    
                    case "status":
                        this.status = reader.Value;
                        
                        break;
                    
                    case "suspect":
                        this.suspect = reader.Value;
                        
                        break;
                    
                    case "thresholded":
                        this.thresholded = reader.Value;
                        
                        break;
                    
                    case "timeCollected":
                        this.timeCollected = reader.Value;
                        
                        break;
                    
                    case "update":
                        this.update = XmlConvert.ToUInt32(reader.Value);
                        
                        break;
                    
                    // Attributes this class does not know are kept in xtraProperty rather than
                    // dropped, keyed by the name after CoreUtils.FirstCharUpper.
                    default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                        
                        break;
                }
                }
                catch 
                {
                  // Uses the same storage as the default branch, so to later readers of
                  // xtraProperty a value that failed to parse looks like an unknown attribute.
                  this.xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                }
            }
            // A self-closing element has no content or end tag, so returning here leaves the
            // reader on its last attribute without reading further.
            if (isEmpty)
                return;
            // Reads forward through content; text, comments and whitespace are skipped, and the
            // first EndElement seen at this level is taken as this object's end tag.
            while (reader.Read())
            {
                // This works only if each child's LoadFromXml consumes through its own end tag; a
                // child that stopped earlier would leave its end tag behind, and this loop would
                // end too soon.
                if (reader.NodeType == XmlNodeType.EndElement)
                    return;
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the object type from the element name; the child is
                    // added before it loads, so it stays in child even if its LoadFromXml throws.
                    UcsBase managedObject = ClassFactory.CreateObject(reader.Name);
                    this.child.Add(managedObject);
                    managedObject.LoadFromXml(reader, handle);
                }
            }
        }

        /// <summary>
        /// Takes no arguments, so every instance gets the same relative name, the same value passed
        /// to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "sysstats";
        }
        #endregion
        
        #region MO Meta
        /// <summary>
        /// Runs once before the class is first used; it fills each property meta, then Meta, then
        /// AccessPrivilege, and that order matters because Meta stores references to the property
        /// metas.
        /// </summary>
        static SwSystemStats()
        {
            #region Property Meta
            
            // The kernel memory and parity-error metas list "not-applicable" as their only named
            // value and carry the Version311e tag, unlike the load and memory metas, which carry
            // Version111j.
            CorrectableParityErrorMeta = new UcsPropertyMeta("CorrectableParityError", "CorrectableParityError", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "not-applicable" }, new string[] {@"0-4294967295"});
                                
            CorrectableParityErrorAvgMeta = new UcsPropertyMeta("CorrectableParityErrorAvg", "CorrectableParityErrorAvg", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "not-applicable" }, new string[] {@"0-4294967295"});
                                
            CorrectableParityErrorMaxMeta = new UcsPropertyMeta("CorrectableParityErrorMax", "CorrectableParityErrorMax", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "not-applicable" }, new string[] {@"0-4294967295"});
                                
            CorrectableParityErrorMinMeta = new UcsPropertyMeta("CorrectableParityErrorMin", "CorrectableParityErrorMin", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "not-applicable" }, new string[] {@"0-4294967295"});
                                
            // Dn and Rn are the only metas given the 0u and 256u pair in those two slots; the rest
            // pass null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            KernelMemFreeMeta = new UcsPropertyMeta("KernelMemFree", "kernelMemFree", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "not-applicable" }, new string[] {@"0-4294967295"});
                                
            KernelMemFreeAvgMeta = new UcsPropertyMeta("KernelMemFreeAvg", "kernelMemFreeAvg", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "not-applicable" }, new string[] {@"0-4294967295"});
                                
            KernelMemFreeMaxMeta = new UcsPropertyMeta("KernelMemFreeMax", "kernelMemFreeMax", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "not-applicable" }, new string[] {@"0-4294967295"});
                                
            KernelMemFreeMinMeta = new UcsPropertyMeta("KernelMemFreeMin", "kernelMemFreeMin", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "not-applicable" }, new string[] {@"0-4294967295"});
                                
            KernelMemTotalMeta = new UcsPropertyMeta("KernelMemTotal", "kernelMemTotal", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "not-applicable" }, new string[] {@"0-4294967295"});
                                
            KernelMemTotalAvgMeta = new UcsPropertyMeta("KernelMemTotalAvg", "kernelMemTotalAvg", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "not-applicable" }, new string[] {@"0-4294967295"});
                                
            KernelMemTotalMaxMeta = new UcsPropertyMeta("KernelMemTotalMax", "kernelMemTotalMax", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "not-applicable" }, new string[] {@"0-4294967295"});
                                
            KernelMemTotalMinMeta = new UcsPropertyMeta("KernelMemTotalMin", "kernelMemTotalMin", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "not-applicable" }, new string[] {@"0-4294967295"});
                                
            // Typed float to match the field, so the metadata and the XmlConvert.ToSingle parse
            // agree.
            LoadMeta = new UcsPropertyMeta("Load", "load", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            LoadAvgMeta = new UcsPropertyMeta("LoadAvg", "loadAvg", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            LoadMaxMeta = new UcsPropertyMeta("LoadMax", "loadMax", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            LoadMinMeta = new UcsPropertyMeta("LoadMin", "loadMin", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            MemAvailableMeta = new UcsPropertyMeta("MemAvailable", "memAvailable", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            MemAvailableAvgMeta = new UcsPropertyMeta("MemAvailableAvg", "memAvailableAvg", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            MemAvailableMaxMeta = new UcsPropertyMeta("MemAvailableMax", "memAvailableMax", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            MemAvailableMinMeta = new UcsPropertyMeta("MemAvailableMin", "memAvailableMin", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            MemCachedMeta = new UcsPropertyMeta("MemCached", "memCached", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            MemCachedAvgMeta = new UcsPropertyMeta("MemCachedAvg", "memCachedAvg", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            MemCachedMaxMeta = new UcsPropertyMeta("MemCachedMax", "memCachedMax", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            MemCachedMinMeta = new UcsPropertyMeta("MemCachedMin", "memCachedMin", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            // For example, "del,mod" matches as one comma-terminated item followed by a final
            // item; up to four comma-terminated items are allowed, and the empty string also
            // matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {@"0-4294967295"});
                                
            // Status is the only ReadWrite property; its pattern allows up to three
            // comma-terminated items from removed, created, modified and deleted, plus an optional
            // last one, so "created,modified" fits.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});
                                
            // The four allowed values are the same strings as the SUSPECT_ constants.
            SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] {@"0-4294967295"});
                                
            ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            // The pattern allows an optional three-digit fraction after the seconds and no
            // time-zone suffix.
            TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {@"0-4294967295"});
                                
            UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
                                
            #endregion
        
            // Built last from the property metas, listed in the same order WriteXml writes them.
            // The XML name "swSystemStats" and relative name "sysstats" repeat the literals in
            // WriteXml and MakeRn, so a change to either has to be made in every place.
            Meta = new UcsMoMeta("SwSystemStats", "swSystemStats", "sysstats", _VersionMeta.Version111j, UcsMoMeta.AccessType.OutputOnly, new string[] { "FaultInst", "SwSystemStatsHist" }, new string[] {"admin", "operations", "read-only"}, new UcsPropertyMeta[] { CorrectableParityErrorMeta, CorrectableParityErrorAvgMeta, CorrectableParityErrorMaxMeta, CorrectableParityErrorMinMeta, DnMeta, IntervalsMeta, KernelMemFreeMeta, KernelMemFreeAvgMeta, KernelMemFreeMaxMeta, KernelMemFreeMinMeta, KernelMemTotalMeta, KernelMemTotalAvgMeta, KernelMemTotalMaxMeta, KernelMemTotalMinMeta, LoadMeta, LoadAvgMeta, LoadMaxMeta, LoadMinMeta, MemAvailableMeta, MemAvailableAvgMeta, MemAvailableMaxMeta, MemAvailableMinMeta, MemCachedMeta, MemCachedAvgMeta, MemCachedMaxMeta, MemCachedMinMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta, UpdateMeta });
            
            // Holds the same three privilege names as the list given to Meta; they are separate
            // arrays, so changing one does not change the other.
            AccessPrivilege = new string[] { "admin", "operations", "read-only" };
        }

        #endregion
    }    
}
