/*
 * Maps one managed object between XML attributes and typed fields, then writes it back out as an
 * XML element. LoadFromXml copies each known attribute straight into a backing field, sends
 * unknown or unparsable ones to the extra-property map, and builds child objects through the class
 * factory. The four writable properties set bits in a shared dirty mask as they are assigned.
 * WriteXml reads the requested option together with that mask to choose which attributes to emit.
 * The static metadata records each attribute's XML name, type, access level and allowed values,
 * and MakeRn builds the relative name that matches the "pc-[PortId]" naming pattern.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Most of the object's state can only be set by loading from XML. AdminState, Name, PortId and
    /// the protected ChildAction are the only members that can also be assigned in code, and each
    /// such assignment is recorded in the dirty mask.
    /// </summary>
    public class SwEthLanPc : FenvezoManagedObject
    {
        /// <summary>
        /// These string constants are the values listed as allowed in the matching property
        /// metadata below. Each property's metadata takes its list of allowed values from its own
        /// group of constants.
        /// </summary>
        public const string ADMIN_SPEED_10GBPS = "10gbps";
        public const string ADMIN_SPEED_1GBPS = "1gbps";
        public const string ADMIN_SPEED_20GBPS = "20gbps";
        public const string ADMIN_SPEED_40GBPS = "40gbps";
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
        /// <summary>
        /// Both LACP flags list four spellings, "true"/"yes" and "false"/"no". Code that compares
        /// against these flags should therefore accept either spelling for each state.
        /// </summary>
        public const string LACP_FAST_TIMER_FALSE = "false";
        public const string LACP_FAST_TIMER_NO = "no";
        public const string LACP_FAST_TIMER_TRUE = "true";
        public const string LACP_FAST_TIMER_YES = "yes";
        public const string LACP_SUSPEND_INDIVIDUAL_FALSE = "false";
        public const string LACP_SUSPEND_INDIVIDUAL_NO = "no";
        public const string LACP_SUSPEND_INDIVIDUAL_TRUE = "true";
        public const string LACP_SUSPEND_INDIVIDUAL_YES = "yes";
        public const string MON_TRAF_DIR_BOTH = "both";
        public const string MON_TRAF_DIR_RX = "rx";
        public const string MON_TRAF_DIR_TX = "tx";
        public const string PRIORITY_FLOW_CTRL_AUTO = "auto";
        public const string PRIORITY_FLOW_CTRL_ON = "on";
        public const string RECV_FLOW_CTRL_OFF = "off";
        public const string RECV_FLOW_CTRL_ON = "on";
        public const string SEND_FLOW_CTRL_OFF = "off";
        public const string SEND_FLOW_CTRL_ON = "on";
        /// <summary>
        /// SwitchIdMeta lists the literals "A" and "B", which equal these two constants, along with
        /// SWITCH_ID_NONE.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        /// <summary>
        /// Each property meta records the property name, the XML attribute name, the CLR type, a
        /// version marker, an access level, two length bounds, a pattern, the allowed values and a
        /// range string. Here the bounds and pattern are null and the value is limited to the five
        /// speed constants.
        /// </summary>
        public static readonly UcsPropertyMeta AdminSpeedMeta = new UcsPropertyMeta("AdminSpeed", "adminSpeed", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {ADMIN_SPEED_10GBPS, ADMIN_SPEED_1GBPS, ADMIN_SPEED_20GBPS, ADMIN_SPEED_40GBPS, ADMIN_SPEED_INDETERMINATE}, new string[] {"0-4294967295"});

        /// <summary>
        /// AdminState is one of the few properties marked ReadWrite, and its setter sets
        /// FLD_MASK0_ADMINSTATE.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn, EpDn, PeerDn and Rn all take the bounds 0 and 256 in place of a pattern or a list of
        /// allowed values.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IF_ROLE_DIAG, IF_ROLE_FCOE_NAS_STORAGE, IF_ROLE_FCOE_STORAGE, IF_ROLE_FCOE_UPLINK, IF_ROLE_MGMT, IF_ROLE_MONITOR, IF_ROLE_NAS_STORAGE, IF_ROLE_NETWORK, IF_ROLE_NETWORK_FCOE_UPLINK, IF_ROLE_SERVER, IF_ROLE_SERVICE, IF_ROLE_STORAGE, IF_ROLE_UNKNOWN}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IF_TYPE_AGGREGATION, IF_TYPE_PHYSICAL, IF_TYPE_UNKNOWN, IF_TYPE_VIRTUAL}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta LacpFastTimerMeta = new UcsPropertyMeta("LacpFastTimer", "lacpFastTimer", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {LACP_FAST_TIMER_FALSE, LACP_FAST_TIMER_NO, LACP_FAST_TIMER_TRUE, LACP_FAST_TIMER_YES}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta LacpSuspendIndividualMeta = new UcsPropertyMeta("LacpSuspendIndividual", "lacpSuspendIndividual", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {LACP_SUSPEND_INDIVIDUAL_FALSE, LACP_SUSPEND_INDIVIDUAL_NO, LACP_SUSPEND_INDIVIDUAL_TRUE, LACP_SUSPEND_INDIVIDUAL_YES}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts zero to five "token," groups followed by at most one token. For
        /// example, "server,chassis" matches, and so does the empty string.
        /// </summary>
        public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MonTrafDirMeta = new UcsPropertyMeta("MonTrafDir", "monTrafDir", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {MON_TRAF_DIR_BOTH, MON_TRAF_DIR_RX, MON_TRAF_DIR_TX}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts up to 16 characters drawn from letters, digits, '-', '.', ':' and
        /// '_'. For example, "uplink-pc.01" matches, while a 17-character name does not.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// PortId is the only uint property and the only one with Create access. Its value is the
        /// one substituted into the "pc-[PortId]" naming pattern.
        /// </summary>
        public static readonly UcsPropertyMeta PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PriorityFlowCtrlMeta = new UcsPropertyMeta("PriorityFlowCtrl", "priorityFlowCtrl", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {PRIORITY_FLOW_CTRL_AUTO, PRIORITY_FLOW_CTRL_ON}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RecvFlowCtrlMeta = new UcsPropertyMeta("RecvFlowCtrl", "recvFlowCtrl", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {RECV_FLOW_CTRL_OFF, RECV_FLOW_CTRL_ON}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts up to five comma-separated tokens drawn from none, del, mod,
        /// addchild and cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SendFlowCtrlMeta = new UcsPropertyMeta("SendFlowCtrl", "sendFlowCtrl", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SEND_FLOW_CTRL_OFF, SEND_FLOW_CTRL_ON}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is marked ReadWrite. Its attribute is emitted under dirty bit 0x4 rather than
        /// under a named mask constant.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"A", "B", SWITCH_ID_NONE}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class-level meta ties together the class name, the XML element name "swEthLanPc",
        /// the naming pattern "pc-[PortId]" that MakeRn produces, a ReadOnly access type, the
        /// SwVlan class name, the read-only privilege, and all 22 property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwEthLanPc", "swEthLanPc", "pc-[PortId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {"SwVlan"}, new string[] {"read-only"}, new UcsPropertyMeta[] {AdminSpeedMeta, AdminStateMeta, DnMeta, EpDnMeta, IfRoleMeta, IfTypeMeta, LacpFastTimerMeta, LacpSuspendIndividualMeta, LocaleMeta, MonTrafDirMeta, NameMeta, PeerDnMeta, PortIdMeta, PriorityFlowCtrlMeta, RecvFlowCtrlMeta, RnMeta, SaclMeta, SendFlowCtrlMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta});

        /// <summary>
        /// These backing fields stay null, or 0 for _portId, until LoadFromXml finds a matching
        /// attribute or a setter assigns them.
        /// </summary>
        private string _adminSpeed;
        private string _adminState;
        private string _childAction;
        private string _epDn;
        private string _ifRole;
        private string _ifType;
        private string _lacpFastTimer;
        private string _lacpSuspendIndividual;
        private string _locale;
        private string _monTrafDir;
        private string _name;
        private string _peerDn;
        /// <summary>
        /// This field is filled only through XmlConvert.ToUInt32 during loading or through the
        /// PortId setter, so it holds any value from 0 to 4294967295.
        /// </summary>
        private uint _portId;
        private string _priorityFlowCtrl;
        private string _recvFlowCtrl;
        private string _sacl;
        private string _sendFlowCtrl;
        private string _switchId;
        private string _transport;
        private string _type;

        public static string[] AccessPrivilege = { "read-only" };

        /// <summary>
        /// Bits 4 to 7 track this class's writable fields. WriteXml uses the lower bits 0x1, 0x2,
        /// 0x4 and 0x8 as literals for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 1u << 4;
        private const uint FLD_MASK0_CHILDACTION = 1u << 5;
        private const uint FLD_MASK0_NAME = 1u << 6;
        private const uint FLD_MASK0_PORTID = 1u << 7;
        /// <summary>
        /// 0xFF covers bits 0 to 7, which are all eight bits that WriteXml tests. For example, 0x10
        /// | 0x20 | 0x40 | 0x80 | 0x0F equals 0xFF.
        /// </summary>
        private const uint FLD_MASK0 = 0xFFu;

        #region _props

        /// <summary>
        /// Setting every tracked bit makes a Dirty write emit the same tracked attributes as an All
        /// write, though still none of the read-only ones.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// There is no setter, so this value changes only when LoadFromXml reads an "adminSpeed"
        /// attribute. WriteXml emits it only under WriteXmlOption.All.
        /// </summary>
        public string AdminSpeed
        {
            get
            {
                return _adminSpeed;
            }
        }

        public string AdminState
        {
            get
            {
                return _adminState;
            }
            set
            {
                // The bit is set before the value is stored and is never cleared here. Assigning
                // the same value again still marks the field dirty.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                _adminState = value;
            }
        }

        /// <summary>
        /// Dirty bit 0x20 covers this member, so a Dirty write emits childAction only after it has
        /// been assigned through this setter.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return _childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                _childAction = value;
            }
        }

        public string EpDn
        {
            get
            {
                return _epDn;
            }
        }

        public string IfRole
        {
            get
            {
                return _ifRole;
            }
        }

        public string IfType
        {
            get
            {
                return _ifType;
            }
        }

        public string LacpFastTimer
        {
            get
            {
                return _lacpFastTimer;
            }
        }

        public string LacpSuspendIndividual
        {
            get
            {
                return _lacpSuspendIndividual;
            }
        }

        public string Locale
        {
            get
            {
                return _locale;
            }
        }

        public string MonTrafDir
        {
            get
            {
                return _monTrafDir;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // For example, assigning Name and then AdminState leaves the mask at 0x40 | 0x10 =
                // 0x50. A Dirty write then emits only adminState and name among this class's own
                // attributes.
                dirtyMask0 |= FLD_MASK0_NAME;
                _name = value;
            }
        }

        public string PeerDn
        {
            get
            {
                return _peerDn;
            }
        }

        /// <summary>
        /// The setter marks the field dirty but does not validate the value or change rn. MakeRn
        /// must be called separately to derive a matching relative name.
        /// </summary>
        public uint PortId
        {
            get
            {
                return _portId;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_PORTID;
                _portId = value;
            }
        }

        public string PriorityFlowCtrl
        {
            get
            {
                return _priorityFlowCtrl;
            }
        }

        public string RecvFlowCtrl
        {
            get
            {
                return _recvFlowCtrl;
            }
        }

        public string Sacl
        {
            get
            {
                return _sacl;
            }
        }

        public string SendFlowCtrl
        {
            get
            {
                return _sendFlowCtrl;
            }
        }

        public string SwitchId
        {
            get
            {
                return _switchId;
            }
        }

        public string Transport
        {
            get
            {
                return _transport;
            }
        }

        public string Type
        {
            get
            {
                return _type;
            }
        }

        #endregion

        #region ctor

        /// <summary>
        /// A new instance has no dirty bits set from this class. Tracked fields only enter a Dirty
        /// write once they have been assigned or MarkDirty has been called.
        /// </summary>
        public SwEthLanPc() { }

        #endregion

        #region Methods

        /// <summary>
        /// The cast to UcsBase throws InvalidCastException if the object passed in is not a
        /// UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// This overload supplies "swEthLanPc", the element name recorded in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "swEthLanPc", option);
        }
    
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // When only changed fields are requested and nothing is dirty, no element is written
            // at all, not even an empty one, and children are skipped too.
            if (option==WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // Read-only attributes such as this one are written only for a full dump. Under Dirty,
            // and under any other option, they are left out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSpeed", _adminSpeed);
            }

            // Tracked attributes are written for every option except Dirty. Under Dirty they are
            // written only when their bit is set.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", _adminState);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", _childAction);
            }

            // The dn attribute uses dirty bit 0x1.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("epDn", _epDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ifRole", _ifRole);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ifType", _ifType);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lacpFastTimer", _lacpFastTimer);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lacpSuspendIndividual", _lacpSuspendIndividual);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("locale", _locale);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monTrafDir", _monTrafDir);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", _name);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("peerDn", _peerDn);
            }

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PORTID) != 0))
            {
                // XmlConvert writes the uint in invariant form, for example 42 becomes "42". This
                // matches the XmlConvert.ToUInt32 call used when loading.
                w.WriteAttributeString("portId", XmlConvert.ToString(_portId));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("priorityFlowCtrl", _priorityFlowCtrl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("recvFlowCtrl", _recvFlowCtrl);
            }

            // The rn attribute uses dirty bit 0x2.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2u) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", _sacl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sendFlowCtrl", _sendFlowCtrl);
            }

            // The status attribute uses dirty bit 0x4.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4u) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("switchId", _switchId);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("transport", _transport);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", _type);
            }

            // All extra properties share dirty bit 0x8, so they are written together or not at
            // all.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8u) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Keys were stored with an upper-case first character during loading. Lowering
                    // that first character restores the attribute's original name, for example
                    // "FooBar" becomes "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element after all of its attributes, so the child
            // output appears before the end tag.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle= null)
        {
            // The empty-element flag is captured before the attribute loop. Once
            // MoveToNextAttribute positions the reader on an attribute, IsEmptyElement no longer
            // describes the element.
            bool fIsEmpty = r.IsEmptyElement;

            // The same handle is later passed down to every child that is loaded.
            SetHandle(handle);

            // Attributes are read in document order. A known name that appears twice simply
            // overwrites its field.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSpeed":
                            // Fields are assigned directly rather than through the setters, so
                            // loading never sets dirty bits.
                            _adminSpeed = r.Value;
                            break;

                        case "adminState":
                            _adminState = r.Value;
                            break;

                        case "childAction":
                            _childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "epDn":
                            _epDn = r.Value;
                            break;

                        case "ifRole":
                            _ifRole = r.Value;
                            break;

                        case "ifType":
                            _ifType = r.Value;
                            break;

                        case "lacpFastTimer":
                            _lacpFastTimer = r.Value;
                            break;

                        case "lacpSuspendIndividual":
                            _lacpSuspendIndividual = r.Value;
                            break;

                        case "locale":
                            _locale = r.Value;
                            break;

                        case "monTrafDir":
                            _monTrafDir = r.Value;
                            break;

                        case "name":
                            _name = r.Value;
                            break;

                        case "peerDn":
                            _peerDn = r.Value;
                            break;

                        case "portId":
                            // A value that is not a valid uint, such as "abc" or "4294967296",
                            // throws here. The catch below then stores it as an extra property
                            // instead.
                            _portId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "priorityFlowCtrl":
                            _priorityFlowCtrl = r.Value;
                            break;

                        case "recvFlowCtrl":
                            _recvFlowCtrl = r.Value;
                            break;

                        case "rn":
                            rn = r.Value;
                            break;

                        case "sacl":
                            _sacl = r.Value;
                            break;

                        case "sendFlowCtrl":
                            _sendFlowCtrl = r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "switchId":
                            _switchId = r.Value;
                            break;

                        case "transport":
                            _transport = r.Value;
                            break;

                        case "type":
                            _type = r.Value;
                            break;

                        default:
                            // Unrecognized attributes are kept under their name with the first
                            // character upper-cased, for example "fooBar" becomes "FooBar", so
                            // that WriteXml can write them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // This fallback is reached only when assigning a known attribute throws. In
                    // this switch that happens only for portId, and the raw text is kept rather
                    // than dropped.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content, so reading further here would move into the
            // parent's or a sibling's nodes.
            if (fIsEmpty)
                return;

            // The loop relies on each child's load leaving the reader past that child's own end
            // tag. That way, the next EndElement seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class the factory creates. The child is added
                    // to the list before it is loaded, so it is already attached even if its
                    // loading fails.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }

        
        #endregion

        /// <summary>
        /// Builds the relative name from the port number using the "pc-[PortId]" pattern in Meta.
        /// For example, portId 12 gives "pc-12".
        /// </summary>
        public static string MakeRn(uint portId)
        {
            return string.Format("pc-{0}", portId.ToString());
        }
    }
}
