/*
 * Models one memory array of a managed server as an object whose attributes travel as XML strings,
 * with a static metadata table describing each attribute. LoadFromXml fills the private fields
 * from an element's attributes and builds child objects through ClassFactory. WriteXml turns the
 * object back into one element: it writes every attribute for WriteXmlOption.All, and only the
 * attributes whose dirty bits are set for DirtyOnly. Dirty bits live in the inherited dirtyMask0
 * and are set by the DimmBlackList setter or by MarkDirty. Unknown attributes are kept in
 * xtraProperty so they can be written back out.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;
using Calranex.Zalvero;
using System.Linq;


namespace Calranex.Zalvero
{
    /// <summary>
    /// Most attributes here are read-only, so the only public setter is DimmBlackList.
    /// Numeric-looking values such as capacities and DIMM counts are still stored as strings,
    /// because they may hold words like "unspecified" as well as numbers.
    /// </summary>
    public class MemoryArray : ZalveroManagedObject
    {
        /// <summary>
        /// These string constants repeat the allowed values listed in the matching property
        /// metadata in the static constructor, so callers can compare against them instead of
        /// writing literals.
        /// </summary>
        public const string CURR_CAPACITY_UNSPECIFIED = "unspecified";
        public const string DIMM_BLACK_LIST_DISABLED = "Disabled";
        public const string DIMM_BLACK_LIST_ENABLED = "Enabled";
        /// <summary>
        /// The DIMM blacklist accepts six spellings: capitalised adjectives, lower-case verbs and
        /// lower-case adjectives. The constants whose names start with an underscore exist because
        /// their plain names are already taken by the capitalised forms.
        /// </summary>
        public const string DIMM_BLACK_LIST_DISABLE = "disable";
        public const string _DIMM_BLACK_LIST_DISABLED = "disabled";
        public const string DIMM_BLACK_LIST_ENABLE = "enable";
        public const string _DIMM_BLACK_LIST_ENABLED = "enabled";
        public const string FAILED_MEMORY_UNSPECIFIED = "unspecified";
        public const string IGNORED_MEMORY_UNSPECIFIED = "unspecified";
        public const string MAX_DEVICES_UNSPECIFIED = "unspecified";
        public const string OVERALL_DIMMSTATUS_AMBER = "amber";
        public const string OVERALL_DIMMSTATUS_BLUE = "blue";
        public const string OVERALL_DIMMSTATUS_GREEN = "green";
        public const string OVERALL_DIMMSTATUS_RED = "red";
        public const string OVERALL_DIMMSTATUS_UNKNOWN = "unknown";
        public const string POPULATED_UNSPECIFIED = "unspecified";
        public const string PRESENCE_EMPTY = "empty";
        public const string PRESENCE_EQUIPPED = "equipped";
        public const string PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable";
        public const string PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary";
        public const string PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru";
        public const string PRESENCE_INACCESSIBLE = "inaccessible";
        public const string PRESENCE_MISMATCH = "mismatch";
        public const string PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable";
        public const string PRESENCE_MISSING = "missing";
        public const string PRESENCE_NOT_SUPPORTED = "not-supported";
        public const string PRESENCE_UNAUTHORIZED = "unauthorized";
        public const string PRESENCE_UNKNOWN = "unknown";
        public const string REDUNDANT_MEMORY_UNSPECIFIED = "unspecified";
        /// <summary>
        /// This is bit 4 of dirtyMask0. WriteXml uses bits 1, 2 and 4 for dn, rn and status, and
        /// bit 8 for the extra properties.
        /// </summary>
        private const UInt32 FLD_MASK0_DIMMBLACKLIST = 16;
        /// <summary>
        /// Equals 1|2|4|8|16, so every dirty bit that WriteXml tests is covered.
        /// </summary>
        private const UInt32 FLD_MASK0 = 31;
        /// <summary>
        /// Each Meta field pairs a property name with its XML attribute name, type, version, access
        /// type and value constraints. All of them are filled in the static constructor.
        /// </summary>
        public new static readonly UcsPropertyMeta CurrCapacityMeta;
        public new static readonly UcsPropertyMeta DimmBlackListMeta;
        public new static readonly UcsPropertyMeta DnMeta;
        public new static readonly UcsPropertyMeta FailedMemoryMeta;
        public new static readonly UcsPropertyMeta IdMeta;
        public new static readonly UcsPropertyMeta IgnoredMemoryMeta;
        public new static readonly UcsPropertyMeta MaxDevicesMeta;
        public new static readonly UcsPropertyMeta MemoryConfigurationMeta;
        public new static readonly UcsPropertyMeta MemoryRASPossibleMeta;
        public new static readonly UcsPropertyMeta NumOfFailedDimmsMeta;
        public new static readonly UcsPropertyMeta NumOfIgnoredDimmsMeta;
        public new static readonly UcsPropertyMeta OverallDIMMStatusMeta;
        public new static readonly UcsPropertyMeta PopulatedMeta;
        public new static readonly UcsPropertyMeta PresenceMeta;
        public new static readonly UcsPropertyMeta RedundantMemoryMeta;
        public new static readonly UcsPropertyMeta RnMeta;
        public new static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        /// <summary>
        /// Each field is set only from XML in LoadFromXml, except dimmBlackList, which also has a
        /// public setter.
        /// </summary>
        private String childAction;
        private String currCapacity;
        private String dimmBlackList;
        private String failedMemory;
        private UInt32 id;
        private String ignoredMemory;
        private String maxDevices;
        private String memoryConfiguration;
        private String memoryRASPossible;
        private String numOfFailedDimms;
        private String numOfIgnoredDimms;
        private String overallDIMMStatus;
        private String populated;
        private String presence;
        private String redundantMemory;
        public static string[] AccessPrivilege = { "admin", "user", "read-only" };
        
        /// <summary>
        /// Sets every dirty bit, replacing the mask rather than OR-ing into it. A DirtyOnly write
        /// then includes dimmBlackList, dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = MemoryArray.FLD_MASK0;
        }

        #region Property Getters
        /// <summary>
        /// Internal state reported by the XML. It can be read only from derived classes or this
        /// assembly, and WriteXml sends it only for WriteXmlOption.All.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public String CurrCapacity
        {
            get
            {
                return this.currCapacity;
            }
        }
        /// <summary>
        /// This is the only writable domain attribute. The setter records the change in bit 16 so a
        /// DirtyOnly write sends it. No check is made against the allowed spellings listed in
        /// DimmBlackListMeta.
        /// </summary>
        public String DimmBlackList
        {
            get
            {
                return this.dimmBlackList;
            }
            set
            {
                this.dirtyMask0 |= MemoryArray.FLD_MASK0_DIMMBLACKLIST;
                this.dimmBlackList = value;
            }
        }
        public String FailedMemory
        {
            get
            {
                return this.failedMemory;
            }
        }
        /// <summary>
        /// Parsed as an unsigned integer, unlike the other attributes. Its metadata limits it to
        /// "1-8", and it is the value MakeRn puts into the relative name.
        /// </summary>
        public UInt32 Id
        {
            get
            {
                return this.id;
            }
        }
        public String IgnoredMemory
        {
            get
            {
                return this.ignoredMemory;
            }
        }
        public String MaxDevices
        {
            get
            {
                return this.maxDevices;
            }
        }
        public String MemoryConfiguration
        {
            get
            {
                return this.memoryConfiguration;
            }
        }
        public String MemoryRASPossible
        {
            get
            {
                return this.memoryRASPossible;
            }
        }
        public String NumOfFailedDimms
        {
            get
            {
                return this.numOfFailedDimms;
            }
        }
        public String NumOfIgnoredDimms
        {
            get
            {
                return this.numOfIgnoredDimms;
            }
        }
        public String OverallDIMMStatus
        {
            get
            {
                return this.overallDIMMStatus;
            }
        }
        public String Populated
        {
            get
            {
                return this.populated;
            }
        }
        public String Presence
        {
            get
            {
                return this.presence;
            }
        }
        public String RedundantMemory
        {
            get
            {
                return this.redundantMemory;
            }
        }
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Builds the property and class metadata once per type, before first use. Every
        /// UcsPropertyMeta passes the property name, the XML attribute name, the type, the version,
        /// the access type and three optional arguments (null, or 0 and a length such as 255 or
        /// 510). It then passes a list of allowed words and a list of range strings.
        /// </summary>
        static MemoryArray()
        {
            CurrCapacityMeta = new UcsPropertyMeta("CurrCapacity", "currCapacity", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] { "unspecified" }, new String[] { "0-4294967295" });
            DimmBlackListMeta = new UcsPropertyMeta("DimmBlackList", "dimmBlackList", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new String[] { "Disabled", "Enabled", "disable", "disabled", "enable", "enabled" }, new String[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new String[] { }, new String[] { "0-4294967295" });
            FailedMemoryMeta = new UcsPropertyMeta("FailedMemory", "failedMemory", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] { "unspecified" }, new String[] { "0-4294967295" });
            // Uses AccessType.Server, unlike the Read and ReadWrite of the other properties, and
            // has no allowed-word list. The single range "1-8" limits the array index.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(UInt32), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Server, null, null, null, new String[] { }, new String[] { "1-8" });
            IgnoredMemoryMeta = new UcsPropertyMeta("IgnoredMemory", "ignoredMemory", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] { "unspecified" }, new String[] { "0-4294967295" });
            MaxDevicesMeta = new UcsPropertyMeta("MaxDevices", "maxDevices", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] { "unspecified" }, new String[] { "0-65535" });
            MemoryConfigurationMeta = new UcsPropertyMeta("MemoryConfiguration", "memoryConfiguration", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Read, 0, 510, null, new String[] { }, new String[] { "0-4294967295" });
            MemoryRASPossibleMeta = new UcsPropertyMeta("MemoryRASPossible", "memoryRASPossible", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Read, 0, 510, null, new String[] { }, new String[] { "0-4294967295" });
            NumOfFailedDimmsMeta = new UcsPropertyMeta("NumOfFailedDimms", "numOfFailedDimms", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Read, 0, 510, null, new String[] { }, new String[] { "0-4294967295" });
            NumOfIgnoredDimmsMeta = new UcsPropertyMeta("NumOfIgnoredDimms", "numOfIgnoredDimms", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Read, 0, 510, null, new String[] { }, new String[] { "0-4294967295" });
            OverallDIMMStatusMeta = new UcsPropertyMeta("OverallDIMMStatus", "overallDIMMStatus", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] { "amber", "blue", "green", "red", "unknown" }, new String[] { "0-4294967295" });
            PopulatedMeta = new UcsPropertyMeta("Populated", "populated", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] { "unspecified" }, new String[] { "0-65535" });
            PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] { "empty", "equipped", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "missing", "not-supported", "unauthorized", "unknown" }, new String[] { "0-4294967295" });
            RedundantMemoryMeta = new UcsPropertyMeta("RedundantMemory", "redundantMemory", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] { "unspecified" }, new String[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new String[] { }, new String[] { "0-4294967295" });
            // The empty string is listed as an allowed status alongside created, deleted, modified
            // and removed.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new String[] { "", "created", "deleted", "modified", "removed" }, new String[] { "0-4294967295" });
            // The class metadata gives the XML element name, the relative-name pattern
            // "memarray-[Id]" that MakeRn fills, the allowed child class names, the privileges,
            // and all seventeen property metas in alphabetical order.
            Meta = new UcsMoMeta("MemoryArray", "memoryArray", "memarray-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.Read, new string[] { "FaultInst", "MemoryUnit" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { CurrCapacityMeta, DimmBlackListMeta, DnMeta, FailedMemoryMeta, IdMeta, IgnoredMemoryMeta, MaxDevicesMeta, MemoryConfigurationMeta, MemoryRASPossibleMeta, NumOfFailedDimmsMeta, NumOfIgnoredDimmsMeta, OverallDIMMStatusMeta, PopulatedMeta, PresenceMeta, RedundantMemoryMeta, RnMeta, StatusMeta });
            // Reuses the metadata of a separate MemoryArrayModular class, which stays read-only
            // and reachable through this type.
            ModularMeta = MemoryArrayModular.Meta;
            AccessPrivilege = new string[] { "admin", "user", "read-only" };
        }
        #endregion
        public MemoryArray()
        {}
        
        #region methods
        /// <summary>
        /// Casts to UcsBase before adding, so an object of any other ManagedObject type throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Uses the element name "memoryArray", matching the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "memoryArray", option);
        }
        /// <summary>
        /// Writes one element with its attributes, its extra properties and then its children.
        /// Attribute order is fixed by the sequence of checks below.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A DirtyOnly write of a clean object emits nothing at all, not even an empty element.
            if ( option == WriteXmlOption.DirtyOnly && ! this.IsDirty()) 
            {
                return;
            }
            
            w.WriteStartElement(localName);
            // Read-only attributes are written only for WriteXmlOption.All, never for DirtyOnly,
            // because they cannot be changed through this object.
            if ( option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ( option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("currCapacity", this.currCapacity);
            }
            // The first two tests together pass for every option except DirtyOnly. For DirtyOnly,
            // the attribute is written only when bit 16 was set by the setter or by MarkDirty. For
            // example, setting DimmBlackList to "enable" on a freshly loaded object sets
            // dirtyMask0 to 16, so dimmBlackList is written but dn is not.
            if ( option == WriteXmlOption.All || option != WriteXmlOption.DirtyOnly || ( ( this.dirtyMask0 & MemoryArray.FLD_MASK0_DIMMBLACKLIST ) != 0 ) ) 
            {
                w.WriteAttributeString("dimmBlackList", this.dimmBlackList);
            }
            // Bit 1 is tested, but nothing in this class sets it apart from MarkDirty.
            if ( option == WriteXmlOption.All || option != WriteXmlOption.DirtyOnly || ( ( this.dirtyMask0 & 1) != 0 ) ) 
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ( option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("failedMemory", this.failedMemory);
            }
            if ( option == WriteXmlOption.All ) 
            {
                // XmlConvert formats the number culture-invariantly, matching XmlConvert.ToUInt32
                // in LoadFromXml.
                w.WriteAttributeString("id", XmlConvert.ToString((UInt32)this.id));
            }
            if ( option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("ignoredMemory", this.ignoredMemory);
            }
            if ( option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("maxDevices", this.maxDevices);
            }
            if ( option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("memoryConfiguration", this.memoryConfiguration);
            }
            if ( option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("memoryRASPossible", this.memoryRASPossible);
            }
            if ( option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("numOfFailedDimms", this.numOfFailedDimms);
            }
            if ( option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("numOfIgnoredDimms", this.numOfIgnoredDimms);
            }
            if ( option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("overallDIMMStatus", this.overallDIMMStatus);
            }
            if ( option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("populated", this.populated);
            }
            if ( option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("presence", this.presence);
            }
            if ( option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("redundantMemory", this.redundantMemory);
            }
            if ( option == WriteXmlOption.All || option != WriteXmlOption.DirtyOnly || ( ( this.dirtyMask0 & 2) != 0 ) ) 
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ( option == WriteXmlOption.All || option != WriteXmlOption.DirtyOnly || ( ( this.dirtyMask0 & 4) != 0 ) ) 
            {
                w.WriteAttributeString("status", this.status);
            }

            // Extra properties have no All clause. For every option except DirtyOnly they are
            // always written, and for DirtyOnly only when bit 8 is set.
            if ( option != WriteXmlOption.DirtyOnly || ( ( this.dirtyMask0 & 8) != 0 ) )
            {
                // Keys are stored with an upper-case first letter by LoadFromXml. Lowering that
                // letter restores the attribute name as it was read, for example "Foo" back to
                // "foo".
                foreach ( String key in this.xtraProperty.Keys ) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written inside this element, after all the attributes and before the
            // end tag. The same option is passed down to them.
            base.childWriteXml(w, option);
            
            
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes of the current element, then any child elements up to the matching
        /// end tag. It leaves the reader on that end tag, or on the attribute it read last if the
        /// element was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving through the attributes. Once the reader sits on an attribute,
            // XmlReader.IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored first and passed to every child loaded below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // An attribute whose value cannot be converted is not lost: the catch stores it
                // under its upper-cased name in xtraProperty. For example, id="abc" makes
                // XmlConvert.ToUInt32 throw, so the value is kept as "Id".
                try
                {
                switch (r.Name ) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "currCapacity":
                    this.currCapacity = r.Value;
                    break;
                case "dimmBlackList":
                    this.dimmBlackList = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "failedMemory":
                    this.failedMemory = r.Value;
                    break;
                case "id":
                    this.id = XmlConvert.ToUInt32( r.Value );
                    break;
                case "ignoredMemory":
                    this.ignoredMemory = r.Value;
                    break;
                case "maxDevices":
                    this.maxDevices = r.Value;
                    break;
                case "memoryConfiguration":
                    this.memoryConfiguration = r.Value;
                    break;
                case "memoryRASPossible":
                    this.memoryRASPossible = r.Value;
                    break;
                case "numOfFailedDimms":
                    this.numOfFailedDimms = r.Value;
                    break;
                case "numOfIgnoredDimms":
                    this.numOfIgnoredDimms = r.Value;
                    break;
                case "overallDIMMStatus":
                    this.overallDIMMStatus = r.Value;
                    break;
                case "populated":
                    this.populated = r.Value;
                    break;
                case "presence":
                    this.presence = r.Value;
                    break;
                case "redundantMemory":
                    this.redundantMemory = r.Value;
                    break;
                case "rn":
                    this.rn = r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                // Attributes not known to this class go into xtraProperty with their first letter
                // made upper-case. WriteXml lowers it again on output.
                default:
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                }
                catch 
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element such as <memoryArray id="1"/> has no content or end tag, so reading
            // on would run into the elements that follow it.
            if (isEmptyElement) return;
            

            // Reads nodes until this element's end tag. Text, whitespace and comment nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The class name comes from the element name. The model type is taken from the
                    // handle, or ModelType.None when no handle was given.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.None : (handle as ZalveroHandle).ModelType);
                    // The child is added before it loads, so it is already attached when its own
                    // attributes and children are read.
                    this.child.Add(mo);
                    // Each child reads its own subtree, so this loop next sees a sibling element
                    // or this element's end tag.
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #region Rn Creation functions
        /// <summary>
        /// Builds the relative name following Meta's "memarray-[Id]" pattern. For example, id 3
        /// gives "memarray-3".
        /// </summary>
        public static string MakeRn(UInt32 id)
        {
            return string.Format("memarray-{0}", id.ToString());
        }
        #endregion
        #endregion
    }
}
