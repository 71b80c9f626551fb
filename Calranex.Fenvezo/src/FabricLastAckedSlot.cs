/*
 * Maps one XML element named fabricLastAckedSlot to a managed object with read-only fields and
 * back. LoadFromXml copies known attributes into fields, keeps unknown or unparsable ones as extra
 * properties, and builds nested elements as children through ClassFactory. WriteXml writes the
 * fields, the extras and then the children, and uses the bits in dirtyMask0 to pick attributes
 * when only dirty data is wanted. The static metadata gives each attribute's type, access, allowed
 * values and range, and within this class only MarkDirty and the ChildAction setter change the
 * dirty bits.
 */
namespace Calranex.Fenvezo
{
	using System.Xml;
	using Calranex.Ucs.Core;
	
	/// <summary>
	/// Acknowledged information.<br />
	/// Classid: fabricLastAckedSlot <br />
	/// </summary>
	public class FabricLastAckedSlot : FenvezoManagedObject
	{
		/// <summary>
		/// Allowed values of boardAggregationRole, which BoardAggregationRoleMeta lists.
		/// </summary>
		public const string BOARD_AGGREGATION_ROLE_MULTI_MASTER = "multi-master";
		public const string BOARD_AGGREGATION_ROLE_MULTI_SLAVE = "multi-slave";
		public const string BOARD_AGGREGATION_ROLE_NONE = "none";
		public const string BOARD_AGGREGATION_ROLE_SINGLE = "single";
		/// <summary>
		/// ChassisIdMeta lists this value next to the numeric range 0-255.
		/// </summary>
		public const string CHASSIS_ID_N_A = "N/A";
		/// <summary>
		/// SwitchIdMeta repeats "A" and "B" as literals, so changing these constants does not
		/// change that metadata.
		/// </summary>
		public const string SWITCH_ID_A = "A";
		public const string SWITCH_ID_B = "B";
		public const string SWITCH_ID_NONE = "NONE";
		/// <summary>
		/// Dirty bit for childAction; bits 0x01, 0x02, 0x04 and 0x08 are tested in WriteXml for dn,
		/// rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x00000010;
		/// <summary>
		/// All five dirty bits (0x01 through 0x10 together make 0x1F); it hides the base constant,
		/// so MarkDirty here uses this value.
		/// </summary>
		new private const uint FLD_MASK0 = 0x0000001F;
		
		/// <summary>
		/// Sets dirtyMask0 to every bit instead of adding to it, so a DirtyOnly write after this
		/// call includes dn, rn, status, childAction and the extras.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// The two string arrays hold the allowed values and then the allowed numeric range; the
		/// same layout holds for the other metas.
		/// </summary>
		public static readonly UcsPropertyMeta BoardAggregationRoleMeta = new UcsPropertyMeta("BoardAggregationRole", "boardAggregationRole", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { BOARD_AGGREGATION_ROLE_MULTI_MASTER, BOARD_AGGREGATION_ROLE_MULTI_SLAVE, BOARD_AGGREGATION_ROLE_NONE, BOARD_AGGREGATION_ROLE_SINGLE }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CHASSIS_ID_N_A }, new string[] { "0-255" });
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Sacl takes a comma list of up to five of these words, for example "del,mod".
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta ServerInstanceIdMeta = new UcsPropertyMeta("ServerInstanceId", "serverInstanceId", typeof(uint), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Status is the only read-write property; the pattern allows up to four comma-separated
		/// words such as "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "A", "B", SWITCH_ID_NONE }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Class metadata with rn "last-acked-slot", the same value MakeRn returns, a read-only
		/// privilege and the ten property metas; childAction has no meta here.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricLastAckedSlot", "fabricLastAckedSlot", "last-acked-slot", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { @"read-only" }, new UcsPropertyMeta[] { BoardAggregationRoleMeta, ChassisIdMeta, DnMeta, InstanceIdMeta, RnMeta, SaclMeta, ServerInstanceIdMeta, SlotIdMeta, StatusMeta, SwitchIdMeta }
			);
		
		/// <summary>
		/// Fields are filled only by LoadFromXml, since their public properties have no setters.
		/// </summary>
		private string boardAggregationRole;
		private string chassisId;
		private string childAction;
		private uint instanceId;
		private string sacl;
		private uint serverInstanceId;
		private uint slotId;
		private string switchId;
		
