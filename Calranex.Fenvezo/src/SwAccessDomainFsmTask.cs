/*
 * Models a read-only managed object whose relative name is "task-" followed by an item value, and
 * which carries a completion state, flags, a sequence id and sacl. LoadFromXml reads one XML
 * element's attributes into the private fields and builds child objects from its nested elements;
 * WriteXml writes the same attributes back. The static metadata describes each property's XML
 * name, type, access kind and allowed values, and Meta binds them to the "task-[Item]" naming
 * pattern.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    public class SwAccessDomainFsmTask : FenvezoManagedObject { 
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        public const string ITEM_DEPLOY = "Deploy";
        public const string ITEM_NOP = "nop";
        /// <summary>
        /// Completion is expected to be one of cancelled, completed, processing or scheduled, but
        /// LoadFromXml stores whatever text the attribute holds.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED}, new String[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"}); 
        /// <summary>
        /// Flags matches either the single word defaultValue or nothing.
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "(defaultValue){0,1}", new String[] {}, new String[] {"0-4294967295"}); 
        /// <summary>
        /// Item is the naming property; its values Deploy and nop are what MakeRn appends after
        /// "task-".
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new String[] {ITEM_DEPLOY, ITEM_NOP}, new String[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// SeqId is declared as uint, so values above 4294967295 cannot be parsed into it.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295"}); 

        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwAccessDomainFsmTask", "swAccessDomainFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new String[] {}, new String[] {""},
            new UcsPropertyMeta[] {
                    CompletionMeta, 
                    DnMeta, 
                    FlagsMeta, 
                    ItemMeta, 
                    RnMeta, 
                    SaclMeta, 
                    SeqIdMeta, 
                    StatusMeta
                }
        );

        public static String[] AccessPrivilege = new String[] {""}; 

        private const uint FLD_MASK0 = 0xfu;

        private string childAction;

        private string completion;

        private string flags;

        private string item;

        private string sacl;

        private uint seqId; 

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining it with bits already set.
        /// </summary>
        public override void MarkDirty() { 
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { 
            get { 
                return childAction;
            }
        }
   
        public string Completion {
            get { 
                return completion;
            }
        }

        public string Flags {
            get { 
                return flags;
            }
        }

        public string Item {
            get { 
                return item;
            }
        }

        public string Sacl {
            get { 
                return sacl;
            }
        }

        public uint SeqId {
            get { 
                return seqId;
            }
        }

        /// <summary>
        /// Throws InvalidCastException, adding nothing, when the object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {  
            child.Add((UcsBase)mo);
        }  

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { 
            WriteXml (w, "swAccessDomainFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {  
            // A clean object in DirtyOnly mode emits no element at all, so its children are not
            // written either.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
            { 
                return;
            } 

            w.WriteStartElement(localName);
            // Each attribute is written only for option All, so DirtyOnly output for a dirty
            // object is a bare start tag, the child output and the end tag.
            if (option == WriteXmlOption.All) 
            { 
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) 
            { 
                w.WriteAttributeString("completion", completion);
            }

            if (option == WriteXmlOption.All) 
            { 
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) 
            { 
                w.WriteAttributeString("flags", flags);
            }

            if (option == WriteXmlOption.All) 
            { 
                w.WriteAttributeString("item", item);
            }

            if (option == WriteXmlOption.All) 
            { 
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.All) 
            { 
                w.WriteAttributeString("sacl", sacl);
            }

            if (option == WriteXmlOption.All) 
            { 
                // XmlConvert writes the number culture-independently, for example 42 as "42",
                // matching the parse in LoadFromXml.
                w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(seqId));
            }

            if (option == WriteXmlOption.All) 
            { 
                w.WriteAttributeString("status", status);
            }
            // Children are written after the attributes so that they nest inside this element
            // before it is closed.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        { 
            // Captured before moving to the attributes, because once the reader is on an attribute
            // IsEmptyElement no longer reflects the element.
            var empty = r.IsEmptyElement;
            SetHandle (handle);

            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name) { 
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
                        // XmlConvert.ToUInt32 throws for text such as "-1" or "4294967296"; the
                        // catch below then stores the raw value in xtraProperty and seqId keeps
                        // its previous value.
                        seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Any conversion failure sends the attribute into xtraProperty under its
                    // CoreUtils.FirstCharUpper name, so the rest of the attributes still load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                } 
            }

            // A self-closing element has nothing more to read, and reading on would consume the
            // parent's next nodes.
            if (empty) 
            { 
                return;
            }

            // Non-element nodes are ignored; the first end tag reached ends this element, given
            // that each child's load leaves the reader on the child's own end tag.
            while (r.Read())
            { 
                if (r.NodeType == XmlNodeType.EndElement)
                { 
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {  
                    // ClassFactory picks the child's type from the element name, and the child
                    // then reads itself from the current reader position with the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo); 
                    mo.LoadFromXml (r, handle);
                } 
            } 
        }
 
        public static string MakeRn(string item)
        { 
            // For example MakeRn("Deploy") returns "task-Deploy"; any string is accepted, even one
            // outside the item values listed in ItemMeta.
            return string.Format("{0}{1}", "task-", item);
        } 
     }
}
