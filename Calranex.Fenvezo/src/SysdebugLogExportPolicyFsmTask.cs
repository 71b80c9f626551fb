/*
 * Models a managed object named by a task item, read from and written to XML with the attribute
 * set its metas declare. LoadFromXml copies known attributes into private fields and parses seqId
 * as an unsigned 32-bit number. Unknown or unparsable attributes go to xtraProperty, and each
 * nested element becomes a child created through ClassFactory. WriteXml writes the attributes
 * back, followed by the children, under the element name sysdebugLogExportPolicyFsmTask. MakeRn
 * forms the task-[Item] relative name that Meta declares.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class SysdebugLogExportPolicyFsmTask : FenvezoManagedObject
	{
		/// <summary>
		/// MarkDirty writes this whole value into the inherited dirtyMask0, replacing any bits
		/// already set there.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Allowed values of Completion, listed in CompletionMeta; loading stores any string
		/// without checking it against these.
		/// </summary>
		public const string COMPLETION_CANCELLED = "cancelled";
		public const string COMPLETION_COMPLETED = "completed";
		public const string COMPLETION_PROCESSING = "processing";
		public const string COMPLETION_SCHEDULED = "scheduled";
		/// <summary>
		/// Allowed values of the naming property Item, listed in ItemMeta; MakeRn prefixes the
		/// chosen one.
		/// </summary>
		public const string ITEM_CONFIGURE = "Configure";
		public const string ITEM_NOP = "nop";
		
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		public string Completion
		{
			get
			{
				return this.completion;
			}
		}
		
		public string Flags
		{
			get
			{
				return this.flags;
			}
		}
		
		public string Item
		{
			get
			{
				return this.item;
			}
		}
		
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
		
		/// <summary>
		/// Loaded with XmlConvert.ToUInt32, so 0 to 4294967295 loads, while "-1" or "4294967296"
		/// fails and is kept in xtraProperty.
		/// </summary>
		public uint SeqId
		{
			get
			{
				return this.seqId;
			}
		}
		
		/// <summary>
		/// Appends without a duplicate check; the cast throws InvalidCastException for a
		/// ManagedObject that is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "sysdebugLogExportPolicyFsmTask", option);
		}
		
		/// <summary>
		/// Dirty mode writes nothing for an object that is not dirty, and only the bare element
		/// plus children for a dirty one, because every attribute requires WriteXmlOption.All.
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
				w.WriteAttributeString("completion", this.completion);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("flags", this.flags);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("item", this.item);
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
				// XmlConvert writes the culture-invariant decimal form that LoadFromXml's ToUInt32
				// parses back.
				w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", base.status);
			}
			// Children follow the attributes, since XmlWriter rejects attributes once element
			// content has started.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured first because the attribute loop moves the reader onto attributes, where
			// IsEmptyElement reads false.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					string key = r.Name;
					// A throw while handling any attribute, such as a malformed seqId, is caught
					// below and the raw value is kept in xtraProperty.
					switch (key)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "completion":
							this.completion = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "flags":
							this.flags = r.Value;
							break;
						case "item":
							this.item = r.Value;
							break;
						case "rn":
							rn = r.Value;
							break;
						case "sacl":
							this.sacl = r.Value;
							break;
						case "seqId":
							this.seqId = XmlConvert.ToUInt32(r.Value);
							break;
						case "status":
							status = r.Value;
							break;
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
			// Stopping here keeps a self-closing element from reading into its parent's remaining
			// nodes.
			if (isEmptyElement)
				return;
			// Returns at the first end element at this level, so each nested element's LoadFromXml
			// must read through its own end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				UcsBase tChild = ClassFactory.CreateObject(r.Name);
				child.Add(tChild);
				tChild.LoadFromXml(r, handle);
			}
		}
		/// <summary>
		/// For example, MakeRn("Configure") returns "task-Configure", matching the task-[Item]
		/// pattern in Meta.
		/// </summary>
		public static string MakeRn(string item)
		{
			return string.Format("task-{0}",item);
		}

		public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED }, new string[]{"0-4294967295"}
		);

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Flags is either empty or exactly defaultValue.
		/// </summary>
		public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, "(defaultValue){0,1}", new string[] { }, new string[]{"0-4294967295"}
		);

		public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { ITEM_CONFIGURE, ITEM_NOP }, new string[]{"0-4294967295"}
		);

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Sacl holds up to five comma-separated entries from none, del, mod, addchild and cascade;
		/// unlike this class's other properties, it is tagged Version302a.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[]{"0-4294967295"}
		);

		public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"}
		);

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Links the XML name, the task-[Item] rn pattern and all eight property metas.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("SysdebugLogExportPolicyFsmTask", "sysdebugLogExportPolicyFsmTask", "task-[Item]", _VersionMeta.Version222c, UcsMoMeta.AccessType.Util, new string[] { }, new string[] { "" }, new UcsPropertyMeta[]{CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta}
		);
		/// <summary>
		/// Backing fields for the read-only properties, which in this class are set only by
		/// LoadFromXml.
		/// </summary>
		private string childAction;
		private string completion;
		private string flags;
		private string item;
		private string sacl;
		private uint seqId;
		public static string[] AccessPrivilege = new string[] { "" };
	}
}
