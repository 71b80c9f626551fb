/*
 * Holds one managed object's attributes as strings and unsigned integers, fills them from an XML
 * element's attributes and child elements in LoadFromXml, and writes them back out in WriteXml.
 * Only AdminState, ChildAction, Name, PortId and SlotId have setters, and each setter sets its own
 * bit in dirtyMask0. WriteXml reads those bits, so that in Dirty mode it writes only the changed
 * attributes, and MarkDirty sets every bit at once. Attributes the loader does not recognise, or
 * cannot parse, are kept in xtraProperty and written back unchanged. MakeRn builds the same
 * relative-name text that the static metadata describes as a template.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// SwFcoeSanEp_ConcreteClass 
    /// This is SwFcoeSanEp class.
    /// VersionMeta.Version211a
    /// </summary>
    public partial class SwFcoeSanEp : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values for the string attributes. The metadata built in the static constructor
        /// lists the same values. Nothing in this class checks a stored value against these lists.
        /// </summary>
        public const string ADMIN_SPEED_10GBPS = "10gbps";
        public const string ADMIN_SPEED_1GBPS = "1gbps";
        public const string ADMIN_SPEED_20GBPS = "20gbps";
        public const string ADMIN_SPEED_40GBPS = "40gbps";
        public const string ADMIN_SPEED_INDETERMINATE = "indeterminate";
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        public const string CHASSIS_ID_N_A = "N/A";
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
        public const string PEER_STATE_EXISTING = "existing";
        public const string PEER_STATE_NONEXISTING = "nonexisting";
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        public const string UDLD_ADMIN_STATE_DISABLED = "disabled";
        public const string UDLD_ADMIN_STATE_ENABLED = "enabled";
        public const string UDLD_MODE_AGGRESSIVE = "aggressive";
        public const string UDLD_MODE_NORMAL = "normal";
        /// <summary>
        /// Change flags kept in dirtyMask0, one per settable attribute. WriteXml tests bits 1, 2, 4
        /// and 8 directly as literals, for dn, rn, status and the extra-property group, so this
        /// class's own flags start at 16.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16U;
        private const uint FLD_MASK0_CHILDACTION = 32U;
        private const uint FLD_MASK0_NAME = 64U;
        private const uint FLD_MASK0_PORTID = 128U;
        private const uint FLD_MASK0_SLOTID = 256U;
        /// <summary>
        /// 511 is 1+2+4+8+16+32+64+128+256, which covers all nine flags, the four literal bits and
        /// the five named ones.
        /// </summary>
        private const uint FLD_MASK0 = 511U;

        /// <summary>
        /// Per-attribute metadata. Each of these fields is assigned once, in the static constructor
        /// in SwFcoeSanEpMeta.cs.
        /// </summary>
        public static readonly UcsPropertyMeta AdminSpeedMeta;

        public static readonly UcsPropertyMeta AdminStateMeta;

        public static readonly UcsPropertyMeta AggrPortIdMeta;

        public static readonly UcsPropertyMeta ChassisIdMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta EpDnMeta;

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

        public static readonly UcsPropertyMeta PeerStateMeta;

        public static readonly UcsPropertyMeta PortIdMeta;

        public static readonly UcsPropertyMeta PortVsanIdMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta SlotIdMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SwitchIdMeta;

        public static readonly UcsPropertyMeta TransportMeta;

        public static readonly UcsPropertyMeta TypeMeta;

        public static readonly UcsPropertyMeta UdldAdminStateMeta;

        public static readonly UcsPropertyMeta UdldModeMeta;

        /// <summary>
        /// Class-level metadata that links the relative-name template to the SlotId and PortId
        /// naming properties.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Backing fields. LoadFromXml assigns them directly. A string stays null, and a uint stays
        /// 0, when its attribute is absent.
        /// </summary>
        private string adminSpeed;
        private string adminState;
        private uint aggrPortId;
        private string chassisId;
        private string childAction;
        private string epDn;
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
        private string peerState;
        private uint portId;
        private uint portVsanId;
        private string sacl;
        private uint slotId;
        private string switchId;
        private string transport;
        private string type;
        private string udldAdminState;
        private string udldMode;

        public static string[] AccessPrivilege;

        /// <summary>
        /// Sets every flag at once. The next WriteXml in Dirty mode then writes every attribute
        /// that is guarded by a flag, including dn, rn, status and the extra properties, even if no
        /// setter was called.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        #region Property
        /// <summary>
        /// A getter-only property, so callers cannot mark it changed. Its value is written only
        /// when WriteXml runs with the All option.
        /// </summary>
        public string AdminSpeed
        {
            get
            {
                return this.adminSpeed;
            }
        }

        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            // Records the change flag before storing the value. The value is not checked against
            // ADMIN_STATE_DISABLED or ADMIN_STATE_ENABLED.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        public uint AggrPortId
        {
            get
            {
                return this.aggrPortId;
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
        /// Settable only from derived types or this assembly. Like the public setters, it sets its
        /// flag so that a Dirty write includes it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string EpDn
        {
            get
            {
                return this.epDn;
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
        /// Settable. NameMeta's pattern describes up to 16 characters, but this setter stores any
        /// string, including null.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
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

        public string PeerState
        {
            get
            {
                return this.peerState;
            }
        }

        /// <summary>
        /// PortId and SlotId form this object's relative name. Setting either one changes neither
        /// rn nor dn, so those keep their old text until they are set separately.
        /// </summary>
        public uint PortId
        {
            get
            {
                return this.portId;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_PORTID;
                this.portId = value;
            }
        }

        public uint PortVsanId
        {
            get
            {
                return this.portVsanId;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public uint SlotId
        {
            get
            {
                return this.slotId;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_SLOTID;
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

        public string UdldAdminState
        {
            get
            {
                return this.udldAdminState;
            }
        }

        public string UdldMode
        {
            get
            {
                return this.udldMode;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves every field null or zero. LoadFromXml or the setters fill them in afterwards.
        /// </summary>
        public SwFcoeSanEp()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// A direct cast, so passing an object that does not derive from UcsBase throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #region Xml Parse
        /// <summary>
        /// Uses "swFcoeSanEp" as the element name. This matches the XML name recorded in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, "swFcoeSanEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // In Dirty mode, an object whose IsDirty() reports false writes nothing at all, not
            // even an empty element, and none of its children are written.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName); 

            // Each attribute follows one of three rules. Getter-only attributes are written only
            // with All. Settable ones, plus dn, rn and status, are written in every mode except
            // Dirty, and in Dirty only when their flag is set. For example, after setting only
            // Name (flag 64), a Dirty write emits just the name attribute.
            if (option == WriteXmlOption.All) w.WriteAttributeString("adminSpeed", this.adminSpeed);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) w.WriteAttributeString("adminState", this.adminState);
            // A numeric attribute is skipped when xtraProperty already holds its capitalised key.
            // That happens when LoadFromXml could not parse the raw text. The loop below writes
            // that raw text instead, so the attribute appears only once.
            if (option == WriteXmlOption.All && !this.xtraProperty.ContainsKey("AggrPortId")) w.WriteAttributeString("aggrPortId", XmlConvert.ToString(this.aggrPortId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("chassisId", this.chassisId);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", this.childAction);
            // dn, rn and status use the base-class bits 1, 2 and 4, not the named constants
            // declared above.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1U) != 0) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("epDn", this.epDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ifRole", this.ifRole);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ifType", this.ifType);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lc", this.lc);
            if (option == WriteXmlOption.All) w.WriteAttributeString("locale", this.locale);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All && !this.xtraProperty.ContainsKey("PcId")) w.WriteAttributeString("pcId", XmlConvert.ToString(this.pcId));
            if (option == WriteXmlOption.All && !this.xtraProperty.ContainsKey("PeerAggrPortId")) w.WriteAttributeString("peerAggrPortId", XmlConvert.ToString(this.peerAggrPortId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("peerChassisId", this.peerChassisId);
            if (option == WriteXmlOption.All) w.WriteAttributeString("peerDn", this.peerDn);
            if (option == WriteXmlOption.All && !this.xtraProperty.ContainsKey("PeerPortId")) w.WriteAttributeString("peerPortId", XmlConvert.ToString(this.peerPortId));
            if (option == WriteXmlOption.All && !this.xtraProperty.ContainsKey("PeerSlotId")) w.WriteAttributeString("peerSlotId", XmlConvert.ToString(this.peerSlotId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("peerState", this.peerState);
            // Two conditions must both pass: the dirty-or-not-Dirty rule, and no raw copy in
            // xtraProperty.
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PORTID) != 0) && !this.xtraProperty.ContainsKey("PortId")) w.WriteAttributeString("portId", XmlConvert.ToString(this.portId));
            if (option == WriteXmlOption.All && !this.xtraProperty.ContainsKey("PortVsanId")) w.WriteAttributeString("portVsanId", XmlConvert.ToString(this.portVsanId));
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2U) != 0) w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", this.sacl);
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_SLOTID) != 0) && !this.xtraProperty.ContainsKey("SlotId")) w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4U) != 0) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("switchId", this.switchId);
            if (option == WriteXmlOption.All) w.WriteAttributeString("transport", this.transport);
            if (option == WriteXmlOption.All) w.WriteAttributeString("type", this.type);
            if (option == WriteXmlOption.All) w.WriteAttributeString("udldAdminState", this.udldAdminState);
            if (option == WriteXmlOption.All) w.WriteAttributeString("udldMode", this.udldMode);

            // Every extra property is written together under bit 8. The first letter of the key is
            // lowered again, which reverses the FirstCharUpper applied when it was loaded, so
            // "FooBar" goes back out as "fooBar".
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8U) != 0)
                foreach (var entry in this.xtraProperty) w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value); 

            // Children are written after all attributes and before the end tag, because XML allows
            // no attribute once content has started. The same option is passed down to them.
            base.childWriteXml(w, option); 
            w.WriteEndElement(); 
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before the attribute loop. Once the reader is positioned
            // on an attribute, IsEmptyElement reports false, which would send the method into
            // child reading on a self-closing element.
            bool empty = r.IsEmptyElement; 
            // The handle is stored before any child is created, and the same handle is passed to
            // each child's load.
            base.SetHandle(handle); 

            // Assigns fields directly rather than through the setters, so loading sets no dirty
            // flags.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is case-sensitive. An attribute such as "AdminState" does not match
                    // "adminState" and ends up in xtraProperty.
                    switch (r.Name)
                    {
                        case "adminSpeed":
                            this.adminSpeed = r.Value;
                            break;

                        case "adminState":
                            this.adminState = r.Value;
                            break;

                        case "aggrPortId":
                            // XmlConvert.ToUInt32 throws on text that is not a number or is
                            // outside 0..4294967295, such as "-1" or "4294967296". The catch below
                            // then keeps the raw text, and the field keeps its earlier value.
                            this.aggrPortId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "chassisId":
                            this.chassisId = r.Value;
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

                        case "peerState":
                            this.peerState = r.Value;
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

                        case "udldAdminState":
                            this.udldAdminState = r.Value;
                            break;

                        case "udldMode":
                            this.udldMode = r.Value;
                            break;

                        // An attribute with no matching field is kept with its first letter
                        // capitalised, so "fooBar" is stored as "FooBar". WriteXml lowers it again
                        // when writing.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The raw text is stored under the same capitalised key that WriteXml checks
                    // for numeric attributes. That lets the unparsed value be written back in
                    // place of the field's value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children, so returning here stops Read from moving on
            // into sibling nodes.
            if (empty) return; 
            // Reads until the end tag of this element. Text, whitespace and comments are skipped.
            // Each child element is created from its name, added to the child collection, and then
            // loads itself from the same reader. The next Read continues from wherever that
            // child's load left the reader.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break; 

                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase mo = ClassFactory.CreateObject(r.Name); 
                    this.child.Add(mo); 
                    mo.LoadFromXml(r, handle); 
                    continue; 
                } 
            }
        }
        #endregion

        /// <summary>
        /// Joins the two numbers into the relative-name text. For example, slotId 1 and portId 5
        /// give "fcoesan-ep-slot-1port-5". There is no separator between the slot number and
        /// "port", which matches the template stored in Meta.
        /// </summary>
        public static string MakeRn(uint slotId, uint portId)
	{
		return string.Format("fcoesan-ep-slot-{0}port-{1}", slotId.ToString(), portId.ToString());
	}


        #endregion
    }
}
