/*
 * Represents one task entry of the same state-machine family and moves it between XML and private
 * fields. LoadFromXml fills completion, flags, item, seqId and the inherited dn, rn and status
 * from attributes, diverting unknown or bad ones to xtraProperty. It then builds nested objects
 * through ClassFactory. WriteXml reverses this, writing attributes first and then children. The
 * metadata records types, allowed values and patterns, and Meta names the object through the
 * "task-[Item]" pattern that MakeRn reproduces.
 */
namespace Calranex.Fenvezo {
using System;
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;
    public class ExtpolProviderFsmTask : FenvezoManagedObject {
        /// <summary>
        /// These four constants form the complete value list of CompletionMeta.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// The ITEM_ constants form ItemMeta's list. Item is the naming property that fills the
        /// [Item] slot of Meta's rn pattern.
        /// </summary>
        public const string ITEM_REPORT_CONFIG_IMPORT = "ReportConfigImport";
        public const string ITEM_NOP = "nop";
        /// <summary>
        /// MarkDirty stores this mask in dirtyMask0, overwriting whatever was there.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        
        #region UCS Managed Object Property Metadata
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED} , new string[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{} , new string[]{"0-4294967295"});
        
        /// <summary>
        /// The Flags pattern admits either empty text or the single word defaultValue.
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(defaultValue){0,1}", new string[]{} , new string[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]{ITEM_REPORT_CONFIG_IMPORT, ITEM_NOP} , new string[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{} , new string[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{} , new string[]{"0-4294967295"});
        
        /// <summary>
        /// SeqId is a uint, so its attribute must parse within 0 to 4294967295.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{} , new string[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{} , new string[]{"0-4294967295"});
        #endregion
        #region UCS Managed Object Meta
        /// <summary>
        /// Eight property metas are listed here. MakeRn has to build the same "task-" prefix as
        /// this pattern.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtpolProviderFsmTask", "extpolProviderFsmTask", "task-[Item]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{""} , new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});
        #endregion
        #region Managed Object Properties
        /// <summary>
        /// Only LoadFromXml assigns these fields. The getters below just return them.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;
        public static string[] AccessPrivilege = new string[]{""};
        #endregion

        /// <summary>
        /// Replaces dirtyMask0 with the full FLD_MASK0 instead of adding bits to it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region Constructor
        public ExtpolProviderFsmTask() {
        }
        #endregion

        #region Properties
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string Completion {
            get {
                return this.completion;
            }
        }
        public string Flags {
            get {
                return this.flags;
            }
        }
        public string Item {
            get {
                return this.item;
            }
        }
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        public uint SeqId {
            get {
                return this.seqId;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// An argument that is not a UcsBase makes the cast throw before anything reaches the child
        /// list.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "extpolProviderFsmTask", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode is skipped entirely, children included.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for WriteXml.All. Other options yield the element and
            // its children with no attributes.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("completion", completion);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("flags", flags);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("item", item);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.All) {
                // The culture-independent text from XmlConvert is what XmlConvert.ToUInt32 reads
                // back in LoadFromXml.
                w.WriteAttributeString("seqId", XmlConvert.ToString((System.UInt32)(seqId)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)  {
            // This is captured before the attribute loop, because once the reader sits on an
            // attribute IsEmptyElement no longer reflects the element.
            bool mayChange = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute()) {
                // For example, seqId="-1" or seqId="4294967296" makes XmlConvert.ToUInt32 throw.
                // The catch records the raw text in xtraProperty, and seqId stays unchanged.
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
                            this.seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing task element ends here, so sibling elements are not consumed as
            // children.
            if (mayChange) {
                return;
            }
            // Stops at the first EndElement or at the end of input. Only Element nodes create
            // children, and the rest are skipped.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The class comes from the element name. The object joins child first and then
                    // loads from the shared reader with the same handle.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// For example, MakeRn("ReportConfigImport") returns "task-ReportConfigImport", and a null
        /// item yields "task-".
        /// </summary>
        public static string MakeRn(string item) {
            return String.Format("task-{0}", item);
        }
        #endregion
    }
}
