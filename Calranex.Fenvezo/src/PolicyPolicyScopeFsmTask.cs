/*
 * Reads and writes a read-only task record as XML; its relative name is built from its item value.
 * LoadFromXml copies known attributes into private fields and puts unknown or unparsable ones in
 * xtraProperty. It then builds each nested element through ClassFactory by its element name and
 * passes the same reader and handle to that element. WriteXml emits the attributes only under the
 * Normal option. Under Dirty it writes the bare element and its children, and it writes nothing at
 * all when IsDirty() is false. MarkDirty is the only member that changes state after loading.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class PolicyPolicyScopeFsmTask : FenvezoManagedObject
	{
		/// <summary>
		/// The allowed values of completion, listed in CompletionMeta.
		/// </summary>
		public const string COMPLETION_CANCELLED = "cancelled";
		public const string COMPLETION_COMPLETED = "completed";
		public const string COMPLETION_PROCESSING = "processing";
		public const string COMPLETION_SCHEDULED = "scheduled";
		/// <summary>
		/// The allowed values of the naming property item; each one becomes part of the relative
		/// name, e.g. ITEM_NOP gives the rn task-nop through MakeRn.
		/// </summary>
		public const string ITEM_RELEASE_ALL_OPERATION_FSM = "ReleaseAllOperationFsm";
		public const string ITEM_RELEASE_ALL_POLICY_FSM = "ReleaseAllPolicyFsm";
		public const string ITEM_RELEASE_ALL_STORAGE_FSM = "ReleaseAllStorageFsm";
		public const string ITEM_RELEASE_MANY_OPERATION_FSM = "ReleaseManyOperationFsm";
		public const string ITEM_RELEASE_MANY_POLICY_FSM = "ReleaseManyPolicyFsm";
		public const string ITEM_RELEASE_MANY_STORAGE_FSM = "ReleaseManyStorageFsm";
		public const string ITEM_RELEASE_OPERATION_FSM = "ReleaseOperationFsm";
		public const string ITEM_RELEASE_POLICY_FSM = "ReleasePolicyFsm";
		public const string ITEM_RELEASE_STORAGE_FSM = "ReleaseStorageFsm";
		public const string ITEM_RESOLVE_ALL_OPERATION_FSM = "ResolveAllOperationFsm";
		public const string ITEM_RESOLVE_ALL_POLICY_FSM = "ResolveAllPolicyFsm";
		public const string ITEM_RESOLVE_ALL_STORAGE_FSM = "ResolveAllStorageFsm";
		public const string ITEM_RESOLVE_MANY_OPERATION_FSM = "ResolveManyOperationFsm";
		public const string ITEM_RESOLVE_MANY_POLICY_FSM = "ResolveManyPolicyFsm";
		public const string ITEM_RESOLVE_MANY_STORAGE_FSM = "ResolveManyStorageFsm";
		public const string ITEM_NOP = "nop";

		#region Properties

		public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof (string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED}, new string[]{"0-4294967295"});
		
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// The pattern accepts either an empty value or the literal defaultValue once.
		/// </summary>
		public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof (string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof (string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]{ITEM_RELEASE_ALL_OPERATION_FSM, ITEM_RELEASE_ALL_POLICY_FSM, ITEM_RELEASE_ALL_STORAGE_FSM, ITEM_RELEASE_MANY_OPERATION_FSM, ITEM_RELEASE_MANY_POLICY_FSM, ITEM_RELEASE_MANY_STORAGE_FSM, ITEM_RELEASE_OPERATION_FSM, ITEM_RELEASE_POLICY_FSM, ITEM_RELEASE_STORAGE_FSM, ITEM_RESOLVE_ALL_OPERATION_FSM, ITEM_RESOLVE_ALL_POLICY_FSM, ITEM_RESOLVE_ALL_STORAGE_FSM, ITEM_RESOLVE_MANY_OPERATION_FSM, ITEM_RESOLVE_MANY_POLICY_FSM, ITEM_RESOLVE_MANY_STORAGE_FSM, ITEM_NOP}, new string[]{"0-4294967295"});
		
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Sacl accepts up to five comma-separated tokens from none, del, mod, addchild and
		/// cascade, e.g. del,mod,cascade; it is tagged Version302a rather than Version211a.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
		
		public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof (uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Status is the only ReadWrite property here; its pattern allows up to four
		/// comma-separated tokens, e.g. created,modified.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		

		/// <summary>
		/// Bits 0 to 3 (1+2+4+8 = 15); this class has no per-field bits, so MarkDirty can only set
		/// this whole block.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// childAction is read and written as XML but has no entry in Meta's property list.
		/// </summary>
		private string childAction;
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		private string completion;
		public string Completion
		{
			get
			{
				return completion;
			}
		}

		private string flags;
		public string Flags
		{
			get
			{
				return flags;
			}
		}

		private string item;
		public string Item
		{
			get
			{
				return item;
			}
		}

		private string sacl;
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}

		private uint seqId;
		public uint SeqId
		{
			get
			{
				return seqId;
			}
		}

		#endregion


		/// <summary>
		/// The cast throws InvalidCastException if mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		#region Constructors

		public PolicyPolicyScopeFsmTask() {}

		#endregion

		#region Writers

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "policyPolicyScopeFsmTask", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In Dirty mode a clean object writes nothing, not even its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Each attribute is written only for the Normal option, so Dirty or any other option
			// yields the bare element plus whatever childWriteXml emits.
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("childAction", childAction);
			
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("completion", completion);
			
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("dn", dn);
			
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("flags", flags);
			
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("item", item);
			
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("rn", rn);
			
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("sacl", sacl);
			
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(seqId));
			
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("status", status);
			
			// No xtraProperty entries are written here, only the fixed attributes above.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion


		#region Loader

		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving to the attributes, because once the reader sits on an
			// attribute node IsEmptyElement reads false.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
					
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
							// A non-numeric or out-of-range value, e.g. -1 or 4294967296, makes
							// XmlConvert.ToUInt32 throw; the catch then stores the raw text in
							// xtraProperty and seqId keeps its prior value.
							seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						case "status":
							status = r.Value;
							break;

						default:
							// Unknown attributes are kept with the first letter upper-cased, e.g.
							// fooBar becomes the key FooBar.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no content, and calling Read here would step past it into
			// the parent's content.
			if (empty)
				return;
			// Each child's LoadFromXml reads its own subtree, so the first EndElement seen here
			// closes this element; text and other node kinds are skipped.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					break;
				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					UcsBase cl;
					// The element name picks the class, and the child is added to the list before
					// it loads, so it stays there even if its own load throws.
					cl = ClassFactory.CreateObject(r.Name);
					child.Add(cl);
					cl.LoadFromXml(r, handle);
				}
			}
		}

		#endregion



		#region MoMeta Implementation

		/// <summary>
		/// The rn pattern task-[Item] matches MakeRn, and the empty privilege list matches
		/// AccessPrivilege.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyPolicyScopeFsmTask", "policyPolicyScopeFsmTask", "task-[Item]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[]{  }, new string[]{ "" }, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});
		

		/// <summary>
		/// E.g. item ReleasePolicyFsm gives task-ReleasePolicyFsm; a null item gives task- because
		/// string.Format renders null as empty.
		/// </summary>
		public static string MakeRn(string item)
		{
			return string.Format("task-{0}", item);
		}

		public static string[] AccessPrivilege = { "" };
#endregion

	}
}
