/*
 * Holds one managed object's settings, converts them to and from XML attributes, and records which
 * writable values have been changed. Static property metadata and an object-level descriptor
 * describe each attribute's XML name, type, access kind, version and allowed values. Setters on
 * the four writable properties set bits in a dirty mask inherited from the base class. WriteXml
 * reads that mask to choose which attributes to emit in dirty-only mode. LoadFromXml fills the
 * backing fields straight from reader attributes, so a freshly loaded object picks up no dirty
 * bits from the load itself, and it then builds child objects through the class factory.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using Calranex.Ucs.Core;
#pragma warning disable 1591

    /// <summary>
    /// Most properties are read-only and are filled only by LoadFromXml. AdminState, Name and
    /// PortId are public read-write, and ChildAction is protected internal; each of their setters
    /// marks its own dirty bit.
    /// </summary>
    public class SwFcSanPc : FenvezoManagedObject
    {
        /// <summary>
        /// These string constants are the permitted values that the enum-like property metadata
        /// below lists, so a maintainer can compare property values against them instead of
        /// retyping literals.
        /// </summary>
        public const string ADMIN_SPEED_16GBPS = "16gbps";
        public const string ADMIN_SPEED_1GBPS = "1gbps";
        public const string ADMIN_SPEED_2GBPS = "2gbps";
        public const string ADMIN_SPEED_4GBPS = "4gbps";
        public const string ADMIN_SPEED_8GBPS = "8gbps";
        public const string ADMIN_SPEED_AUTO = "auto";
        public const string ADMIN_SPEED_INDETERMINATE = "indeterminate";
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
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
        public const string IF_TYPE_AGGREGATION = "aggregation";
        public const string IF_TYPE_PHYSICAL = "physical";
        public const string IF_TYPE_UNKNOWN = "unknown";
        public const string IF_TYPE_VIRTUAL = "virtual";
        public const string MON_TRAF_DIR_BOTH = "both";
        public const string MON_TRAF_DIR_RX = "rx";
        public const string MON_TRAF_DIR_TX = "tx";
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// The enum-like properties pass their permitted constants as the string array, and they
        /// give no numeric bounds (empty nullable uints) and no regex pattern.
        /// </summary>
        public static readonly UcsPropertyMeta AdminSpeedMeta = new UcsPropertyMeta("AdminSpeed", "adminSpeed", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null,
            new string[] {ADMIN_SPEED_16GBPS, ADMIN_SPEED_1GBPS, ADMIN_SPEED_2GBPS, ADMIN_SPEED_4GBPS, ADMIN_SPEED_8GBPS, ADMIN_SPEED_AUTO, ADMIN_SPEED_INDETERMINATE}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, new uint?(), new uint?(), null,
            new string[] {ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED}, new string[] {"0-4294967295"});

        /// <summary>
        /// Distinguished-name style strings (Dn, EpDn, PeerDn, Rn) pass 0 and 256 as their numeric
        /// arguments, and they have no pattern and no enum list.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null,
            new string[] {IF_ROLE_DIAG, IF_ROLE_FCOE_NAS_STORAGE, IF_ROLE_FCOE_STORAGE, IF_ROLE_FCOE_UPLINK, IF_ROLE_MGMT, IF_ROLE_MONITOR, IF_ROLE_NAS_STORAGE, IF_ROLE_NETWORK, IF_ROLE_NETWORK_FCOE_UPLINK, IF_ROLE_SERVER,
              IF_ROLE_SERVICE, IF_ROLE_STORAGE, IF_ROLE_UNKNOWN}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null,
            new string[] {IF_TYPE_AGGREGATION, IF_TYPE_PHYSICAL, IF_TYPE_UNKNOWN, IF_TYPE_VIRTUAL}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of up to six locale words, for example
        /// "server,chassis". It also matches an empty string, because both parts of the pattern may
        /// occur zero times.
        /// </summary>
        public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}",
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MonTrafDirMeta = new UcsPropertyMeta("MonTrafDir", "monTrafDir", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null,
            new string[] {MON_TRAF_DIR_BOTH, MON_TRAF_DIR_RX, MON_TRAF_DIR_TX}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name is writable and its pattern allows up to 16 characters drawn from letters, digits,
        /// '-', '.', ':' and '_'; for example "fc-pc_01" matches.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {},
            new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PcIdMeta = new UcsPropertyMeta("PcId", "pcId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// PortId is the only property with Naming access, and its value forms the relative name
        /// "pc-[PortId]" declared in Meta and built by MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null,
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Unlike the other numeric properties, which declare the full 0-4294967295 range, this one
        /// declares the range 1-4093.
        /// </summary>
        public static readonly UcsPropertyMeta PortVsanIdMeta = new UcsPropertyMeta("PortVsanId", "portVsanId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] {"1-4093"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl is the only property tagged with Version302a; every other property here uses
        /// Version141i.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null,
            @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The allowed values are written as literals that match the SWITCH_ID_A, SWITCH_ID_B and
        /// SWITCH_ID_NONE constants.
        /// </summary>
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null,
            new string[] {"A", "B", "NONE"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}",
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Object-level descriptor giving the class name, the XML element name "swFcSanPc", the
        /// relative-name template, the access privilege and the full set of property metadata
        /// declared above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwFcSanPc", "swFcSanPc", "pc-[PortId]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"read-only"},
            new UcsPropertyMeta[] {AdminSpeedMeta, AdminStateMeta, DnMeta, EpDnMeta, IfRoleMeta, IfTypeMeta, LocaleMeta, MonTrafDirMeta, NameMeta, PcIdMeta, PeerDnMeta, PortIdMeta, PortVsanIdMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta});

        /// <summary>
        /// Holds the same single privilege, "read-only", that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"read-only"};

		/// <summary>
		/// Backing fields for the properties declared on this class; dn, rn and status are not
		/// declared here, and the code reads and writes them from the base class.
		/// </summary>
		private string adminSpeed;
        private string adminState;
        private string childAction;
        private string epDn;
        private string ifRole;
        private string ifType;
        private string locale;
        private string monTrafDir;
        private string name;
        private uint pcId;
        private string peerDn;
        private uint portId;
        private uint portVsanId;
        private string sacl;
        private string switchId;
        private string transport;
        private string type;

		/// <summary>
		/// Bits 4 to 7 of dirtyMask0 belong to this class's writable properties. WriteXml tests
		/// bits 0 to 3 for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_ADMINSTATE = 1 << 4;
        private const uint FLD_MASK0_CHILDACTION = 1 << 5;
        private const uint FLD_MASK0_NAME = 1 << 6;
        private const uint FLD_MASK0_PORTID = 1 << 7;
        /// <summary>
        /// 0xFF covers bits 0 through 7, so it includes both this class's four bits and the four
        /// lower bits that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 0xFF;

        /// <summary>
        /// Setting every bit forces the next dirty-only WriteXml to emit all masked attributes,
        /// just as if each had been assigned.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

		/// <summary>
		/// Read-only getters like this one expose values that only LoadFromXml sets; they have no
		/// setter and no dirty bit.
		/// </summary>
		public string AdminSpeed => adminSpeed;

        /// <summary>
        /// Assigning the property sets bit 4 even when the new value equals the old one, so a
        /// repeated assignment still marks the attribute dirty.
        /// </summary>
        public string AdminState
        {
            get => adminState;

            set
            {
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                adminState = value;
            }
        }

        /// <summary>
        /// Protected internal, so only this assembly and derived classes can change it; a set marks
        /// bit 5.
        /// </summary>
        protected internal string ChildAction
        {
            get => childAction;

            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        public string EpDn => epDn;

        public string IfRole => ifRole;

        public string IfType => ifType;

        public string Locale => locale;

        public string MonTrafDir => monTrafDir;

        public string Name
        {
            get => name;

            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public uint PcId => pcId;

        public string PeerDn => peerDn;

        /// <summary>
        /// PortId is the naming value, and its setter marks bit 7 so a dirty-only write includes
        /// it.
        /// </summary>
        public uint PortId
        {
            get => portId;

            set
            {
                dirtyMask0 |= FLD_MASK0_PORTID;
                portId = value;
            }
        }

        public uint PortVsanId => portVsanId;

        public string Sacl => sacl;

        public string SwitchId => switchId;

        public string Transport => transport;

        public string Type => type;

        /// <summary>
        /// The cast throws InvalidCastException if the given object is not a UcsBase, and the child
        /// is then not added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates to the overload below with the fixed element name "swFcSanPc".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "swFcSanPc", option);
        }

        /// <summary>
        /// Writes one element under the given local name. Attributes fall into two groups:
        /// read-only ones written only when option is Normal, and masked ones written in every mode
        /// except DirtyOnly, where they are written only if their dirty bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In DirtyOnly mode a clean object writes nothing at all: no start element, no
            // children and no end element.
            if ((option == WriteXmlOption.DirtyOnly) && (IsDirty() == false))
            {
                return;
            }

            w.WriteStartElement(localName);

            // Read-only attributes such as this one appear only in Normal mode; any other option,
            // including DirtyOnly, leaves them out.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("adminSpeed", adminSpeed);
            }

            if ((option != WriteXmlOption.DirtyOnly) ||
                (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
            {
                w.WriteAttributeString("adminState", adminState);
            }

            if ((option != WriteXmlOption.DirtyOnly) ||
                (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            // Bits 0 to 3 are tested as literals: 0 for dn, 1 for rn, 2 for status and 3 for the
            // extra properties.
            if ((option != WriteXmlOption.DirtyOnly) ||
                (dirtyMask0 & (1 << 0)) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("epDn", epDn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("ifRole", ifRole);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("ifType", ifType);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("locale", locale);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("monTrafDir", monTrafDir);
            }

            if ((option != WriteXmlOption.DirtyOnly) ||
                (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.Normal)
            {
                // Numeric fields go through XmlConvert so that, for example, a pcId of 12 is
                // written as "12" regardless of the current culture.
                w.WriteAttributeString("pcId", XmlConvert.ToString(pcId));
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("peerDn", peerDn);
            }

            if ((option != WriteXmlOption.DirtyOnly) ||
                (dirtyMask0 & FLD_MASK0_PORTID) != 0)
            {
                w.WriteAttributeString("portId", XmlConvert.ToString(portId));
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("portVsanId", XmlConvert.ToString(portVsanId));
            }

            if ((option != WriteXmlOption.DirtyOnly) ||
                (dirtyMask0 & (1 << 1)) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if ((option != WriteXmlOption.DirtyOnly) ||
                (dirtyMask0 & (1 << 2)) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("switchId", switchId);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("transport", transport);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("type", type);
            }

            // The extra properties are all written or all skipped together, because they share the
            // single bit 3.
            if ((option != WriteXmlOption.DirtyOnly) ||
                (dirtyMask0 & (1 << 3)) != 0)
            {
                // LoadFromXml stores keys with the first character upper-cased, and this line
                // lowers it again, so an unknown attribute "fooBar" is stored as "FooBar" and
                // written back as "fooBar".
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written after all attributes and before the end element, using the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's element. It consumes the element's
        /// attributes, then its child elements up to and including the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is captured first because it reports false once MoveToNextAttribute
            // has moved the reader onto an attribute.
            var empty = r.IsEmptyElement;

            // The handle is stored on this object and also passed to each child below, so the
            // whole loaded tree shares it.
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly rather than through the property setters, so
                    // loading leaves dirtyMask0 unchanged.
                    switch (r.Name)
                    {
                        case "adminSpeed":
                            this.adminSpeed = r.Value;
                            break;

                        case "adminState":
                            this.adminState = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "epDn":
                            this.epDn = r.Value;
                            break;

                        case "ifRole":
                            this.ifRole = r.Value;
                            break;

                        case "ifType":
                            this.ifType = r.Value;
                            break;

                        case "locale":
                            this.locale = r.Value;
                            break;

                        case "monTrafDir":
                            this.monTrafDir = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        // XmlConvert.ToUInt32 throws on text that is not a valid unsigned 32-bit
                        // number, for example "-1" or "abc". The catch below then keeps the raw
                        // text as an extra property, and pcId keeps its earlier value.
                        case "pcId":
                            this.pcId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "peerDn":
                            this.peerDn = r.Value;
                            break;

                        case "portId":
                            this.portId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "portVsanId":
                            this.portVsanId = XmlConvert.ToUInt32(r.Value);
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

                        case "switchId":
                            this.switchId = r.Value;
                            break;

                        case "transport":
                            this.transport = r.Value;
                            break;

                        case "type":
                            this.type = r.Value;
                            break;

                        // Any attribute name not listed above is kept in xtraProperty with its
                        // first character upper-cased, so WriteXml can write it back.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The same key transformation as the default case is used, so a value that
                    // fails to parse is written back unchanged under its original attribute name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume sibling nodes that belong to the parent.
            if (empty) return;

            // Stops at the first EndElement, which is this element's own closing tag, because each
            // nested child's LoadFromXml consumes its own subtree. Text, comments and whitespace
            // nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase obj = null;
                    // The child is added to the list before it loads, and it receives the same
                    // handle. Its LoadFromXml leaves the reader at the child's end, so the next
                    // Read continues with this element's following node.
                    obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the naming property, so portId 7 gives "pc-7", matching
        /// the "pc-[PortId]" template in Meta.
        /// </summary>
        public static string MakeRn(uint portId)
        {
            return string.Format("pc-{0}", portId.ToString());
        }
    }
    #pragma warning restore 1591
}
