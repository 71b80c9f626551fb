/*
 * Holds one stage record whose values arrive only through XML. LoadFromXml copies each known
 * attribute of the element into a private field and puts unknown or unparsable attributes into the
 * inherited xtraProperty collection. It then builds nested elements into child objects through
 * ClassFactory, passing each child the same handle. WriteXml sends the same data back out, writing
 * attributes only for the All option and leaving nested objects to childWriteXml. The static
 * metadata records each attribute's XML name, CLR type, access type, bounds, pattern and allowed
 * values, and Meta adds the "stage-[Name]" relative-name pattern that MakeRn produces.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class ExtvmmMasterExtKeyFsmStage : FenvezoManagedObject {
        #region Constants
        #region LastUpdateTime
        /// <summary>
        /// No constant for this property
        /// </summary>
        public const string LAST_UPDATE_TIME_ = "";
        #endregion
        
        #region Name
        /// <summary>
        /// Allowed values for Name, as listed in NameMeta. Name is the naming property, so each
        /// value here becomes part of a relative name through MakeRn.
        /// </summary>
        public const string NAME_CONFIG_BEGIN = "configBegin";
        public const string NAME_CONFIG_FAIL = "configFail";
        public const string NAME_CONFIG_SET_LOCAL = "configSetLocal";
        public const string NAME_CONFIG_SET_PEER = "configSetPeer";
        public const string NAME_CONFIG_SUCCESS = "configSuccess";
        public const string NAME_NOP = "nop";
        #endregion
        
        #region StageStatus
        /// <summary>
        /// Allowed values for StageStatus, as listed in StageStatusMeta. There the "nop" entry is
        /// given through NAME_NOP, which holds the same text as STAGE_STATUS_NOP.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        #endregion
        
        /// <summary>
        /// The value that MarkDirty assigns to the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion
        
        #region Fields
        /// <summary>
        /// These backing fields have getters but no setters, and LoadFromXml is the only code in
        /// this class that assigns them. Until XML is loaded, the strings read null and Order and
        /// Retry read zero.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Creates an empty object. No property has a setter, so the object is filled by calling
        /// LoadFromXml.
        /// </summary>
        public ExtvmmMasterExtKeyFsmStage() {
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
        
        #region Descr
        public string Descr {
            get {
                return this.descr;
            }
        }
        #endregion
        
        #region LastUpdateTime
        public string LastUpdateTime {
            get {
                return this.lastUpdateTime;
            }
        }
        #endregion
        
        #region Name
        public string Name {
            get {
                return this.name;
            }
        }
        #endregion
        
        #region Order
        public ushort Order {
            get {
                return this.order;
            }
        }
        #endregion
        
        #region Retry
        public byte Retry {
            get {
                return this.retry;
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
        
        #region StageStatus
        public string StageStatus {
            get {
                return this.stageStatus;
            }
        }
        #endregion
        #endregion
        
        #region Methods
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than combining it with bits already set.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Appends to the inherited child list with a direct cast, so an argument that is not a
        /// UcsBase throws InvalidCastException instead of being added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Writes this object under the element name "extvmmMasterExtKeyFsmStage", the same XML
        /// name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "extvmmMasterExtKeyFsmStage", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With the Dirty option an unchanged object writes nothing, not even an empty element,
            // and its children are skipped too because the return comes before childWriteXml.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is gated on option All. Any other option that passes the check
            // above writes a bare element holding only what childWriteXml emits.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert formats numbers without regard to culture, so an Order of 12 is
                // written as "12", and LoadFromXml reads it back with XmlConvert.ToUInt16.
                w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(this.order));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString(this.retry));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and before the end tag, as XmlWriter
            // requires, because attributes cannot follow child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // IsEmptyElement must be read before moving onto the attributes. Once the reader sits
            // on an attribute node it reports false, and a self-closing element would then fall
            // into the child-reading loop below.
            bool isEmpty = r.IsEmptyElement;
            // Sets the handle first; the same handle is passed on to every child built below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // A conversion failure does not stop the load. For example, order="70000" exceeds
                // the ushort maximum of 65535, so XmlConvert.ToUInt16 throws, the catch stores the
                // raw text in xtraProperty, and the order field keeps its previous value.
                try {
                    switch (r.Name) {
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
                            this.order = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            // Retry is a byte, so only 0 to 255 parse; a value such as "300" or
                            // "-1" falls through to the catch below.
                            this.retry = System.Xml.XmlConvert.ToByte(r.Value);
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
                        default:
                            // Attributes not named above are kept in xtraProperty, keyed by
                            // CoreUtils.FirstCharUpper of the attribute name, instead of being
                            // dropped.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);

                }
            }
            // A self-closing element has no content, so this returns without calling Read, and no
            // node after this element is consumed.
            if (isEmpty) {
                return;
            }
            // The loop stops at the first EndElement it meets. That end tag is this element's own
            // only if each child's LoadFromXml has consumed its own end tag. Text, comments and
            // other node types are skipped.
            while (r.Read()) {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    break;
                }
                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Creates the child type from the element name, adds it to the child list
                    // before loading it, and then loads it from the same reader position.
                    Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Builds the relative name that fits Meta's "stage-[Name]" pattern. For example,
        /// MakeRn("configBegin") gives "stage-configBegin", and a null name formats as empty,
        /// giving "stage-".
        /// </summary>
        public static string MakeRn(string name) {
            return String.Format("stage-{0}", name);
        }
        #endregion
        
        #region ClassMeta
        #region Property meta
        /// <summary>
        /// Descr is read-only, and its pattern limits it to 0 to 256 characters drawn from letters,
        /// digits, space and the listed punctuation.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Dn and Rn carry numeric bounds of 0 and 256 in place of a pattern.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The pattern accepts four digits, dash, two digits, dash, two digits, "T", then hh:mm:ss,
        /// with an optional dot and three-digit fraction.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta LastUpdateTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] {
                        ""}, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Name has the Naming access type, and its allowed values are the six NAME_ constants.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                    NAME_CONFIG_BEGIN, NAME_CONFIG_FAIL, NAME_CONFIG_SET_LOCAL, NAME_CONFIG_SET_PEER, NAME_CONFIG_SUCCESS, NAME_NOP}, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The ushort type here and the byte type of RetryMeta match the ToUInt16 and ToByte
        /// conversions in LoadFromXml.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OrderMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RetryMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Sacl uses a different version constant from the other properties. Its pattern accepts up
        /// to five comma-separated words from none, del, mod, addchild and cascade, such as
        /// "del,mod,cascade".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StageStatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, NAME_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED}, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern accepts up to four
        /// comma-separated words from removed, created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        #endregion
        
        #region Mo Meta
        /// <summary>
        /// Ties together the class name, the XML element name used by WriteXml, the "stage-[Name]"
        /// relative-name pattern built by MakeRn, and the ten property metas listed below.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("ExtvmmMasterExtKeyFsmStage", "extvmmMasterExtKeyFsmStage", "stage-[Name]", _VersionMeta.Version211a, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {
                    }, new string[] {
                        ""}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                            DescrMeta, 
                            DnMeta, 
                            LastUpdateTimeMeta, 
                            NameMeta, 
                            OrderMeta, 
                            RetryMeta, 
                            RnMeta, 
                            SaclMeta, 
                            StageStatusMeta, 
                            StatusMeta});
        
        public static string[] AccessPrivilege = new string[] {
                ""};
        #endregion
        #endregion
    }
}
