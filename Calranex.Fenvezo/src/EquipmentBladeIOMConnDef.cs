/*
 * Represents one managed object named by an I/O card type, keeps its attribute values, records
 * which writable ones changed, and converts the object to and from an XML element. Setters OR a
 * per-field bit into dirtyMask0, and MarkDirty sets every tracked bit at once. WriteXml reads that
 * mask: with DirtyOnly it emits only flagged attributes, or nothing when the object is clean.
 * LoadFromXml fills fields straight from attributes without touching the mask, then builds child
 * objects through ClassFactory and loads each one recursively from the same reader. MakeRn
 * produces the relative name that the Meta pattern describes.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public partial class EquipmentBladeIOMConnDef : FenvezoManagedObject
    {
        /// <summary>
        /// Dirty bits for this class's own fields, each a distinct power of two from 1&lt;&lt;4
        /// (16) to 1&lt;&lt;8 (256), so a setter can OR in its bit and WriteXml can test it with a
        /// bitwise AND.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_DESCR = 1u << 5;
        private const uint FLD_MASK0_IOCARDTYPE = 1u << 6;
        private const uint FLD_MASK0_NAME = 1u << 7;
        private const uint FLD_MASK0_POLICYOWNER = 1u << 8;
        /// <summary>
        /// Union of this class's bits with the inherited dn, rn, status and xtraProperty bits.
        /// intId, policyLevel, portBandwidth and sacl have no bit here, so a DirtyOnly write never
        /// includes them.
        /// </summary>
        private const uint FLD_MASK0 = (FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FenvezoManagedObject.FLD_MASK0_DN | FLD_MASK0_IOCARDTYPE | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FenvezoManagedObject.FLD_MASK0_RN | FenvezoManagedObject.FLD_MASK0_STATUS | FenvezoManagedObject.FLD_MASK0_XTRAPROPERTY);

        /// <summary>
        /// Assigns rather than ORs, so the mask ends up exactly FLD_MASK0 and the next DirtyOnly
        /// write emits every tracked attribute.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        public static string[] AccessPrivilege = new string[] { "" };

        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string PORT_BANDWIDTH_10GBPS = "10gbps";
        public const string PORT_BANDWIDTH_1GBPS = "1gbps";
        public const string PORT_BANDWIDTH_20GBPS = "20gbps";
        public const string PORT_BANDWIDTH_40GBPS = "40gbps";
        public const string PORT_BANDWIDTH_INDETERMINATE = "indeterminate";

        /// <summary>
        /// Metadata for descr: the pattern allows up to 256 characters drawn from letters, digits,
        /// space and the listed punctuation.
        /// </summary>
        new public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta(
			"Descr", "descr", typeof(string), 
			_VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadWrite, null, null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}",
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	new public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
			"Dn", "dn", typeof(string), 
			_VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 
			FLD_MASK0_POLICYOWNER, null,
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	/// <summary>
	/// IocardType uses Naming access; its value fills the "[IocardType]" slot in the rn pattern
	/// that Meta declares.
	/// </summary>
	new public static readonly UcsPropertyMeta IocardTypeMeta = new UcsPropertyMeta(
			"IocardType", "iocardType", typeof(string), 
			_VersionMeta.Version203a, UcsPropertyMeta.AccessType.Naming, 0x1u, 
			0x1FEu, null,
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	/// <summary>
	/// name is limited to 0–16 characters: letters, digits, hyphen, dot, colon and underscore.
	/// </summary>
	new public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta(
			"Name", "name", typeof(string), 
			_VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadWrite, null, null,
			@"[\-\.:_a-zA-Z0-9]{0,16}",
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	new public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta(
			"PolicyLevel", "policyLevel", typeof(uint), 
			_VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
			null,
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	/// <summary>
	/// The allowed values for policyOwner are the three POLICY_OWNER constants above.
	/// </summary>
	new public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta(
			"PolicyOwner", "policyOwner", typeof(string), 
			_VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null,
			null,
			new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY },
			new string[] {  "0-4294967295" }
		);

	/// <summary>
	/// portBandwidth is read-only, and its allowed values are the PORT_BANDWIDTH constants.
	/// </summary>
	new public static readonly UcsPropertyMeta PortBandwidthMeta = new UcsPropertyMeta(
			"PortBandwidth", "portBandwidth", typeof(string), 
			_VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
			null,
			new string[] { PORT_BANDWIDTH_10GBPS, PORT_BANDWIDTH_1GBPS, PORT_BANDWIDTH_20GBPS, PORT_BANDWIDTH_40GBPS, PORT_BANDWIDTH_INDETERMINATE },
			new string[] {  "0-4294967295" }
		);

	new public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
			"Rn", "rn", typeof(string), 
			_VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 
			FLD_MASK0_POLICYOWNER, null,
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	/// <summary>
	/// sacl accepts a comma-separated list of up to five words from the set shown, for example
	/// "del,mod".
	/// </summary>
	new public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
			"Sacl", "sacl", typeof(string), 
			_VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
			@"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	/// <summary>
	/// status accepts a comma-separated list of up to four of removed, created, modified and
	/// deleted.
	/// </summary>
	new public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
			"Status", "status", typeof(string), 
			_VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadWrite, null, null,
			@"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	/// <summary>
	/// Connects the class name, the XML element name used by WriteXml, the rn pattern, and this
	/// class's property metadata.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentBladeIOMConnDef", "equipmentBladeIOMConnDef", "-iom-type-[IocardType]", _VersionMeta.Version203a, UcsMoMeta.AccessType.ReadWrite, new [] { "EquipmentAdaptorConnDef" }, new [] { "" }, new UcsPropertyMeta [] { DescrMeta, DnMeta, IocardTypeMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PortBandwidthMeta, RnMeta, SaclMeta, StatusMeta });

        #region Constructor
        static EquipmentBladeIOMConnDef()
        {

        }

        #endregion // Constructor

        #region Properties
        private string childAction;
        /// <summary>
        /// Every writable setter flags its bit before it stores the value, so a DirtyOnly write
        /// picks up the change.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value;}}

        private string descr;
        public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value;}}

        private string intId;
        /// <summary>
        /// There is no setter. LoadFromXml is the only place intId is assigned, and it is written
        /// only in Normal mode.
        /// </summary>
        protected internal string IntId { get { return intId; }}

        private string iocardType;
        public string IocardType { get { return iocardType; } set { dirtyMask0 |= FLD_MASK0_IOCARDTYPE; iocardType = value;}}

        private string name;
        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value;}}

        private uint policyLevel;
        /// <summary>
        /// Read-only and untracked; it is parsed as an unsigned integer during load.
        /// </summary>
        public uint PolicyLevel { get { return policyLevel; }}

        private string policyOwner;
        public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value;}}

        private string portBandwidth;
        public string PortBandwidth { get { return portBandwidth; }}

        private string sacl;
        public string Sacl { get { return sacl; }}

        #endregion // Properties

        #region Constructor
		public EquipmentBladeIOMConnDef() : base()	{}
        #endregion // Constructor
        #region Methods

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name "equipmentBladeIOMConnDef" and passes option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "equipmentBladeIOMConnDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)

        {
            // In DirtyOnly mode a clean object writes no element at all, so its children are
            // skipped as well.
            if(option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Tracked attributes follow one rule. Any option except DirtyOnly writes them.
            // DirtyOnly writes them only when their bit is set: after only Descr is set, DirtyOnly
            // emits descr and leaves out childAction.
            if(option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            if(option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_DN) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Untracked attributes such as intId are written only when option is exactly Normal.
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("intId", this.intId);
            }
            if(option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_IOCARDTYPE) != 0) {
                w.WriteAttributeString("iocardType", this.iocardType);
            }
            if(option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if(option == WriteXmlOption.Normal) {
                // XmlConvert gives culture-invariant decimal text, which XmlConvert.ToUInt32 in
                // LoadFromXml parses back.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if(option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("portBandwidth", this.portBandwidth);
            }
            if(option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_RN) != 0) {
                w.WriteAttributeString("rn", this.rn);
            }
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if(option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_STATUS) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            // All extra properties share a single bit. Their names are stored with the first
            // letter capitalised, so they are lowered again when written.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                foreach(string p in xtraProperty.Keys)    
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), xtraProperty[p]);
                }
            }
            // Children go inside this element, after all attributes and before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before the reader moves onto attributes, because IsEmptyElement is only
            // meaningful while the reader sits on the element node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 as it was.
            while(r.MoveToNextAttribute()) {
                try {
                switch(r.Name) {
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
                    case "iocardType":
                        this.iocardType = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "policyLevel":
                        // If the value is not a valid unsigned 32-bit number, ToUInt32 throws; the
                        // catch below then stores the raw text as an extra property.
                        this.policyLevel = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "policyOwner":
                        this.policyOwner = r.Value;
                        break;
                    case "portBandwidth":
                        this.portBandwidth = r.Value;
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
                        // An unrecognised attribute is kept under a key with its first letter
                        // capitalised, so it can be written back out later.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume sibling nodes.
            if (isEmpty)
                return;

            // Stops at the first end tag, which belongs to this element. This works only if each
            // child's LoadFromXml reads through its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The object is created from the element name and added to child before it
                    // loads, and it receives the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// For iocardType "x" this returns "-iom-type-x", matching the "-iom-type-[IocardType]"
        /// pattern in Meta.
        /// </summary>
        new public static String MakeRn(string iocardType)
        {
            return String.Format("-iom-type-{0}", iocardType);
        }


        #endregion
    }
}
