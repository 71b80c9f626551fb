/*
 * Holds a writable chassis inherit policy object that is loaded from XML and written back either
 * in full or as a change set. Each public setter stores its value and ORs one bit into dirtyMask0.
 * In Dirty mode, WriteXml then emits only the attributes whose bits are set, while the read-only
 * fields appear only in Normal mode. LoadFromXml assigns fields directly and sets no dirty bit
 * itself. MakeRn builds the relative name from a Name value, following Meta's naming pattern.
 */
namespace Calranex.Fenvezo
{
	using System.Xml;
	using Calranex.Ucs.Core;

	public class EquipmentChassisInheritPolicy : FenvezoManagedObject
	{
		/// <summary>
		/// Descr allows 0 to 256 characters drawn from letters, digits, space and the listed
		/// punctuation, and it is writable, unlike dn, rn and sacl.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {
				@"0-4294967295"});

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {}, new string[] {
				@"0-4294967295"});

		public static readonly UcsPropertyMeta DstDnMeta = new UcsPropertyMeta("DstDn", "dstDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, new uint?(0), new uint?(256), null, new string[] {}, new string[] {
				@"0-4294967295"});

		/// <summary>
		/// Named value for intId, which this class only fills from XML and exposes through a
		/// protected internal getter.
		/// </summary>
		public const string INT_ID_NONE = @"none";

		/// <summary>
		/// Name is the naming property. It takes 1 to 16 letters, digits, '-', '.', ':' or '_', for
		/// example "default-1", and its value fills Meta's [Name] slot.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {
				@"0-4294967295"});

		public static readonly UcsPropertyMeta OperQualifierMeta = new UcsPropertyMeta("OperQualifier", "operQualifier", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {}, new string[] {
				@"0-4294967295"});

		public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
				@"0-4294967295"});

		/// <summary>
		/// These three strings are the values that PolicyOwnerMeta lists as allowed.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = @"local";

		public const string POLICY_OWNER_PENDING_POLICY = @"pending-policy";

		public const string POLICY_OWNER_POLICY = @"policy";

		public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
				@"local",
				@"pending-policy",
				@"policy"}, new string[] {
				@"0-4294967295"});

		/// <summary>
		/// Qualifier uses the same character set as Name but may be empty (0 to 16 characters).
		/// </summary>
		public static readonly UcsPropertyMeta QualifierMeta = new UcsPropertyMeta("Qualifier", "qualifier", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {
				@"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {}, new string[] {
				@"0-4294967295"});

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {
				@"0-4294967295"});

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {
				@"0-4294967295"});

		/// <summary>
		/// Meta's rn pattern is "chassis-inherit-[Name]", and its privilege list matches
		/// AccessPrivilege below.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentChassisInheritPolicy", "equipmentChassisInheritPolicy", @"chassis-inherit-[Name]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] {
				@"FaultInst"}, new string[] {
				@"admin",
				@"pn-policy"}, new UcsPropertyMeta[] {
				DescrMeta,
				DnMeta,
				DstDnMeta,
				NameMeta,
				OperQualifierMeta,
				PolicyLevelMeta,
				PolicyOwnerMeta,
				QualifierMeta,
				RnMeta,
				SaclMeta,
				StatusMeta});

		public static string[] AccessPrivilege = new string[] {
				@"admin",
				@"pn-policy"};

		#region Property Fields
		/// <summary>
		/// All ten dirty bits. WriteXml tests 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for
		/// the extra properties, and bits 0x10 through 0x200 belong to the six settable fields
		/// below.
		/// </summary>
		private const uint FLD_MASK0 = 0x3FFU;

		private const uint FLD_MASK0_CHILDACTION = 0x10U;

		private const uint FLD_MASK0_DESCR = 0x20U;

		private const uint FLD_MASK0_DSTDN = 0x40U;

		private const uint FLD_MASK0_NAME = 0x80U;

		private const uint FLD_MASK0_POLICYOWNER = 0x100U;

		private const uint FLD_MASK0_QUALIFIER = 0x200U;

		private string childAction;

		private string descr;

		private string dstDn;

		private string intId;

		private string name;

		private string operQualifier;

		private uint policyLevel;

		private string policyOwner;

		private string qualifier;

		private string sacl;

		#endregion Property Fields


		#region Constructors
		public EquipmentChassisInheritPolicy() {}
		#endregion


		#region Properties
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}

			// Setting a value marks the field dirty even when it equals the old one, because no
			// comparison is made.
			set
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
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
				dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}

		public string DstDn
		{
			get
			{
				return this.dstDn;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_DSTDN;
				this.dstDn = value;
			}
		}

		/// <summary>
		/// intId has no setter: it is filled only by LoadFromXml and written only in Normal mode.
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
				dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}

		public string OperQualifier
		{
			get
			{
				return this.operQualifier;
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
		/// Constraint:
		///         Allowed: local | pending-policy | policy
		/// </summary>
		public string PolicyOwner
		{
			get
			{
				return this.policyOwner;
			}

			// The value is stored as given and is not checked against local, pending-policy or
			// policy here.
			set
			{
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				this.policyOwner = value;
			}
		}

		public string Qualifier
		{
			get
			{
				return this.qualifier;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_QUALIFIER;
				this.qualifier = value;
			}
		}

		public string Sacl
		{
			get
			{
				return this.sacl;
			}

		}

		#endregion Properties


		#region Methods
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
		#region Xml Parse/Serialization
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			this.WriteXml(w, "equipmentChassisInheritPolicy", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In Dirty mode a clean object writes nothing; otherwise each writable attribute is
			// emitted only if its bit is set. For example, starting from a dirtyMask0 of zero,
			// setting Descr and Qualifier gives 0x20 | 0x200 = 0x220, so only descr and qualifier
			// are written before childWriteXml runs.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", this.descr);
			// Bits 0x1 to 0x8 have no named constants, and within this class only MarkDirty sets
			// them.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0) w.WriteAttributeString("dn", this.dn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DSTDN) != 0) w.WriteAttributeString("dstDn", this.dstDn);
			// The read-only fields intId, operQualifier, policyLevel and sacl never appear in a
			// Dirty write.
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("intId", this.intId);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", this.name);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("operQualifier", this.operQualifier);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) w.WriteAttributeString("policyOwner", this.policyOwner);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_QUALIFIER) != 0) w.WriteAttributeString("qualifier", this.qualifier);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0) w.WriteAttributeString("rn", this.rn);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("sacl", this.sacl);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0) w.WriteAttributeString("status", this.status);
			// Keys pass through CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper
			// used when loading, so extra attributes are written back by attribute name.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0) foreach (string key in xtraProperty.Keys) { w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); }

			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before walking the attributes, because after MoveToNextAttribute the reader
			// is on an attribute node rather than the element.
			bool fp = r.IsEmptyElement;
			this.SetHandle(handle);
			while (r.MoveToNextAttribute()) {
				try
				{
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
						case "dstDn":
						this.dstDn = r.Value;
						break;
						case "intId":
						this.intId = r.Value;
						break;
						case "name":
						this.name = r.Value;
						break;
						case "operQualifier":
						this.operQualifier = r.Value;
						break;
						case "policyLevel":
						// A value that is not a uint throws; the catch then stores the raw text in
						// xtraProperty and leaves policyLevel at its previous value.
						this.policyLevel = XmlConvert.ToUInt32(r.Value);
						break;
						case "policyOwner":
						this.policyOwner = r.Value;
						break;
						case "qualifier":
						this.qualifier = r.Value;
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
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} 
				catch
				{
					// Any failure while assigning a field falls back to keeping the raw attribute
					// as an extra property.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			if (fp) return;

			// Each child element is created by its name and loaded recursively until this
			// element's end tag is reached.
			for (bool flag = r.Read(); flag; flag = r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				UcsBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, handle);
			}
		}

		/// <summary>
		/// For example, name "default" gives "chassis-inherit-default", the form that Meta's
		/// pattern describes. The name is not validated here.
		/// </summary>
		public static string MakeRn(string name)
		{
			return string.Format("chassis-inherit-{0}", name);
		}
		#endregion

		#endregion
	}
}
