/*
 * Holds one virtual NIC record as a read-only managed object and converts it between XML
 * attributes and typed fields. LoadFromXml fills the fields from an element's attributes, keeps
 * unknown or unparsable attributes in xtraProperty, and then builds a child object through
 * ClassFactory for each nested element. Every property setter ORs its own bit into dirtyMask0.
 * When WriteXml is asked for Dirty output it reads that mask, so only changed attributes are
 * emitted, and MarkDirty sets all the bits at once. Static metadata describes each attribute's XML
 * name, type, access and accepted pattern, and MakeRn builds the relative name from Name.
 */
namespace Calranex.Fenvezo {
using System;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;
    #region Managed Object
    /// <remarks>
    /// Child objects: <see cref="ApeMenloVnicStats"/>, <see cref="ApePaloVnicStats"/>
    /// <para>
    /// Access privilege: read-only
    /// </para>
    /// </remarks>
    public class ApeMenloVnic : FenvezoManagedObject {
        #region State types.

        /// <summary>
        /// Constant CreatePend
        /// </summary>
        public const string STATE_CREATE_PEND = "CreatePend";

        /// <summary>
        /// Constant Creating
        /// </summary>
        public const string STATE_CREATING = "Creating";

        /// <summary>
        /// Constant DestroyPend
        /// </summary>
        public const string STATE_DESTROY_PEND = "DestroyPend";

        /// <summary>
        /// Constant Destroying
        /// </summary>
        public const string STATE_DESTROYING = "Destroying";

        /// <summary>
        /// Constant ModifyPend
        /// </summary>
        public const string STATE_MODIFY_PEND = "ModifyPend";

        /// <summary>
        /// Constant Modifying
        /// </summary>
        public const string STATE_MODIFYING = "Modifying";

        /// <summary>
        /// Constant Present
        /// </summary>
        public const string STATE_PRESENT = "Present";

        /// <summary>
        /// Constant Unknown
        /// </summary>
        public const string STATE_UNKNOWN = "Unknown";
        #endregion


        #region Type types.

        /// <summary>
        /// Constant Eth
        /// </summary>
        public const string TYPE_ETH = "Eth";

        /// <summary>
        /// Constant Fc
        /// </summary>
        public const string TYPE_FC = "Fc";

        /// <summary>
        /// Constant Scsi
        /// </summary>
        public const string TYPE_SCSI = "Scsi";

        /// <summary>
        /// Constant Unknown
        /// </summary>
        public const string TYPE_UNKNOWN = "Unknown";
        #endregion


        /// <summary>
        /// Forces the next Dirty-mode WriteXml to emit every attribute, as if each one had been
        /// set.
        /// </summary>
        public override void MarkDirty() {
            // 0x3FFFF sets bits 0 through 17. The low four bits (0x1, 0x2, 0x4, 0x8) are the ones
            // WriteXml checks for dn, rn, status and the extra properties. The bits from 0x10 to
            // 0x20000 are the FLD_MASK0_* values of the writable fields, so the value equals
            // FLD_MASK0.
            dirtyMask0 = 0x3FFFF;
        }

        #region Property metadata.

        /// <summary>
        /// <pre>
        /// A strategy object that implements ChildAction enums.
        /// </pre>
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction; 
            }

