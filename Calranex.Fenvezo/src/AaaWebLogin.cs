/*
 * Maps a web-login object to and from XML attributes, tracking which writable fields have changed.
 * LoadFromXml fills the fields straight from attributes and builds each nested element through
 * ClassFactory. WriteXml either writes every attribute or, under the Dirty option, only those
 * whose bit is set in dirtyMask0. Property setters set those bits, and fields that only have a
 * getter are written only under the All option. The static constructor builds the per-property
 * metadata and the class meta, whose rn pattern matches MakeRn.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class AaaWebLogin : FenvezoManagedObject
    {
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// The three policy-owner values match the value list given to PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// The session values match SessionMeta's value list, and the switch values below match
        /// SwitchIdMeta's.
        /// </summary>
        public const string SESSION_IPMI = "ipmi";
        public const string SESSION_LOCAL = "local";
        public const string SESSION_REMOTE = "remote";
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        /// <summary>
        /// Setting all nine low bits (511) makes a Dirty write emit every attribute gated by a
        /// mask, including dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction 
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Bit 16 is the same literal that WriteXml tests for childAction, so the two must
                // change together.
                this.dirtyMask0 |= 16u;
                this.childAction = value;
            }
        }
        public string Descr 
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.dirtyMask0 |= 32u;
                this.descr = value;
            }
        }
        public string Id 
        {
            get
            {
                return this.id;
            }
            set
            {
                this.dirtyMask0 |= 64u;
                this.id = value;
            }
        }
        /// <summary>
        /// IntId has no setter; only LoadFromXml assigns it, and WriteXml emits it only under the
        /// All option.
        /// </summary>
        protected internal string IntId 
        {
            get
            {
                return this.intId;
            }
        }
        /// <summary>
        /// Bits 16 to 256 belong to the writable properties. Bits 1, 2, 4 and 8 gate dn, rn, status
        /// and the extra properties in WriteXml, and 511 is the union of all nine.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_ID = 64u;
        private const uint FLD_MASK0_NAME = 128u;
        private const uint FLD_MASK0_POLICYOWNER = 256u;
        private const uint FLD_MASK0 = 511u;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta LocalHostMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RemoteHostMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SessionMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// LoadFromXml assigns these backing fields directly, so loading never changes dirtyMask0.
        /// </summary>
        private string childAction;
        private string descr;
        private string id;
        private string intId;
        private string localHost;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string remoteHost;
        private string sacl;
        private string session;
        private string switchId;
        public string LocalHost
        {
            get
            {
                return this.localHost;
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
                this.dirtyMask0 |= 128u;
                this.name = value;
            }
        }
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                this.dirtyMask0 |= 256u;
                this.policyOwner = value;
            }
        }
        public string RemoteHost
        {
            get
            {
                return this.remoteHost;
            }
        }
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        public string Session
        {
            get
            {
                return this.session;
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
        /// Filled in the static constructor with the same privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        /// <summary>
        /// The cast throws if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "aaaWebLogin" as the element name, the same name registered in Meta.
            this.WriteXml(w, "aaaWebLogin", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When nothing is dirty, no element is written at all, so base.childWriteXml is never
            // reached and changes held only by children are not written under this object.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each writable attribute follows one rule: it is always written unless the option is
            // Dirty, in which case only its bit decides. For example, after only Name is set, a
            // Dirty write emits name but not descr.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 16u) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 32u) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 64u) != 0))
            {
                w.WriteAttributeString("id", this.id);
            }
            // Attributes with only a getter are written only under All, never under Dirty or any
            // other option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("localHost", this.localHost);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 128u) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the uint in invariant form, which XmlConvert.ToUInt32 in
                // LoadFromXml reads back.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 256u) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("remoteHost", this.remoteHost);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("session", this.session);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("switchId", this.switchId);
            }
            // Extra properties are written back with their first letter lowered, undoing the
            // FirstCharUpper applied on load. For example, an attribute "fooBar" is stored under
            // "FooBar" and written as "fooBar".
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written before the end tag, so they nest inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is read before moving through the attributes, because once the reader
            // sits on an attribute it reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "localHost":
                            this.localHost = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            // ToUInt32 throws on text that is not numeric or is outside 0 to
                            // 4294967295. The catch then keeps the raw text in xtraProperty; for
                            // example, "-1" is stored under "PolicyLevel".
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "remoteHost":
                            this.remoteHost = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "session":
                            this.session = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "switchId":
                            this.switchId = r.Value;
                            break;
                        default:
                            // Attributes not matched above are kept under their name with the
                            // first letter raised, so WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the following sibling nodes.
            if (isEmptyElement) return;
            // Each child's LoadFromXml consumes that child's own subtree, so the next EndElement
            // seen here closes this element. Text and other node types are passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the type that ClassFactory creates. The child is
                    // added to the list before its attributes are loaded.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// For example, name "admin" and id "7" give "web-login-admin-7", matching the
        /// "web-login-[Name]-[Id]" pattern in Meta.
        /// </summary>
        public static string MakeRn(string name, string id)
        {
            return string.Format("web-login-{0}-{1}", name, id);
        }
        static AaaWebLogin()
        {
            // Each property meta records its property name, XML attribute name, type, version,
            // access type, two optional bounds, an optional pattern and a value list. Descr has a
            // pattern but no bounds.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), Calranex.Fenvezo.VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[]{@"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), Calranex.Fenvezo.VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[]{}, new string[]{@"0-4294967295"});
            // Id and Name use the Naming access type, the two values that build the rn.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), Calranex.Fenvezo.VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1U, 32U, null, new string[]{}, new string[]{@"0-4294967295"});
            LocalHostMeta = new UcsPropertyMeta("LocalHost", "localHost", typeof(string), Calranex.Fenvezo.VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{@"0-4294967295"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), Calranex.Fenvezo.VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[a-zA-Z][a-zA-Z0-9_.@-]{0,31}", new string[]{}, new string[]{@"0-4294967295"});
            // PolicyLevel and PolicyOwner carry a later version than most properties, and Sacl a
            // later one still.
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), Calranex.Fenvezo.VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{@"0-4294967295"});
            // The value list matches the POLICY_OWNER constants.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), Calranex.Fenvezo.VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[]{@"0-4294967295"});
            RemoteHostMeta = new UcsPropertyMeta("RemoteHost", "remoteHost", typeof(string), Calranex.Fenvezo.VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{@"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), Calranex.Fenvezo.VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[]{}, new string[]{@"0-4294967295"});
            // The Sacl and Status patterns accept comma-separated lists drawn from fixed words.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), Calranex.Fenvezo.VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{@"0-4294967295"});
            SessionMeta = new UcsPropertyMeta("Session", "session", typeof(string), Calranex.Fenvezo.VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ipmi", "local", "remote"}, new string[]{@"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), Calranex.Fenvezo.VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), Calranex.Fenvezo.VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"A", "B", "NONE"}, new string[]{@"0-4294967295"});
            // Meta ties the class name, the element name, the rn pattern and the access privilege
            // to the thirteen property metas above.
            Meta = new UcsMoMeta("AaaWebLogin", "aaaWebLogin", "web-login-[Name]-[Id]", Calranex.Fenvezo.VersionMeta.Version101e, UcsMoMeta.AccessType.Naming, new string[]{}, new string[]{"read-only"}, new UcsPropertyMeta[]{DescrMeta, DnMeta, IdMeta, LocalHostMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RemoteHostMeta, RnMeta, SaclMeta, SessionMeta, StatusMeta, SwitchIdMeta});
            // The same single privilege as in Meta.
            AccessPrivilege = new string[] { "read-only" };
        }
    }
}
