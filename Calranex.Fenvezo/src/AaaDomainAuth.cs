/*
 * Holds the authentication settings object found under a domain at the fixed relative name
 * domain-auth. It keeps the chosen realm, provider group, two-factor flag, name and description,
 * plus a read-only operational realm and provider group. Setters and MarkDirty record changes in
 * the inherited dirtyMask0, which WriteXml consults in dirty-only mode. LoadFromXml fills string
 * fields from reader attributes and recursively builds child objects through ClassFactory. Static
 * meta objects list each property's XML name, access and allowed values.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    #region AaaDomainAuth
    /// <summary>
    /// Bits 0x1 to 0x8 stand for dn, rn, status and extra properties, and this class uses 0x10
    /// through 0x200 for its six writable fields.
    /// </summary>
    public class AaaDomainAuth : FenvezoManagedObject
    {

        #region Constants
        /// <summary>
        /// Realm and OperRealm share the same five values, ldap, local, none, radius and tacacs,
        /// with separate constant sets for each property meta.
        /// </summary>
        public const string OPER_REALM_LDAP = "ldap";
        public const string OPER_REALM_LOCAL = "local";
        public const string OPER_REALM_NONE = "none";
        public const string OPER_REALM_RADIUS = "radius";
        public const string OPER_REALM_TACACS = "tacacs";
        public const string REALM_LDAP = "ldap";
        public const string REALM_LOCAL = "local";
        public const string REALM_NONE = "none";
        public const string REALM_RADIUS = "radius";
        public const string REALM_TACACS = "tacacs";
        /// <summary>
        /// Both the yes/no and true/false spellings are allowed; Use2Factor is a plain string, and
        /// the setter neither normalises nor checks it.
        /// </summary>
        public const string USE2_FACTOR_FALSE = "false";
        public const string USE2_FACTOR_NO = "no";
        public const string USE2_FACTOR_TRUE = "true";
        public const string USE2_FACTOR_YES = "yes";
        #endregion Constants


        #region Methods
        /// <summary>
        /// Sets all ten bits from 0x1 through 0x200, so dirty-only output then includes every
        /// writable attribute plus dn, rn, status and extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a non-UcsBase object; Meta names FaultInst as
        /// the only child class, but nothing here checks the type.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        #endregion Methods


        #region Constructors
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Every setter ORs in its bit before assigning, so any assignment, even of an unchanged
        /// value, makes that attribute appear in dirty-only output.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
            set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        public string Descr {
            get {
                return descr;
            }
            set {
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// Unlike AaaDomain, Name here is ReadWrite rather than the naming property, because the rn
        /// is fixed.
        /// </summary>
        public string Name {
            get {
                return name;
            }
            set {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// OperProviderGroup, OperRealm and Sacl have no setters and no dirty bits; only
        /// LoadFromXml fills them, and only AllConfig output writes them.
        /// </summary>
        public string OperProviderGroup {
            get {
                return operProviderGroup;
            }
        }

        public string OperRealm {
            get {
                return operRealm;
            }
        }

        public string ProviderGroup {
            get {
                return providerGroup;
            }
            set {
                dirtyMask0 |= FLD_MASK0_PROVIDERGROUP;
                providerGroup = value;
            }
        }

        /// <summary>
        /// Any string is accepted; the REALM_ constants are only the allowed list in RealmMeta, so
        /// an unlisted value still sets bit 0x100 and is written out.
        /// </summary>
        public string Realm {
            get {
                return realm;
            }
            set {
                dirtyMask0 |= FLD_MASK0_REALM;
                realm = value;
            }
        }

        public string Sacl {
            get {
                return sacl;
            }
        }

        public string Use2Factor {
            get {
                return use2Factor;
            }
            set {
                dirtyMask0 |= FLD_MASK0_USE2FACTOR;
                use2Factor = value;
            }
        }
        #endregion Properties

        #region Property Meta
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows 0 to 16 letters, digits, hyphens, dots, colons or underscores, so an empty name
        /// matches.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OperProviderGroupMeta = new UcsPropertyMeta("OperProviderGroup", "operProviderGroup", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 127, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists the OPER_REALM_ constants, which give the same five strings as RealmMeta.
        /// </summary>
        public static readonly UcsPropertyMeta OperRealmMeta = new UcsPropertyMeta("OperRealm", "operRealm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { OPER_REALM_LDAP, OPER_REALM_LOCAL, OPER_REALM_NONE, OPER_REALM_RADIUS, OPER_REALM_TACACS }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ProviderGroupMeta = new UcsPropertyMeta("ProviderGroup", "providerGroup", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 127, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RealmMeta = new UcsPropertyMeta("Realm", "realm", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { REALM_LDAP, REALM_LOCAL, REALM_NONE, REALM_RADIUS, REALM_TACACS }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Up to five comma-separated tokens from none, del, mod, addchild and cascade; an empty
        /// string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Up to four of removed, created, modified and deleted, joined by commas.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allowed values are the four USE2_FACTOR_ constants, in both spellings.
        /// </summary>
        public static readonly UcsPropertyMeta Use2FactorMeta = new UcsPropertyMeta("Use2Factor", "use2Factor", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { USE2_FACTOR_FALSE, USE2_FACTOR_NO, USE2_FACTOR_TRUE, USE2_FACTOR_YES }, new string[] { "0-4294967295" });
        #endregion Property Meta

        #region Meta
        /// <summary>
        /// Class metadata: fixed rn domain-auth with no naming placeholder, FaultInst as the only
        /// listed child class, privileges aaa and admin, and eleven property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaDomainAuth", "aaaDomainAuth", "domain-auth", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[] { "FaultInst" }, new string[] { "aaa", "admin" }, new UcsPropertyMeta[] { DescrMeta , DnMeta , NameMeta , OperProviderGroupMeta , OperRealmMeta , ProviderGroupMeta , RealmMeta , RnMeta , SaclMeta , StatusMeta , Use2FactorMeta  });
        #endregion Meta

        #region Privilege
        public static string[] AccessPrivilege = new string[] { "aaa", "admin" };
        #endregion Privilege

        #region Dirty Mask
        /// <summary>
        /// One bit per writable field, starting at 0x10 above the four base bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_DESCR = 0x20;
        private const uint FLD_MASK0_NAME = 0x40;
        private const uint FLD_MASK0_PROVIDERGROUP = 0x80;
        private const uint FLD_MASK0_REALM = 0x100;
        private const uint FLD_MASK0_USE2FACTOR = 0x200;
        /// <summary>
        /// 0xF from the base bits plus 0x10+0x20+0x40+0x80+0x100+0x200 = 0x3F0 gives 0x3FF.
        /// </summary>
        private const uint FLD_MASK0 = 0x3FF;
        #endregion Dirty Mask



        #region Fields
        /// <summary>
        /// All fields are strings, so none of the named cases in LoadFromXml has a parse step,
        /// unlike AaaDomain's uint fields.
        /// </summary>
        private string childAction;
        private string descr;
        private string name;
        private string operProviderGroup;
        private string operRealm;
        private string providerGroup;
        private string realm;
        private string sacl;
        private string use2Factor;
        #endregion Fields

        /// <summary>
        /// Takes no argument because the relative name is the constant domain-auth, matching the rn
        /// pattern in Meta.
        /// </summary>
        public static string MakeRn() {
            return @"domain-auth";
        }
        /// <summary>
        /// Uses aaaDomainAuth, the element name in Meta, as the tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig) {
            WriteXml(w, "aaaDomainAuth", option);
        }
        /// <summary>
        /// DirtyOnly emits only flagged attributes, AllConfig adds the read-only operProviderGroup,
        /// operRealm and sacl, and any other option writes the rest without those three.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig) {
            // A clean object produces nothing in dirty-only mode, and its children are skipped
            // along with it.
            if(option == WriteXmlOption.DirtyOnly && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }
            // 0x1 is the dn bit, 0x2 below is rn and 0x4 is status; none of them has a named
            // constant here.
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x1) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            // Read-only values appear only in AllConfig output, never in dirty-only output.
            if(option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("operProviderGroup", this.operProviderGroup);
            }
            if(option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("operRealm", this.operRealm);
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_PROVIDERGROUP) != 0)) {
                w.WriteAttributeString("providerGroup", this.providerGroup);
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_REALM) != 0)) {
                w.WriteAttributeString("realm", this.realm);
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x2) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if(option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x4) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            // The stored string goes out as is, so yes stays yes and is not turned into true.
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_USE2FACTOR) != 0)) {
                w.WriteAttributeString("use2Factor", this.use2Factor);
            }
            // Bit 0x8 gates all extra properties at once; keys get their first letter lowered back
            // to the original attribute form.
            if(option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x8) != 0)) {
                foreach(string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes and before the end tag, with the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag: it reads the attributes, then child elements up to
        /// the matching end tag, and sets no dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement no
            // longer reflects the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is passed on to every child, so the loaded tree shares it.
            SetHandle(handle);
            // Cases match exact, case-sensitive XML names, so an attribute spelled Realm with a
            // capital R falls to the default branch.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "operProviderGroup":
                        operProviderGroup = r.Value;
                        break;
                    case "operRealm":
                        operRealm = r.Value;
                        break;
                    case "providerGroup":
                        providerGroup = r.Value;
                        break;
                    case "realm":
                        realm = r.Value;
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
                    case "use2Factor":
                        use2Factor = r.Value;
                        break;
                    // Unknown attributes are stored with an uppercase first letter so WriteXml can
                    // restore the original name.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Any exception for an attribute sends its raw text to xtraProperty and the
                    // loop moves on to the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading stops after the
            // attributes.
            if(isEmptyElement) {
                return;
            }
            // Non-element nodes are skipped. The first EndElement at this level closes this
            // element, since each child's load consumes its own subtree.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if(r.NodeType == XmlNodeType.Element) {
                    // ClassFactory builds an object from the element name, and it is added to the
                    // list before its own load runs.
                    UcsBase child_1 = ClassFactory.CreateObject(r.Name);
                    child.Add(child_1);
                    child_1.LoadFromXml(r, handle);
                }
            }
        }
    }
    #endregion AaaDomainAuth
}
