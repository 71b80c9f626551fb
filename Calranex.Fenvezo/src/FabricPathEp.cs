/*
 * Represents one fabric path endpoint as a managed object that round-trips through the XML element
 * "fabricPathEp". LoadFromXml copies attributes straight into private fields and parses the
 * numeric ones as uint. It keeps unknown or unparsable attributes in xtraProperty and builds
 * nested children through ClassFactory. Only CType, ChildAction and Name have setters, and each
 * ORs its bit into dirtyMask0 so that WriteXml in Dirty mode can emit only the changed attributes.
 * The static constructor builds one UcsPropertyMeta per attribute and then the class Meta that
 * lists them, so Meta has to be built last.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System.Xml;
    using System;
    
    public class FabricPathEp : FenvezoManagedObject {
        /// <summary>
        /// Privilege list for this class. Its single entry matches the privilege array passed to
        /// Meta in the static constructor. The array is public and its elements are writable, so
        /// changing an element changes it for every reader of the type.
        /// </summary>
        public static string[] AccessPrivilege = {
                "read-only",}
        ;
        
        /// <summary>
        /// The C_TYPE_ values are exactly the value list given to CTypeMeta, in the same order.
        /// Because CType feeds the naming rule, each value yields its own relative name through
        /// MakeRn; for example, C_TYPE_MUX_TO_HOST gives "ep-mux-to-host".
        /// </summary>
        public const string C_TYPE_MUX = "mux";
        
        public const string C_TYPE_MUX_ACCESS = "mux-access";
        
        public const string C_TYPE_MUX_FABRIC = "mux-fabric";
        
        public const string C_TYPE_MUX_FABRICPC = "mux-fabricpc";
        
        public const string C_TYPE_MUX_FABRICPC_TO_CHPC = "mux-fabricpc-to-chpc";
        
        public const string C_TYPE_MUX_FABRICPC_TO_HOSTPC = "mux-fabricpc-to-hostpc";
        
        public const string C_TYPE_MUX_FABRICPC_TO_HOSTPORT = "mux-fabricpc-to-hostport";
        
        public const string C_TYPE_MUX_FABRICPORT_TO_HOSTPC = "mux-fabricport-to-hostpc";
        
        public const string C_TYPE_MUX_HOSTPC_TO_ADAPTORPC = "mux-hostpc-to-adaptorpc";
        
        public const string C_TYPE_MUX_TO_APPLIANCE = "mux-to-appliance";
        
        public const string C_TYPE_MUX_TO_CHASSIS = "mux-to-chassis";
        
        public const string C_TYPE_MUX_TO_HOST = "mux-to-host";
        
        public const string C_TYPE_SWITCH_ACCESS = "switch-access";
        
        public const string C_TYPE_SWITCH_FABRIC = "switch-fabric";
        
        public const string C_TYPE_SWITCH_FABRICPC = "switch-fabricpc";
        
        public const string C_TYPE_SWITCH_TO_HOST = "switch-to-host";
        
        public const string C_TYPE_SWITCH_TO_MUX = "switch-to-mux";
        
        public const string C_TYPE_SWITCHPC_TO_HOSTPC = "switchpc-to-hostpc";
        
        /// <summary>
        /// ChassisId is typed as string so it can hold this literal. "N/A" is the only entry in
        /// ChassisIdMeta's value list, and PEER_CHASSIS_ID_N_A carries the same text for
        /// PeerChassisIdMeta.
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";
        
        /// <summary>
        /// There are four accepted spellings for DiagLldpTransmit. The field stays a raw string and
        /// this class never converts it to a bool, so code testing it has to handle all four
        /// spellings.
        /// </summary>
        public const string DIAG_LLDP_TRANSMIT_FALSE = "false";
        
        public const string DIAG_LLDP_TRANSMIT_NO = "no";
        
        public const string DIAG_LLDP_TRANSMIT_TRUE = "true";
        
        public const string DIAG_LLDP_TRANSMIT_YES = "yes";
        
        /// <summary>
        /// The IF_ROLE_ values mirror the list in IfRoleMeta one for one, in the same alphabetical
        /// order.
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
        /// The IF_TYPE_ values mirror IfTypeMeta's list. IF_TYPE_UNKNOWN has the same text as
        /// IF_ROLE_UNKNOWN, so the property a value came from matters when comparing.
        /// </summary>
        public const string IF_TYPE_AGGREGATION = "aggregation";
        
        public const string IF_TYPE_PHYSICAL = "physical";
        
        public const string IF_TYPE_UNKNOWN = "unknown";
        
        public const string IF_TYPE_VIRTUAL = "virtual";
        
        public const string PEER_CHASSIS_ID_N_A = "N/A";
        
        /// <summary>
        /// The PORT_GROUP_ROLE_ values are the three entries in PortGroupRoleMeta's value list.
        /// </summary>
        public const string PORT_GROUP_ROLE_MASTER = "master";
        
        public const string PORT_GROUP_ROLE_MEMBER = "member";
        
        public const string PORT_GROUP_ROLE_NONE = "none";
        
        /// <summary>
        /// The SIDE_ values are the two entries in SideMeta's value list.
        /// </summary>
        public const string SIDE_LEFT = "left";
        
        public const string SIDE_RIGHT = "right";
        
        /// <summary>
        /// The SWITCH_ID_ values are SwitchIdMeta's list. All three are upper case, so a plain
        /// ordinal comparison against SwitchId needs that exact case.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        
        public const string SWITCH_ID_B = "B";
        
        public const string SWITCH_ID_NONE = "NONE";
        
        /// <summary>
        /// Setting CType turns on bit 16 of dirtyMask0, and WriteXml in Dirty mode writes cType
        /// only while that bit is on. WriteXml tests four more bits inline: 1u gates dn, 2u gates
        /// rn, 4u gates status and 8u gates the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CTYPE = 16u;
        
        /// <summary>
        /// Bit 32 is set by the ChildAction setter and gates childAction in Dirty writes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 32u;
        
        /// <summary>
        /// Bit 64 is set by the Name setter and gates name in Dirty writes.
        /// </summary>
        private const uint FLD_MASK0_NAME = 64u;
        
        /// <summary>
        /// 127 is 1+2+4+8+16+32+64, every bit WriteXml tests. A mask of 127 therefore makes a Dirty
        /// write emit all seven gated groups: cType, childAction, dn, name, rn, status and the
        /// extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 127u;
        
        /// <summary>
        /// Per-property metadata, each assigned once in the static constructor. Meta lists them in
        /// the same order as these declarations.
        /// </summary>
        public static readonly UcsPropertyMeta AggrPortIdMeta;
        
        public static readonly UcsPropertyMeta CTypeMeta;
        
        public static readonly UcsPropertyMeta ChassisIdMeta;
        
        public static readonly UcsPropertyMeta DiagLldpTransmitMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta EpDnMeta;
        
        public static readonly UcsPropertyMeta IfRoleMeta;
        
        public static readonly UcsPropertyMeta IfTypeMeta;
        
        public static readonly UcsPropertyMeta LocaleMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta PeerAggrPortIdMeta;
        
        public static readonly UcsPropertyMeta PeerChassisIdMeta;
        
        public static readonly UcsPropertyMeta PeerDnMeta;
        
        public static readonly UcsPropertyMeta PeerMacMeta;
        
        public static readonly UcsPropertyMeta PeerPortIdMeta;
        
        public static readonly UcsPropertyMeta PeerSlotIdMeta;
        
        public static readonly UcsPropertyMeta PortGroupRoleMeta;
        
        public static readonly UcsPropertyMeta PortIdMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta SideMeta;
        
        public static readonly UcsPropertyMeta SlotIdMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta SwitchIdMeta;
        
        public static readonly UcsPropertyMeta TransportMeta;
        
        public static readonly UcsPropertyMeta TypeMeta;
        
        /// <summary>
        /// Class-level metadata that combines the naming rule, the privilege list, a class-name
        /// list and every property meta above. It is assigned after them because it reads them.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Apart from cType, childAction and name, these fields are set only by LoadFromXml.
        /// LoadFromXml writes them directly and so never touches dirtyMask0. A uint field stays 0
        /// if its attribute is absent and keeps its earlier value if the attribute fails to parse.
        /// </summary>
        private uint aggrPortId;
        
        private string cType;
        
        private string chassisId;
        
        private string childAction;
        
        private string diagLldpTransmit;
        
        private string epDn;
        
        private string ifRole;
        
        private string ifType;
        
        private string locale;
        
        private string name;
        
        private uint peerAggrPortId;
        
        private string peerChassisId;
        
        private string peerDn;
        
        private string peerMac;
        
        private uint peerPortId;
        
        private uint peerSlotId;
        
        private string portGroupRole;
        
        private uint portId;
        
        private string sacl;
        
        private string side;
        
        private uint slotId;
        
        private string switchId;
        
        private string transport;
        
        private string type;
        
        /// <summary>
        /// Replaces the mask with every gated bit rather than ORing into it. A following WriteXml
        /// with WriteXmlOption.Dirty then writes the full writable set even if no setter ran.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Has no setter, in line with the Private access in AggrPortIdMeta. The value comes only
        /// from the aggrPortId attribute, is written only in All mode, and is 0 for a new object.
        /// </summary>
        public uint AggrPortId {
            get {
                return this.aggrPortId;
            }
        }
        
        /// <summary>
        /// CType feeds the relative name (see MakeRn), but the setter only stores the value and
        /// marks bit 16. It does not recompute rn or dn, so those keep whatever was last loaded.
        /// </summary>
        public string CType {
            get {
                return this.cType;
            }
            set {
                // OR keeps the bits already set by other setters. Nothing in this class clears
                // individual bits.
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_CTYPE);
                this.cType = value;
            }
        }
        
        public string ChassisId {
            get {
                return this.chassisId;
            }
        }
        
        /// <summary>
        /// The protected internal accessor limits use to this assembly and derived classes. Setting
        /// the value marks bit 32 so that a Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_CHILDACTION);
                this.childAction = value;
            }
        }
        
        public string DiagLldpTransmit {
            get {
                return this.diagLldpTransmit;
            }
        }
        
        public string EpDn {
            get {
                return this.epDn;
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
        
        public string Locale {
            get {
                return this.locale;
            }
        }
        
        /// <summary>
        /// NameMeta's pattern allows up to 16 letters, digits, hyphens, dots, colons or
        /// underscores. The setter does not check the value against that pattern; it only stores it
        /// and marks bit 64.
        /// </summary>
        public string Name {
            get {
                return this.name;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_NAME);
                this.name = value;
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
        
        public string PeerMac {
            get {
                return this.peerMac;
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
        
        public string PortGroupRole {
            get {
                return this.portGroupRole;
            }
        }
        
        public uint PortId {
            get {
                return this.portId;
            }
        }
        
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        public string Side {
            get {
                return this.side;
            }
        }
        
        public uint SlotId {
            get {
                return this.slotId;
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
        /// Appends without checking for duplicates. The cast throws InvalidCastException when mo is
        /// not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Writes under the element name "fabricPathEp", the same XML name that is given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "fabricPathEp", option);
        }
        
        /// <summary>
        /// Write modes as coded. All writes every attribute. Dirty writes only the gated groups
        /// whose bits are set in dirtyMask0. Any other option writes all seven gated groups and
        /// none of the private attributes. In every mode the children are written with the same
        /// option before the element is closed.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object whose IsDirty result converts to false writes nothing at
            // all, not even its start tag. Its children are therefore skipped too, whatever their
            // own state.
            if (((option == WriteXmlOption.Dirty) 
                        && (System.Convert.ToBoolean(this.IsDirty()) == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // Private attributes such as aggrPortId appear only in All mode. XmlConvert formats
            // uint values culture-invariantly, so the text round-trips through XmlConvert.ToUInt32
            // in LoadFromXml.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("aggrPortId", XmlConvert.ToString(this.aggrPortId));
            }
            // The same test guards every gated field: it passes for any option other than Dirty,
            // and under Dirty only when the bit is set. For example, after CType = "mux", a Dirty
            // write includes cType="mux" alongside any other marked fields.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_CTYPE) != 0))) {
                w.WriteAttributeString("cType", this.cType);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("chassisId", this.chassisId);
            }
            // childAction is gated by bit 32 and is written even when the value was never set, as
            // long as the mode or the bit allows it.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("diagLldpTransmit", this.diagLldpTransmit);
            }
            // Bit 1u gates dn. The dn field is inherited, and no setter in this class marks that
            // bit.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1u) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("epDn", this.epDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ifRole", this.ifRole);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ifType", this.ifType);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("locale", this.locale);
            }
            // name is gated by bit 64, which only the Name setter or MarkDirty turns on.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("peerAggrPortId", XmlConvert.ToString(this.peerAggrPortId));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("peerChassisId", this.peerChassisId);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("peerDn", this.peerDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("peerMac", this.peerMac);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("peerPortId", XmlConvert.ToString(this.peerPortId));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("peerSlotId", XmlConvert.ToString(this.peerSlotId));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("portGroupRole", this.portGroupRole);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("portId", XmlConvert.ToString(this.portId));
            }
            // Bit 2u gates rn. Attributes are emitted in alphabetical order of their XML names, so
            // rn comes between portId and sacl.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2u) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("side", this.side);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
            }
            // Bit 4u gates status, which StatusMeta marks ReadWrite. Its pattern allows up to four
            // comma-separated words from removed, created, modified and deleted, e.g.
            // "created,modified".
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4u) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("switchId", this.switchId);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("transport", this.transport);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("type", this.type);
            }
            // Bit 8u gates all extra properties as one group. When it is on, every entry in
            // xtraProperty is written, not just the changed ones.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8u) != 0))) {
                foreach(string key in this.xtraProperty.Keys) {
                    // Each key goes through CoreUtils.FirstCharLower, the counterpart of the
                    // FirstCharUpper applied when LoadFromXml stored it.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag, and receive the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on the start element. The handle is stored first and then
        /// passed unchanged to every child. Because fields are assigned directly rather than
        /// through setters, loading leaves dirtyMask0 unchanged.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before moving to the attributes, because IsEmptyElement is false on an
            // attribute node. Without this, a self-closing element would send the child loop into
            // the parent's following content.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "aggrPortId":
                            // XmlConvert.ToUInt32 throws on text such as "-1", "abc" or
                            // "4294967296". The catch below then keeps the raw text as an extra
                            // property, and the field keeps its previous value.
                            this.aggrPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "cType":
                            this.cType = r.Value;
                            break;
                        case "chassisId":
                            this.chassisId = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "diagLldpTransmit":
                            this.diagLldpTransmit = r.Value;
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
                        case "name":
                            this.name = r.Value;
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
                        case "peerMac":
                            this.peerMac = r.Value;
                            break;
                        case "peerPortId":
                            this.peerPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "peerSlotId":
                            this.peerSlotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "portGroupRole":
                            this.portGroupRole = r.Value;
                            break;
                        case "portId":
                            this.portId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "side":
                            this.side = r.Value;
                            break;
                        case "slotId":
                            this.slotId = XmlConvert.ToUInt32(r.Value);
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
                        default:
                            // Unrecognized attribute names are kept so that WriteXml can write
                            // them back. The key passes through CoreUtils.FirstCharUpper, and the
                            // value is the raw attribute text.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // An exception raised while handling an attribute sends that attribute to
                    // xtraProperty under the same key form as the default case. The loop then
                    // continues with the next attribute instead of aborting the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so returning here keeps the reader
            // from consuming nodes that belong to the parent.
            if (isEmpty) {
                return;
            }
            // Reads content until this element's end tag. Text, whitespace and comment nodes are
            // skipped; only element nodes become children.
            while (r.Read()) {
                // Returning leaves the reader on this element's end tag. A caller looping the same
                // way moves past it on its next Read.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                else {
                    if ((r.NodeType == XmlNodeType.Element)) {
                        // ClassFactory chooses the child's type from the element name. The child
                        // is added to the list before it loads, so it stays there even if its own
                        // load throws partway through.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        // The recursive call consumes the child's whole subtree up to the child's
                        // own end tag. The next EndElement this loop sees is therefore this
                        // element's.
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the relative name from the "ep-[CType]" rule: MakeRn(C_TYPE_SWITCH_FABRIC)
        /// returns "ep-switch-fabric". A null cType gives "ep-", because string concatenation
        /// treats null as empty.
        /// </summary>
        public static string MakeRn(string cType) {
            string result = ("ep-" + cType);
            return result;
        }
        
        /// <summary>
        /// Leaves every field at its default, null for strings and 0 for uints. Values arrive
        /// through LoadFromXml or the three setters.
        /// </summary>
        public FabricPathEp() {
        }
        
        /// <summary>
        /// Runs once, before the type is first used, with meta0 as a reused temporary. Each
        /// UcsPropertyMeta takes, in order: the property name, the XML attribute name, the CLR
        /// type, a version tag, an access type, two Nullable&lt;uint&gt; values, a pattern string
        /// or null, the value list that the public constants mirror, and a range list.
        /// </summary>
        static FabricPathEp() {
            // Both Nullable<uint> arguments are empty here. Only Dn, EpDn, PeerDn and Rn pass 0
            // and 256 in those positions.
            UcsPropertyMeta meta0 = new UcsPropertyMeta("AggrPortId", "aggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            AggrPortIdMeta = meta0;
            // The value list repeats the C_TYPE_ constants in the same order. The range list
            // "0-255" is shared with ChassisId, PeerChassisId and PortGroupRole; every other
            // property uses "0-4294967295".
            meta0 = new UcsPropertyMeta("CType", "cType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                        "mux", 
                        "mux-access", 
                        "mux-fabric", 
                        "mux-fabricpc", 
                        "mux-fabricpc-to-chpc", 
                        "mux-fabricpc-to-hostpc", 
                        "mux-fabricpc-to-hostport", 
                        "mux-fabricport-to-hostpc", 
                        "mux-hostpc-to-adaptorpc", 
                        "mux-to-appliance", 
                        "mux-to-chassis", 
                        "mux-to-host", 
                        "switch-access", 
                        "switch-fabric", 
                        "switch-fabricpc", 
                        "switch-to-host", 
                        "switch-to-mux", 
                        "switchpc-to-hostpc"}, new string[] {
                            "0-255"});
            CTypeMeta = meta0;
            // The value list holds only "N/A", the CHASSIS_ID_N_A constant, and PeerChassisIdMeta
            // below is built the same way.
            meta0 = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                        "N/A"}, new string[] {
                            "0-255"});
            ChassisIdMeta = meta0;
            // The value list holds the four DIAG_LLDP_TRANSMIT_ constants in alphabetical order.
            meta0 = new UcsPropertyMeta("DiagLldpTransmit", "diagLldpTransmit", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                        "false", 
                        "no", 
                        "true", 
                        "yes"}, new string[] {
                            "0-4294967295"});
            DiagLldpTransmitMeta = meta0;
            // Registered here even though the dn field is inherited. The 0 and 256 in the
            // Nullable<uint> positions are shared with EpDn, PeerDn and Rn.
            meta0 = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            DnMeta = meta0;
            meta0 = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            EpDnMeta = meta0;
            meta0 = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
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
            IfRoleMeta = meta0;
            meta0 = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                        "aggregation", 
                        "physical", 
                        "unknown", 
                        "virtual"}, new string[] {
                            "0-4294967295"});
            IfTypeMeta = meta0;
            // The Locale pattern accepts up to six comma-separated words, five each followed by a
            // comma plus one more, drawn from defaultValue, unknown, server, chassis, internal and
            // external. For example, "server,chassis" fits. The field itself stores the raw string
            // without checking it.
            meta0 = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            LocaleMeta = meta0;
            // Name is the only ReadWrite property declared in this class's own fields. Its pattern
            // allows 0 to 16 characters from hyphen, dot, colon, underscore, letters and digits,
            // so both "uplink_1" and an empty name fit.
            meta0 = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            NameMeta = meta0;
            meta0 = new UcsPropertyMeta("PeerAggrPortId", "peerAggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            PeerAggrPortIdMeta = meta0;
            meta0 = new UcsPropertyMeta("PeerChassisId", "peerChassisId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                        "N/A"}, new string[] {
                            "0-255"});
            PeerChassisIdMeta = meta0;
            meta0 = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            PeerDnMeta = meta0;
            // The PeerMac pattern takes six two-digit hex groups separated by colons, with either
            // letter case, or the single character 0.
            meta0 = new UcsPropertyMeta("PeerMac", "peerMac", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            PeerMacMeta = meta0;
            meta0 = new UcsPropertyMeta("PeerPortId", "peerPortId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            PeerPortIdMeta = meta0;
            meta0 = new UcsPropertyMeta("PeerSlotId", "peerSlotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            PeerSlotIdMeta = meta0;
            // The value list is the three PORT_GROUP_ROLE_ constants, with the narrower "0-255"
            // range list.
            meta0 = new UcsPropertyMeta("PortGroupRole", "portGroupRole", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                        "master", 
                        "member", 
                        "none"}, new string[] {
                            "0-255"});
            PortGroupRoleMeta = meta0;
            meta0 = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            PortIdMeta = meta0;
            meta0 = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            RnMeta = meta0;
            // The Sacl pattern takes up to five comma-separated words from none, del, mod,
            // addchild and cascade, e.g. "del,mod".
            meta0 = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            SaclMeta = meta0;
            meta0 = new UcsPropertyMeta("Side", "side", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                        "left", 
                        "right"}, new string[] {
                            "0-4294967295"});
            SideMeta = meta0;
            meta0 = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            SlotIdMeta = meta0;
            // Status is the only property besides Name marked ReadWrite, and like dn and rn its
            // field is inherited rather than declared here.
            meta0 = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            StatusMeta = meta0;
            meta0 = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), null, new string[] {
                        "A", 
                        "B", 
                        "NONE"}, new string[] {
                            "0-4294967295"});
            SwitchIdMeta = meta0;
            // Transport and Type use the same list shape as Sacl, up to five comma-separated
            // words. Transport draws them from defaultValue, unknown, ether, dce and fc; Type
            // draws them from defaultValue, unknown, lan, san and ipc.
            meta0 = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), "((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            TransportMeta = meta0;
            meta0 = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Private, new System.Nullable<uint>(), new System.Nullable<uint>(), "((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            TypeMeta = meta0;
            // The naming rule "ep-[CType]" is why CType is the only Naming field; the first
            // list names the child class.
            Meta = new UcsMoMeta("FabricPathEp", "fabricPathEp", "ep-[CType]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Private, new string[] {
                        "PortTrustMode"}, new string[] {
                        "read-only"}, new UcsPropertyMeta[] {
                        AggrPortIdMeta, 
                        CTypeMeta, 
                        ChassisIdMeta, 
                        DiagLldpTransmitMeta, 
                        DnMeta, 
                        EpDnMeta, 
                        IfRoleMeta, 
                        IfTypeMeta, 
                        LocaleMeta, 
                        NameMeta, 
                        PeerAggrPortIdMeta, 
                        PeerChassisIdMeta, 
                        PeerDnMeta, 
                        PeerMacMeta, 
                        PeerPortIdMeta, 
                        PeerSlotIdMeta, 
                        PortGroupRoleMeta, 
                        PortIdMeta, 
                        RnMeta, 
                        SaclMeta, 
                        SideMeta, 
                        SlotIdMeta, 
                        StatusMeta, 
                        SwitchIdMeta, 
                        TransportMeta, 
                        TypeMeta});
        }
    }
}
