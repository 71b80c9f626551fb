/*
 * Represents one task object, addressed as task-<Item>, that is loaded from XML attributes and
 * child elements and serialized back in the same shape. LoadFromXml fills private fields and the
 * base dn, rn and status, routing unknown or unparsable attributes into the extra-property bag. It
 * then creates children through ClassFactory, and WriteXml later writes those children after the
 * attributes. The meta objects record each property's type, access kind, pattern and allowed
 * values, and Meta holds the rn pattern that MakeRn reproduces.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class ExtvmmEpFsmTask : FenvezoManagedObject
	{
		public const string COMPLETION_CANCELLED = "cancelled";

		public const string COMPLETION_COMPLETED = "completed";

		public const string COMPLETION_PROCESSING = "processing";

		public const string COMPLETION_SCHEDULED = "scheduled";

		public const string ITEM_CLUSTER_ROLE = "clusterRole";

		public const string ITEM_NOP = "nop";

		/// <summary>
		/// MarkDirty assigns this mask to dirtyMask0; WriteXml's Dirty option depends on IsDirty.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000F;

		/// <summary>
		/// Lists the four completion values allowed for this property.
		/// </summary>
		public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.RW, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern accepts either an empty value or exactly "defaultValue".
		/// </summary>
		public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.RW, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Naming access: the item value becomes part of the rn through task-[Item], so it
		/// identifies the task under its parent.
		/// </summary>
		public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {ITEM_CLUSTER_ROLE, ITEM_NOP}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.RW, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RW, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Declared as uint, which matches the XmlConvert.ToUInt32 parse and the ToString call used
		/// for this field.
		/// </summary>
		public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The object has Read access, and its rn pattern task-[Item] is the same text that MakeRn
		/// builds.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtvmmEpFsmTask", "extvmmEpFsmTask", @"task-[Item]", _VersionMeta.Version201m, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta
		});

		public static string[] AccessPrivilege = {""};

		/// <summary>
		/// These fields are set only in LoadFromXml in this class and are exposed through getters
		/// alone.
		/// </summary>
		private string childAction;
		private string completion;
		private string flags;
		private string item;
		private string sacl;
		private uint seqId;

		#region Constructor

		public ExtvmmEpFsmTask()
		{
		}

		#endregion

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

		public string Completion
		{
			get {
				return completion;
			}
		}

		public string Flags
		{
			get {
				return flags;
			}
		}

		public string Item
		{
			get {
				return item;
			}
		}

		public string Sacl
		{
			get {
				return sacl;
			}
		}

		public uint SeqId
		{
			get {
				return seqId;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// A mo that is not a UcsBase makes the cast throw before the child list changes.
		/// </summary>
		public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "extvmmEpFsmTask", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// A clean object under the Dirty option is skipped entirely, so no element is emitted.
			if (option == WriteXmlOption.Dirty && !IsDirty()) 
			{
				return;
			}

			w.WriteStartElement(localName);

			// Attributes are gated on the All option, so other options write only the element and
			// its children.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("completion", completion);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("flags", flags);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("item", item);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rn", rn);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("sacl", sacl);
			}

			if (option == WriteXmlOption.All) {
				// Culture-independent formatting keeps the text readable by ToUInt32 in
				// LoadFromXml.
				w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(seqId));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}

			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle=null) {
			// This is read first because IsEmptyElement reports false once the reader has moved
			// onto an attribute.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);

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
						// Negative text or a value above the uint range throws. The catch then
						// records the raw text under "SeqId", and seqId is left unchanged.
						seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;

					case "status":
						status = r.Value;
						break;

					default:
						// Keeps unrecognized attributes, with the first character uppercased,
						// instead of discarding them.
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} 
				catch 
				{
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// Only a non-empty element has content and an end tag to read through.
			if (!empty) {
				while (r.Read()) {
					if (r.NodeType == System.Xml.XmlNodeType.EndElement)
						break;

					if (r.NodeType == System.Xml.XmlNodeType.Element) {
						// A child is appended before loading and shares the handle. The loop
						// relies on each child finishing at or past its own end tag.
						UcsBase child_ = ClassFactory.CreateObject(r.Name);
						child.Add(child_);
						child_.LoadFromXml(r, handle);
					}
				}
			}
		}

		#endregion

		public static string MakeRn(string item) {
			// MakeRn("clusterRole") returns "task-clusterRole".
			return string.Format("task-{0}", item);
		}
	}
}
