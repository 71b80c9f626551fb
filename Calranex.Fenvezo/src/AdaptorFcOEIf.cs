/*
 * Models one FCoE interface object of the Fenvezo object model. Static metadata describes its
 * twenty properties, private fields hold their values, and XML methods move those values to and
 * from the wire format. LoadFromXml fills the fields straight from a reader's attributes and
 * routes unknown or unparsable attributes into the inherited extra-property store. It then builds
 * child objects recursively through ClassFactory. Five properties have setters, and each records a
 * bit in the inherited dirtyMask0, which WriteXml checks under the Dirty option to emit only the
 * changed attributes. Loading sets none of this class's dirty bits, so they appear only when a
 * setter or MarkDirty runs.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    /// A read-only managed object whose relative name is always "fcoe" (see MakeRn and Meta). Most
    /// properties expose only getters, so their state comes from LoadFromXml.
    /// </summary>
    public class AdaptorFcOEIf : FenvezoManagedObject
    {
        #region Constants

        /// <summary>
        /// Allowed ifRole values. Each string matches an entry in IfRoleMeta's enumerated list, so
        /// comparing IfRole against these constants tests a role.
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

        /// <summary>
        /// Shares the string "unknown" with IF_TYPE_UNKNOWN, so a raw value of "unknown" alone does
        /// not tell which property it came from.
        /// </summary>
        public const string IF_ROLE_UNKNOWN = "unknown";

        public const string IF_TYPE_AGGREGATION = "aggregation";

        public const string IF_TYPE_PHYSICAL = "physical";

        public const string IF_TYPE_UNKNOWN = "unknown";

        public const string IF_TYPE_VIRTUAL = "virtual";

        /// <summary>
        /// Lifecycle values for Lc, matching the four entries in LcMeta's list.
        /// </summary>
        public const string LC_ALLOCATED = "allocated";

        public const string LC_AVAILABLE = "available";

        public const string LC_DEALLOCATED = "deallocated";

        public const string LC_REPURPOSED = "repurposed";

        /// <summary>
        /// The one named Mac value; every other accepted Mac follows the pattern in MacMeta.
        /// </summary>
        public const string MAC_DERIVED = "derived";

        /// <summary>
        /// OperState values; OperStateMeta lists the same three.
        /// </summary>
        public const string OPER_STATE_ERROR_MISCONFIGURED = "error-misconfigured";

        public const string OPER_STATE_ERROR_RESERVED = "error-reserved";

        public const string OPER_STATE_OK = "ok";

        /// <summary>
        /// PolicyOwner values. PolicyOwner has a public setter, so these are also the strings a
        /// caller would assign.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";

        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// SwitchId values. NONE is upper case like A and B, unlike the lower-case strings
        /// elsewhere.
        /// </summary>
        public const string SWITCH_ID_A = "A";

        public const string SWITCH_ID_B = "B";

        public const string SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// ZoningState values, assignable through the ZoningState setter.
        /// </summary>
        public const string ZONING_STATE_DISABLED = "disabled";

        public const string ZONING_STATE_ENABLED = "enabled";

        /// <summary>
        /// Dirty bits for this class's settable fields. Bits 0x1, 0x2, 0x4 and 0x8 are tested
        /// directly in WriteXml for dn, rn, status and the extra properties, so these bits start at
        /// 0x10 and never overlap them.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;

        private const uint FLD_MASK0_ID = 0x20u;

        private const uint FLD_MASK0_NAME = 0x40u;

        private const uint FLD_MASK0_POLICYOWNER = 0x80u;

        private const uint FLD_MASK0_ZONINGSTATE = 0x100u;

        /// <summary>
        /// Union of all nine bits from 0x1 through 0x100 (0x1FF is binary 1 1111 1111). MarkDirty
        /// uses it to flag every tested attribute at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FFu;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers); values arrive only
        /// through LoadFromXml or the setters.
        /// </summary>
        public AdaptorFcOEIf() { }

        #endregion

        #region Constants Holder

        /// <summary>
        /// Metadata for dn. The first two strings pair the C# property name with the XML attribute
        /// name, and that attribute name is the one WriteXml and LoadFromXml use.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta
        (
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.readOnly,
            0u,
            0x100u,
            null,
            new string[] {}, new string[] 
            { "0-4294967295"
            }
        );

        public static readonly UcsPropertyMeta EpDnMeta = new UcsPropertyMeta
        (
            "EpDn",
            "epDn",
            typeof(string),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.readOnly,
            0u,
            0x100u,
            null,
            new string[] {}, new string[] 
            { "0-4294967295"
            }
        );

        /// <summary>
        /// FcoeVlan is read-only and typed uint. Its meta lists two ranges, 1-4029 and 4048-4093,
        /// so for example 4030 through 4047 fall outside both.
        /// </summary>
        public static readonly UcsPropertyMeta FcoeVlanMeta = new UcsPropertyMeta
        (
            "FcoeVlan",
            "fcoeVlan",
            typeof(uint),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.readOnly,
            null,
            null,
            null,
            new string[] {}, new string[] 
            { "1-4029", 
              "4048-4093"
            }
        );

        /// <summary>
        /// Id's listed range is 1-4093. Zero, the field's default, lies outside it, so an object
        /// that was neither loaded nor assigned holds an id outside this range.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta
        (
            "Id",
            "id",
            typeof(uint),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.implicitAccess,
            null,
            null,
            null,
            new string[] {}, new string[] 
            { "1-4093"
            }
        );

        /// <summary>
        /// These thirteen enumerated values mirror the IF_ROLE_ constants one to one.
        /// </summary>
        public static readonly UcsPropertyMeta IfRoleMeta = new UcsPropertyMeta
        (
            "IfRole",
            "ifRole",
            typeof(string),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.readOnly,
            null,
            null,
            null,
            new string[] 
            { "diag", 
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
              "unknown"
            }, new string[] 
            { "0-4294967295"
            }
        );

        public static readonly UcsPropertyMeta IfTypeMeta = new UcsPropertyMeta
        (
            "IfType",
            "ifType",
            typeof(string),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.readOnly,
            null,
            null,
            null,
            new string[] 
            { "aggregation", 
              "physical", 
              "unknown", 
              "virtual"
            }, new string[] 
            { "0-4294967295"
            }
        );

        public static readonly UcsPropertyMeta LcMeta = new UcsPropertyMeta
        (
            "Lc",
            "lc",
            typeof(string),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.readOnly,
            null,
            null,
            null,
            new string[] 
            { "allocated", 
              "available", 
              "deallocated", 
              "repurposed"
            }, new string[] 
            { "0-4294967295"
            }
        );

        /// <summary>
        /// The Locale pattern allows a comma-separated list of up to six tokens from the six words
        /// shown, such as "server,chassis". Every part is optional, so the empty string also fits.
        /// </summary>
        public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta
        (
            "Locale",
            "locale",
            typeof(string),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.readOnly,
            null,
            null,
            "((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}",
            new string[] {}, new string[] 
            { "0-4294967295"
            }
        );

        /// <summary>
        /// Mac accepts six colon-separated hex pairs such as "00:25:b5:0a:00:1f", the single
        /// character "0", or the named value "derived".
        /// </summary>
        public static readonly UcsPropertyMeta MacMeta = new UcsPropertyMeta
        (
            "Mac",
            "mac",
            typeof(string),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.readOnly,
            null,
            null,
            "(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0",
            new string[] 
            { "derived"
            }, new string[] 
            { "0-4294967295"
            }
        );

        /// <summary>
        /// Name is the only readWrite property. Its pattern allows 0 to 32 characters drawn from
        /// letters, digits, hyphen, dot, colon and underscore, so "vhba-a_1" fits and a name with a
        /// space does not.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta
        (
            "Name",
            "name",
            typeof(string),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.readWrite,
            null,
            null,
            "[\\-\\.:_a-zA-Z0-9]{0,32}",
            new string[] {}, new string[] 
            { "0-4294967295"
            }
        );

        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta
        (
            "OperState",
            "operState",
            typeof(string),
            _VersionMeta.Version141i,
            UcsPropertyMeta.AccessType.readOnly,
            null,
            null,
            null,
            new string[] 
            { "error-misconfigured", 
              "error-reserved", 
              "ok"
            }, new string[] 
            { "0-4294967295"
            }
        );

        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta
        (
            "PeerDn",
            "peerDn",
            typeof(string),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.readOnly,
            0u,
            0x100u,
            null,
            new string[] {}, new string[] 
            { "0-4294967295"
            }
        );

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta
        (
            "PolicyOwner",
            "policyOwner",
            typeof(string),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.implicitAccess,
            null,
            null,
            null,
            new string[] 
            { "local", 
              "pending-policy", 
              "policy"
            }, new string[] 
            { "0-4294967295"
            }
        );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta
        (
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.readOnly,
            0u,
            0x100u,
            null,
            new string[] {}, new string[] 
            { "0-4294967295"
            }
        );

        /// <summary>
        /// The Sacl pattern allows a comma-separated list of up to five of none, del, mod, addchild
        /// and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta
        (
            "Sacl",
            "sacl",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.readOnly,
            null,
            null,
            "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            new string[] {}, new string[] 
            { "0-4294967295"
            }
        );

        /// <summary>
        /// Status takes up to four comma-separated words. WriteXml emits it under dirty bit 0x4,
        /// and LoadFromXml stores it into the inherited status field.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta
        (
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.implicitAccess,
            null,
            null,
            "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            new string[] {}, new string[] 
            { "0-4294967295"
            }
        );

        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta
        (
            "SwitchId",
            "switchId",
            typeof(string),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.readOnly,
            null,
            null,
            null,
            new string[] 
            { "A", 
              "B", 
              "NONE"
            }, new string[] 
            { "0-4294967295"
            }
        );

        /// <summary>
        /// Transport, and Type below, use the same list shape as Sacl: up to five comma-separated
        /// tokens, each from its own word set.
        /// </summary>
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta
        (
            "Transport",
            "transport",
            typeof(string),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.readOnly,
            null,
            null,
            "((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}",
            new string[] {}, new string[] 
            { "0-4294967295"
            }
        );

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta
        (
            "Type",
            "type",
            typeof(string),
            _VersionMeta.Version101e,
            UcsPropertyMeta.AccessType.readOnly,
            null,
            null,
            "((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}",
            new string[] {}, new string[] 
            { "0-4294967295"
            }
        );

        /// <summary>
        /// ZoningState has implicitAccess like Id and PolicyOwner, and like them it has a public
        /// setter that marks its dirty bit.
        /// </summary>
        public static readonly UcsPropertyMeta ZoningStateMeta = new UcsPropertyMeta
        (
            "ZoningState",
            "zoningState",
            typeof(string),
            _VersionMeta.Version211a,
            UcsPropertyMeta.AccessType.implicitAccess,
            null,
            null,
            null,
            new string[] 
            { "disabled", 
              "enabled"
            }, new string[] 
            { "0-4294967295"
            }
        );

        /// <summary>
        /// Collects the class name, the XML element name "adaptorFcOEIf", the relative name "fcoe"
        /// and all twenty property metas in alphabetical order. The element name matches the one
        /// WriteXml writes, and the relative name matches MakeRn.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta
        (
            "AdaptorFcOEIf",
            "adaptorFcOEIf",
            "fcoe",
            _VersionMeta.Version101e,
            UcsMoMeta.AccessType.readOnly,
            new string [] 
            { "DcxVIf"
            },
            new string [] 
            { "read-only"
            },
            new UcsPropertyMeta [] 
            {
                DnMeta,
                EpDnMeta,
                FcoeVlanMeta,
                IdMeta,
                IfRoleMeta,
                IfTypeMeta,
                LcMeta,
                LocaleMeta,
                MacMeta,
                NameMeta,
                OperStateMeta,
                PeerDnMeta,
                PolicyOwnerMeta,
                RnMeta,
                SaclMeta,
                StatusMeta,
                SwitchIdMeta,
                TransportMeta,
                TypeMeta,
                ZoningStateMeta
            }
        );

        /// <summary>
        /// Same privilege list as the one passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string [] { "read-only" };

        #endregion

        #region Inner Fields

        /// <summary>
        /// Backing fields for this class's own properties. dn, rn, status, child, xtraProperty and
        /// dirtyMask0 are used below without being declared here, so they come from the base type.
        /// </summary>
        string childAction;
        string epDn;
        uint fcoeVlan;
        uint id;
        string ifRole;
        string ifType;
        string lc;
        string locale;
        string mac;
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
        /// Sets all nine bits at once, so every dirty test in WriteXml passes. Under Dirty this
        /// emits the same attributes that any option other than All would.
        /// </summary>
        public override void MarkDirty() 
        { 
              dirtyMask0 = FLD_MASK0; 
        }

        /// <summary>
        /// Each setter stores the value and ORs in its own bit without clearing the others. For
        /// example, setting Name then PolicyOwner leaves 0x40 | 0x80 = 0xC0 in the mask; nothing in
        /// this class clears bits.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } set { this.childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } }

        /// <summary>
        /// Getter-only properties like this one change only through LoadFromXml, which writes the
        /// backing field directly.
        /// </summary>
        public string EpDn { get { return this.epDn; } }

        public uint FcoeVlan { get { return this.fcoeVlan; } }

        /// <summary>
        /// Assigning the same value again still sets the bit, since the setter does not compare the
        /// old and new values.
        /// </summary>
        public uint Id { get { return this.id; } set { this.id = value; dirtyMask0 |= FLD_MASK0_ID; } }

        public string IfRole { get { return this.ifRole; } }

        public string IfType { get { return this.ifType; } }

        public string Lc { get { return this.lc; } }

        public string Locale { get { return this.locale; } }

        public string Mac { get { return this.mac; } }

        public string Name { get { return this.name; } set { this.name = value; dirtyMask0 |= FLD_MASK0_NAME; } }

        public string OperState { get { return this.operState; } }

        public string PeerDn { get { return this.peerDn; } }

        public string PolicyOwner { get { return this.policyOwner; } set { this.policyOwner = value; dirtyMask0 |= FLD_MASK0_POLICYOWNER; } }

        public string Sacl { get { return this.sacl; } }

        public string SwitchId { get { return this.switchId; } }

        public string Transport { get { return this.transport; } }

        public string Type { get { return this.type; } }

        public string ZoningState { get { return this.zoningState; } set { this.zoningState = value; dirtyMask0 |= FLD_MASK0_ZONINGSTATE; } }

        #endregion

        #region Methods

        /// <summary>
        /// Casts to UcsBase before adding, so passing a ManagedObject that is not a UcsBase throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name "adaptorFcOEIf", the same name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adaptorFcOEIf", option);
        }

        /// <summary>
        /// There are three write modes. All emits every attribute, and Dirty emits only those whose
        /// dirty bit is set. Any other option emits dn, rn, status, childAction, id, name,
        /// policyOwner, zoningState and the extra properties, but skips the read-only values gated
        /// on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty reports as clean produces no element at all, not
            // even an empty one, and its children are not visited.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every settable attribute follows this pattern: it is written unless the mode is
            // Dirty and its bit is clear. With dirtyMask0 = 0x40 under Dirty, only name among
            // these passes.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            // Bits 0x1, 0x2, 0x4 and 0x8 appear as literals here rather than named constants; they
            // guard dn, rn, status and the extra properties.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)
                w.WriteAttributeString("dn", dn);
            // Read-only attributes are written only under All, never under Dirty, because nothing
            // in this class sets a bit for them.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("epDn", epDn);
            // fcoeVlan and id go through XmlConvert, so the numbers are written in XML's
            // culture-independent form, matching the XmlConvert.ToUInt32 used when loading.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fcoeVlan", XmlConvert.ToString(fcoeVlan));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ifRole", ifRole);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ifType", ifType);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lc", lc);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("locale", locale);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mac", mac);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operState", operState);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("peerDn", peerDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", policyOwner);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("switchId", switchId);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("transport", transport);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ZONINGSTATE) != 0)
                w.WriteAttributeString("zoningState", zoningState);
            // Extra properties are written with their first character lowered, undoing the
            // FirstCharUpper applied when LoadFromXml stored them. An unknown attribute "fooBar"
            // is stored as "FooBar" and written back as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            // Children are written inside this element, after all attributes and before the end
            // tag. This order is required because XmlWriter cannot add attributes once child
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first, then, unless the element was empty, reads child elements up to
        /// this element's end tag. Fields are assigned directly, so loading sets no dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool hasChildren = !r.IsEmptyElement;
            // The handle is stored before any parsing and passed to every child created below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A parse failure on one attribute stops here: the raw string is kept in
                // xtraProperty and the loop moves on to the next attribute.
                try
                {
                   switch (r.Name)
                   {
                      case "childAction":
                         this.childAction = r.Value;
                         break;
                      case "dn":
                         this.dn = r.Value;
                         break;
                      case "epDn":
                         this.epDn = r.Value;
                         break;
                      // XmlConvert.ToUInt32 throws on text such as "-1", "abc" or a value above
                      // 4294967295. The catch below then keeps the text as an extra property, and
                      // fcoeVlan keeps its previous value.
                      case "fcoeVlan":
                         this.fcoeVlan = XmlConvert.ToUInt32(r.Value);
                         break;
                      case "id":
                         this.id = XmlConvert.ToUInt32(r.Value);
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
                      case "mac":
                         this.mac = r.Value;
                         break;
                      case "name":
                         this.name = r.Value;
                         break;
                      case "operState":
                         this.operState = r.Value;
                         break;
                      case "peerDn":
                         this.peerDn = r.Value;
                         break;
                      case "policyOwner":
                         this.policyOwner = r.Value;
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
                      case "zoningState":
                         this.zoningState = r.Value;
                         break;
                      // Any attribute not listed above is kept rather than dropped, keyed by its
                      // name with the first letter upper-cased, so WriteXml can reproduce it.
                      default:
                          this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                          break;
                      }
                 }
                 catch (Exception)
                 {
                     // Uses the same key form as the default case, so a failed "id" ends up under
                     // "Id" in xtraProperty.
                     this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                 }
            }
            // An empty element such as <adaptorFcOEIf .../> has no content to read. Returning here
            // keeps the reader from consuming the parent's following nodes.
            if (!hasChildren) return;
            // Relies on each child's LoadFromXml leaving the reader on that child's own end tag,
            // or on its start tag if it was empty, so the first EndElement seen here closes this
            // element. Text, whitespace and comment nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child's type by element name. The child is added to
                    // the list before it loads, so the list keeps document order.
                    UcsBase _child = ClassFactory.CreateObject(r.Name);
                    child.Add(_child);
                    _child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the same "fcoe" given as the relative name in Meta. It takes no arguments
        /// because every instance gets this one fixed value.
        /// </summary>
        public static string MakeRn()
        {
            return "fcoe";
        }

        #endregion
    }
}
