/*
 * Models one server-facing Ethernet endpoint as a managed object and converts it to and from an
 * XML element named etherServerIntFIoPcEp. The setters of the few writable properties record each
 * change as a bit in the inherited dirtyMask0; WriteXml reads that mask so that a Dirty write
 * emits only changed attributes, while an All write emits every field. LoadFromXml fills the
 * fields straight from the attributes without touching the mask, and it keeps unknown or
 * unparseable attributes in xtraProperty, which WriteXml writes back out. Child elements are built
 * through ClassFactory and loaded recursively. The static constructor builds the per-property
 * metadata first and then the class metadata, whose naming pattern MakeRn reproduces.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using Calranex.Ucs.Core;

    public class EtherServerIntFIoPcEp : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed string values for the enumerated properties; the static constructor passes these
        /// lists into the property metadata. CHASSIS_ID_N_A and PEER_CHASSIS_ID_N_A hold the same
        /// text "N/A".
        /// </summary>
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
        public const string MEMBERSHIP_DOWN = "down";
        public const string MEMBERSHIP_HOT_STANDBY = "hot-standby";
        public const string MEMBERSHIP_INCOMPATIBLE_SPEED = "incompatible-speed";
        public const string MEMBERSHIP_INDIVIDUAL = "individual";
        public const string MEMBERSHIP_MODULE_REMOVED = "module-removed";
        public const string MEMBERSHIP_SUSPENDED = "suspended";
        public const string MEMBERSHIP_UNKNOWN = "unknown";
        public const string MEMBERSHIP_UP = "up";
        public const string PEER_CHASSIS_ID_N_A = "N/A";
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        /// <summary>
        /// Dirty bits for the properties this class tracks itself. They take bits 0x10 through
        /// 0x100, so the low bits 0x1 to 0x8 remain for the dn, rn, status and extra-property mask
        /// names that WriteXml uses and that this class does not declare.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 0x10U;
        private const uint FLD_MASK0_CHILDACTION = 0x20U;
        private const uint FLD_MASK0_NAME = 0x40U;
        private const uint FLD_MASK0_PORTID = 0x80U;
        private const uint FLD_MASK0_SLOTID = 0x100U;
        /// <summary>
        /// Union of all nine bits 0x1 through 0x100. MarkDirty assigns this value, so every tracked
        /// field is flagged at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FFU;
        /// <summary>
        /// Each property meta is assigned once in the static constructor and is also gathered into
        /// Meta's property array there.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;

        public static readonly UcsPropertyMeta AggrPortIdMeta;

        public static readonly UcsPropertyMeta ChassisIdMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta EpDnMeta;

        public static readonly UcsPropertyMeta IfRoleMeta;

        public static readonly UcsPropertyMeta IfTypeMeta;

        public static readonly UcsPropertyMeta LocaleMeta;

        public static readonly UcsPropertyMeta MembershipMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta PeerAggrPortIdMeta;

        public static readonly UcsPropertyMeta PeerChassisIdMeta;

        public static readonly UcsPropertyMeta PeerDnMeta;

        public static readonly UcsPropertyMeta PeerPortIdMeta;

        public static readonly UcsPropertyMeta PeerSlotIdMeta;

        public static readonly UcsPropertyMeta PortIdMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta SlotIdMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SwitchIdMeta;

        public static readonly UcsPropertyMeta TransportMeta;

        public static readonly UcsPropertyMeta TypeMeta;

        /// <summary>
        /// Class-level metadata holding the element name, the naming pattern, the access type, the
        /// privileges and all 23 property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Holds the same five privilege names that the static constructor passes to Meta. This is
        /// a public mutable array, so changing it does not change Meta's copy of the list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin", 
                "ext-lan-config", 
                "ext-lan-policy", 
                "pn-equipment", 
                "pn-maintenance"
            };

        /// <summary>
        /// Backing fields. LoadFromXml sets all of them directly, and only AdminState, ChildAction,
        /// Name, PortId and SlotId can also be changed through setters, each of which flags a dirty
        /// bit.
        /// </summary>
        private string adminState;

        /// <summary>
        /// Numeric fields start at 0 until they are loaded or set. For portId that is outside the
        /// 1-33 range declared in PortIdMeta.
        /// </summary>
        private uint aggrPortId;

        private string chassisId;

        private string childAction;

        private string epDn;

        private string ifRole;

        private string ifType;

        private string locale;

        private string membership;

        private string name;

        private uint peerAggrPortId;

        private string peerChassisId;

        private string peerDn;

        private uint peerPortId;

        private uint peerSlotId;

        private uint portId;

        private string sacl;

        private uint slotId;

        private string switchId;

        private string transport;

        private string type;

        /// <summary>
        /// Assigns the mask instead of OR-ing into it, so every bit becomes set, including the dn,
        /// rn, status and extra-property bits. A later Dirty write then emits every attribute that
        /// can be dirty-tracked.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Property AdminState.
        /// </summary>
        public string AdminState
        {
            // Returns whatever was last loaded or set. No default is applied.
            get
            {
                return this.adminState;
            }

            set
            {
                // The bit is set before the value is stored and is set even if the new value
                // equals the old one. Nothing is checked against ADMIN_STATE_DISABLED or
                // ADMIN_STATE_ENABLED here.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        /// <summary>
        /// Read-only from outside the class. Only LoadFromXml fills this value, and WriteXml emits
        /// it only when the option is All.
        /// </summary>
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
        /// Property ChildAction.
        /// </summary>
        protected internal string ChildAction
        {
            // Protected internal, unlike the public properties. Its setter still sets
            // FLD_MASK0_CHILDACTION, so a Dirty write includes childAction after any assignment.
            get
            {
                return this.childAction;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// EpDn, PeerDn and the other getter-only properties below follow the same rule as
        /// AggrPortId: LoadFromXml fills them and WriteXml writes them only under All.
        /// </summary>
        public string EpDn
        {
            get
            {
                return this.epDn;
            }
        }

        /// <summary>
        /// Type definition for role of the interface.
        /// 
        /// General category definition for ifRole of the interface.
        /// 
        /// server - facing server instance.
        /// 
        /// monitor - facing monitor.
        /// 
        /// network - facing switch instances.
        ///  network-fcoe-uplink -  FCOE uplink role with type network.
        /// 
        /// storage - facing SAN storage instance.
        /// 
        /// service - facing a service node.
        /// 
        /// unknown - unknown interface role - default.
        /// 
        /// mgmt - management interface.
        ///  
        /// </summary>
        public string IfRole
        {
            get
            {
                return this.ifRole;
            }
        }

        /// <summary>
        /// Type definition for type of the interface.
        /// 
        /// A category definition for ifType of the interface.
        /// 
        /// physical - physical port - default.
        /// 
        /// aggregation - port channel.
        /// 
        /// virtual - virtual port.
        /// 
        /// unknown - unknown interface type.
        ///  
        /// </summary>
        public string IfType
        {
            get
            {
                return this.ifType;
            }
        }

        /// <summary>
        /// Locale assigned.
        /// 
        /// A bitmask of the store the learned information.
        /// 
        /// 0 - unknown - Default. Locale of the interface is not known.
        /// 
        /// 1 - internal - Internal to chassis - This connection is internal to the chassis, towards the backplane.
        /// 
        /// 2 - external - External to chassis - This connection is external to the chassis, and not reachable through the backplane.
        /// 
        /// 3 - defaultValue - Default Value - default value.
        /// 
        /// 4 - server - Identified to be connected to the local chassis' server - The interface is identified to be connected to the server on the local chassis.
        /// 
        /// 5 - chassis - Identified to be connected to the local chassis - The interface is identified to be connected to the local chassis.
        /// 
        /// Combination of these bits can be set for Locale indicating where the interface is derived from.
        ///  
        /// </summary>
        public string Locale
        {
            // Despite the bitmask wording above, the value is held as text. LocaleMeta's pattern
            // accepts a comma-separated list of at most six of the names, for example
            // "internal,server".
            get
            {
                return this.locale;
            }
        }

        /// <summary>
        /// Physical link membership state.
        /// 
        /// Indicates the link membership state for a connection on an interface. This indicates whether the physchical level connectivity is is up/down/hot-standby etc.
        /// 
        /// down - down, not operational.
        /// 
        /// hot-standby - hot-standby.
        /// 
        /// incompatible-speed - incompatible link speed.
        /// 
        /// individual - connection is up in individual mode.
        /// 
        /// module-removed - link is down as module is removed.
        /// 
        /// suspended - link is suspended.
        /// 
        /// unknown - Unknown.
        /// 
        /// up - connection is up.
        ///  
        /// </summary>
        public string Membership
        {
            get
            {
                return this.membership;
            }
        }

        /// <summary>
        /// The name of the Ethernet Server Port.
        /// </summary>
        public string Name
        {
            // NameMeta limits names to at most 16 characters drawn from letters, digits, '-', '.',
            // ':' and '_', but the setter stores any string unchecked.
            get
            {
                return this.name;
            }

            set
            {
                // Flags only the name bit, so a Dirty write after setting Name alone contains just
                // name plus any bits that were already set.
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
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

        /// <summary>
        /// The port number of the Ethernet Server Port.
        /// </summary>
        public uint PortId
        {
            // Together with SlotId this forms the relative name through MakeRn. PortIdMeta marks
            // it NaCreate with the range 1-33, and the setter enforces neither.
            get
            {
                return this.portId;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_PORTID;
                this.portId = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// The slot of the module, if any, that is hosting the Ethernet Server Port.
        /// </summary>
        public uint SlotId
        {
            get
            {
                return this.slotId;
            }

            // Setting SlotId changes the value MakeRn would build, but rn is not recomputed here.
            // The rn field keeps whatever was loaded.
            set
            {
                dirtyMask0 |= FLD_MASK0_SLOTID;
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

        /// <summary>
        /// Type for transport.
        /// 
        /// Indicates the type of transport for the uplink.
        /// 
        /// defaultValue - Ethernet transport mode.  
        /// 
        /// unknown - unknown transport type.
        /// 
        /// ether - Infra transport.
        /// 
        /// dce - Unified links available in Ciara release and higher.
        /// 
        /// fc - Unified links available in Ciara release and higher.
        ///  
        /// </summary>
        public string Transport
        {
            get
            {
                return this.transport;
            }
        }

        /// <summary>
        /// Type definition for type of the interface.
        /// 
        /// A category definition for ifType of the interface.
        /// 
        /// defaultValue - Type is Lan.
        /// 
        /// unknown - unknown interface type.
        /// 
        /// lan - local area network.
        /// 
        /// san - storage area network.
        /// 
        /// ipc - internal communication.
        ///  
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// Add a processed MO as a child.
        /// </summary>
        /// <param name="mo">The managed object to be added as a child.</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase. Adding a child does
            // not set any dirty bit.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Method returns the XML string which represents this object and its child. 
        /// </summary>
        /// <param name="w">XmlWriter Object</param>
        /// <param name="option">WriteXmlOptions Enum Value</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the same element name that Meta and ClassFactory use for this class, so output
            // written here can be read back by LoadFromXml.
            WriteXml(w, "etherServerIntFIoPcEp", option);
        }

        /// <summary>
        /// Method returns the XML string which represents this object and its child. 
        /// </summary>
        /// <param name="w">XmlWriter Object</param>
        /// <param name="localName">localName</param>
        /// <param name="option">WriteXmlOptions Enum Value</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When only changes are requested and IsDirty reports nothing changed, no element is
            // written at all, not even an empty one.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes that can be dirty-tracked are written for every option except Dirty, and
            // under Dirty only when their bit is set. Read-only attributes are written only under
            // All. Example: after AdminState = "enabled" with no other bits set, a Dirty write
            // gives an element carrying only adminState, plus its children if childWriteXml emits
            // any.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", adminState);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats the uint with invariant culture, for example 12 becomes "12".
                // This matches the XmlConvert.ToUInt32 parse in LoadFromXml.
                w.WriteAttributeString("aggrPortId", XmlConvert.ToString(aggrPortId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("chassisId", chassisId);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // dn, rn and status have no fields or masks declared in this class but follow the same
            // dirty rule as the local settable properties.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("epDn", epDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ifRole", ifRole);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ifType", ifType);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("locale", locale);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("membership", membership);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("peerAggrPortId", XmlConvert.ToString(peerAggrPortId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("peerChassisId", peerChassisId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("peerDn", peerDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("peerPortId", XmlConvert.ToString(peerPortId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("peerSlotId", XmlConvert.ToString(peerSlotId));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PORTID) != 0))
            {
                // portId and slotId are written as decimal text under the same dirty rule as name.
                w.WriteAttributeString("portId", XmlConvert.ToString(portId));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_RN) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SLOTID) != 0))
            {
                w.WriteAttributeString("slotId", XmlConvert.ToString(slotId));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("switchId", switchId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("transport", transport);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", type);
            }
            // Extra properties share a single dirty bit, so under Dirty either all of them are
            // written or none are.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
            {
                foreach(string key in xtraProperty.Keys)
                {
                    // Lowercasing the first character reverses the FirstCharUpper applied on load.
                    // An attribute read as "fooBar" is stored under "FooBar" and written out again
                    // as "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes and before the end tag, using the same
            // option. The XmlWriter needs attributes to come before any child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Method sets the property values of an object based on XML Reader and handle. 
        /// </summary>
        /// <param name="r">XmlReader Object</param>
        /// <param name="handle">handle value</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read while the reader is still on the element. Once MoveToNextAttribute
            // positions it on an attribute, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is later passed to every child's LoadFromXml, so the whole subtree
            // shares it.
            base.SetHandle(handle);
            // Each attribute is visited once. When none remain, the reader stays on the last
            // attribute, or on the element if it had none.
            while ( r.MoveToNextAttribute() ) 
            {
                // XmlConvert.ToUInt32 throws on text such as "N/A" or "-1" and on values above
                // 4294967295. The catch then keeps the raw text as an extra property, and the
                // numeric field keeps its previous value.
                try
                {
                    switch ( r.Name )
                    {
                        case "adminState":
                            // Fields are assigned directly rather than through the setters, so
                            // loading sets no dirty bits.
                            this.adminState = r.Value;
                            break;
                        case "aggrPortId":
                            this.aggrPortId = XmlConvert.ToUInt32( r.Value );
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
                        case "locale":
                            this.locale = r.Value;
                            break;
                        case "membership":
                            this.membership = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "peerAggrPortId":
                            this.peerAggrPortId = XmlConvert.ToUInt32( r.Value );
                            break;
                        case "peerChassisId":
                            this.peerChassisId = r.Value;
                            break;
                        case "peerDn":
                            this.peerDn = r.Value;
                            break;
                        case "peerPortId":
                            this.peerPortId = XmlConvert.ToUInt32( r.Value );
                            break;
                        case "peerSlotId":
                            this.peerSlotId = XmlConvert.ToUInt32( r.Value );
                            break;
                        case "portId":
                            this.portId = XmlConvert.ToUInt32( r.Value );
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "slotId":
                            this.slotId = XmlConvert.ToUInt32( r.Value );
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
                            // Attribute names not listed above are kept with their first letter
                            // uppercased, for example "fooBar" becomes "FooBar", so that WriteXml
                            // can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch
                {
                    // This runs outside the try, so any exception thrown by this Add propagates to
                    // the caller.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An element written as <x/> has no children or end tag, so the method returns here
            // with the reader still on an attribute or on the element.
            if(isEmptyElement)
                return;
            // Reading past the attributes moves to the element's content. Text, whitespace and
            // comments match neither branch below and are skipped.
            while ( r.Read() ) 
            {
                XmlNodeType nodeType2 = r.NodeType;
                if ( nodeType2 == XmlNodeType.EndElement ) 
                {
                    // Returning on the first EndElement leaves the reader on this element's end
                    // tag. That lets a parent's identical loop continue with the next sibling.
                    return;
                }
                if ( nodeType2 == XmlNodeType.Element ) 
                {
                    // The child type is chosen by the element's name. The child is added to the
                    // list before it loads, and its own LoadFromXml must consume everything up to
                    // its end tag so that this loop resumes after it.
                    UcsBase mo =  ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Method returns naming rule format for this class.
        /// format: ep-slot-[SlotId]-port-[PortId]
        /// </summary>
        /// <param name="slotId">
        /// uint format type.
        ///   Range:
        ///     min: 0
        ///     max: 4294967295
        /// </param>
        /// <param name="portId">
        /// uint format type.
        ///   Range:
        ///     min: 1
        ///     max: 33
        /// </param>
        /// <returns>This returns the naming rule with its placeholders replaced with argument values.</returns>
        public static string MakeRn(uint slotId, uint portId)
        {
            // Example: slotId 1 and portId 5 give "ep-slot-1-port-5", the format declared in Meta.
            // No range check is made, so portId 0 yields "ep-slot-0-port-0".
            return string.Format("ep-slot-{0}-port-{1}", slotId.ToString(), portId.ToString());
        }

        /// <summary>
        /// Managed Object Meta information.
        /// </summary>
        static EtherServerIntFIoPcEp()
        {
            // Runs once before the class is first used. AdminState, Name and Status are RwCfg,
            // PortId and SlotId are NaCreate, and every other property is Internal. These settable
            // ones are the properties that have dirty bits.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.RwCfg, null, null, null, new string[] { ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED }, new string[] { "0-4294967295" });
            AggrPortIdMeta = new UcsPropertyMeta("AggrPortId", "aggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { CHASSIS_ID_N_A }, new string[] { "0-255" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, 0, 0x100U, null, new string[] { }, new string[] { "0-4294967295" });
            EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, 0, 0x100U, null, new string[] { }, new string[] { "0-4294967295" });
            IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { IF_ROLE_DIAG, IF_ROLE_FCOE_NAS_STORAGE, IF_ROLE_FCOE_STORAGE, IF_ROLE_FCOE_UPLINK, IF_ROLE_MGMT, IF_ROLE_MONITOR, IF_ROLE_NAS_STORAGE, IF_ROLE_NETWORK, IF_ROLE_NETWORK_FCOE_UPLINK, IF_ROLE_SERVER, IF_ROLE_SERVICE, IF_ROLE_STORAGE, IF_ROLE_UNKNOWN }, new string[] { "0-4294967295" });
            IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { IF_TYPE_AGGREGATION, IF_TYPE_PHYSICAL, IF_TYPE_UNKNOWN, IF_TYPE_VIRTUAL }, new string[] { "0-4294967295" });
            // Pattern values such as this one allow up to six comma-separated names, for example
            // "internal,server". The other list-valued properties follow the same shape with their
            // own counts.
            LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] { }, new string[] { "0-4294967295" });
            MembershipMeta = new UcsPropertyMeta("Membership", "membership", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { MEMBERSHIP_DOWN, MEMBERSHIP_HOT_STANDBY, MEMBERSHIP_INCOMPATIBLE_SPEED, MEMBERSHIP_INDIVIDUAL, MEMBERSHIP_MODULE_REMOVED, MEMBERSHIP_SUSPENDED, MEMBERSHIP_UNKNOWN, MEMBERSHIP_UP }, new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.RwCfg, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
            PeerAggrPortIdMeta = new UcsPropertyMeta("PeerAggrPortId", "peerAggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            PeerChassisIdMeta = new UcsPropertyMeta("PeerChassisId", "peerChassisId", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { PEER_CHASSIS_ID_N_A }, new string[] { "0-255" });
            PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, 0, 0x100U, null, new string[] { }, new string[] { "0-4294967295" });
            PeerPortIdMeta = new UcsPropertyMeta("PeerPortId", "peerPortId", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            PeerSlotIdMeta = new UcsPropertyMeta("PeerSlotId", "peerSlotId", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            // This is the only property whose declared range is not the full uint range or 0-255.
            // It limits port numbers to 1 through 33.
            PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.NaCreate, null, null, null, new string[] { }, new string[] { "1-33" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, 0, 0x100U, null, new string[] { }, new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.NaCreate, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.RwCfg, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // The allowed values are the literals "A" and "B" together with SWITCH_ID_NONE, which
            // match the SWITCH_ID_* constants.
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { "A", "B", SWITCH_ID_NONE }, new string[] { "0-4294967295" });
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] { }, new string[] { "0-4294967295" });
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // This must come after all the property metas are assigned, because the array below
            // captures their current values, and earlier they would still be null. The properties
            // are listed in alphabetical order of XML name, and "ep-slot-[SlotId]-port-[PortId]"
            // is the pattern that MakeRn fills in.
            Meta = new UcsMoMeta("EtherServerIntFIoPcEp", "etherServerIntFIoPcEp", "ep-slot-[SlotId]-port-[PortId]", _VersionMeta.Version201m, UcsMoMeta.AccessType.Create, new string[] { }, new string[] { "admin", "ext-lan-config", "ext-lan-policy", "pn-equipment", "pn-maintenance" }, new UcsPropertyMeta[] { AdminStateMeta, AggrPortIdMeta, ChassisIdMeta, DnMeta, EpDnMeta, IfRoleMeta, IfTypeMeta, LocaleMeta, MembershipMeta, NameMeta, PeerAggrPortIdMeta, PeerChassisIdMeta, PeerDnMeta, PeerPortIdMeta, PeerSlotIdMeta, PortIdMeta, RnMeta, SaclMeta, SlotIdMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta });
        }

    }
}
