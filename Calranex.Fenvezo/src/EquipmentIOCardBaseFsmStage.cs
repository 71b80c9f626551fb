/*
 * Models a read-only record whose fields are set only by LoadFromXml and exposed through getters
 * with no setters. LoadFromXml copies known attributes into fields, keeps unknown or unparsable
 * ones in xtraProperty, and then builds nested children through ClassFactory. WriteXml writes the
 * same attributes plus the inherited dn, rn and status, then the children. The static constructor
 * fills per-property metadata (access type, length bounds, patterns, allowed values) and the class
 * Meta, whose "stage-[Name]" pattern is the form MakeRn builds.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;



using System.Xml.XPath;

namespace Calranex.Fenvezo
{
	public class EquipmentIOCardBaseFsmStage : FenvezoManagedObject
	{
		public const string LAST_UPDATE_TIME_ = "";
		/// <summary>
		/// Allowed Name values: the same set, in the same order, as NameMeta lists. MakeRn places
		/// one of them after "stage-".
		/// </summary>
		public const string NAME_FE_CONN_BEGIN = "FeConnBegin";
		public const string NAME_FE_CONN_CONFIGURE_END_POINT = "FeConnConfigureEndPoint";
		public const string NAME_FE_CONN_CONFIGURE_SW_MGMT_END_POINT = "FeConnConfigureSwMgmtEndPoint";
		public const string NAME_FE_CONN_CONFIGURE_VIF_NS = "FeConnConfigureVifNs";
		public const string NAME_FE_CONN_DISCOVER_CHASSIS = "FeConnDiscoverChassis";
		public const string NAME_FE_CONN_ENABLE_CHASSIS = "FeConnEnableChassis";
		public const string NAME_FE_CONN_FAIL = "FeConnFail";
		public const string NAME_FE_CONN_SUCCESS = "FeConnSuccess";
		public const string NAME_FE_PRESENCE_BEGIN = "FePresenceBegin";
		public const string NAME_FE_PRESENCE_CHECK_LICENSE = "FePresenceCheckLicense";
		public const string NAME_FE_PRESENCE_CONFIG_CHASSIS_ID = "FePresenceConfigChassisId";
		public const string NAME_FE_PRESENCE_FAIL = "FePresenceFail";
		public const string NAME_FE_PRESENCE_IDENTIFY = "FePresenceIdentify";
		public const string NAME_FE_PRESENCE_SUCCESS = "FePresenceSuccess";
		public const string NAME_NOP = "nop";
		/// <summary>
		/// Allowed StageStatus values, matching the list in StageStatusMeta.
		/// </summary>
		public const string STAGE_STATUS_FAIL = "fail";
		public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
		public const string STAGE_STATUS_NOP = "nop";
		public const string STAGE_STATUS_PENDING = "pending";
		public const string STAGE_STATUS_SKIP = "skip";
		public const string STAGE_STATUS_SUCCESS = "success";
		public const string STAGE_STATUS_THROTTLED = "throttled";

		/// <summary>
		/// Value that MarkDirty stores in dirtyMask0. 15 has its four low bits set.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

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

		private string childAction;
		private string descr;
		private string lastUpdateTime;
		private string name;
		private ushort order;
		private byte retry;
		private string sacl;
		private string stageStatus;

		public static string[] AccessPrivilege;

		/// <summary>
		/// Assigns the whole mask rather than OR-ing it in, so any bits set earlier are replaced.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Hides the base ChildAction with this class's own field, which only LoadFromXml assigns.
		/// </summary>
		new protected internal string ChildAction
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

		/// <summary>
		/// Appends to the inherited child list with no duplicate check. The cast throws
		/// InvalidCastException if mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Supplies the fixed element name; the overload below does all the writing.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "equipmentIOCardBaseFsmStage", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object that is not dirty writes nothing, not even its children.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// Every attribute is gated on All. Under Dirty, a dirty object therefore writes an
			// element with no attributes and only its children.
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
		        // XmlConvert gives culture-invariant digits, e.g. order 3 becomes "3", which
		        // LoadFromXml reads back with XmlConvert.ToUInt16.
		        w.WriteAttributeString("order", XmlConvert.ToString((ushort)this.order));
			}

			if (option == WriteXmlOption.All)
			{
		        w.WriteAttributeString("retry", XmlConvert.ToString((byte)this.retry));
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
		        w.WriteAttributeString("status", this.status);
			}

			// Children come after all attributes, because XmlWriter refuses attributes once
			// element content has started.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving to attributes, because on an attribute node IsEmptyElement no
			// longer reports the element. For a self-closing element the child loop must be
			// skipped, or it would read on into the parent's following nodes.
			var empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute()) {
				try {
					switch(r.Name)  {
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
							// Throws on text that is not a number or is out of range. For example,
							// order="70000" exceeds ushort, so the catch below keeps the old value
							// and stores the raw text.
							this.order = XmlConvert.ToUInt16(r.Value);
							break;

						case "retry":
							this.retry = XmlConvert.ToByte(r.Value);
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
							// Unknown attributes are kept in xtraProperty, keyed by the attribute
							// name passed through CoreUtils.FirstCharUpper.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}

			}
		// The reader still sits on the last attribute here; Read then moves to the first child
		// node.
		if (empty)
			return;
		// Each child's LoadFromXml consumes up to its own end tag, so the next EndElement seen
		// here is this element's own and ends the loop. Text and other node kinds are passed over.
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement)
				break;
			if (r.NodeType == XmlNodeType.Element)
			{
				// The element name selects the class. The child is added to the list before it
				// loads, so it stays there even if its load throws.
				UcsBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, handle);
			}
		}
		}

		/// <summary>
		/// For example, "FeConnBegin" gives "stage-FeConnBegin", the form of Meta's "stage-[Name]"
		/// pattern.
		/// </summary>
		public static string MakeRn(string name)
		{
			return string.Format("stage-{0}", name);
		}
		public EquipmentIOCardBaseFsmStage():base() {}

		/// <summary>
		/// Runs once before first use, so all metadata is set before any reader sees it. Name has
		/// AccessType.Object, Status has Implicit, and every other property is ReadOnly.
		/// </summary>
		static EquipmentIOCardBaseFsmStage() {
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new[] {"0-4294967295"});

DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new[] {"0-4294967295"});

// Pattern takes four year digits, then two-digit month, day, hour, minute and second, separated by
// '-', 'T' and ':', with an optional dot and three digits.
LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new[] {""}, new[] {"0-4294967295"});

NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Object, null, null, null, new[] {"FeConnBegin", "FeConnConfigureEndPoint", "FeConnConfigureSwMgmtEndPoint", "FeConnConfigureVifNs", "FeConnDiscoverChassis", "FeConnEnableChassis", "FeConnFail", "FeConnSuccess", "FePresenceBegin", "FePresenceCheckLicense", "FePresenceConfigChassisId", "FePresenceFail", "FePresenceIdentify", "FePresenceSuccess", "nop"}, new[] {"0-4294967295"});

			OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] {"0-4294967295"});

			RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] {"0-4294967295"});

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new[] {"0-4294967295"});

			// Pattern allows up to five comma-separated entries drawn from none, del, mod,
			// addchild and cascade, e.g. "del,mod".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new[] {"0-4294967295"});

StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new[] {"0-4294967295"});

StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new[] {"0-4294967295"});

			// The properties array follows the attribute order WriteXml uses. childAction is the
			// one written attribute with no meta entry.
			Meta = new UcsMoMeta("EquipmentIOCardBaseFsmStage", "equipmentIOCardBaseFsmStage", "stage-[Name]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadWrite, new string[0], new[] {""}
				, new [] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});
			AccessPrivilege = new[] {""};
}
	}

}
