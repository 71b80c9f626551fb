/*
 * Represents one login endpoint record as a managed object that can be read from and written to
 * XML. Static property metadata and the class Meta describe each attribute's XML name, type,
 * access, length and allowed values. The fields hold the values. Public setters also set bits in
 * the inherited dirtyMask0, and WriteXml in InProgress mode emits only the attributes whose bits
 * are set. LoadFromXml assigns the fields directly from attributes and builds child objects from
 * nested elements, so loading a record does not mark it dirty.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class AaaEpLogin : FenvezoManagedObject
    {
        #region Constants

        /// <summary>
        /// Value for intId; it is not referenced elsewhere in this class.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// These three strings match the allowed list in PolicyOwnerMeta; the setter itself does
        /// not check them.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// These match the allowed list in SessionMeta; session has no setter and is filled only by
        /// LoadFromXml.
        /// </summary>
        public const string SESSION_IPMI = "ipmi";
        public const string SESSION_LOCAL = "local";
        public const string SESSION_REMOTE = "remote";
        /// <summary>
        /// These match the allowed list in SwitchIdMeta.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";

        #endregion // Constants

        #region String Constants

        // Build the Managed Object class Meta

        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// The 0 and 256 arguments bound the string length, as they also do for IdMeta and RnMeta.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// Naming access marks Id as one of the two values, with Name, that fill the rn pattern
        /// "ep-login-[Name]-[Id]" in Meta; its length must be 1 to 32.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, 32, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly UcsPropertyMeta LocalHostMeta = new UcsPropertyMeta("LocalHost", "localHost", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// The regex requires a leading letter followed by at most 31 letters, digits or "_.@-", so
        /// valid names are 1 to 32 characters long.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[a-zA-Z][a-zA-Z0-9_.@-]{0,31}", new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// Typed uint, unlike the string properties, which is why both LoadFromXml and WriteXml
        /// convert it with XmlConvert.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy", }, new string[] { "0-4294967295", });

        public static readonly UcsPropertyMeta RemoteHostMeta = new UcsPropertyMeta("RemoteHost", "remoteHost", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// Accepts a comma-separated list of up to five of the listed keywords, for example
        /// "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295", });

        public static readonly UcsPropertyMeta SessionMeta = new UcsPropertyMeta("Session", "session", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ipmi", "local", "remote", }, new string[] { "0-4294967295", });

        /// <summary>
        /// Same comma-list form as Sacl, with up to four of the four status words.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295", });

        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "A", "B", "NONE", }, new string[] { "0-4294967295", });

        /// <summary>
        /// Lists thirteen properties; childAction and intId are handled in the XML methods but have
        /// no entry here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaEpLogin", "aaaEpLogin", "ep-login-[Name]-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "read-only", }, new UcsPropertyMeta[] { DescrMeta, DnMeta, IdMeta, LocalHostMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RemoteHostMeta, RnMeta, SaclMeta, SessionMeta, StatusMeta, SwitchIdMeta, }

        );

        #endregion // String Constants

        #region Field Mask Constants

        /// <summary>
        /// Bits 4 to 8 mark this class's own writable fields. Bits 0 to 3 appear inline in WriteXml
        /// for dn (0x1), rn (0x2), status (0x4) and the extra properties (0x8).
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_DESCR = 1u << 5;
        private const uint FLD_MASK0_ID = 1u << 6;
        private const uint FLD_MASK0_NAME = 1u << 7;
        private const uint FLD_MASK0_POLICYOWNER = 1u << 8;
        /// <summary>
        /// 0x1ff sets bits 0 through 8, so it covers all nine bits that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ffu;

        #endregion // Field Mask Constants

        #region Fields

        private string childAction;
        private string descr;
        private string id;
        /// <summary>
        /// Has no setter, so only LoadFromXml assigns it.
        /// </summary>
        private string intId;
        private string localHost;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string remoteHost;
        private string sacl;
        private string session;
        private string switchId;

        #endregion // Fields

        #region Public Methods

        /// <summary>
        /// The cast throws InvalidCastException if the object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Assigns rather than ORs, so every dirty bit ends up set. The next InProgress write then
        /// emits every masked attribute and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Repeats the "read-only" privilege given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
                                              {
                                                  "read-only", 
                                              };
        #endregion // Public Methods

        #region Getters And Setters
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                // The bit is set before the value is stored, even if the new value equals the old
                // one. In InProgress mode, any set counts as a change.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string Id
        {
            get
            {
                return id;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_ID;
                id = value;
            }
        }

        /// <summary>
        /// Read-only from outside; only LoadFromXml assigns intId.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return intId;
            }
        }

        /// <summary>
        /// This and the other getter-only properties below are set only from XML attributes during
        /// LoadFromXml.
        /// </summary>
        public string LocalHost
        {
            get
            {
                return localHost;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public uint PolicyLevel
        {
            get
            {
                return policyLevel;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return policyOwner;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }

        public string RemoteHost
        {
            get
            {
                return remoteHost;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string Session
        {
            get
            {
                return session;
            }
        }

        public string SwitchId
        {
            get
            {
                return switchId;
            }
        }

        #endregion // Getters And Setters

        #region Ucs Methods

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Uses "aaaEpLogin", the same XML name that Meta declares.
            WriteXml(w, "aaaEpLogin", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In InProgress mode, a clean object writes nothing at all, not even its element or
            // its children.
            if (option == WriteXmlOption.InProgress && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // Outside InProgress every attribute in this pattern is written. In InProgress only
            // dirty ones are: after setting only Descr, dirtyMask0 is 0x20, so descr is the sole
            // attribute written.
            if (option != WriteXmlOption.InProgress || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.InProgress || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.InProgress || (dirtyMask0 & 0x001u) != 0)
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.InProgress || (dirtyMask0 & FLD_MASK0_ID) != 0)
                w.WriteAttributeString("id", id);
            // Attributes with no dirty bit are written only in Read mode, never in an InProgress
            // change set.
            if (option == WriteXmlOption.Read)
                w.WriteAttributeString("intId", intId);
            if (option == WriteXmlOption.Read)
                w.WriteAttributeString("localHost", localHost);
            if (option != WriteXmlOption.InProgress || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.Read)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            if (option != WriteXmlOption.InProgress || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", policyOwner);
            if (option == WriteXmlOption.Read)
                w.WriteAttributeString("remoteHost", remoteHost);
            if (option != WriteXmlOption.InProgress || (dirtyMask0 & 0x002u) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Read)
                w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.Read)
                w.WriteAttributeString("session", session);
            if (option != WriteXmlOption.InProgress || (dirtyMask0 & 0x004u) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.Read)
                w.WriteAttributeString("switchId", switchId);
            // Extra keys are written with their first letter lowered, reversing the FirstCharUpper
            // applied when they were loaded.
            if (option != WriteXmlOption.InProgress || (dirtyMask0 & 0x008u) != 0)
            {
                foreach (string k in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(k), xtraProperty[k]);
            }

            // Children go inside this element, so they must be written before the end tag.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            // Load contents from attributes
            while (r.MoveToNextAttribute())
            {
                // If an assignment throws, for example policyLevel="abc" failing
                // XmlConvert.ToUInt32, the raw text is kept as an extra property instead.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // Fields are assigned directly rather than through the setters, so
                            // loading leaves dirtyMask0 unchanged.
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "id":
                            id = r.Value;
                            break;
                        case "intId":
                            intId = r.Value;
                            break;
                        case "localHost":
                            localHost = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "policyLevel":
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = r.Value;
                            break;
                        case "remoteHost":
                            remoteHost = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "session":
                            session = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "switchId":
                            switchId = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored with the first letter raised, so
                            // "fooBar" becomes key "FooBar".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children or end tag to read, so the loop below would
            // run past it.
            if (empty) return;

            // Load child objects
            while (r.Read())
            {
                // Check if this is the end tag
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Check for start tag
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class. The child is added before it loads, and it
                    // receives the same handle. The first end tag seen by this loop ends the
                    // object, so each child's load must consume its own end tag.
                    UcsBase dn_ = ClassFactory.CreateObject(r.Name);
                    child.Add(dn_);
                    dn_.LoadFromXml(r, handle);
                }
            }
        }

        #endregion // Ucs Methods

        #region Static Methods

        /// <summary>
        /// Builds the name from the Meta pattern with no validation; name "admin" and id "7" give
        /// "ep-login-admin-7". A null argument formats as empty text, giving "ep-login--7".
        /// </summary>
        public static string MakeRn(string name, string id)
        {
            string rn = string.Format("ep-login-{0}-{1}", name, id);

            return rn;
        }

        #endregion // Static Methods
    }
}
