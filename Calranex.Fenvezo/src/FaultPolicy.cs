/*
 * Holds one fault policy managed object, whose relative name is always "fault-policy", and
 * converts it to and from XML attributes. Static metadata objects describe each attribute, and the
 * static constructor gathers them into Meta. Property setters record each change as a bit in
 * dirtyMask0. WriteXml reads those bits, so a Dirty write emits only the changed attributes, while
 * All also emits the read-only ones. LoadFromXml fills the fields straight from a reader without
 * touching the mask, keeps unrecognised or unparsable attributes in xtraProperty, and builds
 * nested child objects through ClassFactory.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    [Serializable]
    public class FaultPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// Most of the string constants below repeat the named values listed in the matching
        /// property's metadata; for example, these two are the named values of AckActionMeta.
        /// </summary>
        public const string ACK_ACTION_DELETE_ON_CLEAR = "delete-on-clear";
        public const string ACK_ACTION_INITIAL_SEVERITY = "initial-severity";
        public const string CLEAR_ACTION_DELETE = "delete";
        public const string CLEAR_ACTION_RETAIN = "retain";
        public const string CLEAR_INTERVAL_NEVER = "never";
        /// <summary>
        /// This is every dirty bit from 0x1 to 0x4000 combined, the same value MarkDirty stores.
        /// Bits 0x1, 0x2, 0x4 and 0x8 have no named constant here, but WriteXml uses them for dn,
        /// rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 0x7fffu;
        /// <summary>
        /// Each writable attribute has one bit, set by its property setter and tested by WriteXml
        /// in Dirty mode. Setters and WriteXml use literal values rather than these names, so a
        /// change of value must be made in both places.
        /// </summary>
        private const uint FLD_MASK0_ACKACTION = 0x10u;
        private const uint FLD_MASK0_CHILDACTION = 0x20u;
        private const uint FLD_MASK0_CLEARACTION = 0x40u;
        private const uint FLD_MASK0_CLEARINTERVAL = 0x80u;
        private const uint FLD_MASK0_DESCR = 0x100u;
        private const uint FLD_MASK0_FLAPINTERVAL = 0x200u;
        private const uint FLD_MASK0_NAME = 0x400u;
        private const uint FLD_MASK0_PINNINGEXPIRATIONINTERVAL = 0x800u;
        private const uint FLD_MASK0_POLICYOWNER = 0x1000u;
        private const uint FLD_MASK0_RETENTIONINTERVAL = 0x2000u;
        private const uint FLD_MASK0_SIZELIMIT = 0x4000u;
        public const string INT_ID_NONE = "none";
        public const string PINNING_EXPIRATION_INTERVAL_FOREVER = "forever";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string RETENTION_INTERVAL_FOREVER = "forever";
        public const string SIZE_LIMIT_MAX = "max";
        public const string SOAK_INTERVAL_NEVER = "never";
        public const string SOAKING_SEVERITY_CONDITION = "condition";
        public const string SOAKING_SEVERITY_INFO = "info";
        public const string SOAKING_SEVERITY_WARNING = "warning";

        /// <summary>
        /// Static field initializers run in declaration order before the static constructor body,
        /// so every metadata field already exists when configMos is filled.
        /// </summary>
        public static readonly UcsPropertyMeta AckActionMeta = new UcsPropertyMeta("AckAction", "ackAction", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "delete-on-clear", "initial-severity" }, new string[] { "0-4294967295" });
        private string ackAction;
        private string childAction;
        /// <summary>
        /// The static constructor fills this with a separate array that holds the same two entries
        /// as the privileges given to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        public static readonly UcsPropertyMeta ClearActionMeta = new UcsPropertyMeta("ClearAction", "clearAction", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "delete", "retain" }, new string[] { "0-4294967295" });
        private string clearAction;
        /// <summary>
        /// Carries a time pattern and lists "never" as its named value.
        /// PinningExpirationIntervalMeta and RetentionIntervalMeta carry the same pattern with
        /// "forever" instead.
        /// </summary>
        public static readonly UcsPropertyMeta ClearIntervalMeta = new UcsPropertyMeta("ClearInterval", "clearInterval", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9])", new string[] { "never" }, new string[] { "0-4294967295" });
        private string clearInterval;
        /// <summary>
        /// The pattern allows up to 256 characters, drawn from letters, digits, space and the
        /// listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = 
            new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, 
            UcsPropertyMeta.AccessType.ReadWrite, null, null, 
            "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
        
        private string descr;
        /// <summary>
        /// Read-only, with no setter in this class. LoadFromXml sets the inherited dn field, and
        /// WriteXml tests bit 0x1 for it.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = 
            new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, 
            UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, 
            null, new string[0], new string[] { "0-4294967295" });
        
        /// <summary>
        /// This is the only ulong property, so it goes through XmlConvert in both directions. Its
        /// range entry is 5-3600 rather than the full span used by most string properties.
        /// </summary>
        public static readonly UcsPropertyMeta FlapIntervalMeta = new UcsPropertyMeta("FlapInterval", "flapInterval", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "5-3600" });
        private ulong flapInterval;
        private string intId;
        /// <summary>
        /// The pattern allows up to 16 characters from letters, digits and the marks - . : _
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = 
            new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, 
            UcsPropertyMeta.AccessType.ReadWrite, null, null, 
            @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
        
        private string name;
        /// <summary>
        /// Assigned once, in the static constructor.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta PinningExpirationIntervalMeta = new UcsPropertyMeta("PinningExpirationInterval", "pinningExpirationInterval", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9])", new string[] { "forever" }, new string[] { "0-4294967295" });
        private string pinningExpirationInterval;
        /// <summary>
        /// Read-only: PolicyLevel has only a getter, LoadFromXml is its only writer, and WriteXml
        /// emits it only under All.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        private uint policyLevel;
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" });
        private string policyOwner;
        public static readonly UcsPropertyMeta RetentionIntervalMeta = new UcsPropertyMeta("RetentionInterval", "retentionInterval", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9])", new string[] { "forever" }, new string[] { "0-4294967295" });
        private string retentionInterval;
        public static readonly UcsPropertyMeta RnMeta = 
            new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, 
            UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, 
            null, new string[0], new string[] { "0-4294967295" });
        
        /// <summary>
        /// Read-only. The pattern accepts a comma-separated list of up to five of the listed words.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = 
            new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, 
            UcsPropertyMeta.AccessType.ReadOnly, null, null, 
            @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", 
            new string[0], new string[] { "0-4294967295" });
        
        private string sacl;
        /// <summary>
        /// Stored as a string so that it can hold the named value "max" as well as a number within
        /// 0-20000.
        /// </summary>
        public static readonly UcsPropertyMeta SizeLimitMeta = new UcsPropertyMeta("SizeLimit", "sizeLimit", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "max" }, new string[] { "0-20000" });
        private string sizeLimit;
        /// <summary>
        /// Read-only. Its pattern also accepts a bare count of one to four digits ahead of the time
        /// forms.
        /// </summary>
        public static readonly UcsPropertyMeta SoakIntervalMeta = new UcsPropertyMeta("SoakInterval", "soakInterval", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[0-9]{1,4}|(([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9])", new string[] { "never" }, new string[] { "0-4294967295" });
        private string soakInterval;
        public static readonly UcsPropertyMeta SoakingSeverityMeta = new UcsPropertyMeta("SoakingSeverity", "soakingSeverity", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "condition", "info", "warning" }, new string[] { "0-4294967295" });
        private string soakingSeverity;
        /// <summary>
        /// Status has no field of its own here. WriteXml writes the inherited status value under
        /// dirty bit 0x4, and LoadFromXml reads into it.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = 
            new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, 
            UcsPropertyMeta.AccessType.ReadWrite, null, null, 
            "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", 
            new string[0], new string[] { "0-4294967295" });
        
        static FaultPolicy()
        {
            // Holds 17 entries, one per metadata field above, in alphabetical order of property
            // name. Adding a property means enlarging this array and adding an entry here, or Meta
            // will not list it.
            UcsPropertyMeta[] configMos = new UcsPropertyMeta[0x11];
            configMos[0] = AckActionMeta;
            configMos[1] = ClearActionMeta;
            configMos[2] = ClearIntervalMeta;
            configMos[3] = DescrMeta;
            configMos[4] = DnMeta;
            configMos[5] = FlapIntervalMeta;
            configMos[6] = NameMeta;
            configMos[7] = PinningExpirationIntervalMeta;
            configMos[8] = PolicyLevelMeta;
            configMos[9] = PolicyOwnerMeta;
            configMos[10] = RetentionIntervalMeta;
            configMos[11] = RnMeta;
            configMos[12] = SaclMeta;
            configMos[13] = SizeLimitMeta;
            configMos[14] = SoakIntervalMeta;
            configMos[15] = SoakingSeverityMeta;
            configMos[0x10] = StatusMeta;
            // The third argument, "fault-policy", is the same string MakeRn returns. Reading is
            // limited to the "admin" and "fault" privileges.
            Meta = new UcsMoMeta("FaultPolicy", "faultPolicy", "fault-policy", _VersionMeta.Version101e, UcsMoMeta.AccessType.Implicit, new string[0], new string[] { "admin", "fault" }, configMos);
            AccessPrivilege = new string[] { "admin", "fault" };
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase. The object is appended to
        /// the same child list that LoadFromXml and childWriteXml use.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// The rn has no variable part, so it never depends on the object's field values.
        /// </summary>
        public static string MakeRn()
        {
            return "fault-policy";
        }

        /// <summary>
        /// Sets every bit from 0x1 to 0x4000. A following Dirty write then emits each attribute
        /// that WriteXml bit-tests, including dn, rn, status and the extra properties. The
        /// read-only attributes still appear only under All.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x7fffu;
        }

        /// <summary>
        /// Delegates with the element name "faultPolicy".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "faultPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode the whole element, children included, is skipped when IsDirty()
            // reports nothing changed.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Each attribute follows the same test: it is written unless option is Dirty, and
                // in Dirty mode only when its bit is set. Example: after only Name and Descr are
                // set on a clean object, dirtyMask0 is 0x500, so a Dirty write emits descr and
                // name but skips ackAction, because bit 0x10 is clear.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10L) != 0L))
                {
                    w.WriteAttributeString("ackAction", this.ackAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20L) != 0L))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x40L) != 0L))
                {
                    w.WriteAttributeString("clearAction", this.clearAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x80L) != 0L))
                {
                    w.WriteAttributeString("clearInterval", this.clearInterval);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x100L) != 0L))
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1L) != 0L))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x200L) != 0L))
                {
                    w.WriteAttributeString("flapInterval", XmlConvert.ToString(this.flapInterval));
                }
                // intId has no dirty bit and appears only under All; Dirty and other options never
                // emit it.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("intId", this.intId);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x400L) != 0L))
                {
                    w.WriteAttributeString("name", this.name);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x800L) != 0L))
                {
                    w.WriteAttributeString("pinningExpirationInterval", this.pinningExpirationInterval);
                }
                // The same All-only rule covers policyLevel, sacl, soakInterval and
                // soakingSeverity, which are the attributes that lack setters.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1000L) != 0L))
                {
                    w.WriteAttributeString("policyOwner", this.policyOwner);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x2000L) != 0L))
                {
                    w.WriteAttributeString("retentionInterval", this.retentionInterval);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2L) != 0L))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x4000L) != 0L))
                {
                    w.WriteAttributeString("sizeLimit", this.sizeLimit);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("soakInterval", this.soakInterval);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("soakingSeverity", this.soakingSeverity);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4L) != 0L))
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Bit 0x8 covers all extra properties as a single group. Their names get a
                // lowercase first letter, which reverses the FirstCharUpper that LoadFromXml
                // applies: "Foo" is written back as "foo".
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8L) != 0L))
                {
                    foreach (string str in base.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), base.xtraProperty[str]);
                    }
                }
                // Children are written inside this element, after all attributes and before the
                // end tag, and receive the same option.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Fields are assigned directly rather than through the setters, so loading never sets bits
        /// in dirtyMask0, and a later Dirty write will not resend loaded values.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before the attribute loop because, once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // An exception while handling one attribute lands in the catch below. For example,
                // flapInterval="abc" makes XmlConvert.ToUInt64 throw FormatException, so the raw
                // text is kept as extra property "FlapInterval" and the field keeps its old value.
                try
                {
                    string str = r.Name;
                    if (str != null)
                    {
                        string str2 = str;
                        if (str2 != null)
                        {
                            // Names are compared exactly and are case sensitive. The ackAction
                            // match is handled in the else branch at the bottom.
                            if (!(str2 == "ackAction"))
                            {
                                if (str2 == "childAction")
                                {
                                    this.childAction = r.Value;
                                }
                                else if (str2 == "clearAction")
                                {
                                    this.clearAction = r.Value;
                                }
                                else if (str2 == "clearInterval")
                                {
                                    this.clearInterval = r.Value;
                                }
                                else if (str2 == "descr")
                                {
                                    this.descr = r.Value;
                                }
                                else if (str2 == "dn")
                                {
                                    this.dn = r.Value;
                                }
                                else if (str2 == "flapInterval")
                                {
                                    // XmlConvert.ToUInt64 throws on non-numeric, negative or
                                    // overflowing text, which sends the attribute to the catch.
                                    this.flapInterval = XmlConvert.ToUInt64(r.Value);
                                }
                                else if (str2 == "intId")
                                {
                                    this.intId = r.Value;
                                }
                                else if (str2 == "name")
                                {
                                    this.name = r.Value;
                                }
                                else if (str2 == "pinningExpirationInterval")
                                {
                                    this.pinningExpirationInterval = r.Value;
                                }
                                else if (str2 == "policyLevel")
                                {
                                    // The same applies here for uint: "4294967296" overflows and
                                    // ends up as extra property "PolicyLevel".
                                    this.policyLevel = XmlConvert.ToUInt32(r.Value);
                                }
                                else if (str2 == "policyOwner")
                                {
                                    this.policyOwner = r.Value;
                                }
                                else if (str2 == "retentionInterval")
                                {
                                    this.retentionInterval = r.Value;
                                }
                                else if (str2 == "rn")
                                {
                                    this.rn = r.Value;
                                }
                                else if (str2 == "sacl")
                                {
                                    this.sacl = r.Value;
                                }
                                else if (str2 == "sizeLimit")
                                {
                                    this.sizeLimit = r.Value;
                                }
                                else if (str2 == "soakInterval")
                                {
                                    this.soakInterval = r.Value;
                                }
                                else if (str2 == "soakingSeverity")
                                {
                                    this.soakingSeverity = r.Value;
                                }
                                else if (str2 == "status")
                                {
                                    this.status = r.Value;
                                }
                                else
                                {
                                    // Any unmatched name is kept with its first letter uppercased,
                                    // so WriteXml can later emit it again.
                                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                }
                            }
                            else
                            {
                                this.ackAction = r.Value;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no child nodes, so reading stops after the attributes.
            if (!isEmptyElement)
            {
                // Reading stops at the first end tag, which is this element's own. A child loaded
                // by this same pattern returns while positioned on its own end tag, so the next
                // Read moves past it.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // ClassFactory picks the object type from the element name, and the new
                        // child is added to the list before it loads itself.
                        UcsBase base2 = ClassFactory.CreateObject(r.Name);
                        this.child.Add(base2);
                        base2.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Each setter ORs in the attribute's bit before storing the value. The bit stays set even
        /// when the same value is stored again, and nothing here checks the value against the
        /// metadata.
        /// </summary>
        public string AckAction
        {
            get
            {
                return this.ackAction;
            }
            set
            {
                this.dirtyMask0 |= 0x10u;
                this.ackAction = value;
            }
        }

        /// <summary>
        /// Visible only to the assembly and to derived classes. The setter still marks bit 0x20, so
        /// WriteXml in Dirty mode emits childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= 0x20u;
                this.childAction = value;
            }
        }

        public string ClearAction
        {
            get
            {
                return this.clearAction;
            }
            set
            {
                this.dirtyMask0 |= 0x40u;
                this.clearAction = value;
            }
        }

        public string ClearInterval
        {
            get
            {
                return this.clearInterval;
            }
            set
            {
                this.dirtyMask0 |= 0x80u;
                this.clearInterval = value;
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
                this.dirtyMask0 |= 0x100u;
                this.descr = value;
            }
        }

        /// <summary>
        /// The setter does not check the 5-3600 range that FlapIntervalMeta lists.
        /// </summary>
        public ulong FlapInterval
        {
            get
            {
                return this.flapInterval;
            }
            set
            {
                this.dirtyMask0 |= 0x200u;
                this.flapInterval = value;
            }
        }

        /// <summary>
        /// Has no setter, so intId changes only through LoadFromXml.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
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
                this.dirtyMask0 |= 0x400u;
                this.name = value;
            }
        }

        public string PinningExpirationInterval
        {
            get
            {
                return this.pinningExpirationInterval;
            }
            set
            {
                this.dirtyMask0 |= 0x800u;
                this.pinningExpirationInterval = value;
            }
        }

        /// <summary>
        /// LoadFromXml is the only writer of policyLevel, so the getter returns 0 until a loaded
        /// value exists.
        /// </summary>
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
                this.dirtyMask0 |= 0x1000u;
                this.policyOwner = value;
            }
        }

        public string RetentionInterval
        {
            get
            {
                return this.retentionInterval;
            }
            set
            {
                this.dirtyMask0 |= 0x2000u;
                this.retentionInterval = value;
            }
        }

        /// <summary>
        /// Read-only, like SoakInterval and SoakingSeverity below; each of them changes only
        /// through LoadFromXml.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Bit 0x4000 is the highest bit covered by FLD_MASK0 and by MarkDirty.
        /// </summary>
        public string SizeLimit
        {
            get
            {
                return this.sizeLimit;
            }
            set
            {
                this.dirtyMask0 |= 0x4000u;
                this.sizeLimit = value;
            }
        }

        public string SoakInterval
        {
            get
            {
                return this.soakInterval;
            }
        }

        public string SoakingSeverity
        {
            get
            {
                return this.soakingSeverity;
            }
        }
    }
}
