namespace Calranex.Fenvezo
{
	using System;
	using System.Xml;

	using Calranex.Ucs.Core;

	#region __CLASSDOC__
	/// <summary>
	/// EquipmentIOCardFsmTask is the task list for an IOCard FSM<br />
	/// This class is the representation of FENVEZO's managed object EquipmentIOCardFsmTask.<br />
	/// </summary>
	#endregion __CLASSDOC__
	public class EquipmentIOCardFsmTask : FenvezoManagedObject {

		#region __PROPERTIES__

		#region Literal properties

		/// <summary>
		/// Completion (completion)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta CompletionMeta = new UcsPropertyMeta(
				"Completion",				// Name
				"completion",				// XML Name
				typeof(String),				// Property Type
				_VersionMeta.Version111j,	// Ucs Version
				UcsPropertyMeta.AccessType.ReadOnly,// MO Access Type
				null,						// Minimum Input Value
				null,						// Maximum Input Value
				null,						// Input Pattern

				new string[] {
					COMPLETION_CANCELLED,
					COMPLETION_COMPLETED,
					COMPLETION_PROCESSING,
					COMPLETION_SCHEDULED
				},							// Input Values

				new string[] {
					"0-4294967295"
				}							// Bitmask values
		);

		/// <summary>
		/// Dn (dn)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta DnMeta = new UcsPropertyMeta(
				"Dn",						// Name
				"dn",						// XML Name
				typeof(String),				// Property Type
				_VersionMeta.Version111j,	// Ucs Version
				UcsPropertyMeta.AccessType.ReadOnly,// MO Access Type
				0,							// Minimum Input Value
				256,						// Maximum Input Value
				null,						// Input Pattern

				new string[] {
				},							// Input Values

