/*
 * Models one task record as an object that can be read from and written to XML, with a sequence
 * number, a completion state, flags and a naming item. LoadFromXml copies attributes into the
 * private fields, keeps unknown or unparsable ones in xtraProperty, and loads each nested element
 * as a child created by ClassFactory. WriteXml writes the attributes, then the children, and then
 * closes the element. MakeRn and Meta both name the object "task-" plus the item.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Security.Cryptography;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class QosclassDefinitionFsmTask : FenvezoManagedObject
    {
        protected internal string ChildAction { get { return childAction; } }
        public string Completion { get { return completion; } }
        public string Flags { get { return flags; } }
        public string Item { get { return item; } }
        public string Sacl { get { return sacl; } }
        public uint SeqId { get { return seqId; } }

        /// <summary>
        /// Casts to UcsBase, so any other ManagedObject throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void MarkDirty()
        {
            // Replaces dirtyMask0 with FLD_MASK0 rather than combining the two.
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal)
        {
            WriteXml(w, "qosclassDefinitionFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal)
        {
            // DirtyOnly combined with a clean object writes nothing at all.
            if ((option == WriteXmlOption.DirtyOnly) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute requires Normal, so in any other mode the element is written with no
            // attributes, only its children.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("completion", completion);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("flags", flags);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("item", item);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.Normal)
            {
                // seqId is written in invariant XML number form, matching XmlConvert.ToUInt32 on
                // load.
                w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(seqId));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("status", status);
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Must be read while the reader is still on the element; once it moves to an
            // attribute, IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Reading the attributes
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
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
                            // Text that is not a number from 0 to 4294967295, for example "-1",
                            // makes ToUInt32 throw; seqId stays unchanged and the catch stores the
                            // raw text.
                            this.seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "status":
                            this.status = r.Value;
                        break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (System.Exception)
                {
                    // Failed conversions are stored like unknown attributes, so a single bad value
                    // does not stop the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty) 
            {
                return;
            }
            // Reading the objects child objects
            while(r.Read()) 
            {
                // Ends at this element's own end tag, because each child's LoadFromXml stops at
                // the child's end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Added to the list first and loaded afterwards, so a child that throws still
                    // stays in the list.
                    UcsBase ch = ClassFactory.CreateObject(r.Name);
                    child.Add(ch);
                    ch.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string item)
        {
            string[] vars = { item };
            // MakeRn("configGlobalQoS") gives "task-configGlobalQoS", which fits Meta's
            // "task-[Item]" pattern.
            return String.Format("task-{0}", vars);
        }
        
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// These match CompletionMeta's allowed values.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// These match ItemMeta's allowed values.
        /// </summary>
        public const string ITEM_CONFIG_GLOBAL_QO_S = "configGlobalQoS";
        public const string ITEM_NOP = "nop";
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Flags is either empty or exactly "defaultValue".
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Item is the naming property used to build the relative name.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"configGlobalQoS", "nop"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Holds eight property metas; a property added to the class must also be listed here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("QosclassDefinitionFsmTask", "qosclassDefinitionFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});
        
        public static string[] AccessPrivilege = {""};
        
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;
    }

}
