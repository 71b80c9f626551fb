using System;
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	/// <summary>
	/// This class contains following members<br />
	///<b>Constant:</b><br /> CompletionCancelled <br /> CompletionCompleted <br /> CompletionProcessing <br /> CompletionScheduled <br /> ItemSwitchMode <br /> ItemNop <br /> <b>Property meta:</b><br /> CompletionMeta <br /> DnMeta <br /> FlagsMeta <br /> ItemMeta <br /> RnMeta <br /> SaclMeta <br /> SeqIdMeta <br /> StatusMeta <br /> <b>Managed object meta:</b><br /> Meta <br /> 
	/// </summary>
	public class FabricSanCloudFsmTask : FenvezoManagedObject
	{
		#region Constants
		public const string COMPLETION_CANCELLED = "cancelled";
		public const string COMPLETION_COMPLETED = "completed";
		public const string COMPLETION_PROCESSING = "processing";
		public const string COMPLETION_SCHEDULED = "scheduled";
		public const string ITEM_SWITCH_MODE = "SwitchMode";
		public const string ITEM_NOP = "nop";
		#endregion

		public static readonly UcsPropertyMeta CompletionMeta;

		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta FlagsMeta;

		public static readonly UcsPropertyMeta ItemMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta SaclMeta;

		public static readonly UcsPropertyMeta SeqIdMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;


		#region Constructor
		public FabricSanCloudFsmTask()
		{
		}

		/// <summary>
		/// The property metas are assigned first because Meta copies them into its array. Until its
		/// assignment runs, a static readonly field is still null.
		/// </summary>
		static FabricSanCloudFsmTask()
		{
			// Completion is limited to the four COMPLETION_ values.
			CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled"}, new string[] {"0-4294967295"});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			// Flags is either empty or exactly "defaultValue". A repeat or any other token fails
			// the pattern.
			FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});
			// Item is the naming property: it fills "[Item]" in "task-[Item]", and its allowed
			// list mirrors the ITEM_ constants.
			ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"SwitchMode", "nop"}, new string[] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
			SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

			Meta = new UcsMoMeta("FabricSanCloudFsmTask", "fabricSanCloudFsmTask", "task-[Item]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});

		}
		#endregion

		#region Methods

		/// <summary>
		/// Method to add child Managed Object
		/// </summary>
		/// <param name="mo">Instance of Managed Object to be added as child</param>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		/// <summary>
		/// Method to write MO attributes on XML writer. This method calls WriteXml(XmlWriter w, string localName).
		/// </summary>
		/// <param name="w">XML writer instance</param>
		/// <param name="option">Denotes writeXml options</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			WriteXml (w, "fabricSanCloudFsmTask", option);

		}
		/// <summary>
		/// Method to write attributess and child MO. It may be used when XML is written with local name different from class xml name which can happen when MO have many instances in child list.
		/// </summary>
		/// <param name="w">XML Writer instance</param>
		/// <param name="localName">XML element name</param>
		/// <param name="option">Denotes writeXml options</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// In Dirty mode an unchanged object writes nothing, not even its element.
			if (option == WriteXmlOption.Dirty && ! IsDirty()){
				return;
			}
			// Attributes are written only for Default. Other options emit the bare element with
			// its children.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("childAction", this.childAction);
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("completion", this.completion);
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("dn", this.dn);
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("flags", this.flags);
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("item", this.item);
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("rn", this.rn);
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("sacl", this.sacl);
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(this.seqId));
			}

			if(option == WriteXmlOption.Default){
				w.WriteAttributeString("status", this.status);
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Method to write XML response into MO properties. This is automatically invoked
		/// after API execution, to update MO properties.
		/// </summary>
		/// <param name="r">XmlReader instance</param>
		/// <param name="handle">UCS handle instance which is used to create child MO</param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
		{
			// This must be read before moving to the attributes, because on an attribute node
			// IsEmptyElement is false.
			bool empty = r.IsEmptyElement;
			base.SetHandle(handle);
			while (r.MoveToNextAttribute()) 
			{
				try{
					switch (r.Name) {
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
						this.seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch(Exception e){
				  // A value that fails conversion, such as seqId="4294967296" (one past the uint
				  // maximum), goes into xtraProperty under FirstCharUpper of its name. The field
				  // keeps its previous value.
				  this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children or end tag to read past.
			if (empty) return;
			while (r.Read())
			{
				// Each child's LoadFromXml reads through its own end tag. So the first EndElement
				// seen here is this element's own.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
					this.child.Add(ucsBase);
					ucsBase.LoadFromXml(r,handle);
				}
			}                
		}

		/// <summary>
		/// Method creates RN string from parameters based on naming rules
		/// </summary>
		public static string MakeRn(string item)
		{
			// MakeRn(ITEM_SWITCH_MODE) gives "task-SwitchMode". The item is not checked against
			// ItemMeta's allowed values.
			return String.Format("task-{0}", item);
		}
		#endregion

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

		public uint SeqId
		{
			get
			{
				return this.seqId;
			}
		}

		private string childAction;

		private string completion;

		private string flags;

		private string item;

		private string sacl;

		private uint seqId;
		private const uint FLD_MASK0 = 15u;
		public override void MarkDirty()
		{
			// This assigns rather than ORs, so any bit above the low four (15) is cleared.
			dirtyMask0 = FLD_MASK0;
			
		}
		public static string[] AccessPrivilege ={ ""};
	}
}
