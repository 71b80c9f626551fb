/*
 * Maps one task record of a fabric compute slot endpoint state machine to and from XML attributes.
 * Static meta objects give each attribute's type, access kind, allowed values and pattern. Meta
 * gathers them under the element name and the rn template task-[Item]. LoadFromXml reads the
 * attributes into private fields and then recursively loads nested elements through ClassFactory.
 * WriteXml writes the attributes back and delegates the children to the base class. The properties
 * are read-only, so within this class the fields change only while loading.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    ///<summary>
    ///This class defines the c# mapping for fsmTask managed object.
    ///</summary>   
    public class FabricComputeSlotEpFsmTask : FenvezoManagedObject 
    {
        public static string[] AccessPrivilege = new string[] {""};
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// The four allowed values match the COMPLETION_ constants.
        /// </summary>
        public readonly static UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled"}, new string[] {"0-4294967295"});

        public readonly new static UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Flags' pattern accepts either an empty value or the single word defaultValue.
        /// </summary>
        public readonly static UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public const string ITEM_IDENTIFY = "Identify";
        public const string ITEM_NOP = "nop";
        /// <summary>
        /// Item is the naming property that fills task-[Item] in the rn. It is restricted to the
        /// two values listed, which match the ITEM_ constants.
        /// </summary>
        public readonly static UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"Identify", "nop"}, new string[] {"0-4294967295"});

        public readonly new static UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl's pattern allows up to five comma-joined entries from none, del, mod, addchild and
        /// cascade. Its meta carries Version302a while the others carry Version111j.
        /// </summary>
        public readonly new static UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// SeqId is a uint, loaded with XmlConvert.ToUInt32, so it spans 0 to 4294967295.
        /// </summary>
        public readonly static UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly new static UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.StatusWritable, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Binds the class name, the element name fabricComputeSlotEpFsmTask, the task-[Item] rn
        /// template and the eight property metas.
        /// </summary>
        public readonly new static UcsMoMeta Meta = new UcsMoMeta("FabricComputeSlotEpFsmTask", "fabricComputeSlotEpFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {
                FabricComputeSlotEpFsmTask.CompletionMeta, 
                FabricComputeSlotEpFsmTask.DnMeta, 
                FabricComputeSlotEpFsmTask.FlagsMeta, 
                FabricComputeSlotEpFsmTask.ItemMeta, 
                FabricComputeSlotEpFsmTask.RnMeta, 
                FabricComputeSlotEpFsmTask.SaclMeta, 
                FabricComputeSlotEpFsmTask.SeqIdMeta, 
                FabricComputeSlotEpFsmTask.StatusMeta, 
});

        public FabricComputeSlotEpFsmTask()
        {
        }

        /// <summary>
        /// Backing fields for the read-only properties. Dn, rn and status are kept in the base
        /// class instead.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;

        private const UInt32 FLD_MASK0 = 0x0fU;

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
        /// Casts to UcsBase before storing; a ManagedObject of another kind throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, clearing any bit outside that mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricComputeSlotEpFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, a clean object writes nothing at all, children included.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only under All; any other option yields the bare element plus
            // what childWriteXml emits.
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
                // Invariant decimal text, matching the ToUInt32 parse in LoadFromXml.
                w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto attributes, since IsEmptyElement only describes the
            // element node.
            bool inChild = r.IsEmptyElement;
            this.SetHandle(handle);
            while ((r.MoveToNextAttribute()))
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
                            base.dn = r.Value;
                            break;
                        case "flags":
                            this.flags = r.Value;
                            break;
                        case "item":
                            this.item = r.Value;
                            break;
                        case "rn":
                            base.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "seqId":
                            // Non-numeric text or a value above 4294967295 throws. The catch below
                            // stores the raw text under "SeqId", and seqId keeps its previous
                            // value.
                            this.seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            base.status = r.Value;
                            break;
                        default:
                            // An unknown attribute is kept under its name with the first letter
                            // upper-cased, so "foo" becomes "Foo".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no end tag, so the child loop must not run or it would read
            // past this element.
            if (inChild)
            {
                return;
            }
            UcsBase tChild = null;
            while ((r.Read()))
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    // Each nested LoadFromXml consumes its own end tag, so the first EndElement
                    // seen here is this element's.
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element))
                {
                    continue;
                }
                // The child's element name chooses its class. It is added to the list before it
                // loads its own attributes and descendants.
                tChild = ClassFactory.CreateObject(r.Name);
                base.child.Add(tChild);
                tChild.LoadFromXml(r, handle);
            }
        }

        public static string MakeRn(string item)
        {
            // For example, MakeRn("Identify") gives "task-Identify", the form the task-[Item]
            // template in Meta describes.
            return string.Format("task-{0}", item);
        }
    }

}
