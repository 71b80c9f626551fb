/*
 * Holds one task record filled only from XML. LoadFromXml copies known attributes into private
 * fields, sends unknown or unparsable ones to xtraProperty, and builds nested elements into
 * children through ClassFactory with the same handle. WriteXml emits attributes only for the All
 * option, followed by children through childWriteXml. Item is the naming property, so MakeRn
 * yields "task-config" or "task-nop", matching Meta's "task-[Item]" pattern. The static metadata
 * records each attribute's XML name, type, access, pattern and allowed values.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class ExtvmmMasterExtKeyFsmTask : FenvezoManagedObject {
        #region Constants
        #region Completion
        /// <summary>
        /// Allowed values for Completion, as listed in CompletionMeta.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        #endregion
        
        #region Item
        /// <summary>
        /// The two allowed Item values. Item is the naming property, so each value gives a distinct
        /// relative name through MakeRn.
        /// </summary>
        public const string ITEM_CONFIG = "config";
        public const string ITEM_NOP = "nop";
        #endregion
        
        /// <summary>
        /// The value that MarkDirty assigns to the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion
        
        #region Fields
        /// <summary>
        /// These fields have getters but no setters, and only LoadFromXml assigns them in this
        /// class. Until XML is loaded, the strings read null and SeqId reads zero.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;
        #endregion
        
        #region Constructors
        public ExtvmmMasterExtKeyFsmTask() {
        }
        #endregion
        
        #region Properties
        #region ChildAction
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        #endregion
        
        #region Completion
        public string Completion {
            get {
                return this.completion;
            }
        }
        #endregion
        
        #region Flags
        public string Flags {
            get {
                return this.flags;
            }
        }
        #endregion
        
        #region Item
        public string Item {
            get {
                return this.item;
            }
        }
        #endregion
        
        #region Sacl
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        #endregion
        
        #region SeqId
        public uint SeqId {
            get {
                return this.seqId;
            }
        }
        #endregion
        #endregion
        
        #region Methods
        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0 rather than adding to bits already set.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Uses a direct cast, so an argument that is not a UcsBase throws InvalidCastException
        /// instead of being added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "extvmmMasterExtKeyFsmTask", option);
        }
        
        /// <summary>
        /// With the Dirty option an unchanged object returns before writing anything, so neither
        /// the element nor its children appear.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only for option All. Under any other option a dirty object
            // writes a bare element plus whatever childWriteXml emits.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("completion", this.completion);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("flags", this.flags);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("item", this.item);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert writes the uint without culture formatting, so a SeqId of 4000000000
                // becomes "4000000000". The uint type holds values up to 4294967295.
                w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(this.seqId));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children come after every attribute and before the end tag, because XmlWriter cannot
            // write attributes once child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // Captured before moving to attributes, because IsEmptyElement reports false while the
            // reader is on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // A bad value does not stop the load. For example, seqId="-1" or
                // seqId="4294967296" makes XmlConvert.ToUInt32 throw, the catch stores the raw
                // text in xtraProperty, and seqId keeps its previous value.
                try {
                    switch (r.Name) {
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
                            this.seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes not named above are kept in xtraProperty under
                            // CoreUtils.FirstCharUpper of their name rather than discarded.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);

                }
            }
            // A self-closing element has no children, so this returns without calling Read, and no
            // following node is consumed.
            if (isEmpty) {
                return;
            }
            // Reads until the first EndElement, which is this element's own only if each child's
            // LoadFromXml has consumed its own end tag. Node types other than Element and
            // EndElement are skipped.
            while (r.Read()) {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    break;
                }
                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Builds the child type named by the element, adds it to the list, and then
                    // loads it recursively with the same handle.
                    Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// For example, MakeRn("config") returns "task-config", and a null item formats as empty,
        /// giving "task-".
        /// </summary>
        public static string MakeRn(string item) {
            return String.Format("task-{0}", item);
        }
        #endregion
        
        #region ClassMeta
        #region Property meta
        /// <summary>
        /// Completion is read-only, and its allowed values are the four COMPLETION_ constants.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CompletionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED}, new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The Flags pattern allows either nothing or the single word defaultValue.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta FlagsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Item has the Naming access type, limited to ITEM_CONFIG and ITEM_NOP. It fills the
        /// [Item] slot of the relative name.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ItemMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                        ITEM_CONFIG, ITEM_NOP}, new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Sacl uses a different version constant from the other properties. Its pattern accepts up
        /// to five comma-separated words from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The uint type matches the XmlConvert.ToUInt32 call in LoadFromXml.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SeqIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern accepts up to four comma-separated
        /// words from removed, created, modified and deleted.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        #endregion
        
        #region Mo Meta
        /// <summary>
        /// Ties together the class name, the XML element name WriteXml uses, the "task-[Item]"
        /// pattern built by MakeRn, and the eight property metas listed below.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("ExtvmmMasterExtKeyFsmTask", "extvmmMasterExtKeyFsmTask", "task-[Item]", _VersionMeta.Version111j, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {
                    }, new string[] {
                        ""}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                            CompletionMeta, 
                            DnMeta, 
                            FlagsMeta, 
                            ItemMeta, 
                            RnMeta, 
                            SaclMeta, 
                            SeqIdMeta, 
                            StatusMeta});
        
        public static string[] AccessPrivilege = new string[] {
                ""};
        #endregion
        #endregion
    }
}
