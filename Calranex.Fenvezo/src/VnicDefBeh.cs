/*
 * Represents a managed object named by its type value, holding an action, a template name, policy
 * ownership and descriptive fields, and converts it to and from an XML element named vnicDefBeh.
 * Setters of writable properties OR bits into the inherited dirtyMask0. WriteXml in Dirty mode
 * emits only attributes whose bits are set, and MarkDirty sets them all. LoadFromXml assigns
 * fields directly from attributes, then loads nested elements as children created by ClassFactory.
 * The static constructor builds the property metadata and Meta, whose rn pattern def-beh-[Type]
 * matches what MakeRn builds from a type.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    using System;
    using System.Xml;

    public class VnicDefBeh : FenvezoManagedObject
    {
        /// <summary>
        /// The same strings ActionMeta lists as allowed values for action, so callers can assign
        /// Action from these names instead of literals.
        /// </summary>
        public const string ACTION_HW_INHERIT = "hw-inherit";
        public const string ACTION_NONE = "none";
        /// <summary>
        /// A value for intId, which has no property meta of its own and is written only in Normal
        /// mode.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Mirror the three values PolicyOwnerMeta allows for policyOwner.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Mirror the two values TypeMeta allows. Passing one of them to MakeRn gives
        /// "def-beh-vhba" or "def-beh-vnic".
        /// </summary>
        public const string TYPE_VHBA = "vhba";
        public const string TYPE_VNIC = "vnic";

        /// <summary>
        /// Union of every dirty bit: the four shared low bits for dn, rn, status and extra
        /// properties, plus seven setter bits, giving 15|16|32|64|128|256|512|1024 = 2047. A new
        /// writable property needs an unused bit included here and tested in WriteXml; otherwise
        /// Dirty output would skip it.
        /// </summary>
        private const UInt32 FLD_MASK0 = 
                                  (((((((15
                                  | FLD_MASK0_ACTION)
                                  | FLD_MASK0_CHILDACTION)
                                  | FLD_MASK0_DESCR)
                                  | FLD_MASK0_NAME)
                                  | FLD_MASK0_NWTEMPLNAME)
                                  | FLD_MASK0_POLICYOWNER)
                                  | FLD_MASK0_TYPE);

        /// <summary>
        /// One power of two per writable property, starting at 16 because WriteXml uses 1, 2, 4 and
        /// 8 for dn, rn, status and the extra properties.
        /// </summary>
        private const UInt32 FLD_MASK0_ACTION = 16;
        private const UInt32 FLD_MASK0_CHILDACTION = 32;
        private const UInt32 FLD_MASK0_DESCR = 64;
        private const UInt32 FLD_MASK0_NAME = 128;
        private const UInt32 FLD_MASK0_NWTEMPLNAME = 256;
        private const UInt32 FLD_MASK0_POLICYOWNER = 512;
        private const UInt32 FLD_MASK0_TYPE = 1024;

        /// <summary>
        /// LoadFromXml writes these fields directly, so loading sets no dirty bits; only the
        /// setters below do.
        /// </summary>
        private string action;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private string nwTemplName;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32. A negative, fractional or oversized value lands in
        /// xtraProperty and leaves this field unchanged.
        /// </summary>
        private UInt32 policyLevel;
        private string policyOwner;
        private string sacl;
        private string type;
        /// <summary>
        /// Eleven property metas, filled by the static constructor. childAction and intId have
        /// none.
        /// </summary>
        public static readonly UcsPropertyMeta ActionMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta NwTemplNameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Holds the same names the static constructor passes to Meta, in a separate array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-config", "ls-server" };

        public VnicDefBeh() : base()
        {
        }

        /// <summary>
        /// Replaces the mask with 2047, so a following Dirty-mode WriteXml emits every attribute
        /// that Dirty mode can emit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string Action
        {
            get
            {
                return this.action;
            }
            // Records bit 16; the value is stored without checking it against ACTION_HW_INHERIT or
            // ACTION_NONE.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ACTION;
                this.action = value;
            }
        }

        /// <summary>
        /// Visible only inside the assembly and derived types; setting it records bit 32.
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

        public string Descr
        {
            get
            {
                return this.descr;
            }
            // Records bit 64. DescrMeta allows up to 256 characters from letters, digits, space
            // and a set of punctuation, but nothing here enforces that.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Has no setter and is filled only by LoadFromXml. WriteXml writes intId only in Normal
        /// mode; the same holds for PolicyLevel and Sacl.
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
            // Records bit 128. NameMeta limits the value to 16 characters from letters, digits and
            // - . : _, which the setter does not check.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public string NwTemplName
        {
            get
            {
                return this.nwTemplName;
            }
            // Records bit 256, under the same 16-character pattern as Name.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NWTEMPLNAME;
                this.nwTemplName = value;
            }
        }

        public UInt32 PolicyLevel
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
            // Records bit 512; the value is not checked against the POLICY_OWNER_ constants.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
            // Records bit 1024. TypeMeta marks type as the naming property, and MakeRn builds the
            // rn from it, but this setter changes neither rn nor dn.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }

        /// <summary>
        /// Appends to the same inherited child list that LoadFromXml fills. A ManagedObject that is
        /// not a UcsBase fails the cast with InvalidCastException.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Uses the fixed tag vnicDefBeh; the overload below accepts another element name.
            WriteXml(w, "vnicDefBeh", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode, an object whose IsDirty returns false writes nothing, not even an
            // empty element.
            if (((option == WriteXmlOption.Dirty)
                && (!this.IsDirty())))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Writable attributes are written unless the mode is Dirty and their bit is clear. The
            // read-only intId, policyLevel and sacl are written only in Normal mode. Any other
            // mode therefore writes every writable attribute and skips the read-only ones.
            if (((option != WriteXmlOption.Dirty)
                        || ((dirtyMask0 
                        & FLD_MASK0_ACTION) != 0)))
            {
                w.WriteAttributeString("action", this.action);
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((dirtyMask0 
                        & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((dirtyMask0 
                        & FLD_MASK0_DESCR) != 0)))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // dn, rn and status live in the base class and use the shared bits 1, 2 and 4, which
            // no setter here sets.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((dirtyMask0 
                        & FLD_MASK0_NWTEMPLNAME) != 0)))
            {
                w.WriteAttributeString("nwTemplName", this.nwTemplName);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((dirtyMask0 
                        & FLD_MASK0_POLICYOWNER) != 0)))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((dirtyMask0 
                        & FLD_MASK0_TYPE) != 0)))
            {
                w.WriteAttributeString("type", this.type);
            }
            // Bit 8 covers every extra property at once. Keys pass through
            // CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper applied when
            // LoadFromXml stored them.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, with the same option, before it is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before MoveToNextAttribute, which moves to attribute nodes where
            // IsEmptyElement reports false. A self-closing element has no content or end tag, so
            // the read loop must not run for it.
            bool inDirty = r.IsEmptyElement;

            this.SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names fill their fields. Any other attribute goes to xtraProperty so
                    // that WriteXml can write it back.
                    switch (r.Name)
                    {
                        case "action":
                            this.action = r.Value;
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
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "nwTemplName":
                            this.nwTemplName = r.Value;
                            break;
                        case "policyLevel":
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
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Only policyLevel is parsed, so this catches a value XmlConvert.ToUInt32
                    // rejects, such as "-1" or "4294967296". That value is kept as text in
                    // xtraProperty instead of aborting the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (inDirty)
            {
                return;
            }
            
            // A child loaded by this same pattern stops on its own end tag, which the next Read
            // moves past. The first EndElement seen here is therefore this element's closing tag.
            while (r.Read()) 
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);

                    // Added before loading, so the child stays in the list even if its LoadFromXml
                    // throws.
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Formats the type into the def-beh-[Type] pattern of Meta, for example "vnic" gives
        /// "def-beh-vnic". Any string is accepted, and a null type yields "def-beh-", because
        /// string.Format writes a null argument as empty.
        /// </summary>
        public static string MakeRn(string type)
        {
            string rn = string.Format("def-beh-{0}", type);
            return rn;
        }
        
        /// <summary>
        /// Runs once, before the type is first used. Action, PolicyOwner and Type are described by
        /// lists of allowed values that the public constants mirror. The string properties are
        /// described by patterns instead.
        /// </summary>
        static VnicDefBeh()
        {
            ActionMeta = new UcsPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "hw-inherit",
                        "none"}, new string[] { "0-4294967295" });

            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

            NwTemplNameMeta = new UcsPropertyMeta("NwTemplName", "nwTemplName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(UInt32), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "local",
                        "pending-policy",
                        "policy"}, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

            // sacl allows up to five comma-separated items from none, del, mod, addchild and
            // cascade, and status allows up to four from removed, created, modified and deleted.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // AccessType.Naming marks type as the property that fills the [Type] slot of Meta's rn
            // pattern.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                        "vhba",
                        "vnic"}, new string[] { "0-4294967295" });

            // Meta records the class name, the tag vnicDefBeh, the rn pattern, an empty name
            // array, the same privileges as AccessPrivilege, and all eleven property metas in
            // alphabetical order.
            Meta = new UcsMoMeta("VnicDefBeh", "vnicDefBeh", "def-beh-[Type]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "ls-config", "ls-server" }, new UcsPropertyMeta[] { ActionMeta, DescrMeta, DnMeta, NameMeta, NwTemplNameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });
        }
    }
}
