/*
 * Models a read-only record filled from XML attributes and written back to XML, with fields
 * exposed only through getters. LoadFromXml stores known attributes, keeps unknown or unparsable
 * ones in xtraProperty, and recursively loads nested elements as children through ClassFactory.
 * WriteXml writes these attributes plus the inherited dn, rn and status before the children. The
 * static constructor builds per-property metadata and the class Meta, whose "task-[Item]" pattern
 * is the form MakeRn builds.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;



using System.Xml.XPath;

namespace Calranex.Fenvezo
{
	public class EquipmentIOCardBaseFsmTask : FenvezoManagedObject
	{
		/// <summary>
		/// Allowed Completion values, matching CompletionMeta's list.
		/// </summary>
		public const string COMPLETION_CANCELLED = "cancelled";
		public const string COMPLETION_COMPLETED = "completed";
		public const string COMPLETION_PROCESSING = "processing";
		public const string COMPLETION_SCHEDULED = "scheduled";
		/// <summary>
		/// Allowed Item values. MakeRn places one of them after "task-".
		/// </summary>
		public const string ITEM_FE_CONN = "FeConn";
		public const string ITEM_FE_PRESENCE = "FePresence";
		public const string ITEM_NOP = "nop";

		/// <summary>
		/// Value that MarkDirty stores in dirtyMask0. 15 has its four low bits set.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		public static readonly UcsPropertyMeta CompletionMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta FlagsMeta;
		public static readonly UcsPropertyMeta ItemMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta SeqIdMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsMoMeta Meta;

		private string childAction;
		private string completion;
		private string flags;
		private string item;
		private string sacl;
		private uint seqId;

		public static string[] AccessPrivilege;

		/// <summary>
		/// Assigns the whole mask, replacing any bits set before.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		new protected internal string ChildAction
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

		public uint SeqId
		{
			get
			{
				return this.seqId;
			}
		}

		/// <summary>
		/// Appends to the inherited child list with no duplicate check. The cast throws if mo is
		/// not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "equipmentIOCardBaseFsmTask", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object that is not dirty writes nothing, children included.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// Each attribute is written only under All. Under Dirty, a dirty object writes a bare
			// element holding just its children.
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
		        // Invariant formatting, e.g. seqId 42 becomes "42", which LoadFromXml parses back
		        // with XmlConvert.ToUInt32.
		        w.WriteAttributeString("seqId", XmlConvert.ToString((uint)this.seqId));
			}

			if (option == WriteXmlOption.All)
			{
		        w.WriteAttributeString("status", this.status);
			}

			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read while still on the element, since IsEmptyElement stops reflecting it once the
			// reader moves to an attribute. This value decides whether the child loop runs.
			var empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute()) {
				try {
					switch(r.Name)  {
						case "childAction":
							this.childAction = r.Value;
							break;

						case "completion":
							this.completion = r.Value;
							break;

						case "dn":
							this.dn = r.Value;
							break;

						case "flags":
							this.flags = r.Value;
							break;

						case "item":
							this.item = r.Value;
							break;

						case "rn":
							this.rn = r.Value;
							break;

						case "sacl":
							this.sacl = r.Value;
							break;

						case "seqId":
							// Text such as "-1" or "4294967296" falls outside uint and throws. The
							// catch then keeps the old seqId and records the raw text.
							this.seqId = XmlConvert.ToUInt32(r.Value);
							break;

						case "status":
							this.status = r.Value;
							break;

						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}

			}
		if (empty)
			return;
		// Each child's load consumes through its own end tag, so the first EndElement reached here
		// closes this element.
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement)
				break;
			if (r.NodeType == XmlNodeType.Element)
			{
				UcsBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, handle);
			}
		}
		}

		/// <summary>
		/// For example, "FeConn" gives "task-FeConn", the form of Meta's "task-[Item]" pattern.
		/// </summary>
		public static string MakeRn(string item)
		{
			return string.Format("task-{0}", item);
		}
		public EquipmentIOCardBaseFsmTask():base() {}

		static EquipmentIOCardBaseFsmTask() {
			CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"cancelled", "completed", "processing", "scheduled"}, new[] {"0-4294967295"});

			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new[] {"0-4294967295"});

			// Pattern allows "defaultValue" at most once.
			FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[0], new[] {"0-4294967295"});

			ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Object, null, null, null, new[] {"FeConn", "FePresence", "nop"}, new[] {"0-4294967295"});

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new[] {"0-4294967295"});

			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new[] {"0-4294967295"});

			SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] {"0-4294967295"});

			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new[] {"0-4294967295"});

			// The properties array follows WriteXml's attribute order, without childAction.
			Meta = new UcsMoMeta("EquipmentIOCardBaseFsmTask", "equipmentIOCardBaseFsmTask", "task-[Item]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadWrite, new string[0], new[] {""}
				, new [] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});
			AccessPrivilege = new[] {""};
}
	}

}