				new string[] {
					"0-4294967295"
				}							// Bitmask values
		);

		/// <summary>
		/// Flags (flags)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta FlagsMeta = new UcsPropertyMeta(
				"Flags",					// Name
				"flags",					// XML Name
				typeof(String),				// Property Type
				_VersionMeta.Version111j,	// Ucs Version
				UcsPropertyMeta.AccessType.ReadOnly,// MO Access Type
				null,						// Minimum Input Value
				null,						// Maximum Input Value
				@"(defaultValue){0,1}",		// Input Pattern

				new string[] {
				},							// Input Values

				new string[] {
					"0-4294967295"
				}							// Bitmask values
		);

		/// <summary>
		/// Item (item)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta ItemMeta = new UcsPropertyMeta(
				"Item",						// Name
				"item",						// XML Name
				typeof(String),				// Property Type
				_VersionMeta.Version111j,	// Ucs Version
				UcsPropertyMeta.AccessType.Naming,	// MO Access Type
				null,						// Minimum Input Value
				null,						// Maximum Input Value
				null,						// Input Pattern

				new string[] {
					ITEM_EVACUATE,
					ITEM_RESET_CMC,
					ITEM_RESET_EVACUATE,
					ITEM_RESET_IOM,
					ITEM_RESET_PEER_CMC,
					ITEM_MUX_OFFLINE,
					ITEM_NOP
				},							// Input Values

				new string[] {
					"0-4294967295"
				}							// Bitmask values
		);

		/// <summary>
		/// Rn (rn)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta RnMeta = new UcsPropertyMeta(
				"Rn",						// Name
				"rn",						// XML Name
				typeof(String),				// Property Type
				_VersionMeta.Version111j,	// Ucs Version
				UcsPropertyMeta.AccessType.ReadOnly,// MO Access Type
				0,							// Minimum Input Value
				256,						// Maximum Input Value
				null,						// Input Pattern

				new string[] {
				},							// Input Values

				new string[] {
					"0-4294967295"
				}							// Bitmask values
		);

		/// <summary>
		/// Sacl (sacl)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
				"Sacl",						// Name
				"sacl",						// XML Name
				typeof(String),				// Property Type
				_VersionMeta.Version302a,	// Ucs Version
				UcsPropertyMeta.AccessType.ReadOnly,// MO Access Type
				null,						// Minimum Input Value
				null,						// Maximum Input Value
				@"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",	// Input Pattern

				new string[] {
				},							// Input Values

				new string[] {
					"0-4294967295"
				}							// Bitmask values
		);

		/// <summary>
		/// SeqId (seqId)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta(
				"SeqId",					// Name
				"seqId",					// XML Name
				typeof(UInt32),				// Property Type
				_VersionMeta.Version111j,	// Ucs Version
				UcsPropertyMeta.AccessType.ReadOnly,// MO Access Type
				null,						// Minimum Input Value
				null,						// Maximum Input Value
				null,						// Input Pattern

				new string[] {
				},							// Input Values

				new string[] {
					"0-4294967295"
				}							// Bitmask values
		);

		/// <summary>
		/// Status (status)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
				"Status",					// Name
				"status",					// XML Name
				typeof(String),				// Property Type
				_VersionMeta.Version111j,	// Ucs Version
				UcsPropertyMeta.AccessType.Internal,// MO Access Type
				null,						// Minimum Input Value
				null,						// Maximum Input Value
				@"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",	// Input Pattern

				new string[] {
				},							// Input Values

				new string[] {
					"0-4294967295"
				}							// Bitmask values
		);

		#endregion Literal properties

		#region Managed support properties

		/// <summary>
		/// Class metadata. The RN format "task-[Item]" means Item is the naming field, so a task's
		/// RN is "task-" plus its Item; MakeRn builds the same string. The property list should
		/// match the attributes handled in LoadFromXml and WriteXml.
		/// </summary>
		public readonly static UcsMoMeta Meta = new UcsMoMeta(
			"EquipmentIOCardFsmTask",			// ClassName
			"equipmentIOCardFsmTask",			// Xml TagName
			"task-[Item]",						// RnFormat
			_VersionMeta.Version111j,			// Ucs Version
			UcsMoMeta.AccessType.ReadOnly,		// Access Type
			new string[] {
			},									// Containers
			new string[] {
				""
			},									// AccessPrivilege
			new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });

		#endregion Managed support properties

		#region Property constants

		/* COMPLETION_CANCELLED */
		public const string	COMPLETION_CANCELLED		= "cancelled";
		/* COMPLETION_COMPLETED */
		public const string	COMPLETION_COMPLETED		= "completed";
		/* COMPLETION_PROCESSING */
		public const string	COMPLETION_PROCESSING		= "processing";
		/* COMPLETION_SCHEDULED */
		public const string	COMPLETION_SCHEDULED		= "scheduled";
		/* ITEM_EVACUATE */
		public const string	ITEM_EVACUATE				= "Evacuate";
		/* ITEM_RESET_CMC */
		public const string	ITEM_RESET_CMC				= "ResetCmc";
		/* ITEM_RESET_EVACUATE */
		public const string	ITEM_RESET_EVACUATE			= "ResetEvacuate";
		/* ITEM_RESET_IOM */
		public const string	ITEM_RESET_IOM				= "ResetIom";
		/* ITEM_RESET_PEER_CMC */
		public const string	ITEM_RESET_PEER_CMC		= "ResetPeerCmc";
		/* ITEM_MUX_OFFLINE */
		public const string	ITEM_MUX_OFFLINE			= "muxOffline";
		/* ITEM_NOP */
		public const string	ITEM_NOP                    = "nop";

		#endregion Property constants

		/// <summary>
		/// Holds a single empty entry, the same as the AccessPrivilege list passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = {
				""
			};

		#endregion __PROPERTIES__

		#region __CONSTRUCTORS__

		/// <summary>
		/// Fields start unset: strings are null and SeqId is zero until LoadFromXml fills them.
		/// </summary>
		public EquipmentIOCardFsmTask() {
		}

		#endregion __CONSTRUCTORS__

		#region __PROPERTYHANDLING__================================================================================

		#region __DIRTYMASK__

		/// <summary>
		/// Value 15 sets the low four bits of dirtyMask0, which MarkDirty assigns so the object
		/// counts as dirty.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Marks the object dirty by replacing dirtyMask0 with FLD_MASK0.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;

		}

		#endregion __DIRTYMASK__

		#region __FIELDS__

		#region Declarations:Fields

		/// <summary>
		/// Read from the "childAction" attribute, but it has no UcsPropertyMeta entry.
		/// </summary>
		private String childAction;
		private String completion;
		private String flags;
		private String item;
		private String sacl;
		/// <summary>
		/// Unsigned 32-bit, so "seqId" values from 0 to 4294967295 parse here.
		/// </summary>
		private UInt32 seqId;

		#endregion Declarations:Fields

		#endregion __FIELDS__

		#region __PROPERTYACESSORS__

		protected internal String ChildAction {
			get {
				return childAction;
			}
		}

		public String Completion {
			get {
				return completion;
			}
		}

		public String Flags {
			get {
				return flags;
			}
		}

		public String Item {
			get {
				return item;
			}
		}

		public String Sacl {
			get {
				return sacl;
			}
		}

		public UInt32 SeqId {
			get {
				return seqId;
			}
		}

		#endregion __PROPERTYACESSORS__

		#endregion __PROPERTYHANDLING__

		#region __SERIALIZE__

		/// <summary>
		/// Adds mo to the child list written by childWriteXml. The cast throws if mo is not a
		/// UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((UcsBase)mo);
		}

		#region Serialize

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "equipmentIOCardFsmTask", option);
		}

		/// <summary>
		/// Attributes are written only for WriteXmlOption.All. Under Dirty, a dirty object writes a
		/// bare element plus its children, and a clean one writes nothing.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
			{
				return;
			}

			w.WriteStartElement(localName);
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("childAction", childAction);
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("completion", completion);
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("dn", dn);
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("flags", flags);
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("item", item);
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("rn", rn);
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("sacl", sacl);
			}
			
			if (WriteXmlOption.All == option) {
				// Invariant-culture formatting, matching XmlConvert.ToUInt32 on load.
				w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("status", status);
			}
			// Children are written inside this element, after all attributes and before the end
			// tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion Serialize

		#region Deserialize

		/// <summary>
		/// Reads the current element's attributes, then its child elements up to the matching end
		/// tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// Checked before the attribute loop, since moving onto attributes changes what
			// IsEmptyElement reports.
			bool nonEmptyTag = !r.IsEmptyElement;

			base.SetHandle(handle);

			while (r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "completion":
							completion = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "flags":
							flags = r.Value;
							break;
						case "item":
							item = r.Value;
							break;
						case "rn":
							rn = r.Value;
							break;
						case "sacl":
							sacl = r.Value;
							break;
						case "seqId":
							// Non-numeric or out-of-range text throws. The catch stores the raw
							// text under "SeqId", and seqId keeps its previous value.
							seqId = XmlConvert.ToUInt32(r.Value);
							break;
						case "status":
							status = r.Value;
							break;
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// A duplicate key in xtraProperty would throw here, and that exception is not
					// caught.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no end tag, so reading on would consume sibling nodes.
			if(!nonEmptyTag) {
				return;
			}

			while (r.Read())
			{
				// Child loads consume their own end tags, so this EndElement closes the current
				// task element.
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}

				if (r.NodeType == XmlNodeType.Element) {
					// The child is added to the list before loading, so a failed load still leaves
					// it there.
					UcsBase obj = ClassFactory.CreateObject(r.Name);
					child.Add(obj);
					obj.LoadFromXml(r, handle);
				}
			}

		}
		#endregion Deserialize

		#endregion __SERIALIZE__

		#region Static

		/// <summary>
		/// Make the RN for this class.<br />
		/// </summary>
		public static string MakeRn(string item) {
			// With item "ResetIom" this gives "task-ResetIom". Null or empty input gives "task-".
			return String.Format(
				"task-{0}", 
				item);
		}

		#endregion
	}
}
