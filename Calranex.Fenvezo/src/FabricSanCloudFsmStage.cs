using System;
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	/// <summary>
	/// This class contains following members<br />
	///<b>Constant:</b><br /> LastUpdateTime_ <br /> NameSwitchModeBegin <br /> NameSwitchModeFail <br /> NameSwitchModeSuccess <br /> NameSwitchModeSwConfigLocal <br /> NameSwitchModeSwConfigPeer <br /> NameNop <br /> StageStatusFail <br /> StageStatusInProgress <br /> StageStatusNop <br /> StageStatusPending <br /> StageStatusSkip <br /> StageStatusSuccess <br /> StageStatusThrottled <br /> <b>Property meta:</b><br /> DescrMeta <br /> DnMeta <br /> LastUpdateTimeMeta <br /> NameMeta <br /> OrderMeta <br /> RetryMeta <br /> RnMeta <br /> SaclMeta <br /> StageStatusMeta <br /> StatusMeta <br /> <b>Managed object meta:</b><br /> Meta <br /> 
	/// </summary>
	public class FabricSanCloudFsmStage : FenvezoManagedObject
	{
		#region Constants
		public const string LAST_UPDATE_TIME_ = "";
		/// <summary>
		/// These strings must equal NameMeta's allowed values. NAME_NOP and STAGE_STATUS_NOP share
		/// "nop" but belong to different properties.
		/// </summary>
		public const string NAME_SWITCH_MODE_BEGIN = "SwitchModeBegin";
		public const string NAME_SWITCH_MODE_FAIL = "SwitchModeFail";
		public const string NAME_SWITCH_MODE_SUCCESS = "SwitchModeSuccess";
		public const string NAME_SWITCH_MODE_SW_CONFIG_LOCAL = "SwitchModeSwConfigLocal";
		public const string NAME_SWITCH_MODE_SW_CONFIG_PEER = "SwitchModeSwConfigPeer";
		public const string NAME_NOP = "nop";
		public const string STAGE_STATUS_FAIL = "fail";
		public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
		public const string STAGE_STATUS_NOP = "nop";
		public const string STAGE_STATUS_PENDING = "pending";
		public const string STAGE_STATUS_SKIP = "skip";
		public const string STAGE_STATUS_SUCCESS = "success";
		public const string STAGE_STATUS_THROTTLED = "throttled";
		#endregion

		public static readonly UcsPropertyMeta DescrMeta;

		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta LastUpdateTimeMeta;

		public static readonly UcsPropertyMeta NameMeta;

		public static readonly UcsPropertyMeta OrderMeta;

		public static readonly UcsPropertyMeta RetryMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta SaclMeta;

		public static readonly UcsPropertyMeta StageStatusMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;


		#region Constructor
		public FabricSanCloudFsmStage()
		{
		}

		/// <summary>
		/// The property metas are assigned first because Meta copies them into its array. Until its
		/// assignment runs, a static readonly field is still null.
		/// </summary>
		static FabricSanCloudFsmStage()
		{
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			// The pattern is a four-digit year, two-digit month and day, 'T', hh:mm:ss, then an
			// optional dot and three digits.
			LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
			// Name is the naming property: its value fills "[Name]" in the rn template
			// "stage-[Name]". The allowed list mirrors the NAME_ constants.
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"SwitchModeBegin", "SwitchModeFail", "SwitchModeSuccess", "SwitchModeSwConfigLocal", "SwitchModeSwConfigPeer", "nop"}, new string[] {"0-4294967295"});
			// Order is a ushort (0 to 65535) and retry a byte (0 to 255). Larger values in a reply
			// land in the catch branch of LoadFromXml.
			OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			// Sacl takes up to five of none/del/mod/addchild/cascade, comma-separated, e.g.
			// "del,mod".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
			StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"});
			// Status takes up to four of removed/created/modified/deleted, e.g.
			// "created,modified". It is the only ReadWrite property here.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

			Meta = new UcsMoMeta("FabricSanCloudFsmStage", "fabricSanCloudFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});

		}
		#endregion

		#region Methods

		/// <summary>
		/// Method to add child Managed Object
		/// </summary>
		/// <param name="mo">Instance of Managed Object to be added as child</param>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		/// <summary>
		/// Method to write MO attributes on XML writer. This method calls WriteXml(XmlWriter w, string localName).
		/// </summary>
		/// <param name="w">XML writer instance</param>
		/// <param name="option">Denotes writeXml options</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			WriteXml (w, "fabricSanCloudFsmStage", option);

		}
		/// <summary>
		/// Method to write attributess and child MO. It may be used when XML is written with local name different from class xml name which can happen when MO have many instances in child list.
		/// </summary>
		/// <param name="w">XML Writer instance</param>
		/// <param name="localName">XML element name</param>
		/// <param name="option">Denotes writeXml options</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// In Dirty mode an unchanged object writes nothing, not even its element.
			if (option == WriteXmlOption.Dirty && ! IsDirty()){
				return;
			}
			// Every attribute below is written only for Default. Any other option emits the bare
			// element with its children.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("childAction", this.childAction);
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("descr", this.descr);
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("dn", this.dn);
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("name", this.name);
			}

			if(option == WriteXmlOption.Default){
				// XmlConvert gives culture-independent text that matches the XmlConvert parse in
				// LoadFromXml.
				w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(this.order));
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString(this.retry));
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("rn", this.rn);
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("sacl", this.sacl);
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("stageStatus", this.stageStatus);
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("status", this.status);
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Method to write XML response into MO properties. This is automatically invoked
		/// after API execution, to update MO properties.
		/// </summary>
		/// <param name="r">XmlReader instance</param>
		/// <param name="handle">UCS handle instance which is used to create child MO</param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
		{
			// This must be read before moving to the attributes. On an attribute node
			// IsEmptyElement is false, so a self-closing element would be taken as one with
			// content.
			bool empty = r.IsEmptyElement;
			base.SetHandle(handle);
			while (r.MoveToNextAttribute()) 
			{
				try{
					switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "descr":
						this.descr = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "lastUpdateTime":
						this.lastUpdateTime = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "order":
						this.order = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "retry":
						this.retry = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "rn":
						this.rn = r.Value;
						break;
					case "sacl":
						this.sacl = r.Value;
						break;
					case "stageStatus":
						this.stageStatus = r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						// Attributes with no matching field are kept in xtraProperty instead of
						// being dropped.
						this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch(Exception e){
				  // A value that fails conversion goes into xtraProperty under FirstCharUpper of
				  // its name, as raw text. Examples are retry="256", which overflows a byte, or a
				  // non-numeric order. The typed field keeps whatever value it held before.
				  this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children and no end tag. Reading on would consume the
			// parent's following nodes.
			if (empty) return;
			while (r.Read())
			{
				// Each child's LoadFromXml reads through its own end tag. So the first EndElement
				// seen here is this element's own.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// Each child is added to the list before it loads, so a child that throws
					// while loading is already in the list.
					UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
					this.child.Add(ucsBase);
					ucsBase.LoadFromXml(r,handle);
				}
			}                
		}

		/// <summary>
		/// Method creates RN string from parameters based on naming rules
		/// </summary>
		public static string MakeRn(string name)
		{
			// MakeRn(NAME_SWITCH_MODE_BEGIN) gives "stage-SwitchModeBegin". The argument is not
			// checked against NameMeta's allowed values.
			return String.Format("stage-{0}", name);
		}
		#endregion

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		public string Descr
		{
			get
			{
				return this.descr;
			}
		}

		public string LastUpdateTime
		{
			get
			{
				return this.lastUpdateTime;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
		}

		public ushort Order
		{
			get
			{
				return this.order;
			}
		}

		public byte Retry
		{
			get
			{
				return this.retry;
			}
		}

		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}

		public string StageStatus
		{
			get
			{
				return this.stageStatus;
			}
		}

		private string childAction;

		private string descr;

		private string lastUpdateTime;

		private string name;

		private ushort order;

		private byte retry;

		private string sacl;

		private string stageStatus;
		private const uint FLD_MASK0 = 15u;
		public override void MarkDirty()
		{
			// This assigns rather than ORs. The mask becomes 15 (bits 0 to 3 set), and any higher
			// bit already set is cleared.
			dirtyMask0 = FLD_MASK0;
			
		}
		public static string[] AccessPrivilege ={ ""};
	}
}
