/*
 * Represents one stage of a state-machine record, loaded from an XML element and written back as
 * one. LoadFromXml copies known attributes into the private fields. It puts unknown or unparseable
 * attributes into xtraProperty and creates nested objects through ClassFactory. The get-only
 * properties expose those fields, and WriteXml writes them out as attributes followed by the
 * children. The static metadata gives each property's XML name, type, access kind and allowed
 * values or pattern. Meta ties these metas to the "stage-[Name]" relative-name pattern that MakeRn
 * builds. MarkDirty and the dirty check in WriteXml both work on the inherited dirtyMask0.
 */
namespace Calranex.Fenvezo {
using System;
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;
    public class ExtpolProviderFsmStage : FenvezoManagedObject {
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// The NAME_ constants and the literal "nop" make up the allowed-value list handed to
        /// NameMeta, so editing one changes that list.
        /// </summary>
        public const string NAME_REPORT_CONFIG_IMPORT_BEGIN = "ReportConfigImportBegin";
        public const string NAME_REPORT_CONFIG_IMPORT_FAIL = "ReportConfigImportFail";
        public const string NAME_REPORT_CONFIG_IMPORT_REPORT = "ReportConfigImportReport";
        public const string NAME_REPORT_CONFIG_IMPORT_SUCCESS = "ReportConfigImportSuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// The STAGE_STATUS_ constants and the literal "nop" make up the seven-entry value list of
        /// StageStatusMeta.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// MarkDirty copies this whole mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        
        #region UCS Managed Object Property Metadata
        /// <summary>
        /// The Descr pattern admits 0 to 256 characters drawn from letters, digits, space and the
        /// listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{} , new string[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{} , new string[]{"0-4294967295"});
        
        /// <summary>
        /// The LastUpdateTime pattern takes the form YYYY-MM-DDTHH:MM:SS, optionally followed by a
        /// dot and exactly three fraction digits.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[]{""}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Name is the only property here with AccessType.Naming, and its value fills the [Name]
        /// slot of the rn pattern in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]{NAME_REPORT_CONFIG_IMPORT_BEGIN, NAME_REPORT_CONFIG_IMPORT_FAIL, NAME_REPORT_CONFIG_IMPORT_REPORT, NAME_REPORT_CONFIG_IMPORT_SUCCESS, "nop"} , new string[]{"0-4294967295"});
        
        /// <summary>
        /// Order is typed ushort, so its XML text must parse within 0 to 65535. Retry below is a
        /// byte, limited to 0 to 255.
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{} , new string[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{} , new string[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{} , new string[]{"0-4294967295"});
        
        /// <summary>
        /// The Sacl pattern admits up to five comma-separated tokens from none, del, mod, addchild
        /// and cascade. It is tagged Version302a, while the other metas here use Version211a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{} , new string[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, "nop", STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED} , new string[]{"0-4294967295"});
        
        /// <summary>
        /// The Status pattern admits up to four comma-separated words from removed, created,
        /// modified and deleted. It is the only property here with Internal access.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{} , new string[]{"0-4294967295"});
        #endregion
        #region UCS Managed Object Meta
        /// <summary>
        /// This lists all ten property metas. MakeRn must produce the same "stage-" prefix as the
        /// pattern given here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtpolProviderFsmStage", "extpolProviderFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{""} , new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});
        #endregion
        #region Managed Object Properties
        /// <summary>
        /// These fields are assigned only in LoadFromXml. dn, rn and status are inherited but are
        /// read and written by the same two XML methods.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
        public static string[] AccessPrivilege = new string[]{""};
        #endregion

        /// <summary>
        /// This assigns rather than ORs, so any bits set in dirtyMask0 beforehand are replaced by
        /// FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region Constructor
        public ExtpolProviderFsmStage() {
        }
        #endregion

        #region Properties
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string Descr {
            get {
                return this.descr;
            }
        }
        public string LastUpdateTime {
            get {
                return this.lastUpdateTime;
            }
        }
        public string Name {
            get {
                return this.name;
            }
        }
        public ushort Order {
            get {
                return this.order;
            }
        }
        public byte Retry {
            get {
                return this.retry;
            }
        }
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        public string StageStatus {
            get {
                return this.stageStatus;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The direct cast throws InvalidCastException for any object that is not a UcsBase, and in
        /// that case nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "extpolProviderFsmStage", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object whose IsDirty is false writes nothing at all, including its
            // children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute write is guarded by option == All. Any other option that passes the
            // first check therefore produces a bare element containing only its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert writes culture-independent text, which matches the
                // XmlConvert.ToUInt16 and ToByte parsing in LoadFromXml.
                w.WriteAttributeString("order", XmlConvert.ToString((System.UInt16)(order)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("retry", XmlConvert.ToString((System.Byte)(retry)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stageStatus", stageStatus);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)  {
            // IsEmptyElement must be read while the reader is still on the element. Once
            // MoveToNextAttribute moves onto an attribute, it reports false, so this saved flag is
            // what detects a self-closing element.
            bool mayChange = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute()) {
                // A failed conversion lands in the catch, for example retry="300", which is above
                // the byte maximum so XmlConvert.ToByte throws. The raw text then goes to
                // xtraProperty, the field keeps its previous value, and the load continues.
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastUpdateTime":
                            this.lastUpdateTime = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "order":
                            this.order = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            this.retry = XmlConvert.ToByte(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "stageStatus":
                            this.stageStatus = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // Attributes with no matching field are kept in xtraProperty under the
                        // name returned by CoreUtils.FirstCharUpper.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the elements that follow it.
            if (mayChange) {
                return;
            }
            // The loop returns at the first EndElement it meets and ignores text and other node
            // kinds. If the input ends first, Read returns false and the method simply returns.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name alone selects the class. The new object is added to child
                    // before it loads, and it receives the same reader and handle.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// For example, MakeRn("ReportConfigImportBegin") returns "stage-ReportConfigImportBegin".
        /// A null name gives "stage-" because String.Format formats a null argument as empty text.
        /// </summary>
        public static string MakeRn(string name) {
            return String.Format("stage-{0}", name);
        }
        #endregion
    }
}
