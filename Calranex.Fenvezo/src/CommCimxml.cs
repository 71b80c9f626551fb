/*
 * Represents one managed object of class commCimxml, with relative name cimxml-svc, as typed
 * fields that are filled from XML attributes and written back out as XML. Static metadata
 * describes each property. Setters on the writable properties OR a bit into the inherited
 * dirtyMask0, and WriteXml in Dirty mode reads those bits to emit only the attributes that
 * changed. LoadFromXml assigns the fields directly, so loading sets no dirty bits, and it then
 * builds a child object for each nested element through ClassFactory. Attributes that are unknown
 * or fail to parse are kept in xtraProperty and written back out on every non-Dirty write.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using System.Net.Security;
    using Calranex.Ucs.Core;


    public class CommCimxml : FenvezoManagedObject {
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string PROTO_ALL = "all";
        public const string PROTO_NONE = "none";
        public const string PROTO_TCP = "tcp";
        public const string PROTO_UDP = "udp";
        /// <summary>
        /// Per-property metadata gives the wire name, CLR type, a version constant and an access
        /// kind. The last two arrays hold the enumerated constants, where any exist, and a numeric
        /// range string such as 0-65535 for the ports.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// The Name pattern accepts 0 to 16 characters drawn from letters, digits, '-', '.', ':'
        /// and '_'.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta OperPortMeta = new UcsPropertyMeta("OperPort", "operPort", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[]{"0-65535"});
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[]{"0-65535"});
        public static readonly UcsPropertyMeta ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]{PROTO_ALL, PROTO_NONE, PROTO_TCP, PROTO_UDP}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// The Sacl pattern allows a comma-separated list of up to five entries from none, del,
        /// mod, addchild and cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// The class metadata ties together all twelve property metas. Its relative name
        /// "cimxml-svc" matches MakeRn, and its privilege pair matches AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommCimxml", "commCimxml", "cimxml-svc", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"aaa", "admin"}, new UcsPropertyMeta[]{AdminStateMeta, DescrMeta, DnMeta, NameMeta, OperPortMeta, PolicyLevelMeta, PolicyOwnerMeta, PortMeta, ProtoMeta, RnMeta, SaclMeta, StatusMeta});

        /// <summary>
        /// Bits 0 to 3 (values 1, 2, 4 and 8) are tested in WriteXml for dn, rn, status and the
        /// extra properties. Bits 4 to 8 belong to the setters below. FLD_MASK0 = 511 = 2^9 - 1,
        /// which covers all nine bits.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 1 << 4;
        private const uint FLD_MASK0_CHILDACTION = 1 << 5;
        private const uint FLD_MASK0_DESCR = 1 << 6;
        private const uint FLD_MASK0_NAME = 1 << 7;
        private const uint FLD_MASK0_POLICYOWNER = 1 << 8;
        private const uint FLD_MASK0 = 511;
        private string adminState;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint operPort;
        private uint policyLevel;
        private string policyOwner;
        private uint port;
        private string proto;
        private string sacl;
        public static string[] AccessPrivilege = new string[]{"aaa", "admin"};
        /// <summary>
        /// Sets every known bit so that the next Dirty-mode WriteXml emits every mask-guarded
        /// attribute, including dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        public string AdminState {
            get {
                return this.adminState;
            }
            set {
                // The bit is set even when the new value equals the old one, because no comparison
                // is made.
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        public string Descr {
            get {
                return this.descr;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        /// <summary>
        /// Has no setter. Only LoadFromXml assigns it, and only Consolidated output writes it.
        /// </summary>
        protected internal string IntId {
            get {
                return this.intId;
            }
        }
        public string Name {
            get {
                return this.name;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        /// <summary>
        /// OperPort, PolicyLevel, Port, Proto and Sacl are getter-only and have no dirty bit. They
        /// are filled only by LoadFromXml and appear only in Consolidated output.
        /// </summary>
        public uint OperPort {
            get {
                return this.operPort;
            }
        }
        public uint PolicyLevel {
            get {
                return this.policyLevel;
            }
        }
        public string PolicyOwner {
            get {
                return this.policyOwner;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }
        public uint Port {
            get {
                return this.port;
            }
        }
        public string Proto {
            get {
                return this.proto;
            }
        }
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        // Methods 
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Consolidated) {
              // Uses the class's own element name. The overload below accepts a different one.
              WriteXml(w, "commCimxml", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Consolidated) {
            // With nothing dirty, Dirty mode writes nothing at all, not even an empty element or
            // its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            
            w.WriteStartElement(localName);
            // For any option other than Dirty this attribute is always written. In Dirty mode it
            // needs its bit. For example, after setting Descr and then Name, dirtyMask0 has 64 |
            // 128 = 192, so only descr and name pass these tests.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1 is never set by a setter in this class, so in Dirty mode dn is emitted only
            // once that bit has been set elsewhere, for example by MarkDirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            // The read-only attributes below are tested against Consolidated itself. Options other
            // than Dirty and Consolidated therefore write the mask-guarded attributes but skip
            // these.
            if (option == WriteXmlOption.Consolidated) {
                w.WriteAttributeString("intId", this.intId);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Consolidated) {
                // XmlConvert writes the uint in invariant form, so 65535 becomes "65535".
                w.WriteAttributeString("operPort",  XmlConvert.ToString((uint)this.operPort));
            }
            if (option == WriteXmlOption.Consolidated) {
                w.WriteAttributeString("policyLevel",  XmlConvert.ToString((uint)this.policyLevel));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (option == WriteXmlOption.Consolidated) {
                w.WriteAttributeString("port",  XmlConvert.ToString((uint)this.port));
            }
            if (option == WriteXmlOption.Consolidated) {
                w.WriteAttributeString("proto", this.proto);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Consolidated) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                // Keys were stored with their first letter raised by LoadFromXml. Lowering it here
                // restores a key "FooBar" to the attribute name "fooBar".
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key),this.xtraProperty[key]);
                }
            }
            // Child elements follow all attributes, because XmlWriter accepts no more attributes
            // once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        override public void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // Captured before moving onto attributes. After MoveToNextAttribute the reader sits on
            // an attribute node, where IsEmptyElement no longer describes the element.
            Boolean isEmptyElement = r.IsEmptyElement;
            // The same handle is passed to every child below, so the whole subtree shares it.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // Fields are assigned directly instead of through the setters, so loaded values
                // leave dirtyMask0 unchanged.
                try {
                    switch (r.Name) {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operPort":
                            // A value that is not a uint, such as "abc" or "-1", throws here and
                            // is handled by the catch below.
                            this.operPort = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "port":
                            this.port = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "proto":
                            this.proto = r.Value;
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
                        default:
                            // An unknown attribute such as "fooBar" is stored under "FooBar".
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // A failed conversion keeps the raw text under the raw attribute name with its
                    // first letter raised, for example "OperPort". The typed field keeps its
                    // previous value.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (isEmptyElement) {
                return;
            }

            // Stops at the first EndElement at this level. This relies on each child's LoadFromXml
            // consuming the child's subtree through its end tag, as this class's own version does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element) {
                    // The element name picks the class. The new object is added to child before it
                    // loads itself.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Same relative name as in Meta. The object has no naming properties, so the value is
        /// fixed.
        /// </summary>
        public static string MakeRn() {
            return("cimxml-svc");
        }
    }
}
