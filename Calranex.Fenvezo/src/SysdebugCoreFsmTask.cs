/*
 * Models one read-only task record, named by its item, as an XML-backed managed object. A static
 * constructor builds the property and class metadata once. LoadFromXml fills fields from the
 * attributes, keeps unknown or unconvertible attributes in xtraProperty, and builds nested
 * elements as child objects through ClassFactory. WriteXml emits the fixed attributes only when
 * the option is All, and then writes the children with the same option.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    
    #region Metadata
	
    /// <summary>
    /// This is SysdebugCoreFsmTask class. 
	/// 
    /// </summary>
    public class SysdebugCoreFsmTask : FenvezoManagedObject
    {        
        #region Constructors
        #pragma warning disable 1591
        public SysdebugCoreFsmTask() 
        {
        }
        #pragma warning restore 1591
        #endregion

        #region General Methods
        /// <summary>
        /// Method to allow child objects to be added to this MO.
        /// </summary>
        /// <param name="mo"> Child Managed Object.</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and
            // in that case nothing is added.
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region Properties
        public override void MarkDirty()
        {
            // This replaces the whole mask with bits 0 to 3 (value 15); it does not combine it
            // with earlier bits.
            this.dirtyMask0 =  SysdebugCoreFsmTask.FLD_MASK0;
        }

		#region Class Datamembers
		
        /// <summary>
        /// completion constant 'cancelled'
		/// 
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";

        /// <summary>
        /// completion constant 'completed'
		/// 
        /// </summary>
        public const string COMPLETION_COMPLETED = "completed";

        /// <summary>
        /// completion constant 'processing'
		/// 
        /// </summary>
        public const string COMPLETION_PROCESSING = "processing";

        /// <summary>
        /// completion constant 'scheduled'
		/// 
        /// </summary>
        public const string COMPLETION_SCHEDULED = "scheduled";

        /// <summary>
        /// item constant 'Download'
		/// 
        /// </summary>
        public const string ITEM_DOWNLOAD = "Download";

        /// <summary>
        /// item constant 'nop'
		/// 
        /// </summary>
        public const string ITEM_NOP = "nop";

        /// <summary>
        /// All of these are assigned once, in the static constructor, which runs before any
        /// instance or static member is used.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FlagsMeta;
        public static readonly UcsPropertyMeta ItemMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SeqIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege;
        
		#endregion
		
		
        #region Constructor
        static SysdebugCoreFsmTask()
        {
           // The four allowed completion values match the COMPLETION_ constants.
           CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled", }, new string[] { "0-4294967295" } );
            
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
            
            // The pattern accepts only the empty string or the exact word "defaultValue".
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] { "0-4294967295" } );
            
            // Item is the naming property, with the values Download or nop. MakeRn and the
            // "task-[Item]" pattern build the relative name from it.
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"Download", "nop", }, new string[] { "0-4294967295" } );
            
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
            
            // Sacl allows up to five comma-separated words from none, del, mod, addchild and
            // cascade, and is tagged with a different version constant from the rest.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" } );
            
            // The uint type matches the XmlConvert.ToUInt32 parsing of seqId in LoadFromXml.
            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
            
            // Status is the only ReadWrite property. It takes up to four comma-separated words
            // from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" } );
            
            // The class meta ties the class name, the sysdebugCoreFsmTask element name, the
            // "task-[Item]" pattern and the eight property metas together in one fixed order.
            Meta = new UcsMoMeta("SysdebugCoreFsmTask", "sysdebugCoreFsmTask", "task-[Item]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Server, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});
            AccessPrivilege = new string[] {""};
		}
        #endregion
		
		
        #region Writer
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "sysdebugCoreFsmTask", option);
            
        }
        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of a clean object writes nothing, not even an empty element.
            if(option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            
            w.WriteStartElement(localName);
            // Each attribute is written only for All, so a Dirty write of a dirty object gives an
            // element that holds only its children.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("completion", this.completion);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("flags", this.flags);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("item", this.item);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if(option == WriteXmlOption.All)
            {
                // The uint is written as invariant-culture digits, for example 42 becomes "42".
                w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(this.seqId));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
		
		
        #region Reader
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before moving to the attributes, because on an attribute node the
            // reader's IsEmptyElement no longer reports the element's state.
            bool isEmpty = r.IsEmptyElement;
            
            // The handle set here is the one passed down to every child loaded below.
            this.SetHandle(handle);
            
            while (r.MoveToNextAttribute())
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
                            // A negative or non-numeric value, or one above 4294967295, throws
                            // here. The catch then keeps the raw text in xtraProperty.
                            this.seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // An unrecognised attribute is kept as text, keyed by its name after
                            // CoreUtils.FirstCharUpper.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // A self-closing element has no children and no end tag to consume.
            if(isEmpty) return;
            
            while(r.Read())
            {
                // Stops at this element's own end tag, provided each child's LoadFromXml consumes
                // its own subtree, as this one does.
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                    
                if(r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the child's type. The child is added to the list
                    // before its own load runs.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #endregion

        #region AutoGen
        /// <summary>
        /// Creates a rn (string) from the naming proeprties.
		/// 
        /// </summary>
        public static string MakeRn(string item)
        {
            // For example, MakeRn("Download") returns "task-Download".
            return String.Format("task-{0}", item);
        }
        
        #region Datamembers
        private string childAction;
        private string flags;
        private string sacl;
        public string Completion
        {	
			get {
					return this.completion;
				}
        }
        private string completion;
        /// <summary>
        /// Value 15 (bits 0 to 3), which MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1<<0|(uint)1<<1|(uint)1<<2|(uint)1<<3;

        public string Flags
        {	
			get {
					return this.flags;
				}
        }

        public string Item
        {	
			get {
					return this.item;
				}
        }
        private string item;

        public string Sacl
        {	
			get {
					return this.sacl;
				}
        }

        public uint SeqId
        {	
			get {
					return this.seqId;
				}
        }
        /// <summary>
        /// Filled only from the seqId attribute, so it stays 0 when that attribute is missing or
        /// fails to parse.
        /// </summary>
        private uint seqId;
        
		#endregion
		
		
        #region ChildActionsProperty
		/// <summary>
		/// There is no setter here, so childAction changes only through LoadFromXml.
		/// </summary>
		protected internal string ChildAction
        {
			get {
				return this.childAction;
				}
		}
		#endregion
        #endregion
    }
    #endregion
}
