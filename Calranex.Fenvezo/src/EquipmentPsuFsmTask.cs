/*
 * Holds one task record whose item is UpdatePSU or nop, filled from XML and writable back as XML.
 * LoadFromXml copies the known attributes into private fields. It keeps unknown or unconvertible
 * attributes in xtraProperty and loads nested elements as children built by ClassFactory. WriteXml
 * emits those attributes and then the children through childWriteXml. The property metas and Meta
 * describe the attributes and the "task-[Item]" naming rule that MakeRn produces. LoadFromXml
 * expects the reader on the element's start tag.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentPsuFsmTask : FenvezoManagedObject
    {
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "equipmentPsuFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under DirtyOnly, a clean task is skipped entirely, including its children.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are written only under Default; any other option writes just the element
            // and its children.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("completion", this.completion);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("flags", this.flags);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("item", this.item);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("sacl", this.sacl);
            // seqId is written through XmlConvert, giving culture-independent digits.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(this.seqId));
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("status", this.status);
            // Children come after all attributes, because XmlWriter cannot add attributes once a
            // child element has begun.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #region Constants
        /// <summary>
        /// These strings must stay in step with the allowed values listed in CompletionMeta.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// These strings must stay in step with the allowed values listed in ItemMeta.
        /// </summary>
        public const string ITEM_UPDATE_PSU = "UpdatePSU";
        public const string ITEM_NOP = "nop";
        #endregion
    
        #region Property Meta
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] {"cancelled", "completed", "processing", "scheduled"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts either an empty value or the single word defaultValue.
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Item is the only property here marked Read, and it supplies [Item] in the naming rule.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null,
            null, new string[] {"UpdatePSU", "nop"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The uint type matches XmlConvert.ToUInt32, so seqId holds 0 to 4294967295.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null,
            @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        #endregion

        #region Constructor
        public EquipmentPsuFsmTask()
        {
        }        
        #endregion
        #region Readers
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be captured before the reader moves onto attributes; true means there are
            // no children and no end tag to read.
            bool inChild = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched case-sensitively, and anything else goes to xtraProperty.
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
                            // A negative, non-numeric or too-large value such as "4294967296"
                            // throws; the catch then keeps the raw text, and seqId stays
                            // unchanged.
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
                catch (Exception)
                {
                    // Conversion failures are stored under the same key form as unknown
                    // attributes.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content to read.
            if (inChild) return;
            while (r.Read())
            {
                // This stops at this element's own end tag, since each child consumes its own
                // subtree; non-element nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child;
                    
                    child = ClassFactory.CreateObject(r.Name);
                    // The child is listed before it loads, so it remains even if its loading
                    // throws.
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        public static string[] AccessPrivilege = new string[] {
            ""
        };
        /// <summary>
        /// Lists eight property metas, without childAction, and gives the naming rule
        /// "task-[Item]".
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPsuFsmTask", "equipmentPsuFsmTask", "task-[Item]", _VersionMeta.Version302a, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});

        private const uint FLD_MASK0 = 0x0F;
        public override void MarkDirty()
        {
            // MarkDirty assigns rather than ORs, so it replaces the whole value of dirtyMask0.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// These fields are assigned only in LoadFromXml and have no setters.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;
        #region Accessors
        /// <summary>
        /// An alternative to the default "intelligent" method of performing the operations caused by a configuration change on a Calranex UCS Manager configuration object and any child objects that results from the management information tree (MIT).
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// A state of the task.
        /// </summary>
        public string Completion
        {
            get
            {
                return completion;
            }
        }

        /// <summary>
        /// Flags for specific task
        /// </summary>
        public string Flags
        {
            get
            {
                return flags;
            }
        }

        /// <summary>
        /// Task identifier.
        /// </summary>
        public string Item
        {
            get
            {
                return item;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        /// <summary>
        /// FSM task sequence number in hardware. Value 0 is used if no such number was received from endpoint.
        /// </summary>
        public uint SeqId
        {
            get
            {
                return seqId;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        
        /// <summary>
        /// Follows the "task-[Item]" rule; for example, MakeRn("UpdatePSU") returns
        /// "task-UpdatePSU".
        /// </summary>
        public static string MakeRn(string item)
        {
            return String.Format("task-{0}", item);
        }
        #endregion
    }
} // namespace Calranex.Fenvezo
