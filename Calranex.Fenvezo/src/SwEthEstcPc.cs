/*
 * Models one port-channel record as a managed object that is read from XML attributes and written
 * back to them, with a static table describing each of its properties. LoadFromXml fills the
 * private fields directly from attribute values. It keeps unknown or unparsable attributes in
 * xtraProperty, then builds child objects from nested elements through ClassFactory. The few
 * writable properties raise a bit in dirtyMask0 when set, and WriteXml reads those bits to choose
 * which attributes to emit when only dirty data is requested. MarkDirty raises every bit at once,
 * and the metadata and MakeRn share the relative-name form pc-<PortId>.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    /// Most properties have only a getter and are filled only by LoadFromXml. AdminState, the three
    /// Border ids, ChildAction, Name, PortId and PortMode also have setters that mark them dirty.
    /// Loading writes fields directly, so values read from XML set no dirty bits.
    /// </summary>
    public class SwEthEstcPc : FenvezoManagedObject
    {
        /// <summary>
        /// String sets passed to the property metas in the static constructor as allowed values.
        /// The getters return whatever string the XML carried, so a held value is not checked
        /// against these lists.
        /// </summary>
        public const string ADMIN_SPEED_10GBPS = "10gbps";
        public const string ADMIN_SPEED_1GBPS = "1gbps";
        public const string ADMIN_SPEED_20GBPS = "20gbps";
        public const string ADMIN_SPEED_40GBPS = "40gbps";
        public const string ADMIN_SPEED_INDETERMINATE = "indeterminate";
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        public const string CDP_DISABLED = "disabled";
        public const string CDP_ENABLED = "enabled";
        public const string FORGE_MAC_ALLOW = "allow";
        public const string FORGE_MAC_DENY = "deny";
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
        /// Both spellings of each boolean appear as allowed values, so code that tests
        /// LacpFastTimer or LacpSuspendIndividual for an on state must accept "true" and "yes"
        /// alike, and "false" and "no" for off.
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
        public const string PORT_MODE_ACCESS = "access";
        public const string PORT_MODE_TRUNK = "trunk";
        public const string PRIORITY_FLOW_CTRL_AUTO = "auto";
        public const string PRIORITY_FLOW_CTRL_ON = "on";
        public const string PROTOCOL_LACP = "lacp";
        public const string PROTOCOL_STATIC = "static";
        public const string RECV_FLOW_CTRL_OFF = "off";
        public const string RECV_FLOW_CTRL_ON = "on";
        public const string SEND_FLOW_CTRL_OFF = "off";
        public const string SEND_FLOW_CTRL_ON = "on";
        /// <summary>
        /// These are upper case while the other constants are lower case, and ordinary string
        /// equality is case-sensitive, so compare SwitchId against these exact constants.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        public const string UPLINK_FAIL_ACTION_LINK_DOWN = "link-down";
        public const string UPLINK_FAIL_ACTION_WARNING = "warning";
        /// <summary>
        /// One bit per writable property, starting at 16. The low bits 1, 2, 4 and 8 are tested as
        /// literals in WriteXml for dn, rn, status and the extra attributes. Each setter ORs in its
        /// own bit, so bits only accumulate here.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16u;
        private const uint FLD_MASK0_BORDERAGGRPORTID = 32u;
        private const uint FLD_MASK0_BORDERPORTID = 64u;
        private const uint FLD_MASK0_BORDERSLOTID = 128u;
        private const uint FLD_MASK0_CHILDACTION = 256u;
        private const uint FLD_MASK0_NAME = 512u;
        private const uint FLD_MASK0_PORTID = 1024u;
        private const uint FLD_MASK0_PORTMODE = 2048u;
        /// <summary>
        /// 4095 is 0xFFF, the twelve bits from 1 through 2048. It therefore covers the four literal
        /// bits and all eight property bits listed above.
        /// </summary>
        private const uint FLD_MASK0 = 4095u;

        /// <summary>
        /// Assigned once in the static constructor and gathered into Meta. Each entry pairs a
        /// display name with the XML attribute name that WriteXml and LoadFromXml use.
        /// </summary>
        public static readonly UcsPropertyMeta AdminSpeedMeta;
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta BorderAggrPortIdMeta;
        public static readonly UcsPropertyMeta BorderPortIdMeta;
        public static readonly UcsPropertyMeta BorderSlotIdMeta;
        public static readonly UcsPropertyMeta CdpMeta;
        public static readonly UcsPropertyMeta CosValueMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta EpDnMeta;
        public static readonly UcsPropertyMeta ForgeMacMeta;
        public static readonly UcsPropertyMeta IfRoleMeta;
        public static readonly UcsPropertyMeta IfTypeMeta;
        public static readonly UcsPropertyMeta LacpFastTimerMeta;
        public static readonly UcsPropertyMeta LacpSuspendIndividualMeta;
        public static readonly UcsPropertyMeta LocaleMeta;
        public static readonly UcsPropertyMeta MonTrafDirMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PeerDnMeta;
        public static readonly UcsPropertyMeta PortIdMeta;
        public static readonly UcsPropertyMeta PortModeMeta;
        public static readonly UcsPropertyMeta PriorityFlowCtrlMeta;
        public static readonly UcsPropertyMeta ProtocolMeta;
        public static readonly UcsPropertyMeta RecvFlowCtrlMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SendFlowCtrlMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        public static readonly UcsPropertyMeta TransportMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsPropertyMeta UplinkFailActionMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Backing fields hold raw attribute text or parsed numbers. Strings stay null and numbers
        /// stay 0 until LoadFromXml or a setter assigns them, and WriteXml emits them as they are.
        /// </summary>
        private string adminSpeed;
        private string adminState;
        private uint borderAggrPortId;
        private uint borderPortId;
        private uint borderSlotId;
        private string cdp;
        private string childAction;
        private uint cosValue;
        private string epDn;
        private string forgeMac;
        private string ifRole;
        private string ifType;
        private string lacpFastTimer;
        private string lacpSuspendIndividual;
        private string locale;
        private string monTrafDir;
        private string name;
        private string peerDn;
        private uint portId;
        private string portMode;
        private string priorityFlowCtrl;
        private string protocol;
        private string recvFlowCtrl;
        private string sacl;
        private string sendFlowCtrl;
        private string switchId;
        private string transport;
        private string type;
        private string uplinkFailAction;

        /// <summary>
        /// Carries the same single privilege string that the static constructor passes to Meta.
        /// </summary>
        public static String[] AccessPrivilege = { "read-only" };

        /// <summary>
        /// Runs once before the type is first used, so every metadata field is set before any
        /// instance reads or writes XML. The property metas must be built before Meta, because
        /// Meta's array reads them.
        /// </summary>
        static SwEthEstcPc()
        {
            string[] range = { "0-4294967295" };

            // Arguments in order: display name, XML attribute name, CLR type, a version marker,
            // access type, three slots that are mostly null, the allowed-value list, and a range
            // list. Read-only access here matches AdminSpeed having no setter.
            AdminSpeedMeta = new UcsPropertyMeta("AdminSpeed", "adminSpeed", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { ADMIN_SPEED_10GBPS, ADMIN_SPEED_1GBPS, ADMIN_SPEED_20GBPS, ADMIN_SPEED_40GBPS, ADMIN_SPEED_INDETERMINATE }, new string[] { "0-4294967295" });
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] { ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED }, new string[] { "0-4294967295" });
            BorderAggrPortIdMeta = new UcsPropertyMeta("BorderAggrPortId", "borderAggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[0], new string[] { "0-4294967295" });
            BorderPortIdMeta = new UcsPropertyMeta("BorderPortId", "borderPortId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[0], new string[] { "0-4294967295" });
            BorderSlotIdMeta = new UcsPropertyMeta("BorderSlotId", "borderSlotId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[0], new string[] { "0-4294967295" });
            CdpMeta = new UcsPropertyMeta("Cdp", "cdp", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { CDP_DISABLED, CDP_ENABLED }, new string[] { "0-4294967295" });
            CosValueMeta = new UcsPropertyMeta("CosValue", "cosValue", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[0], new string[] { "0-4294967295" });
            // Dn, EpDn, PeerDn and Rn are the only metas that pass 0u and 256u in the two slots
            // the other properties leave null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
                new string[0], new string[] { "0-4294967295" });
            EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
                new string[0], new string[] { "0-4294967295" });
            ForgeMacMeta = new UcsPropertyMeta("ForgeMac", "forgeMac", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { FORGE_MAC_ALLOW, FORGE_MAC_DENY }, new string[] { "0-4294967295" });
            IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { IF_ROLE_DIAG, IF_ROLE_FCOE_NAS_STORAGE, IF_ROLE_FCOE_STORAGE, IF_ROLE_FCOE_UPLINK, IF_ROLE_MGMT, IF_ROLE_MONITOR, IF_ROLE_NAS_STORAGE, IF_ROLE_NETWORK, IF_ROLE_NETWORK_FCOE_UPLINK, IF_ROLE_SERVER, IF_ROLE_SERVICE, IF_ROLE_STORAGE, IF_ROLE_UNKNOWN },
                new string[] { "0-4294967295" });
            IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { IF_TYPE_AGGREGATION, IF_TYPE_PHYSICAL, IF_TYPE_UNKNOWN, IF_TYPE_VIRTUAL }, new string[] { "0-4294967295" });
            LacpFastTimerMeta = new UcsPropertyMeta("LacpFastTimer", "lacpFastTimer", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { LACP_FAST_TIMER_FALSE, LACP_FAST_TIMER_NO, LACP_FAST_TIMER_TRUE, LACP_FAST_TIMER_YES }, new string[] { "0-4294967295" });
            LacpSuspendIndividualMeta = new UcsPropertyMeta("LacpSuspendIndividual", "lacpSuspendIndividual", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { LACP_SUSPEND_INDIVIDUAL_FALSE, LACP_SUSPEND_INDIVIDUAL_NO, LACP_SUSPEND_INDIVIDUAL_TRUE, LACP_SUSPEND_INDIVIDUAL_YES }, new string[] { "0-4294967295" });
            // A comma-separated list of up to six tokens from the listed words. For example,
            // "server,chassis" matches: one token with a trailing comma, then a final token. The
            // empty string also matches, because both parts allow zero repetitions.
            LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null,
                "((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}",
                new string[0], new string[] { "0-4294967295" });
            MonTrafDirMeta = new UcsPropertyMeta("MonTrafDir", "monTrafDir", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { MON_TRAF_DIR_BOTH, MON_TRAF_DIR_RX, MON_TRAF_DIR_TX }, new string[] { "0-4294967295" });
            // Zero to sixteen characters drawn from hyphen, dot, colon, underscore, letters and
            // digits. For example, "uplink_pc-1" has eleven such characters and matches. The Name
            // setter itself does not apply this pattern.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null,
                "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
            PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
                new string[0], new string[] { "0-4294967295" });
            // PortId alone uses Naming access. It fills the [PortId] placeholder in Meta's
            // relative-name pattern, the same value MakeRn formats.
            PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null,
                new string[0], new string[] { "0-4294967295" });
            PortModeMeta = new UcsPropertyMeta("PortMode", "portMode", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] { PORT_MODE_ACCESS, PORT_MODE_TRUNK }, new string[] { "0-4294967295" });
            PriorityFlowCtrlMeta = new UcsPropertyMeta("PriorityFlowCtrl", "priorityFlowCtrl", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { PRIORITY_FLOW_CTRL_AUTO, PRIORITY_FLOW_CTRL_ON }, new string[] { "0-4294967295" });
            ProtocolMeta = new UcsPropertyMeta("Protocol", "protocol", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { PROTOCOL_LACP, PROTOCOL_STATIC }, new string[] { "0-4294967295" });
            RecvFlowCtrlMeta = new UcsPropertyMeta("RecvFlowCtrl", "recvFlowCtrl", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { RECV_FLOW_CTRL_OFF, RECV_FLOW_CTRL_ON }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
                new string[0], new string[] { "0-4294967295" });
            // Up to five comma-separated action words. For example, "del,mod" matches as one token
            // with a trailing comma followed by a final token.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
                "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            SendFlowCtrlMeta = new UcsPropertyMeta("SendFlowCtrl", "sendFlowCtrl", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { SEND_FLOW_CTRL_OFF, SEND_FLOW_CTRL_ON }, new string[] { "0-4294967295" });
            // Up to four comma-separated status words, such as "created,modified". StatusMeta is
            // read-write, and WriteXml emits status under the literal bit 4.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null,
                "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE }, new string[] { "0-4294967295" });
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null,
                "((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[0], new string[] { "0-4294967295" });
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null,
                "((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[0], new string[] { "0-4294967295" });
            // range holds the same single span that every other meta passes inline, so all
            // properties carry the full unsigned 32-bit range.
            UplinkFailActionMeta = new UcsPropertyMeta("UplinkFailAction", "uplinkFailAction", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { UPLINK_FAIL_ACTION_LINK_DOWN, UPLINK_FAIL_ACTION_WARNING }, range);

            // The type's metadata consists of the class name, XML element name, relative-name
            // pattern pc-[PortId], output-only access, two related class names, the privilege list
            // and all 31 property metas in alphabetical order. AddChild and LoadFromXml do not
            // check children against the class names listed here.
            Meta = new UcsMoMeta("SwEthEstcPc", "swEthEstcPc", "pc-[PortId]", _VersionMeta.Version141i, UcsMoMeta.AccessType.OutputOnly,
                new string[] { "SwEthTargetEp", "SwVlan" },
                new string[] { "read-only" },
                new UcsPropertyMeta[]
                {
                    AdminSpeedMeta, AdminStateMeta, BorderAggrPortIdMeta, BorderPortIdMeta, BorderSlotIdMeta, CdpMeta, CosValueMeta, DnMeta,
                    EpDnMeta, ForgeMacMeta, IfRoleMeta, IfTypeMeta, LacpFastTimerMeta, LacpSuspendIndividualMeta, LocaleMeta, MonTrafDirMeta,
                    NameMeta, PeerDnMeta, PortIdMeta, PortModeMeta, PriorityFlowCtrlMeta, ProtocolMeta, RecvFlowCtrlMeta, RnMeta,
                    SaclMeta, SendFlowCtrlMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta, UplinkFailActionMeta
                });
        }

        /// <summary>
        /// Overwrites the mask rather than ORing into it. Afterwards a Dirty write emits
        /// adminState, the three Border ids, childAction, dn, name, portId, portMode, rn, status
        /// and the extra attributes, whatever was set before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string AdminSpeed
        {
            get
            {
                return adminSpeed;
            }
        }

        public string AdminState
        {
            get
            {
                return adminState;
            }

            set
            {
                // The bit is raised whether or not the value changes, so assigning the current
                // value still makes the attribute appear in a Dirty write. The value is stored
                // without checking it against AdminStateMeta's allowed list.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                adminState = value;
            }
        }

        public uint BorderAggrPortId
        {
            get
            {
                return borderAggrPortId;
            }

            set
            {
                // Raises bit 32. In Dirty mode this bit alone decides whether borderAggrPortId is
                // written, formatted with XmlConvert.
                dirtyMask0 |= FLD_MASK0_BORDERAGGRPORTID;
                borderAggrPortId = value;
            }
        }

        public uint BorderPortId
        {
            get
            {
                return borderPortId;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_BORDERPORTID;
                borderPortId = value;
            }
        }

        public uint BorderSlotId
        {
            get
            {
                return borderSlotId;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_BORDERSLOTID;
                borderSlotId = value;
            }
        }

        public string Cdp
        {
            get
            {
                return cdp;
            }
        }

        /// <summary>
        /// Unlike the public properties, this property is visible only to derived types and the
        /// same assembly, yet its setter marks the bit that WriteXml tests for childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        public uint CosValue
        {
            get
            {
                return cosValue;
            }
        }

        public string EpDn
        {
            get
            {
                return epDn;
            }
        }

        public string ForgeMac
        {
            get
            {
                return forgeMac;
            }
        }

        public string IfRole
        {
            get
            {
                return ifRole;
            }
        }

        public string IfType
        {
            get
            {
                return ifType;
            }
        }

        public string LacpFastTimer
        {
            get
            {
                return lacpFastTimer;
            }
        }

        public string LacpSuspendIndividual
        {
            get
            {
                return lacpSuspendIndividual;
            }
        }

        public string Locale
        {
            get
            {
                return locale;
            }
        }

        public string MonTrafDir
        {
            get
            {
                return monTrafDir;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // Raises bit 512. For example, after Name and PortMode are set on a fresh object,
                // dirtyMask0 holds 512 | 2048 = 2560, and a Dirty write emits only name and
                // portMode, provided IsDirty lets it proceed.
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public string PeerDn
        {
            get
            {
                return peerDn;
            }
        }

        public uint PortId
        {
            get
            {
                return portId;
            }

            set
            {
                // Only portId and its dirty bit change here. The inherited rn and dn fields keep
                // their earlier values, so a caller that renames the object must update them, for
                // example from MakeRn.
                dirtyMask0 |= FLD_MASK0_PORTID;
                portId = value;
            }
        }

        public string PortMode
        {
            get
            {
                return portMode;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_PORTMODE;
                portMode = value;
            }
        }

        public string PriorityFlowCtrl
        {
            get
            {
                return priorityFlowCtrl;
            }
        }

        public string Protocol
        {
            get
            {
                return protocol;
            }
        }

        public string RecvFlowCtrl
        {
            get
            {
                return recvFlowCtrl;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string SendFlowCtrl
        {
            get
            {
                return sendFlowCtrl;
            }
        }

        public string SwitchId
        {
            get
            {
                return switchId;
            }
        }

        public string Transport
        {
            get
            {
                return transport;
            }
        }

        public string Type
        {
            get
            {
                return type;
            }
        }

        public string UplinkFailAction
        {
            get
            {
                return uplinkFailAction;
            }
        }

        /// <summary>
        /// Casts to UcsBase before adding, so passing a ManagedObject that is not a UcsBase throws
        /// InvalidCastException and leaves the child list unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name swEthEstcPc, the same XML name Meta declares, and passes the
        /// option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "swEthEstcPc", option);
        }

        /// <summary>
        /// Three behaviours follow from option. Default writes every attribute. Dirty writes only
        /// attributes whose bit is set in dirtyMask0, plus children. Any other option writes the
        /// writable attributes plus dn, rn, status and the extras, but skips read-only ones such as
        /// adminSpeed and ifRole.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode a clean object writes nothing at all: no start tag, no attributes and
            // no children. Its caller's output then simply lacks this element.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }

            // Attributes must all be written before childWriteXml adds content. XmlWriter rejects
            // attribute writes once element content has started.
            w.WriteStartElement(localName);
            // Read-only attributes are gated on Default alone, so they never appear in Dirty
            // output even after MarkDirty. The same test repeats for cdp, cosValue, epDn and every
            // other read-only field below.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("adminSpeed", adminSpeed);
            }

            // Writable attributes are emitted for every option except Dirty. In Dirty mode they
            // are emitted only when their own bit is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", adminState);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_BORDERAGGRPORTID) != 0))
            {
                // XmlConvert writes the uint in invariant decimal form, which is the form
                // XmlConvert.ToUInt32 reads back in LoadFromXml.
                w.WriteAttributeString("borderAggrPortId", XmlConvert.ToString(borderAggrPortId));
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_BORDERPORTID) != 0))
            {
                w.WriteAttributeString("borderPortId", XmlConvert.ToString(borderPortId));
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_BORDERSLOTID) != 0))
            {
                w.WriteAttributeString("borderSlotId", XmlConvert.ToString(borderSlotId));
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("cdp", cdp);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("cosValue", XmlConvert.ToString(cosValue));
            }

            // Bit 1 has no named constant in this class. It is set here only by MarkDirty, since
            // no setter in this class raises it.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("epDn", epDn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("forgeMac", forgeMac);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("ifRole", ifRole);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("ifType", ifType);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("lacpFastTimer", lacpFastTimer);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("lacpSuspendIndividual", lacpSuspendIndividual);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("locale", locale);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("monTrafDir", monTrafDir);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("peerDn", peerDn);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PORTID) != 0))
            {
                w.WriteAttributeString("portId", XmlConvert.ToString(portId));
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PORTMODE) != 0))
            {
                w.WriteAttributeString("portMode", portMode);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("priorityFlowCtrl", priorityFlowCtrl);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("protocol", protocol);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("recvFlowCtrl", recvFlowCtrl);
            }

            // Bit 2 governs rn the same way bit 1 governs dn. Both are covered by MarkDirty's 4095
            // mask.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sendFlowCtrl", sendFlowCtrl);
            }

            // Bit 4 covers status. StatusMeta allows a comma-separated list of its words, and the
            // string is written exactly as held.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("switchId", switchId);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("transport", transport);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("type", type);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("uplinkFailAction", uplinkFailAction);
            }

            // Extra attributes are written only as a group under bit 8, so in Dirty mode one flag
            // decides for all of them together.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string xtraProp in xtraProperty.Keys)
                {
                    // LoadFromXml stored these keys through CoreUtils.FirstCharUpper, and they are
                    // written back through CoreUtils.FirstCharLower as attribute names.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }

            // Children are written after all attributes and before the end tag, with the same
            // option, so a Dirty write recurses through the child list.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes first, then its child elements. On return for a
        /// non-empty element, the reader rests on this element's end tag, which lets a parent's
        /// loop continue from there.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop because XmlReader reports IsEmptyElement only
            // while positioned on the element. After MoveToNextAttribute it would describe an
            // attribute. A true value means there is no content or end tag to read.
            bool recursive = r.IsEmptyElement;
            // The handle is stored before children are built and is passed to each child's
            // LoadFromXml, so the whole tree loaded from one call shares it.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names match case-sensitively against the exact XML names. A
                    // different casing such as "AdminState" falls through to the default branch.
                    switch (r.Name)
                    {
                        case "adminSpeed":
                            adminSpeed = r.Value;
                            break;
                        case "adminState":
                            adminState = r.Value;
                            break;
                        case "borderAggrPortId":
                            // XmlConvert.ToUInt32 throws on text that is not an unsigned integer
                            // or exceeds 4294967295, such as "-1" or "4294967296". The catch below
                            // then keeps the raw text, and borderAggrPortId keeps its previous
                            // value.
                            borderAggrPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "borderPortId":
                            borderPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "borderSlotId":
                            borderSlotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "cdp":
                            cdp = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cosValue":
                            cosValue = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "epDn":
                            epDn = r.Value;
                            break;
                        case "forgeMac":
                            forgeMac = r.Value;
                            break;
                        case "ifRole":
                            ifRole = r.Value;
                            break;
                        case "ifType":
                            ifType = r.Value;
                            break;
                        case "lacpFastTimer":
                            lacpFastTimer = r.Value;
                            break;
                        case "lacpSuspendIndividual":
                            lacpSuspendIndividual = r.Value;
                            break;
                        case "locale":
                            locale = r.Value;
                            break;
                        case "monTrafDir":
                            monTrafDir = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "peerDn":
                            peerDn = r.Value;
                            break;
                        case "portId":
                            portId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "portMode":
                            portMode = r.Value;
                            break;
                        case "priorityFlowCtrl":
                            priorityFlowCtrl = r.Value;
                            break;
                        case "protocol":
                            protocol = r.Value;
                            break;
                        case "recvFlowCtrl":
                            recvFlowCtrl = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "sendFlowCtrl":
                            sendFlowCtrl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "switchId":
                            switchId = r.Value;
                            break;
                        case "transport":
                            transport = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        case "uplinkFailAction":
                            uplinkFailAction = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept rather than dropped, with the first
                            // letter raised by CoreUtils.FirstCharUpper. WriteXml writes them out
                            // again under bit 8.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Only the numeric cases can fail here. The raw text is stored under the
                    // attribute's name, so a failed parse of portId, for example, still reaches
                    // WriteXml as an extra attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no end tag, so reading further would consume the parent's
            // content.
            if (recursive)
            {
                return;
            }

            // Each child's LoadFromXml consumes its own subtree up to its own end tag. The first
            // EndElement seen here is therefore this element's. Text, whitespace and other node
            // types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the child type from the element name alone. The child
                    // is added to the list before it loads, so it is present even if its loading
                    // later throws.
                    var mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(uint portId)
        {
            // Builds the relative name from Meta's pattern pc-[PortId] using plain decimal. For
            // example, portId 12 gives "pc-12", and 0 gives "pc-0".
            return string.Format("pc-{0}", portId.ToString());
        }
    }
}