            set {
                // 0x10 equals FLD_MASK0_CHILDACTION. Setting the bit is what lets a Dirty-mode
                // WriteXml include childAction; assigning the field directly, as LoadFromXml does,
                // leaves the mask unchanged.
                dirtyMask0 |= 0x10;
                this.childAction = value; 
            }
        }

        /// <summary>
        /// <pre>
        /// To avoid situations where multiple users are attempting to modify a 
        /// configuration in Calranex UCS, each request can contain a unique edit session 
        /// identifier. If a user submits a request that contains an edit session 
        /// identifier, the system checks to see if an edit session with that identifier 
        /// already exists. If the edit session exists, the request is processed. If the 
        /// edit session does not exist, Calranex UCS checks to see if the identifier is 
        /// valid.   Users can only use those edit session identifiers that they have 
        /// permission to access. A user with admin privileges can access any edit 
        /// session, while other users can only access edit sessions that have the same 
        /// privilege level.   If the edit session identifier is valid, the system 
        /// creates a new edit session with the specified identifier. However, if the 
        /// identifier is not valid, an error is returned.   To dynamically allocate an 
        /// identifier from Calranex UCS Manager, a value must be explicitly set for the 
        /// Cookie property. It cannot be left empty.
        /// </pre>
        /// </summary>
        public ulong Cookie {
            get {
                return this.cookie; 
            }

            set {
                // Each setter ORs in its own bit and leaves the others alone, so changes add up
                // until the mask is reset elsewhere. For example, setting Cookie and then Cos
                // gives 0x20 | 0x40 = 0x60.
                dirtyMask0 |= 0x20;
                this.cookie = value; 
            }
        }

        /// <summary>
        /// <pre>
        /// The L2 Priority code-point bits for this isolcos. If this property does not 
        /// have a value, the system automatically assigns a value.
        /// </pre>
        /// </summary>
        public byte Cos {
            get {
                return this.cos; 
            }

            set {
                dirtyMask0 |= 0x40;
                this.cos = value; 
            }
        }

        /// <summary>
        /// <pre>
        /// This attribute is deprecated
        /// </pre>
        /// </summary>
        public string Mac {
            get {
                return this.mac; 
            }

            set {
                dirtyMask0 |= 0x80;
                this.mac = value; 
            }
        }

        /// <summary>
        /// <pre>
        /// name of the object
        /// </pre>
        /// </summary>
        public string Name {
            get {
                return this.name; 
            }

            set {
                dirtyMask0 |= 0x100;
                this.name = value; 
            }
        }

        /// <summary>
        /// <pre>
        /// internal - nic this vnic is lodged on
        /// </pre>
        /// </summary>
        public string NicDn {
            // NicDn has no setter and no dirty bit. Only LoadFromXml fills it, and WriteXml emits
            // it only for WriteXmlOption.All.
            get {
                return this.nicDn; 
            }
        }

        /// <summary>
        /// <pre>
        /// This attribute is deprecated.
        /// </pre>
        /// </summary>
        public byte PifId {
            get {
                return this.pifId; 
            }

            set {
                dirtyMask0 |= 0x200;
                this.pifId = value; 
            }
        }

        /// <summary>
        /// <pre>
        /// none
        /// </pre>
        /// </summary>
        public string Sacl {
            // Like NicDn, Sacl is only loaded from XML and written only under WriteXmlOption.All.
            // Its metadata accepts a comma list of none, del, mod, addchild or cascade.
            get {
                return this.sacl; 
            }
        }

        /// <summary>
        /// Holds one of the STATE_* strings. The setter does not check the value, so any string set
        /// here is written back unchanged.
        /// </summary>
        public string State {
            get {
                return this.state; 
            }

            set {
                dirtyMask0 |= 0x400;
                this.state = value; 
            }
        }

        /// <summary>
        /// <pre>
        /// The device-type classification for the vnic
        /// </pre>
        /// </summary>
        public string Type {
            // Filled only by LoadFromXml and written only under WriteXmlOption.All. StateMeta's
            // and TypeMeta's enum lists match the STATE_* and TYPE_* constants above.
            get {
                return this.type; 
            }
        }

        /// <summary>
        /// <pre>
        /// The uplink port associated with this isolcos. If this property does not have 
        /// a value, the system automatically assigns a value.
        /// </pre>
        /// </summary>
        public byte UplinkPortId {
            get {
                return this.uplinkPortId; 
            }

            set {
                // The bits continue in order from 0x10, one per writable property. UplinkPortId
                // takes 0x800, the twelfth bit.
                dirtyMask0 |= 0x800;
                this.uplinkPortId = value; 
            }
        }

        /// <summary>
        /// <pre>
        /// runtime caching
        /// </pre>
        /// </summary>
        public uint VifId {
            get {
                return this.vifId; 
            }

            set {
                dirtyMask0 |= 0x1000;
                this.vifId = value; 
            }
        }

        /// <summary>
        /// <pre>
        /// The vif type to be created.
        /// </pre>
        /// </summary>
        public byte VifType {
            get {
                return this.vifType; 
            }

            set {
                dirtyMask0 |= 0x2000;
                this.vifType = value; 
            }
        }

        /// <summary>
        /// <pre>
        /// The VLAN Identifier.
        /// </pre>
        /// </summary>
        public ushort VlanId {
            get {
                return this.vlanId; 
            }

            set {
                dirtyMask0 |= 0x4000;
                this.vlanId = value; 
            }
        }

        /// <summary>
        /// <pre>
        /// This attribute is deprecated.
        /// </pre>
        /// </summary>
        public ushort Vntag {
            get {
                return this.vntag; 
            }

            set {
                dirtyMask0 |= 0x8000;
                this.vntag = value; 
            }
        }

        /// <summary>
        /// <pre>
        /// This attribute is deprecated
        /// </pre>
        /// </summary>
        public string Wwnn {
            get {
                return this.wwnn; 
            }

            set {
                dirtyMask0 |= 0x10000;
                this.wwnn = value; 
            }
        }

        /// <summary>
        /// <pre>
        /// This attribute is deprecated
        /// </pre>
        /// </summary>
        public string Wwpn {
            get {
                return this.wwpn; 
            }

            set {
                // WWPN uses 0x20000, the highest bit in FLD_MASK0. A new writable field would need
                // a bit above this, and MarkDirty and FLD_MASK0 would need to be widened to match.
                dirtyMask0 |= 0x20000;
                this.wwpn = value; 
            }
        }
        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ApeMenloVnic() {
        }
        #endregion


        #region Child Manage methods

        /// <summary>
        /// Appends without checking for duplicates. The cast throws InvalidCastException if mo is
        /// not a UcsBase, and in that case nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        #endregion


        #region Fields
        /// <summary>
        /// Each mask matches the bit its setter ORs into dirtyMask0 and the bit WriteXml tests.
        /// These values must stay equal to the literals used in the setters.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;

        private const uint FLD_MASK0_COOKIE = 0x20;

        private const uint FLD_MASK0_COS = 0x40;

        private const uint FLD_MASK0_MAC = 0x80;

        private const uint FLD_MASK0_NAME = 0x100;

        private const uint FLD_MASK0_PIFID = 0x200;

        private const uint FLD_MASK0_STATE = 0x400;

        private const uint FLD_MASK0_UPLINKPORTID = 0x800;

        private const uint FLD_MASK0_VIFID = 0x1000;

        private const uint FLD_MASK0_VIFTYPE = 0x2000;

        private const uint FLD_MASK0_VLANID = 0x4000;

        private const uint FLD_MASK0_VNTAG = 0x8000;

        private const uint FLD_MASK0_WWNN = 0x10000;

        private const uint FLD_MASK0_WWPN = 0x20000;

        /// <summary>
        /// The union of all 18 bits, covering the fourteen field masks plus the four low bits used
        /// for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 0x3FFFF;

        private string childAction;

        private ulong cookie;

        private byte cos;

        private string mac;

        private string name;

        private byte pifId;

        /// <summary>
        /// The backing fields are filled either through the setters, which also mark them dirty, or
        /// directly by LoadFromXml, which does not.
        /// </summary>
        private string nicDn;

        private string sacl;

        private string state;

        private string type;

        private byte uplinkPortId;

        private uint vifId;

        private byte vifType;

        private ushort vlanId;

        private ushort vntag;

        private string wwnn;

        private string wwpn;

        #endregion


        #region Meta info

        /// <summary>
        /// Each entry gives the property name, the XML attribute name, the CLR type, the version it
        /// was added in, the access type, the mask word and bit (or null), an optional regex,
        /// allowed enum values and a range list.
        /// </summary>
        public static readonly UcsPropertyMeta CookieMeta = new UcsPropertyMeta("Cookie", "cookie", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta CosMeta = new UcsPropertyMeta("Cos", "cos", typeof(byte), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn, NicDn and Rn pass mask word 0 together with FLD_MASK0_NAME instead of nulls. WWNN
        /// and WWPN do the same.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts six colon-separated hex pairs such as 00:25:B5:00:00:1A, or the literal 0.
        /// </summary>
        public static readonly UcsPropertyMeta MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name is the naming property. The pattern allows 1 to 16 characters from dash, dot,
        /// colon, underscore and letters or digits, so "eth0" fits and a 17-character name does
        /// not.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.NamingProp, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta NicDnMeta = new UcsPropertyMeta("NicDn", "nicDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PifIdMeta = new UcsPropertyMeta("PifId", "pifId", typeof(byte), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"CreatePend", "Creating", "DestroyPend", "Destroying", "ModifyPend", "Modifying", "Present", "Unknown"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status accepts a comma list of removed, created, modified or deleted. WriteXml writes it
        /// under the 0x4 bit.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"Eth", "Fc", "Scsi", "Unknown"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta UplinkPortIdMeta = new UcsPropertyMeta("UplinkPortId", "uplinkPortId", typeof(byte), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VifIdMeta = new UcsPropertyMeta("VifId", "vifId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VifTypeMeta = new UcsPropertyMeta("VifType", "vifType", typeof(byte), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VlanIdMeta = new UcsPropertyMeta("VlanId", "vlanId", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VntagMeta = new UcsPropertyMeta("Vntag", "vntag", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// WWNN and WWPN accept eight colon-separated hex pairs, such as 20:00:00:25:B5:00:00:01,
        /// or the literal 0.
        /// </summary>
        public static readonly UcsPropertyMeta WwnnMeta = new UcsPropertyMeta("Wwnn", "wwnn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, FLD_MASK0_NAME, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta WwpnMeta = new UcsPropertyMeta("Wwpn", "wwpn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, FLD_MASK0_NAME, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The class is described as read-only, named apeMenloVnic in XML, and its relative name
        /// follows AdapterVnic-[Name], which MakeRn produces. The two listed child classes match
        /// the remarks, and the property list has nineteen entries.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ApeMenloVnic", "apeMenloVnic", "AdapterVnic-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {"ApeMenloVnicStats", "ApePaloVnicStats"}, new string[] {"read-only"}, new UcsPropertyMeta[] {CookieMeta, CosMeta, DnMeta, MacMeta, NameMeta, NicDnMeta, PifIdMeta, RnMeta, SaclMeta, StateMeta, StatusMeta, TypeMeta, UplinkPortIdMeta, VifIdMeta, VifTypeMeta, VlanIdMeta, VntagMeta, WwnnMeta, WwpnMeta});

        public static string[] AccessPrivilege = new string[]{"read-only"};
        #endregion

    #region Instance Management

        /// <summary>
        /// Uses the fixed element name apeMenloVnic. The overload below takes the element name as a
        /// parameter.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "apeMenloVnic", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element
            // or its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each test reads as "always write, unless in Dirty mode and this bit is clear". So
            // All and any other non-Dirty option write the attribute, and Dirty writes it only
            // when its bit is set.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))) {
                 w.WriteAttributeString("childAction",  this.childAction );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_COOKIE))) {
                 // XmlConvert produces invariant-culture text, so the output does not depend on
                 // the current locale, and LoadFromXml's XmlConvert.To* calls can read it back.
                 w.WriteAttributeString("cookie",  XmlConvert.ToString( this.cookie ) );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_COS))) {
                 w.WriteAttributeString("cos",  XmlConvert.ToString( this.cos ) );
            }
            // dn, rn and status are inherited members tracked by the low bits 0x1, 0x2 and 0x4,
            // which have no named constants in this class.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x1))) {
                 w.WriteAttributeString("dn",  dn );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_MAC))) {
                 w.WriteAttributeString("mac",  this.mac );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_NAME))) {
                 w.WriteAttributeString("name",  this.name );
            }
            // NicDn, Sacl and Type have no dirty bit. They are written only for WriteXmlOption.All
            // and never in Dirty mode or under any other option.
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("nicDn",  this.nicDn );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_PIFID))) {
                 w.WriteAttributeString("pifId",  XmlConvert.ToString( this.pifId ) );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x2))) {
                 w.WriteAttributeString("rn",  rn );
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("sacl",  this.sacl );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_STATE))) {
                 w.WriteAttributeString("state",  this.state );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x4))) {
                 w.WriteAttributeString("status",  status );
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("type",  this.type );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_UPLINKPORTID))) {
                 w.WriteAttributeString("uplinkPortId",  XmlConvert.ToString( this.uplinkPortId ) );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_VIFID))) {
                 w.WriteAttributeString("vifId",  XmlConvert.ToString( this.vifId ) );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_VIFTYPE))) {
                 w.WriteAttributeString("vifType",  XmlConvert.ToString( this.vifType ) );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_VLANID))) {
                 w.WriteAttributeString("vlanId",  XmlConvert.ToString( this.vlanId ) );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_VNTAG))) {
                 w.WriteAttributeString("vntag",  XmlConvert.ToString( this.vntag ) );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_WWNN))) {
                 w.WriteAttributeString("wwnn",  this.wwnn );
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_WWPN))) {
                 w.WriteAttributeString("wwpn",  this.wwpn );
            }
            // Extra attributes kept by LoadFromXml are written back with their first letter
            // lowered. For example, a key "Foo" becomes the attribute foo, and all of them share
            // the single 0x8 bit.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x8))) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key),  xtraProperty[key] );
                }
            }
            // Children are written inside this element, after all the attributes and before the
            // end tag. The same option is passed down to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Must be read before the reader moves to the attributes, because IsEmptyElement only
            // reports correctly while the reader is on the element node itself.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            // Walks every attribute in document order. A value seen here overwrites what the field
            // held before.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cookie":
                            // The XmlConvert.To* calls throw on malformed or out-of-range text.
                            // For example, cos="300" overflows a byte, so the catch below keeps it
                            // as the extra property Cos and cos keeps its earlier value.
                            this.cookie = XmlConvert.ToUInt64( r.Value );
                            break;
                        case "cos":
                            this.cos = XmlConvert.ToByte( r.Value );
                            break;
                        case "dn":
                            // Like rn and status, dn is assigned directly and no dirty bit is set,
                            // so loading leaves dirtyMask0 as it was.
                            dn = r.Value;
                            break;
                        case "mac":
                            this.mac = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "nicDn":
                            this.nicDn = r.Value;
                            break;
                        case "pifId":
                            this.pifId = XmlConvert.ToByte( r.Value );
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "uplinkPortId":
                            this.uplinkPortId = XmlConvert.ToByte( r.Value );
                            break;
                        case "vifId":
                            this.vifId = XmlConvert.ToUInt32( r.Value );
                            break;
                        case "vifType":
                            this.vifType = XmlConvert.ToByte( r.Value );
                            break;
                        case "vlanId":
                            this.vlanId = XmlConvert.ToUInt16( r.Value );
                            break;
                        case "vntag":
                            this.vntag = XmlConvert.ToUInt16( r.Value );
                            break;
                        case "wwnn":
                            this.wwnn = r.Value;
                            break;
                        case "wwpn":
                            this.wwpn = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept with their first letter
                            // raised, so WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Any exception from parsing or assigning stores the raw attribute text in
                    // xtraProperty instead, so one bad value does not stop the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (isEmptyElement) {
                return;
            }

            // add elements
            while (r.Read())
            {
                // The first end tag reached at this level is this element's own, because each
                // child's LoadFromXml consumes its own subtree up to its end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the class to build. The child is added before it
                    // loads, so it is already attached if its load throws partway.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    // The same handle is passed on to the child, so the whole loaded tree shares
                    // it.
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the naming property, following the AdapterVnic-[Name]
        /// pattern in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            // For example, "eth0" gives "AdapterVnic-eth0". The name is inserted unchanged, and a
            // null name gives "AdapterVnic-".
            return string.Format("AdapterVnic-{0}", name);
        }
    #endregion
    }
    #endregion


}
