/*
 * Represents one state machine task record for a system IO controller, as read from and written to
 * XML. LoadFromXml copies known attributes into the private fields and the inherited dn, rn and
 * status, keeps unknown or unparsable ones in xtraProperty, and loads nested elements as child
 * objects created by ClassFactory. WriteXml does the reverse under the chosen option. The static
 * constructor builds the property metadata and the class metadata with the task-[Item] naming
 * pattern, which MakeRn reproduces from an item value. MarkDirty sets the inherited dirtyMask0,
 * and WriteXml consults IsDirty when asked for dirty output.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    public class EquipmentSystemIOControllerFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// The four COMPLETION_ values are the list given to CompletionMeta in the static
        /// constructor.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        
        public const string COMPLETION_COMPLETED = "completed";
        
        public const string COMPLETION_PROCESSING = "processing";
        
        public const string COMPLETION_SCHEDULED = "scheduled";
        
        /// <summary>
        /// The ITEM_ constants mirror ItemMeta's value list; Item is the naming property, so these
        /// are also the suffixes MakeRn produces, for example "task-nop".
        /// </summary>
        public const string ITEM_RESET_CMC = "ResetCmc";
        
        public const string ITEM_NOP = "nop";
        
        private const uint FLD_MASK0 = 15U;
        
        /// <summary>
        /// Assigned in the static constructor; the null initializer only holds until type
        /// initialization finishes.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta = null;
        
        public static readonly UcsPropertyMeta DnMeta = null;
        
        public static readonly UcsPropertyMeta FlagsMeta = null;
        
        public static readonly UcsPropertyMeta ItemMeta = null;
        
        public static readonly UcsPropertyMeta RnMeta = null;
        
        public static readonly UcsPropertyMeta SaclMeta = null;
        
        public static readonly UcsPropertyMeta SeqIdMeta = null;
        
        public static readonly UcsPropertyMeta StatusMeta = null;
        
        public static readonly UcsMoMeta Meta = null;
        
        private string childAction;
        
        private string completion;
        
        /// <summary>
        /// Kept as raw text; FlagsMeta's pattern describes either an empty value or "defaultValue".
        /// </summary>
        private string flags;
        
        private string item;
        
        private string sacl;
        
        /// <summary>
        /// seqId is parsed with XmlConvert.ToUInt32, so a value such as "-1", or one above
        /// 4294967295, throws and is caught. It is then stored in xtraProperty while this field
        /// keeps its old value.
        /// </summary>
        private uint seqId;
        
        public static string[] AccessPrivilege = new string[] {
                ""};
        
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than adding bits to it.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        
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
        
        /// <summary>
        /// Throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "equipmentSystemIOControllerFsmTask", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // No element at all is written for a clean object under the Dirty option.
            if ((((option == WriteXmlOption.Dirty) 
                        && !(this.IsDirty()))))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes appear only with All; under Dirty, a dirty task is written as a bare
            // element wrapping its children.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("completion", this.completion);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("flags", this.flags);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("item", this.item);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.All))
            {
                // XmlConvert writes seqId in the invariant form that ToUInt32 parses back in
                // LoadFromXml.
                w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Saved before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute is handled in its own try, so one bad seqId does not stop the
                // rest from loading.
                try
                {
                    string attributeName = r.Name;
                    switch (attributeName)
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
                            this.seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are preserved under a key built by
                            // CoreUtils.FirstCharUpper from their name.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content; reading on would consume the nodes that
            // follow it in the parent.
            if (isEmpty)
            {
                return;
            }
            // Stops at this element's end tag. Nested elements never surface their end tags here,
            // because each child's LoadFromXml reads through its own.
            while (r.Read())
            {	
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if ((r.NodeType == XmlNodeType.Element))
                {
                    // Added to child before its own load, and given the same handle.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// For example, MakeRn("ResetCmc") returns "task-ResetCmc", the form of Meta's task-[Item]
        /// pattern.
        /// </summary>
        public static string MakeRn(string item)
        {
            string RnPattern = "task-{0}";
            return string.Format(RnPattern, item);
        }
        
        static EquipmentSystemIOControllerFsmTask()
        {
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "cancelled", 
                            "completed", 
                            "processing", 
                            "scheduled"}, new string[] {
                            "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Item carries Naming access, the counterpart of Name in
            // EquipmentSystemIOControllerFsmStage.
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                            "ResetCmc", 
                            "nop"}, new string[] {
                            "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Only Status is ReadWrite here; every other property is ReadOnly.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Lists the eight property metadata objects alphabetically; childAction has no entry
            // here even though it is read and written as an attribute.
            Meta = new UcsMoMeta("EquipmentSystemIOControllerFsmTask", "equipmentSystemIOControllerFsmTask", "task-[Item]", _VersionMeta.Version312b, UcsMoMeta.AccessType.OutputOnly, new string[] {
                    }, new string[] {
                        ""}, new UcsPropertyMeta[] {
                        CompletionMeta, 
                        DnMeta, 
                        FlagsMeta, 
                        ItemMeta, 
                        RnMeta, 
                        SaclMeta, 
                        SeqIdMeta, 
                        StatusMeta});
        }
    }
}
