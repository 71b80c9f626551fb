/*
 * Holds one task of a finite-state machine as a read-only managed object that round-trips through
 * XML. LoadFromXml fills completion, flags, item, sacl, seqId, dn, rn, status and childAction from
 * attributes and converts seqId to a uint. Unknown or unconvertible attributes are diverted into
 * xtraProperty, and nested elements are then loaded recursively as children. WriteXml writes those
 * attributes back, then the children. The relative name follows task-[Item], which MakeRn
 * reproduces from an item value.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{   
    /// <summary>
    /// PolicyControlledTypeFsmTask definition in FENVEZO Object Model
    /// </summary>
    public class PolicyControlledTypeFsmTask : FenvezoManagedObject
    {
         #region Constants
        
        /// <summary>
        /// The four COMPLETION_ values are what CompletionMeta lists as allowed; loading stores the
        /// attribute text without enforcing them.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// ITEM_OPERATE and ITEM_NOP are the only item values ItemMeta allows, and item is the
        /// property the relative name is built from.
        /// </summary>
        public const string ITEM_OPERATE = "Operate";
        public const string ITEM_NOP = "nop";
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion

        #region Constructors
        
        /// <summary>
        /// All fields stay null or zero until LoadFromXml assigns them.
        /// </summary>
        public PolicyControlledTypeFsmTask() {}

        #endregion

        #region Properties and Fields
        
		/// <summary>
		/// [Constant] Access Privileges
		/// </summary>
        public static string[] AccessPrivilege = new string[] { "" };
        
        /// <summary>
        /// childAction has no meta, so it is absent from the property list in Meta even though XML
        /// reading and writing handle it.
        /// </summary>
        private string childAction;
        
        
        private string completion;
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta(
            "Completion",
            "completion",
            typeof(string),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new [] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED},
            new string[] {"0-4294967295"}
        );

        
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.ReadWrite,
            0,
            256,
            null,
            new string[] { },
            new string[] {"0-4294967295"}
        );
        
        
        
        
        private string flags;
        /// <summary>
        /// The pattern admits either an empty value or the single word defaultValue.
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta(
            "Flags",
            "flags",
            typeof(string),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"(defaultValue){0,1}",
            new string[] { },
            new string[] {"0-4294967295"}
        );
        
        
        
        
        private string item;
        /// <summary>
        /// Item, like name in the stage class, uses the Constructor access type and a fixed value
        /// list.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta(
            "Item",
            "item",
            typeof(string),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.Constructor,
            null,
            null,
            null,
            new [] {ITEM_OPERATE, ITEM_NOP},
            new string[] {"0-4294967295"}
        );

        
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.ReadWrite,
            0,
            256,
            null,
            new string[] { },
            new string[] {"0-4294967295"}
        );
        
        
        
        
        private string sacl;
        /// <summary>
        /// The pattern allows up to five comma-separated entries from none, del, mod, addchild and
        /// cascade, under Version302a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
            "Sacl",
            "sacl",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            new string[] { },
            new string[] {"0-4294967295"}
        );
        
        
        
        
        /// <summary>
        /// Converted with XmlConvert.ToUInt32, so 0 to 4294967295 load; negative or non-numeric
        /// text throws and is kept raw in xtraProperty instead.
        /// </summary>
        private uint seqId;
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta(
            "SeqId",
            "seqId",
            typeof(uint),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new string[] { },
            new string[] {"0-4294967295"}
        );
        
        
        
        
        /// <summary>
        /// Marked ReadOnly, with up to four of removed, created, modified and deleted allowed, yet
        /// LoadFromXml assigns it like any other attribute.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version212a,
            UcsPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            new string[] { },
            new string[] {"0-4294967295"}
        );
        
        
        /// <summary>
        /// The relative-name pattern task-[Item] ties rn to item; the array holds eight property
        /// metas in alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta(
            "PolicyControlledTypeFsmTask",
            "policyControlledTypeFsmTask",
            "task-[Item]",
            _VersionMeta.Version212a,
            UcsMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[] {""},
            new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta}
        );
        
        #endregion

        #region Methods
        
        /// <summary>
        /// Overwrites the whole mask in one assignment rather than setting individual bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// There are no setters, so these values change only through LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string Completion { get { return completion; } }
        public string Flags { get { return flags; } }
        public string Item { get { return item; } }
        public string Sacl { get { return sacl; } }
        public uint SeqId { get { return seqId; } }

        /// <summary>
        /// Adding anything that is not a UcsBase fails at the cast with InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region ToString Code
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "policyControlledTypeFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode produces no output at all, including no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute needs option All; in Dirty mode only the empty element and the
            // children's output appear.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("completion", completion);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("flags", flags);
            if (option == WriteXmlOption.All) w.WriteAttributeString("item", item);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children are written after every attribute, since XmlWriter rejects attributes once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion //ToString Code

        #region Loading from XML
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because after MoveToNextAttribute the reader is on an attribute,
            // where IsEmptyElement is false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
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
                            seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                            
                        case "status":
                            status = r.Value;
                            break;
                        
                        // Unrecognised attributes are preserved in xtraProperty, keyed through
                        // CoreUtils.FirstCharUpper.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // For example, seqId="-1" makes ToUInt32 throw OverflowException; the catch
                    // stores "-1" in xtraProperty and seqId keeps its prior value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element ends here, leaving the reader on its last attribute.
            if (isEmpty)
            {
                return;
            }
            // Stops at the first EndElement, which belongs to this element only if every nested
            // child's LoadFromXml consumes its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child type from the element name; the child joins the
                    // list before its attributes load and receives the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
            		child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion //Loading from XML
        
        
        /// <summary>
        /// For example, MakeRn("Operate") returns "task-Operate", matching the meta's task-[Item]
        /// pattern; the item text is inserted unchecked.
        /// </summary>
        public static string MakeRn(string item)
        {
            return String.Format("task-{0}", item);
        }



        #endregion //Methods
    } //End PolicyControlledTypeFsmTask Class

}//End Fenvezo Namespace
