/*
 * Models one token record as a managed object that round-trips through XML, plus static metadata
 * describing each of its properties. LoadFromXml fills the private fields from the attributes of
 * one element, recursively builds child objects through ClassFactory, and keeps unrecognised or
 * unparsable attributes in xtraProperty. The five settable properties each set a bit in the shared
 * dirtyMask0 when assigned, and WriteXml reads those bits so a Dirty write emits only what
 * changed. MarkDirty sets every bit, so the next Dirty write emits every settable attribute.
 */
using System;
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Most fields can only be filled by LoadFromXml; only ChildAction, Descr, Name, PolicyOwner
    /// and Token can be set from outside, and only those, together with dn, rn, status and the
    /// extra attributes, take part in dirty tracking.
    /// </summary>
    public class AaaExtMgmtCutThruTkn : FenvezoManagedObject
    {
        /// <summary>
        /// Hides the inherited constant of the same name.
        /// </summary>
        new public const string INT_ID_NONE = "none";
        /// <summary>
        /// These three strings are the same values PolicyOwnerMeta lists as allowed for
        /// policyOwner; the setter does not check them.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Same four strings RemoteMeta lists for the read-only remote attribute.
        /// </summary>
        public const string REMOTE_FALSE = "false";
        public const string REMOTE_NO = "no";
        public const string REMOTE_TRUE = "true";
        public const string REMOTE_YES = "yes";
        /// <summary>
        /// The only value TypeMeta lists for the type attribute.
        /// </summary>
        public const string TYPE_KVM = "kvm";
        /// <summary>
        /// Bits 0x1, 0x2, 0x4 and 0x8 are not named here but WriteXml tests them for dn, rn, status
        /// and the extra attributes, so the named bits start at 0x10.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_DESCR = 0x20u;
        private const uint FLD_MASK0_NAME = 0x40u;
        private const uint FLD_MASK0_POLICYOWNER = 0x80u;
        private const uint FLD_MASK0_TOKEN = 0x100u;
        /// <summary>
        /// Union of all nine bits: 0x1 + 0x2 + 0x4 + 0x8 + 0x10 + 0x20 + 0x40 + 0x80 + 0x100 =
        /// 0x1ff.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ffu;

        private string authDomain;
        private string authUser;
        private string childAction;
        private string creationTime;
        private string descr;
        private string intId;
        private string locales;
        private string name;
        private string pnDn;
        /// <summary>
        /// Held as a number; it is parsed with XmlConvert on load and formatted with XmlConvert on
        /// write.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        /// <summary>
        /// Filled by splitting the comma-separated priv attribute; stays null if the attribute
        /// never arrives.
        /// </summary>
        private string[] priv;
        private string remote;
        private string sacl;
        private string token;
        private string type;
        private string user;

        public string AuthDomain
        {
            get
            {
                return this.authDomain;
            }
        }

        public string AuthUser
        {
            get
            {
                return this.authUser;
            }
        }

        /// <summary>
        /// Hides the base member; unlike the base, its setter records a dirty bit so the new value
        /// is sent on a Dirty write.
        /// </summary>
        protected internal new string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The bit is set before the value is stored and is set even when the new value
                // equals the old one.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string CreationTime
        {
            get
            {
                return this.creationTime;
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
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Hides the base member and has no setter, so its value comes only from LoadFromXml.
        /// </summary>
        protected internal new string IntId
        {
            get
            {
                return this.intId;
            }
        }

        public string Locales
        {
            get
            {
                return this.locales;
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
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public string PnDn
        {
            get
            {
                return this.pnDn;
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
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        /// <summary>
        /// Returns the stored array itself, so changing its elements changes the object without
        /// marking it dirty.
        /// </summary>
        public string[] Priv
        {
            get
            {
                return this.priv;
            }
        }

        public string Remote
        {
            get
            {
                return this.remote;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Token
        {
            get
            {
                return this.token;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_TOKEN;
                this.token = value;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
        }

        public string User
        {
            get
            {
                return this.user;
            }
        }

        /// <summary>
        /// Holds the same two strings passed to Meta as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = { "aaa", "admin" };

        /// <summary>
        /// The argument must be a UcsBase, otherwise the cast throws InvalidCastException before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Assigns rather than ORs, so every bit ends up set whatever was marked before.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Supplies the element name used for this type; the other overload does the work.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaExtMgmtCutThruTkn", option);
        }

        /// <summary>
        /// Read-only attributes are written only when option is All; settable ones are written for
        /// any option other than Dirty, and under Dirty only when their bit is set. Example: after
        /// Name is assigned on a freshly loaded object, a Dirty write emits an element carrying
        /// only name, followed by any children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object emits nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("authDomain", this.authDomain);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("authUser", this.authUser);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("creationTime", this.creationTime);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_DESCR))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 0x1 gates dn; it has no setter here, so it is sent under Dirty only after
            // MarkDirty or a base-class change.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x00000001u))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("locales", this.locales);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_NAME))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pnDn", this.pnDn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the number in invariant form, for example 7 becomes "7",
                // matching how LoadFromXml parses it.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_POLICYOWNER))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (option == WriteXmlOption.All)
            {
                // A null priv is written as an empty attribute instead of failing; ["aaa",
                // "admin"] becomes "aaa,admin".
                w.WriteAttributeString("priv", string.Join(",", this.priv ?? new string[0]));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("remote", this.remote);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x00000002u))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x00000004u))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_TOKEN))
            {
                w.WriteAttributeString("token", this.token);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("user", this.user);
            }
            // Extra attributes are gated as one group by bit 0x8, and their keys are lowered back,
            // so a stored "PolicyLevel" is written as "policyLevel".
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x00000008u))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, before the end tag, with the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed down to every child built below.
            base.SetHandle(handle);
            UcsBase child;
            // Attributes are matched by exact name, so case must agree with the names written by
            // WriteXml.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string name = r.Name;
                    switch (name)
                    {
                        case "authDomain":
                            this.authDomain = r.Value;
                            break;
                        case "authUser":
                            this.authUser = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "creationTime":
                            this.creationTime = r.Value;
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
                        case "locales":
                            this.locales = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "pnDn":
                            this.pnDn = r.Value;
                            break;
                        case "policyLevel":
                            // A value that is not an unsigned 32-bit number throws here and is
                            // caught below, so the field keeps its old value.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "priv":
                            // Split keeps empty entries: "aaa,admin" gives two items, and an empty
                            // attribute gives one empty string.
                            this.priv = r.Value.Split(new char[] { ',' });
                            break;
                        case "remote":
                            this.remote = r.Value;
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
                        case "token":
                            this.token = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "user":
                            this.user = r.Value;
                            break;
                        // Unknown attributes are kept under a name with its first letter raised,
                        // so WriteXml can send them back.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure in the switch, such as a bad policyLevel, stores the raw text as
                    // an extra attribute; for example policyLevel="x" is kept as "PolicyLevel" =
                    // "x".
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (isEmptyElement)
            {
                return;
            }
            // Text, whitespace and comments are passed over; only child elements and this
            // element's end tag matter.
            while (r.Read())
            {
                // The first end tag reached is this element's own, because each child's
                // LoadFromXml consumes its own subtree.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class to build, and the child is added to the
                    // list before its own attributes and children are read.
                    child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Prefixes the token with a dash, matching the "-[Token]" pattern in Meta; for token "abc"
        /// the result is "-abc".
        /// </summary>
        public static string MakeRn(string token)
        {
            return string.Format("-{0}", token);
        }

        /// <summary>
        /// Each entry pairs the property name with its XML attribute name, type, access kind and,
        /// where given, a pattern or list of allowed values; AuthDomain allows up to 16 letters,
        /// digits or the characters - . : _.
        /// </summary>
        public static readonly UcsPropertyMeta AuthDomainMeta = new UcsPropertyMeta("AuthDomain", "authDomain", typeof(string), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta AuthUserMeta = new UcsPropertyMeta("AuthUser", "authUser", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta CreationTimeMeta = new UcsPropertyMeta("CreationTime", "creationTime", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta LocalesMeta = new UcsPropertyMeta("Locales", "locales", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x1feu, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Name is the naming property, limited to at most 16 letters, digits or - . : _.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta PnDnMeta = new UcsPropertyMeta("PnDn", "pnDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Lists the three allowed policyOwner strings, the same as the POLICY_OWNER constants.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] { "0-4294967295" } );
        /// <summary>
        /// Accepts a comma-separated list of named privileges with no trailing comma, or an empty
        /// string.
        /// </summary>
        public static readonly UcsPropertyMeta PrivMeta = new UcsPropertyMeta("Priv", "priv", typeof(string[]), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((ext-lan-policy|pn-maintenance|ls-security-policy|pod-security|pn-equipment|ls-config-policy|ls-compute|ext-san-policy|ls-security|aaa|power-mgmt|read-only|ext-lan-security|ls-config|ls-server-policy|pod-qos|pn-policy|ls-storage-policy|org-management|admin|ext-san-security|pod-config|ls-server|ext-lan-qos|ls-storage|ls-qos-policy|operations|ext-lan-config|pn-security|ls-network-policy|pod-policy|ext-san-qos|ls-qos|ls-server-oper|ext-san-config|ls-network|ls-ext-access|fault),){0,37}(ext-lan-policy|pn-maintenance|ls-security-policy|pod-security|pn-equipment|ls-config-policy|ls-compute|ext-san-policy|ls-security|aaa|power-mgmt|read-only|ext-lan-security|ls-config|ls-server-policy|pod-qos|pn-policy|ls-storage-policy|org-management|admin|ext-san-security|pod-config|ls-server|ext-lan-qos|ls-storage|ls-qos-policy|operations|ext-lan-config|pn-security|ls-network-policy|pod-policy|ext-san-qos|ls-qos|ls-server-oper|ext-san-config|ls-network|ls-ext-access|fault){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta RemoteMeta = new UcsPropertyMeta("Remote", "remote", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Accepts a comma-separated list of none, del, mod, addchild and cascade, or an empty
        /// string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Token is marked as set at creation, and MakeRn builds the relative name from it.
        /// </summary>
        public static readonly UcsPropertyMeta TokenMeta = new UcsPropertyMeta("Token", "token", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.Create, 0x01u, 0x1feu, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"kvm"}, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta UserMeta = new UcsPropertyMeta("User", "user", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Ties the class name, the element name, the relative-name pattern, the privilege list and
        /// all eighteen property entries together; ChildAction and IntId are written by WriteXml
        /// but have no entry here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaExtMgmtCutThruTkn", "aaaExtMgmtCutThruTkn", "-[Token]", _VersionMeta.Version102d, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "aaa", "admin" }, new UcsPropertyMeta[] { AuthDomainMeta, AuthUserMeta, CreationTimeMeta, DescrMeta, DnMeta, LocalesMeta, NameMeta, PnDnMeta, PolicyLevelMeta, PolicyOwnerMeta, PrivMeta, RemoteMeta, RnMeta, SaclMeta, StatusMeta, TokenMeta, TypeMeta, UserMeta });
    }
}
