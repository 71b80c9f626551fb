/*
 * Holds one output-only task object, a set of read-only attributes. LoadFromXml fills it from an
 * XML element and WriteXml writes it back, and nested elements become child objects through
 * ClassFactory. Its relative name comes from the Item attribute, as both MakeRn and the
 * "task-[Item]" pattern in Meta show. The static constructor describes each attribute with a
 * UcsPropertyMeta. Only LoadFromXml assigns the fields declared here, and MarkDirty is the only
 * member here that changes dirty state.
 */
using System;
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo {
    [Serializable]
    public class EquipmentLocatorLedFsmTask : FenvezoManagedObject {

        #region Properties
        /// <summary>
        /// Completion values allowed by CompletionMeta; the completion field stores the raw string
        /// without checking it against them.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// Item values accepted by ItemMeta, each usable as the suffix of a relative name built by
        /// MakeRn.
        /// </summary>
        public const string ITEM_SET_FE_LOCATOR_LED = "SetFeLocatorLed";
        public const string ITEM_SET_FI_LOCATOR_LED = "SetFiLocatorLed";
        public const string ITEM_SET_LOCATOR_LED = "SetLocatorLed";
        public const string ITEM_NOP = "nop";
        /// <summary>
        /// Mask that MarkDirty assigns whole to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f; 
        [NonSerialized]
        public static readonly UcsPropertyMeta CompletionMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta DnMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta FlagsMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta ItemMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta RnMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta SaclMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta SeqIdMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta StatusMeta;
        [NonSerialized]
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege = {""};
        /// <summary>
        /// Backing fields with no setters; a new instance holds null strings and a zero seqId until
        /// LoadFromXml fills them.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;

        /// <summary>
        /// Replaces dirtyMask0 rather than adding bits to it; IsDirty is what WriteXml checks under
        /// WriteXmlOption.Dirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion
        #region Constructors

        protected internal string ChildAction {
            get { return childAction; }
        }

        public string Completion {
            get { return completion; }
        }

        public string Flags {
            get { return flags; }
        }

        public string Item {
            get { return item; }
        }

        public string Sacl {
            get { return sacl; }
        }

        public uint SeqId {
            get { return seqId; }
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills; a ManagedObject that isn't a
        /// UcsBase makes the cast throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
           this.child.Add((UcsBase)mo);
        }
        #endregion
        #region Methods
        /// <summary>
        /// Uses equipmentLocatorLedFsmTask as the element name, the XML name also given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
             WriteXml(w, "equipmentLocatorLedFsmTask", option);
        }

        /// <summary>
        /// Only WriteXmlOption.All writes attributes; under Dirty a clean object writes nothing and
        /// a dirty one writes an element holding only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("completion", this.completion);
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("flags", this.flags);
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("item", this.item);
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All) { 
                // Formatted by XmlConvert to match the ToUInt32 parse that reads it back.
                w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(this.seqId));
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("status", this.status);
            }
           // Children follow the attributes, since XmlWriter accepts no attributes once element
           // content has started.
           childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
           // Captured before the attribute loop, because on an attribute node IsEmptyElement reads
           // false.
           bool containment = r.IsEmptyElement;
           this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                switch(r.Name) {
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
                        // A value outside 0–4294967295 or not numeric, such as -1, throws; the
                        // catch stores the raw text in xtraProperty and seqId stays unchanged.
                        this.seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                    case "status":
                        this.status = r.Value;
                        break;
 
                    default:
                      this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                      break;
                 }
                }
                catch {
                     // Keeps an attribute that failed to parse as raw text in xtraProperty, like
                     // an unknown one, so one bad value does not stop the rest from loading.
                     this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no content or end tag left to read.
            if (containment) {
               return;
            }
	    // Loop through the depth of the current element
            while(r.Read()) {
                // If we come to the end of the element, stop reading
                if (r.NodeType == XmlNodeType.EndElement) {
                   // Nested children consume their own end tags, so this EndElement closes the
                   // task element.
                   return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                  // The element name picks the child type; the child joins the list before it
                  // loads and shares this object's handle.
                  UcsBase c = ClassFactory.CreateObject(r.Name);
                  child.Add(c);
                  // Pass the element name to the child object for processing
                  c.LoadFromXml(r, handle);
                }
            }
        }

        #region Mo Factory
       /// <summary>
       /// For example MakeRn("SetFeLocatorLed") returns "task-SetFeLocatorLed".
       /// </summary>
       public static string MakeRn(string item) {
            return String.Format("task-{0}", item);
        }
        #endregion
        #endregion

        #region Constructors
        public EquipmentLocatorLedFsmTask() {
        }
        #endregion
        #region Meta
        static EquipmentLocatorLedFsmTask() {
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED}, new string[] {"0-4294967295"});


            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});


            // The pattern allows an empty value or the single word defaultValue.
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[0], new string[] {"0-4294967295"});


            // Item is the naming attribute behind the task-[Item] relative name.
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {ITEM_SET_FE_LOCATOR_LED, ITEM_SET_FI_LOCATOR_LED, ITEM_SET_LOCATOR_LED, ITEM_NOP}, new string[] {"0-4294967295"});


            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});


            // Same Sacl pattern as the stage class, up to five comma-separated tokens, with a
            // different version identifier from the task's other attributes.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {"0-4294967295"});


            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});


            // Status is the only ReadWrite attribute, holding up to four comma-separated change
            // tokens.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});


            // Binds the class name, element name, relative-name pattern and all property metas,
            // and marks the task type OutputOnly.
            Meta = new UcsMoMeta("EquipmentLocatorLedFsmTask", "equipmentLocatorLedFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "" }, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });

        }

        #endregion
    }

}
