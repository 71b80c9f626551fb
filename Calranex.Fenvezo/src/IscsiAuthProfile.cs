/*
 * Holds one iSCSI CHAP authentication profile as a managed object and moves it between fields and
 * XML. Property setters record each writable change as a bit in the inherited dirtyMask0. WriteXml
 * reads those bits back, so a Dirty write emits only changed attributes, while an All write also
 * emits the read-only ones. LoadFromXml fills the fields straight from the element's attributes
 * without going through the setters, so loading raises no dirty bits. It keeps unknown or
 * unparsable attributes in xtraProperty and builds nested child objects through ClassFactory. The
 * static metadata records each property's XML name, access type and validation pattern.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class IscsiAuthProfile : FenvezoManagedObject
    {
        #region Constants

        public const string INT_ID_NONE = "none";
        /// <summary>
        /// These three strings are the same values PolicyOwnerMeta lists as allowed for the
        /// policyOwner attribute.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        #endregion
        #region fields mask

        /// <summary>
        /// Bits 0x1, 0x2, 0x4 and 0x8 are taken by the inherited dn, rn, status and extra-property
        /// flags tested in WriteXml, so the class-specific bits start at 0x10.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = (uint)0x10;
        const uint FLD_MASK0_DESCR = (uint)0x20;
        const uint FLD_MASK0_NAME = (uint)0x40;
        const uint FLD_MASK0_PASSWORD = (uint)0x80;
        const uint FLD_MASK0_POLICYOWNER = (uint)0x100;
        const uint FLD_MASK0_USERID = (uint)0x200;
        /// <summary>
        /// 0x3FF has every bit from 0x1 to 0x200 set, covering the four shared flags plus the six
        /// above; MarkDirty assigns it to flag everything at once.
        /// </summary>
        const uint FLD_MASK0 = (uint)0x3FF;
        #endregion
        #region metadata

        public static readonly UcsPropertyMeta CtpasswordMeta = new UcsPropertyMeta("Ctpassword", "ctpassword", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Descr accepts up to 256 characters drawn from space, the listed punctuation and
        /// alphanumerics; the empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Naming property: its value is embedded in the rn through the pattern in Meta. The regex
        /// admits 1 to 16 characters of hyphen, period, colon, underscore or alphanumerics.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The regex requires 12 to 16 characters; the doubled quote inside the verbatim string
        /// stands for one literal double quote.
        /// </summary>
        public static readonly UcsPropertyMeta PasswordMeta = new UcsPropertyMeta("Password", "password", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[!""#%&'\(\)\*\+,\-\./:;<>@\[\\\]\^_`\{\|\}~a-zA-Z0-9]{12,16}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"local","pending-policy","policy"}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Sacl and Status patterns accept comma-separated lists of their keywords, e.g. "del,mod"
        /// for Sacl; the empty string matches too.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta UserIdMeta = new UcsPropertyMeta("UserId", "userId", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0x80, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Gathers the property metadata with the element name iscsiAuthProfile and the rn pattern
        /// iscsi-auth-profile-[Name], which MakeRn reproduces.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("IscsiAuthProfile", "iscsiAuthProfile", "iscsi-auth-profile-[Name]", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadWrite, new string[]{}, new string[]{"admin","ls-config-policy","ls-server-policy"}, new UcsPropertyMeta[]{CtpasswordMeta, DescrMeta, DnMeta, NameMeta, PasswordMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, UserIdMeta});

        /// <summary>
        /// Holds the same three privilege names passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","ls-config-policy","ls-server-policy"};

        #endregion


        #region constructor & destructor

        static IscsiAuthProfile()
        {
        }

        #endregion

        #region fields

        /// <summary>
        /// Backing fields: writable ones gain a dirty bit through their setters, but LoadFromXml
        /// assigns them directly, so loading raises no bits.
        /// </summary>
        string childAction;
        string ctpassword;
        string descr;
        /// <summary>
        /// intId has no mask bit and no public setter; it is filled only by LoadFromXml and written
        /// only under the All option.
        /// </summary>
        string intId;
        string name;
        string password;
        uint policyLevel;
        string policyOwner;
        string sacl;
        string userId;
        #endregion

        #region property

        public override void MarkDirty()
        {
            // Sets every bit at once, so a following Dirty write emits all writable attributes and
            // any extra properties, but still not the read-only ones that need the All option.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// A property indicating the child's desired actions.
        /// Valid values are { "none", "created", "deleted", "modified", "replaced", "snmp-rebuild" }
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return this.childAction; 
            }
            
            set {
                // OR-ing keeps the bits of earlier changes; assigning the same value as before
                // still raises the bit.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Ctpassword
        {
            // No setter and no mask bit, so this value changes only through LoadFromXml and is
            // written only when the option is All.
            get {
                return this.ctpassword; 
            }
        }

        public string Descr
        {
            get {
                return this.descr; 
            }
            
            set {
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        protected internal string IntId
        {
            get {
                return this.intId; 
            }
        }

        /// <summary>
        /// iSCSI initiator Challenge Handshake Authentication Protocol (CHAP) profile name. The name can be between 1 and 16 alphanumeric characters. You cannot use spaces or any special characters other than - (hyphen), \ (backslash), . (period), :(colon), and _ (underscore), and you cannot change this name after the profile is created.
        /// 
        /// Range: 1 - 16.        /// 
        /// Regex: [\-\.:_a-zA-Z0-9]{1,16}
        /// </summary>
        public string Name
        {
            get {
                return this.name; 
            }
            
            set {
                // The setter checks nothing against NameMeta's regex, and it leaves the inherited
                // rn and dn as they were.
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// The iSCSI initiator CHAP password. The password can be between 12 and 16 alphanumeric characters. You cannot use spaces or the following special characters: ' " (double quote), \ (backslash), ? (question mark), and = (equals sign).
        /// 
        /// Range: 12 - 16.        /// 
        /// Regex: [!"#%&'\(\)\*\+,\-\./:;<>@\[\\\]\^_`\{\|\}~a-zA-Z0-9]{12,16}
        /// </summary>
        public string Password
        {
            get {
                return this.password; 
            }
            
            set {
                // Stored and written exactly as set; no length or character check happens here.
                dirtyMask0 |= FLD_MASK0_PASSWORD;
                this.password = value;
            }
        }

        public uint PolicyLevel
        {
            // Parsed with XmlConvert.ToUInt32 in LoadFromXml; it keeps its prior value, 0 for a
            // fresh object, when the attribute is missing or fails to parse.
            get {
                return this.policyLevel; 
            }
        }

        public string PolicyOwner
        {
            get {
                return this.policyOwner; 
            }
            
            set {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        public string Sacl
        {
            get {
                return this.sacl; 
            }
        }

        /// <summary>
        /// iSCSI initiator CHAP user name
        /// 
        /// Range: 1 - 128.        /// 
        /// Default Value: user.        /// 
        /// Regex: [\-\.:_@a-zA-Z0-9]{1,128}
        /// </summary>
        public string UserId
        {
            get {
                return this.userId; 
            }
            
            set {
                dirtyMask0 |= FLD_MASK0_USERID;
                this.userId = value;
            }
        }
        #endregion
        #region impl

        /// <summary>
        /// Method to construct object's relative name. 
        /// </summary>
        public static string MakeRn(string name)
        {
            // Example: name "chap1" gives "iscsi-auth-profile-chap1"; a null name formats as
            // empty, giving "iscsi-auth-profile-".
            return string.Format("iscsi-auth-profile-{0}", name);
        }

        #endregion

        #region method

        /// <summary>
        /// Add one or more child managed objects under this component
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException when mo is not a UcsBase; no duplicate
            // check is made.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes managed object specific Xml content.
        /// </summary>      
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Delegates using the element name iscsiAuthProfile, the same XML name recorded in
            // Meta.
            WriteXml(w, "iscsiAuthProfile", option);
        }

            /// <summary>
        /// Writes managed object specific Xml content.
        /// </summary> 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all, not even an empty element, so its
            // children are not written either.
            if ((option == WriteXmlOption.Dirty)&&(!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Writable attributes are written under any option except Dirty, and under Dirty only
            // when their bit is set. For example, after only Descr was set, a Dirty write emits
            // descr but not name or password.
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", this.childAction);
            // Read-only attributes are written only under All, whatever the mask holds.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ctpassword", this.ctpassword);
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & FLD_MASK0_DESCR) != 0))
                w.WriteAttributeString("descr", this.descr);
            // Bit 0x1 flags the inherited dn, 0x2 rn, 0x4 status and 0x8 the extra-property set.
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & 0x1) != 0))
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", this.intId);
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & FLD_MASK0_NAME) != 0))
                w.WriteAttributeString("name", this.name);
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & FLD_MASK0_PASSWORD) != 0))
                w.WriteAttributeString("password", this.password);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString((uint)policyLevel));
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
                w.WriteAttributeString("policyOwner", this.policyOwner);
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & 0x2) != 0))
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & 0x4) != 0))
                w.WriteAttributeString("status", this.status);
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & FLD_MASK0_USERID) != 0))
                w.WriteAttributeString("userId", this.userId);
            // Names were stored through FirstCharUpper in LoadFromXml, so FirstCharLower is
            // applied on the way back out.
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & 0x8) != 0))
            {
                foreach (var prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // Children go inside this element after all attributes, because XmlWriter accepts
            // attributes only before child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads managed object specific Xml content.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Must be captured before the attribute loop. Once the reader sits on an attribute,
            // IsEmptyElement reports false, and the child loop would then read past this element.
            var elementEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            // Visits each attribute of the current element; every value arrives as a string and
            // only policyLevel is converted.
            while (r.MoveToNextAttribute())
            {
                 try{
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction =  r.Value;
                            break;
                        case "ctpassword":
                            this.ctpassword =  r.Value;
                            break;
                        case "descr":
                            this.descr =  r.Value;
                            break;
                        case "dn":
                            this.dn =  r.Value;
                            break;
                        case "intId":
                            this.intId =  r.Value;
                            break;
                        case "name":
                            this.name =  r.Value;
                            break;
                        case "password":
                            this.password =  r.Value;
                            break;
                        case "policyLevel":
                            // ToUInt32 throws on text such as "abc", "-1" or "4294967296". The
                            // catch below then keeps the raw text as an extra property, and
                            // policyLevel keeps its prior value.
                            this.policyLevel =  System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner =  r.Value;
                            break;
                        case "rn":
                            this.rn =  r.Value;
                            break;
                        case "sacl":
                            this.sacl =  r.Value;
                            break;
                        case "status":
                            this.status =  r.Value;
                            break;
                        case "userId":
                            this.userId =  r.Value;
                            break;
                        default:
                            // Attributes with no matching field are kept in xtraProperty under a
                            // FirstCharUpper name, so WriteXml can send them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content or end tag, so reading on would consume the parent's
            // next node.
            if (elementEmpty) return;
            // Consumes nodes until this element's end tag; text, comments and other node kinds are
            // passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The object is built by ClassFactory from the element name and added before
                    // loading. It then reads its own subtree with the same handle, so the next
                    // Read here moves on to the following sibling or the end tag.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r,handle);
                }
             }
        }
    #endregion
    }

}
