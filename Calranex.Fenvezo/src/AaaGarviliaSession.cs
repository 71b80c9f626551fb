/*
 * Represents one session record as a managed object that is read from and written to an XML
 * element. LoadFromXml copies known attributes into fields and stores unknown or unparsable ones
 * in xtraProperty, then builds each child element through ClassFactory and loads it recursively
 * with the same handle. WriteXml picks attributes by WriteXmlOption: All writes every attribute,
 * Dirty writes nothing unless IsDirty and then only attributes whose dirtyMask0 bit is set, and
 * any other option writes only the settable ones. The ChildAction, Id and IsDelete setters and
 * MarkDirty set those bits, and the static constructor builds the property metadata and Meta.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// The fields dn, rn, status, child, xtraProperty and dirtyMask0 are used here but declared in
    /// the base class chain, so this class shares them with its bases.
    /// </summary>
    public class AaaGarviliaSession : FenvezoManagedObject {
        
        /// <summary>
        /// These two values match the allowed list given to AdminStateMeta; nothing here checks
        /// adminState against them.
        /// </summary>
        public const string ADMIN_STATE_ACTIVE = "active";
        
        public const string ADMIN_STATE_INACTIVE = "inactive";
        
        /// <summary>
        /// The four IntDel values match IntDelMeta's allowed list in the same order.
        /// </summary>
        public const string INT_DEL_FALSE = "false";
        
        public const string INT_DEL_NO = "no";
        
        public const string INT_DEL_TRUE = "true";
        
        public const string INT_DEL_YES = "yes";
        
        /// <summary>
        /// These two values match IsDeleteMeta's allowed list.
        /// </summary>
        public const string IS_DELETE_NO = "no";
        
        public const string IS_DELETE_YES = "yes";
        
        /// <summary>
        /// The four Type values match TypeMeta's allowed list.
        /// </summary>
        public const string TYPE_ALL = "all";
        
        public const string TYPE_KVM = "kvm";
        
        public const string TYPE_SOL = "sol";
        
        public const string TYPE_VMEDIA = "vmedia";

        /// <summary>
        /// Dirty bits for dirtyMask0: 0x1 dn, 0x2 rn, 0x4 status and 0x8 extra properties are
        /// tested in WriteXml as bare literals, and the named masks 0x10, 0x20 and 0x40 cover
        /// childAction, id and isDelete.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;

        private const uint FLD_MASK0_ID = 0x20;

        private const uint FLD_MASK0_ISDELETE = 0x40;

        /// <summary>
        /// 0x7F is 0x1|0x2|0x4|0x8|0x10|0x20|0x40, every bit that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 0x7F;

        public static readonly UcsPropertyMeta AdminStateMeta;

        public static readonly UcsPropertyMeta GarviliaAddrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta IdMeta;

        public static readonly UcsPropertyMeta IntDelMeta;

        public static readonly UcsPropertyMeta IsDeleteMeta;

        public static readonly UcsPropertyMeta LastUpdatedTimeMeta;

        public static readonly UcsPropertyMeta LoginTimeMeta;

        public static readonly UcsPropertyMeta LsDnMeta;

        public static readonly UcsPropertyMeta PidMeta;

        public static readonly UcsPropertyMeta PnDnMeta;

        public static readonly UcsPropertyMeta PrivMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta SourceAddrMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta TypeMeta;

        public static readonly UcsPropertyMeta UserMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// This array is public, static and not readonly, so callers can replace it after the
        /// static constructor has set it.
        /// </summary>
        public static string[] AccessPrivilege;

        private string adminState;

        private string childAction;

        private string garviliaAddr;

        private string id;

        private string intDel;

        private string isDelete;

        private string lastUpdatedTime;

        private string loginTime;

        private string lsDn;

        /// <summary>
        /// pid is the only field that is not a string; LoadFromXml parses it with XmlConvert and
        /// WriteXml formats it back the same way.
        /// </summary>
        private UInt32 pid;

        private string pnDn;

        private string priv;

        private string sacl;

        private string sourceAddr;

        private string type;

        private string user;

        /// <summary>
        /// Assigns the full mask instead of ORing, which gives the same result because 0x7F already
        /// holds every bit; a Dirty write then emits childAction, dn, id, isDelete, rn, status and
        /// extras.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only properties like this one have no setter, so only LoadFromXml fills them, and
        /// WriteXml emits them only with WriteXmlOption.All.
        /// </summary>
        public string AdminState {
            get {
                return adminState;
            }
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
            set {
                // ORing keeps bits already set by other setters; after setting Id and then
                // ChildAction the mask holds 0x20|0x10 = 0x30.
                dirtyMask0 = dirtyMask0 | FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        public string GarviliaAddr {
            get {
                return garviliaAddr;
            }
        }

        public string Id {
            get {
                return id;
            }
            set {
                dirtyMask0 = dirtyMask0 | FLD_MASK0_ID;
                id = value;
            }
        }

        public string IntDel {
            get {
                return intDel;
            }
        }

        public string IsDelete {
            get {
                return isDelete;
            }
            set {
                dirtyMask0 = dirtyMask0 | FLD_MASK0_ISDELETE;
                isDelete = value;
            }
        }

        public string LastUpdatedTime {
            get {
                return lastUpdatedTime;
            }
        }

        public string LoginTime {
            get {
                return loginTime;
            }
        }

        public string LsDn {
            get {
                return lsDn;
            }
        }

        public UInt32 Pid {
            get {
                return pid;
            }
        }

        public string PnDn {
            get {
                return pnDn;
            }
        }

        public string Priv {
            get {
                return priv;
            }
        }

        public string Sacl {
            get {
                return sacl;
            }
        }

        public string SourceAddr {
            get {
                return sourceAddr;
            }
        }

        public string Type {
            get {
                return type;
            }
        }

        public string User {
            get {
                return user;
            }
        }

        public AaaGarviliaSession() {
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException for an object that is not a UcsBase, and
        /// adding a child does not touch dirtyMask0.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes under the element name "aaaGarviliaSession", the same name Meta registers for this
        /// class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "aaaGarviliaSession", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // When nothing is dirty the whole element is skipped, including its children, because
            // childWriteXml is only reached after this check.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adminState", adminState);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("garviliaAddr", garviliaAddr);
            }
            // 0x1 is the dn bit; an option other than Dirty writes dn without looking at the mask.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0)) {
                w.WriteAttributeString("dn", dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ID) != 0)) {
                w.WriteAttributeString("id", id);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("intDel", intDel);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ISDELETE) != 0)) {
                w.WriteAttributeString("isDelete", isDelete);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastUpdatedTime", lastUpdatedTime);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loginTime", loginTime);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lsDn", lsDn);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert formats culture-independently, so pid 4294967295 is written as
                // "4294967295", the form XmlConvert.ToUInt32 reads back.
                w.WriteAttributeString("pid", XmlConvert.ToString(pid));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pnDn", pnDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("priv", priv);
            }
            // 0x2 is the rn bit.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0)) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sourceAddr", sourceAddr);
            }
            // 0x4 is the status bit; status is written under every option, even though StatusMeta
            // marks it Internal.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0)) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("type", type);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("user", user);
            }
            // 0x8 covers all extra properties together; there is no per-key dirty tracking.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0)) {
                Dictionary<string,string>.KeyCollection keys = xtraProperty.Keys;
                foreach (String userKey in keys) {
                    // Keys were stored with the first letter raised by LoadFromXml and are lowered
                    // here, so an attribute "fooBar" is kept as "FooBar" and written back as
                    // "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(userKey), xtraProperty[userKey]);
                }
            }
            // Children are written inside this element, before the end tag, with the same option,
            // so a Dirty write recurses into dirty children.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Must be read while the reader is still on the element, because once
            // MoveToNextAttribute has moved it onto an attribute, IsEmptyElement reports false.
            bool mE = r.IsEmptyElement;
            // The handle is set before any attributes are read and is passed on to every child
            // loaded below.
            SetHandle(handle);
            // Only attributes that are present are assigned; loading into an object that already
            // holds values keeps the old value of every attribute missing from the XML.
            while (r.MoveToNextAttribute()) {
                try {
                    // Matching is exact and case-sensitive, so "AdminState" falls through to the
                    // default branch and is kept as an extra property.
                    switch (r.Name) {
                        case "adminState":
                            adminState = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "garviliaAddr":
                            garviliaAddr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "id":
                            id = r.Value;
                            break;
                        case "intDel":
                            intDel = r.Value;
                            break;
                        case "isDelete":
                            isDelete = r.Value;
                            break;
                        case "lastUpdatedTime":
                            lastUpdatedTime = r.Value;
                            break;
                        case "loginTime":
                            loginTime = r.Value;
                            break;
                        case "lsDn":
                            lsDn = r.Value;
                            break;
                        case "pid":
                            pid = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "pnDn":
                            pnDn = r.Value;
                            break;
                        case "priv":
                            priv = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "sourceAddr":
                            sourceAddr = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        case "user":
                            user = r.Value;
                            break;
                        default:
                            // The extra key is the attribute name with its first letter raised,
                            // which WriteXml lowers again on output.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Reached mainly when XmlConvert.ToUInt32 fails: pid="-1" throws
                    // OverflowException, so "-1" is stored under key "Pid" and the pid field keeps
                    // its previous value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // the nodes that follow it.
            if (mE) {
                return;
            }
            bool endTag = false;
            // Reads the element's content up to its own end tag; text and whitespace nodes are
            // skipped because only Element and EndElement are handled.
            while (!endTag && r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    endTag = true;
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name picks the class to create, and the child is added to the
                    // list before it is loaded.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    // The child's own LoadFromXml consumes its subtree, including its end tag, so
                    // the next Read continues with the following sibling or this element's end
                    // tag.
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        static AaaGarviliaSession() {
            // Each meta records the property name, XML attribute name, type, version, access type,
            // two optional numbers, an optional pattern, an allowed-value list and a range;
            // nothing in this class checks incoming values against them, since LoadFromXml assigns
            // raw text.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "active",
                        "inactive"}, new string[] {
                        "0-4294967295"});
            GarviliaAddrMeta = new UcsPropertyMeta("GarviliaAddr", "garviliaAddr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // IdMeta is the only NamingProperty here, which matches the single [Id] placeholder in
            // Meta's rn pattern.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.NamingProperty, 1, FLD_MASK0_ID, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            IntDelMeta = new UcsPropertyMeta("IntDel", "intDel", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "false",
                        "no",
                        "true",
                        "yes"}, new string[] {
                        "0-4294967295"});
            // IsDelete and Status are the two properties marked Internal.
            IsDeleteMeta = new UcsPropertyMeta("IsDelete", "isDelete", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {
                        "no",
                        "yes"}, new string[] {
                        "0-4294967295"});
            // The pattern takes four-digit year, two-digit date and time fields joined by "T",
            // with an optional dot and three-digit fraction, as in the shape
            // yyyy-MM-ddTHH:mm:ss.fff.
            LastUpdatedTimeMeta = new UcsPropertyMeta("LastUpdatedTime", "lastUpdatedTime", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            LoginTimeMeta = new UcsPropertyMeta("LoginTime", "loginTime", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            LsDnMeta = new UcsPropertyMeta("LsDn", "lsDn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            PidMeta = new UcsPropertyMeta("Pid", "pid", typeof(UInt32), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            PnDnMeta = new UcsPropertyMeta("PnDn", "pnDn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            PrivMeta = new UcsPropertyMeta("Priv", "priv", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // Up to four comma-terminated entries and then one optional bare entry, so at most
            // five; "del,mod" and "cascade" both fit.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            SourceAddrMeta = new UcsPropertyMeta("SourceAddr", "sourceAddr", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // Up to three comma-terminated entries and then one optional bare entry, so at most
            // four; "created,modified" fits.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "all",
                        "kvm",
                        "sol",
                        "vmedia"}, new string[] {
                        "0-4294967295"});
            UserMeta = new UcsPropertyMeta("User", "user", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // The rn pattern "garvilia-term-[Id]" must stay in step with MakeRn. The "admin" list here
            // matches AccessPrivilege.
            Meta = new UcsMoMeta("AaaGarviliaSession", "aaaGarviliaSession", "garvilia-term-[Id]", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadWrite, new string[0], new string[] {
                        "admin"}, new UcsPropertyMeta[] {
                        AdminStateMeta,
                        GarviliaAddrMeta,
                        DnMeta,
                        IdMeta,
                        IntDelMeta,
                        IsDeleteMeta,
                        LastUpdatedTimeMeta,
                        LoginTimeMeta,
                        LsDnMeta,
                        PidMeta,
                        PnDnMeta,
                        PrivMeta,
                        RnMeta,
                        SaclMeta,
                        SourceAddrMeta,
                        StatusMeta,
                        TypeMeta,
                        UserMeta});
            AccessPrivilege = new string[] {
                    "admin"};
        }

        /// <summary>
        /// Builds the relative name from the id; id "7" gives "garvilia-term-7". A null id gives
        /// "garvilia-term-" because string.Format writes null as empty.
        /// </summary>
        public static string MakeRn(string id) {
            return string.Format("garvilia-term-{0}", id);
        }
    }
}
