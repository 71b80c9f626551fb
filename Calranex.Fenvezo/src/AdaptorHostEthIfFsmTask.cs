/*
 * Models a task record as read-only properties: an item from a fixed set, a completion state,
 * flags and a sequence id. LoadFromXml copies known attributes into private fields and keeps
 * unknown or unconvertible ones in xtraProperty. It then loads nested elements as children created
 * by ClassFactory. WriteXml writes the attributes and then the children. Static metadata describes
 * each property, and the class naming pattern task-[Item] is what MakeRn builds.
 */
using Calranex.Ucs.Core;
using System.Xml;
namespace Calranex.Fenvezo
{
	public class AdaptorHostEthIfFsmTask : FenvezoManagedObject
	{
		/// <summary>
		/// Hides the base member with this class's own childAction field, set only by LoadFromXml.
		/// </summary>
		protected internal new string ChildAction { get { return childAction;} }
		public const string COMPLETION_CANCELLED = "cancelled";
		public const string COMPLETION_COMPLETED = "completed";
		public const string COMPLETION_PROCESSING = "processing";
		public const string COMPLETION_SCHEDULED = "scheduled";
		public const string ITEM_CIRCUIT_RESET = "CircuitReset";
		public const string ITEM_NOP = "nop";
		private const uint FLD_MASK0 = (uint)0xf;
		public static readonly UcsPropertyMeta CompletionMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta FlagsMeta;
		public static readonly UcsPropertyMeta ItemMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta SeqIdMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsMoMeta Meta;
		public static string[] AccessPrivilege = new string[] { "" };
		private string childAction;
		private string completion;
		private string flags;
		private string item;
		private string sacl;
		private uint seqId;
		/// <summary>
		/// Replaces dirtyMask0 outright with 0xf instead of adding bits to it.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = (uint)FLD_MASK0;
		}

		public string Completion
		{
			get
			{
				return completion;
			}
		}

		public string Flags
		{
			get
			{
				return flags;
			}
		}

		public string Item
		{
			get
			{
				return item;
			}
		}

		public string Sacl
		{
			get
			{
				return sacl;
			}
		}

		public uint SeqId
		{
			get
			{
				return seqId;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "adaptorHostEthIfFsmTask", option);
		}

		/// <summary>
		/// A clean object under Dirty writes nothing. Attributes appear only under All, so any
		/// other option yields just the tags and the child output.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("completion", completion);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("flags", flags);
			if (option == WriteXmlOption.All) w.WriteAttributeString("item", item);
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
			// seqId is a uint written through XmlConvert, so values up to 4294967295 round-trip
			// with LoadFromXml.
			if (option == WriteXmlOption.All) w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before the attribute loop because on an attribute node IsEmptyElement is false.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// A seqId that is negative, non-numeric or above 4294967295 throws in
				// XmlConvert.ToUInt32. It lands in xtraProperty instead, and seqId keeps its
				// previous value.
				try {
					switch (r.Name)
					{
						case "childAction": childAction = r.Value;break;
						case "completion": completion = r.Value;break;
						case "dn": dn = r.Value;break;
						case "flags": flags = r.Value;break;
						case "item": item = r.Value;break;
						case "rn": rn = r.Value;break;
						case "sacl": sacl = r.Value;break;
						case "seqId": seqId = XmlConvert.ToUInt32(r.Value);break;
						case "status": status = r.Value;break;
						default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// Nothing follows an empty element, so the content loop must not run.
			if (empty) return;
			// Children are added before they load, and each child's loop consumes through its own
			// end tag, so the EndElement met here closes this element.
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
		/// For example, CircuitReset gives task-CircuitReset. A null item gives task-.
		/// </summary>
		public static string MakeRn(string item)
		{
			return string.Format("task-{0}", item);
		}
		/// <summary>
		/// The Item values repeat ITEM_CIRCUIT_RESET and ITEM_NOP, and the Completion values repeat
		/// the COMPLETION_ constants, so these must stay in step.
		/// </summary>
		static AdaptorHostEthIfFsmTask() {
			CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "cancelled", "completed", "processing", "scheduled" }, new string[] { "0-4294967295" });
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
			// The pattern matches an empty value or the single token defaultValue.
			FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(defaultValue){0,1}", new string[] {  }, new string[] { "0-4294967295" });
			// Item is the only Naming property, which is why it forms the rn.
			ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "CircuitReset", "nop" }, new string[] { "0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
			// Sacl alone uses a different version constant. It allows up to five tokens from none,
			// del, mod, addchild and cascade.
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
			SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

			// Meta holds all eight property entries, including Dn, Rn and Status, which this class
			// uses but does not declare.
			Meta = new UcsMoMeta("AdaptorHostEthIfFsmTask", "adaptorHostEthIfFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });

		}
	}
}
