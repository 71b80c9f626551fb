/*
 * Models an external management interface as a managed object that is read from and written to XML
 * attributes. LoadFromXml fills the fields directly and builds child objects from nested elements.
 * Public setters also set a bit in the dirty mask inherited from the base class. WriteXml checks
 * those bits so that in DirtyOnly mode only changed writable attributes are emitted, plus dn, rn,
 * status and the extra properties when their bits are set. Attributes with no public setter are
 * written only in Default mode, and attributes the loader does not recognise, or cannot parse, are
 * kept in xtraProperty and written back.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Text;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// ExtmgmtIf Class
    /// </summary>
    public class ExtmgmtIf : FenvezoManagedObject
    {
        #region Constants
        
        
        /// <summary>
        /// Allowed values of Id; the same three strings are listed in IdMeta.
        /// </summary>
        public const string ID_A = "A";
        
        public const string ID_B = "B";
        
        public const string ID_NONE = "NONE";
        
        /// <summary>
        /// Allowed values of IfRole, matching the thirteen entries listed in IfRoleMeta.
        /// </summary>
        public const string IF_ROLE_DIAG = "diag";
        
        public const string IF_ROLE_FCOE_NAS_STORAGE = "fcoe-nas-storage";
        
        public const string IF_ROLE_FCOE_STORAGE = "fcoe-storage";
        
        public const string IF_ROLE_FCOE_UPLINK = "fcoe-uplink";
        
        public const string IF_ROLE_MGMT = "mgmt";
        
        public const string IF_ROLE_MONITOR = "monitor";
        
        public const string IF_ROLE_NAS_STORAGE = "nas-storage";
        
        public const string IF_ROLE_NETWORK = "network";
        
        public const string IF_ROLE_NETWORK_FCOE_UPLINK = "network-fcoe-uplink";
        
        public const string IF_ROLE_SERVER = "server";
        
        public const string IF_ROLE_SERVICE = "service";
        
        public const string IF_ROLE_STORAGE = "storage";
        
        public const string IF_ROLE_UNKNOWN = "unknown";
        
        /// <summary>
        /// Allowed values of IfType, matching the four entries listed in IfTypeMeta.
        /// </summary>
        public const string IF_TYPE_AGGREGATION = "aggregation";
        
        public const string IF_TYPE_PHYSICAL = "physical";
        
        public const string IF_TYPE_UNKNOWN = "unknown";
        
        public const string IF_TYPE_VIRTUAL = "virtual";
        
        /// <summary>
        /// Allowed values of LastOperStateReport; they are the same strings as the OPER_STATE
        /// constants but are declared separately to match LastOperStateReportMeta.
        /// </summary>
        public const string LAST_OPER_STATE_REPORT_DOWN = "down";
        
        public const string LAST_OPER_STATE_REPORT_UNKNOWN = "unknown";
        
        public const string LAST_OPER_STATE_REPORT_UP = "up";
        
        /// <summary>
        /// Allowed values of OperState, matching the list in OperStateMeta.
        /// </summary>
        public const string OPER_STATE_DOWN = "down";
        
        public const string OPER_STATE_UNKNOWN = "unknown";
        
        public const string OPER_STATE_UP = "up";

        /// <summary>
        /// Each mask is one bit of dirtyMask0 for a writable field. Bits 1, 2, 4 and 8 are tested
        /// in WriteXml for dn, rn, status and the extra properties, so this class's own bits start
        /// at 16.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;

        private const uint FLD_MASK0_FAILREPORTCOUNT = 32u;

        private const uint FLD_MASK0_ID = 64u;

        private const uint FLD_MASK0_LASTOPERSTATEREPORT = 128u;

        private const uint FLD_MASK0_NAME = 256u;

        private const uint FLD_MASK0_OPERSTATE = 512u;

        /// <summary>
        /// 1023 is the sum of every bit from 1 through 512, so it covers all ten bits this class
        /// tests, including the four low ones.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;

        #endregion # Constants

        #region Fields

        private string childAction;

        private string epDn;

        /// <summary>
        /// Parsed from XML with XmlConvert.ToUInt32. Text that is not an unsigned 32-bit number
        /// leaves this field unchanged and is kept in xtraProperty instead.
        /// </summary>
        private uint failReportCount;

        /// <summary>
        /// Has no setter, so it changes only through LoadFromXml and is written out only under the
        /// Default option.
        /// </summary>
        private ulong fltAggr;

        private string id;

        private string ifRole;

        private string ifType;

        private string lastOperStateReport;

        private string locale;

        private string name;

        private string operState;

        private string peerDn;

        private string sacl;

        private string transport;

        private string type;

        #endregion # Fields
        
        #region Constructors
 
        /// <summary>
        /// Initializes a new instance of the ExtmgmtIf class.
        /// </summary>
        public ExtmgmtIf()
        {
        }
        #endregion
        #region SecurityPrivilege

        /// <summary>
        /// Privilege names for this class; the same single name is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        #endregion


        #region Properties

        // Overridden method to set dirty mask
        public override void MarkDirty()
        {

            // Sets every bit at once, so a following DirtyOnly write emits all writable
            // attributes, dn, rn, status and the extra properties. Attributes without a setter are
            // still left out.
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Gets or sets the ChildAction property. Property is marked internal because it also gets set by the framework or server end to indicate the action required for the processing this uploaded managed object.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            
            set
            {
                // Each setter ORs in its own bit before storing and does no comparison, so
                // assigning the value a field already holds still marks it dirty.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        
        /// <summary>
        /// Gets the EpDn property.
        /// <para>A dn that specifies the endpoint's managed object</para>
        /// </summary>
        public string EpDn
        {
            get
            {
                return epDn;
            }
        }
        
        /// <summary>
        /// Gets or sets the FailReportCount property.
        /// <para>Interface Fail Count</para>
        /// </summary>
        public uint FailReportCount
        {
            get
            {
                return failReportCount;
            }
            
            set
            {
                // Sets bit 32, which WriteXml tests before writing failReportCount in DirtyOnly
                // mode.
                dirtyMask0 |= FLD_MASK0_FAILREPORTCOUNT;
                failReportCount = value;
            }
        }
        
        /// <summary>
        /// Gets the FltAggr property. An aggregation of operational faults affecting this MO's at a given time. Property is marked internal because it has no setter.
        /// <para>Operational fault and state aggregator</para>
        /// </summary>
        protected internal ulong FltAggr
        {
            get
            {
                return fltAggr;
            }
        }
        
        /// <summary>
        /// Gets or sets the Id property.
        /// <para>Fabric ID</para>
        /// </summary>
        public string Id
        {
            get
            {
                return id;
            }
            
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ID;
                id = value;
            }
        }
        
        /// <summary>
        /// Gets the IfRole property.
        /// <para>Interface role</para>
        /// </summary>
        public string IfRole
        {
            get
            {
                return ifRole;
            }
        }
        
        /// <summary>
        /// Gets the IfType property.
        /// <para>Interface type</para>
        /// </summary>
        public string IfType
        {
            get
            {
                return ifType;
            }
        }
        
        /// <summary>
        /// Gets or sets the LastOperStateReport property.
        /// <para>Last Reported State</para>
        /// </summary>
        public string LastOperStateReport
        {
            get
            {
                return lastOperStateReport;
            }
            
            set
            {
                dirtyMask0 |= FLD_MASK0_LASTOPERSTATEREPORT;
                lastOperStateReport = value;
            }
        }
        
        /// <summary>
        /// Gets the Locale property.
        /// <para>A collection of Locales associated with an interface. A Locale contains information about the physical resource the interface belongs to.</para>
        /// </summary>
        public string Locale
        {
            get
            {
                return locale;
            }
        }
        
        /// <summary>
        /// Gets or sets the Name property.
        /// <para>Interface name</para>
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the OperState property.
        /// <para>Operational State</para>
        /// </summary>
        public string OperState
        {
            get
            {
                return operState;
            }
            
            set
            {
                this.dirtyMask0 |= FLD_MASK0_OPERSTATE;
                operState = value;
            }
        }
        
        /// <summary>
        /// Gets the PeerDn property.
        /// <para>A dn that specifies the peer's managed object</para>
        /// </summary>
        public string PeerDn
        {
            get
            {
                return peerDn;
            }
        }
        
        /// <summary>
        /// Gets the Sacl property.
        /// <para>SACL assigned to the object</para>
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
        
        /// <summary>
        /// Gets the Transport property.
        /// <para>Switch interface transport type</para>
        /// </summary>
        public string Transport
        {
            get
            {
                return transport;
            }
        }
        
        /// <summary>
        /// Gets the Type property.
        /// <para>Server/Interface type</para>
        /// </summary>
        public string Type
        {
            get
            {
                return type;
            }
        }

        #endregion # Properties
        
        #region Methods
        
        /// <summary>
        /// Adds a child ManagedObject to the ExtmgmtIf Mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Writes Xml representation of this Mo. Called internally when performing config operations.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "extmgmtIf", option);
        }
        
        /// <summary>
        /// Writes Xml representation of this Mo. Called by clients.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Default)
        {
            // In DirtyOnly mode, an object whose IsDirty check fails writes nothing at all: no
            // element, no attributes and no children.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return ;
            }
            w.WriteStartElement(localName);
            // Writable attributes follow one rule: they are written for any option except
            // DirtyOnly, and under DirtyOnly only when their bit is set. For example, with
            // DirtyOnly and dirtyMask0 equal to 256, name passes because 256 & 256 is nonzero,
            // while 256 & 16 is zero, so childAction is skipped.
            if ((option != WriteXmlOption.DirtyOnly) || (((dirtyMask0) & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Bit 1 is the dn bit. It is tested as a literal because dn is declared outside this
            // class.
            if ((option != WriteXmlOption.DirtyOnly) || (((dirtyMask0) & 1u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            // Attributes without a public setter follow a stricter rule: they are written only
            // under Default, so any other option leaves them out whatever the mask holds.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("epDn", epDn);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (((dirtyMask0) & FLD_MASK0_FAILREPORTCOUNT) != 0))
            {
                // XmlConvert gives culture-independent text, the same form that LoadFromXml parses
                // back with ToUInt32.
                w.WriteAttributeString("failReportCount", XmlConvert.ToString(failReportCount));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fltAggr", XmlConvert.ToString(fltAggr));
            }
            if ((option != WriteXmlOption.DirtyOnly) || (((dirtyMask0) & FLD_MASK0_ID) != 0))
            {
                w.WriteAttributeString("id", id);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("ifRole", ifRole);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("ifType", ifType);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (((dirtyMask0) & FLD_MASK0_LASTOPERSTATEREPORT) != 0))
            {
                w.WriteAttributeString("lastOperStateReport", lastOperStateReport);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("locale", locale);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (((dirtyMask0) & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (((dirtyMask0) & FLD_MASK0_OPERSTATE) != 0))
            {
                w.WriteAttributeString("operState", operState);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("peerDn", peerDn);
            }
            // Bit 2 is the rn bit, which is likewise declared outside this class.
            if ((option != WriteXmlOption.DirtyOnly) || (((dirtyMask0) & 2u) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            // Bit 4 is the status bit.
            if ((option != WriteXmlOption.DirtyOnly) || (((dirtyMask0) & 4u) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("transport", transport);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("type", type);
            }
            // Bit 8 controls all extra properties as one group; none of them has a bit of its own.
            if ((option != WriteXmlOption.DirtyOnly) || (((dirtyMask0) & 8u) != 0))
            {
                foreach (string attributeName in xtraProperty.Keys)
                {
                    // Keys were stored with an upper-case first letter on load, so lowering it
                    // restores the usual XML spelling. For example, an attribute read as fooBar is
                    // stored under FooBar and written back as fooBar.
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(attributeName), this.xtraProperty[attributeName]);
                }
            }

            // Children are written only after every attribute, because an XmlWriter rejects
            // attributes once element content has started. The same option is passed down to the
            // children.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Method that gets called from its parent Mo for the Mo to create itself from XmlReader's current node.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // IsEmptyElement must be read before the attribute loop. Once the reader sits on an
            // attribute it reports false, so a self-closing element could no longer be detected.
            bool empty = r.IsEmptyElement;
            base.SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading leaves the
            // dirty bits as they were.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    
                    case "dn":
                        this.dn = r.Value;
                        break;
                    
                    case "epDn":
                        this.epDn = r.Value;
                        break;
                    
                    case "failReportCount":
                        // ToUInt32 throws on text such as "-1" or "4294967296". The catch below
                        // then stores the raw text as an extra property, and failReportCount keeps
                        // its earlier value.
                        this.failReportCount = XmlConvert.ToUInt32(r.Value);
                        break;
                    
                    case "fltAggr":
                        // Same handling as failReportCount, but with the 64-bit unsigned range.
                        this.fltAggr = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "id":
                        this.id = r.Value;
                        break;
                    
                    case "ifRole":
                        this.ifRole = r.Value;
                        break;
                    
                    case "ifType":
                        this.ifType = r.Value;
                        break;
                    
                    case "lastOperStateReport":
                        this.lastOperStateReport = r.Value;
                        break;
                    
                    case "locale":
                        this.locale = r.Value;
                        break;
                    
                    case "name":
                        this.name = r.Value;
                        break;
                    
                    case "operState":
                        this.operState = r.Value;
                        break;
                    
                    case "peerDn":
                        this.peerDn = r.Value;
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
                    
                    case "transport":
                        this.transport = r.Value;
                        break;
                    
                    case "type":
                        this.type = r.Value;
                        break;
                    
                    default:
                        // An attribute name not listed above goes to xtraProperty, keyed by the
                        // name with its first letter upper-cased.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    
                    }
                }
                catch(Exception)
                {
                    // A value that failed to convert lands in the same store, so its text is kept
                    // and WriteXml can emit it again with the extra properties.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            
            // A self-closing element has no content and no end tag, so reading further here would
            // consume the parent's nodes.
            if (empty)
            {
                return;
            }
            
            // Text, comments and whitespace nodes fall through both tests and are skipped; only
            // child elements and an end tag act.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    // Loading ends at the first end tag this loop meets. Each child element has
                    // already been handed to its own LoadFromXml before that point.
                    return;
                }
                
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The element name alone selects the object type through ClassFactory. The
                    // child is added to the list before it loads its own attributes and content.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    // The same handle is passed down, so every object in the loaded subtree gets
                    // the handle this object received.
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        
        #region Static

        /// <summary>
        /// Takes no arguments and returns the fixed relative name "extmgmt-intf", the same string
        /// Meta gives as this class's rn.
        /// </summary>
        public static string MakeRn()
        {
            StringBuilder dn = new StringBuilder();
            dn.Append(string.Format("extmgmt-intf"));
            return dn.ToString();
        }
        #endregion # Methods

        #region Meta

        #region PropertyMeta Declaration
        
        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name, its type, a
        /// version marker and an access type. Every entry here carries the same range string
        /// "0-4294967295".
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string [] { }, new string [] { "0-4294967295"});
        
        public static readonly UcsPropertyMeta EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string [] { }, new string [] { "0-4294967295"});
        
        /// <summary>
        /// The uint type and full 32-bit range match the failReportCount field and the ToUInt32
        /// parse in LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta FailReportCountMeta = new UcsPropertyMeta("FailReportCount", "failReportCount", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] { }, new string [] { "0-4294967295"});
        
        /// <summary>
        /// The value list here repeats the ID constants; Id is one of the writable properties with
        /// its own dirty bit.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] {"A", "B", "NONE"}, new string [] { "0-4294967295"});
        
        public static readonly UcsPropertyMeta IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"diag", "fcoe-nas-storage", "fcoe-storage", "fcoe-uplink", "mgmt", "monitor", "nas-storage", "network", "network-fcoe-uplink", "server", "service", "storage", "unknown"}, new string [] { "0-4294967295"});
        
        public static readonly UcsPropertyMeta IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"aggregation", "physical", "unknown", "virtual"}, new string [] { "0-4294967295"});
        
        public static readonly UcsPropertyMeta LastOperStateReportMeta = new UcsPropertyMeta("LastOperStateReport", "lastOperStateReport", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] {"down", "unknown", "up"}, new string [] { "0-4294967295"});
        
        /// <summary>
        /// The pattern describes a comma-separated list of up to six tokens from the named set,
        /// such as "server,chassis". An empty string also matches, since every part is optional.
        /// </summary>
        public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string [] { }, new string [] { "0-4294967295"});
        
        /// <summary>
        /// The pattern describes zero to sixteen characters drawn from letters, digits, hyphen,
        /// dot, colon and underscore.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string [] { }, new string [] { "0-4294967295"});
        
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string [] {"down", "unknown", "up"}, new string [] { "0-4294967295"});
        
        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string [] { }, new string [] { "0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string [] { }, new string [] { "0-4294967295"});
        
        /// <summary>
        /// Sacl carries a later version marker than the other properties. Its pattern allows up to
        /// five comma-separated tokens.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string [] { }, new string [] { "0-4294967295"});
        
        /// <summary>
        /// The status pattern allows up to four comma-separated tokens from removed, created,
        /// modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string [] { }, new string [] { "0-4294967295"});
        
        /// <summary>
        /// Up to five comma-separated tokens; TypeMeta below uses the same list shape with its own
        /// token set.
        /// </summary>
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string [] { }, new string [] { "0-4294967295"});
        
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string [] { }, new string [] { "0-4294967295"});
        #endregion # PropertyMeta Declaration
        
        #region MoMeta Declaration
        
        /// <summary>
        /// Meta must stay below the property metas: static initializers run in textual order, so
        /// moving it above would fill its array with nulls. Its XML name matches the tag written by
        /// WriteXml, its rn matches MakeRn, and its privilege list matches AccessPrivilege. It
        /// lists sixteen property metas; childAction and fltAggr have none.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtmgmtIf", "extmgmtIf", "extmgmt-intf", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {"FaultInst"}, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, EpDnMeta, FailReportCountMeta, IdMeta, IfRoleMeta, IfTypeMeta, LastOperStateReportMeta, LocaleMeta, NameMeta, OperStateMeta, PeerDnMeta, RnMeta, SaclMeta, StatusMeta, TransportMeta, TypeMeta});
        #endregion # MoMeta Declaration

        #endregion
    }
}
#pragma warning restore 1591
