/*
 * Represents one equipmentHDDFaultMonDef element as a mutable object with change tracking. Setters
 * mark bits in the inherited dirtyMask0, and WriteXml reads them in Dirty mode to send only
 * changed attributes. LoadFromXml assigns fields directly from the reader, converting policyLevel
 * to an unsigned integer, and moves unknown or unparsable attributes to xtraProperty before
 * loading child elements recursively. The static constructor describes each property and ties the
 * rn format "[ControllerFwVersion][HDDMonSupport]" to MakeRn.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class EquipmentHDDFaultMonDef : FenvezoManagedObject 
    {
        /// <summary>
        /// These owner values are the only ones PolicyOwnerMeta lists as allowed. Nothing here
        /// enforces them when a value is set or loaded.
        /// </summary>
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Class bits begin at 0x10 because WriteXml uses 0x1, 0x2, 0x4 and 0x8 for dn, rn, status
        /// and the extra attributes. FLD_MASK0 and MarkDirty both cover 0x1 to 0x200, so a new bit
        /// at 0x400 would need MarkDirty's constant raised as well.
        /// </summary>
        private const uint FLD_MASK0_CONTROLLERFWVERSION = 0x10u;
        private const uint FLD_MASK0_HDDMONSUPPORT = 0x20u;
        private const uint FLD_MASK0_CHILDACTION = 0x40u;
        private const uint FLD_MASK0_DESCR = 0x80u;
        private const uint FLD_MASK0_NAME = 0x100u;
        private const uint FLD_MASK0_POLICYOWNER = 0x200u;
        private const uint FLD_MASK0 = 0x3ffu;
        
        public static readonly UcsPropertyMeta ControllerFwVersionMeta;
        public static readonly UcsPropertyMeta ControllerModelMeta;
        public static readonly UcsPropertyMeta HDDMonSupportMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The fields with a leading underscore map to the attributes with capitalised names
        /// (ControllerFwVersion, ControllerModel, HDDMonSupport). All other fields map to
        /// lower-case names.
        /// </summary>
        private string _ControllerFwVersion;
        private string _ControllerModel;
        private string _HDDMonSupport;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        /// <summary>
        /// Defaults to 0 when the attribute is absent, or when it fails to parse and goes to
        /// xtraProperty instead.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;

        /// <summary>
        /// Sets all ten bits, 0x1 through 0x200, so a Dirty write then includes every attribute
        /// except those written only under AllConfig: ControllerModel, intId, policyLevel and sacl.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 0x3ffu;
        }
        #region Properties

        /// <summary>
        /// Each part of the rn, so changing it does not update rn. Only LoadFromXml assigns rn, and
        /// MakeRn can build a new value.
        /// </summary>
        public string ControllerFwVersion
        {
            get
            {
                return this._ControllerFwVersion;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CONTROLLERFWVERSION;
                this._ControllerFwVersion = value;
            }
        }
        
        /// <summary>
        /// Read-only and loaded only from XML. It has no dirty bit and is written only under
        /// AllConfig. IntId, PolicyLevel and Sacl behave the same way.
        /// </summary>
        public string ControllerModel
        {
            get
            {
                return this._ControllerModel;
            }
        }
        
        public string HDDMonSupport
        {
            get
            {
                return this._HDDMonSupport;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_HDDMONSUPPORT;
                this._HDDMonSupport = value;
            }
        }

        /// <summary>
        /// Only the assembly and subclasses can set it, but setting it still marks bit 0x40 for
        /// Dirty writes.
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
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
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
                this.dirtyMask0 |= FLD_MASK0_NAME;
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
        
        /// <summary>
        /// ReadWrite in this class, though PolicyOwnerMeta declares it with AccessType.Read.
        /// </summary>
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
        
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "equipmentHDDFaultMonDef", option);
        }

        /// <summary>
        /// In Dirty mode, each settable attribute is written only when its bit is set. For example,
        /// after only the Name and Descr setters, dirtyMask0 holds 0x180, and a Dirty write
        /// produces just descr and name plus any dirty children. Any option other than Dirty writes
        /// every settable attribute, and AllConfig adds the read-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // A clean object in Dirty mode writes no element at all.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CONTROLLERFWVERSION) != 0))
            {
                w.WriteAttributeString("ControllerFwVersion", this._ControllerFwVersion);
            }
            if ((option == WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("ControllerModel", this._ControllerModel);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_HDDMONSUPPORT) != 0))
            {
                w.WriteAttributeString("HDDMonSupport", this._HDDMonSupport);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // 0x1, 0x2, 0x4 and 0x8 below are the unnamed bits for dn, rn, status and the extra
            // attributes.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.AllConfig))
            {
                // XmlConvert gives the invariant decimal form, which XmlConvert.ToUInt32 in
                // LoadFromXml reads back.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // All extra attributes share bit 0x8. The first letter is lowered to undo the
            // upper-casing applied when they were loaded.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are emitted before the end tag, so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on this object's start element. It leaves the reader on the
        /// matching end element, or on the attributes if the element was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before attribute traversal, since the reader reports false for IsEmptyElement
            // while it is positioned on an attribute.
            bool inEmpty = r.IsEmptyElement;

            SetHandle(handle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "ControllerFwVersion":
                            this._ControllerFwVersion = r.Value;
                            break;
                        case "ControllerModel":
                            this._ControllerModel = r.Value;
                            break;
                        case "HDDMonSupport":
                            this._HDDMonSupport = r.Value;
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
                        case "policyLevel":
                            // Throws FormatException for text such as "abc", and OverflowException
                            // for negative values or values above 4294967295. The catch below then
                            // stores the raw text in xtraProperty under "PolicyLevel", and the
                            // field keeps its previous value.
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
                            // Unknown attributes are kept with the first letter upper-cased so
                            // that WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Only the policyLevel conversion in the try block can plausibly throw, so in
                    // practice this branch handles unparsable policyLevel text.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag to read.
            if (inEmpty) return;

            // Each child consumes its own subtree, so the first EndElement reached here is this
            // element's closing tag. Non-element nodes such as text or comments are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name decides the concrete child type, and the parent's handle is
                    // passed down.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Concatenates the two values with no separator, following the Meta pattern. For example,
        /// MakeRn("1.2", "yes") returns "1.2yes", and MakeRn(null, "yes") returns "yes", because
        /// string.Format writes null as empty.
        /// </summary>
        public static string MakeRn(string ControllerFwVersion, string HDDMonSupport)
        {
            return string.Format("{0}{1}", ControllerFwVersion, HDDMonSupport);
        }
        #endregion

        #region Constructors

        public EquipmentHDDFaultMonDef() {
        }
        #endregion
        /// <summary>
        /// Runs once before the type is first used. Most properties date from Version201m,
        /// PolicyLevel and PolicyOwner from Version211a, and Sacl from Version302a. Only the
        /// properties with setters are declared ReadWrite, though Descr, Name and PolicyOwner have
        /// setters and are declared Read.
        /// </summary>
        static EquipmentHDDFaultMonDef() {
            ControllerFwVersionMeta = new UcsPropertyMeta("ControllerFwVersion", "ControllerFwVersion", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, 1, 0x1fe, null, new string[0], new string[] { "0-4294967295" });
            ControllerModelMeta = new UcsPropertyMeta("ControllerModel", "ControllerModel", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[0], new string[] { "0-4294967295" });
            HDDMonSupportMeta = new UcsPropertyMeta("HDDMonSupport", "HDDMonSupport", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, 1, 0x1fe, null, new string[0], new string[] { "0-4294967295" });
            // Allows up to 256 characters from letters, digits, space and the listed punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Read, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Allows up to 16 characters from letters, digits, '-', '.', ':' and '_'. For example,
            // "hdd_mon-1" passes, while a name containing a space does not.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Read, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[]  {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Up to five comma-separated flags from none, del, mod, addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Up to four comma-separated states from removed, created, modified and deleted, for
            // example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Read, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // The property list follows the attribute order used in WriteXml. The rn pattern here
            // is the one MakeRn formats.
            Meta = new UcsMoMeta("EquipmentHDDFaultMonDef", "equipmentHDDFaultMonDef", "[ControllerFwVersion][HDDMonSupport]", _VersionMeta.Version201m, UcsMoMeta.AccessType.Write, new string[0], new string[] { "" } , new UcsPropertyMeta[] { ControllerFwVersionMeta, ControllerModelMeta, HDDMonSupportMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
        }

        public static string[] AccessPrivilege = new string[] { "" };
    }
}
