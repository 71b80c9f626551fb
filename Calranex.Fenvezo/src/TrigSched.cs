/*
 * Models a trigger schedule as an in-memory record that converts to and from an XML element named
 * trigSched. Assigning a writable property sets a bit in dirtyMask0, and WriteXml reads those bits
 * so the Dirty option emits only changed attributes. Values without setters reach the object only
 * through LoadFromXml. LoadFromXml reads attributes into fields, keeps unknown or unparsable ones
 * in xtraProperty, then builds nested child objects through ClassFactory. A static constructor
 * builds the property and class metadata once, before first use of the type.
 */
namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// Fields hold attribute values as strings, except policyLevel, which is kept as an unsigned
    /// integer. dn, rn, status, dirtyMask0, child and xtraProperty are not declared here and are
    /// used as inherited members.
    /// </summary>
    public class TrigSched : FenvezoManagedObject
    {
        #region properties
        /// <summary>
        /// These constants list the allowed values of adminState, flgInitialActive, operState and
        /// policyOwner, and match the named-value arrays given to their metadata in the static
        /// constructor. ADMIN_STATE_TRIGGERED and OPER_STATE_TRIGGERED share the same text.
        /// </summary>
        public const string ADMIN_STATE_TRIGGER = "trigger";
        
        public const string ADMIN_STATE_TRIGGER_IMMEDIATE = "trigger-immediate";
        
        public const string ADMIN_STATE_TRIGGERED = "triggered";
        
        public const string ADMIN_STATE_UNTRIGGERED = "untriggered";
        
        public const string ADMIN_STATE_USER_ACK = "user-ack";
        
        public const string ADMIN_STATE_USER_DISCARD = "user-discard";
        
        public const string FLG_INITIAL_ACTIVE_FALSE = "false";
        
        public const string FLG_INITIAL_ACTIVE_NO = "no";
        
        public const string FLG_INITIAL_ACTIVE_TRUE = "true";
        
        public const string FLG_INITIAL_ACTIVE_YES = "yes";
        
        /// <summary>
        /// intId has no metadata entry in the static constructor and is assigned only by
        /// LoadFromXml.
        /// </summary>
        public const string INT_ID_NONE = "none";
        
        public const string OPER_STATE_CAP_REACHED = "cap-reached";
        
        public const string OPER_STATE_FAILED = "failed";
        
        public const string OPER_STATE_IN_PROGRESS = "in-progress";
        
        public const string OPER_STATE_PENDING = "pending";
        
        public const string OPER_STATE_TRIGGERED = "triggered";
        
        public const string POLICY_OWNER_LOCAL = "local";
        
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        
        public const string POLICY_OWNER_POLICY = "policy";
        
        /// <summary>
        /// Fields with no property setter (flgInitialActive, intId, operState, policyLevel, sacl)
        /// are assigned only from XML in LoadFromXml.
        /// </summary>
        private string adminState;
        
        private string childAction;
        
        private string descr;
        
        private string flgInitialActive;
        
        private string intId;
        
        private string name;
        
        private string operState;
        
        private uint policyLevel;
        
        private string policyOwner;
        
        private string sacl;
        
        /// <summary>
        /// WriteXml uses bits 0 to 3 of dirtyMask0 for dn (1), rn (2), status (4) and the extra
        /// properties (8), so this class's own flags start at bit 4.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = (uint)0x1 << 4; // 16
        
        private const uint FLD_MASK0_CHILDACTION = (uint)0x1 << 5; // 32
        
        private const uint FLD_MASK0_DESCR = (uint)0x1 << 6; // 64
        
        private const uint FLD_MASK0_NAME = (uint)0x1 << 7; // 128
        
        private const uint FLD_MASK0_POLICYOWNER = (uint)0x1 << 8; // 256
        
        /// <summary>
        /// The bits combine as 16+32+64+128+256 = 496, plus 0xF (15) for the four low bits, giving
        /// 511.
        /// </summary>
        private const uint FLD_MASK0 = (FLD_MASK0_ADMINSTATE | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER) | 0xF; // 511
        
        /// <summary>
        /// Flags every tracked attribute, including dn, rn, status and the extra properties, so a
        /// following Dirty-mode WriteXml emits each of them.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Each metadata object is set once by the static constructor; ChildAction and IntId have
        /// none.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;
        
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta FlgInitialActiveMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta OperStateMeta;
        
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Filled in the static constructor as a separate array holding the same four privilege
        /// names that are passed to Meta; it is not readonly, so it can be reassigned.
        /// </summary>
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// Each setter stores the value and ORs its own bit into dirtyMask0; this class only ever
        /// sets these bits and never clears them.
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                this.adminState = value;
                dirtyMask0 = (dirtyMask0 | FLD_MASK0_ADMINSTATE);
            }
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                dirtyMask0 = (dirtyMask0 | FLD_MASK0_CHILDACTION);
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
                this.descr = value;
                dirtyMask0 = (dirtyMask0 | FLD_MASK0_DESCR);
            }
        }
        
        /// <summary>
        /// No setter, so this value never sets a dirty bit, and WriteXml emits it only under the
        /// Default option.
        /// </summary>
        public string FlgInitialActive
        {
            get
            {
                return this.flgInitialActive;
            }
        }
        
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
                this.name = value;
                dirtyMask0 = (dirtyMask0 | FLD_MASK0_NAME);
            }
        }
        
        public string OperState
        {
            get
            {
                return this.operState;
            }
        }

        /// <summary>
        /// LoadFromXml parses this with XmlConvert.ToUInt32. Text that does not parse leaves the
        /// field unchanged (0 on a new object) and is stored in xtraProperty instead.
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
                this.policyOwner = value;
                dirtyMask0 = (dirtyMask0 | FLD_MASK0_POLICYOWNER);
            }
        }
        
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        #endregion
        
        /// <summary>
        /// The argument is cast to UcsBase before it is added, so a ManagedObject that is not a
        /// UcsBase throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses trigSched, the same xmlTagName that is registered in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "trigSched", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under the Dirty option, an object that reports no changes writes nothing at all, not
            // even an empty element.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Masked attributes are written under any option other than Dirty. Under Dirty, each
            // is written only when its bit is set. For example, dirtyMask0 = 16 + 64 = 80 writes
            // only adminState and descr before the child elements.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE)!= 0))
            {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION)!= 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR)!= 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u)!= 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Attributes without setters are written only for Default. Any option other than
            // Default and Dirty therefore writes the writable attributes but leaves these out.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("flgInitialActive", this.flgInitialActive);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME)!= 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("operState", this.operState);
            }
            if (option == WriteXmlOption.Default)
            {
                // XmlConvert formats the number independently of the current culture.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER)!= 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u)!= 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u)!= 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Bit value 8 covers all extra attributes as one group. Keys that LoadFromXml stored
            // through FirstCharUpper are passed through FirstCharLower here when they are written.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u)!= 0))
            {
                foreach (string attKey in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attKey), this.xtraProperty[attKey]);
                }
            }
            // Children are written after every attribute, because XmlWriter accepts attributes
            // only before element content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is read before moving through the attributes. Once the reader sits on
            // an attribute node it reports false, which would send a self-closing element into the
            // child loop.
            bool emptyElement = r.IsEmptyElement;
            // The same handle is also passed to every child that is built below.
            this.SetHandle(handle);
            // Assignments go straight to the fields rather than through the setters, so loading
            // sets no dirty bits.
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
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "flgInitialActive":
                            this.flgInitialActive = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operState":
                            this.operState = r.Value;
                            break;
                        case "policyLevel":
                            // XmlConvert.ToUInt32 throws on text that is not a whole number from 0
                            // to 4294967295, such as "-1" or "abc". The catch below then keeps the
                            // raw text.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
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
                            // Attributes this class does not know are kept in xtraProperty under
                            // their name passed through CoreUtils.FirstCharUpper, so WriteXml can
                            // emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The raw text of an attribute whose handling threw is stored the same way as
                    // an unknown attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the nodes that follow it in the parent.
            if (emptyElement)
            {
                return;
            }
            // Loops until an end tag and skips text and other node types. If each child's
            // LoadFromXml stops at its own end tag, as this one does, the first EndElement reached
            // here is this element's own.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                   return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // A child object is created for any nested element name, whether or not it
                    // appears in Meta's children list.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Builds the relative name following rnFormat "sched-[Name]"; for example, name "nightly"
        /// gives "sched-nightly". The name is not checked against the Name regex here.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("sched-{0}", name);
        }
        
        /// <summary>
        /// Builds one UcsPropertyMeta for each serialized attribute except childAction and intId,
        /// eleven in all, then builds the class metadata Meta from them.
        /// </summary>
        static TrigSched()
        {
            string adminStateDescr = "AdminState";
            string adminStatePropName = "adminState";
            Type adminStatePropType = typeof(string);
            UcsVersion adminStatePropVersion = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType adminStatePropAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? adminStatePropMaxValue = null;
            uint? adminStatePropMinValue = null;
            // These literals repeat the ADMIN_STATE_ constants, so a change to one set must be
            // mirrored in the other.
            string[] adminStatePropNamedValues = new string[] {
                    "trigger",
                    "trigger-immediate",
                    "triggered",
                    "untriggered",
                    "user-ack",
                    "user-discard"
            };
            AdminStateMeta = new  UcsPropertyMeta(adminStateDescr, adminStatePropName, adminStatePropType, adminStatePropVersion, adminStatePropAccess, adminStatePropMaxValue, adminStatePropMinValue, null, adminStatePropNamedValues, new string[] {"0-4294967295"} );
            string descrDescr = "Descr";
            string descrPropName = "descr";
            Type descrPropType = typeof(string);
            UcsVersion descrPropVersion = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType descrPropAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? descrPropMaxValue = null;
            uint? descrPropMinValue = null;
            // Accepts 0 to 256 characters drawn from letters, digits, space and the listed
            // punctuation.
            string descrPropRegex = "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}";
            DescrMeta = new  UcsPropertyMeta(descrDescr, descrPropName, descrPropType, descrPropVersion, descrPropAccess, descrPropMaxValue, descrPropMinValue, descrPropRegex, new string[] {}, new string[] {"0-4294967295"} );
            string dnDescr = "Dn";
            string dnPropName = "dn";
            Type dnPropType = typeof(string);
            UcsVersion dnPropVersion = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType dnPropAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? dnPropMaxValue = new uint?(0);
            uint? dnPropMinValue = new uint?(FLD_MASK0_POLICYOWNER);
            string dnPropRegex = null;
            DnMeta = new  UcsPropertyMeta(dnDescr, dnPropName, dnPropType, dnPropVersion, dnPropAccess, dnPropMaxValue, dnPropMinValue, dnPropRegex, new string[] {}, new string[] {"0-4294967295"} );
            string flgInitialActiveDescr = "FlgInitialActive";
            string flgInitialActivePropName = "flgInitialActive";
            Type flgInitialActivePropType = typeof(string);
            UcsVersion flgInitialActivePropVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType flgInitialActivePropAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? flgInitialActivePropMaxValue = null;
            uint? flgInitialActivePropMinValue = null;
            string[] flgInitialActivePropNamedValues = new string[] {
                    "false",
                    "no",
                    "true",
                    "yes"
            };
            FlgInitialActiveMeta = new  UcsPropertyMeta(flgInitialActiveDescr, flgInitialActivePropName, flgInitialActivePropType, flgInitialActivePropVersion, flgInitialActivePropAccess, flgInitialActivePropMaxValue, flgInitialActivePropMinValue, null, flgInitialActivePropNamedValues, new string[] {"0-4294967295"} );
            string nameDescr = "Name";
            string namePropName = "name";
            Type namePropType = typeof(string);
            UcsVersion namePropVersion = _VersionMeta.Version141i;
            // Name uses AccessType.Create, unlike the read-write adminState and descr. Its regex
            // allows 1 to 16 letters, digits, hyphens, dots, colons and underscores, so an empty
            // name does not match.
            UcsPropertyMeta.AccessType namePropAccess = UcsPropertyMeta.AccessType.Create;
            uint? namePropMaxValue = null;
            uint? namePropMinValue = null;
            string namePropRegex = "[\\-\\.:_a-zA-Z0-9]{1,16}";
            NameMeta = new  UcsPropertyMeta(nameDescr, namePropName, namePropType, namePropVersion, namePropAccess, namePropMaxValue, namePropMinValue, namePropRegex, new string[] {}, new string[] {"0-4294967295"} );
            string operStateDescr = "OperState";
            string operStatePropName = "operState";
            Type operStatePropType = typeof(string);
            UcsVersion operStatePropVersion = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType operStatePropAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? operStatePropMaxValue = null;
            uint? operStatePropMinValue = null;
            string[] operStatePropNamedValues = new string[] {
                    "cap-reached",
                    "failed",
                    "in-progress",
                    "pending",
                    "triggered"
            };
            OperStateMeta = new  UcsPropertyMeta(operStateDescr, operStatePropName, operStatePropType, operStatePropVersion, operStatePropAccess, operStatePropMaxValue, operStatePropMinValue, null, operStatePropNamedValues, new string[] {"0-4294967295"} );
            string policyLevelDescr = "PolicyLevel";
            string policyLevelPropName = "policyLevel";
            Type policyLevelPropType = typeof(uint);
            UcsVersion policyLevelPropVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType policyLevelPropAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? policyLevelPropMaxValue = null;
            uint? policyLevelPropMinValue = null;
            string policyLevelPropRegex = null;
            PolicyLevelMeta = new  UcsPropertyMeta(policyLevelDescr, policyLevelPropName, policyLevelPropType, policyLevelPropVersion, policyLevelPropAccess, policyLevelPropMaxValue, policyLevelPropMinValue, policyLevelPropRegex, new string[] {}, new string[] {"0-4294967295"} );
            string policyOwnerDescr = "PolicyOwner";
            string policyOwnerPropName = "policyOwner";
            Type policyOwnerPropType = typeof(string);
            UcsVersion policyOwnerPropVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType policyOwnerPropAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? policyOwnerPropMaxValue = null;
            uint? policyOwnerPropMinValue = null;
            // These literals match the POLICY_OWNER_ constants and must change together with them.
            string[] policyOwnerPropNamedValues = new string[] {
                    "local",
                    "pending-policy",
                    "policy"
            };
            PolicyOwnerMeta = new  UcsPropertyMeta(policyOwnerDescr, policyOwnerPropName, policyOwnerPropType, policyOwnerPropVersion, policyOwnerPropAccess, policyOwnerPropMaxValue, policyOwnerPropMinValue, null, policyOwnerPropNamedValues, new string[] {"0-4294967295"} );
            string rnDescr = "Rn";
            string rnPropName = "rn";
            Type rnPropType = typeof(string);
            UcsVersion rnPropVersion = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType rnPropAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? rnPropMaxValue = new uint?(0);
            uint? rnPropMinValue = new uint?(FLD_MASK0_POLICYOWNER);
            string rnPropRegex = null;
            RnMeta = new  UcsPropertyMeta(rnDescr, rnPropName, rnPropType, rnPropVersion, rnPropAccess, rnPropMaxValue, rnPropMinValue, rnPropRegex, new string[] {}, new string[] {"0-4294967295"} );
            string saclDescr = "Sacl";
            string saclPropName = "sacl";
            Type saclPropType = typeof(string);
            UcsVersion saclPropVersion = _VersionMeta.Version302a;
            UcsPropertyMeta.AccessType saclPropAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? saclPropMaxValue = null;
            uint? saclPropMinValue = null;
            // Allows up to five comma-separated tokens from none, del, mod, addchild and cascade,
            // such as "del,mod".
            string saclPropRegex = "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
            SaclMeta = new  UcsPropertyMeta(saclDescr, saclPropName, saclPropType, saclPropVersion, saclPropAccess, saclPropMaxValue, saclPropMinValue, saclPropRegex, new string[] {}, new string[] {"0-4294967295"} );
            string statusDescr = "Status";
            string statusPropName = "status";
            Type statusPropType = typeof(string);
            UcsVersion statusPropVersion = _VersionMeta.Version141i;
            UcsPropertyMeta.AccessType statusPropAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? statusPropMaxValue = null;
            uint? statusPropMinValue = null;
            // Allows up to four comma-separated tokens from removed, created, modified and
            // deleted, such as "created,modified".
            string statusPropRegex = "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
            StatusMeta = new  UcsPropertyMeta(statusDescr, statusPropName, statusPropType, statusPropVersion, statusPropAccess, statusPropMaxValue, statusPropMinValue, statusPropRegex, new string[] {}, new string[] {"0-4294967295"} );
            string classNameDescr = "TrigSched";
            string xmlTagName = "trigSched";
            // MakeRn produces names in this same pattern.
            string rnFormat = "sched-[Name]";
            UcsVersion version = _VersionMeta.Version141i;
            UcsMoMeta.AccessType accessType = UcsMoMeta.AccessType.NonAaaAddRead;
            // Lists the child class names for Meta; LoadFromXml does not consult this list.
            string[] children = new string[] {
                    "TrigAbsWindow",
                    "TrigLocalAbsWindow",
                    "TrigRecurrWindow"};
            string[] access_priv = new string[] {
                "admin",
                "ls-compute",
                "ls-config",
                "ls-server"};
            // The property array follows the order in which WriteXml emits attributes, minus
            // childAction and intId.
            Meta = new UcsMoMeta(classNameDescr, xmlTagName, rnFormat, version, accessType, children, access_priv, 
                 new UcsPropertyMeta[] { 
                        AdminStateMeta,
                        DescrMeta,
                        DnMeta,
                        FlgInitialActiveMeta,
                        NameMeta,
                        OperStateMeta,
                        PolicyLevelMeta,
                        PolicyOwnerMeta,
                        RnMeta,
                        SaclMeta,
                        StatusMeta});
            // Holds the same contents as access_priv but is a separate array, so changing one
            // leaves the other unchanged.
            AccessPrivilege = new string[] {
                "admin",
                "ls-compute",
                "ls-config",
                "ls-server"};
        }
    }
}
