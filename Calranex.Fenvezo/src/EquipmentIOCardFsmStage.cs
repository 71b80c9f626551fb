namespace Calranex.Fenvezo
{
	using System;
	using System.Xml;

	using Calranex.Ucs.Core;

	#region __CLASSDOC__
	/// <summary>
	/// EquipmentIOCardFsmStage is Stage One Level.<br />
	/// This class is the representation of FENVEZO's managed object EquipmentIOCardFsmStage.<br />
	/// </summary>
	#endregion __CLASSDOC__
	public class EquipmentIOCardFsmStage : FenvezoManagedObject {

		#region __PROPERTIES__

		#region Literal properties

		/// <summary>
		/// Descr (descr)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta DescrMeta = new UcsPropertyMeta(
				"Descr",					// Name
				"descr",					// XML Name
				typeof(String),				// Property Type
				_VersionMeta.Version211a,	// Ucs Version
				UcsPropertyMeta.AccessType.ReadOnly,// MO Access Type
				null,						// Minimum Input Value
				null,						// Maximum Input Value
				@"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}",	// Input Pattern

				new string[] {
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
				_VersionMeta.Version211a,	// Ucs Version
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
		/// LastUpdateTime (lastUpdateTime)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta(
				"LastUpdateTime",			// Name
				"lastUpdateTime",			// XML Name
				typeof(String),				// Property Type
				_VersionMeta.Version211a,	// Ucs Version
				UcsPropertyMeta.AccessType.ReadOnly,// MO Access Type
				null,						// Minimum Input Value
				null,						// Maximum Input Value
				@"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}",	// Input Pattern

				new string[] {
					"",
				},							// Input Values

				new string[] {
					"0-4294967295"
				}							// Bitmask values
		);

		/// <summary>
		/// Name (name)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta NameMeta = new UcsPropertyMeta(
				"Name",						// Name
				"name",						// XML Name
				typeof(String),				// Property Type
				_VersionMeta.Version211a,	// Ucs Version
				UcsPropertyMeta.AccessType.Naming,	// MO Access Type
				null,						// Minimum Input Value
				null,						// Maximum Input Value
				null,						// Input Pattern

				new string[] {
					NAME_EVACUATE_BEGIN,
					NAME_EVACUATE_EXECUTE,
					NAME_EVACUATE_FAIL,
					NAME_EVACUATE_SUCCESS,
					NAME_FE_CONN_BEGIN,
					NAME_FE_CONN_CONFIGURE_END_POINT,
					NAME_FE_CONN_CONFIGURE_SW_MGMT_END_POINT,
					NAME_FE_CONN_CONFIGURE_VIF_NS,
					NAME_FE_CONN_DISCOVER_CHASSIS,
					NAME_FE_CONN_ENABLE_CHASSIS,
					NAME_FE_CONN_FAIL,
					NAME_FE_CONN_SUCCESS,
					NAME_FE_PRESENCE_BEGIN,
					NAME_FE_PRESENCE_CHECK_LICENSE,
					NAME_FE_PRESENCE_CONFIG_CHASSIS_ID,
					NAME_FE_PRESENCE_FAIL,
					NAME_FE_PRESENCE_IDENTIFY,
					NAME_FE_PRESENCE_SUCCESS,
					NAME_RESET_CMC_BEGIN,
					NAME_RESET_CMC_EXECUTE,
					NAME_RESET_CMC_FAIL,
					NAME_RESET_CMC_SUCCESS,
					NAME_RESET_EVACUATE_BEGIN,
					NAME_RESET_EVACUATE_EXECUTE,
					NAME_RESET_EVACUATE_FAIL,
					NAME_RESET_EVACUATE_SUCCESS,
					NAME_RESET_IOM_BEGIN,
					NAME_RESET_IOM_EXECUTE,
					NAME_RESET_IOM_FAIL,
					NAME_RESET_IOM_SUCCESS,
					NAME_RESET_PEER_CMC_BEGIN,
					NAME_RESET_PEER_CMC_EXECUTE,
					NAME_RESET_PEER_CMC_FAIL,
					NAME_RESET_PEER_CMC_SUCCESS,
					NAME_MUX_OFFLINE_BEGIN,
					NAME_MUX_OFFLINE_CLEANUP_ENTRIES,
					NAME_MUX_OFFLINE_FAIL,
					NAME_MUX_OFFLINE_SUCCESS,
					NAME_NOP
				},							// Input Values

				new string[] {
					"0-4294967295"
				}							// Bitmask values
		);

		/// <summary>
		/// Order (order)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta OrderMeta = new UcsPropertyMeta(
				"Order",					// Name
				"order",					// XML Name
				typeof(UInt16),				// Property Type
				_VersionMeta.Version211a,	// Ucs Version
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
		/// Retry (retry)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta RetryMeta = new UcsPropertyMeta(
				"Retry",					// Name
				"retry",					// XML Name
				typeof(Byte),				// Property Type
				_VersionMeta.Version211a,	// Ucs Version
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
		/// Rn (rn)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta RnMeta = new UcsPropertyMeta(
				"Rn",						// Name
				"rn",						// XML Name
				typeof(String),				// Property Type
				_VersionMeta.Version211a,	// Ucs Version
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
		/// StageStatus (stageStatus)of the object.
		/// </summary>
		public readonly static UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta(
				"StageStatus",				// Name
				"stageStatus",				// XML Name
				typeof(String),				// Property Type
				_VersionMeta.Version211a,	// Ucs Version
				UcsPropertyMeta.AccessType.ReadOnly,// MO Access Type
				null,						// Minimum Input Value
				null,						// Maximum Input Value
				null,						// Input Pattern

				new string[] {
					STAGE_STATUS_FAIL,
					STAGE_STATUS_IN_PROGRESS,
					STAGE_STATUS_NOP,
					STAGE_STATUS_PENDING,
					STAGE_STATUS_SKIP,
					STAGE_STATUS_SUCCESS,
					STAGE_STATUS_THROTTLED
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
				_VersionMeta.Version211a,	// Ucs Version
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
		/// Class metadata. The RN format "stage-[Name]" means the Name property is the naming
		/// field, so a stage's RN is "stage-" plus its Name; MakeRn builds the same string. The
		/// property list here should match the attributes read in LoadFromXml and written in
		/// WriteXml.
		/// </summary>
		public readonly static UcsMoMeta Meta = new UcsMoMeta(
			"EquipmentIOCardFsmStage",			// ClassName
			"equipmentIOCardFsmStage",			// Xml TagName
			"stage-[Name]",						// RnFormat
			_VersionMeta.Version211a,			// Ucs Version
			UcsMoMeta.AccessType.ReadOnly,		// Access Type
			new string[] {
			},									// Containers
			new string[] {
				""
			},									// AccessPrivilege
			new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });

		#endregion Managed support properties

		#region Property constants

		/* LastUpdateTime */
		public const string	LAST_UPDATE_TIME_			= "";
		/* NAME_EVACUATE_BEGIN */
		public const string	NAME_EVACUATE_BEGIN			= "EvacuateBegin";
		/* NAME_EVACUATE_EXECUTE */
		public const string	NAME_EVACUATE_EXECUTE		= "EvacuateExecute";
		/* NAME_EVACUATE_FAIL */
		public const string	NAME_EVACUATE_FAIL			= "EvacuateFail";
		/* NAME_EVACUATE_SUCCESS */
		public const string	NAME_EVACUATE_SUCCESS		= "EvacuateSuccess";
		/* NAME_FE_CONN_BEGIN */
		public const string	NAME_FE_CONN_BEGIN			= "FeConnBegin";
		/* NAME_FE_CONN_CONFIGURE_END_POINT */
		public const string	NAME_FE_CONN_CONFIGURE_END_POINT		= "FeConnConfigureEndPoint";
		/* NAME_FE_CONN_CONFIGURE_SW_MGMT_END_POINT */
		public const string	NAME_FE_CONN_CONFIGURE_SW_MGMT_END_POINT		= "FeConnConfigureSwMgmtEndPoint";
		/* NAME_FE_CONN_CONFIGURE_VIF_NS */
		public const string	NAME_FE_CONN_CONFIGURE_VIF_NS		= "FeConnConfigureVifNs";
		/* NAME_FE_CONN_DISCOVER_CHASSIS */
		public const string	NAME_FE_CONN_DISCOVER_CHASSIS		= "FeConnDiscoverChassis";
		/* NAME_FE_CONN_ENABLE_CHASSIS */
		public const string	NAME_FE_CONN_ENABLE_CHASSIS			= "FeConnEnableChassis";
		/* NAME_FE_CONN_FAIL */
		public const string	NAME_FE_CONN_FAIL			= "FeConnFail";
		/* NAME_FE_CONN_SUCCESS */
		public const string	NAME_FE_CONN_SUCCESS		= "FeConnSuccess";
		/* NAME_FE_PRESENCE_BEGIN */
		public const string	NAME_FE_PRESENCE_BEGIN		= "FePresenceBegin";
		/* NAME_FE_PRESENCE_CHECK_LICENSE */
		public const string	NAME_FE_PRESENCE_CHECK_LICENSE		= "FePresenceCheckLicense";
		/* NAME_FE_PRESENCE_CONFIG_CHASSIS_ID */
		public const string	NAME_FE_PRESENCE_CONFIG_CHASSIS_ID		= "FePresenceConfigChassisId";
		/* NAME_FE_PRESENCE_FAIL */
		public const string	NAME_FE_PRESENCE_FAIL		= "FePresenceFail";
		/* NAME_FE_PRESENCE_IDENTIFY */
		public const string	NAME_FE_PRESENCE_IDENTIFY		= "FePresenceIdentify";
		/* NAME_FE_PRESENCE_SUCCESS */
		public const string	NAME_FE_PRESENCE_SUCCESS		= "FePresenceSuccess";
		/* NAME_RESET_CMC_BEGIN */
		public const string	NAME_RESET_CMC_BEGIN		= "ResetCmcBegin";
		/* NAME_RESET_CMC_EXECUTE */
		public const string	NAME_RESET_CMC_EXECUTE		= "ResetCmcExecute";
		/* NAME_RESET_CMC_FAIL */
		public const string	NAME_RESET_CMC_FAIL			= "ResetCmcFail";
		/* NAME_RESET_CMC_SUCCESS */
		public const string	NAME_RESET_CMC_SUCCESS		= "ResetCmcSuccess";
		/* NAME_RESET_EVACUATE_BEGIN */
		public const string	NAME_RESET_EVACUATE_BEGIN		= "ResetEvacuateBegin";
		/* NAME_RESET_EVACUATE_EXECUTE */
		public const string	NAME_RESET_EVACUATE_EXECUTE		= "ResetEvacuateExecute";
		/* NAME_RESET_EVACUATE_FAIL */
		public const string	NAME_RESET_EVACUATE_FAIL		= "ResetEvacuateFail";
		/* NAME_RESET_EVACUATE_SUCCESS */
		public const string	NAME_RESET_EVACUATE_SUCCESS		= "ResetEvacuateSuccess";
		/* NAME_RESET_IOM_BEGIN */
		public const string	NAME_RESET_IOM_BEGIN		= "ResetIomBegin";
		/* NAME_RESET_IOM_EXECUTE */
		public const string	NAME_RESET_IOM_EXECUTE		= "ResetIomExecute";
		/* NAME_RESET_IOM_FAIL */
		public const string	NAME_RESET_IOM_FAIL			= "ResetIomFail";
		/* NAME_RESET_IOM_SUCCESS */
		public const string	NAME_RESET_IOM_SUCCESS		= "ResetIomSuccess";
		/* NAME_RESET_PEER_CMC_BEGIN */
		public const string	NAME_RESET_PEER_CMC_BEGIN		= "ResetPeerCmcBegin";
		/* NAME_RESET_PEER_CMC_EXECUTE */
		public const string	NAME_RESET_PEER_CMC_EXECUTE		= "ResetPeerCmcExecute";
		/* NAME_RESET_PEER_CMC_FAIL */
		public const string	NAME_RESET_PEER_CMC_FAIL		= "ResetPeerCmcFail";
		/* NAME_RESET_PEER_CMC_SUCCESS */
		public const string	NAME_RESET_PEER_CMC_SUCCESS		= "ResetPeerCmcSuccess";
		/* NAME_MUX_OFFLINE_BEGIN */
		public const string	NAME_MUX_OFFLINE_BEGIN		= "muxOfflineBegin";
		/* NAME_MUX_OFFLINE_CLEANUP_ENTRIES */
		public const string	NAME_MUX_OFFLINE_CLEANUP_ENTRIES			= "muxOfflineCleanupEntries";
		/* NAME_MUX_OFFLINE_FAIL */
		public const string	NAME_MUX_OFFLINE_FAIL		= "muxOfflineFail";
		/* NAME_MUX_OFFLINE_SUCCESS */
		public const string	NAME_MUX_OFFLINE_SUCCESS		= "muxOfflineSuccess";
		/* NAME_NOP */
		public const string	NAME_NOP                    = "nop";
		/* STAGE_STATUS_FAIL */
		public const string	STAGE_STATUS_FAIL			= "fail";
		/* STAGE_STATUS_IN_PROGRESS */
		public const string	STAGE_STATUS_IN_PROGRESS		= "inProgress";
		/* STAGE_STATUS_NOP */
		public const string	STAGE_STATUS_NOP			= "nop";
		/* STAGE_STATUS_PENDING */
		public const string	STAGE_STATUS_PENDING		= "pending";
		/* STAGE_STATUS_SKIP */
		public const string	STAGE_STATUS_SKIP			= "skip";
		/* STAGE_STATUS_SUCCESS */
		public const string	STAGE_STATUS_SUCCESS		= "success";
		/* STAGE_STATUS_THROTTLED */
		public const string	STAGE_STATUS_THROTTLED		= "throttled";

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
		/// Fields start unset: strings are null and Order and Retry are zero until LoadFromXml
		/// fills them.
		/// </summary>
		public EquipmentIOCardFsmStage() {
		}

		#endregion __CONSTRUCTORS__

		#region __PROPERTYHANDLING__================================================================================

		#region __DIRTYMASK__

		/// <summary>
		/// Value 15 sets the low four bits of dirtyMask0. MarkDirty assigns it, so IsDirty can
		/// report the object as dirty for WriteXmlOption.Dirty.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Marks the object dirty by replacing dirtyMask0 with FLD_MASK0, not by OR-ing into it.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;

		}

		#endregion __DIRTYMASK__

		#region __FIELDS__

		#region Declarations:Fields

		/// <summary>
		/// Read from the "childAction" attribute. It has no UcsPropertyMeta entry, and its accessor
		/// is protected internal, not public.
		/// </summary>
		private String childAction;
		private String descr;
		private String lastUpdateTime;
		private String name;
		/// <summary>
		/// Unsigned 16-bit, so "order" values from 0 to 65535 parse here.
		/// </summary>
		private UInt16 order;
		/// <summary>
		/// Unsigned 8-bit, so "retry" values from 0 to 255 parse here.
		/// </summary>
		private Byte retry;
		private String sacl;
		private String stageStatus;

		#endregion Declarations:Fields

		#endregion __FIELDS__

		#region __PROPERTYACESSORS__

		protected internal String ChildAction {
			get {
				return childAction;
			}
		}

		public String Descr {
			get {
				return descr;
			}
		}

		public String LastUpdateTime {
			get {
				return lastUpdateTime;
			}
		}

		public String Name {
			get {
				return name;
			}
		}

		public UInt16 Order {
			get {
				return order;
			}
		}

		public Byte Retry {
			get {
				return retry;
			}
		}

		public String Sacl {
			get {
				return sacl;
			}
		}

		public String StageStatus {
			get {
				return stageStatus;
			}
		}

		#endregion __PROPERTYACESSORS__

		#endregion __PROPERTYHANDLING__

		#region __SERIALIZE__

		/// <summary>
		/// Adds mo to the child list that childWriteXml writes out. The cast throws if mo is not a
		/// UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((UcsBase)mo);
		}

		#region Serialize

		/// <summary>
		/// Writes this object under its own XML tag name, "equipmentIOCardFsmStage".
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "equipmentIOCardFsmStage", option);
		}

		/// <summary>
		/// Every attribute is written only for WriteXmlOption.All. Under Dirty, a dirty object
		/// writes an element with no attributes, and its children are still passed to
		/// childWriteXml. A clean object under Dirty writes nothing at all, not even children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Skips before WriteStartElement, so no empty element is left open in the writer.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
			{
				return;
			}

			w.WriteStartElement(localName);
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("childAction", childAction);
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("descr", descr);
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("dn", dn);
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("name", name);
			}
			
			if (WriteXmlOption.All == option) {
				// XmlConvert gives an invariant-culture numeric string, so "order" round-trips
				// through XmlConvert.ToUInt16 in LoadFromXml.
				w.WriteAttributeString("order", XmlConvert.ToString(order));
			}
			
			if (WriteXmlOption.All == option) {
				// Same invariant formatting for the byte "retry", matching XmlConvert.ToByte on
				// load.
				w.WriteAttributeString("retry", XmlConvert.ToString(retry));
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("rn", rn);
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("sacl", sacl);
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("stageStatus", stageStatus);
			}
			
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("status", status);
			}
			// Children are written inside this element, after all attributes and before the end
			// tag. WriteAttributeString must not be called after child content has been written.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion Serialize

		#region Deserialize

		/// <summary>
		/// Reads the attributes of the current element, then any child elements up to its end tag.
		/// The reader must be positioned on this object's start element.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// Captured before the attribute loop. MoveToNextAttribute moves the reader onto
			// attribute nodes, where IsEmptyElement no longer describes the element.
			bool nonEmptyTag = !r.IsEmptyElement;

			base.SetHandle(handle);

			// Each known attribute fills its field. Unknown names go to xtraProperty with the
			// first character upper-cased.
			while (r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "descr":
							descr = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "lastUpdateTime":
							lastUpdateTime = r.Value;
							break;
						case "name":
							name = r.Value;
							break;
						case "order":
							// Throws on text that is not an unsigned 16-bit integer, for example
							// "70000" or "-1". The catch below then keeps the raw text in
							// xtraProperty, and order keeps its earlier value.
							order = XmlConvert.ToUInt16(r.Value);
							break;
						case "retry":
							// Throws on text outside 0 to 255, for example "300"; that text then
							// goes to xtraProperty.
							retry = XmlConvert.ToByte(r.Value);
							break;
						case "rn":
							rn = r.Value;
							break;
						case "sacl":
							sacl = r.Value;
							break;
						case "stageStatus":
							stageStatus = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// The key is stored the same way as for unknown names, so a bad "order" is
					// kept under "Order". If the Add throws here, for example on a duplicate key,
					// the exception is not caught.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no children and no end tag to read, so reading on would
			// consume the following siblings.
			if(!nonEmptyTag) {
				return;
			}

			// Reads child nodes until this element's end tag. Text, comments and whitespace are
			// skipped.
			while (r.Read())
			{
				// Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
				// here belongs to this element.
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}

				if (r.NodeType == XmlNodeType.Element) {
					// A child object is created from its tag name. It is added to the list before
					// loading, so it stays in the list even if its load throws.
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
		public static string MakeRn(string name) {
			// With name "FeConnBegin" this gives "stage-FeConnBegin". Null or empty input gives
			// just "stage-".
			return String.Format(
				"stage-{0}", 
				name);
		}

		#endregion
	}
}
