/*
 * Holds one swEthEstcEp record as string and uint fields that round-trip through XML. LoadFromXml
 * fills the fields from a reader's attributes and builds child objects. WriteXml emits the fields
 * back as attributes, followed by the children. Writable properties record each change as a bit in
 * the inherited dirtyMask0, and WriteXml in Dirty mode uses those bits to emit only changed
 * attributes, while All mode also emits the read-only ones. Attributes the class does not
 * recognise, or whose numbers fail to parse, are kept in the inherited xtraProperty collection so
 * they can be written out again. A static constructor builds per-property metadata and the
 * class-level Meta, whose naming pattern matches the string MakeRn builds from a slot and a port.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// Values are stored exactly as received from XML or a setter. No code in this class checks
    /// them against the allowed literals, patterns or bounds recorded in the metadata.
    /// </summary>
    public class SwEthEstcEp : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of the string attributes, grouped by prefix. The static constructor
        /// repeats the same literals in each property's allowed-value array instead of referring to
        /// these constants, so a value added or renamed here must also be changed there to keep the
        /// two in agreement.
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
        /// <summary>
        /// ChassisId and PeerChassisId are strings so they can carry this literal. Their metadata
        /// pairs it with the numeric range 0-255.
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";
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
        public const string LC_ALLOCATED = "allocated";
        public const string LC_AVAILABLE = "available";
        public const string LC_DEALLOCATED = "deallocated";
        public const string LC_PENDING = "pending";
        public const string LC_REPURPOSED = "repurposed";
        public const string PEER_CHASSIS_ID_N_A = "N/A";
        public const string PORT_MODE_ACCESS = "access";
        public const string PORT_MODE_TRUNK = "trunk";
        public const string PRIORITY_FLOW_CTRL_AUTO = "auto";
        public const string PRIORITY_FLOW_CTRL_ON = "on";
        public const string RECV_FLOW_CTRL_OFF = "off";
        public const string RECV_FLOW_CTRL_ON = "on";
        public const string SEND_FLOW_CTRL_OFF = "off";
        public const string SEND_FLOW_CTRL_ON = "on";
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        public const string UPLINK_FAIL_ACTION_LINK_DOWN = "link-down";
        public const string UPLINK_FAIL_ACTION_WARNING = "warning";
        /// <summary>
        /// One dirty bit per writable field, from 0x10 up to 0x4000. The setters and WriteXml use
        /// the same numbers as literals, so a bit changed here must be changed in both places.
        /// WriteXml tests the low bits 1, 2, 4 and 8 for dn, rn, status and the extra properties.
        /// FLD_MASK0 (0x7fff) is the union of all fifteen bits, the same value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0_ADMINSPEED = 0x10;
        private const uint FLD_MASK0_ADMINSTATE = 0x20;
        private const uint FLD_MASK0_BORDERAGGRPORTID = 0x40;
        private const uint FLD_MASK0_BORDERPORTID = 0x80;
        private const uint FLD_MASK0_BORDERSLOTID = 0x100;
        private const uint FLD_MASK0_CHILDACTION = 0x200;
        private const uint FLD_MASK0_NAME = 0x400;
        private const uint FLD_MASK0_PINGROUPNAME = 0x800;
        private const uint FLD_MASK0_PORTID = 0x1000;
        private const uint FLD_MASK0_PORTMODE = 0x2000;
        private const uint FLD_MASK0_SLOTID = 0x4000;
        private const uint FLD_MASK0 = 0x7fff;
        /// <summary>
        /// One metadata object per XML attribute, including dn, rn and status, whose values live in
        /// the base class. Each is assigned once in the static constructor and then listed in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta AdminSpeedMeta;
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta AggrPortIdMeta;
        public static readonly UcsPropertyMeta BorderAggrPortIdMeta;
        public static readonly UcsPropertyMeta BorderPortIdMeta;
        public static readonly UcsPropertyMeta BorderSlotIdMeta;
        public static readonly UcsPropertyMeta CdpMeta;
        public static readonly UcsPropertyMeta ChassisIdMeta;
        public static readonly UcsPropertyMeta CosValueMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta EpDnMeta;
        public static readonly UcsPropertyMeta ForgeMacMeta;
        public static readonly UcsPropertyMeta IfRoleMeta;
        public static readonly UcsPropertyMeta IfTypeMeta;
        public static readonly UcsPropertyMeta LcMeta;
        public static readonly UcsPropertyMeta LocaleMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PcIdMeta;
        public static readonly UcsPropertyMeta PeerAggrPortIdMeta;
        public static readonly UcsPropertyMeta PeerChassisIdMeta;
        public static readonly UcsPropertyMeta PeerDnMeta;
        public static readonly UcsPropertyMeta PeerPortIdMeta;
        public static readonly UcsPropertyMeta PeerSlotIdMeta;
        public static readonly UcsPropertyMeta PinGroupNameMeta;
        public static readonly UcsPropertyMeta PortIdMeta;
        public static readonly UcsPropertyMeta PortModeMeta;
        public static readonly UcsPropertyMeta PriorityFlowCtrlMeta;
        public static readonly UcsPropertyMeta RecvFlowCtrlMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SendFlowCtrlMeta;
        public static readonly UcsPropertyMeta SlotIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        public static readonly UcsPropertyMeta TransportMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsPropertyMeta UplinkFailActionMeta;
        /// <summary>
        /// Class-level metadata, built last in the static constructor from the property metas
        /// above.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// These fields are written either by a property setter, which also sets a dirty bit, or
        /// directly by LoadFromXml, which does not. As a result, values loaded from XML never count
        /// as changes for a Dirty-mode write.
        /// </summary>
        private string adminSpeed;
        private string adminState;
        private uint aggrPortId;
        private uint borderAggrPortId;
        private uint borderPortId;
        private uint borderSlotId;
        private string cdp;
        private string chassisId;
        /// <summary>
        /// Reachable only through the protected internal ChildAction property. It has its own dirty
        /// bit, 0x200, and is written like the other writable attributes.
        /// </summary>
        private string childAction;
        private uint cosValue;
        private string epDn;
        private string forgeMac;
        private string ifRole;
        private string ifType;
        private string lc;
        private string locale;
        private string name;
        private uint pcId;
        private uint peerAggrPortId;
        private string peerChassisId;
        private string peerDn;
        private uint peerPortId;
        private uint peerSlotId;
        private string pinGroupName;
        private uint portId;
        private string portMode;
        private string priorityFlowCtrl;
        private string recvFlowCtrl;
        private string sacl;
        private string sendFlowCtrl;
        private uint slotId;
        private string switchId;
        private string transport;
        private string type;
        private string uplinkFailAction;
        /// <summary>
        /// Filled in the static constructor with the same single entry that Meta receives as its
        /// deployment scope.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Assigns the mask rather than OR-ing into it, setting all fifteen bits. After this, a
        /// Dirty-mode WriteXml emits every attribute guarded by a dirty bit, including dn, rn,
        /// status and the extra properties. Attributes written only under All remain omitted in
        /// Dirty mode even after this call.
        /// </summary>
        public override void MarkDirty()
        {
            base.dirtyMask0 = 0x7fff;
        }

        /// <summary>
        /// The setter sets bit 0x10 before storing, even when the new value equals the old one. The
        /// value is not checked against the ADMIN_SPEED constants, and null is stored as is. Every
        /// setter below follows this same pattern with its own bit.
        /// </summary>
        public string AdminSpeed
        {
            get
            {
                return this.adminSpeed;
            }
            set
            {
                base.dirtyMask0 |= 0x10;
                this.adminSpeed = value;
            }
        }

        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                base.dirtyMask0 |= 0x20;
                this.adminState = value;
            }
        }

        /// <summary>
        /// Getter only. The value comes only from the aggrPortId attribute in LoadFromXml and is
        /// written back only when WriteXml runs with the All option. The other getter-only
        /// properties below follow the same rule.
        /// </summary>
        public uint AggrPortId
        {
            get
            {
                return this.aggrPortId;
            }
        }

        public uint BorderAggrPortId
        {
            get
            {
                return this.borderAggrPortId;
            }
            set
            {
                base.dirtyMask0 |= 0x40;
                this.borderAggrPortId = value;
            }
        }

        public uint BorderPortId
        {
            get
            {
                return this.borderPortId;
            }
            set
            {
                base.dirtyMask0 |= 0x80;
                this.borderPortId = value;
            }
        }

        public uint BorderSlotId
        {
            get
            {
                return this.borderSlotId;
            }
            set
            {
                base.dirtyMask0 |= 0x100;
                this.borderSlotId = value;
            }
        }

        public string Cdp
        {
            get
            {
                return this.cdp;
            }
        }

        public string ChassisId
        {
            get
            {
                return this.chassisId;
            }
        }

        /// <summary>
        /// Protected internal rather than public, yet its setter still sets bit 0x200. A change
        /// made by same-assembly or derived code is therefore emitted in Dirty mode like a change
        /// to any public field.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                base.dirtyMask0 |= 0x200;
                this.childAction = value;
            }
        }

        public uint CosValue
        {
            get
            {
                return this.cosValue;
            }
        }

        public string EpDn
        {
            get
            {
                return this.epDn;
            }
        }

        public string ForgeMac
        {
            get
            {
                return this.forgeMac;
            }
        }

        public string IfRole
        {
            get
            {
                return this.ifRole;
            }
        }

        public string IfType
        {
            get
            {
                return this.ifType;
            }
        }

        public string Lc
        {
            get
            {
                return this.lc;
            }
        }

        public string Locale
        {
            get
            {
                return this.locale;
            }
        }

        /// <summary>
        /// Bit 0x400. NameMeta's pattern allows up to 16 characters from letters, digits and the
        /// symbols - . : _, but this setter stores any string.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                base.dirtyMask0 |= 0x400;
                this.name = value;
            }
        }

        public uint PcId
        {
            get
            {
                return this.pcId;
            }
        }

        public uint PeerAggrPortId
        {
            get
            {
                return this.peerAggrPortId;
            }
        }

        public string PeerChassisId
        {
            get
            {
                return this.peerChassisId;
            }
        }

        public string PeerDn
        {
            get
            {
                return this.peerDn;
            }
        }

        public uint PeerPortId
        {
            get
            {
                return this.peerPortId;
            }
        }

        public uint PeerSlotId
        {
            get
            {
                return this.peerSlotId;
            }
        }

        public string PinGroupName
        {
            get
            {
                return this.pinGroupName;
            }
            set
            {
                base.dirtyMask0 |= 0x800;
                this.pinGroupName = value;
            }
        }

        /// <summary>
        /// PortId and SlotId carry the Naming access type in their metadata and are the two inputs
        /// of MakeRn. Setting either one changes only the field and its dirty bit; the rn held in
        /// the base class is left unchanged.
        /// </summary>
        public uint PortId
        {
            get
            {
                return this.portId;
            }
            set
            {
                base.dirtyMask0 |= 0x1000;
                this.portId = value;
            }
        }

        public string PortMode
        {
            get
            {
                return this.portMode;
            }
            set
            {
                base.dirtyMask0 |= 0x2000;
                this.portMode = value;
            }
        }

        public string PriorityFlowCtrl
        {
            get
            {
                return this.priorityFlowCtrl;
            }
        }

        public string RecvFlowCtrl
        {
            get
            {
                return this.recvFlowCtrl;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SendFlowCtrl
        {
            get
            {
                return this.sendFlowCtrl;
            }
        }

        /// <summary>
        /// Bit 0x4000, the highest of the fifteen bits in FLD_MASK0.
        /// </summary>
        public uint SlotId
        {
            get
            {
                return this.slotId;
            }
            set
            {
                base.dirtyMask0 |= 0x4000;
                this.slotId = value;
            }
        }

        public string SwitchId
        {
            get
            {
                return this.switchId;
            }
        }

        public string Transport
        {
            get
            {
                return this.transport;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
        }

        public string UplinkFailAction
        {
            get
            {
                return this.uplinkFailAction;
            }
        }

        /// <summary>
        /// Casts the argument to UcsBase and appends it to the inherited child list. An object that
        /// is not a UcsBase makes the cast throw InvalidCastException. Children added here are
        /// emitted by childWriteXml at the end of WriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses swEthEstcEp as the element name, the same XML name the class metadata records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "swEthEstcEp", option);
        }

        /// <summary>
        /// Each attribute passes one of two tests. An attribute with a dirty bit is written in
        /// every mode except Dirty, and in Dirty mode only when its bit is set. An attribute
        /// without a bit is written only in All mode. For example, with option Dirty and a mask of
        /// exactly 0x1020 (AdminState and PortId set), the element carries only adminState and
        /// portId before its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode, an object that reports itself not dirty produces nothing at all, not
            // even an empty element. Its children are skipped along with it.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10) != 0))
                {
                    w.WriteAttributeString("adminSpeed", this.adminSpeed);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x20) != 0))
                {
                    w.WriteAttributeString("adminState", this.adminState);
                }
                // aggrPortId has neither a dirty bit nor a setter, so only the All mode emits it.
                // The same holds for every attribute guarded by option == All below.
                if (option == WriteXmlOption.All)
                {
                    // XmlConvert formats the uint without culture-specific grouping. This keeps
                    // the text parseable by the XmlConvert.ToUInt32 call in LoadFromXml.
                    w.WriteAttributeString("aggrPortId", XmlConvert.ToString(this.aggrPortId));
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x40) != 0))
                {
                    w.WriteAttributeString("borderAggrPortId", XmlConvert.ToString(this.borderAggrPortId));
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x80) != 0))
                {
                    w.WriteAttributeString("borderPortId", XmlConvert.ToString(this.borderPortId));
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x100) != 0))
                {
                    w.WriteAttributeString("borderSlotId", XmlConvert.ToString(this.borderSlotId));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("cdp", this.cdp);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("chassisId", this.chassisId);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x200) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("cosValue", XmlConvert.ToString(this.cosValue));
                }
                // dn, rn, status and the extra properties use the low bits 1, 2, 4 and 8 of the
                // inherited mask, below the range of this class's own bits.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", base.dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("epDn", this.epDn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("forgeMac", this.forgeMac);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("ifRole", this.ifRole);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("ifType", this.ifType);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lc", this.lc);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("locale", this.locale);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x400) != 0))
                {
                    w.WriteAttributeString("name", this.name);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("pcId", XmlConvert.ToString(this.pcId));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("peerAggrPortId", XmlConvert.ToString(this.peerAggrPortId));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("peerChassisId", this.peerChassisId);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("peerDn", this.peerDn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("peerPortId", XmlConvert.ToString(this.peerPortId));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("peerSlotId", XmlConvert.ToString(this.peerSlotId));
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x800) != 0))
                {
                    w.WriteAttributeString("pinGroupName", this.pinGroupName);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x1000) != 0))
                {
                    w.WriteAttributeString("portId", XmlConvert.ToString(this.portId));
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x2000) != 0))
                {
                    w.WriteAttributeString("portMode", this.portMode);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("priorityFlowCtrl", this.priorityFlowCtrl);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("recvFlowCtrl", this.recvFlowCtrl);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", base.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sendFlowCtrl", this.sendFlowCtrl);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x4000) != 0))
                {
                    w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", base.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("switchId", this.switchId);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("transport", this.transport);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("type", this.type);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("uplinkFailAction", this.uplinkFailAction);
                }
                // Every extra property shares the single bit 8, so in Dirty mode they are written
                // all together or not at all. LoadFromXml stores the keys through FirstCharUpper,
                // and the keys are written here through FirstCharLower. The two helpers are
                // applied in opposite directions so that a kept attribute can be emitted again.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8) != 0))
                {
                    foreach (string str in base.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), base.xtraProperty[str]);
                    }
                }
                // Children are written after all attributes because an XmlWriter throws if an
                // attribute is written once element content has started. The same option is passed
                // down, so children follow the same Dirty or All rule as their parent.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the start tag of the element. The method stores the handle, copies
        /// each attribute into a field, and then, for a non-empty element, reads child elements
        /// until this element's end tag. Fields are set directly, so loading leaves the dirty mask
        /// as it was.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement reports false
            // once the reader sits on an attribute node. Without this capture, a self-closing
            // element would be treated as having content, and the loop below would read past it
            // into the following nodes.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            base.SetHandle(handle);
            // Each attribute is matched by its exact, case-sensitive name. String attributes are
            // copied as is, and numeric ones are parsed with XmlConvert.ToUInt32.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSpeed":
                            this.adminSpeed = r.Value;
                            break;

                        case "adminState":
                            this.adminState = r.Value;
                            break;

                        case "aggrPortId":
                            // ToUInt32 throws for text that is not a number in 0 to 4294967295,
                            // such as -1, 4294967296 or an empty value. The catch below then keeps
                            // the raw text as an extra property, and the field keeps its previous
                            // value. The same applies to every numeric case in this switch.
                            this.aggrPortId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "borderAggrPortId":
                            this.borderAggrPortId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "borderPortId":
                            this.borderPortId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "borderSlotId":
                            this.borderSlotId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "cdp":
                            this.cdp = r.Value;
                            break;

                        case "chassisId":
                            this.chassisId = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cosValue":
                            this.cosValue = XmlConvert.ToUInt32(r.Value);
                            break;

                        // dn, rn and status are stored in base-class fields, not in fields of this
                        // class.
                        case "dn":
                            base.dn = r.Value;
                            break;

                        case "epDn":
                            this.epDn = r.Value;
                            break;

                        case "forgeMac":
                            this.forgeMac = r.Value;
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

                        case "locale":
                            this.locale = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "pcId":
                            this.pcId = XmlConvert.ToUInt32(r.Value);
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

                        case "pinGroupName":
                            this.pinGroupName = r.Value;
                            break;

                        case "portId":
                            this.portId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "portMode":
                            this.portMode = r.Value;
                            break;

                        case "priorityFlowCtrl":
                            this.priorityFlowCtrl = r.Value;
                            break;

                        case "recvFlowCtrl":
                            this.recvFlowCtrl = r.Value;
                            break;

                        case "rn":
                            base.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "sendFlowCtrl":
                            this.sendFlowCtrl = r.Value;
                            break;

                        case "slotId":
                            this.slotId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "status":
                            base.status = r.Value;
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

                        case "uplinkFailAction":
                            this.uplinkFailAction = r.Value;
                            break;

                        // Unknown attributes are kept rather than dropped. They are stored under
                        // the name passed through FirstCharUpper, so that WriteXml can emit them
                        // again.
                        default:
                            base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    continue;
                }
                catch
                {
                    // Reached when a numeric conversion throws. The attribute goes into the same
                    // collection as unknown ones, so a malformed value is not silently lost and
                    // WriteXml can still emit it.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }
            // A self-closing element has no children and no end tag. In that case the method
            // returns with the reader still positioned on the element's last attribute.
            if (!isEmptyElement)
            {
                // Returns at the first end tag seen at this level. When a child's LoadFromXml,
                // like this one, stops on the child's own end tag, the next end tag read here
                // belongs to this element. Text, comments and other node types are passed over
                // without effect.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name selects the class through ClassFactory. The child is
                        // added to the list before it loads, so it is present even if its own
                        // loading stops partway, and it receives the same handle.
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        base.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the two naming values, with no separator between the slot
        /// number and the word port. For example, MakeRn(1, 3) gives ethestc-ep-slot-1port-3, which
        /// matches the pattern ethestc-ep-slot-[SlotId]port-[PortId] recorded in Meta.
        /// </summary>
        public static string MakeRn(uint slotId, uint portId)
        {
            return string.Format("ethestc-ep-slot-{0}port-{1}", slotId.ToString(), portId.ToString());
        }

        /// <summary>
        /// The language runs this once, before the first use of any static member, so every
        /// property meta exists before Meta lists them. Each UcsPropertyMeta receives the property
        /// name, the XML attribute name, the CLR type, a version from _VersionMeta, an access type,
        /// two optional bounds, an optional pattern, the allowed literal values and a numeric range
        /// string.
        /// </summary>
        static SwEthEstcEp()
        {
            UcsVersion version141i = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType readWrite = UcsPropertyMeta.AccessType.ReadWrite;
            uint? minVal = null;
            uint? maxVal = null;
            // These are the same five literals as the ADMIN_SPEED constants. The range
            // 0-4294967295, used here and for most properties, is the full uint range.
            string[] constValues = new string[] { "10gbps", "1gbps", "20gbps", "40gbps", "indeterminate" };
            string[] arrNumValues = new string[] { "0-4294967295" };
            AdminSpeedMeta = new UcsPropertyMeta("AdminSpeed", "adminSpeed", typeof(string), version141i, readWrite, minVal, maxVal, null, constValues, arrNumValues);
            UcsVersion version2 = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType type2 = UcsPropertyMeta.AccessType.ReadWrite;
            uint? num4 = null;
            uint? num5 = null;
            string[] strArray2 = new string[] { "disabled", "enabled" };
            string[] strArray3 = new string[] { "0-4294967295" };
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), version2, type2, num4, num5, null, strArray2, strArray3);
            // uint attributes such as this one pass null bounds, no pattern and an empty list of
            // allowed literals, leaving only the full-range string.
            AggrPortIdMeta = new UcsPropertyMeta("AggrPortId", "aggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            BorderAggrPortIdMeta = new UcsPropertyMeta("BorderAggrPortId", "borderAggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-4294967295" });
            BorderPortIdMeta = new UcsPropertyMeta("BorderPortId", "borderPortId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-4294967295" });
            BorderSlotIdMeta = new UcsPropertyMeta("BorderSlotId", "borderSlotId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-4294967295" });
            UcsVersion version3 = _VersionMeta.Version142b;
            UcsPropertyMeta.AccessType type3 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num8 = null;
            uint? num9 = null;
            string[] strArray4 = new string[] { "disabled", "enabled" };
            string[] strArray5 = new string[] { "0-4294967295" };
            CdpMeta = new UcsPropertyMeta("Cdp", "cdp", typeof(string), version3, type3, num8, num9, null, strArray4, strArray5);
            UcsVersion version4 = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType type4 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num10 = null;
            uint? num11 = null;
            string[] strArray6 = new string[] { "N/A" };
            string[] strArray7 = new string[] { "0-255" };
            // Allows the literal N/A alongside the range 0-255. PeerChassisIdMeta below repeats
            // the same pair.
            ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), version4, type4, num10, num11, null, strArray6, strArray7);
            CosValueMeta = new UcsPropertyMeta("CosValue", "cosValue", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // dn, epDn, peerDn and rn are given the bounds 0 and 0x100 (256). No other attribute
            // in this class uses those bounds.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], new string[] { "0-4294967295" });
            EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], new string[] { "0-4294967295" });
            UcsVersion version5 = _VersionMeta.Version142b;
            UcsPropertyMeta.AccessType type5 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num16 = null;
            uint? num17 = null;
            string[] strArray8 = new string[] { "allow", "deny" };
            string[] strArray9 = new string[] { "0-4294967295" };
            ForgeMacMeta = new UcsPropertyMeta("ForgeMac", "forgeMac", typeof(string), version5, type5, num16, num17, null, strArray8, strArray9);
            UcsVersion version6 = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType type6 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num18 = null;
            uint? num19 = null;
            string[] strArray10 = new string[] { "diag", "fcoe-nas-storage", "fcoe-storage", "fcoe-uplink", "mgmt", "monitor", "nas-storage", "network", "network-fcoe-uplink", "server", "service", "storage", "unknown" };
            string[] strArray11 = new string[] { "0-4294967295" };
            IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), version6, type6, num18, num19, null, strArray10, strArray11);
            UcsVersion version7 = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType type7 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num20 = null;
            uint? num21 = null;
            string[] strArray12 = new string[] { "aggregation", "physical", "unknown", "virtual" };
            string[] strArray13 = new string[] { "0-4294967295" };
            IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), version7, type7, num20, num21, null, strArray12, strArray13);
            UcsVersion version8 = _VersionMeta.Version201m;
            UcsPropertyMeta.AccessType type8 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num22 = null;
            uint? num23 = null;
            string[] strArray14 = new string[] { "allocated", "available", "deallocated", "pending", "repurposed" };
            string[] strArray15 = new string[] { "0-4294967295" };
            LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), version8, type8, num22, num23, null, strArray14, strArray15);
            // Accepts a comma-separated list of the six listed words: up to five entries each
            // followed by a comma, then at most one more. An empty string, server and
            // server,chassis all match. Sacl, Status, Transport and Type use the same shape with
            // their own words and repeat counts.
            LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[0], new string[] { "0-4294967295" });
            // Up to 16 characters drawn from letters, digits and - . : _. The empty string also
            // matches.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
            PcIdMeta = new UcsPropertyMeta("PcId", "pcId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            PeerAggrPortIdMeta = new UcsPropertyMeta("PeerAggrPortId", "peerAggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            UcsVersion version9 = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType type9 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num26 = null;
            uint? num27 = null;
            string[] strArray16 = new string[] { "N/A" };
            string[] strArray17 = new string[] { "0-255" };
            PeerChassisIdMeta = new UcsPropertyMeta("PeerChassisId", "peerChassisId", typeof(string), version9, type9, num26, num27, null, strArray16, strArray17);
            UcsVersion version10 = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType type10 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num28 = 0;
            uint? num29 = 0x100;
            string[] strArray18 = new string[0];
            string[] strArray19 = new string[] { "0-4294967295" };
            PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), version10, type10, num28, num29, null, strArray18, strArray19);
            PeerPortIdMeta = new UcsPropertyMeta("PeerPortId", "peerPortId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            PeerSlotIdMeta = new UcsPropertyMeta("PeerSlotId", "peerSlotId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Bounds 0 and 510, wider than those of the dn-style attributes.
            PinGroupNameMeta = new UcsPropertyMeta("PinGroupName", "pinGroupName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
            // Naming access marks PortId, like SlotId, as part of the relative name built by
            // MakeRn.
            PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
            UcsVersion version11 = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType type11 = UcsPropertyMeta.AccessType.ReadWrite;
            uint? num32 = null;
            uint? num33 = null;
            string[] strArray20 = new string[] { "access", "trunk" };
            string[] strArray21 = new string[] { "0-4294967295" };
            PortModeMeta = new UcsPropertyMeta("PortMode", "portMode", typeof(string), version11, type11, num32, num33, null, strArray20, strArray21);
            UcsVersion version12 = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType type12 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num34 = null;
            uint? num35 = null;
            string[] strArray22 = new string[] { "auto", "on" };
            string[] strArray23 = new string[] { "0-4294967295" };
            PriorityFlowCtrlMeta = new UcsPropertyMeta("PriorityFlowCtrl", "priorityFlowCtrl", typeof(string), version12, type12, num34, num35, null, strArray22, strArray23);
            UcsVersion version13 = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType type13 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num36 = null;
            uint? num37 = null;
            string[] strArray24 = new string[] { "off", "on" };
            string[] strArray25 = new string[] { "0-4294967295" };
            RecvFlowCtrlMeta = new UcsPropertyMeta("RecvFlowCtrl", "recvFlowCtrl", typeof(string), version13, type13, num36, num37, null, strArray24, strArray25);
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], new string[] { "0-4294967295" });
            UcsVersion version14 = _VersionMeta.Version302a;
            UcsPropertyMeta.AccessType type14 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? min = null;
            uint? max = null;
            // Up to five of the listed words separated by commas, following the same shape as the
            // Locale pattern.
            string pattern = @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
            string[] strArray26 = new string[0];
            string[] strArray27 = new string[] { "0-4294967295" };
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), version14, type14, min, max, pattern, strArray26, strArray27);
            UcsVersion version15 = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType type15 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num42 = null;
            uint? num43 = null;
            string[] strArray28 = new string[] { "off", "on" };
            string[] strArray29 = new string[] { "0-4294967295" };
            SendFlowCtrlMeta = new UcsPropertyMeta("SendFlowCtrl", "sendFlowCtrl", typeof(string), version15, type15, num42, num43, null, strArray28, strArray29);
            SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
            UcsVersion version16 = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType type16 = UcsPropertyMeta.AccessType.ReadWrite;
            uint? num46 = null;
            uint? num47 = null;
            string pattern2 = @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
            string[] strArray30 = new string[0];
            string[] strArray31 = new string[] { "0-4294967295" };
            // Status is marked ReadWrite, and WriteXml emits it from base.status under bit 4, but
            // this class has no setter for it.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), version16, type16, num46, num47, pattern2, strArray30, strArray31);
            UcsVersion version17 = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType type17 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num48 = null;
            uint? num49 = null;
            string[] strArray32 = new string[] { "A", "B", "NONE" };
            string[] strArray33 = new string[] { "0-4294967295" };
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), version17, type17, num48, num49, null, strArray32, strArray33);
            UcsVersion version18 = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType type18 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num50 = null;
            uint? num51 = null;
            string pattern3 = @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}";
            string[] strArray34 = new string[0];
            string[] strArray35 = new string[] { "0-4294967295" };
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), version18, type18, num50, num51, pattern3, strArray34, strArray35);
            UcsVersion version19 = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType type19 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num52 = null;
            uint? num53 = null;
            string pattern4 = @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}";
            string[] strArray36 = new string[0];
            string[] strArray37 = new string[] { "0-4294967295" };
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), version19, type19, num52, num53, pattern4, strArray36, strArray37);
            UcsVersion version20 = _VersionMeta.Version142b;
            UcsPropertyMeta.AccessType type20 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? num54 = null;
            uint? num55 = null;
            string[] strArray38 = new string[] { "link-down", "warning" };
            string[] strArray39 = new string[] { "0-4294967295" };
            UplinkFailActionMeta = new UcsPropertyMeta("UplinkFailAction", "uplinkFailAction", typeof(string), version20, type20, num54, num55, null, strArray38, strArray39);
            string name = "SwEthEstcEp";
            string str14 = "swEthEstcEp";
            // The bracketed names refer to SlotId and PortId. MakeRn produces a concrete value of
            // this pattern from those two properties.
            string rN = "ethestc-ep-slot-[SlotId]port-[PortId]";
            UcsVersion version21 = _VersionMeta.Version141i;
            UcsMoMeta.AccessType ro = UcsMoMeta.AccessType.ReadOnly;
            // Class names of the parents under which this object may appear.
            string[] parentMoOrDn = new string[] { "SwEthTargetEp", "SwVlan" };
            string[] instanceDeploymentScope = new string[] { "read-only" };
            // Lists all 37 property metas in alphabetical order. childAction has a field and dirty
            // bit 0x200 but no entry in this list.
            Meta = new UcsMoMeta(name, str14, rN, version21, ro, parentMoOrDn, instanceDeploymentScope, new UcsPropertyMeta[] { 
                AdminSpeedMeta, AdminStateMeta, AggrPortIdMeta, BorderAggrPortIdMeta, BorderPortIdMeta, BorderSlotIdMeta, CdpMeta, ChassisIdMeta, CosValueMeta, DnMeta, 
                EpDnMeta, ForgeMacMeta, IfRoleMeta, IfTypeMeta, LcMeta, LocaleMeta, NameMeta, PcIdMeta, PeerAggrPortIdMeta, PeerChassisIdMeta, 
                PeerDnMeta, PeerPortIdMeta, PeerSlotIdMeta, PinGroupNameMeta, PortIdMeta, PortModeMeta, PriorityFlowCtrlMeta, RecvFlowCtrlMeta, RnMeta, SaclMeta, 
                SendFlowCtrlMeta, SlotIdMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta, UplinkFailActionMeta
             });
            // The same single value that Meta receives as its deployment scope.
            AccessPrivilege = new string[] { "read-only" };
        }
    }
}
