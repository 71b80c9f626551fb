using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	///<summary>
	/// This class can be used to create/delete managed objects of class swEthLanFlowMonFsmTask</summary>
	/// <remarks>
	/// Following table lists the properties supported by the swEthLanFlowMonFsmTask, along with their descriptions:
	/// <para>
	///  <b>PropertyName</b> |<b>Description</b>
	/// ---------------------|---------------------------------------------------------
	///  _Completion_ |  FSM Task Completion Status States.  
	///   cancelled -  Operation was cancelled. 
	///   completed -  Operation is completed. 
	///   processing -  Operation is being processed. 
	///   scheduled -  Operation is scheduled. 
	///  _Dn_ |  The distinguished name for the object. The DN is unique in the VDC and identifies the object throughout its life. 
	///  _Flags_ |  None 
	///  _Item_ |  The unique identifier of the task in a flow.  
	///   Deploy -  Configures the settings in the Manager. 
	///   nop -  No Operation. A task with nop item is always considered completed. 
	///  _Rn_ |  The relative name that uniquely identifies the object in a flow. 
	///  _Sacl_ |  None 
	///  _SeqId_ |  The execution sequence identifier of the task item. 
	///  _Status_ |  None 
	/// ---------------------|---------------------------------------------------------
	///</para>
	///</remarks>
	public class SwEthLanFlowMonFsmTask : FenvezoManagedObject
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public SwEthLanFlowMonFsmTask()
		{
		}

		/// <summary>
		/// 15 is binary 1111. MarkDirty assigns it whole, so only the four low flag bits end up
		/// set.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary> 
		/// Request the child managed object to the current managed object.
		/// </summary>
		protected internal string ChildAction
			{ 
			get
			{
				return this.childAction;
			}
		} 
		/// <summary>
		/// This method sets the dirty flag of all the attributes.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0=FLD_MASK0;
		}

		/// <summary>
		/// FSM Task Completion Status States.  
		/// cancelled -  Operation was cancelled. 
		/// completed -  Operation is completed. 
		/// processing -  Operation is being processed. 
		/// scheduled -  Operation is scheduled. 
		/// </summary>
		public string Completion
			{ 
			get
			{
				return this.completion;
			}
		} 

		/// <summary>
		/// None 
		/// </summary>
		public string Flags
			{ 
			get
			{
				return this.flags;
			}
		} 

		/// <summary>
		/// The unique identifier of the task in a flow.  
		/// Deploy -  Configures the settings in the Manager. 
		/// nop -  No Operation. A task with nop item is always considered completed. 
		/// </summary>
		public string Item
			{ 
			get
			{
				return this.item;
			}
		} 

		/// <summary>
		/// None 
		/// </summary>
		public string Sacl
			{ 
			get
			{
				return this.sacl;
			}
		} 

		/// <summary>
		/// The execution sequence identifier of the task item. 
		/// </summary>
		public uint SeqId
			{ 
			get
			{
				return this.seqId;
			}
		} 

		/// <summary>
		///  Method to Add Child Managed Object
		/// </summary>
		public void AddChild(ManagedObject mo)
		{ 
			// Throws InvalidCastException if mo does not derive from UcsBase.
			this.child.Add((UcsBase)mo);
		}

		/// <summary>
		/// This method does the serialization of the current managed object in XML format. 
		/// This method can be used to dump the managed object data in XML format. 
		/// </summary>
		/// <param name = "w">
		/// The parameter is currently of type XmlWriter. 
		/// </param>
		/// <param name="option">
		/// WriteXmlOption defines how XML is written for testing, request and others.
		/// </param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			
			WriteXml(w, "swEthLanFlowMonFsmTask", option);
		}
		/// <summary>
		/// This method does the serialization of the current managed object in XML format
		/// with a given local name 
		/// This method can be used to dump the managed object data in XML format. 
		/// </summary>
		/// <param name = "w">
		/// The parameter is currently of type XmlWriter.
		/// </param>
		/// <param name="option">
		/// WriteXmlOption defines how XML is written for testing, request and others.
		/// </param>
		/// <param name="localName">
		/// Local name of the class 
		/// </param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// In Dirty mode an unchanged task writes no element and no children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
				// Attributes appear only in Default mode. Otherwise just the element and its
				// children are written.
				w.WriteStartElement(localName);
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("childAction", childAction); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("completion", completion); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("dn", dn); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("flags", flags); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("item", item); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("rn", rn); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("sacl", sacl); }
				// XmlConvert keeps the text culture-independent, matching the parse in
				// LoadFromXml.
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("seqId", XmlConvert.ToString(seqId)); }
				if (option == WriteXmlOption.Default) { w.WriteAttributeString("status", status); }
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// This method does the de-serialization of the XML to the managed object
		/// 
		/// </summary>
		/// <param name = "r">
		/// The parameter is currently of type XmlReader
		/// </param>
		/// <param name = "handle">
		/// Optional handle to the FENVEZO server
		/// </param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
		{
			// Read this before moving onto the attributes. On an attribute node IsEmptyElement
			// reports false, and a self-closing element would then be read as if it had children.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while(r.MoveToNextAttribute()) 
			{
				try 
				{
					switch (r.Name) 
					{
						case "childAction" : 
							childAction = r.Value; 
							break;
						case "completion" : 
							completion = r.Value; 
							break;
						case "dn" : 
							dn = r.Value; 
							break;
						case "flags" : 
							flags = r.Value; 
							break;
						case "item" : 
							item = r.Value; 
							break;
						case "rn" : 
							rn = r.Value; 
							break;
						case "sacl" : 
							sacl = r.Value; 
							break;
						case "seqId" : 
							// A negative value or one above 4294967295 fails the conversion. The
							// raw text then goes to xtraProperty and seqId keeps its previous
							// value.
							seqId = XmlConvert.ToUInt32(r.Value); 
							break;
						case "status" : 
							status = r.Value; 
							break;

						default :
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch 
				{
					// Failed conversions are stored as raw text under the same key form as unknown
					// attributes.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no end tag to stop at, so reading on would consume the
			// parent's following nodes.
			if(isEmpty) return;
			while (r.Read()) 
			{
				// Nested children consume their own subtrees, so this EndElement is this element's
				// own.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType == XmlNodeType.Element) 
				{
					UcsBase tmpMo = ClassFactory.CreateObject(r.Name);				
					child.Add(tmpMo);
					tmpMo.LoadFromXml(r, handle);
				}
			}
		}
		
		/// <summary>
		/// For example, ITEM_DEPLOY gives "task-Deploy", matching the "task-[Item]" pattern in
		/// Meta. A null item yields "task-".
		/// </summary>
		public static string MakeRn(string item) 
        {
			return string.Format("task-{0}", item);

		}
		public const string COMPLETION_CANCELLED = "cancelled";
		public const string COMPLETION_COMPLETED = "completed";
		public const string COMPLETION_PROCESSING = "processing";
		public const string COMPLETION_SCHEDULED = "scheduled";
		public const string ITEM_DEPLOY = "Deploy";
		public const string ITEM_NOP = "nop";

		private string childAction;
		private string completion;
		private string flags;
		private string item;
		private string sacl;
		private uint seqId;

		/// <summary>
		/// A view on the meta information for the class swEthLanFlowMonFsmTask
		/// This stores the property information of the class and sub-classes.
		/// This is also used in XML serialization and de-serialization.
		/// 
		/// </summary>
		public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED}, new string[] {@"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
		/// <summary>
		/// Flags matches only an empty string or exactly "defaultValue".
		/// </summary>
		public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {@"0-4294967295"});
		/// <summary>
		/// Item is Implicit and limited to Deploy or nop. It is the value substituted into the rn
		/// pattern.
		/// </summary>
		public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {ITEM_DEPLOY, ITEM_NOP}, new string[] {@"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {@"0-4294967295"});
		public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Transient, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});  

		public static readonly UcsMoMeta Meta = new UcsMoMeta("SwEthLanFlowMonFsmTask", "swEthLanFlowMonFsmTask", @"task-[Item]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {@""}, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });
	

		public static string[] AccessPrivilege = { ""};
	}
}
