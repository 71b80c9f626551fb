/*
 * Models a stage record as read-only properties: a name from a fixed set, a stage status, an
 * order, a retry count and descriptive strings. LoadFromXml copies known attributes into private
 * fields and moves unknown or unconvertible ones into xtraProperty. It then builds each nested
 * element as a child through ClassFactory. WriteXml writes the same attributes and then the
 * children. The static constructor builds per-property metadata and the class Meta, whose
 * stage-[Name] naming pattern is the shape MakeRn produces.
 */
using Calranex.Ucs.Core;
using System.Xml;
namespace Calranex.Fenvezo
{
	public class AdaptorHostEthIfFsmStage : FenvezoManagedObject
	{
		/// <summary>
		/// Hides the base member with this class's own childAction field, which only LoadFromXml
		/// assigns.
		/// </summary>
		protected internal new string ChildAction { get { return childAction;} }
		public const string LAST_UPDATE_TIME_ = "";
		public const string NAME_CIRCUIT_RESET_BEGIN = "CircuitResetBegin";
		public const string NAME_CIRCUIT_RESET_DISABLE_A = "CircuitResetDisableA";
		public const string NAME_CIRCUIT_RESET_DISABLE_B = "CircuitResetDisableB";
		public const string NAME_CIRCUIT_RESET_ENABLE_A = "CircuitResetEnableA";
		public const string NAME_CIRCUIT_RESET_ENABLE_B = "CircuitResetEnableB";
		public const string NAME_CIRCUIT_RESET_FAIL = "CircuitResetFail";
		public const string NAME_CIRCUIT_RESET_SUCCESS = "CircuitResetSuccess";
		public const string NAME_NOP = "nop";
		public const string STAGE_STATUS_FAIL = "fail";
		public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
		public const string STAGE_STATUS_NOP = "nop";
		public const string STAGE_STATUS_PENDING = "pending";
		public const string STAGE_STATUS_SKIP = "skip";
		public const string STAGE_STATUS_SUCCESS = "success";
		public const string STAGE_STATUS_THROTTLED = "throttled";
		private const uint FLD_MASK0 = (uint)0xf;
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
		public static string[] AccessPrivilege = new string[] { "" };
		private string childAction;
		private string descr;
		private string lastUpdateTime;
		private string name;
		private ushort order;
		private byte retry;
		private string sacl;
		private string stageStatus;
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 (0xf) rather than combining it with the current
		/// value, so any other bits already set there are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = (uint)FLD_MASK0;
		}

		public string Descr
		{
			get
			{
				return descr;
			}
		}

		public string LastUpdateTime
		{
			get
			{
				return lastUpdateTime;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public ushort Order
		{
			get
			{
				return order;
			}
		}

		public byte Retry
		{
			get
			{
				return retry;
			}
		}

		public string Sacl
		{
			get
			{
				return sacl;
			}
		}

		public string StageStatus
		{
			get
			{
				return stageStatus;
			}
		}

		/// <summary>
		/// The cast means a ManagedObject that is not a UcsBase raises InvalidCastException here,
		/// before anything is added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Supplies adaptorHostEthIfFsmStage as the element name; the overload below does all the
		/// writing.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "adaptorHostEthIfFsmStage", option);
		}

		/// <summary>
		/// With Dirty, a clean object writes nothing, not even its children. Every attribute is
		/// gated on All, so under any other option only the element tags and whatever childWriteXml
		/// emits are written.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
			if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
			// Numbers go through XmlConvert for culture-independent text, the same form
			// LoadFromXml parses back with XmlConvert.
			if (option == WriteXmlOption.All) w.WriteAttributeString("order", XmlConvert.ToString(order));
			if (option == WriteXmlOption.All) w.WriteAttributeString("retry", XmlConvert.ToString(retry));
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
			if (option == WriteXmlOption.All) w.WriteAttributeString("stageStatus", stageStatus);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

			// Children come after every attribute because an XmlWriter accepts attributes only
			// before element content.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement is captured before moving onto attributes, because once the reader
			// sits on an attribute it reports false.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// A value that fails to convert, such as order="70000", which overflows a ushort,
				// is caught and stored in xtraProperty under a key from CoreUtils.FirstCharUpper.
				// The field keeps its earlier value.
				try {
					switch (r.Name)
					{
						case "childAction": childAction = r.Value;break;
						case "descr": descr = r.Value;break;
						case "dn": dn = r.Value;break;
						case "lastUpdateTime": lastUpdateTime = r.Value;break;
						case "name": name = r.Value;break;
						case "order": order = XmlConvert.ToUInt16(r.Value);break;
						case "retry": retry = XmlConvert.ToByte(r.Value);break;
						case "rn": rn = r.Value;break;
						case "sacl": sacl = r.Value;break;
						case "stageStatus": stageStatus = r.Value;break;
						case "status": status = r.Value;break;
						// Attributes with no matching field are kept rather than dropped.
						default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no content or end tag, so reading on would consume the parent's
			// nodes.
			if (empty) return;
			// Each child element is created from its tag name, added, and then loaded with the
			// same handle. Its own loop stops at its end tag, so the EndElement seen here is this
			// element's. Text and other node types are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase b = ClassFactory.CreateObject(r.Name);
					child.Add(b);
					b.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// For example, CircuitResetBegin gives stage-CircuitResetBegin, matching the stage-[Name]
		/// pattern in Meta.
		/// </summary>
		public static string MakeRn(string name)
		{
			return string.Format("stage-{0}", name);
		}
		/// <summary>
		/// The enumerated Name and StageStatus values repeat the NAME_ and STAGE_STATUS_ constants,
		/// so any change to one set has to be made in the other. Name is the only Naming property.
		/// </summary>
		static AdaptorHostEthIfFsmStage() {
			// The pattern accepts 0 to 256 characters drawn from letters, digits, space and the
			// listed punctuation.
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
			// The pattern expects a four-digit year, then two-digit month, day, hour, minute and
			// second, a T separator and an optional three-digit fraction.
			LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "" }, new string[] { "0-4294967295" });
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "CircuitResetBegin", "CircuitResetDisableA", "CircuitResetDisableB", "CircuitResetEnableA", "CircuitResetEnableB", "CircuitResetFail", "CircuitResetSuccess", "nop" }, new string[] { "0-4294967295" });
			OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
			RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
			// Up to five comma-separated tokens from none, del, mod, addchild and cascade, for
			// example del,mod. This entry alone uses a different version constant.
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
			StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "fail", "inProgress", "nop", "pending", "skip", "success", "throttled" }, new string[] { "0-4294967295" });
			// Status is the only ReadOnly property. Its pattern allows up to four tokens from
			// removed, created, modified and deleted.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

			// Meta lists all ten property entries, including Dn, Rn and Status, which this class
			// reads and writes but does not declare.
			Meta = new UcsMoMeta("AdaptorHostEthIfFsmStage", "adaptorHostEthIfFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });

		}
	}
}
