/*
 * Models one fabric compute endpoint as a managed object whose attributes are read from and
 * written to XML. LoadFromXml copies element attributes straight into the private fields, keeps
 * unknown or unparsable attributes in xtraProperty, and builds child objects through ClassFactory.
 * WriteXml emits the attributes back in one fixed alphabetical order and then writes the children.
 * The eight writable properties, together with the inherited dn, rn, status and extra-property
 * slots, each own a bit in dirtyMask0. WriteXml with the Dirty option sends only flagged
 * attributes, so a change that must be sent has to go through a property setter rather than a
 * field. The static meta fields describe each attribute's type, listed values and access kind.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    /// <summary>
    #region _CLASS_DETAIL_
    /// <p>This class represents a fabric-attached compute endpoint.<br/>
    /// Access Privilege: admin, pn-equipment, pn-maintenance, pn-policy<br/>
    /// </p>
    #endregion _CLASS_DETAIL_
    /// </summary>
    
    public class FabricComputePhEp : FenvezoManagedObject {
        /// <summary>
        /// Assigns all twelve bits of FLD_MASK0 instead of OR-ing them in. The next Dirty write
        /// then emits every attribute the Dirty option can send: the eight writable ones, dn, rn,
        /// status and all extra properties. Read-only attributes still go out only with the
        /// Defaults option.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Bits 0 to 3 have no named constant here. WriteXml tests them as literals: 1U for dn, 2U
        /// for rn, 4U for status and 8U for the extra properties. The named field bits therefore
        /// start at bit 4, and each setter below ORs in its own bit.
        /// </summary>
        const uint FLD_MASK0_ADMINSTATE = 1U << 4;
        
        const uint FLD_MASK0_AUTONEGOTIATE = 1U << 5;
        
        const uint FLD_MASK0_CHASSISID = 1U << 6;
        
        const uint FLD_MASK0_CHILDACTION = 1U << 7;
        
        const uint FLD_MASK0_MODEL = 1U << 8;
        
        const uint FLD_MASK0_NAME = 1U << 9;
        
        const uint FLD_MASK0_SERIAL = 1U << 10;
        
        const uint FLD_MASK0_VENDOR = 1U << 11;
        
        /// <summary>
        /// 4095 is 2^12 - 1, which sets bits 0 through 11. That covers exactly the four literal
        /// bits plus the eight named ones (bits 4 to 11). A new flag at 1U &lt;&lt; 12 would lie
        /// outside this mask, and MarkDirty would not set it.
        /// </summary>
        const uint FLD_MASK0 = 4095U;
        
        /// <summary>
        /// Each field holds the raw attribute text or number. Only the eight fields with property
        /// setters record changes in dirtyMask0. Every other field is assigned only by LoadFromXml
        /// inside this class.
        /// </summary>
        private string adminState;
        
        /// <summary>
        /// Numeric fields are parsed with XmlConvert in LoadFromXml and written back with
        /// XmlConvert.ToString, so their text is culture-independent. A uint field never loaded
        /// from XML stays at its default of 0.
        /// </summary>
        private uint aggrPortId;
        
        private string autoNegotiate;
        
        private string boardAggregationRole;
        
        private string chassisId;
        
        /// <summary>
        /// This and the two other trigger timestamps are kept as strings, not numbers, because
        /// their meta entries admit the word never next to a 0-18446744073709551615 range.
        /// </summary>
        private string checkpointTrigTs;
        
        private string childAction;
        
        private string deepCheckpointTrigTs;
        
        private string discTrigTs;
        
        private string epDn;
        
        private string eqType;
        
        /// <summary>
        /// Parsed as UInt64 on load. Text that is not a number, or is negative or too large, makes
        /// XmlConvert.ToUInt64 throw; the catch in LoadFromXml then stores the raw text as an extra
        /// property and this field keeps its earlier value.
        /// </summary>
        private UInt64 fltAggr;
        
        private string ifRole;
        
        private string ifType;
        
        private string lc;
        
        /// <summary>
        /// Also parsed as UInt64, with the same fallback to xtraProperty when parsing fails.
        /// </summary>
        private UInt64 licGP;
        
        private string licState;
        
        private string locale;
        
        private string model;
        
        private string name;
        
        private string operState;
        
        private string operStateReason;
        
        private uint peerAggrPortId;
        
        private string peerChassisId;
        
        private string peerDn;
        
        private uint peerPortId;
        
        private uint peerSlotId;
        
        private uint portId;
        
        private string profileDn;
        
        private string revision;
        
        private string sacl;
        
        private string serial;
        
        private uint slotId;
        
        /// <summary>
        /// Held as UInt16, so an attribute such as slotSpan="70000" overflows XmlConvert.ToUInt16.
        /// The text then ends up in xtraProperty under SlotSpan and this field is left unchanged.
        /// </summary>
        private UInt16 slotSpan;
        
        private string switchId;
        
        private string transport;
        
        private string type;
        
        private string vendor;
        
        #region Constructor and constants
        /// <summary>
        /// <p>Constructor for FabricComputePhEp class.</p>
        /// </summary>
        public FabricComputePhEp() {
        }
        /// <summary>
        /// The value constants repeat the enumerated lists in the matching meta entries below; for
        /// example ADMIN_STATE_* matches AdminStateMeta. The property setters accept any string, so
        /// nothing in this class rejects a value outside these lists.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        
        public const string ADMIN_STATE_ENABLED = "enabled";
        
        public const string ADMIN_STATE_REMOVE = "remove";
        
        /// <summary>
        /// Four spellings are accepted for autoNegotiate, both true/false and yes/no, and
        /// AutoNegotiateMeta lists the same four.
        /// </summary>
        public const string AUTO_NEGOTIATE_FALSE = "false";
        
        public const string AUTO_NEGOTIATE_NO = "no";
        
        public const string AUTO_NEGOTIATE_TRUE = "true";
        
        public const string AUTO_NEGOTIATE_YES = "yes";
        
        public const string BOARD_AGGREGATION_ROLE_MULTI_MASTER = "multi-master";
        
        public const string BOARD_AGGREGATION_ROLE_MULTI_SLAVE = "multi-slave";
        
        public const string BOARD_AGGREGATION_ROLE_NONE = "none";
        
        public const string BOARD_AGGREGATION_ROLE_SINGLE = "single";
        
        /// <summary>
        /// ChassisIdMeta pairs this N/A text with a 1-255 range, while PeerChassisIdMeta pairs the
        /// same text with 0-255. A peer chassis value of 0 is inside its listed range; an own
        /// chassis value of 0 is not.
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";
        
        /// <summary>
        /// The three never constants share the same text. Which timestamp they describe depends
        /// only on the field they are compared with.
        /// </summary>
        public const string CHECKPOINT_TRIG_TS_NEVER = "never";
        
        public const string DEEP_CHECKPOINT_TRIG_TS_NEVER = "never";
        
        public const string DISC_TRIG_TS_NEVER = "never";
        
        /// <summary>
        /// The seven EQ_TYPE values mirror EqTypeMeta. eqType is read-only here and only arrives
        /// through LoadFromXml.
        /// </summary>
        public const string EQ_TYPE_BLADE = "blade";
        
        public const string EQ_TYPE_CARTRIDGE = "cartridge";
        
        public const string EQ_TYPE_CHASSIS = "chassis";
        
        public const string EQ_TYPE_FEX = "fex";
        
        public const string EQ_TYPE_RACK_UNIT = "rack-unit";
        
        public const string EQ_TYPE_SERVER_UNIT = "server-unit";
        
        public const string EQ_TYPE_UNKNOWN = "unknown";
        
        /// <summary>
        /// Thirteen IF_ROLE values, mirroring IfRoleMeta in the same order.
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
        /// Lifecycle values mirrored by LcMeta. The lc field is read-only and written only under
        /// the Defaults option.
        /// </summary>
        public const string LC_IN_SERVICE = "in-service";
        
        public const string LC_MIGRATE = "migrate";
        
        public const string LC_OUT_OF_SERVICE = "out-of-service";
        
        public const string LC_OUT_OF_SERVICE_SLAVE = "out-of-service-slave";
        
        /// <summary>
        /// License state values mirrored by LicStateMeta. Like licGP, they are only read from XML.
        /// </summary>
        public const string LIC_STATE_LICENSE_EXPIRED = "license-expired";
        
        public const string LIC_STATE_LICENSE_GRACEPERIOD = "license-graceperiod";
        
        public const string LIC_STATE_LICENSE_INSUFFICIENT = "license-insufficient";
        
        public const string LIC_STATE_LICENSE_OK = "license-ok";
        
        public const string LIC_STATE_NOT_APPLICABLE = "not-applicable";
        
        public const string LIC_STATE_UNKNOWN = "unknown";
        
        /// <summary>
        /// Operational state values mirrored by OperStateMeta. The free-text companion
        /// operStateReason has no listed values.
        /// </summary>
        public const string OPER_STATE_DOWN = "down";
        
        public const string OPER_STATE_ERROR_MISCONFIGURED = "error-misconfigured";
        
        public const string OPER_STATE_ERROR_UNSUPPORTED_MINI_SERVER_PORT = "error-unsupported-mini-server-port";
        
        public const string OPER_STATE_FAILED = "failed";
        
        public const string OPER_STATE_UNKNOWN = "unknown";
        
        public const string OPER_STATE_UP = "up";
        
        public const string PEER_CHASSIS_ID_N_A = "N/A";
        
        /// <summary>
        /// SwitchIdMeta lists exactly A, B and NONE. switchId has no setter, so these constants
        /// serve only for comparing loaded values.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        
        public const string SWITCH_ID_B = "B";
        
        public const string SWITCH_ID_NONE = "NONE";
        #endregion

        #region Property accessors
        /// <summary>
        /// Reading has no side effect. Writing goes through the setter so that the change is
        /// flagged for a Dirty write.
        /// </summary>
        public string AdminState {
            get {
                return this.adminState;
            }
            
            set {
                // The bit is set even when the new value equals the old one. Assigning an
                // unchanged value therefore still makes adminState go out on the next Dirty write.
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }
        
        /// <summary>
        /// Read-only: with no setter, aggrPortId changes only through LoadFromXml and is written
        /// only under the Defaults option.
        /// </summary>
        public uint AggrPortId {
            get {
                return this.aggrPortId;
            }
        }
        
        public string AutoNegotiate {
            get {
                return this.autoNegotiate;
            }
            
            set {
                // Flags bit 5 so that autoNegotiate is included in a Dirty write.
                this.dirtyMask0 |= FLD_MASK0_AUTONEGOTIATE;
                this.autoNegotiate = value;
            }
        }
        
        /// <summary>
        /// Read-only; written only under Defaults.
        /// </summary>
        public string BoardAggregationRole {
            get {
                return this.boardAggregationRole;
            }
        }
        
        public string ChassisId {
            get {
                return this.chassisId;
            }
            
            set {
                // Flags bit 6. The setter stores any text, including values outside
                // ChassisIdMeta's N/A or 1-255.
                this.dirtyMask0 |= FLD_MASK0_CHASSISID;
                this.chassisId = value;
            }
        }
        
        public string CheckpointTrigTs {
            get {
                return this.checkpointTrigTs;
            }
        }
        
        /// <summary>
        /// protected internal, so only this assembly and subclasses can read or set childAction.
        /// The setter still flags bit 7 for Dirty writes.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            
            set {
                // Flags bit 7, the same bit WriteXml tests before writing childAction.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        public string DeepCheckpointTrigTs {
            get {
                return this.deepCheckpointTrigTs;
            }
        }
        
        public string DiscTrigTs {
            get {
                return this.discTrigTs;
            }
        }
        
        public string EpDn {
            get {
                return this.epDn;
            }
        }
        
        public string EqType {
            get {
                return this.eqType;
            }
        }
        
        /// <summary>
        /// protected internal and read-only. The value arrives only from LoadFromXml's UInt64 parse
        /// and is written only under Defaults.
        /// </summary>
        protected internal UInt64 FltAggr {
            get {
                return this.fltAggr;
            }
        }
        
        public string IfRole {
            get {
                return this.ifRole;
            }
        }
        
        public string IfType {
            get {
                return this.ifType;
            }
        }
        
        /// <summary>
        /// Read-only lifecycle value; compare it against the LC_* constants.
        /// </summary>
        public string Lc {
            get {
                return this.lc;
            }
        }
        
        public UInt64 LicGP {
            get {
                return this.licGP;
            }
        }
        
        public string LicState {
            get {
                return this.licState;
            }
        }
        
        public string Locale {
            get {
                return this.locale;
            }
        }
        
        /// <summary>
        /// model is one of the three values that MakeRn and the naming pattern in Meta build the rn
        /// from.
        /// </summary>
        public string Model {
            get {
                return this.model;
            }
            
            set {
                // Flags only bit 8. Neither rn nor dn is touched here, so changing model leaves
                // the stored names as they were.
                this.dirtyMask0 |= FLD_MASK0_MODEL;
                this.model = value;
            }
        }
        
        public string Name {
            get {
                return this.name;
            }
            
            set {
                // Flags bit 9. NameMeta gives the pattern [\-\.:_a-zA-Z0-9]{0,16}, but this setter
                // does not check it.
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        public string OperState {
            get {
                return this.operState;
            }
        }
        
        public string OperStateReason {
            get {
                return this.operStateReason;
            }
        }
        
        public uint PeerAggrPortId {
            get {
                return this.peerAggrPortId;
            }
        }
        
        public string PeerChassisId {
            get {
                return this.peerChassisId;
            }
        }
        
        public string PeerDn {
            get {
                return this.peerDn;
            }
        }
        
        public uint PeerPortId {
            get {
                return this.peerPortId;
            }
        }
        
        public uint PeerSlotId {
            get {
                return this.peerSlotId;
            }
        }
        
        public uint PortId {
            get {
                return this.portId;
            }
        }
        
        public string ProfileDn {
            get {
                return this.profileDn;
            }
        }
        
        public string Revision {
            get {
                return this.revision;
            }
        }
        
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// serial is the third naming value that MakeRn combines with vendor and model.
        /// </summary>
        public string Serial {
            get {
                return this.serial;
            }
            
            set {
                // Flags bit 10 only; rn and dn are left as they were.
                this.dirtyMask0 |= FLD_MASK0_SERIAL;
                this.serial = value;
            }
        }
        
        public uint SlotId {
            get {
                return this.slotId;
            }
        }
        
        /// <summary>
        /// Read-only UInt16; values above 65535 never reach it, because the parse throws first.
        /// </summary>
        public UInt16 SlotSpan {
            get {
                return this.slotSpan;
            }
        }
        
        public string SwitchId {
            get {
                return this.switchId;
            }
        }
        
        public string Transport {
            get {
                return this.transport;
            }
        }
        
        public string Type {
            get {
                return this.type;
            }
        }
        
        /// <summary>
        /// vendor is the first naming value in the rn pattern.
        /// </summary>
        public string Vendor {
            get {
                return this.vendor;
            }
            
            set {
                // Flags bit 11, the highest bit inside FLD_MASK0.
                this.dirtyMask0 |= FLD_MASK0_VENDOR;
                this.vendor = value;
            }
        }
        #endregion

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase. The child joins the same
        /// list that LoadFromXml fills. Nothing here checks for duplicates or sets a dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        #region WriteXml & LoadFromXml
        /// <summary>
        /// Supplies fabricComputePhEp as the tag, the same XML name that Meta gives the class, and
        /// passes the option on unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults) {
            this.WriteXml(w, "fabricComputePhEp", option);
        }
        
        /// <summary>
        /// Serializes this managed object to the specified XmlWriter.
        /// </summary>
        /// <param name="w">XmlWriter on which to serialize ManagedObject</param>
        /// <param name="localName">Name for the serialized XML tag</param>
        /// <param name="option">Selects which attributes are written</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults) {
            // Under Dirty with nothing dirty, the method returns before WriteStartElement. No
            // element is written at all, and children are not visited either.
            if (((option == WriteXmlOption.Dirty) && !this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Two tests decide each attribute. Writable attributes plus dn, rn and status go out
            // for any option other than Dirty, or under Dirty when their bit is set. Read-only
            // attributes go out only under Defaults. Trace: after AdminState = "enabled", a Dirty
            // write emits adminState because bit 4 is set, but never aggrPortId.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))) {
                w.WriteAttributeString("adminState", this.adminState);
            }
            // XmlConvert.ToString writes invariant digits, so an aggrPortId of 5 always becomes
            // "5" whatever the current culture.
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("aggrPortId", XmlConvert.ToString(this.aggrPortId));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_AUTONEGOTIATE) != 0))) {
                w.WriteAttributeString("autoNegotiate", this.autoNegotiate);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("boardAggregationRole", this.boardAggregationRole);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_CHASSISID) != 0))) {
                w.WriteAttributeString("chassisId", this.chassisId);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("checkpointTrigTs", this.checkpointTrigTs);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("deepCheckpointTrigTs", this.deepCheckpointTrigTs);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("discTrigTs", this.discTrigTs);
            }
            // dn is gated by literal bit 0 (1U). MarkDirty sets this bit, but no setter in this
            // class does.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1U) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("epDn", this.epDn);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("eqType", this.eqType);
            }
            if ((option == WriteXmlOption.Defaults)) {
                // UInt64 values are written in full with XmlConvert.ToString, so the text
                // round-trips through ToUInt64 on load.
                w.WriteAttributeString("fltAggr", XmlConvert.ToString(this.fltAggr));
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("ifRole", this.ifRole);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("ifType", this.ifType);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lc", this.lc);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("licGP", XmlConvert.ToString(this.licGP));
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("licState", this.licState);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("locale", this.locale);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_MODEL) != 0))) {
                w.WriteAttributeString("model", this.model);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("operState", this.operState);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("operStateReason", this.operStateReason);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("peerAggrPortId", XmlConvert.ToString(this.peerAggrPortId));
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("peerChassisId", this.peerChassisId);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("peerDn", this.peerDn);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("peerPortId", XmlConvert.ToString(this.peerPortId));
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("peerSlotId", XmlConvert.ToString(this.peerSlotId));
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("portId", XmlConvert.ToString(this.portId));
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("profileDn", this.profileDn);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("revision", this.revision);
            }
            // rn is gated by literal bit 1 (2U). Like dn, it is flagged here only by MarkDirty.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2U) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_SERIAL) != 0))) {
                w.WriteAttributeString("serial", this.serial);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("slotSpan", XmlConvert.ToString(this.slotSpan));
            }
            // status is gated by literal bit 2 (4U). StatusMeta marks it ReadWrite, yet this class
            // has no status setter of its own.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4U) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("switchId", this.switchId);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("transport", this.transport);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("type", this.type);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_VENDOR) != 0))) {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // All extra properties travel together under bit 3 (8U); under Dirty they are sent
            // only when that bit is set. Each key goes through FirstCharLower here and through
            // FirstCharUpper when LoadFromXml stored it.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8U) != 0))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside the element after every attribute, because XmlWriter
            // accepts attributes only before any child content. The same option is handed down to
            // them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        
        /// <summary>
        /// Deserializes the contents of the XmlReader into this managed object.
        /// </summary>
        /// <param name="r">an XmlReader containing the serialized ManagedObject</param>
        /// <param name="handle">Handle to the FenvezoHandle (optional)</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // node, IsEmptyElement reports false. Reading it later would send a self-closing
            // element into the child loop.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored first and is also passed to every child's LoadFromXml below.
            this.SetHandle(handle);
            // Loading attributes
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so one unparsable value does not stop the
                // remaining attributes from loading.
                try {
                    // Names are matched exactly and case-sensitively, and fields are assigned
                    // directly rather than through the setters. This method never touches
                    // dirtyMask0, so a Dirty write right after loading does not resend loaded
                    // values.
                    switch (r.Name) {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "aggrPortId":
                            // XmlConvert.ToUInt32 throws on non-numeric, negative or
                            // above-4294967295 text. The catch below then keeps the raw text as an
                            // extra property, and aggrPortId keeps its earlier value.
                            this.aggrPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "autoNegotiate":
                            this.autoNegotiate = r.Value;
                            break;
                        case "boardAggregationRole":
                            this.boardAggregationRole = r.Value;
                            break;
                        case "chassisId":
                            this.chassisId = r.Value;
                            break;
                        case "checkpointTrigTs":
                            this.checkpointTrigTs = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "deepCheckpointTrigTs":
                            this.deepCheckpointTrigTs = r.Value;
                            break;
                        case "discTrigTs":
                            this.discTrigTs = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "epDn":
                            this.epDn = r.Value;
                            break;
                        case "eqType":
                            this.eqType = r.Value;
                            break;
                        case "fltAggr":
                            this.fltAggr = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ifRole":
                            this.ifRole = r.Value;
                            break;
                        case "ifType":
                            this.ifType = r.Value;
                            break;
                        case "lc":
                            this.lc = r.Value;
                            break;
                        case "licGP":
                            this.licGP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "licState":
                            this.licState = r.Value;
                            break;
                        case "locale":
                            this.locale = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operState":
                            this.operState = r.Value;
                            break;
                        case "operStateReason":
                            this.operStateReason = r.Value;
                            break;
                        case "peerAggrPortId":
                            this.peerAggrPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "peerChassisId":
                            this.peerChassisId = r.Value;
                            break;
                        case "peerDn":
                            this.peerDn = r.Value;
                            break;
                        case "peerPortId":
                            this.peerPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "peerSlotId":
                            this.peerSlotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "portId":
                            this.portId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "profileDn":
                            this.profileDn = r.Value;
                            break;
                        case "revision":
                            this.revision = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "serial":
                            this.serial = r.Value;
                            break;
                        case "slotId":
                            this.slotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "slotSpan":
                            // The narrowest parse in the switch: any value above 65535 throws here
                            // even though SlotSpanMeta lists a 0-4294967295 range.
                            this.slotSpan = XmlConvert.ToUInt16(r.Value);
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
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            // Any attribute this class does not model is kept under its name
                            // passed through FirstCharUpper, so WriteXml can emit it again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Also reached whenever a parser above throws, for example slotSpan="70000".
                    // This Add sits outside the try, so if it throws as well, that exception
                    // leaves the method.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Loading child elements
            if (isEmptyElement) {
                // A self-closing element has neither children nor an end tag. Calling Read here
                // would consume the parent's next node instead.
                return;
            }
            // Stops at the first EndElement, which is this element's own end tag as long as each
            // child's LoadFromXml reads through its own end. Text, whitespace and comment nodes
            // are skipped.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    break;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // ClassFactory chooses the object from the element name. The child is added
                    // before it is loaded, so it stays in the list even if its own loading throws.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #region Naming methods
        /// <summary>
        /// Fills the pattern given in Meta. For example, MakeRn("v1", "m2", "s3") returns
        /// "compute-ep-ven-v1-mod-m2-ser-s3", and string.Format turns a null argument into empty
        /// text. It only returns the string and assigns nothing.
        /// </summary>
        public static string MakeRn(string vendor, string model, string serial) {
            return string.Format("compute-ep-ven-{0}-mod-{1}-ser-{2}", vendor, model, serial);
        }
        #endregion
        
        #region Meta information
        /// <summary>
        /// The value list here matches the ADMIN_STATE_* constants item for item. The last array
        /// holds a range string, here the full uint span.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    "disabled", 
                    "enabled", 
                    "remove"}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Entries marked ReadOnly, other than Dn and Rn, are exactly the attributes WriteXml
        /// writes only under the Defaults option.
        /// </summary>
        public static readonly UcsPropertyMeta AggrPortIdMeta = new UcsPropertyMeta("AggrPortId", "aggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            }, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta AutoNegotiateMeta = new UcsPropertyMeta("AutoNegotiate", "autoNegotiate", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    "false", 
                    "no", 
                    "true", 
                    "yes"}, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta BoardAggregationRoleMeta = new UcsPropertyMeta("BoardAggregationRole", "boardAggregationRole", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "multi-master", 
                    "multi-slave", 
                    "none", 
                    "single"}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Lists N/A next to a 1-255 range, matching CHASSIS_ID_N_A.
        /// </summary>
        public static readonly UcsPropertyMeta ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    "N/A"}, new string[] {
                    "1-255"});
        
        /// <summary>
        /// This and the next two timestamp entries pair never with the full ulong range, which is
        /// why their fields are strings.
        /// </summary>
        public static readonly UcsPropertyMeta CheckpointTrigTsMeta = new UcsPropertyMeta("CheckpointTrigTs", "checkpointTrigTs", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "never"}, new string[] {
                    "0-18446744073709551615"});
        
        public static readonly UcsPropertyMeta DeepCheckpointTrigTsMeta = new UcsPropertyMeta("DeepCheckpointTrigTs", "deepCheckpointTrigTs", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "never"}, new string[] {
                    "0-18446744073709551615"});
        
        public static readonly UcsPropertyMeta DiscTrigTsMeta = new UcsPropertyMeta("DiscTrigTs", "discTrigTs", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "never"}, new string[] {
                    "0-18446744073709551615"});
        
        /// <summary>
        /// Although marked ReadOnly, Dn is written under Dirty whenever bit 0 is set.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta EqTypeMeta = new UcsPropertyMeta("EqType", "eqType", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "blade", 
                    "cartridge", 
                    "chassis", 
                    "fex", 
                    "rack-unit", 
                    "server-unit", 
                    "unknown"}, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "diag", 
                    "fcoe-nas-storage", 
                    "fcoe-storage", 
                    "fcoe-uplink", 
                    "mgmt", 
                    "monitor", 
                    "nas-storage", 
                    "network", 
                    "network-fcoe-uplink", 
                    "server", 
                    "service", 
                    "storage", 
                    "unknown"}, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "aggregation", 
                    "physical", 
                    "unknown", 
                    "virtual"}, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "in-service", 
                    "migrate", 
                    "out-of-service", 
                    "out-of-service-slave"}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Declared as ulong here, matching the UInt64 field and its ToUInt64 parse.
        /// </summary>
        public static readonly UcsPropertyMeta LicGPMeta = new UcsPropertyMeta("LicGP", "licGP", typeof(ulong), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            }, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta LicStateMeta = new UcsPropertyMeta("LicState", "licState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "license-expired", 
                    "license-graceperiod", 
                    "license-insufficient", 
                    "license-ok", 
                    "not-applicable", 
                    "unknown"}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The pattern accepts up to six comma-separated tokens, for example server,chassis. The
        /// empty string matches as well, because both parts are optional.
        /// </summary>
        public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Model, Serial and Vendor carry the Create access kind. They are the three naming values
        /// of the rn, and each still has a setter and dirty bit here.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, 0x1, 0x1fe, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Allows 0 to 16 characters drawn from letters, digits, hyphen, dot, colon and underscore,
        /// so an empty name fits the pattern.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The six values listed match the OPER_STATE_* constants.
        /// </summary>
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "down", 
                    "error-misconfigured", 
                    "error-unsupported-mini-server-port", 
                    "failed", 
                    "unknown", 
                    "up"}, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta OperStateReasonMeta = new UcsPropertyMeta("OperStateReason", "operStateReason", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta PeerAggrPortIdMeta = new UcsPropertyMeta("PeerAggrPortId", "peerAggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Its 0-255 range differs from ChassisIdMeta's 1-255, though both list N/A.
        /// </summary>
        public static readonly UcsPropertyMeta PeerChassisIdMeta = new UcsPropertyMeta("PeerChassisId", "peerChassisId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "N/A"}, new string[] {
                    "0-255"});
        
        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta PeerPortIdMeta = new UcsPropertyMeta("PeerPortId", "peerPortId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            }, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta PeerSlotIdMeta = new UcsPropertyMeta("PeerSlotId", "peerSlotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Lists a 1-48 range. LoadFromXml does not consult it and accepts any uint for portId.
        /// </summary>
        public static readonly UcsPropertyMeta PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            }, new string[] {
                    "1-48"});
        
        public static readonly UcsPropertyMeta ProfileDnMeta = new UcsPropertyMeta("ProfileDn", "profileDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Rn is marked ReadOnly here, yet WriteXml writes it under Dirty whenever bit 1 is set.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Accepts up to five comma-separated tokens from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, 0x1, 0x1fe, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Lists a 1-4 range, while slotId is parsed as a full uint.
        /// </summary>
        public static readonly UcsPropertyMeta SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            }, new string[] {
                    "1-4"});
        
        /// <summary>
        /// Declared as ushort while its range string spans 0-4294967295; the ToUInt16 parse caps
        /// loaded values at 65535.
        /// </summary>
        public static readonly UcsPropertyMeta SlotSpanMeta = new UcsPropertyMeta("SlotSpan", "slotSpan", typeof(ushort), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Accepts up to four comma-separated tokens, for example created,modified. ReadWrite here,
        /// and written under Dirty when bit 2 is set.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Lists exactly A, B and NONE, matching the SWITCH_ID_* constants.
        /// </summary>
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "A", 
                    "B", 
                    "NONE"}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Accepts up to five comma-separated tokens from defaultValue, unknown, ether, dce and fc.
        /// </summary>
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Accepts up to five comma-separated tokens from defaultValue, unknown, lan, san and ipc.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, 0x1, 0x1fe, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The naming pattern uses [Vendor], [Model] and [Serial] placeholders in the same layout
        /// MakeRn fills. The 39 property entries follow WriteXml's attribute order but have no
        /// entry for childAction or fltAggr, both of which WriteXml and LoadFromXml handle. The
        /// privilege list repeats AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricComputePhEp", "fabricComputePhEp", "compute-ep-ven-[Vendor]-mod-[Model]-ser-[Serial]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {
                    "FabricLastAckedSlot", 
                    "FaultInst"}, new string[] {
                    "admin", 
                    "pn-equipment", 
                    "pn-maintenance", 
                    "pn-policy"}, new UcsPropertyMeta[] {
                    AdminStateMeta, 
                    AggrPortIdMeta, 
                    AutoNegotiateMeta, 
                    BoardAggregationRoleMeta, 
                    ChassisIdMeta, 
                    CheckpointTrigTsMeta, 
                    DeepCheckpointTrigTsMeta, 
                    DiscTrigTsMeta, 
                    DnMeta, 
                    EpDnMeta, 
                    EqTypeMeta, 
                    IfRoleMeta, 
                    IfTypeMeta, 
                    LcMeta, 
                    LicGPMeta, 
                    LicStateMeta, 
                    LocaleMeta, 
                    ModelMeta, 
                    NameMeta, 
                    OperStateMeta, 
                    OperStateReasonMeta, 
                    PeerAggrPortIdMeta, 
                    PeerChassisIdMeta, 
                    PeerDnMeta, 
                    PeerPortIdMeta, 
                    PeerSlotIdMeta, 
                    PortIdMeta, 
                    ProfileDnMeta, 
                    RevisionMeta, 
                    RnMeta, 
                    SaclMeta, 
                    SerialMeta, 
                    SlotIdMeta, 
                    SlotSpanMeta, 
                    StatusMeta, 
                    SwitchIdMeta, 
                    TransportMeta, 
                    TypeMeta, 
                    VendorMeta});
        
        /// <summary>
        /// A separate array from the one passed to Meta, so changing one leaves the other as it
        /// was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                    "admin", 
                    "pn-equipment", 
                    "pn-maintenance", 
                    "pn-policy"};
        #endregion
    }
}
