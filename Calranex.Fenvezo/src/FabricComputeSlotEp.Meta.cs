/*
 * Describes the fabricComputeSlotEp object to the rest of the library: the static constructor
 * builds one UcsPropertyMeta per exposed attribute and then combines them into the class-wide
 * descriptor Meta, whose naming pattern is slot-[SlotId]. The instance fields here hold the values
 * that the typed properties, LoadFromXml and WriteXml read and write. MaskEnum0 gives the bit
 * layout shared through dirtyMask0: property setters OR bits in, and WriteXml tests them in
 * DirtyOnly mode. The string constants restate the literal values the descriptors list, so callers
 * can compare against named constants instead of typing the texts.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public partial class FabricComputeSlotEp
    {
		#region Fields

        /// <summary>
        /// LoadFromXml copies attribute text straight into these fields, and WriteXml writes them
        /// back out. Nothing compares a value against its descriptor's literal list or pattern, so
        /// a discovery value arrives exactly as sent even if DiscoveryMeta does not list it. With
        /// no initializers, strings and arrays start null and numbers start at zero.
        /// </summary>
        string adminState;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it holds 0 to 4294967295. Text that is negative, too
        /// large or not numeric never reaches the field and is kept in xtraProperty under
        /// AggrPortId instead.
        /// </summary>
        uint aggrPortId;
        string autoNegotiate;
        string boardAggregationRole;
        string chassisId;
        /// <summary>
        /// No descriptor is built for childAction, but it still has its own dirty bit,
        /// FLD_MASK0_CHILDACTION, and a protected internal setter.
        /// </summary>
        string childAction;
        /// <summary>
        /// Filled by splitting the attribute on commas. For example, "A,B" becomes {"A","B"}, and
        /// an empty attribute becomes a one-element array holding an empty string. The field stays
        /// null if the attribute never appears. connStatus below is filled the same way.
        /// </summary>
        string[] connPath;
        string[] connStatus;
        string discovery;
        string discoveryStatus;
        string epDn;
        /// <summary>
        /// A 64-bit counter-style value parsed with XmlConvert.ToUInt64. No descriptor exists for
        /// it, and WriteXml emits it only in Normal mode.
        /// </summary>
        ulong fltAggr;
        /// <summary>
        /// Kept as text because FruIdentTrigTsMeta allows the literal never as well as the numeric
        /// range 0 to 18446744073709551615. A single numeric field could not hold both kinds of
        /// value.
        /// </summary>
        string fruIdentTrigTs;
        /// <summary>
        /// The fsm fields from here to fsmTry have no descriptors in the static constructor. They
        /// are set only by LoadFromXml, exposed through protected internal getters, and written
        /// only in Normal mode. The FSM_PREV_, FSM_STATUS_, FSM_RMT_INV_ERR_CODE_ and FSM_STAMP_
        /// constants below are the only listing of their literal values in this class.
        /// </summary>
        string fsmDescr;
        string fsmPrev;
        /// <summary>
        /// A byte, so LoadFromXml accepts 0 to 255. For example, "256" overflows XmlConvert.ToByte,
        /// leaves this field as it was, and is kept in xtraProperty as FsmProgr.
        /// </summary>
        byte fsmProgr;
        string fsmRmtInvErrCode;
        string fsmRmtInvErrDescr;
        string fsmRmtInvRslt;
        string fsmStageDescr;
        string fsmStamp;
        string fsmStatus;
        /// <summary>
        /// Same 0 to 255 limit as fsmProgr; a value that fails XmlConvert.ToByte goes to
        /// xtraProperty as FsmTry.
        /// </summary>
        byte fsmTry;
        string ifRole;
        string ifType;
        string lcTs;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt64 and written back with XmlConvert.ToString, so it
        /// round-trips any 64-bit unsigned value.
        /// </summary>
        ulong licGP;
        string licState;
        /// <summary>
        /// Held as one comma-separated string rather than split like connPath. LocaleMeta's pattern
        /// allows up to six tokens drawn from defaultValue, unknown, server, chassis, internal and
        /// external.
        /// </summary>
        string locale;
        string managingInst;
        string model;
        /// <summary>
        /// One of the settable values. NameMeta's pattern limits it to at most 16 characters from
        /// letters, digits, hyphen, dot, colon and underscore. The Name setter stores any string it
        /// is given and only raises FLD_MASK0_NAME.
        /// </summary>
        string name;
        string operState;
        string operStateReason;
        uint peerAggrPortId;
        string peerChassisId;
        string peerDn;
        uint peerPortId;
        string peerSlotEpDn;
        uint peerSlotId;
        /// <summary>
        /// PortIdMeta lists the range 1-48. The field is a uint filled by XmlConvert.ToUInt32, so
        /// it holds whatever 32-bit value the XML carries.
        /// </summary>
        uint portId;
        string presence;
        string presencePath;
        string revision;
        /// <summary>
        /// A comma-separated string. SaclMeta allows up to five tokens from none, del, mod,
        /// addchild and cascade.
        /// </summary>
        string sacl;
        string serial;
        /// <summary>
        /// The naming key. MakeRn formats it into slot-N, matching Meta's slot-[SlotId] pattern,
        /// and SlotIdMeta lists the range 1-8 with Implicit access.
        /// </summary>
        uint slotId;
        /// <summary>
        /// Holds A, B or NONE per SwitchIdMeta, the same three literals as managingInst.
        /// </summary>
        string switchId;
        string transport;
        /// <summary>
        /// A comma-separated string. TypeMeta allows up to five tokens from defaultValue, unknown,
        /// lan, san and ipc.
        /// </summary>
        string type;
        string vendor;
        #endregion

        #region ctor
        /// <summary>
        /// Runs once, before the type's static members are first read. Every descriptor must be
        /// assigned before Meta is built at the end, because the array passed to UcsMoMeta captures
        /// the field values at that moment. Moving the Meta assignment earlier would store nulls in
        /// that array. AccessPrivilege has a field initializer, so it is already set before this
        /// body starts.
        /// </summary>
        static FabricComputeSlotEp()
        {
             // Each call passes, in order: the property name, the XML attribute name, the CLR
             // type, a version tag, an access type, two nullable numbers, an optional regular
             // expression, an array of literal values, and an array of range strings. AdminState
             // is ReadWrite and lists acknowledged and reacknowledge, the values of the
             // ADMIN_STATE_ constants.
             AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"acknowledged", "reacknowledge"}, new string[] {"0-4294967295"});
             // AggrPortId, PeerAggrPortId and Sacl carry the same version tag. All three are
             // ReadOnly with no literal list.
             AggrPortIdMeta = new UcsPropertyMeta("AggrPortId", "aggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
             // The type is string, not bool, so the four accepted texts false, no, true and yes
             // must be compared as strings, for example against AUTO_NEGOTIATE_YES.
             AutoNegotiateMeta = new UcsPropertyMeta("AutoNegotiate", "autoNegotiate", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
             // Four literals, matching the BOARD_AGGREGATION_ROLE_ constants. The property is
             // read-only, so these only describe what LoadFromXml may receive.
             BoardAggregationRoleMeta = new UcsPropertyMeta("BoardAggregationRole", "boardAggregationRole", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"multi-master", "multi-slave", "none", "single"}, new string[] {"0-4294967295"});
             // Typed string so it can hold either a number in the listed 1-255 range or the
             // literal N/A (CHASSIS_ID_N_A). PeerChassisIdMeta uses the same literal but starts
             // its range at 0.
             ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"N/A"}, new string[] {"1-255"});
             // The pattern allows up to three token-plus-comma groups followed by at most one more
             // token, so at most four of defaultValue, unknown, A and B. For example, A,B matches,
             // and so does an empty string. ConnStatus, DiscoveryStatus and PresencePath reuse
             // this pattern, but only connPath and connStatus are split into arrays by
             // LoadFromXml.
             ConnPathMeta = new UcsPropertyMeta("ConnPath", "connPath", typeof(string[]), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|A|B),){0,3}(defaultValue|unknown|A|B){0,1}", new string[] {}, new string[] {"0-4294967295"});
             ConnStatusMeta = new UcsPropertyMeta("ConnStatus", "connStatus", typeof(string[]), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|A|B),){0,3}(defaultValue|unknown|A|B){0,1}", new string[] {}, new string[] {"0-4294967295"});
             // Twenty literal values, the same twenty as the DISCOVERY_ constants below. Adding a
             // value here means adding the constant too.
             DiscoveryMeta = new UcsPropertyMeta("Discovery", "discovery", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"complete", "diagnostics-complete", "diagnostics-failed", "diagnostics-in-progress", "efidiagnostics-in-progress", "failed", "fru-identity-indeterminate", "fru-not-ready", "fru-state-indeterminate", "illegal-fru", "in-progress", "insufficiently-equipped", "invalid-adaptor-iocard", "malformed-fru-info", "retry", "throttled", "undiscovered", "user-acknowledged", "waiting-for-mgmt-ack", "waiting-for-user-ack"}, new string[] {"0-4294967295"});
             // Same pattern as ConnPath but typed string, so the value stays one comma-separated
             // text instead of an array.
             DiscoveryStatusMeta = new UcsPropertyMeta("DiscoveryStatus", "discoveryStatus", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|A|B),){0,3}(defaultValue|unknown|A|B){0,1}", new string[] {}, new string[] {"0-4294967295"});
             // The nullable pair 0 and 0x100 (256) appears on each distinguished-name style
             // string: Dn, EpDn, PeerDn, PeerSlotEpDn and Rn. Properties that have a regular
             // expression or a literal list pass null in both slots instead.
             DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x100), null, new string[] {}, new string[] {"0-4294967295"});
             EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x100), null, new string[] {}, new string[] {"0-4294967295"});
             // The only descriptor here whose range string spans the full 64-bit unsigned range.
             // All other ranges stop at 4294967295 or lower.
             FruIdentTrigTsMeta = new UcsPropertyMeta("FruIdentTrigTs", "fruIdentTrigTs", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"never"}, new string[] {"0-18446744073709551615"});
             // Thirteen literals, mirrored one for one by the IF_ROLE_ constants.
             IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"diag", "fcoe-nas-storage", "fcoe-storage", "fcoe-uplink", "mgmt", "monitor", "nas-storage", "network", "network-fcoe-uplink", "server", "service", "storage", "unknown"}, new string[] {"0-4294967295"});
             // Four literals, matching the IF_TYPE_ constants: aggregation, physical, unknown and
             // virtual.
             IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"aggregation", "physical", "unknown", "virtual"}, new string[] {"0-4294967295"});
             // The pattern expects four digits, a hyphen, two digits, a hyphen, two digits, the
             // letter T, three colon-separated two-digit groups, and optionally a dot followed by
             // three digits. The field itself is a plain string and is never parsed into a date
             // type.
             LcTsMeta = new UcsPropertyMeta("LcTs", "lcTs", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});
             // LicGP and LicState share a version tag. LicState's six literals match the
             // LIC_STATE_ constants.
             LicGPMeta = new UcsPropertyMeta("LicGP", "licGP", typeof(ulong), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
             LicStateMeta = new UcsPropertyMeta("LicState", "licState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"license-expired", "license-graceperiod", "license-insufficient", "license-ok", "not-applicable", "unknown"}, new string[] {"0-4294967295"});
             // Six tokens at most: up to five token-plus-comma groups, then one optional token.
             LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {}, new string[] {"0-4294967295"});
             // A, B or NONE, the same literals SwitchIdMeta lists and the MANAGING_INST_ constants
             // hold.
             ManagingInstMeta = new UcsPropertyMeta("ManagingInst", "managingInst", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"A", "B", "NONE"}, new string[] {"0-4294967295"});
             // 0x1fe is 510. This nullable pair appears on the free-text hardware strings Model,
             // OperStateReason, Revision, Serial and Vendor, none of which has a pattern or
             // literal list.
             ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x1fe), null, new string[] {}, new string[] {"0-4294967295"});
             // Only five descriptors are ReadWrite: AdminState, AutoNegotiate, ChassisId, Name and
             // Status. SlotId is the only Implicit one. Those six, together with dn, rn and
             // childAction, are the attributes WriteXml can emit in DirtyOnly mode.
             NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
             // Six literals, matching the OPER_STATE_ constants. OperStateReason below carries
             // free text with the 0 to 510 pair instead of a list.
             OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"down", "error-misconfigured", "error-unsupported-mini-server-port", "failed", "unknown", "up"}, new string[] {"0-4294967295"});
             OperStateReasonMeta = new UcsPropertyMeta("OperStateReason", "operStateReason", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x1fe), null, new string[] {}, new string[] {"0-4294967295"});
             PeerAggrPortIdMeta = new UcsPropertyMeta("PeerAggrPortId", "peerAggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
             // Unlike ChassisIdMeta, the range starts at 0, and the descriptor is ReadOnly. N/A is
             // allowed here too, matching PEER_CHASSIS_ID_N_A.
             PeerChassisIdMeta = new UcsPropertyMeta("PeerChassisId", "peerChassisId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"N/A"}, new string[] {"0-255"});
             PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x100), null, new string[] {}, new string[] {"0-4294967295"});
             PeerPortIdMeta = new UcsPropertyMeta("PeerPortId", "peerPortId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
             // PeerSlotEpDn, BoardAggregationRole and PresencePath share a version tag. This one
             // uses the distinguished-name pair 0 to 256.
             PeerSlotEpDnMeta = new UcsPropertyMeta("PeerSlotEpDn", "peerSlotEpDn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x100), null, new string[] {}, new string[] {"0-4294967295"});
             PeerSlotIdMeta = new UcsPropertyMeta("PeerSlotId", "peerSlotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
             // The range 1-48 is stored only as text in this descriptor. The portId field accepts
             // any uint on load.
             PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-48"});
             // Sixteen literals, mirrored by the PRESENCE_ constants. empty and missing are
             // distinct values from the equipped family.
             PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"empty", "equipped", "equipped-deprecated", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-slave", "equipped-unsupported", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "mismatch-slave", "missing", "missing-slave", "unauthorized", "unknown"}, new string[] {"0-4294967295"});
             PresencePathMeta = new UcsPropertyMeta("PresencePath", "presencePath", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|A|B),){0,3}(defaultValue|unknown|A|B){0,1}", new string[] {}, new string[] {"0-4294967295"});
             RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x1fe), null, new string[] {}, new string[] {"0-4294967295"});
             // Rn has a descriptor though no setter in this class changes rn. Its value comes from
             // LoadFromXml, and its shape follows Meta's slot-[SlotId] pattern.
             RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x100), null, new string[] {}, new string[] {"0-4294967295"});
             // Up to five tokens from none, del, mod, addchild and cascade, comma-separated.
             SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
             SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x1fe), null, new string[] {}, new string[] {"0-4294967295"});
             // Implicit rather than ReadWrite. The value is both settable through SlotId and the
             // key inside the slot-[SlotId] name.
             SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}, new string[] {"1-8"});
             // ReadWrite, with up to four comma-separated tokens from removed, created, modified
             // and deleted. WriteXml guards it with FLD_MASK0_STATUS, bit 2.
             StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
             SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"A", "B", "NONE"}, new string[] {"0-4294967295"});
             // Transport and Type both allow five tokens at most, each drawn from its own
             // five-word vocabulary.
             TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] {"0-4294967295"});
             TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] {"0-4294967295"});
             VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x1fe), null, new string[] {}, new string[] {"0-4294967295"});

            // Passes, in order: the class name, the XML element name, the naming pattern
            // slot-[SlotId] (MakeRn(3) yields slot-3), a version tag, ReadOnly access for the
            // class, the element names of child classes, the privilege names, and every descriptor
            // built above in alphabetical order. The privilege list has the same four names as
            // AccessPrivilege, so the two must be kept alike.
            Meta = new UcsMoMeta("FabricComputeSlotEp", "fabricComputeSlotEp", "slot-[SlotId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly,
                new string[] {"EventInst", "FabricComputeSlotEpFsm", "FabricComputeSlotEpFsmTask", "FabricIf", "FaultInst"},
                new string[] {"admin", "pn-equipment", "pn-maintenance", "pn-policy"},
                new UcsPropertyMeta[] {
                    AdminStateMeta,
                    AggrPortIdMeta,
                    AutoNegotiateMeta,
                    BoardAggregationRoleMeta,
                    ChassisIdMeta,
                    ConnPathMeta,
                    ConnStatusMeta,
                    DiscoveryMeta,
                    DiscoveryStatusMeta,
                    DnMeta,
                    EpDnMeta,
                    FruIdentTrigTsMeta,
                    IfRoleMeta,
                    IfTypeMeta,
                    LcTsMeta,
                    LicGPMeta,
                    LicStateMeta,
                    LocaleMeta,
                    ManagingInstMeta,
                    ModelMeta,
                    NameMeta,
                    OperStateMeta,
                    OperStateReasonMeta,
                    PeerAggrPortIdMeta,
                    PeerChassisIdMeta,
                    PeerDnMeta,
                    PeerPortIdMeta,
                    PeerSlotEpDnMeta,
                    PeerSlotIdMeta,
                    PortIdMeta,
                    PresenceMeta,
                    PresencePathMeta,
                    RevisionMeta,
                    RnMeta,
                    SaclMeta,
                    SerialMeta,
                    SlotIdMeta,
                    StatusMeta,
                    SwitchIdMeta,
                    TransportMeta,
                    TypeMeta,
                    VendorMeta
                });
        }

        #endregion

        #region Mo Meta Factory
        /// <summary>
        /// Assigned only at the end of the static constructor. Because that constructor finishes
        /// before any static member can be read, callers never see it null.
        /// </summary>
        public static readonly UcsMoMeta Meta;
 
        /// <summary>
        /// Each descriptor field is assigned exactly once in the static constructor, before Meta,
        /// and appears once in Meta's property array.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta AggrPortIdMeta;
        public static readonly UcsPropertyMeta AutoNegotiateMeta;
        public static readonly UcsPropertyMeta BoardAggregationRoleMeta;
        public static readonly UcsPropertyMeta ChassisIdMeta;
        public static readonly UcsPropertyMeta ConnPathMeta;
        public static readonly UcsPropertyMeta ConnStatusMeta;
        public static readonly UcsPropertyMeta DiscoveryMeta;
        public static readonly UcsPropertyMeta DiscoveryStatusMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta EpDnMeta;
        public static readonly UcsPropertyMeta FruIdentTrigTsMeta;
        public static readonly UcsPropertyMeta IfRoleMeta;
        public static readonly UcsPropertyMeta IfTypeMeta;
        public static readonly UcsPropertyMeta LcTsMeta;
        public static readonly UcsPropertyMeta LicGPMeta;
        public static readonly UcsPropertyMeta LicStateMeta;
        public static readonly UcsPropertyMeta LocaleMeta;
        public static readonly UcsPropertyMeta ManagingInstMeta;
        public static readonly UcsPropertyMeta ModelMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OperStateMeta;
        public static readonly UcsPropertyMeta OperStateReasonMeta;
        public static readonly UcsPropertyMeta PeerAggrPortIdMeta;
        public static readonly UcsPropertyMeta PeerChassisIdMeta;
        public static readonly UcsPropertyMeta PeerDnMeta;
        public static readonly UcsPropertyMeta PeerPortIdMeta;
        public static readonly UcsPropertyMeta PeerSlotEpDnMeta;
        public static readonly UcsPropertyMeta PeerSlotIdMeta;
        public static readonly UcsPropertyMeta PortIdMeta;
        public static readonly UcsPropertyMeta PresenceMeta;
        public static readonly UcsPropertyMeta PresencePathMeta;
        public static readonly UcsPropertyMeta RevisionMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SerialMeta;
        public static readonly UcsPropertyMeta SlotIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        public static readonly UcsPropertyMeta TransportMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsPropertyMeta VendorMeta;

        #endregion

        #region Meta Methods

		/// <summary>
		/// Bit positions for dirtyMask0: ten flags using bits 0 through 9, which together make
		/// 0x3ff, the constant MarkDirty assigns. Setters OR in their bit, and WriteXml in
		/// DirtyOnly mode tests the same bits. Adding an eleventh flag at 1 &lt;&lt; 10 would mean
		/// MarkDirty's constant has to become 0x7ff to include it.
		/// </summary>
		[Flags]
        enum MaskEnum0
		{
            /// <summary>
            /// Bits 0 to 2 guard dn, rn and status. No property setter raises them; only MarkDirty
            /// does, in this class.
            /// </summary>
            FLD_MASK0_DN = (1 << 0),
            FLD_MASK0_RN = (1 << 1),
            FLD_MASK0_STATUS = (1 << 2),
            /// <summary>
            /// Guards the extra attributes held in xtraProperty. In DirtyOnly mode WriteXml emits
            /// them only when this bit is set.
            /// </summary>
            FLD_MASK0_EXTMO = (1 << 3),
            FLD_MASK0_ADMINSTATE = (1 << 4),
            FLD_MASK0_AUTONEGOTIATE = (1 << 5),
            FLD_MASK0_CHASSISID = (1 << 6),
            FLD_MASK0_CHILDACTION = (1 << 7),
            FLD_MASK0_NAME = (1 << 8),
            /// <summary>
            /// Bit 9, value 0x200, the highest bit in use.
            /// </summary>
            FLD_MASK0_SLOTID = (1 << 9),
        }

        #region PossibleValues

        /// <summary>
        /// Each group below repeats the literal list of the matching descriptor. For example, the
        /// ADMIN_STATE_ values equal AdminStateMeta's two literals, so editing one side without the
        /// other lets code compare against a value the descriptor does not list.
        /// </summary>
        public const string ADMIN_STATE_ACKNOWLEDGED = "acknowledged";
        public const string ADMIN_STATE_REACKNOWLEDGE = "reacknowledge";

        public const string AUTO_NEGOTIATE_FALSE = "false";
        public const string AUTO_NEGOTIATE_NO = "no";
        public const string AUTO_NEGOTIATE_TRUE = "true";
        public const string AUTO_NEGOTIATE_YES = "yes";

        public const string BOARD_AGGREGATION_ROLE_MULTI_MASTER = "multi-master";
        public const string BOARD_AGGREGATION_ROLE_MULTI_SLAVE = "multi-slave";
        public const string BOARD_AGGREGATION_ROLE_NONE = "none";
        public const string BOARD_AGGREGATION_ROLE_SINGLE = "single";

        /// <summary>
        /// The non-numeric value ChassisIdMeta accepts alongside its 1-255 range.
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";

        public const string DISCOVERY_COMPLETE = "complete";
        public const string DISCOVERY_DIAGNOSTICS_COMPLETE = "diagnostics-complete";
        public const string DISCOVERY_DIAGNOSTICS_FAILED = "diagnostics-failed";
        public const string DISCOVERY_DIAGNOSTICS_IN_PROGRESS = "diagnostics-in-progress";
        public const string DISCOVERY_EFIDIAGNOSTICS_IN_PROGRESS = "efidiagnostics-in-progress";
        public const string DISCOVERY_FAILED = "failed";
        public const string DISCOVERY_FRU_IDENTITY_INDETERMINATE = "fru-identity-indeterminate";
        public const string DISCOVERY_FRU_NOT_READY = "fru-not-ready";
        public const string DISCOVERY_FRU_STATE_INDETERMINATE = "fru-state-indeterminate";
        public const string DISCOVERY_ILLEGAL_FRU = "illegal-fru";
        public const string DISCOVERY_IN_PROGRESS = "in-progress";
        public const string DISCOVERY_INSUFFICIENTLY_EQUIPPED = "insufficiently-equipped";
        public const string DISCOVERY_INVALID_ADAPTOR_IOCARD = "invalid-adaptor-iocard";
        public const string DISCOVERY_MALFORMED_FRU_INFO = "malformed-fru-info";
        public const string DISCOVERY_RETRY = "retry";
        public const string DISCOVERY_THROTTLED = "throttled";
        public const string DISCOVERY_UNDISCOVERED = "undiscovered";
        public const string DISCOVERY_USER_ACKNOWLEDGED = "user-acknowledged";
        public const string DISCOVERY_WAITING_FOR_MGMT_ACK = "waiting-for-mgmt-ack";
        public const string DISCOVERY_WAITING_FOR_USER_ACK = "waiting-for-user-ack";

        public const string FRU_IDENT_TRIG_TS_NEVER = "never";

        /// <summary>
        /// FSM_PREV_ and FSM_STATUS_ hold the same six strings, one nop and five Identify stages.
        /// No descriptor lists them.
        /// </summary>
        public const string FSM_PREV_IDENTIFY_BEGIN = "IdentifyBegin";
        public const string FSM_PREV_IDENTIFY_EXECUTE_LOCAL = "IdentifyExecuteLocal";
        public const string FSM_PREV_IDENTIFY_EXECUTE_PEER = "IdentifyExecutePeer";
        public const string FSM_PREV_IDENTIFY_FAIL = "IdentifyFail";
        public const string FSM_PREV_IDENTIFY_SUCCESS = "IdentifySuccess";
        public const string FSM_PREV_NOP = "nop";

        /// <summary>
        /// String values for fsmRmtInvErrCode. Every entry but the last begins with ERR-, and the
        /// last, FSM_RMT_INV_ERR_CODE_NONE, is the plain literal none. No descriptor in the static
        /// constructor covers this field.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        public const string FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        public const string FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        public const string FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        public const string FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        public const string FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        public const string FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        /// <summary>
        /// The only value in this group without the ERR- prefix.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";

        /// <summary>
        /// Same text as FRU_IDENT_TRIG_TS_NEVER. fsmStamp is a string, so it can carry this
        /// literal.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";

        public const string FSM_STATUS_IDENTIFY_BEGIN = "IdentifyBegin";
        public const string FSM_STATUS_IDENTIFY_EXECUTE_LOCAL = "IdentifyExecuteLocal";
        public const string FSM_STATUS_IDENTIFY_EXECUTE_PEER = "IdentifyExecutePeer";
        public const string FSM_STATUS_IDENTIFY_FAIL = "IdentifyFail";
        public const string FSM_STATUS_IDENTIFY_SUCCESS = "IdentifySuccess";
        public const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// Thirteen constants, one per literal in IfRoleMeta.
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

        public const string IF_TYPE_AGGREGATION = "aggregation";
        public const string IF_TYPE_PHYSICAL = "physical";
        public const string IF_TYPE_UNKNOWN = "unknown";
        public const string IF_TYPE_VIRTUAL = "virtual";

        /// <summary>
        /// Six constants matching LicStateMeta's literal list.
        /// </summary>
        public const string LIC_STATE_LICENSE_EXPIRED = "license-expired";
        public const string LIC_STATE_LICENSE_GRACEPERIOD = "license-graceperiod";
        public const string LIC_STATE_LICENSE_INSUFFICIENT = "license-insufficient";
        public const string LIC_STATE_LICENSE_OK = "license-ok";
        public const string LIC_STATE_NOT_APPLICABLE = "not-applicable";
        public const string LIC_STATE_UNKNOWN = "unknown";

        /// <summary>
        /// MANAGING_INST_ and SWITCH_ID_ carry the same three literals A, B and NONE, as do
        /// ManagingInstMeta and SwitchIdMeta.
        /// </summary>
        public const string MANAGING_INST_A = "A";
        public const string MANAGING_INST_B = "B";
        public const string MANAGING_INST_NONE = "NONE";

        public const string OPER_STATE_DOWN = "down";
        public const string OPER_STATE_ERROR_MISCONFIGURED = "error-misconfigured";
        public const string OPER_STATE_ERROR_UNSUPPORTED_MINI_SERVER_PORT = "error-unsupported-mini-server-port";
        public const string OPER_STATE_FAILED = "failed";
        public const string OPER_STATE_UNKNOWN = "unknown";
        public const string OPER_STATE_UP = "up";

        /// <summary>
        /// The same N/A literal as CHASSIS_ID_N_A, listed separately for PeerChassisIdMeta.
        /// </summary>
        public const string PEER_CHASSIS_ID_N_A = "N/A";

        /// <summary>
        /// Sixteen constants, one per literal in PresenceMeta.
        /// </summary>
        public const string PRESENCE_EMPTY = "empty";
        public const string PRESENCE_EQUIPPED = "equipped";
        public const string PRESENCE_EQUIPPED_DEPRECATED = "equipped-deprecated";
        public const string PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable";
        public const string PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary";
        public const string PRESENCE_EQUIPPED_SLAVE = "equipped-slave";
        public const string PRESENCE_EQUIPPED_UNSUPPORTED = "equipped-unsupported";
        public const string PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru";
        public const string PRESENCE_INACCESSIBLE = "inaccessible";
        public const string PRESENCE_MISMATCH = "mismatch";
        public const string PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable";
        public const string PRESENCE_MISMATCH_SLAVE = "mismatch-slave";
        public const string PRESENCE_MISSING = "missing";
        public const string PRESENCE_MISSING_SLAVE = "missing-slave";
        public const string PRESENCE_UNAUTHORIZED = "unauthorized";
        public const string PRESENCE_UNKNOWN = "unknown";

        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";

        #endregion
        #endregion

        /// <summary>
        /// A separate array from the one handed to Meta, though it holds the same four names.
        /// Changing one leaves the other as it was.
        /// </summary>
        public static string [] AccessPrivilege = {"admin", "pn-equipment", "pn-maintenance", "pn-policy"};
    }
}
