/*
 * Defines a managed object keyed by switch type. It holds the object's attributes, flags modified
 * writable attributes in dirtyMask0, and serialises to and from XML. Setters mark individual bits,
 * while MarkDirty marks every tracked one. WriteXml uses the mask to choose attributes in
 * DirtyOnly mode and writes nothing for a clean object. LoadFromXml sets fields directly from
 * attributes, sends unknown or unparseable ones to xtraProperty, then creates each child element's
 * object through ClassFactory and lets it read its own subtree. MakeRn builds the relative name
 * from the switch type.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public partial class EquipmentBladeSwitchConnDef : FenvezoManagedObject
    {
        /// <summary>
        /// Dirty bits for the fields declared here, one distinct power of two each from 16
        /// (1&lt;&lt;4) up to 256 (1&lt;&lt;8). Setters OR them in and WriteXml tests them with
        /// AND.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_DESCR = 1u << 5;
        private const uint FLD_MASK0_NAME = 1u << 6;
        private const uint FLD_MASK0_POLICYOWNER = 1u << 7;
        private const uint FLD_MASK0_SWITCHTYPE = 1u << 8;
        /// <summary>
        /// Combines these bits with the inherited dn, rn, status and xtraProperty bits. intId,
        /// policyLevel, portBandwidth and sacl are not included, so DirtyOnly output never carries
        /// them.
        /// </summary>
        private const uint FLD_MASK0 = (FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FenvezoManagedObject.FLD_MASK0_DN | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FenvezoManagedObject.FLD_MASK0_RN | FenvezoManagedObject.FLD_MASK0_STATUS | FLD_MASK0_SWITCHTYPE | FenvezoManagedObject.FLD_MASK0_XTRAPROPERTY);

        /// <summary>
        /// Overwrites the mask with FLD_MASK0 instead of adding to it, so every tracked attribute
        /// is treated as changed.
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
        /// descr is limited to 256 characters of letters, digits, space and the listed punctuation
        /// marks.
        /// </summary>
        new public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta(
			"Descr", "descr", typeof(string), 
			_VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}",
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	new public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
			"Dn", "dn", typeof(string), 
			_VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 
			FLD_MASK0_SWITCHTYPE, null,
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	/// <summary>
	/// name permits at most 16 characters, using letters, digits, hyphen, dot, colon and
	/// underscore.
	/// </summary>
	new public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta(
			"Name", "name", typeof(string), 
			_VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null,
			@"[\-\.:_a-zA-Z0-9]{0,16}",
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	new public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta(
			"PolicyLevel", "policyLevel", typeof(uint), 
			_VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
			null,
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	/// <summary>
	/// policyOwner must be one of the three POLICY_OWNER constants declared above.
	/// </summary>
	new public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta(
			"PolicyOwner", "policyOwner", typeof(string), 
			_VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null,
			null,
			new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY },
			new string[] {  "0-4294967295" }
		);

	/// <summary>
	/// portBandwidth is read-only, and the PORT_BANDWIDTH constants are its permitted values.
	/// </summary>
	new public static readonly UcsPropertyMeta PortBandwidthMeta = new UcsPropertyMeta(
			"PortBandwidth", "portBandwidth", typeof(string), 
			_VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
			null,
			new string[] { PORT_BANDWIDTH_10GBPS, PORT_BANDWIDTH_1GBPS, PORT_BANDWIDTH_20GBPS, PORT_BANDWIDTH_40GBPS, PORT_BANDWIDTH_INDETERMINATE },
			new string[] {  "0-4294967295" }
		);

	new public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
			"Rn", "rn", typeof(string), 
			_VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 
			FLD_MASK0_SWITCHTYPE, null,
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	/// <summary>
	/// sacl is a comma-separated list with no more than five of the listed words, for example
	/// "mod,cascade".
	/// </summary>
	new public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
			"Sacl", "sacl", typeof(string), 
			_VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
			@"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	/// <summary>
	/// status is a comma-separated list with no more than four of removed, created, modified and
	/// deleted.
	/// </summary>
	new public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
			"Status", "status", typeof(string), 
			_VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null,
			@"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	/// <summary>
	/// SwitchType has Naming access and supplies the "[SwitchType]" part of the rn pattern in Meta.
	/// </summary>
	new public static readonly UcsPropertyMeta SwitchTypeMeta = new UcsPropertyMeta(
			"SwitchType", "switchType", typeof(string), 
			_VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, 0x1u, 
			0x1FEu, null,
			new string[] {  },
			new string[] {  "0-4294967295" }
		);

	/// <summary>
	/// Gathers the class name, the XML element name WriteXml emits, the rn pattern and the property
	/// metadata for this class.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentBladeSwitchConnDef", "equipmentBladeSwitchConnDef", "-switch-type-[SwitchType]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadWrite, new [] { "EquipmentAdaptorConnDef" }, new [] { "" }, new UcsPropertyMeta [] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PortBandwidthMeta, RnMeta, SaclMeta, StatusMeta, SwitchTypeMeta });

        #region Constructor
        static EquipmentBladeSwitchConnDef()
        {

        }

        #endregion // Constructor

        #region Properties
        private string childAction;
        /// <summary>
        /// Each writable setter sets its dirty bit before storing the value, so DirtyOnly output
        /// reflects the assignment.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value;}}

        private string descr;
        public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value;}}

        private string intId;
        /// <summary>
        /// This is read-only. Only LoadFromXml assigns intId, and only Normal mode writes it.
        /// </summary>
        protected internal string IntId { get { return intId; }}

        private string name;
        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value;}}

        private uint policyLevel;
        /// <summary>
        /// Untracked and read-only; LoadFromXml fills it by parsing an unsigned integer.
        /// </summary>
        public uint PolicyLevel { get { return policyLevel; }}

        private string policyOwner;
        public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value;}}

        private string portBandwidth;
        public string PortBandwidth { get { return portBandwidth; }}

        private string sacl;
        public string Sacl { get { return sacl; }}

        private string switchType;
        /// <summary>
        /// Because switchType is the naming property, changing it changes the value MakeRn would
        /// produce.
        /// </summary>
        public string SwitchType { get { return switchType; } set { dirtyMask0 |= FLD_MASK0_SWITCHTYPE; switchType = value;}}

        #endregion // Properties

        #region Constructor
		public EquipmentBladeSwitchConnDef() : base()	{}
        #endregion // Constructor
        #region Methods

        /// <summary>
        /// Throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes under the element name "equipmentBladeSwitchConnDef" with the caller's option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "equipmentBladeSwitchConnDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)

        {
            // When DirtyOnly is requested and nothing is dirty, neither the element nor its
            // children are written.
            if(option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each tracked attribute is written under every option other than DirtyOnly. Under
            // DirtyOnly it is written only when its bit is set: after setting just SwitchType,
            // only switchType appears.
            if(option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            if(option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_DN) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Untracked attributes are written only when option equals Normal.
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("intId", this.intId);
            }
            if(option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if(option == WriteXmlOption.Normal) {
                // Writes culture-invariant decimal text, which round-trips through
                // XmlConvert.ToUInt32 in LoadFromXml.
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
            // switchType is written after status here, but the attribute order does not change
            // what LoadFromXml reads back.
            if(option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_SWITCHTYPE) != 0) {
                w.WriteAttributeString("switchType", this.switchType);
            }
            // One bit covers every extra property. Names were capitalised when loaded, so the
            // first letter is lowered again here.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                foreach(string p in xtraProperty.Keys)    
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), xtraProperty[p]);
                }
            }
            // Child elements are nested after the attributes and before this element closes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, because after MoveToNextAttribute the reader is on an attribute
            // node, not on the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Direct field assignment bypasses the setters, so loading does not mark anything
            // dirty.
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
                    case "name":
                        this.name = r.Value;
                        break;
                    case "policyLevel":
                        // Text that is not a valid unsigned 32-bit number makes ToUInt32 throw,
                        // and the catch below keeps the raw text as an extra property.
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
                    case "switchType":
                        this.switchType = r.Value;
                        break;
                    default:
                        // Unrecognised attributes are stored with a capitalised first letter so
                        // WriteXml can emit them again.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // Self-closing elements have no content or end tag, so returning here avoids reading
            // into following siblings.
            if (isEmpty)
                return;

            // Ends at the first end tag, this element's own. This depends on each child's
            // LoadFromXml consuming through its own closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The object is built from the element name and added to child before it
                    // loads, sharing the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// For switchType "y" this gives "-switch-type-y", matching the "-switch-type-[SwitchType]"
        /// pattern in Meta.
        /// </summary>
        new public static String MakeRn(string switchType)
        {
            return String.Format("-switch-type-{0}", switchType);
        }


        #endregion
    }
}
