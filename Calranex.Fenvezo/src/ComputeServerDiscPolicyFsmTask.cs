/*
 * Holds one task entry whose item is ResolveScrubPolicy or nop and whose completion is cancelled,
 * completed, processing or scheduled, read from and written back to an XML element. It follows the
 * same flow as the stage entry. LoadFromXml fills the private fields from attributes, keeps
 * unknown or unparseable attributes in xtraProperty and loads nested elements as children.
 * WriteXml writes the attributes followed by the children, and MakeRn forms "task-" plus the item,
 * in line with Meta's naming pattern.
 */
namespace Calranex.Fenvezo
{
	using Calranex.Ucs.Core;
	using System.Xml;
	using System;

	public class ComputeServerDiscPolicyFsmTask : FenvezoManagedObject
	{
		
		/// <summary>
		/// These four completions form CompletionMeta's allowed-value list.
		/// </summary>
		public const string COMPLETION_CANCELLED = "cancelled";
		public const string COMPLETION_COMPLETED = "completed";
		public const string COMPLETION_PROCESSING = "processing";
		public const string COMPLETION_SCHEDULED = "scheduled";
		/// <summary>
		/// These two values form ItemMeta's allowed-value list and the rn suffix.
		/// </summary>
		public const string ITEM_RESOLVE_SCRUB_POLICY = "ResolveScrubPolicy";
		public const string ITEM_NOP = "nop";	
		
		public static readonly UcsPropertyMeta CompletionMeta;
		
		public static readonly UcsPropertyMeta DnMeta;
		
		public static readonly UcsPropertyMeta FlagsMeta;
		
		public static readonly UcsPropertyMeta ItemMeta;
		
		public static readonly UcsPropertyMeta RnMeta;
		
		public static readonly UcsPropertyMeta SaclMeta;
		
		public static readonly UcsPropertyMeta SeqIdMeta;

		public static readonly UcsPropertyMeta StatusMeta;
		
		
		public static readonly UcsMoMeta Meta;
		public static string[] AccessPrivilege = {""};
		//End Prop Meta
		
		#region Fields

		private const uint FLD_MASK0 = 0xF;

		
		private string childAction;

		
		private string completion;

		
		private string flags;

		
		private string item;

		
		private string sacl;

		
		/// <summary>
		/// A uint holds 0 to 4294967295; a negative or larger seqId fails to parse and goes to
		/// xtraProperty.
		/// </summary>
		private uint seqId;

		#endregion

		/// <summary>
		/// Sets dirtyMask0 to 0xF, the four low bits, replacing any bits set before.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}



		#region Read-only Fields
		#region Read-Only Child Action
		
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		#endregion
		
		#region Read-Only Completion
		
		public string Completion
		{
			get
			{
				return this.completion;
			}
		}
		#endregion
		
		#region Read-Only Flags
		
		public string Flags
		{
			get
			{
				return this.flags;
			}
		}
		#endregion
		
		#region Read-Only Item
		
		public string Item
		{
			get
			{
				return this.item;
			}
		}
		#endregion
		
		#region Read-Only Sacl
		
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
		#endregion
		
		#region Read-Only SeqId
		
		public uint SeqId
		{
			get
			{
				return this.seqId;
			}
		}
		#endregion
	 
		#endregion

		
		
		
		/// <summary>
		/// Constructor.
		/// </summary>
		 public ComputeServerDiscPolicyFsmTask () {}
			
		static ComputeServerDiscPolicyFsmTask()
		{
			
			CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED}, new string[] { "0-4294967295" }
			);

			
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
			);

			
			// Flags matches only an empty string or the single word defaultValue.
			FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {  }, new string[] { "0-4294967295" }
			);

			
			// Item is the one property marked AccessType.Server, and its value supplies the rn
			// after "task-".
			ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Server, null, null, null, new string[] {ITEM_RESOLVE_SCRUB_POLICY, ITEM_NOP}, new string[] { "0-4294967295" }
			);

			
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
			);

			
			// Sacl alone carries Version302a, and it takes up to four comma-terminated words
			// followed by an optional last word.
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" }
			);

			
			SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

			
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
			);

			
			// The eight property metas are listed alphabetically, and "task-[Item]" names the rn
			// that MakeRn builds.
			Meta = new UcsMoMeta("ComputeServerDiscPolicyFsmTask", "computeServerDiscPolicyFsmTask", "task-[Item]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] {""}, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });
			
		}
		/// <summary>
		/// Method to add a child MO.
		/// </summary>
		public void AddChild (ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			WriteXml(w, "computeServerDiscPolicyFsmTask", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// With DirtyOnly, an object that is not dirty writes nothing at all, children
			// included.
			if (option == WriteXmlOption.DirtyOnly && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Only Default writes attributes, so any other option writes just the element and its
			// children.
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("childAction", this.childAction);
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("completion", this.completion);
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("dn", this.dn);
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("flags", this.flags);
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("item", this.item);
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("rn", this.rn);
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("sacl", this.sacl);
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("status", this.status);
			
			// Children are written after every attribute, because XmlWriter refuses attributes
			// once element content has started.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured while still on the element node, since IsEmptyElement turns false after
			// moving onto an attribute.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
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
							 // XmlConvert.ToUInt32 throws on text such as "-1" or "4294967296",
							 // and the catch then keeps that text in xtraProperty.
							 this.seqId = XmlConvert.ToUInt32(r.Value);
							break;
						case "status":
							 this.status = r.Value;
							break;
						default:
							 xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}
				catch(Exception)
				{
					 // The typed field keeps its prior value while the raw attribute text is
					 // stored under the key from CoreUtils.FirstCharUpper.
					 xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
				}
			}
			if(empty)
				return;
			// Reads until this element's own end tag, since each nested load consumes the end tag
			// of its child.
			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name chooses the class, and the new child is added to the list
					// before it reads its own content.
					UcsBase obj = ClassFactory.CreateObject(r.Name);
					child.Add(obj);
					obj.LoadFromXml(r, handle);
				}
				
			}
		}
		#region Mo Factory
/// <summary>
/// Method to create RN.
///</summary>
/// <param name="item"> </param>
		public static string MakeRn(string item)
		{
			// For example, "ResolveScrubPolicy" gives "task-ResolveScrubPolicy".
			return string.Format("task-{0}", item);
		}
		#endregion

	}
}
