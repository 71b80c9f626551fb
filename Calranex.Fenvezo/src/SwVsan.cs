/*
 * Models a managed object as a set of attributes that move to and from XML. A static constructor
 * builds the per-attribute metadata and the class metadata once. Setters of writable attributes
 * record each change as a bit in the inherited dirtyMask0, and WriteXml reads that mask to emit
 * either every attribute or only the changed ones. LoadFromXml fills the fields directly from an
 * element's attributes and keeps unknown or unparsable ones in the inherited xtraProperty. It then
 * creates child objects through ClassFactory and loads each one recursively. MakeRn builds the
 * relative name that matches the "vsan-[Id]" pattern in the class metadata.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Marked Serializable, so the instance fields below, including the raw attribute strings, are
    /// part of the serialized state.
    /// </summary>
    [Serializable]
    public class SwVsan : FenvezoManagedObject
    {

        #region Constructors
            

        public SwVsan() { }

        /// <summary>
        /// Runs once, before the type is first used. It fills every static metadata field, so any
        /// code that reads DefaultZoningMeta, Meta or AccessPrivilege sees them already populated.
        /// </summary>
        static SwVsan() 
        {
            // Each property's metadata records its Pascal-case name, XML attribute name, CLR type,
            // the version tag it is listed under, its access kind, the allowed enum values and the
            // numeric range. DefaultZoning is ReadWrite, and its allowed values are the two
            // DEFAULT_ZONING constants.
            DefaultZoningMeta = new UcsPropertyMeta(
            "DefaultZoning", "defaultZoning", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{DEFAULT_ZONING_DISABLED , DEFAULT_ZONING_ENABLED }, new string[] {"0-4294967295"});

            // Dn, EpDn, PeerDn and Rn each pass 0 and 256 in the two slots that the other
            // properties leave null. The range "0-4294967295" covers the full uint span.
            DnMeta = new UcsPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});  

            EpDnMeta = new UcsPropertyMeta(
            "EpDn", "epDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});  

            FcZoneSharingModeMeta = new UcsPropertyMeta(
            "FcZoneSharingMode", "fcZoneSharingMode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{FC_ZONE_SHARING_MODE_CLEAR_UNMANAGED_ZONE_ALL , FC_ZONE_SHARING_MODE_COALESCE }, new string[] {"0-4294967295"});

            // FcoeVlan is the only read-only numeric property with a split range. 4030 through
            // 4047 lies outside both "1-4029" and "4048-4093".
            FcoeVlanMeta = new UcsPropertyMeta(
            "FcoeVlan", "fcoeVlan", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"1-4029", "4048-4093"});

            // Id is the one Naming property, and it fills the "[Id]" slot in the rn pattern given
            // to Meta below. Its range of 1 to 4093 rules out 0.
            IdMeta = new UcsPropertyMeta(
            "Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[] {"1-4093"});

            // Both the IF_ROLE_* list and the IF_TYPE_* list include "unknown" as an allowed
            // value.
            IfRoleMeta = new UcsPropertyMeta(
            "IfRole", "ifRole", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
                IF_ROLE_DIAG ,
                IF_ROLE_FCOE_NAS_STORAGE ,
                IF_ROLE_FCOE_STORAGE ,
                IF_ROLE_FCOE_UPLINK ,
                IF_ROLE_MGMT ,
                IF_ROLE_MONITOR ,
                IF_ROLE_NAS_STORAGE ,
                IF_ROLE_NETWORK ,
                IF_ROLE_NETWORK_FCOE_UPLINK ,
                IF_ROLE_SERVER ,
                IF_ROLE_SERVICE ,
                IF_ROLE_STORAGE ,
                IF_ROLE_UNKNOWN , }, new string[] {"0-4294967295"});

            IfTypeMeta = new UcsPropertyMeta(
            "IfType", "ifType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{IF_TYPE_AGGREGATION , IF_TYPE_PHYSICAL , IF_TYPE_UNKNOWN , IF_TYPE_VIRTUAL }, new string[] {"0-4294967295"});

            LcMeta = new UcsPropertyMeta(
            "Lc", "lc", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{LC_ALLOCATED , LC_AVAILABLE , LC_DEALLOCATED , LC_REPURPOSED }, new string[] {"0-4294967295"});

            // The pattern accepts up to five "token," groups followed by an optional bare token,
            // so at most six tokens. For example, "server,chassis" matches.
            LocaleMeta = new UcsPropertyMeta(
            "Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[]{}, new string[] {"0-4294967295"});

            MonTrafDirMeta = new UcsPropertyMeta(
            "MonTrafDir", "monTrafDir", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{MON_TRAF_DIR_BOTH , MON_TRAF_DIR_RX , MON_TRAF_DIR_TX }, new string[] {"0-4294967295"});

            NameMeta = new UcsPropertyMeta(
            "Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,32}", new string[]{}, new string[] {"0-4294967295"});

            OperStateMeta = new UcsPropertyMeta(
            "OperState", "operState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{OPER_STATE_ERROR_MISCONFIGURED , OPER_STATE_ERROR_RESERVED , OPER_STATE_OK }, new string[] {"0-4294967295"});

            PeerDnMeta = new UcsPropertyMeta(
            "PeerDn", "peerDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});  

            PolicyOwnerMeta = new UcsPropertyMeta(
            "PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{POLICY_OWNER_LOCAL , POLICY_OWNER_PENDING_POLICY , POLICY_OWNER_POLICY }, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});  

            // Sacl allows at most five comma-separated tokens from none, del, mod, addchild and
            // cascade. Status, Transport and Type below follow the same comma-list shape, with
            // their own token sets.
            SaclMeta = new UcsPropertyMeta(
            "Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[] {"0-4294967295"});

            SwitchIdMeta = new UcsPropertyMeta(
            "SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{SWITCH_ID_A , SWITCH_ID_B , SWITCH_ID_NONE }, new string[] {"0-4294967295"});

            TransportMeta = new UcsPropertyMeta(
            "Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[]{}, new string[] {"0-4294967295"});

            TypeMeta = new UcsPropertyMeta(
            "Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[]{}, new string[] {"0-4294967295"});

            ZoningStateMeta = new UcsPropertyMeta(
            "ZoningState", "zoningState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ZONING_STATE_DISABLED , ZONING_STATE_ENABLED }, new string[] {"0-4294967295"});

            // Built last because it captures the property metadata fields in an array. Moving it
            // above any of those assignments would store null for that property. The arguments
            // give the rn pattern "vsan-[Id]", SwFcZoneSet as the listed child class and
            // "read-only" as the privilege.
            Meta = new UcsMoMeta("SwVsan", "swVsan", "vsan-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Server, new string[]{"SwFcZoneSet"}, new string[]{ @"read-only" }, new UcsPropertyMeta[] { DefaultZoningMeta, DnMeta, EpDnMeta, FcZoneSharingModeMeta, FcoeVlanMeta, IdMeta, IfRoleMeta, IfTypeMeta, LcMeta, LocaleMeta, MonTrafDirMeta, NameMeta, OperStateMeta, PeerDnMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta, ZoningStateMeta })
            ;
            // This public static array is not readonly, so any caller can replace it or change its
            // single entry.
            AccessPrivilege = new string[] {
                @"read-only",
            };
        }

        #endregion

        #region Attributes

        /// <summary>
        /// The values here are what appear in the XML. DEFAULT_ZONING_* and ZONING_STATE_* share
        /// the same "disabled"/"enabled" strings, so a value alone does not show which attribute it
        /// came from.
        /// </summary>
        public const string DEFAULT_ZONING_DISABLED = "disabled";
        public const string DEFAULT_ZONING_ENABLED = "enabled";
        public const string FC_ZONE_SHARING_MODE_CLEAR_UNMANAGED_ZONE_ALL = "clear-unmanaged-zone-all";
        public const string FC_ZONE_SHARING_MODE_COALESCE = "coalesce";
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
        public const string LC_REPURPOSED = "repurposed";
        public const string MON_TRAF_DIR_BOTH = "both";
        public const string MON_TRAF_DIR_RX = "rx";
        public const string MON_TRAF_DIR_TX = "tx";
        public const string OPER_STATE_ERROR_MISCONFIGURED = "error-misconfigured";
        public const string OPER_STATE_ERROR_RESERVED = "error-reserved";
        public const string OPER_STATE_OK = "ok";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Switch identifiers are upper case, unlike the other constant values. The strings are
        /// stored as given, and nothing in this class normalizes their case.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        public const string ZONING_STATE_DISABLED = "disabled";
        public const string ZONING_STATE_ENABLED = "enabled";

        /// <summary>
        /// Static readonly, so each of these is assigned only in the static constructor above.
        /// </summary>
        public static readonly UcsPropertyMeta DefaultZoningMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta EpDnMeta;

        public static readonly UcsPropertyMeta FcZoneSharingModeMeta;

        public static readonly UcsPropertyMeta FcoeVlanMeta;

        public static readonly UcsPropertyMeta IdMeta;

        public static readonly UcsPropertyMeta IfRoleMeta;

        public static readonly UcsPropertyMeta IfTypeMeta;

        public static readonly UcsPropertyMeta LcMeta;

        public static readonly UcsPropertyMeta LocaleMeta;

        public static readonly UcsPropertyMeta MonTrafDirMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta OperStateMeta;

        public static readonly UcsPropertyMeta PeerDnMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SwitchIdMeta;

        public static readonly UcsPropertyMeta TransportMeta;

        public static readonly UcsPropertyMeta TypeMeta;

        public static readonly UcsPropertyMeta ZoningStateMeta;

        /// <summary>
        /// Describes the class as a whole. It ties together the XML element name, the naming
        /// pattern, the child class names and every property metadata object above.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        public static string[] AccessPrivilege;

        #endregion

        #region Methods
        
        /// <summary>
        /// After this call, a WriteXml with the Dirty option emits every masked attribute and the
        /// extra properties as if each had been set.
        /// </summary>
        public override void MarkDirty()
        {
            // 511 is binary 111111111, bits 0 through 8. Bits 0 to 3 are the ones WriteXml tests
            // as 1u, 2u, 4u and 8u, and bits 4 to 8 are the named masks below.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Bitmask

        /// <summary>
        /// Bits 0 to 3 are not named here. WriteXml tests them as dn 1u, rn 2u, status 4u and extra
        /// properties 8u, so the masks for this class start at bit 4.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;

        const uint FLD_MASK0_DEFAULTZONING = (uint)1 << 5;

        const uint FLD_MASK0_ID = (uint)1 << 6;

        const uint FLD_MASK0_POLICYOWNER = (uint)1 << 7;

        const uint FLD_MASK0_ZONINGSTATE = (uint)1 << 8;

        /// <summary>
        /// Must stay equal to the union of all nine bits. A tenth bit added without raising this to
        /// 1023 would never be set by MarkDirty.
        /// </summary>
        const uint FLD_MASK0 = (uint)511;

        #endregion

        #region Fields

        /// <summary>
        /// Plain backing fields. LoadFromXml writes them directly, so loading never sets a dirty
        /// bit; only the property setters do.
        /// </summary>
        string childAction;

        string defaultZoning;

        string epDn;

        string fcZoneSharingMode;

        /// <summary>
        /// Defaults to 0 when the attribute is absent or fails to parse. 0 lies outside the
        /// metadata ranges "1-4029" and "4048-4093".
        /// </summary>
        uint fcoeVlan;

        /// <summary>
        /// Has no metadata entry, but WriteXml still emits it under the All option and LoadFromXml
        /// parses it as a 64-bit value.
        /// </summary>
        ulong fltAggr;

        /// <summary>
        /// Defaults to 0 until loaded or set, and 0 is outside the 1 to 4093 range in IdMeta.
        /// </summary>
        uint id;

        string ifRole;

        string ifType;

        string lc;

        string locale;

        string monTrafDir;

        string name;

        string operState;

        string peerDn;

        string policyOwner;

        string sacl;

        string switchId;

        string transport;

        string type;

        string zoningState;

        #endregion

        #region Properties
        
        /// <summary>
        /// Has a setter although it has no metadata entry, so a change to it is sent under the
        /// Dirty option through bit 4.
        /// </summary>
        protected internal string ChildAction 
        {
            get 
            {
                return childAction;
            }

            set 
            {
                            // The bit is OR-ed in, not assigned, so bits already set for other
                            // fields stay set. Setting the same value again still marks the field
                            // changed.
                            dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        public string DefaultZoning 
        {
            get 
            {
                return defaultZoning;
            }

            set 
            {
                            dirtyMask0 |= FLD_MASK0_DEFAULTZONING;
                defaultZoning = value;
            }
        }

        /// <summary>
        /// The read-only properties have getters only. Their fields change only through
        /// LoadFromXml, and WriteXml emits them only under the All option.
        /// </summary>
        public string EpDn 
        {
            get 
            {
                return epDn;
            }
        }

        public string FcZoneSharingMode 
        {
            get 
            {
                return fcZoneSharingMode;
            }
        }

        public uint FcoeVlan 
        {
            get 
            {
                return fcoeVlan;
            }
        }

        /// <summary>
        /// Exposed only inside the assembly and to subclasses, like ChildAction.
        /// </summary>
        protected internal ulong FltAggr 
        {
            get 
            {
                return fltAggr;
            }
        }

        /// <summary>
        /// The value set here is what MakeRn turns into the relative name. For example, id 12 gives
        /// "vsan-12".
        /// </summary>
        public uint Id 
        {
            get 
            {
                return id;
            }

            set 
            {
                            dirtyMask0 |= FLD_MASK0_ID;
                id = value;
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

        public string Lc 
        {
            get 
            {
                return lc;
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
        }

        public string OperState 
        {
            get 
            {
                return operState;
            }
        }

        public string PeerDn 
        {
            get 
            {
                return peerDn;
            }
        }

        public string PolicyOwner 
        {
            get 
            {
                return policyOwner;
            }

            set 
            {
                            dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }

        public string Sacl 
        {
            get 
            {
                return sacl;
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

        public string ZoningState 
        {
            get 
            {
                return zoningState;
            }

            set 
            {
                            dirtyMask0 |= FLD_MASK0_ZONINGSTATE;
                zoningState = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo){
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the class's XML element name "swVsan". The overload below takes a different element
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "swVsan", option);
        }

        /// <summary>
        /// Each attribute has one of two rules. Masked attributes are written unless the option is
        /// Dirty and their bit is clear. Read-only ones are written only when the option is exactly
        /// All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option an object that is not dirty produces no element at all, not
            // even an empty one. Its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);

            // For example, with the Dirty option after only DefaultZoning was set, the mask is 32.
            // This test fails and the defaultZoning test passes, so only defaultZoning is written,
            // plus any other bits that were already set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                 w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DEFAULTZONING) != 0)
            {
                 w.WriteAttributeString("defaultZoning", this.defaultZoning);
            }

            // Bits 0, 1 and 2 guard the inherited dn, rn and status. Their setters are not
            // declared in this class.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                 w.WriteAttributeString("dn", this.dn);
            }

            // An option that is neither All nor Dirty skips every block like this and writes only
            // the masked attributes, all of them unconditionally.
            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("epDn", this.epDn);
            }

            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("fcZoneSharingMode", this.fcZoneSharingMode);
            }

            if( option == WriteXmlOption.All )
            {
                 // The numbers are written through XmlConvert, so they use XML's invariant text
                 // form, which LoadFromXml parses back with XmlConvert.
                 w.WriteAttributeString("fcoeVlan", XmlConvert.ToString(this.fcoeVlan));
            }

            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("fltAggr", XmlConvert.ToString(this.fltAggr));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
            {
                 w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }

            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("ifRole", this.ifRole);
            }

            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("ifType", this.ifType);
            }

            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("lc", this.lc);
            }

            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("locale", this.locale);
            }

            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("monTrafDir", this.monTrafDir);
            }

            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("name", this.name);
            }

            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("operState", this.operState);
            }

            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("peerDn", this.peerDn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
            {
                 w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                 w.WriteAttributeString("rn", this.rn);
            }

            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                 w.WriteAttributeString("status", this.status);
            }

            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("switchId", this.switchId);
            }

            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("transport", this.transport);
            }

            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString("type", this.type);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ZONINGSTATE) != 0)
            {
                 w.WriteAttributeString("zoningState", this.zoningState);
            }

            // Bit 3 controls all the extra properties together. They are written or skipped as one
            // group, never key by key.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                 foreach (string key in xtraProperty.Keys)
                 {
                      // Keys were stored with their first character upper-cased by LoadFromXml.
                      // Lowering it here writes the original attribute name back. For example, an
                      // attribute "fooBar" is stored as "FooBar" and written again as "fooBar".
                      w.WriteAttributeString(CoreUtils.FirstCharLower(key), (string)xtraProperty[key]);
                 } 
            }

            // Children are written inside this element, after all attributes and before the end
            // tag. Attributes cannot be written once child content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element. It sets the fields from the
        /// attributes, and if the element has content it reads child elements until this element's
        /// end tag.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Must be read before moving to the attributes. Once the reader sits on an attribute
            // node, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is also passed to each child below, so the whole loaded tree shares it.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Field values are stored as given. The enum lists and patterns in the
                    // metadata are not checked here.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = (r.Value);
                            break;
                        case "defaultZoning":
                            defaultZoning = (r.Value);
                            break;
                        case "dn":
                            dn = (r.Value);
                            break;
                        case "epDn":
                            epDn = (r.Value);
                            break;
                        case "fcZoneSharingMode":
                            fcZoneSharingMode = (r.Value);
                            break;
                        // XmlConvert.ToUInt32 throws on text such as "abc", "-1" or a value above
                        // 4294967295. The catch below then keeps the raw text, and the field keeps
                        // its earlier value.
                        case "fcoeVlan":
                            fcoeVlan = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "fltAggr":
                            fltAggr = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "id":
                            id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "ifRole":
                            ifRole = (r.Value);
                            break;
                        case "ifType":
                            ifType = (r.Value);
                            break;
                        case "lc":
                            lc = (r.Value);
                            break;
                        case "locale":
                            locale = (r.Value);
                            break;
                        case "monTrafDir":
                            monTrafDir = (r.Value);
                            break;
                        case "name":
                            name = (r.Value);
                            break;
                        case "operState":
                            operState = (r.Value);
                            break;
                        case "peerDn":
                            peerDn = (r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = (r.Value);
                            break;
                        case "rn":
                            rn = (r.Value);
                            break;
                        case "sacl":
                            sacl = (r.Value);
                            break;
                        case "status":
                            status = (r.Value);
                            break;
                        case "switchId":
                            switchId = (r.Value);
                            break;
                        case "transport":
                            transport = (r.Value);
                            break;
                        case "type":
                            type = (r.Value);
                            break;
                        case "zoningState":
                            zoningState = (r.Value);
                            break;
                        // Unknown attributes are kept instead of dropped, so WriteXml can send
                        // them back. The first character is upper-cased to match the
                        // property-style keys.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // An attribute that failed to parse ends up in the same store as unknown ones,
                    // under its capitalized name. For example, fcoeVlan="x" becomes the key
                    // "FcoeVlan".
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag. Reading on would consume the
            // nodes after it.
            if (isEmptyElement)
                return;

            // Text, comments and whitespace between children are skipped. Only element and
            // end-element nodes change control here.
            while (r.Read())
            {
                // Each child's LoadFromXml consumes the child's own subtree. For a child that
                // reads as this method does, the next EndElement seen here is this element's
                // closing tag.
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class. Each child is added to the list before
                    // it is loaded, so it is present even if loading it throws partway.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
              
        /// <summary>
        /// Returns the same form as the "vsan-[Id]" pattern in Meta. For example, MakeRn(7) returns
        /// "vsan-7".
        /// </summary>
        public static string MakeRn(uint id) 
        {
            return string.Format("vsan-{0}", id.ToString());
        }

        #endregion
    }
}