		public string BoardAggregationRole
		{
			get
			{
				return this.boardAggregationRole;
			}
		}
		
		
		public string ChassisId
		{
			get
			{
				return this.chassisId;
			}
		}
		
		/// <summary>
		/// The only setter in the class, so childAction is the only field whose change marks itself
		/// dirty.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			set
			{
				this.childAction = value;
				this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
			}
		}
		
		
		public uint InstanceId
		{
			get
			{
				return this.instanceId;
			}
		}
		
		
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
		
		
		public uint ServerInstanceId
		{
			get
			{
				return this.serverInstanceId;
			}
		}
		
		
		public uint SlotId
		{
			get
			{
				return this.slotId;
			}
		}
		
		
		public string SwitchId
		{
			get
			{
				return this.switchId;
			}
		}
		
		
		
		
		
		
		
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
		
		
		/// <summary>
		/// Uses "fabricLastAckedSlot" as the element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			WriteXml(w, "fabricLastAckedSlot", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			// Under DirtyOnly a clean object writes nothing, not even an empty element or its
			// children.
			if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Attributes guarded like this appear only under AllConfig; any other option writes
			// just childAction, dn, rn, status and the extras.
			if (option == WriteXmlOption.AllConfig) w.WriteAttributeString("boardAggregationRole", this.boardAggregationRole);
			if (option == WriteXmlOption.AllConfig) w.WriteAttributeString("chassisId", this.chassisId);
			// Under DirtyOnly each of these attributes needs its own bit; with dirtyMask0 = 0x14,
			// for example, only childAction and status are written.
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & (1 << 0)) != 0) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.AllConfig) w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & (1 << 1)) != 0) w.WriteAttributeString("rn", this.rn);
			if (option == WriteXmlOption.AllConfig) w.WriteAttributeString("sacl", this.sacl);
			if (option == WriteXmlOption.AllConfig) w.WriteAttributeString("serverInstanceId", XmlConvert.ToString(this.serverInstanceId));
			if (option == WriteXmlOption.AllConfig) w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & (1 << 2)) != 0) w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.AllConfig) w.WriteAttributeString("switchId", this.switchId);
			if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & (1 << 3)) != 0)
			{
				foreach (string key in xtraProperty.Keys)
				{
					// Keys were stored with an upper first letter by LoadFromXml, so lowering it
					// here gives back the attribute name as read.
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written inside this element, before it is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before the attribute loop, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			// The same handle is later passed to every child.
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "boardAggregationRole":
							this.boardAggregationRole = r.Value;
							break;
						case "chassisId":
							this.chassisId = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "instanceId":
							this.instanceId = XmlConvert.ToUInt32(r.Value);
							break;
						case "rn":
							this.rn = r.Value;
							break;
						case "sacl":
							this.sacl = r.Value;
							break;
						case "serverInstanceId":
							this.serverInstanceId = XmlConvert.ToUInt32(r.Value);
							break;
						case "slotId":
							this.slotId = XmlConvert.ToUInt32(r.Value);
							break;
						case "status":
							this.status = r.Value;
							break;
						case "switchId":
							this.switchId = r.Value;
							break;
						
						default:
							// Unknown attributes are kept under a name with an upper first letter
							// so that WriteXml can write them back.
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Reached when XmlConvert.ToUInt32 throws, for example on "-1", "abc" or a
					// value above 4294967295; the raw text is kept as an extra property and the
					// field keeps its earlier value.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children and no end tag to read.
			if (isEmpty) return;
			while (r.Read())
			{
				// Stops at this element's end tag; each child's LoadFromXml reads its own subtree
				// up to its own end tag first, so a child's end tag never ends this loop.
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The child's type is chosen by its element name, and the child is added before it
				// is loaded.
				UcsBase b = ClassFactory.CreateObject(r.Name);
				child.Add(b);
				b.LoadFromXml(r, handle);
			}
		}
		
		public static string[] AccessPrivilege = new string[] {
			@"read-only"
		};
		
		/// <summary>
		/// Always returns the fixed "last-acked-slot", as this object takes no naming value.
		/// </summary>
		public static string MakeRn()
		{
			string dn = "last-acked-slot";
			return dn;
		}
		
	}
}
