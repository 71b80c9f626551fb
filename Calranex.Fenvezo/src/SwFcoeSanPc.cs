/*
 * Holds the attribute values of one "swFcoeSanPc" managed object and moves them to and from XML.
 * LoadFromXml fills the private fields from a reader's attributes and builds child objects
 * recursively through ClassFactory. WriteXml writes the fields back, picking attributes by the
 * option and by the bits of dirtyMask0. Only AdminState, ChildAction, Name and PortId have
 * setters, and each setter raises its own dirty bit, while the inherited dn, rn, status and extra
 * properties use the low four bits. The static meta objects describe each attribute's XML name,
 * type, access, allowed values and range, and MakeRn builds the relative name from a port id.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{    public class SwFcoeSanPc : Calranex.Fenvezo.FenvezoManagedObject
    {
        /// <summary>
        /// Allowed strings for AdminSpeed. AdminSpeedMeta lists all five, yet the property has no
        /// setter, so they only describe values that arrive through LoadFromXml.
        /// </summary>
        public const string ADMIN_SPEED_10GBPS = "10gbps";
        public const string ADMIN_SPEED_1GBPS = "1gbps";
        public const string ADMIN_SPEED_20GBPS = "20gbps";
        public const string ADMIN_SPEED_40GBPS = "40gbps";
        public const string ADMIN_SPEED_INDETERMINATE = "indeterminate";
        /// <summary>
        /// The two values AdminStateMeta allows for the state attribute, which is writable through
        /// the AdminState setter.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        /// <summary>
        /// Role values listed in IfRoleMeta. IF_ROLE_UNKNOWN and IF_TYPE_UNKNOWN share the string
        /// "unknown" but belong to different attributes.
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
        /// Values IfTypeMeta allows for the read-only IfType.
        /// </summary>
        public const string IF_TYPE_AGGREGATION = "aggregation";
        public const string IF_TYPE_PHYSICAL = "physical";
        public const string IF_TYPE_UNKNOWN = "unknown";
        public const string IF_TYPE_VIRTUAL = "virtual";
        /// <summary>
        /// The metadata for each LACP attribute lists all four strings. A check against only TRUE,
        /// or only YES, would miss a value the metadata allows.
        /// </summary>
        public const string LACP_FAST_TIMER_FALSE = "false";
        public const string LACP_FAST_TIMER_NO = "no";
        public const string LACP_FAST_TIMER_TRUE = "true";
        public const string LACP_FAST_TIMER_YES = "yes";
        public const string LACP_SUSPEND_INDIVIDUAL_FALSE = "false";
        public const string LACP_SUSPEND_INDIVIDUAL_NO = "no";
        public const string LACP_SUSPEND_INDIVIDUAL_TRUE = "true";
        public const string LACP_SUSPEND_INDIVIDUAL_YES = "yes";
        /// <summary>
        /// Direction values MonTrafDirMeta allows.
        /// </summary>
        public const string MON_TRAF_DIR_BOTH = "both";
        public const string MON_TRAF_DIR_RX = "rx";
        public const string MON_TRAF_DIR_TX = "tx";
        /// <summary>
        /// Values PeerStateMeta allows.
        /// </summary>
        public const string PEER_STATE_EXISTING = "existing";
        public const string PEER_STATE_NONEXISTING = "nonexisting";
        /// <summary>
        /// SwitchIdMeta lists "A" and "B" as literals rather than through these constants, though
        /// the strings are equal. SWITCH_ID_NONE is referenced by name.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";

        #region Property Meta
        
        /// <summary>
        /// Bits 4 to 7 of dirtyMask0 belong to the four settable fields. WriteXml uses bits 0 to 3
        /// for dn (1), rn (2), status (4) and the extra properties (8). A new flag needs a free
        /// bit, and the 0xFF that MarkDirty assigns covers only bits 0 to 7.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 1u << 4;
        private const uint FLD_MASK0_CHILDACTION = 1u << 5;
        private const uint FLD_MASK0_NAME = 1u << 6;
        private const uint FLD_MASK0_PORTID = 1u << 7;
        
        /// <summary>
        /// The four field bits ORed with 0xF give 0xFF, the same value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_ADMINSTATE | FLD_MASK0_CHILDACTION | FLD_MASK0_NAME | FLD_MASK0_PORTID | (uint)0xF;

        /// <summary>
        /// AdminSpeed is declared Read, which matches its getter-only property. Its allowed values
        /// are the five ADMIN_SPEED constants, and its version entry differs from most of the
        /// others.
        /// </summary>
        public static readonly UcsPropertyMeta AdminSpeedMeta = new UcsPropertyMeta("AdminSpeed", "adminSpeed", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {ADMIN_SPEED_10GBPS, ADMIN_SPEED_1GBPS, ADMIN_SPEED_20GBPS, ADMIN_SPEED_40GBPS, ADMIN_SPEED_INDETERMINATE, }, new string[] { @"0-4294967295" });
        
        /// <summary>
        /// AdminState is ReadWrite, like Name and Status, and its setter is one of the four that
        /// raise a dirty bit.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED, }, new string[] { @"0-4294967295" });
        
        /// <summary>
        /// Dn, EpDn, PeerDn and Rn are the only metas that pass 0 and 256 in the two slots the
        /// others leave null.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {IF_ROLE_DIAG, IF_ROLE_FCOE_NAS_STORAGE, IF_ROLE_FCOE_STORAGE, IF_ROLE_FCOE_UPLINK, IF_ROLE_MGMT, IF_ROLE_MONITOR, IF_ROLE_NAS_STORAGE, IF_ROLE_NETWORK, IF_ROLE_NETWORK_FCOE_UPLINK, IF_ROLE_SERVER, IF_ROLE_SERVICE, IF_ROLE_STORAGE, IF_ROLE_UNKNOWN, }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {IF_TYPE_AGGREGATION, IF_TYPE_PHYSICAL, IF_TYPE_UNKNOWN, IF_TYPE_VIRTUAL, }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta LacpFastTimerMeta = new UcsPropertyMeta("LacpFastTimer", "lacpFastTimer", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {LACP_FAST_TIMER_FALSE, LACP_FAST_TIMER_NO, LACP_FAST_TIMER_TRUE, LACP_FAST_TIMER_YES, }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta LacpSuspendIndividualMeta = new UcsPropertyMeta("LacpSuspendIndividual", "lacpSuspendIndividual", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {LACP_SUSPEND_INDIVIDUAL_FALSE, LACP_SUSPEND_INDIVIDUAL_NO, LACP_SUSPEND_INDIVIDUAL_TRUE, LACP_SUSPEND_INDIVIDUAL_YES, }, new string[] { @"0-4294967295" });
        
        /// <summary>
        /// The pattern accepts a comma-separated list of up to six locale tokens. For
        /// "server,chassis" the group matches "server," once and the trailing optional token
        /// matches "chassis". An empty string also fits, since both parts may occur zero times.
        /// </summary>
        public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta MonTrafDirMeta = new UcsPropertyMeta("MonTrafDir", "monTrafDir", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {MON_TRAF_DIR_BOTH, MON_TRAF_DIR_RX, MON_TRAF_DIR_TX, }, new string[] { @"0-4294967295" });
        
        /// <summary>
        /// Name is writable, and its pattern allows at most 16 characters from letters, digits,
        /// '-', '.', ':' and '_'. "pc-01" fits; "pc 01" fails on the space, and a 17-character name
        /// fails on length.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta PcIdMeta = new UcsPropertyMeta("PcId", "pcId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta PeerStateMeta = new UcsPropertyMeta("PeerState", "peerState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {PEER_STATE_EXISTING, PEER_STATE_NONEXISTING, }, new string[] { @"0-4294967295" });
        
        /// <summary>
        /// PortId is the Naming attribute, the value substituted into the "fcoesan-pc-[PortId]"
        /// pattern of Meta and by MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
        
        /// <summary>
        /// This is the only range here narrower than "0-4294967295", the full uint span. The VSAN
        /// id is limited to 1 through 4093, although the backing field is a plain uint that
        /// LoadFromXml fills without checking the range.
        /// </summary>
        public static readonly UcsPropertyMeta PortVsanIdMeta = new UcsPropertyMeta("PortVsanId", "portVsanId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {  }, new string[] { @"1-4093" });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });
        
        /// <summary>
        /// Sacl, Status, Transport and Type use the same comma-list pattern shape as Locale, each
        /// with its own tokens. Status allows up to four tokens, as in "created,modified", while
        /// the other three allow five.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {"A", "B", SWITCH_ID_NONE, }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        
        /// <summary>
        /// Ties the class together with its class name, the XML element name "swFcoeSanPc", the
        /// relative-name pattern, Read access, a list of three class names, the "read-only"
        /// privilege and all 22 property metas in alphabetical order. ChildAction, though read and
        /// written as XML, has no entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwFcoeSanPc", "swFcoeSanPc", "fcoesan-pc-[PortId]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] { "DcxFcoeVifEp", "DcxVifEp", "SwVlan", }, new string[] { "read-only" }, new UcsPropertyMeta[] { AdminSpeedMeta, AdminStateMeta, DnMeta, EpDnMeta, IfRoleMeta, IfTypeMeta, LacpFastTimerMeta, LacpSuspendIndividualMeta, LocaleMeta, MonTrafDirMeta, NameMeta, PcIdMeta, PeerDnMeta, PeerStateMeta, PortIdMeta, PortVsanIdMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta,  });

        /// <summary>
        /// Same privilege list that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "read-only" };

        #endregion Property Meta

        #region Constructors

        /// <summary>
        /// Leaves every field at its default, strings null and uints 0, until LoadFromXml or a
        /// setter assigns them.
        /// </summary>
        public SwFcoeSanPc() 
        {            
        }
        #endregion Constructors

        #region Property Binders

        /// <summary>
        /// Only LoadFromXml writes the fields that have no setter. It sets no dirty bit, so loading
        /// by itself marks nothing in this class as changed.
        /// </summary>
        private string adminSpeed;
        private string adminState;
        private string childAction;
        private string epDn;
        private string ifRole;
        private string ifType;
        private string lacpFastTimer;
        private string lacpSuspendIndividual;
        private string locale;
        private string monTrafDir;
        private string name;
        /// <summary>
        /// pcId, portId and portVsanId are parsed with XmlConvert and stay 0 when their attribute
        /// is absent.
        /// </summary>
        private uint pcId;
        private string peerDn;
        private string peerState;
        private uint portId;
        private uint portVsanId;
        private string sacl;
        private string switchId;
        private string transport;
        private string type;
        #endregion Property Binders

        #region Property Accessors
        /// <summary>
        /// Sets all eight bits, so a following WriteXml with Dirty writes adminState, childAction,
        /// dn, name, portId, rn, status and the extra properties. The read-only attributes still
        /// appear only under All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0xFF;
        }
        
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

            // Each setter stores the value and ORs in its own bit, leaving bits already set
            // intact; nothing in this class clears them.
            set
            {
                this.adminState = value;
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE; 
            }
        }

        /// <summary>
        /// Being protected internal, childAction can be set only from derived types or the same
        /// assembly, yet it is written to XML like the public settable fields.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION; 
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
        
        public string LacpFastTimer
        {
            get
            {
                return this.lacpFastTimer;
            }
        }
        
        public string LacpSuspendIndividual
        {
            get
            {
                return this.lacpSuspendIndividual;
            }
        }
        
        public string Locale
        {
            get
            {
                return this.locale;
            }
        }
        
        public string MonTrafDir
        {
            get
            {
                return this.monTrafDir;
            }
        }
        
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME; 
            }
        }

        public uint PcId
        {
            get
            {
                return this.pcId;
            }
        }
        
        public string PeerDn
        {
            get
            {
                return this.peerDn;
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
        /// Changing PortId does not update dn or rn; MakeRn builds the matching relative name
        /// separately.
        /// </summary>
        public uint PortId
        {
            get
            {
                return this.portId;
            }

            set
            {
                this.portId = value;
                this.dirtyMask0 |= FLD_MASK0_PORTID; 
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
        
        #endregion Property Accessors

        #region Add/Remove/Get Child

        /// <summary>
        /// Adds Child ManagedObject
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is a ManagedObject that is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        #endregion Add/Remove/Get Child

        #region Serialization/Deserialization

        /// <summary>
        /// Uses the element name "swFcoeSanPc", which matches the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {          
            WriteXml(w, "swFcoeSanPc", option);
        }

        /// <summary>
        /// Has three behaviours. All writes every attribute, and Dirty writes only the attributes
        /// whose bit is set. Any other option writes the settable and inherited ones (adminState,
        /// childAction, dn, name, portId, rn, status and extras) but none of the read-only
        /// attributes, which depend on All alone.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement means a clean object under Dirty produces no
            // element at all, so its children are not written either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return ;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSpeed", this.adminSpeed);
            }
            // The settable attributes all use this test: each is written unless the option is
            // Dirty and its bit is clear.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
            {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // The literal masks 1, 2, 4 and 8 are the low flags that the 0xF term folds into
            // FLD_MASK0.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("epDn", this.epDn);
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
                w.WriteAttributeString("lacpFastTimer", this.lacpFastTimer);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lacpSuspendIndividual", this.lacpSuspendIndividual);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("locale", this.locale);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monTrafDir", this.monTrafDir);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            // XmlConvert writes culture-independent digits in the format XmlConvert.ToUInt32
            // parses back in LoadFromXml. An object that was never loaded writes pcId="0".
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pcId", XmlConvert.ToString( this.pcId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("peerDn", this.peerDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("peerState", this.peerState);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PORTID) != 0)
            {
                w.WriteAttributeString("portId", XmlConvert.ToString( this.portId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("portVsanId", XmlConvert.ToString( this.portVsanId));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", this.status);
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
            // One bit, 8, governs all extra properties together.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys) 
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children must come after the attributes. XmlWriter rejects an attribute once element
            // content has been written, so moving this call earlier would break every attribute
            // write after it.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read now, while the reader is still on the element. Once
            // MoveToNextAttribute moves to an attribute it no longer reports the element's
            // emptiness, and for a self-closing element the child loop below must be skipped.
            bool hasMore = !r.IsEmptyElement;
            SetHandle(handle);
            // Each attribute goes to the field with its exact, case-sensitive name. No dirty bit
            // is set here.
            while (r.MoveToNextAttribute())
            {
                // Only the three numeric parses and the extra-property insert can fail here. A
                // failure is caught and the raw text is kept.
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
                        case "lacpFastTimer":
                            this.lacpFastTimer = r.Value;
                            break;
                        case "lacpSuspendIndividual":
                            this.lacpSuspendIndividual = r.Value;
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
                        // XmlConvert.ToUInt32 throws on text that is not an unsigned 32-bit
                        // integer, such as "-1", "abc" or "4294967296". The catch then stores the
                        // text as an extra property, and pcId keeps its previous value.
                        case "pcId":
                            this.pcId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "peerDn":
                            this.peerDn = r.Value;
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

                        // Attribute names with no field here are kept in xtraProperty so that
                        // WriteXml can write them back.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }            

            // Reads children up to this element's end tag. Each nested LoadFromXml consumes its
            // own end tag, so the first EndElement seen here belongs to this object.
            if (hasMore) 
            {                
                while (r.Read())
                {
                    // Text, whitespace and comment nodes match neither test and are skipped.
                    if (r.NodeType == XmlNodeType.EndElement)
                        return;
                    if (r.NodeType == XmlNodeType.Element)
                    {                    
                        // ClassFactory picks the type by element name. The child is added to the
                        // list before it loads, so it stays in the list even if its own load
                        // throws partway.
                        UcsBase u = ClassFactory.CreateObject(r.Name);
                        this.child.Add(u);
                        u.LoadFromXml(r, handle);
                    }
                }
            }
        }
        #endregion Serialization/Deserialization
        
        #region Actions

        #endregion Actions

        #region MO creation helpers

        /// <summary>
        /// Builds the relative name from the naming property. For portId 12 it returns
        /// "fcoesan-pc-12", the same shape as Meta's "fcoesan-pc-[PortId]" pattern.
        /// </summary>
        public static string MakeRn(uint portId)
        {
            string rn = string.Format("fcoesan-pc-{0}", portId.ToString());
            return rn;            
        }        
        #endregion MO creation helpers
    }
}
