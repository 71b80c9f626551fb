/*
 * Holds one named task record (its item, completion state, flags and sequence id) as a managed
 * object read from and written to XML. The meta fields describe each property, and Meta names the
 * object through the pattern "task-[Item]", which MakeRn reproduces. LoadFromXml copies known
 * attributes into fields, keeps unknown or unparsable ones in xtraProperty and builds child
 * objects through ClassFactory. WriteXml emits the same attributes and delegates children to
 * childWriteXml, and the getters never change the fields.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
// <summary>
// Properties specific to "Equipment Switch IOCard Fsm Task".
// </summary>

namespace Calranex.Fenvezo
{
    public class EquipmentSwitchIOCardFsmTask : FenvezoManagedObject
    {
        #region Mo Constants
    
        /// <summary>
        /// Constants representing value of property Completion
        /// </summary>	
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// Constants representing value of property Item
        /// </summary>	
        public const string ITEM_EVACUATE = "Evacuate";
        public const string ITEM_RESET_EVACUATE = "ResetEvacuate";
        public const string ITEM_NOP = "nop";
        
        #endregion
        
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED}, new string[] {"0-4294967295"}); 
            
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
            
        /// <summary>
        /// The Flags pattern allows either nothing or the single word defaultValue.
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
            
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {ITEM_EVACUATE, ITEM_RESET_EVACUATE, ITEM_NOP}, new string[] {"0-4294967295"}); 
            
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
            
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
            
        /// <summary>
        /// SeqId is typed uint to match the XmlConvert.ToUInt32 parse below.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
            
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}); 

        /// <summary>
        /// Meta lists eight property metas, one for each written attribute except childAction,
        /// which has no meta but is still read and written.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentSwitchIOCardFsmTask", "equipmentSwitchIOCardFsmTask", "task-[Item]", _VersionMeta.Version311e, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});
            
        /// <summary>
        /// Assigns FLD_MASK0, the value 15, in one step.
        /// </summary>
        public override void MarkDirty() {
           dirtyMask0 = FLD_MASK0; 
        }
        
        /// <summary>
        /// Each field stays null or 0 until LoadFromXml meets its attribute; dn, rn and status are
        /// not declared in this class.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;
            
        public  string Completion { get { return completion; } }

        /// <remarks>
        /// Regex for acceptable values is (defaultValue){0,1}
        /// </remarks>
        public  string Flags { get { return flags; } }

        public  string Item { get { return item; } }

        /// <remarks>
        /// Regex for acceptable values is ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        /// </remarks>
        public  string Sacl { get { return sacl; } }

        public  uint SeqId { get { return seqId; } }

        protected internal String ChildAction { get { return childAction; } }

        /// <summary>
        /// Any ManagedObject that is not a UcsBase throws InvalidCastException at the cast, so
        /// nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
    
        public static string[] AccessPrivilege = new string[] {""};
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "equipmentSwitchIOCardFsmTask", option);
        }
    
        
        /// <summary>
        /// Only Default emits the nine attributes; under Dirty a clean object is skipped, and a
        /// dirty one yields a bare element plus its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("completion", completion); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("flags", flags); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("item", item); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("sacl", sacl); }
            // XmlConvert gives culture-independent text, so a seqId of 4000000000 is written as
            // "4000000000".
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("seqId", XmlConvert.ToString(seqId)); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("status", status); }
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r,  BaseHandle handle = null)
        {
            // Read before the attribute loop, because on an attribute node IsEmptyElement reports
            // false.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                
                // Parse failures are caught; seqId="-1" is out of range for uint, so the raw text
                // goes to xtraProperty under SeqId and seqId keeps its earlier value.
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
                            seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {                    
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }                
            // A self-closing element has no end tag, so the child loop must not run.
            if (empty)
                return;
            // Each child loads up to its own end tag, so this loop stops only at this element's
            // end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase c = ClassFactory.CreateObject(r.Name);
                    child.Add(c);
                    c.LoadFromXml(r,handle);
                }
            }
        }
    
        /// <summary>
        /// MakeRn("Evacuate") returns "task-Evacuate", matching the "task-[Item]" pattern in Meta.
        /// </summary>
        public static String MakeRn(string item) {
            return string.Format("task-{0}", item);        
        }

        #region Fields masks
        /// <summary>
        /// Shift binds tighter than |, giving 1 | 2 | 4 | 8 = 15.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1L << 0 
            | (uint)1L << 1 
            | (uint)1L << 2 
            | (uint)1L << 3;

        #endregion
    }
}
