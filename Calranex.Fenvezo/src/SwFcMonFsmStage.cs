/*
 * A read-only managed object record that is filled from one XML element and can be written back
 * out as XML. LoadFromXml copies each known attribute into a private field and parses the numeric
 * ones. Unknown or unparsable attributes go into xtraProperty, and each nested element becomes a
 * child object built through ClassFactory. WriteXml emits the same attributes in Default mode,
 * then the children through childWriteXml. MarkDirty and IsDirty decide whether Changes mode
 * writes anything at all, and the static metadata describes the properties and the "stage-[Name]"
 * naming rule that MakeRn follows.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Every value is exposed through a getter only. In this class the fields are assigned only in
    /// LoadFromXml, so an instance reflects the last XML element it loaded.
    /// </summary>
    public class SwFcMonFsmStage : FenvezoManagedObject
    {



#region Constants
		public const string LAST_UPDATE_TIME_ = "";
					public const string NAME_DEPLOY_BEGIN = "DeployBegin";
					public const string NAME_DEPLOY_FAIL = "DeployFail";
					public const string NAME_DEPLOY_SUCCESS = "DeploySuccess";
					public const string NAME_DEPLOY_UPDATE_FC_MON = "DeployUpdateFcMon";
					public const string NAME_NOP = "nop";
				public const string STAGE_STATUS_FAIL = "fail";
					public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
					public const string STAGE_STATUS_NOP = "nop";
					public const string STAGE_STATUS_PENDING = "pending";
					public const string STAGE_STATUS_SKIP = "skip";
					public const string STAGE_STATUS_SUCCESS = "success";
					public const string STAGE_STATUS_THROTTLED = "throttled";
		/// <summary>
		/// MarkDirty copies this value into dirtyMask0, so every call sets the same mask no matter
		/// which field changed.
		/// </summary>
		const uint FLD_MASK0 = 15u;
		#endregion


#region ManagedObject Meta
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
		/// <summary>
		/// Name is the naming property. Its allowed values are the same five strings as the NAME_
		/// constants, and its value fills "[Name]" in the "stage-[Name]" pattern of Meta.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"DeployBegin", "DeployFail", "DeploySuccess", "DeployUpdateFcMon", "nop"}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The allowed values mirror the seven STAGE_STATUS_ constants. LoadFromXml does not check
		/// an incoming stageStatus against them.
		/// </summary>
		public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The "stage-[Name]" pattern here has the same shape that MakeRn builds, so both give the
		/// same relative name for a given Name.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("SwFcMonFsmStage", "swFcMonFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""},
				new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});
		#endregion

		#region Property Methods
		string childAction;
		string descr;
		string lastUpdateTime;
		string name;
		ushort order;
		byte retry;
		string sacl;
		string stageStatus;


		/// <summary>
		/// WriteXml with the Changes option writes nothing for this object, children included,
		/// unless IsDirty is true, so call this first when this element must appear in a Changes
		/// write.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

        protected internal string ChildAction { get { return childAction; } }

        public string Descr { get { return descr; } }

		public string LastUpdateTime { get { return lastUpdateTime; } }

		public string Name { get { return name; } }

		public ushort Order { get { return order; } }

		public byte Retry { get { return retry; } }

		public string Sacl { get { return sacl; } }

		public string StageStatus { get { return stageStatus; } }

		#endregion


		#region Methods
		public static string[] AccessPrivilege = new string[] {
		""
		};

		/// <summary>
		/// The cast throws InvalidCastException if mo is not a UcsBase. LoadFromXml adds its parsed
		/// children to the same list.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((UcsBase)mo);
		}


		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {			
			WriteXml(w, "swFcMonFsmStage", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
			// With Changes and a clean object nothing is written. With Changes and a dirty object
			// a bare element is written with only its children. Any option other than Default
			// leaves out every attribute.
			if(option == WriteXmlOption.Changes && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("descr", descr);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("name", name);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("order", System.Xml.XmlConvert.ToString((UInt16)order));
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString((byte)retry));
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("rn", rn);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("sacl", sacl);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("stageStatus", stageStatus);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("status", status);
			// Children are written after all attributes and before the end tag, because XmlWriter
			// needs attributes before any child content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// IsEmptyElement is read before MoveToNextAttribute, because once the reader sits on
			// an attribute it reports false. For a self-closing element the flag is true and the
			// child loop is skipped.
			bool fastBW = r.IsEmptyElement;
			 SetHandle(handle);
			while(r.MoveToNextAttribute()) {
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
					// Unknown attributes are kept under a key with its first character
					// upper-cased, so an attribute "foo" is stored as "Foo".
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				}catch {
					// A value that fails conversion is stored here instead, and the field keeps
					// its prior value. Examples are order="70000", which is above the ushort
					// maximum of 65535, and retry="abc".
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (fastBW) return;
			while(r.Read()) {
				// The loop stops at the first EndElement it meets. Text, whitespace and other
				// non-element nodes are skipped.
				if(r.NodeType == XmlNodeType.EndElement) break;
				if(r.NodeType != XmlNodeType.Element) continue;
				UcsBase bw = ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so it stays in the list even if its own
				// LoadFromXml throws.
				child.Add(bw);
				bw.LoadFromXml(r, handle);
			}
		}

		/// <summary>
		/// MakeRn("DeployBegin") gives "stage-DeployBegin". A null name gives "stage-", since
		/// string.Format renders null arguments as empty text.
		/// </summary>
		public static string MakeRn(string name) {
			return string.Format("stage-{0}", name);
		}
		#endregion
    }
} 
