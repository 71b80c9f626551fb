/*
 * Represents a user account record that is both read from and written as XML, with change tracking
 * per field. Each setter ORs a field bit into the inherited dirtyMask0. In Dirty mode, WriteXml
 * first returns if IsDirty() is false, then emits only the attributes whose bits are set.
 * LoadFromXml assigns the fields directly rather than through the setters, routes unknown or
 * unparseable attributes to xtraProperty, and recursively loads child elements via ClassFactory.
 * The static constructor builds the property and class metadata, including the user-[Id] rn
 * pattern that MakeRn fills.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero
{
    /// <summary>
    /// AAA User class 
    /// </summary>
    public class AaaUser : ZalveroManagedObject
    {
        /// <summary>
        /// PRIV_ is the empty string, which PrivMeta also lists as an allowed value alongside
        /// admin, read-only and user.
        /// </summary>
        public const string ACCOUNT_STATUS_ACTIVE = "active";
        public const string ACCOUNT_STATUS_INACTIVE = "inactive";
        public const string ADMIN_ACTION_CLEAR = "clear";
        public const string PRIV_ = "";
        public const string PRIV_ADMIN = "admin";
        public const string PRIV_READ_ONLY = "read-only";
        public const string PRIV_USER = "user";

        /// <summary>
        /// Field bits start at 16 because 1, 2, 4 and 8 gate dn, rn, status and extra properties in
        /// WriteXml. FLD_MASK0 1023 is those four (15) plus 16+32+64+128+256+512 = 1008, i.e. bits
        /// 0 through 9.
        /// </summary>
        private const uint FLD_MASK0_ACCOUNTSTATUS = 16u;
        private const uint FLD_MASK0_ADMINACTION = 32u;
        private const uint FLD_MASK0_ID = 64u;
        private const uint FLD_MASK0_NAME = 128u;
        private const uint FLD_MASK0_PRIV = 256u;
        private const uint FLD_MASK0_PWD = 512u;
        private const uint FLD_MASK0 = 1023u;

        public static readonly UcsPropertyMeta AccountStatusMeta;
        public static readonly UcsPropertyMeta AdminActionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PrivMeta;
        public static readonly UcsPropertyMeta PwdMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        public static string[] AccessPrivilege;

        private string accountStatus;
        private string adminAction;
        private string childAction;
        /// <summary>
        /// Kept as a uint, unlike AaaSession's string id, and converted with XmlConvert in both
        /// directions; IdMeta gives it the range 1-15.
        /// </summary>
        private uint id;
        private string name;
        private string priv;
        private string pwd;

        static AaaUser()
        {
            AccountStatusMeta = new UcsPropertyMeta("AccountStatus", "accountStatus", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { ACCOUNT_STATUS_ACTIVE, ACCOUNT_STATUS_INACTIVE }, new string[] { "0-4294967295" });
            // AdminAction is the only property here tagged Version208d rather than Version151f;
            // its only listed value is clear.
            AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version208d, UcsPropertyMeta.AccessType.ReadWrite, 0u, 510u, null, new string[] { ADMIN_ACTION_CLEAR }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "1-15" });
            // Allows up to 16 letters, digits, dots, underscores, plus or minus signs.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[a-zA-Z0-9\\._\\+\\-]{0,16}", new string[0], new string[] { "0-4294967295" });
            PrivMeta = new UcsPropertyMeta("Priv", "priv", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", PRIV_ADMIN, PRIV_READ_ONLY, PRIV_USER }, new string[] { "0-4294967295" });
            PwdMeta = new UcsPropertyMeta("Pwd", "pwd", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[!\"#%&'\\(\\)\\*\\+,\\-\\./:;<>@\\[\\\\\\]\\^_`\\{\\|\\}~a-zA-Z0-9]{0,20}", new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
            // Unlike AaaSession's regex, Status here is a list of single allowed values, the empty
            // string among them.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            // InputOutput where AaaSession and AaaUserEp are OutputOnly; every property is
            // ReadWrite except Id, which has Naming access and fills user-[Id].
            Meta = new UcsMoMeta("AaaUser", "aaaUser", "user-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.InputOutput, new string[0], new string[] { PRIV_ADMIN, PRIV_READ_ONLY, PRIV_USER }, new UcsPropertyMeta[] { AccountStatusMeta, AdminActionMeta, DnMeta, IdMeta, NameMeta, PrivMeta, PwdMeta, RnMeta, StatusMeta });
            ModularMeta = AaaUserModular.Meta;
            AccessPrivilege = new string[] { PRIV_ADMIN, PRIV_USER, PRIV_READ_ONLY };
        }

        public AaaUser() { }

        /// <summary>
        /// Sets all ten bits, so the next Dirty write emits every attribute except childAction,
        /// plus the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string AccountStatus
        {
            get { return accountStatus; }
            // Each setter marks its bit before storing; assigning an unchanged value still sets
            // the bit, so a Dirty write resends it.
            set
            {
                dirtyMask0 |= FLD_MASK0_ACCOUNTSTATUS;
                accountStatus = value;
            }
        }

        public string AdminAction
        {
            get { return adminAction; }
            set
            {
                dirtyMask0 |= FLD_MASK0_ADMINACTION;
                adminAction = value;
            }
        }

        /// <summary>
        /// No setter and no dirty bit; within this class only LoadFromXml fills it.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public uint Id
        {
            get { return id; }
            // Setting Id marks only the id bit; rn and dn are left as they were, and MakeRn builds
            // a new relative name separately.
            set
            {
                dirtyMask0 |= FLD_MASK0_ID;
                id = value;
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public string Priv
        {
            get { return priv; }
            set
            {
                dirtyMask0 |= FLD_MASK0_PRIV;
                priv = value;
            }
        }

        public string Pwd
        {
            get { return pwd; }
            set
            {
                dirtyMask0 |= FLD_MASK0_PWD;
                pwd = value;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaUser", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returns before the start tag, so in Dirty mode a clean user and its children produce
            // no output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each field is written under any option other than Dirty, or in Dirty mode when its
            // bit is set. For example, after setting only Name and Priv on an object whose mask
            // held nothing else, dirtyMask0 is 128|256 = 384 and a Dirty write emits just name and
            // priv.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ACCOUNTSTATUS) != 0u)
            {
                w.WriteAttributeString("accountStatus", accountStatus);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINACTION) != 0u)
            {
                w.WriteAttributeString("adminAction", adminAction);
            }
            // childAction has no dirty bit, so it is written only under All, never under Dirty.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0u)
            {
                // XmlConvert gives culture-independent text, the form XmlConvert.ToUInt32 reads
                // back in LoadFromXml.
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0u)
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIV) != 0u)
            {
                w.WriteAttributeString("priv", priv);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PWD) != 0u)
            {
                w.WriteAttributeString("pwd", pwd);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Keys stored by LoadFromXml through FirstCharUpper pass through
                    // FirstCharLower here, so an unknown attribute read in goes out again under
                    // the name these helpers map it to.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop moves the reader off the element, where
            // IsEmptyElement stops reporting true.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly, bypassing the setters, so loading ORs no bits
                    // into dirtyMask0.
                    switch (r.Name)
                    {
                        case "accountStatus":
                            accountStatus = r.Value;
                            break;
                        case "adminAction":
                            adminAction = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "id":
                            // XmlConvert.ToUInt32 throws for text such as "abc", "-1" or
                            // "4294967296"; the catch then stores that raw text in xtraProperty
                            // under the key FirstCharUpper gives for id, and the field keeps its
                            // previous value.
                            id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "priv":
                            priv = r.Value;
                            break;
                        case "pwd":
                            pwd = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // No child nodes or end tag follow a self-closing element.
            if (isEmpty)
            {
                return;
            }
            // Children are loaded recursively; each consumes its own subtree, so the next
            // EndElement here is this element's own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the type from the element name and, when a handle is
                    // given, its ModelType; a handle that is not a ZalveroHandle makes the cast
                    // throw.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : default(ModelType));
                    child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Fills Meta's user-[Id] pattern, e.g. id 3 gives "user-3".
        /// </summary>
        public static string MakeRn(uint id)
        {
            return string.Format("user-{0}", id.ToString());
        }
    }
}
