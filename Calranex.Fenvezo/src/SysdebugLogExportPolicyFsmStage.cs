/*
 * Models a managed object named by a stage name, which is loaded from XML by LoadFromXml and
 * written back by WriteXml. LoadFromXml reads the element's attributes into private fields and
 * puts unknown or unparsable ones into xtraProperty. It then builds a child object for each nested
 * element through ClassFactory. WriteXml writes the same attribute names and then the children.
 * The static meta fields give each property's XML name, type, access and allowed values, and
 * MakeRn builds the relative name in the stage-[Name] form that Meta declares.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class SysdebugLogExportPolicyFsmStage : FenvezoManagedObject
	{
		/// <summary>
		/// Value that MarkDirty writes into the inherited dirtyMask0; 15 has the low four bits set.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		
		/// <summary>
		/// Assigns rather than ORs, so any bits of dirtyMask0 outside FLD_MASK0 are cleared by this
		/// call.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		public const string LAST_UPDATE_TIME_ = "";
		/// <summary>
		/// Allowed values of Name, listed in NameMeta; Name is the value MakeRn turns into the rn.
		/// </summary>
		public const string NAME_CONFIGURE_BEGIN = "ConfigureBegin";
		public const string NAME_CONFIGURE_FAIL = "ConfigureFail";
		public const string NAME_CONFIGURE_LOCAL = "ConfigureLocal";
		public const string NAME_CONFIGURE_PEER = "ConfigurePeer";
		public const string NAME_CONFIGURE_SUCCESS = "ConfigureSuccess";
		public const string NAME_NOP = "nop";
		/// <summary>
		/// Allowed values of StageStatus, listed in StageStatusMeta; LoadFromXml stores whatever
		/// string arrives without checking it against these.
		/// </summary>
		public const string STAGE_STATUS_FAIL = "fail";
		public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
		public const string STAGE_STATUS_NOP = "nop";
		public const string STAGE_STATUS_PENDING = "pending";
		public const string STAGE_STATUS_SKIP = "skip";
		public const string STAGE_STATUS_SUCCESS = "success";
		public const string STAGE_STATUS_THROTTLED = "throttled";
		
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
		
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 loads here; any other value ends up
		/// in xtraProperty instead.
		/// </summary>
		public ushort Order
		{
			get
			{
				return this.order;
			}
		}
		
		/// <summary>
		/// Parsed with XmlConvert.ToByte, so for example retry="300" overflows and is kept in
		/// xtraProperty as a string.
		/// </summary>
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
		
		/// <summary>
		/// Appends without checking for duplicates; a ManagedObject that is not a UcsBase makes the
		/// cast throw InvalidCastException.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "sysdebugLogExportPolicyFsmStage", option);
		}
		
		/// <summary>
		/// With WriteXmlOption.Dirty, an object that is not dirty writes nothing, and a dirty one
		/// writes the element and its children but no attributes, because each attribute is written
		/// only under WriteXmlOption.All.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("order", XmlConvert.ToString(this.order));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rn", this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stageStatus", this.stageStatus);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", base.status);
			}
			// Children must come after all attributes, since XmlWriter rejects an attribute once
			// element content has begun.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on this object's start element and returns at the first end element
		/// it meets at this level, or straight after the attributes when the element is
		/// self-closing.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before the attribute loop, because XmlReader reports IsEmptyElement as false
			// once it sits on an attribute.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(handle);
			// A value that fails to parse, such as order="abc" making XmlConvert throw
			// FormatException, is caught below and kept in xtraProperty rather than stopping the
			// load.
			while (r.MoveToNextAttribute())
			{
				try
				{
					string key = r.Name;
					switch (key)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "descr":
							this.descr = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "lastUpdateTime":
							this.lastUpdateTime = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "order":
							this.order = XmlConvert.ToUInt16(r.Value);
							break;
						case "retry":
							this.retry = XmlConvert.ToByte(r.Value);
							break;
						case "rn":
							rn = r.Value;
							break;
						case "sacl":
							this.sacl = r.Value;
							break;
						case "stageStatus":
							this.stageStatus = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						// Attributes not listed here are kept rather than dropped, keyed by
						// CoreUtils.FirstCharUpper of the attribute name.
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no content, so reading on would consume the parent's
			// following nodes.
			if (isEmptyElement)
				return;
			// Text and other non-element nodes are skipped; because the first end element ends
			// this loop, each child's LoadFromXml has to read through its own end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The child is added to the list before it loads and receives the same handle as
				// this object.
				UcsBase tChild = ClassFactory.CreateObject(r.Name);
				child.Add(tChild);
				tChild.LoadFromXml(r, handle);
			}
		}
		/// <summary>
		/// For example, MakeRn("ConfigureBegin") returns "stage-ConfigureBegin"; a null name gives
		/// "stage-" because string.Format formats null as empty.
		/// </summary>
		public static string MakeRn(string name)
		{
			return string.Format("stage-{0}",name);
		}

		/// <summary>
		/// Descr takes 0 to 256 characters from the listed punctuation, letters and digits.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[]{"0-4294967295"}
		);

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// LastUpdateTime is digits in the form four-two-two, then T, then two:two:two, with an
		/// optional dot and three digits.
		/// </summary>
		public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] { LAST_UPDATE_TIME_ }, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Name is the only property given Naming access, and Meta's rn pattern stage-[Name] is
		/// built from it.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { NAME_CONFIGURE_BEGIN, NAME_CONFIGURE_FAIL, NAME_CONFIGURE_LOCAL, NAME_CONFIGURE_PEER, NAME_CONFIGURE_SUCCESS, NAME_NOP }, new string[]{"0-4294967295"}
		);

		public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"}
		);

		public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"}
		);

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Sacl is a comma-separated list of up to five entries from none, del, mod, addchild and
		/// cascade, such as "del,mod"; it is tagged Version302a while the other properties use
		/// Version222c.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[]{"0-4294967295"}
		);

		public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED }, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Status is the only ReadWrite property here and takes up to four comma-separated entries
		/// from removed, created, modified and deleted.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[]{"0-4294967295"}
		);

		public static readonly UcsMoMeta Meta = new UcsMoMeta("SysdebugLogExportPolicyFsmStage", "sysdebugLogExportPolicyFsmStage", "stage-[Name]", _VersionMeta.Version222c, UcsMoMeta.AccessType.Util, new string[] { }, new string[] { "" }, new UcsPropertyMeta[]{DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta}
		);
		/// <summary>
		/// Backing fields for the read-only properties; within this class only LoadFromXml assigns
		/// them, so they stay null or zero until it runs.
		/// </summary>
		private string childAction;
		private string descr;
		private string lastUpdateTime;
		private string name;
		private ushort order;
		private byte retry;
		private string sacl;
		private string stageStatus;
		public static string[] AccessPrivilege = new string[] { "" };
	}
}
