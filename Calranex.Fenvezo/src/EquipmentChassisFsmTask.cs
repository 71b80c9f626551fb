/*
 * Represents a read-only task entry of a chassis state machine that is filled from XML and written
 * back to XML. LoadFromXml copies known attributes into private fields, moves unknown or
 * unparsable ones into xtraProperty, and builds child objects through ClassFactory. WriteXml emits
 * the same attributes and then the children. The static meta objects describe each property and
 * the class, and Meta's naming pattern matches what MakeRn builds from an item value. No property
 * here has a setter, so within this class MarkDirty is the only member that sets dirty bits.
 */
namespace Calranex.Fenvezo
{
	using System;
	using System.Xml;
	using Calranex.Ucs.Core;

	public class EquipmentChassisFsmTask : FenvezoManagedObject
	{
		/// <summary>
		/// These four strings are the same values that CompletionMeta lists as allowed.
		/// </summary>
		public const string COMPLETION_CANCELLED = @"cancelled";

		public const string COMPLETION_COMPLETED = @"completed";

		public const string COMPLETION_PROCESSING = @"processing";

		public const string COMPLETION_SCHEDULED = @"scheduled";

		/// <summary>
		/// Read-only with no length bounds or pattern; the allowed set is just the four completion
		/// strings.
		/// </summary>
		public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
				@"cancelled",
				@"completed",
				@"processing",
				@"scheduled"}, new string[] {
				@"0-4294967295"});

		public const string ITEM_ASSOCIATE = @"Associate";

		public const string ITEM_CHASSIS_UPGRADE = @"ChassisUpgrade";

		public const string ITEM_DISASSOCIATE = @"Disassociate";

		public const string ITEM_DYNAMIC_REALLOCATION = @"DynamicReallocation";

		public const string ITEM_OOB_STORAGE_ADMIN_CFG = @"OobStorageAdminCfg";

		public const string ITEM_POWER_CAP = @"PowerCap";

		public const string ITEM_PSU_POLICY_CONFIG = @"PsuPolicyConfig";

		public const string ITEM_REMOVE_CHASSIS = @"RemoveChassis";

		public const string ITEM_NOP = @"nop";

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {}, new string[] {
				@"0-4294967295"});

		public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {
				@"0-4294967295"});

		/// <summary>
		/// ItemMeta is the naming property: its value fills the [Item] slot of Meta's rn pattern
		/// "task-[Item]", and its allowed list matches the ITEM_ constants.
		/// </summary>
		public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
				@"Associate",
				@"ChassisUpgrade",
				@"Disassociate",
				@"DynamicReallocation",
				@"OobStorageAdminCfg",
				@"PowerCap",
				@"PsuPolicyConfig",
				@"RemoveChassis",
				@"nop"}, new string[] {
				@"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {}, new string[] {
				@"0-4294967295"});

		/// <summary>
		/// Sacl starts at a later version than the other properties; its pattern allows up to five
		/// comma-separated tokens, for example "del,mod,cascade".
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {
				@"0-4294967295"});

		public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
				@"0-4294967295"});

		/// <summary>
		/// Status is the only ReadWrite property in this class; it takes up to four comma-separated
		/// words, for example "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {
				@"0-4294967295"});

		public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentChassisFsmTask", "equipmentChassisFsmTask", @"task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {
				@""}, new UcsPropertyMeta[] {
				CompletionMeta,
				DnMeta,
				FlagsMeta,
				ItemMeta,
				RnMeta,
				SaclMeta,
				SeqIdMeta,
				StatusMeta});

		public static string[] AccessPrivilege = new string[] {
				@""};

		#region Property Fields
		/// <summary>
		/// Covers the four low dirty bits, and MarkDirty sets exactly these.
		/// </summary>
		private const uint FLD_MASK0 = 0xFU;

		private string childAction;

		private string completion;

		private string flags;

		private string item;

		private string sacl;

		private uint seqId;

		#endregion Property Fields


		#region Constructors
		public EquipmentChassisFsmTask() {}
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

		}

		public string Completion
		{
			get
			{
				return this.completion;
			}

		}

		public string Flags
		{
			get
			{
				return this.flags;
			}

		}

		/// <summary>
		/// The work flow item
		///
		/// Constraint:
		///         Allowed: Associate | ChassisUpgrade | Disassociate | DynamicReallocation | OobStorageAdminCfg | PowerCap | PsuPolicyConfig | RemoveChassis | nop
		/// </summary>
		public string Item
		{
			get
			{
				return this.item;
			}

		}

		public string Sacl
		{
			get
			{
				return this.sacl;
			}

		}

		public uint SeqId
		{
			get
			{
				return this.seqId;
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
			this.WriteXml(w, "equipmentChassisFsmTask", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In Dirty mode a clean object writes nothing. A dirty one writes the element with no
			// attributes, because every attribute below requires Normal, and then its children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("completion", this.completion);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("flags", this.flags);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("item", this.item);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("rn", this.rn);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("sacl", this.sacl);
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
			if (option == WriteXmlOption.Normal) w.WriteAttributeString("status", this.status);

			// Children are written with the same option, so a Dirty write can still carry changed
			// children under this bare element.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement is read before moving onto the attributes, because once the reader
			// sits on an attribute node the flag no longer describes the element. Reading it later
			// would treat a self-closing element as having content.
			bool fp = r.IsEmptyElement;
			this.SetHandle(handle);
			while (r.MoveToNextAttribute()) {
				try
				{
					switch(r.Name) {
						case "childAction":
						this.childAction = r.Value;
						break;
						case "completion":
						this.completion = r.Value;
						break;
						case "dn":
						this.dn = r.Value;
						break;
						case "flags":
						this.flags = r.Value;
						break;
						case "item":
						this.item = r.Value;
						break;
						case "rn":
						this.rn = r.Value;
						break;
						case "sacl":
						this.sacl = r.Value;
						break;
						// A value that is not a valid uint, such as "-1" or "abc", makes
						// XmlConvert throw. The catch below then stores it in xtraProperty, and
						// seqId keeps its previous value.
						case "seqId":
						this.seqId = XmlConvert.ToUInt32(r.Value);
						break;
						case "status":
						this.status = r.Value;
						break;
						default:
						// Unknown attributes are not dropped; they are kept in xtraProperty with
						// their text value.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} 
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// An empty element has no children to read, so the method returns with the reader
			// still on its last attribute.
			if (fp) return;

			// Reads nodes until this element's end tag. Each child's LoadFromXml must consume that
			// child's whole subtree so that this loop resumes at the next sibling.
			for (bool flag = r.Read(); flag; flag = r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				// Text, whitespace and comment nodes between child elements are skipped.
				if (r.NodeType != XmlNodeType.Element) continue;
				UcsBase child = ClassFactory.CreateObject(r.Name);
				// The child is attached before it is loaded, so it stays in the list even if its
				// loading throws.
				this.child.Add(child);
				child.LoadFromXml(r, handle);
			}
		}

		/// <summary>
		/// For example, item "PowerCap" gives "task-PowerCap". The item is not checked against the
		/// allowed list, and a null item yields "task-".
		/// </summary>
		public static string MakeRn(string item)
		{
			return string.Format("task-{0}", item);
		}
		#endregion

		#endregion
	}
}
