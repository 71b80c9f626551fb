/*
 * Models a date-time service object whose attributes are held as strings and unsigned integers,
 * with change tracking and conversion to and from XML. Each public setter sets a bit in the
 * inherited dirtyMask0. In Dirty mode, WriteXml reads that mask and emits only the attributes that
 * changed; in Default mode it emits every attribute, including the read-only ones. LoadFromXml
 * assigns fields directly without setting any bits, puts unknown or unparsable attributes into
 * xtraProperty, and then builds child objects recursively through ClassFactory. The static
 * constructor builds the per-property metadata and the class-level Meta before any use.
 */
using System.Text;

using System.Xml;

using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{

    public class CommDateTime : FenvezoManagedObject 
    {

        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        public const string CONFIG_STATE_FAILURE = "failure";
        public const string CONFIG_STATE_SUCCESS = "success";
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string PROTO_ALL = "all";
        public const string PROTO_NONE = "none";
        public const string PROTO_TCP = "tcp";
        public const string PROTO_UDP = "udp";
                /// <summary>
                /// The class's own dirty bits start at bit 4 because WriteXml uses bits 0 to 3 for
                /// dn, rn, status and the extra properties, in that order.
                /// </summary>
                private const uint FLD_MASK0_ADMINSTATE = (uint)1L << 4;
        private const uint FLD_MASK0_CHILDACTION = (uint)1L << 5;
        private const uint FLD_MASK0_DESCR = (uint)1L << 6;
        private const uint FLD_MASK0_NAME = (uint)1L << 7;
        private const uint FLD_MASK0_POLICYOWNER = (uint)1L << 8;
        private const uint FLD_MASK0_PORT = (uint)1L << 9;
        private const uint FLD_MASK0_TIMEZONE = (uint)1L << 10;
        /// <summary>
        /// 0xF plus bits 4 through 10 gives 0x7FF (2047), so every writable attribute, dn, rn,
        /// status and the extra-property bit are flagged at once.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xF | (uint)FLD_MASK0_ADMINSTATE | (uint)FLD_MASK0_CHILDACTION | (uint)FLD_MASK0_DESCR | (uint)FLD_MASK0_NAME | (uint)FLD_MASK0_POLICYOWNER | (uint)FLD_MASK0_PORT | (uint)FLD_MASK0_TIMEZONE;

        /// <summary>
        /// These are filled in by the static constructor and then describe each attribute's XML
        /// name, type, access, pattern, allowed values and range.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta ConfigStateMeta;
        public static readonly UcsPropertyMeta DateMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OperPortMeta;
        public static readonly UcsPropertyMeta OperTimezoneMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta PortMeta;
        public static readonly UcsPropertyMeta ProtoMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TimezoneMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Fields without a public setter are assigned only by LoadFromXml, so on a new instance
        /// they stay null or zero until a load.
        /// </summary>
        private string adminState;
        private string childAction;
        private string configState;
        private string date;
        private string descr;
        private string intId;
        private string name;
        private uint operPort;
        private string operTimezone;
        private uint policyLevel;
        private string policyOwner;
        private uint port;
        private string proto;
        private string sacl;
        private string timezone;

        #region Property Methods
        /// <summary>
        /// Assigning the mask, rather than OR-ing into it, flags every tracked field, so a Dirty
        /// write then emits the full writable set.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// Every setter flags its bit even if the new value equals the old one; read-only
        /// properties have no bit, so they never appear in Dirty output.
        /// </summary>
        public string AdminState { get { return adminState; } set { dirtyMask0 |= FLD_MASK0_ADMINSTATE; adminState = value; } }
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string ConfigState { get { return configState; } }
        public string Date { get { return date; } }
        public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }
        #pragma warning disable 109
        protected internal string IntId { get { return intId; } }
        #pragma warning restore 109
        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
        public uint OperPort { get { return operPort; } }
        public string OperTimezone { get { return operTimezone; } }
        public uint PolicyLevel { get { return policyLevel; } }
        public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; } }
        public uint Port { get { return port; } set { dirtyMask0 |= FLD_MASK0_PORT; port = value; } }
        public string Proto { get { return proto; } }
        public string Sacl { get { return sacl; } }
        public string Timezone { get { return timezone; } set { dirtyMask0 |= FLD_MASK0_TIMEZONE; timezone = value; } }
        #endregion Property Methods
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and the object is then
        /// not added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// The default element name "commDateTime" matches the XML name that Meta registers for
        /// this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
            WriteXml(w, "commDateTime", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // A Dirty write with no flagged field emits nothing at all, not even an empty element,
            // so any child writer that calls this leaves the object out.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Writable attributes are written in every mode except Dirty, where their bit must be
            // set; read-only attributes below are written only in Default mode.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) {
                w.WriteAttributeString("adminState", adminState);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("configState", configState);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("date", date);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            // Bit 0 covers dn, which has no named constant in this class.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1L << 0) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("intId", intId);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.Default) {
                // XmlConvert renders the uint culture-independently, so 443 becomes "443", the
                // form that XmlConvert.ToUInt32 in LoadFromXml parses back.
                w.WriteAttributeString("operPort", XmlConvert.ToString(operPort));
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("operTimezone", operTimezone);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PORT) != 0) {
                w.WriteAttributeString("port", XmlConvert.ToString(port));
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("proto", proto);
            }
            // Bits 1 and 2 cover rn and status in the same way that bit 0 covers dn.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1L << 1) != 0) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1L << 2) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TIMEZONE) != 0) {
                w.WriteAttributeString("timezone", timezone);
            }
            // Bit 3 covers the whole extra-property collection; names are lower-cased at the first
            // character, mirroring the FirstCharUpper that LoadFromXml applies when it stores
            // them.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1L << 3) != 0) {
                foreach (var e in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(e), xtraProperty[e]);
                }
            }

            // Children are written after all attributes and before the end tag, with the same
            // option, so Dirty mode applies to them too.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fields are set directly, not through the setters, so loading adds no dirty bits and a
        /// later Dirty write leaves out the loaded values.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            // This must be read before moving onto attributes, because XmlReader reports
            // IsEmptyElement as false while it is positioned on an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is case-sensitive, so an attribute such as "AdminState" goes to the
                    // default branch and ends up in xtraProperty.
                    switch (r.Name)
                    {
                    case "adminState":
                        adminState = r.Value;
                        break;

                    case "childAction":
                        childAction = r.Value;
                        break;

                    case "configState":
                        configState = r.Value;
                        break;

                    case "date":
                        date = r.Value;
                        break;

                    case "descr":
                        descr = r.Value;
                        break;

                    case "dn":
                        dn = r.Value;
                        break;

                    case "intId":
                        intId = r.Value;
                        break;

                    case "name":
                        name = r.Value;
                        break;

                    case "operPort":
                        // ToUInt32 throws on text such as "abc" or "-1", or on values above
                        // 4294967295; the catch then keeps the raw text as an extra property, and
                        // the field keeps its previous value.
                        operPort = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "operTimezone":
                        operTimezone = r.Value;
                        break;

                    case "policyLevel":
                        policyLevel = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "policyOwner":
                        policyOwner = r.Value;
                        break;

                    case "port":
                        port = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "proto":
                        proto = r.Value;
                        break;

                    case "rn":
                        rn = r.Value;
                        break;

                    case "sacl":
                        sacl = r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    case "timezone":
                        timezone = r.Value;
                        break;

                    default:
                        // Unrecognized attributes are kept, with their first character
                        // upper-cased, so WriteXml can emit them again.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Any conversion failure in the switch lands here, so a bad numeric attribute
                    // is kept as text and does not abort the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Empty element means there are no child elements, so return immediately
            if (empty) 
                return;
            // read all the child elements 
            while (r.Read())
            {
                // This relies on each child's LoadFromXml consuming its own subtree up to its end
                // tag, so the next EndElement seen here is this element's own closing tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the concrete type, and each child is added before it
                    // is loaded and gets the same handle as its parent.
                    var obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The rn is the fixed text "datetime-svc", the same value Meta declares; no property feeds
        /// into it, so every instance gets the same rn.
        /// </summary>
        public static string MakeRn()
        {
            StringBuilder rnPattern = new StringBuilder();
            rnPattern.Append("datetime-svc");
            string rn = rnPattern.ToString();

            return rn;
        }

        #region Constructors
		/// <summary>
		/// All instance fields start as null or zero; values come from the setters or from
		/// LoadFromXml.
		/// </summary>
		public CommDateTime() 
		{
		}
        /// <summary>
        /// The runtime runs this once, before first use of the type, so the metadata fields and
        /// Meta are set before any instance or caller reads them.
        /// </summary>
        static CommDateTime()
        {
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED }
                , new string[] { "0-4294967295" });
            ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    CONFIG_STATE_FAILURE, CONFIG_STATE_SUCCESS }
                , new string[] { "0-4294967295" });
            // The pattern accepts four digits, a dash, two digits, a dash, two digits, a T, then
            // three two-digit groups joined by colons, with an optional dot and three digits after
            // them.
            DateMeta = new UcsPropertyMeta("Date", "date", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }
                , new string[] { "0-4294967295" });
            // Descr allows up to 256 characters from letters, digits, space and the listed
            // punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }
                , new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {  }
                , new string[] { "0-4294967295" });
            // Name is the only property with Naming access; its pattern allows up to 16 letters,
            // digits, dashes, dots, colons or underscores.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }
                , new string[] { "0-4294967295" });
            // OperPort and Port are uint properties limited to 0-65535, the range of a TCP or UDP
            // port, while most string properties carry the range "0-4294967295".
            OperPortMeta = new UcsPropertyMeta("OperPort", "operPort", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                , new string[] { "0-65535" });
            OperTimezoneMeta = new UcsPropertyMeta("OperTimezone", "operTimezone", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 510, null, new string[] {  }
                , new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
                , new string[] { "0-4294967295" });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }
                , new string[] { "0-4294967295" });
            PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }
                , new string[] { "0-65535" });
            ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    PROTO_ALL, PROTO_NONE, PROTO_TCP, PROTO_UDP }
                , new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {  }
                , new string[] { "0-4294967295" });
            // Sacl accepts up to five comma-separated entries from none, del, mod, addchild or
            // cascade, with no trailing comma.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }
                , new string[] { "0-4294967295" });
            // Status accepts up to four comma-separated entries from removed, created, modified or
            // deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }
                , new string[] { "0-4294967295" });
            TimezoneMeta = new UcsPropertyMeta("Timezone", "timezone", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }
                , new string[] { "0-4294967295" });

            // The property array lists all sixteen metadata objects built above, and the privilege
            // list has the same four entries as AccessPrivilege.
            Meta = new UcsMoMeta("CommDateTime", "commDateTime", "datetime-svc", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { "CommNtpProvider", "FaultInst" }, new string[] { "admin", "ext-lan-config", "ext-lan-security", "operations" }, new UcsPropertyMeta[] { AdminStateMeta, ConfigStateMeta, DateMeta, DescrMeta, DnMeta, NameMeta, OperPortMeta, OperTimezoneMeta, PolicyLevelMeta, PolicyOwnerMeta, PortMeta, ProtoMeta, RnMeta, SaclMeta, StatusMeta, TimezoneMeta });
        }

        #endregion Constructors


		/// <summary>
		/// This repeats the privilege list passed to Meta, so a change to one needs the same change
		/// to the other.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "ext-lan-config", "ext-lan-security", "operations" };

    }

}
