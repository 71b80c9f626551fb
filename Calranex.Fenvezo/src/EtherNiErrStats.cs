/*
 * Holds one read-only set of counters (crc, frameTx, inRange, tooLong, tooShort, each with a delta
 * and its avg/max/min) plus string attributes, and moves them to and from an XML element.
 * LoadFromXml fills the fields from the element's attributes and then builds nested child objects
 * through ClassFactory; WriteXml writes the same fields back as attributes and lets the base class
 * write the children inside the same element. Whether WriteXml emits anything under the Dirty
 * option depends on IsDirty, which MarkDirty can force. The static meta fields describe each
 * property's type, access mode and value rules for the surrounding framework.
 */
using System.Linq;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// The counter fields are private and, in this class, are assigned only inside LoadFromXml, so
    /// a caller changes the values only by reloading from XML.
    /// </summary>
    public class EtherNiErrStats : FenvezoManagedObject
    {
        #region Constants

        /// <summary>
        /// These four strings make up the value list handed to SuspectMeta; LoadFromXml stores the
        /// suspect attribute as it arrives and does not compare it against them.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";

        #endregion

        #region Constructors

        /// <summary>
        /// Assigns the whole FLD_MASK0 value to dirtyMask0, replacing any bits set earlier, so that
        /// IsDirty can report a change and WriteXml with the Dirty option does not return early.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Leaves every numeric field at 0 and every string field at null until LoadFromXml runs.
        /// </summary>
        public EtherNiErrStats()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Appends without checking for null or duplicates; whatever is in child is later written
        /// by childWriteXml, in the order it was added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the element name "etherNiErrStats", which is the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "etherNiErrStats", option);
        }

        /// <summary>
        /// Under the All option it writes every field as an attribute, numbers through XmlConvert;
        /// under Dirty it writes a bare element that holds only the children, and only when the
        /// object is dirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, global::Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty with a clean object nothing is written at all, not even the start tag,
            // so the parent's output has no element for this object.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute is gated on All separately, so any option other than All, Dirty
            // included, produces the element with no attributes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            // XmlConvert.ToString formats numbers without culture settings, which keeps them
            // readable by the XmlConvert.ToUInt64 calls in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("crc", XmlConvert.ToString(crc));
            if (option == WriteXmlOption.All) w.WriteAttributeString("crcDelta", XmlConvert.ToString(crcDelta));
            if (option == WriteXmlOption.All) w.WriteAttributeString("crcDeltaAvg", XmlConvert.ToString(crcDeltaAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("crcDeltaMax", XmlConvert.ToString(crcDeltaMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("crcDeltaMin", XmlConvert.ToString(crcDeltaMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("frameTx", XmlConvert.ToString(frameTx));
            if (option == WriteXmlOption.All) w.WriteAttributeString("frameTxDelta", XmlConvert.ToString(frameTxDelta));
            if (option == WriteXmlOption.All) w.WriteAttributeString("frameTxDeltaAvg", XmlConvert.ToString(frameTxDeltaAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("frameTxDeltaMax", XmlConvert.ToString(frameTxDeltaMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("frameTxDeltaMin", XmlConvert.ToString(frameTxDeltaMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("inRange", XmlConvert.ToString(inRange));
            if (option == WriteXmlOption.All) w.WriteAttributeString("inRangeDelta", XmlConvert.ToString(inRangeDelta));
            if (option == WriteXmlOption.All) w.WriteAttributeString("inRangeDeltaAvg", XmlConvert.ToString(inRangeDeltaAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("inRangeDeltaMax", XmlConvert.ToString(inRangeDeltaMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("inRangeDeltaMin", XmlConvert.ToString(inRangeDeltaMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("intervals", XmlConvert.ToString(intervals));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("suspect", suspect);
            if (option == WriteXmlOption.All) w.WriteAttributeString("thresholded", thresholded);
            if (option == WriteXmlOption.All) w.WriteAttributeString("timeCollected", timeCollected);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tooLong", XmlConvert.ToString(tooLong));
            if (option == WriteXmlOption.All) w.WriteAttributeString("tooLongDelta", XmlConvert.ToString(tooLongDelta));
            if (option == WriteXmlOption.All) w.WriteAttributeString("tooLongDeltaAvg", XmlConvert.ToString(tooLongDeltaAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("tooLongDeltaMax", XmlConvert.ToString(tooLongDeltaMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("tooLongDeltaMin", XmlConvert.ToString(tooLongDeltaMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("tooShort", XmlConvert.ToString(tooShort));
            if (option == WriteXmlOption.All) w.WriteAttributeString("tooShortDelta", XmlConvert.ToString(tooShortDelta));
            if (option == WriteXmlOption.All) w.WriteAttributeString("tooShortDeltaAvg", XmlConvert.ToString(tooShortDeltaAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("tooShortDeltaMax", XmlConvert.ToString(tooShortDeltaMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("tooShortDeltaMin", XmlConvert.ToString(tooShortDeltaMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("update", XmlConvert.ToString(update));
            // Children are written after the attributes and before WriteEndElement so that they
            // nest inside this element, and the same option is passed on to them.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element; it walks the attributes, then, unless
        /// the element is empty, reads nested elements until the matching end tag.
        /// </summary>
        public override void LoadFromXml(
            XmlReader r, global::Calranex.Ucs.Core.BaseHandle handle = null)
        {
           // Taken before the attribute loop because once MoveToNextAttribute has moved the reader
           // onto an attribute, IsEmptyElement no longer describes the element.
           bool isEmpty = r.IsEmptyElement;

            // The handle is set before any attribute is read, and the same handle is passed to
            // every child loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed inside its own try, so one bad value does not stop the
                // rest from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "crc":
                            // XmlConvert.ToUInt64 throws on text that is not a whole number or is
                            // out of range; for example "-1" or "12x" lands in the catch below
                            // instead of in crc.
                            crc = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "crcDelta":
                            crcDelta = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "crcDeltaAvg":
                            crcDeltaAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "crcDeltaMax":
                            crcDeltaMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "crcDeltaMin":
                            crcDeltaMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "frameTx":
                            frameTx = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "frameTxDelta":
                            frameTxDelta = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "frameTxDeltaAvg":
                            frameTxDeltaAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "frameTxDeltaMax":
                            frameTxDeltaMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "frameTxDeltaMin":
                            frameTxDeltaMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "inRange":
                            inRange = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "inRangeDelta":
                            inRangeDelta = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "inRangeDeltaAvg":
                            inRangeDeltaAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "inRangeDeltaMax":
                            inRangeDeltaMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "inRangeDeltaMin":
                            inRangeDeltaMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "intervals":
                            // intervals and update are parsed as 32-bit values, so "4294967296"
                            // overflows here and is kept in xtraProperty, while the ulong counters
                            // accept it.
                            intervals = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "suspect":
                            suspect = r.Value;
                            break;
                        case "thresholded":
                            thresholded = r.Value;
                            break;
                        case "timeCollected":
                            timeCollected = r.Value;
                            break;
                        case "tooLong":
                            tooLong = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooLongDelta":
                            tooLongDelta = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooLongDeltaAvg":
                            tooLongDeltaAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooLongDeltaMax":
                            tooLongDeltaMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooLongDeltaMin":
                            tooLongDeltaMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooShort":
                            tooShort = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooShortDelta":
                            tooShortDelta = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooShortDeltaAvg":
                            tooShortDeltaAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooShortDeltaMax":
                            tooShortDeltaMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "tooShortDeltaMin":
                            tooShortDeltaMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "update":
                            update = XmlConvert.ToUInt32(r.Value);
                            break;

                        // Attribute names this class does not know are kept in xtraProperty under
                        // the name returned by CoreUtils.FirstCharUpper, paired with their raw
                        // text.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(
                                r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that failed to convert is kept the same way as an unknown attribute,
                    // so for crc="abc" the field stays at its previous value and the text goes
                    // into xtraProperty.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(
                                r.Name), r.Value);
                }

            }

            // For a self-closing element there are no children to read, and the reader is left on
            // the last attribute it visited.
            if (isEmpty)
            {
                return;
            }



          // Text, whitespace and other non-element nodes are skipped; the first EndElement seen
          // here is this element's own end tag, because each child's LoadFromXml consumes the
          // content up to its own end tag.
          while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element) 
                {
                    // The concrete type comes from the element name alone, through
                    // ClassFactory.CreateObject.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    // The child is added before it is loaded, so it is already in the list while
                    // its own attributes and children are read.
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Always returns the same fixed string, which matches the name given to Meta as its third
        /// argument.
        /// </summary>
        public static string MakeRn()
        {
            return "ni-err-stats";
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// Unlike the other getters this one is protected internal; childAction is read and written
        /// as XML but has no entry among the property metas.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        
        /// <summary>
        /// Each getter returns its field as loaded, which is 0 if the matching attribute was
        /// missing or failed to parse.
        /// </summary>
        public ulong Crc { get { return this.crc; } }
        
        public ulong CrcDelta { get { return this.crcDelta; } }
        
        public ulong CrcDeltaAvg { get { return this.crcDeltaAvg; } }
        
        public ulong CrcDeltaMax { get { return this.crcDeltaMax; } }
        
        public ulong CrcDeltaMin { get { return this.crcDeltaMin; } }
        
        public ulong FrameTx { get { return this.frameTx; } }
        
        public ulong FrameTxDelta { get { return this.frameTxDelta; } }
        
        public ulong FrameTxDeltaAvg { get { return this.frameTxDeltaAvg; } }
        
        public ulong FrameTxDeltaMax { get { return this.frameTxDeltaMax; } }
        
        public ulong FrameTxDeltaMin { get { return this.frameTxDeltaMin; } }
        
        public ulong InRange { get { return this.inRange; } }
        
        public ulong InRangeDelta { get { return this.inRangeDelta; } }
        
        public ulong InRangeDeltaAvg { get { return this.inRangeDeltaAvg; } }
        
        public ulong InRangeDeltaMax { get { return this.inRangeDeltaMax; } }
        
        public ulong InRangeDeltaMin { get { return this.inRangeDeltaMin; } }
        
        /// <summary>
        /// Returned as uint, matching the 32-bit parse in LoadFromXml.
        /// </summary>
        public uint Intervals { get { return this.intervals; } }
        
        public string Sacl { get { return this.sacl; } }
        
        public string Suspect { get { return this.suspect; } }
        
        public string Thresholded { get { return this.thresholded; } }
        
        public string TimeCollected { get { return this.timeCollected; } }
        
        public ulong TooLong { get { return this.tooLong; } }
        
        public ulong TooLongDelta { get { return this.tooLongDelta; } }
        
        public ulong TooLongDeltaAvg { get { return this.tooLongDeltaAvg; } }
        
        public ulong TooLongDeltaMax { get { return this.tooLongDeltaMax; } }
        
        public ulong TooLongDeltaMin { get { return this.tooLongDeltaMin; } }
        
        public ulong TooShort { get { return this.tooShort; } }
        
        public ulong TooShortDelta { get { return this.tooShortDelta; } }
        
        public ulong TooShortDeltaAvg { get { return this.tooShortDeltaAvg; } }
        
        public ulong TooShortDeltaMax { get { return this.tooShortDeltaMax; } }
        
        public ulong TooShortDeltaMin { get { return this.tooShortDeltaMin; } }
        
        /// <summary>
        /// Also a uint, parsed with XmlConvert.ToUInt32 in LoadFromXml.
        /// </summary>
        public uint Update { get { return this.update; } }        

        #endregion

        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;

            #region ManagedObject Members

            /// <summary>
            /// Every property meta here is marked ReadOnly except StatusMeta, and every one carries
            /// the same "0-4294967295" entry as its last argument.
            /// </summary>
            public static readonly UcsPropertyMeta CrcMeta = new UcsPropertyMeta(
            "Crc", "crc", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta CrcDeltaMeta = new UcsPropertyMeta(
            "CrcDelta", "crcDelta", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta CrcDeltaAvgMeta = new UcsPropertyMeta(
            "CrcDeltaAvg", "crcDeltaAvg", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta CrcDeltaMaxMeta = new UcsPropertyMeta(
            "CrcDeltaMax", "crcDeltaMax", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta CrcDeltaMinMeta = new UcsPropertyMeta(
            "CrcDeltaMin", "crcDeltaMin", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// DnMeta and RnMeta are the only metas given 0 and 256 in place of the two nulls the other
        /// metas pass.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta FrameTxMeta = new UcsPropertyMeta(
            "FrameTx", "frameTx", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta FrameTxDeltaMeta = new UcsPropertyMeta(
            "FrameTxDelta", "frameTxDelta", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta FrameTxDeltaAvgMeta = new UcsPropertyMeta(
            "FrameTxDeltaAvg", "frameTxDeltaAvg", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta FrameTxDeltaMaxMeta = new UcsPropertyMeta(
            "FrameTxDeltaMax", "frameTxDeltaMax", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta FrameTxDeltaMinMeta = new UcsPropertyMeta(
            "FrameTxDeltaMin", "frameTxDeltaMin", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta InRangeMeta = new UcsPropertyMeta(
            "InRange", "inRange", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta InRangeDeltaMeta = new UcsPropertyMeta(
            "InRangeDelta", "inRangeDelta", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta InRangeDeltaAvgMeta = new UcsPropertyMeta(
            "InRangeDeltaAvg", "inRangeDeltaAvg", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta InRangeDeltaMaxMeta = new UcsPropertyMeta(
            "InRangeDeltaMax", "inRangeDeltaMax", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta InRangeDeltaMinMeta = new UcsPropertyMeta(
            "InRangeDeltaMin", "inRangeDeltaMin", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta IntervalsMeta = new UcsPropertyMeta(
            "Intervals", "intervals", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The pattern accepts up to four comma-terminated tokens from none, del, mod, addchild and
        /// cascade, followed by at most one more token, so "del,mod,cascade" matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
            "Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows lists such as
        /// "created,modified", built from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The value list for this meta is the four SUSPECT_ constants declared at the top of the
        /// class.
        /// </summary>
        public static readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta(
            "Suspect", "suspect", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SUSPECT_FALSE, SUSPECT_NO, SUSPECT_TRUE, SUSPECT_YES}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta(
            "Thresholded", "thresholded", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The pattern requires a four-digit, two-digit, two-digit date, the letter T, and a
        /// two-digit hour:minute:second time, optionally followed by a dot and exactly three more
        /// digits.
        /// </summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta(
            "TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta TooLongMeta = new UcsPropertyMeta(
            "TooLong", "tooLong", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta TooLongDeltaMeta = new UcsPropertyMeta(
            "TooLongDelta", "tooLongDelta", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta TooLongDeltaAvgMeta = new UcsPropertyMeta(
            "TooLongDeltaAvg", "tooLongDeltaAvg", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta TooLongDeltaMaxMeta = new UcsPropertyMeta(
            "TooLongDeltaMax", "tooLongDeltaMax", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta TooLongDeltaMinMeta = new UcsPropertyMeta(
            "TooLongDeltaMin", "tooLongDeltaMin", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta TooShortMeta = new UcsPropertyMeta(
            "TooShort", "tooShort", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta TooShortDeltaMeta = new UcsPropertyMeta(
            "TooShortDelta", "tooShortDelta", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta TooShortDeltaAvgMeta = new UcsPropertyMeta(
            "TooShortDeltaAvg", "tooShortDeltaAvg", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta TooShortDeltaMaxMeta = new UcsPropertyMeta(
            "TooShortDeltaMax", "tooShortDeltaMax", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly UcsPropertyMeta TooShortDeltaMinMeta = new UcsPropertyMeta(
            "TooShortDeltaMin", "tooShortDeltaMin", typeof(ulong), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Typed as uint, matching the field and the ToUInt32 parse.
        /// </summary>
        public static readonly UcsPropertyMeta UpdateMeta = new UcsPropertyMeta(
            "Update", "update", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Ties the class together for the framework: class name, XML element name, the same rn as
        /// MakeRn, a list naming EtherNiErrStatsHist, the same three roles as AccessPrivilege, and
        /// the property metas in alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EtherNiErrStats", "etherNiErrStats", "ni-err-stats", _VersionMeta.Version223a, UcsMoMeta.AccessType.InputOutput, new string[] {"EtherNiErrStatsHist"}, new string[] {"admin", "operations", "read-only"}, new UcsPropertyMeta[] {CrcMeta, CrcDeltaMeta, CrcDeltaAvgMeta, CrcDeltaMaxMeta, CrcDeltaMinMeta, DnMeta, FrameTxMeta, FrameTxDeltaMeta, FrameTxDeltaAvgMeta, FrameTxDeltaMaxMeta, FrameTxDeltaMinMeta, InRangeMeta, InRangeDeltaMeta, InRangeDeltaAvgMeta, InRangeDeltaMaxMeta, InRangeDeltaMinMeta, IntervalsMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta, TooLongMeta, TooLongDeltaMeta, TooLongDeltaAvgMeta, TooLongDeltaMaxMeta, TooLongDeltaMinMeta, TooShortMeta, TooShortDeltaMeta, TooShortDeltaAvgMeta, TooShortDeltaMaxMeta, TooShortDeltaMinMeta, UpdateMeta});

        #endregion

        #region Fields

        /// <summary>
        /// childAction, sacl, suspect, thresholded and timeCollected hold the attribute text
        /// exactly as read, with no check against the patterns in their metas.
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
        private ulong inRange;
        private ulong inRangeDelta;
        private ulong inRangeDeltaAvg;
        private ulong inRangeDeltaMax;
        private ulong inRangeDeltaMin;
        /// <summary>
        /// intervals is a 32-bit field, so its range is narrower than that of the ulong counters
        /// around it.
        /// </summary>
        private uint intervals;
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
        private uint update;

        /// <summary>
        /// Holds the same three role strings that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "operations", "read-only" };
        #endregion
    }
}
