/*
 * Holds the settings of an HTTPS service entry (admin state, port, key ring, cipher settings,
 * policy fields) and moves them to and from XML. Public setters record each change as a bit in
 * dirtyMask0, and WriteXml reads those bits under WriteXmlOption.DirtyOnly so that only changed
 * attributes go out. Other options write every config attribute. LoadFromXml fills the fields
 * straight from the attributes without touching the mask and keeps unknown or unparsable
 * attributes in xtraProperty. It then builds child objects through ClassFactory and loads them
 * recursively, while the static meta fields describe each property's XML name, access type and
 * allowed values.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Every property follows one pattern: a private field, a getter, and for writable properties a
    /// setter that ORs its FLD_MASK0_ bit into dirtyMask0 before storing the value.
    /// </summary>
    public class CommHttps : FenvezoManagedObject
    {
        /// <summary>
        /// These are the adminState values listed in AdminStateMeta; the AdminState setter itself
        /// accepts any string.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        /// <summary>
        /// These are the values listed in CipherSuiteModeMeta for the cipherSuiteMode attribute;
        /// the setter does not check against them.
        /// </summary>
        public const string CIPHER_SUITE_MODE_CUSTOM = "custom";
        public const string CIPHER_SUITE_MODE_HIGH_STRENGTH = "high-strength";
        public const string CIPHER_SUITE_MODE_LOW_STRENGTH = "low-strength";
        public const string CIPHER_SUITE_MODE_MEDIUM_STRENGTH = "medium-strength";
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// These are the values listed in PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// These are the values listed in ProtoMeta. Proto is read-only here: LoadFromXml is the
        /// only thing that fills it, and WriteXml writes it only under AllConfig.
        /// </summary>
        public const string PROTO_ALL = "all";
        public const string PROTO_NONE = "none";
        public const string PROTO_TCP = "tcp";
        public const string PROTO_UDP = "udp";

        #region " Managed Object Meta "

        /// <summary>
        /// AdminStateMeta pairs the property name with the XML attribute name used by WriteXml and
        /// LoadFromXml, and lists the two ADMIN_STATE_ constants as its values.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern admits 0 to 256 characters from the bracketed set, so an empty cipherSuite
        /// matches; for example "high:!low" matches, and a value containing a space does not.
        /// </summary>
        public static readonly UcsPropertyMeta CipherSuiteMeta = new UcsPropertyMeta("CipherSuite", "cipherSuite", typeof(string), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[!\+,\-\./:;<=>\?@\[\\a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta CipherSuiteModeMeta = new UcsPropertyMeta("CipherSuiteMode", "cipherSuiteMode", typeof(string), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {CIPHER_SUITE_MODE_CUSTOM, CIPHER_SUITE_MODE_HIGH_STRENGTH, CIPHER_SUITE_MODE_LOW_STRENGTH, CIPHER_SUITE_MODE_MEDIUM_STRENGTH}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta KeyRingMeta = new UcsPropertyMeta("KeyRing", "keyRing", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name uses AccessType.Create, unlike the Naming access of CommLocale.Name. Its pattern
        /// allows 0 to 16 characters from letters, digits and - . : _.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// OperPort is read-only with range 0-65535, whereas PortMeta starts at 1; it has no setter
        /// and no dirty bit.
        /// </summary>
        public static readonly UcsPropertyMeta OperPortMeta = new UcsPropertyMeta("OperPort", "operPort", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-65535"});

        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] {"0-4294967295"});

        /// <summary>
        /// Port is the writable port, with range 1-65535. The setter does not check it, so 0 or
        /// 70000 can be stored and written out.
        /// </summary>
        public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-65535"});

        public static readonly UcsPropertyMeta ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {PROTO_ALL, PROTO_NONE, PROTO_TCP, PROTO_UDP}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to five comma-separated tokens from none, del, mod, addchild and
        /// cascade, e.g. "del,mod,cascade"; the empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The status pattern allows up to four comma-separated tokens from the four words, e.g.
        /// "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta binds the class to element name commHttps and to the fixed rn https-svc that MakeRn
        /// returns. It also carries an empty class-name list, the aaa and admin privileges, and all
        /// fifteen property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommHttps", "commHttps", "https-svc", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"aaa", "admin"}, new UcsPropertyMeta[] {AdminStateMeta, CipherSuiteMeta, CipherSuiteModeMeta, DescrMeta, DnMeta, KeyRingMeta, NameMeta, OperPortMeta, PolicyLevelMeta, PolicyOwnerMeta, PortMeta, ProtoMeta, RnMeta, SaclMeta, StatusMeta});

        /// <summary>
        /// This is a separate array from the one passed to Meta, with the same contents, so editing
        /// one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"aaa", "admin"};
        #endregion

        #region " Property Constants "

        /// <summary>
        /// Named dirty bits start at 0x10 because WriteXml tests 0x1, 0x2, 0x4 and 0x8 for dn, rn,
        /// status and the extra attributes; each later field takes the next power of two.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 0x00000010u;

        private const uint FLD_MASK0_CHILDACTION = 0x00000020u;

        private const uint FLD_MASK0_CIPHERSUITE = 0x00000040u;

        private const uint FLD_MASK0_CIPHERSUITEMODE = 0x00000080u;

        private const uint FLD_MASK0_DESCR = 0x00000100u;

        private const uint FLD_MASK0_KEYRING = 0x00000200u;

        private const uint FLD_MASK0_NAME = 0x00000400u;

        private const uint FLD_MASK0_POLICYOWNER = 0x00000800u;

        private const uint FLD_MASK0_PORT = 0x00001000u;

        /// <summary>
        /// This mask holds all thirteen bits from 0x1 through 0x1000 (0xFFF plus 0x1000), so after
        /// MarkDirty a DirtyOnly write emits every masked attribute, including dn, rn, status and
        /// the extras.
        /// </summary>
        private const uint FLD_MASK0 = 0x00001FFFu;
        #endregion

        #region " Constructor "

        /// <summary>
        /// Fields stay null or 0 until a setter or LoadFromXml fills them; the constructor does not
        /// touch dirtyMask0.
        /// </summary>
        public CommHttps()
        {
        }
        #endregion

        #region " Accessors"

        private string adminState;
        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            set
            {
                // The bit is set even when the new value equals the old one, so any assignment
                // makes adminState appear in a DirtyOnly write.
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;

                this.adminState = value;
            }

        }

        private string childAction;
        /// <summary>
        /// ChildAction is not public, but it still has its own dirty bit, so setting it makes
        /// childAction appear under DirtyOnly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;

                this.childAction = value;
            }

        }

        private string cipherSuite;
        public string CipherSuite
        {
            get
            {
                return this.cipherSuite;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CIPHERSUITE;

                this.cipherSuite = value;
            }

        }

        private string cipherSuiteMode;
        public string CipherSuiteMode
        {
            get
            {
                return this.cipherSuiteMode;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CIPHERSUITEMODE;

                this.cipherSuiteMode = value;
            }

        }

        private string descr;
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

        private string intId;
        /// <summary>
        /// IntId has neither a setter nor a dirty bit. LoadFromXml is the only thing that fills it,
        /// and WriteXml emits it only under AllConfig.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }

        }

        private string keyRing;
        public string KeyRing
        {
            get
            {
                return this.keyRing;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_KEYRING;

                this.keyRing = value;
            }

        }

        private string name;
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

        private uint operPort;
        /// <summary>
        /// OperPort is read-only; its value comes from the operPort attribute that LoadFromXml
        /// parses with XmlConvert.ToUInt32.
        /// </summary>
        public uint OperPort
        {
            get
            {
                return this.operPort;
            }

        }

        private uint policyLevel;
        /// <summary>
        /// PolicyLevel is read-only like OperPort: it is parsed in LoadFromXml and written only
        /// under AllConfig.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }

        }

        private string policyOwner;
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

        private uint port;
        public uint Port
        {
            get
            {
                return this.port;
            }

            set
            {
                // This setter marks bit 0x1000, the highest bit inside FLD_MASK0.
                this.dirtyMask0 |= FLD_MASK0_PORT;

                this.port = value;
            }

        }

        private string proto;
        public string Proto
        {
            get
            {
                return this.proto;
            }

        }

        private string sacl;
        /// <summary>
        /// Sacl is read-only; it is filled only from the sacl attribute and written only under
        /// AllConfig.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }

        }

        #endregion

        #region " Meta Information "
        /// <summary>
        /// MakeRn always returns the fixed rn https-svc, matching the third argument of Meta. It
        /// takes no name, so every instance gets the same rn.
        /// </summary>
        public static string MakeRn()
        {
            return "https-svc";
        }
        #endregion

        #region " Parent / Child Information "

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase. Nothing else checks the
        /// child's type, and no dirty bit changes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region " Serialization "

        /// <summary>
        /// MarkDirty assigns the whole mask rather than ORing into it, so the next DirtyOnly write
        /// emits every masked attribute.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This overload uses commHttps as the element name and defers to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            this.WriteXml(w, "commHttps", option);
        }

        /// <summary>
        /// An attribute is written when option is not DirtyOnly or when its bit is set in
        /// dirtyMask0. Read-only fields (intId, operPort, policyLevel, proto, sacl) appear only
        /// under AllConfig, so an option other than AllConfig or DirtyOnly writes config fields but
        /// skips them. Example: with only bit 0x1000 set after Port = 443, a DirtyOnly write yields
        /// an element carrying just port="443", followed by its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Under DirtyOnly, an object whose IsDirty reports false writes nothing at all, not
            // even its tags, and its children are skipped with it.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", this.adminState);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_CIPHERSUITE) != 0))
            {
                w.WriteAttributeString("cipherSuite", this.cipherSuite);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_CIPHERSUITEMODE) != 0))
            {
                w.WriteAttributeString("cipherSuiteMode", this.cipherSuiteMode);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }

            // Bit 0x1 is the dn bit and has no named constant; 0x2, 0x4 and 0x8 below serve rn,
            // status and the extras in the same way.
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 0x00000001u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("intId", this.intId);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_KEYRING) != 0))
            {
                w.WriteAttributeString("keyRing", this.keyRing);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                // XmlConvert.ToString gives the culture-invariant decimal form, so 8443 becomes
                // "8443".
                w.WriteAttributeString("operPort", XmlConvert.ToString(this.operPort));
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_PORT) != 0))
            {
                w.WriteAttributeString("port", XmlConvert.ToString(this.port));
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("proto", this.proto);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 0x00000002u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 0x00000004u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            // A single bit, 0x8, controls all extra attributes together: when it is set under
            // DirtyOnly, every stored extra is written, not only the newest.
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 0x00000008u) != 0))
            {
                foreach (string xtraKey in this.xtraProperty.Keys)
                {
                    // Keys pass through FirstCharLower here, paired with the FirstCharUpper call
                    // used when LoadFromXml stored them.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), this.xtraProperty[xtraKey]);
                }
            }

            // Children are written after all attributes because XmlWriter rejects an attribute
            // once element content has started; the end tag then closes this element after the
            // children.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region " De-Serialization "

        /// <summary>
        /// LoadFromXml expects r to be positioned on this object's start element. It reads the
        /// attributes, then, for a non-empty element, consumes child elements up to the matching
        /// end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured first because after MoveToNextAttribute the reader sits on an
            // attribute, where IsEmptyElement is false.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);

            #region " Attributes "
            // Fields are assigned directly rather than through the setters, so loading itself sets
            // no dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cipherSuite":
                            this.cipherSuite = r.Value;
                            break;

                        case "cipherSuiteMode":
                            this.cipherSuiteMode = r.Value;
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

                        case "keyRing":
                            this.keyRing = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "operPort":
                            // XmlConvert.ToUInt32 throws on text such as "-1" or "abc", or on
                            // values above 4294967295. The catch then keeps the raw text in
                            // xtraProperty, and operPort keeps its earlier value.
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

                        // Any attribute not named above is stored in xtraProperty so that WriteXml
                        // can emit it again.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }

                }
                catch
                {
                    // This is reached when a conversion above throws; the attribute is kept as an
                    // extra instead of the whole load being aborted.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }

            }

            #endregion " Attributes"

            #region " Child Classes "

            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (isEmptyElement)
            {
                return;
            }

            // Text, whitespace and comments are skipped. The first EndElement seen at this level
            // is this element's own, because each child's LoadFromXml is expected to consume
            // through its own end tag, as this one does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class. The child is added to the list before it
                    // is loaded and receives the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }

            }

            #endregion " Child Classes "
        }
        #endregion

    }
}
