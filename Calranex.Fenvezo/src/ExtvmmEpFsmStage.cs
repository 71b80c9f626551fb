/*
 * Represents one stage object, addressed as stage-<Name>, that is read from XML and written back
 * to XML. LoadFromXml copies each attribute into a private field, into the base dn, rn or status,
 * or else into the extra-property bag, and then builds nested children through ClassFactory.
 * WriteXml emits the same attributes followed by those children. The static meta objects give each
 * property's wire name, type, access kind, pattern and allowed values, and Meta links them to the
 * rn pattern that MakeRn reproduces.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class ExtvmmEpFsmStage : FenvezoManagedObject
	{
		public const string LAST_UPDATE_TIME_ = "";

		public const string NAME_CLUSTER_ROLE_BEGIN = "clusterRoleBegin";

		public const string NAME_CLUSTER_ROLE_FAIL = "clusterRoleFail";

		public const string NAME_CLUSTER_ROLE_SET_LOCAL = "clusterRoleSetLocal";

		public const string NAME_CLUSTER_ROLE_SET_PEER = "clusterRoleSetPeer";

		public const string NAME_CLUSTER_ROLE_SUCCESS = "clusterRoleSuccess";

		public const string NAME_NOP = "nop";

		public const string STAGE_STATUS_FAIL = "fail";

		public const string STAGE_STATUS_IN_PROGRESS = "inProgress";

		public const string STAGE_STATUS_NOP = "nop";

		public const string STAGE_STATUS_PENDING = "pending";

		public const string STAGE_STATUS_SKIP = "skip";

		public const string STAGE_STATUS_SUCCESS = "success";

		public const string STAGE_STATUS_THROTTLED = "throttled";

		/// <summary>
		/// MarkDirty copies this mask into dirtyMask0; WriteXml's Dirty option asks IsDirty before
		/// writing anything.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000F;

		/// <summary>
		/// The pattern allows 0 to 256 characters drawn from letters, digits, space and the listed
		/// punctuation.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern expects a yyyy-MM-ddTHH:mm:ss shape with an optional three-digit fraction
		/// after a dot.
		/// </summary>
		public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});

		/// <summary>
		/// Naming access: this value forms the rn through the stage-[Name] pattern. The allowed
		/// list ends with the literal "nop", the same value as NAME_NOP.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {NAME_CLUSTER_ROLE_BEGIN, NAME_CLUSTER_ROLE_FAIL, NAME_CLUSTER_ROLE_SET_LOCAL, NAME_CLUSTER_ROLE_SET_PEER, NAME_CLUSTER_ROLE_SUCCESS, "nop"}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Accepts a comma-separated list of up to five entries taken from none, del, mod, addchild
		/// and cascade.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RW, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, "nop", STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED}, new string[] {"0-4294967295"});

		/// <summary>
		/// Implicit access; accepts a comma-separated list of up to four of removed, created,
		/// modified and deleted.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The object has Read access and the rn pattern stage-[Name], which MakeRn builds; the
		/// property array lists every meta declared above.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtvmmEpFsmStage", "extvmmEpFsmStage", @"stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta
		});

		public static string[] AccessPrivilege = {""};

		/// <summary>
		/// In this class these fields are assigned only in LoadFromXml; the properties below expose
		/// them without setters.
		/// </summary>
		private string childAction;
		private string descr;
		private string lastUpdateTime;
		private string name;
		private ushort order;
		private byte retry;
		private string sacl;
		private string stageStatus;

		#region Constructor

		public ExtvmmEpFsmStage()
		{
		}

		#endregion

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 instead of combining it with bits that are already
		/// set.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		#region Property

		protected internal string ChildAction
		{
			get {
				return childAction;
			}
		}

		public string Descr
		{
			get {
				return descr;
			}
		}

		public string LastUpdateTime
		{
			get {
				return lastUpdateTime;
			}
		}

		public string Name
		{
			get {
				return name;
			}
		}

		public ushort Order
		{
			get {
				return order;
			}
		}

		public byte Retry
		{
			get {
				return retry;
			}
		}

		public string Sacl
		{
			get {
				return sacl;
			}
		}

		public string StageStatus
		{
			get {
				return stageStatus;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// The cast throws InvalidCastException when mo is not a UcsBase, and in that case nothing
		/// is added.
		/// </summary>
		public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			// Supplies the element name so that the named overload below does the work.
			WriteXml(w, "extvmmEpFsmStage", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// With the Dirty option, an object that is not dirty writes nothing, not even its
			// element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) 
			{
				return;
			}

			w.WriteStartElement(localName);

			// Every attribute is written only for the All option, so any other option yields a
			// bare element that still carries its children.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("descr", descr);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("name", name);
			}

			if (option == WriteXmlOption.All) {
				// XmlConvert gives culture-independent text, matching the XmlConvert.ToUInt16
				// parse in LoadFromXml.
				w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(order));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString(retry));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rn", rn);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("sacl", sacl);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("stageStatus", stageStatus);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}

			// Children must follow the attributes, because XmlWriter rejects attributes once
			// element content has been written.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle=null) {
			// This is captured before moving to the attributes, because IsEmptyElement is false
			// while the reader sits on an attribute node.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);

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
						// A value that is not a number, or lies outside 0 to 65535 (for example
						// 70000), throws. The catch below then stores it under "Order" in
						// xtraProperty, and order keeps its previous value.
						order = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;

					case "retry":
						retry = System.Xml.XmlConvert.ToByte(r.Value);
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
						// Unknown attributes are kept with their first letter uppercased; for
						// example, foo is stored as Foo.
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} 
				catch 
				{
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no content or end tag, so reading on would consume the
			// parent's following nodes.
			if (!empty) {
				while (r.Read()) {
					if (r.NodeType == System.Xml.XmlNodeType.EndElement)
						break;

					if (r.NodeType == System.Xml.XmlNodeType.Element) {
						// Each child is added before it loads itself and receives the same handle.
						// Its LoadFromXml must stop on or past its own end tag, as this one does,
						// so that the EndElement test here meets this element's end.
						UcsBase child_ = ClassFactory.CreateObject(r.Name);
						child.Add(child_);
						child_.LoadFromXml(r, handle);
					}
				}
			}
		}

		#endregion

		public static string MakeRn(string name) {
			// MakeRn("clusterRoleBegin") returns "stage-clusterRoleBegin"; a null name yields
			// "stage-".
			return string.Format("stage-{0}", name);
		}
	}
}
