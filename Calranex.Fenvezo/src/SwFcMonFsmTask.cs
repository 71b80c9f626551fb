/*
 * A read-only managed object record that is loaded from an XML element's attributes and nested
 * elements, and serialized back the same way. LoadFromXml fills the private fields, parses seqId
 * as an unsigned integer, and sends unknown or failing attributes to xtraProperty before building
 * child objects through ClassFactory. WriteXml writes the attributes only in Default mode and
 * always appends the children, unless Changes mode finds the object clean. The metadata names the
 * object by its Item, matching MakeRn.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// In this class only LoadFromXml assigns the fields, and the getters expose them read-only.
    /// </summary>
    public class SwFcMonFsmTask : FenvezoManagedObject
    {



#region Constants
		 public const string COMPLETION_CANCELLED = "cancelled";
					public const string COMPLETION_COMPLETED = "completed";
					public const string COMPLETION_PROCESSING = "processing";
					public const string COMPLETION_SCHEDULED = "scheduled";
				public const string ITEM_DEPLOY = "Deploy";
					public const string ITEM_NOP = "nop";
		const uint FLD_MASK0 = 15u;
		#endregion


#region ManagedObject Meta
		/// <summary>
		/// The allowed values are the four COMPLETION_ strings.
		/// </summary>
		public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled"}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Item is the naming property, limited to the ITEM_ values. It fills "[Item]" in the
		/// "task-[Item]" pattern below.
		/// </summary>
		public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"Deploy", "nop"}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsMoMeta Meta = new UcsMoMeta("SwFcMonFsmTask", "swFcMonFsmTask", "task-[Item]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""},
				new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});
		#endregion

		#region Property Methods
		string childAction;
		string completion;
		string flags;
		string item;
		string sacl;
		uint seqId;


		/// <summary>
		/// WriteXml with Changes skips the element entirely while IsDirty is false.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

        protected internal string ChildAction { get { return childAction; } }

        public string Completion { get { return completion; } }

		public string Flags { get { return flags; } }

		public string Item { get { return item; } }

		public string Sacl { get { return sacl; } }

		public uint SeqId { get { return seqId; } }

		#endregion


		#region Methods
		public static string[] AccessPrivilege = new string[] {
		""
		};

		/// <summary>
		/// A non-UcsBase argument makes the cast throw InvalidCastException.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((UcsBase)mo);
		}


		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {			
			WriteXml(w, "swFcMonFsmTask", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
			// Only Default writes attributes. Changes on a dirty object, or any other option,
			// writes the element with its children but no attributes.
			if(option == WriteXmlOption.Changes && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("completion", completion);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("flags", flags);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("item", item);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("rn", rn);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("sacl", sacl);
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString((UInt32)seqId));
			if(option == WriteXmlOption.Default)
				w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// This must be captured before moving onto the attributes, where IsEmptyElement no
			// longer describes the element.
			bool fastBW = r.IsEmptyElement;
			 SetHandle(handle);
			while(r.MoveToNextAttribute()) {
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
					 // A seqId of "-1" or "4294967296" lies outside the uint range, so the
					 // conversion throws and the catch below keeps it as an extra property.
					 seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "status":
					 status = r.Value;
					break;
				default:
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				}catch {
					// A failed conversion leaves the field unchanged and stores the raw text under
					// the upper-cased attribute name, as "SeqId" for seqId.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (fastBW) return;
			while(r.Read()) {
				if(r.NodeType == XmlNodeType.EndElement) break;
				if(r.NodeType != XmlNodeType.Element) continue;
				// The element name selects the class to create, and the child then reads its own
				// content with the same handle.
				UcsBase bw = ClassFactory.CreateObject(r.Name);
				child.Add(bw);
				bw.LoadFromXml(r, handle);
			}
		}

		/// <summary>
		/// MakeRn("Deploy") gives "task-Deploy", the same shape as the "task-[Item]" pattern in
		/// Meta.
		/// </summary>
		public static string MakeRn(string item) {
			return string.Format("task-{0}", item);
		}
		#endregion
    }
} 
