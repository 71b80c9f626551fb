/*
 * Holds one read-only snapshot of statistics: kernel memory, available and cached memory, and
 * load, each with current, average, maximum and minimum values, plus collection metadata. An
 * instance is filled by LoadFromXml, which maps each XML attribute to a field and recurses into
 * nested elements through ClassFactory. WriteXml turns the fields back into attributes of an
 * "equipmentFexSystemStats" element and then writes the collected children. The public getters
 * only read what the last load stored. The static constructor builds per-property metadata and the
 * class-level Meta before any instance exists.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using System.ComponentModel;
    using Calranex.Ucs.Core;

    /// <summary>
    ///This is Equipment statistics managed object.
    /// </summary>
    public class EquipmentFexSystemStats : FenvezoManagedObject 
    {
        /// <summary>
        /// Allowed spellings for the suspect attribute, matching the value list in SuspectMeta;
        /// LoadFromXml stores whatever string arrives without checking it against these.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        /// <summary>
        /// String fields stay null and numeric fields stay zero until LoadFromXml sees the matching
        /// attribute, because the constructor sets nothing.
        /// </summary>
        private string childAction;
        private uint intervals;
        private uint kernelMemFree;
        private uint kernelMemFreeAvg;
        private uint kernelMemFreeMax;
        private uint kernelMemFreeMin;
        private uint kernelMemTotal;
        private uint kernelMemTotalAvg;
        private uint kernelMemTotalMax;
        private uint kernelMemTotalMin;
        /// <summary>
        /// The load fields are float, unlike the uint memory counters, so they are parsed with
        /// XmlConvert.ToSingle and formatted with XmlConvert.ToString(float).
        /// </summary>
        private float load;
        private float loadAvg;
        private float loadMax;
        private float loadMin;
        private uint memAvailable;
        private uint memAvailableAvg;
        private uint memAvailableMax;
        private uint memAvailableMin;
        private uint memCached;
        private uint memCachedAvg;
        private uint memCachedMax;
        private uint memCachedMin;
        private string sacl;
        private string suspect;
        private string thresholded;
        private string timeCollected;
        private uint update;
        /// <summary>
        /// Bit pattern that MarkDirty copies into dirtyMask0, so every bit it covers is set at
        /// once.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;

        /// <exclude/>
        public override void MarkDirty () { 
            // Overwrites rather than ORs, so after this call the mask equals FLD_MASK0 exactly,
            // whatever bits it held before.
            dirtyMask0 = FLD_MASK0;
        }

        #region Property Name Getters
        /// <exclude/>
        protected internal string ChildAction
        {
            // None of these properties has a setter and the backing fields are assigned only in
            // LoadFromXml, so the values a caller reads are those of the most recent load.
            get
            {
                return this.childAction;
            }
        }

        /// <exclude/>
        public uint Intervals
        {
            get
            {
                return this.intervals;
            }
        }

        /// <exclude/>
        public uint KernelMemFree
        {
            get
            {
                return this.kernelMemFree;
            }
        }

        /// <exclude/>
        public uint KernelMemFreeAvg
        {
            get
            {
                return this.kernelMemFreeAvg;
            }
        }

        /// <exclude/>
        public uint KernelMemFreeMax
        {
            get
            {
                return this.kernelMemFreeMax;
            }
        }

        /// <exclude/>
        public uint KernelMemFreeMin
        {
            get
            {
                return this.kernelMemFreeMin;
            }
        }

        /// <exclude/>
        public uint KernelMemTotal
        {
            get
            {
                return this.kernelMemTotal;
            }
        }

        /// <exclude/>
        public uint KernelMemTotalAvg
        {
            get
            {
                return this.kernelMemTotalAvg;
            }
        }

        /// <exclude/>
        public uint KernelMemTotalMax
        {
            get
            {
                return this.kernelMemTotalMax;
            }
        }

        /// <exclude/>
        public uint KernelMemTotalMin
        {
            get
            {
                return this.kernelMemTotalMin;
            }
        }

        /// <exclude/>
        public float Load
        {
            get
            {
                return this.load;
            }
        }

        /// <exclude/>
        public float LoadAvg
        {
            get
            {
                return this.loadAvg;
            }
        }

        /// <exclude/>
        public float LoadMax
        {
            get
            {
                return this.loadMax;
            }
        }

        /// <exclude/>
        public float LoadMin
        {
            get
            {
                return this.loadMin;
            }
        }

        /// <exclude/>
        public uint MemAvailable
        {
            get
            {
                return this.memAvailable;
            }
        }

        /// <exclude/>
        public uint MemAvailableAvg
        {
            get
            {
                return this.memAvailableAvg;
            }
        }

        /// <exclude/>
        public uint MemAvailableMax
        {
            get
            {
                return this.memAvailableMax;
            }
        }

        /// <exclude/>
        public uint MemAvailableMin
        {
            get
            {
                return this.memAvailableMin;
            }
        }

        /// <exclude/>
        public uint MemCached
        {
            get
            {
                return this.memCached;
            }
        }

        /// <exclude/>
        public uint MemCachedAvg
        {
            get
            {
                return this.memCachedAvg;
            }
        }

        /// <exclude/>
        public uint MemCachedMax
        {
            get
            {
                return this.memCachedMax;
            }
        }

        /// <exclude/>
        public uint MemCachedMin
        {
            get
            {
                return this.memCachedMin;
            }
        }

        /// <exclude/>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <exclude/>
        public string Suspect
        {
            get
            {
                return this.suspect;
            }
        }

        /// <exclude/>
        public string Thresholded
        {
            get
            {
                return this.thresholded;
            }
        }

        /// <exclude/>
        public string TimeCollected
        {
            get
            {
                return this.timeCollected;
            }
        }

        /// <exclude/>
        public uint Update
        {
            get
            {
                return this.update;
            }
        }

        #endregion

        #region Constructors
        /// <exclude/>
        public EquipmentFexSystemStats () {
        }
        #endregion

        #region fenvezo Methods

        /// <exclude/>
        public void AddChild (ManagedObject mo)
        {
            // Appends to the inherited child collection with no check on the object's type or on
            // duplicates; WriteXml later serializes whatever this collection holds.
            child.Add(mo);
        }

        /// <exclude/>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the fixed element name "equipmentFexSystemStats", the same tag name
            // given to Meta, so output from this overload can be fed back through ClassFactory by
            // that name.
            WriteXml(w, "equipmentFexSystemStats", option);
        }

        /// <exclude/>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option an object that is not dirty writes nothing at all, not even an
            // empty element, and its children are skipped too.
            if (option == WriteXmlOption.Dirty)
            {
                if (!IsDirty())
                {
                    return;
                }
            }
            // The start element is written for every option that gets this far, but each attribute
            // below is guarded by option == All, so under Dirty, or under any option other than
            // All, the element carries no attributes and only its children follow.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("childAction", this.childAction); 
            }

            if (option == WriteXmlOption.All)
            {
                 // dn, rn and status are not fields of this class; they are inherited, and are
                 // written and read here alongside the class's own fields.
                 w.WriteAttributeString("dn", this.dn); 
            }

            if (option == WriteXmlOption.All)
            {
                 // Unsigned values go through XmlConvert so the text is culture-independent, for
                 // example 4294967295 for the largest uint, which XmlConvert.ToUInt32 in
                 // LoadFromXml parses back to the same number.
                 w.WriteAttributeString("intervals", 
                    XmlConvert.ToString(this.intervals)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("kernelMemFree", 
                    XmlConvert.ToString(this.kernelMemFree)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("kernelMemFreeAvg", 
                    XmlConvert.ToString(this.kernelMemFreeAvg)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("kernelMemFreeMax", 
                    XmlConvert.ToString(this.kernelMemFreeMax)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("kernelMemFreeMin", 
                    XmlConvert.ToString(this.kernelMemFreeMin)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("kernelMemTotal", 
                    XmlConvert.ToString(this.kernelMemTotal)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("kernelMemTotalAvg", 
                    XmlConvert.ToString(this.kernelMemTotalAvg)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("kernelMemTotalMax", 
                    XmlConvert.ToString(this.kernelMemTotalMax)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("kernelMemTotalMin", 
                    XmlConvert.ToString(this.kernelMemTotalMin)); 
            }

            if (option == WriteXmlOption.All)
            {
                 // XmlConvert formats floats in invariant form, so 0.5 is written as "0.5" in
                 // every locale, and special values come out as "NaN", "INF" or "-INF", which
                 // XmlConvert.ToSingle accepts on the way back.
                 w.WriteAttributeString("load", 
                    XmlConvert.ToString(this.load)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("loadAvg", 
                    XmlConvert.ToString(this.loadAvg)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("loadMax", 
                    XmlConvert.ToString(this.loadMax)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("loadMin", 
                    XmlConvert.ToString(this.loadMin)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("memAvailable", 
                    XmlConvert.ToString(this.memAvailable)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("memAvailableAvg", 
                    XmlConvert.ToString(this.memAvailableAvg)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("memAvailableMax", 
                    XmlConvert.ToString(this.memAvailableMax)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("memAvailableMin", 
                    XmlConvert.ToString(this.memAvailableMin)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("memCached", 
                    XmlConvert.ToString(this.memCached)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("memCachedAvg", 
                    XmlConvert.ToString(this.memCachedAvg)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("memCachedMax", 
                    XmlConvert.ToString(this.memCachedMax)); 
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("memCachedMin", 
                    XmlConvert.ToString(this.memCachedMin)); 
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
                 // Attributes are written in alphabetical order of their XML names, the same order
                 // used by the switch in LoadFromXml and, apart from childAction, by the property
                 // list in Meta.
                 w.WriteAttributeString("update", 
                    XmlConvert.ToString(this.update)); 
            }

            // write child objects
            base.childWriteXml(w, option);
            // Closes the element only after the children are written, so child elements are nested
            // inside this one.
            w.WriteEndElement();
        }

        /// <exclude/>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before the attribute loop: once the reader moves onto an attribute node
            // IsEmptyElement reports false, so a self-closing element would otherwise be treated
            // as having content.
            bool isEmpty = r.IsEmptyElement;
            // Stores the handle before parsing, and the same handle is passed to every child
            // created below.
            SetHandle(handle); 
            // Visits each attribute once in document order; an attribute that appears in the XML
            // overwrites the field, and a field whose attribute is absent keeps its previous
            // value.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched case-sensitively, so "Load" instead of "load" falls to the
                    // default branch and ends up in xtraProperty rather than in the field.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "intervals":
                            // Throws on text that is not a valid unsigned 32-bit number, such as
                            // "-1" or "4294967296"; the catch below then keeps the raw text and
                            // this field is left unchanged.
                            this.intervals = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "kernelMemFree":
                            this.kernelMemFree = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "kernelMemFreeAvg":
                            this.kernelMemFreeAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "kernelMemFreeMax":
                            this.kernelMemFreeMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "kernelMemFreeMin":
                            this.kernelMemFreeMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "kernelMemTotal":
                            this.kernelMemTotal = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "kernelMemTotalAvg":
                            this.kernelMemTotalAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "kernelMemTotalMax":
                            this.kernelMemTotalMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "kernelMemTotalMin":
                            this.kernelMemTotalMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "load":
                            // Accepts the same forms XmlConvert.ToString writes, including "INF"
                            // and "NaN"; a malformed value such as "1,5" throws and is handled by
                            // the catch.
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
                        case "update":
                            this.update = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Unrecognised attributes are not dropped: the name, passed through
                            // CoreUtils.FirstCharUpper, and the raw value go into xtraProperty, so
                            // an attribute such as "fooBar" survives the load even though no field
                            // holds it.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A parse failure in any case above lands here with the same name and value
                    // the default branch would have used, so one bad attribute does not stop the
                    // rest from loading.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Enter if element is not empty
            if (!isEmpty)
            {
                // Reads forward through the element's content; text, whitespace and comment nodes
                // match neither test below and are skipped.
                while (r.Read())
                {
                    // The first end tag reached at this level is this element's own, because each
                    // child's LoadFromXml consumes its own content up to and including its own end
                    // tag before control returns here.
                    if ( r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name selects the type to build, so a nested element such as
                        // "equipmentFexSystemStats" is turned into an instance of whatever class
                        // ClassFactory maps to that name.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        // The child is added before it loads, so it is in the collection even if
                        // its own load throws partway through.
                        this.child.Add(child);
                        // Hands the reader on while it is positioned on the child's start tag; for
                        // a self-closing child the reader stays on that element, and the next Read
                        // in this loop moves past it.
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <exclude/>
        public static string MakeRn() {
            // Returns the same fixed relative name given to Meta, so every instance of this class
            // has the relative name "sys-stats" under its parent.
            return "sys-stats";
        }
        #endregion

        #region MetaData
        /// <exclude/>
        public readonly static UcsPropertyMeta DnMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta IntervalsMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta KernelMemFreeMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta KernelMemFreeAvgMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta KernelMemFreeMaxMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta KernelMemFreeMinMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta KernelMemTotalMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta KernelMemTotalAvgMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta KernelMemTotalMaxMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta KernelMemTotalMinMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta LoadMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta LoadAvgMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta LoadMaxMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta LoadMinMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta MemAvailableMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta MemAvailableAvgMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta MemAvailableMaxMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta MemAvailableMinMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta MemCachedMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta MemCachedAvgMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta MemCachedMaxMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta MemCachedMinMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta RnMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta SaclMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta StatusMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta SuspectMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta ThresholdedMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta TimeCollectedMeta;
        /// <exclude/>
        public readonly static UcsPropertyMeta UpdateMeta;

        /// <exclude/>
        public readonly static UcsMoMeta Meta;

        /// <exclude/>
        public static string[] AccessPrivilege;

        /// <exclude/>
        static EquipmentFexSystemStats() {
            // Each property meta records the .NET-style name, the XML attribute name, the value
            // type, the version and the access mode; the version and range arguments are the same
            // for all 29 properties.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            // Properties with no pattern or length limits pass null for those three arguments and
            // an empty allowed-value list.
            IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            KernelMemFreeMeta = new UcsPropertyMeta("KernelMemFree", "kernelMemFree", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            KernelMemFreeAvgMeta = new UcsPropertyMeta("KernelMemFreeAvg", "kernelMemFreeAvg", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            KernelMemFreeMaxMeta = new UcsPropertyMeta("KernelMemFreeMax", "kernelMemFreeMax", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            KernelMemFreeMinMeta = new UcsPropertyMeta("KernelMemFreeMin", "kernelMemFreeMin", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            KernelMemTotalMeta = new UcsPropertyMeta("KernelMemTotal", "kernelMemTotal", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            KernelMemTotalAvgMeta = new UcsPropertyMeta("KernelMemTotalAvg", "kernelMemTotalAvg", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            KernelMemTotalMaxMeta = new UcsPropertyMeta("KernelMemTotalMax", "kernelMemTotalMax", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            KernelMemTotalMinMeta = new UcsPropertyMeta("KernelMemTotalMin", "kernelMemTotalMin", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            // The four load metas are typed float to match the fields, even though they share the
            // same range string as the uint properties.
            LoadMeta = new UcsPropertyMeta("Load", "load", typeof(float), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            LoadAvgMeta = new UcsPropertyMeta("LoadAvg", "loadAvg", typeof(float), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            LoadMaxMeta = new UcsPropertyMeta("LoadMax", "loadMax", typeof(float), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            LoadMinMeta = new UcsPropertyMeta("LoadMin", "loadMin", typeof(float), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            MemAvailableMeta = new UcsPropertyMeta("MemAvailable", "memAvailable", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            MemAvailableAvgMeta = new UcsPropertyMeta("MemAvailableAvg", "memAvailableAvg", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            MemAvailableMaxMeta = new UcsPropertyMeta("MemAvailableMax", "memAvailableMax", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            MemAvailableMinMeta = new UcsPropertyMeta("MemAvailableMin", "memAvailableMin", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            MemCachedMeta = new UcsPropertyMeta("MemCached", "memCached", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            MemCachedAvgMeta = new UcsPropertyMeta("MemCachedAvg", "memCachedAvg", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            MemCachedMaxMeta = new UcsPropertyMeta("MemCachedMax", "memCachedMax", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            MemCachedMinMeta = new UcsPropertyMeta("MemCachedMin", "memCachedMin", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            // Accepts a comma-separated list of at most five of none, del, mod, addchild and
            // cascade, such as "del,mod": the group matches "del," once and the final optional
            // token matches "mod"; an empty string also matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // Status is the only property marked ReadWrite; its pattern allows up to four
            // comma-separated tokens from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // This is the only property with an allowed-value list, and its four entries are the
            // SUSPECT_ constants declared at the top of the class.
            SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] { "0-4294967295" });
            ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            // The pattern requires four digits, two dashes with two digits each, a literal T, then
            // two-digit hours, minutes and seconds separated by colons, with an optional dot and
            // exactly three fractional digits.
            TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            // Meta ties the class name, the XML tag, the relative name "sys-stats", the access
            // mode, the related "EquipmentFexSystemStatsHist" name, the privilege names and all 29
            // property metas into one record; ChildAction has no meta and does not appear in this
            // list.
            Meta = new UcsMoMeta("EquipmentFexSystemStats", "equipmentFexSystemStats", "sys-stats", _VersionMeta.Version311e, UcsMoMeta.AccessType.Read, new string[] { "EquipmentFexSystemStatsHist" }, new string[] { "admin", "operations", "read-only" }, new UcsPropertyMeta[] { DnMeta, IntervalsMeta, KernelMemFreeMeta, KernelMemFreeAvgMeta, KernelMemFreeMaxMeta, KernelMemFreeMinMeta, KernelMemTotalMeta, KernelMemTotalAvgMeta, KernelMemTotalMaxMeta, KernelMemTotalMinMeta, LoadMeta, LoadAvgMeta, LoadMaxMeta, LoadMinMeta, MemAvailableMeta, MemAvailableAvgMeta, MemAvailableMaxMeta, MemAvailableMinMeta, MemCachedMeta, MemCachedAvgMeta, MemCachedMaxMeta, MemCachedMinMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta, UpdateMeta });
            // Holds the same three privilege names already passed to Meta, but as a separate
            // array, so replacing this field does not change what Meta was built with.
            AccessPrivilege = new string[] {"admin", "operations", "read-only"};
        }
        #endregion
    }
}
