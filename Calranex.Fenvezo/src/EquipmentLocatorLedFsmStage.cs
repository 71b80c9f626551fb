/*
 * Holds one output-only stage object, a read-only set of attributes. LoadFromXml fills it from an
 * XML element and WriteXml writes it back, and nested elements become child objects through
 * ClassFactory. The static constructor builds one UcsPropertyMeta per attribute and a UcsMoMeta
 * whose "stage-[Name]" pattern matches MakeRn, so the relative name comes from the Name attribute.
 * The fields declared here have no setters, and only LoadFromXml assigns them. MarkDirty is the
 * only member here that touches dirty state.
 */
using System;
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo {
    [Serializable]
    public class EquipmentLocatorLedFsmStage : FenvezoManagedObject {

        #region Properties
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// Stage names accepted by NameMeta; each pairs a locator-LED target (Fe, Fi or plain) with
        /// one of Begin, Execute, Fail or Success.
        /// </summary>
        public const string NAME_SET_FE_LOCATOR_LED_BEGIN = "SetFeLocatorLedBegin";
        public const string NAME_SET_FE_LOCATOR_LED_EXECUTE = "SetFeLocatorLedExecute";
        public const string NAME_SET_FE_LOCATOR_LED_FAIL = "SetFeLocatorLedFail";
        public const string NAME_SET_FE_LOCATOR_LED_SUCCESS = "SetFeLocatorLedSuccess";
        public const string NAME_SET_FI_LOCATOR_LED_BEGIN = "SetFiLocatorLedBegin";
        public const string NAME_SET_FI_LOCATOR_LED_EXECUTE = "SetFiLocatorLedExecute";
        public const string NAME_SET_FI_LOCATOR_LED_FAIL = "SetFiLocatorLedFail";
        public const string NAME_SET_FI_LOCATOR_LED_SUCCESS = "SetFiLocatorLedSuccess";
        public const string NAME_SET_LOCATOR_LED_BEGIN = "SetLocatorLedBegin";
        public const string NAME_SET_LOCATOR_LED_EXECUTE = "SetLocatorLedExecute";
        public const string NAME_SET_LOCATOR_LED_FAIL = "SetLocatorLedFail";
        public const string NAME_SET_LOCATOR_LED_SUCCESS = "SetLocatorLedSuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// Stage status values listed as allowed values of StageStatusMeta; LoadFromXml stores
        /// stageStatus as a plain string without checking it against them.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Dirty mask that MarkDirty assigns whole to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f; 
        /// <summary>
        /// Per-attribute metadata, built once in the static constructor and shared by every
        /// instance.
        /// </summary>
        [NonSerialized]
        public static readonly UcsPropertyMeta DescrMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta DnMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta LastUpdateTimeMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta NameMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta OrderMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta RetryMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta RnMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta SaclMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta StageStatusMeta;
        [NonSerialized]
        public static readonly UcsPropertyMeta StatusMeta;
        [NonSerialized]
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege = {""};
        /// <summary>
        /// Backing fields for the read-only properties; a newly constructed object holds null
        /// strings and zero numbers until LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing into it, so earlier bits are
        /// replaced; WriteXml under WriteXmlOption.Dirty checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Visible only within the assembly and to subclasses, but loaded and written like every
        /// other attribute.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        public string Descr {
            get { return descr; }
        }

        /// <summary>
        /// Display last update timestamp.
        /// </summary>
        public string LastUpdateTime {
            get { return lastUpdateTime; }
        }

        public string Name {
            get { return name; }
        }

        public ushort Order {
            get { return order; }
        }

        public byte Retry {
            get { return retry; }
        }

        public string Sacl {
            get { return sacl; }
        }

        public string StageStatus {
            get { return stageStatus; }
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
        /// Uses equipmentLocatorLedFsmStage as the element name, the same XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
             WriteXml(w, "equipmentLocatorLedFsmStage", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty a clean object writes nothing; a dirty one writes the element
        /// and its children but no attributes, since each attribute below is written only for
        /// WriteXmlOption.All.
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
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) { 
                // Numbers go through XmlConvert, matching the XmlConvert parsing that LoadFromXml
                // uses to read them back.
                w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(this.order));
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString(this.retry));
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("status", this.status);
            }
           // Children come after all attributes, because XmlWriter accepts no attributes once
           // element content has started.
           childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes into fields, then, unless the element is self-closing, reads nested
        /// elements as children until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
           // Must be read before MoveToNextAttribute moves the reader onto an attribute node,
           // where IsEmptyElement reports false.
           bool containment = r.IsEmptyElement;
           this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                // Attribute names match case-sensitively; an unknown name goes to xtraProperty
                // under the key CoreUtils.FirstCharUpper derives from it.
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
                        // A value that is not a whole number in 0–65535, such as 70000 or abc,
                        // makes XmlConvert throw; the catch then stores the raw text in
                        // xtraProperty and order keeps its previous value.
                        this.order = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "retry":
                        // Same handling as order but limited to 0–255, so a retry of 256 ends up
                        // in xtraProperty.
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
                      this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                      break;
                 }
                }
                catch {
                     // Any exception from a parse above lands here, so one malformed numeric
                     // attribute is kept as raw text instead of aborting the rest of the load.
                     this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (containment) {
               return;
            }
	    // Loop through the depth of the current element
            while(r.Read()) {
                // If we come to the end of the element, stop reading
                if (r.NodeType == XmlNodeType.EndElement) {
                   // Each child's LoadFromXml consumes its own end tag before returning, so the
                   // first EndElement seen here closes this element.
                   return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                  // The element name picks the concrete type; the child joins the list before
                  // loading and shares this object's handle.
                  UcsBase c = ClassFactory.CreateObject(r.Name);
                  child.Add(c);
                  // Pass the element name to the child object for processing
                  c.LoadFromXml(r, handle);
                }
            }
        }

        #region Mo Factory
       /// <summary>
       /// For example MakeRn("SetLocatorLedBegin") returns "stage-SetLocatorLedBegin", matching the
       /// stage-[Name] pattern in Meta.
       /// </summary>
       public static string MakeRn(string name) {
            return String.Format("stage-{0}", name);
        }
        #endregion
        #endregion

        #region Constructors
        public EquipmentLocatorLedFsmStage() {
        }
        #endregion
        #region Meta
        static EquipmentLocatorLedFsmStage() {
            // Descr allows zero to 256 characters drawn from the listed punctuation, letters and
            // digits.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] {"0-4294967295"});


            // Dn and Rn are bounded by the 0 and 256 arguments rather than by a pattern.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});


            // Expects dash-separated groups of four, two and two digits, a T, three
            // colon-separated two-digit groups and an optional three-digit fraction.
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});


            // Name is the only Naming attribute, which ties it to the stage-[Name] relative name.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {NAME_SET_FE_LOCATOR_LED_BEGIN, NAME_SET_FE_LOCATOR_LED_EXECUTE, NAME_SET_FE_LOCATOR_LED_FAIL, NAME_SET_FE_LOCATOR_LED_SUCCESS, NAME_SET_FI_LOCATOR_LED_BEGIN, NAME_SET_FI_LOCATOR_LED_EXECUTE, NAME_SET_FI_LOCATOR_LED_FAIL, NAME_SET_FI_LOCATOR_LED_SUCCESS, NAME_SET_LOCATOR_LED_BEGIN, NAME_SET_LOCATOR_LED_EXECUTE, NAME_SET_LOCATOR_LED_FAIL, NAME_SET_LOCATOR_LED_SUCCESS, "nop"}, new string[] {"0-4294967295"});


            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(UInt16), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});


            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});


            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});


            // Sacl is a comma-separated list of up to five tokens from none, del, mod, addchild
            // and cascade, such as del,mod; it carries a different version identifier from the
            // other attributes.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {"0-4294967295"});


            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, "nop", STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED}, new string[] {"0-4294967295"});


            // Status is the only ReadWrite attribute, taking up to four comma-separated tokens
            // from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});


            // Binds the class name, XML element name and relative-name pattern to the full set of
            // property metas, and marks the class OutputOnly.
            Meta = new UcsMoMeta("EquipmentLocatorLedFsmStage", "equipmentLocatorLedFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });

        }

        #endregion
    }

}
