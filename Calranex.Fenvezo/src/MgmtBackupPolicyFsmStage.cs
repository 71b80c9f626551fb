/*
 * A read-only record of one named stage, filled from an XML element's attributes and nested child
 * elements, and written back out as XML. LoadFromXml copies known attributes into fields. It keeps
 * unknown or unparseable attributes as extra properties, then builds each child element through
 * ClassFactory and loads it recursively. WriteXml emits attributes only in Normal mode and always
 * passes on to the children, while the Dirty option can suppress the whole element. The static
 * metadata describes every serialized property, and MakeRn builds the same relative name that the
 * metadata's "stage-[Name]" pattern describes.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// All public properties here are getter-only, and within this class the backing fields are
    /// assigned only by LoadFromXml, so values come solely from parsed XML.
    /// </summary>
    public class MgmtBackupPolicyFsmStage : FenvezoManagedObject
    {
        public override void MarkDirty()
        {
            // Plain assignment replaces dirtyMask0 outright, so every bit of FLD_MASK0 ends up set
            // and any other bit held before is cleared.
            dirtyMask0 = FLD_MASK0;
        }

        #region Properties

        /// <summary>
        /// (read only)
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                // childAction is read and written as an XML attribute like the other fields, yet
                // it has no entry in Meta's property list.
                return childAction;
            }
        }


        /// <summary>
        /// Property Descr
        /// {format: <=256 alphanumeric characters
        /// }
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
        }

        /// <summary>
        /// Property LastUpdateTime
        /// {pattern: ([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}
        /// }
        /// </summary>
        public string LastUpdateTime
        {
            get
            {
                return lastUpdateTime;
            }
        }

        /// <summary>
        /// Property Name
        /// {values: [ReportConfigCopyBegin, ReportConfigCopyFail, ReportConfigCopyReport, ReportConfigCopySuccess, nop]
        /// }
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Property Order
        /// </summary>
        public ushort Order
        {
            get
            {
                // Parsed with XmlConvert.ToUInt16, so only 0 to 65535 loads here; an attribute
                // such as order="70000" overflows, lands in xtraProperty instead, and leaves this
                // value unchanged.
                return order;
            }
        }

        /// <summary>
        /// Property Retry
        /// </summary>
        public byte Retry
        {
            get
            {
                // Parsed with XmlConvert.ToByte, so only 0 to 255 loads; retry="300" is kept in
                // xtraProperty as "Retry" and this field keeps its previous value.
                return retry;
            }
        }

        /// <summary>
        /// Property Sacl
        /// {regex: ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        /// }
        /// </summary>
        public string Sacl
        {
            get
            {
                // Unlike every other property, SaclMeta is tagged with Version302a rather than
                // Version211a.
                return sacl;
            }
        }

        /// <summary>
        /// Property StageStatus
        /// {values: [FAIL=fail, IN_PROGRESS=inProgress, NOP=nop, PENDING=pending, SKIP=skip, SUCCESS=success, THROTTLED=throttled]
        /// }
        /// </summary>
        public string StageStatus
        {
            get
            {
                return stageStatus;
            }
        }
        #endregion

        #region Constructors

        public MgmtBackupPolicyFsmStage()
        {
        }

        #endregion

        #region Constants

        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// These names and the "nop" literals in NameMeta and StageStatusMeta share the same value,
        /// so changing NAME_NOP or STAGE_STATUS_NOP alone would not change the metadata lists.
        /// </summary>
        public const string NAME_REPORT_CONFIG_COPY_BEGIN = "ReportConfigCopyBegin";
        public const string NAME_REPORT_CONFIG_COPY_FAIL = "ReportConfigCopyFail";
        public const string NAME_REPORT_CONFIG_COPY_REPORT = "ReportConfigCopyReport";
        public const string NAME_REPORT_CONFIG_COPY_SUCCESS = "ReportConfigCopySuccess";
        public const string NAME_NOP = "nop";
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Mask that MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion

        #region Meta

        /// <summary>
        /// Each entry pairs the public property name with its XML attribute name and CLR type. It
        /// follows them with a version, an access type and descriptive data such as a pattern or a
        /// list of allowed values.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadMonitor, null, null, null, new string[] { NAME_REPORT_CONFIG_COPY_BEGIN, NAME_REPORT_CONFIG_COPY_FAIL, NAME_REPORT_CONFIG_COPY_REPORT, NAME_REPORT_CONFIG_COPY_SUCCESS, "nop" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, "nop", STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only property given AccessType.Implicit, and it has no public getter in
        /// this class.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists ten properties, from Descr to Status, and omits ChildAction; the "stage-[Name]"
        /// naming pattern is what MakeRn produces.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtBackupPolicyFsmStage", "mgmtBackupPolicyFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
        #endregion

        #region Fields
        string childAction;
        string descr;
        string lastUpdateTime;
        string name;
        ushort order;
        byte retry;
        string sacl;
        string stageStatus;
        public static string[] AccessPrivilege = { "" };
        #endregion

        #region Methods

        /// <summary>
        /// Adds the children of the object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast means any ManagedObject that does not derive from UcsBase throws
            // InvalidCastException rather than being added.
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Uses the fixed element name, so callers needing another name must call the overload
            // directly.
            WriteXml(w, "mgmtBackupPolicyFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // and none of its children are visited.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is guarded by the Normal check, so under any other option the
            // element is written bare but its children are still processed by childWriteXml.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert gives culture-independent digits, which matches the
                // XmlConvert.ToUInt16 parse in LoadFromXml.
                w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(order));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString(retry));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("stageStatus", stageStatus);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("status", status);
            }
            // Children must come after all attributes and before WriteEndElement, because
            // XmlWriter cannot add attributes once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before walking the attributes, since once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEnd = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below, so the whole subtree
            // shares it.
            SetHandle(handle);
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
                            order = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            retry = System.Xml.XmlConvert.ToByte(r.Value);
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
                            // Unknown names are stored with their first character upper-cased, so
                            // an attribute "fooBar" is recorded as "FooBar".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a numeric conversion fails. The raw text is kept under the
                    // upper-cased name, and the field keeps its prior value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's or a sibling's nodes.
            if (isEnd)
                return;
            // Text and other non-element nodes are skipped. The loop stops at the first
            // EndElement, so it relies on each child's LoadFromXml consuming that child's own end
            // tag, as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element)
                {
                       // The element name selects the concrete type. The child is attached before
                       // loading, so it stays in the list even if its load throws.
                       UcsBase tChild = ClassFactory.CreateObject(r.Name);
                       child.Add(tChild);
                      tChild.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name of a stage from its name.
        /// </summary>
        public static string MakeRn(string name)
        {
            // MakeRn("ReportConfigCopyBegin") returns "stage-ReportConfigCopyBegin", and a null
            // name formats as empty, giving "stage-".
            string tRn = "";
            tRn += string.Format("stage-{0}", name);
            return tRn;
        }

        #endregion
    }
}
