/*
 * Represents one named stage record whose attributes (name, order, retry count, stage status,
 * description, timestamp, access list) are all read-only from outside and are filled only by
 * LoadFromXml. The static UcsPropertyMeta fields and Meta describe each attribute's XML name,
 * type, access and allowed values, and Meta's "stage-[Name]" pattern matches what MakeRn builds.
 * LoadFromXml reads the attributes first, sending unknown or unparseable ones into xtraProperty,
 * then turns each nested element into a child through ClassFactory. WriteXml writes attributes
 * only for the All option; with Dirty it writes nothing unless IsDirty holds, and any option other
 * than All gives the element with its children but no attributes.
 */
namespace Calranex.Fenvezo {
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;

using System.Security.Cryptography;
using System.Xml.XPath;


    public class MgmtCfgExportPolicyFsmStage : FenvezoManagedObject {
        
        // Constants
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// These five values are exactly the allowed values NameMeta lists for the naming property,
        /// so the rn built by MakeRn always ends in one of them.
        /// </summary>
        public const string NAME_REPORT_CONFIG_COPY_BEGIN = "ReportConfigCopyBegin";
        public const string NAME_REPORT_CONFIG_COPY_FAIL = "ReportConfigCopyFail";
        public const string NAME_REPORT_CONFIG_COPY_REPORT = "ReportConfigCopyReport";
        public const string NAME_REPORT_CONFIG_COPY_SUCCESS = "ReportConfigCopySuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// The seven STAGE_STATUS_ values repeat the list StageStatusMeta allows; "nop" appears
        /// both here and among the names.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        
        

        /// <summary>
        /// The low four bits set (1+2+4+8); MarkDirty stores this value whole, and WriteXml in this
        /// class never tests a single bit of it.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Allows up to 256 characters drawn from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern is four digits, dash, two digits, dash, two digits, 'T', then hh:mm:ss with
        /// an optional dot and three more digits.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
        /// <summary>
        /// Naming access marks Name as the property that identifies the object within its parent,
        /// which is why Meta's rn pattern embeds it.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"ReportConfigCopyBegin", "ReportConfigCopyFail", "ReportConfigCopyReport", "ReportConfigCopySuccess", "nop"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts up to four comma-ended words from none, del, mod, addchild and cascade plus an
        /// optional last one, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property here; the pattern accepts lists such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// The rn pattern substitutes Name, so a stage named "nop" gets rn "stage-nop"; the
        /// property array lists all ten metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtCfgExportPolicyFsmStage", "mgmtCfgExportPolicyFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
    
        #region Access Privilege Array
        /// <summary>
        /// The new modifier hides the base class's AccessPrivilege; the array holds one empty
        /// string, as Meta's privilege list does.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] {""};
        #endregion
    
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;

        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so any earlier bits are overwritten with
        /// FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        #region 'Property' Properties 

        /// <summary>
        /// No setter exists, so the value changes only when LoadFromXml reads a "childAction"
        /// attribute.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public string Descr {
            get {
                return descr;
            }
        }
        public string LastUpdateTime {
            get {
                return lastUpdateTime;
            }
        }
        public string Name {
            get {
                return name;
            }
        }
        public ushort Order {
            get {
                return order;
            }
        }
        public byte Retry {
            get {
                return retry;
            }
        }
        public string Sacl {
            get {
                return sacl;
            }
        }
        public string StageStatus {
            get {
                return stageStatus;
            }
        }

        #endregion

        #region Constructors

        public MgmtCfgExportPolicyFsmStage() :
                base() {
        }

        #endregion

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option=0)
        {
            // Uses the same element name Meta gives as its XML name, so the output can be read
            // back by LoadFromXml.
            WriteXml(w, "mgmtCfgExportPolicyFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0)
        {
            // A clean object under the Dirty option produces no element at all, not even an empty
            // one.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute below is gated on All alone, so the Dirty path writes a bare element
            // followed by its children.
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("descr", descr); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("lastUpdateTime", lastUpdateTime); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("name", name); }
            // XmlConvert gives culture-independent text, matching the XmlConvert parsing in
            // LoadFromXml.
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("order", XmlConvert.ToString(order)); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("retry", XmlConvert.ToString(retry)); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("sacl", sacl); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("stageStatus", stageStatus); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("status", status); }
            // Children are written inside this element, before its end tag, with the same option
            // passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before the attribute loop because the reader then sits on an attribute,
            // where IsEmptyElement reads false.
            bool isEmptyElement = r.IsEmptyElement;
        
            // The handle is stored first so it is set even if reading the attributes later throws.
            SetHandle(handle);
            #region Read Attributes
            while (r.MoveToNextAttribute())
            {
            try
    {
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lastUpdateTime":
                        lastUpdateTime = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "order":
                        // A value outside 0–65535, such as "70000", or non-numeric text makes
                        // XmlConvert throw; the catch below then stores it as an extra property
                        // "Order".
                        order = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "retry":
                        retry = XmlConvert.ToByte(r.Value);
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "sacl":
                        sacl = r.Value;
                        break;
                    case "stageStatus":
                        stageStatus = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;

                    default:
                        // Attributes with no field of their own are kept under their name passed
                        // through CoreUtils.FirstCharUpper instead of being dropped.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception)
            {
                // Catches conversion failures from the numeric cases, so a malformed number leaves
                // the field at its previous value and keeps the text.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
            }
            #endregion
            #region Read Child Elements
            // A self-closing element has no content, so reading further would move into the
            // parent's content.
            if (isEmptyElement)
                return;
            while (r.Read())
            {
                // The first end tag met ends the loop, so each child's LoadFromXml must leave the
                // reader past its own end tag for this to be this element's end.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                UcsBase u = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it is loaded, so it stays in the list even if
                // its own load throws.
                child.Add(u);
                u.LoadFromXml(r, handle);
            }
            #endregion
        }
        #endregion
    
        /// <summary>
        /// For example, MakeRn("ReportConfigCopyBegin") returns "stage-ReportConfigCopyBegin", the
        /// form of Meta's "stage-[Name]" pattern.
        /// </summary>
        public static string MakeRn(string name) {
            return String.Format("stage-{0}", name);
        }
    
    
    }
}
