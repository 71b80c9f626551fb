/*
 * Represents one stage of a chassis-profile state machine as a read-only managed object that is
 * read from and written to XML. LoadFromXml copies an element's attributes into private fields and
 * keeps unrecognised or unparsable ones in xtraProperty. It then builds child objects through
 * ClassFactory. WriteXml emits the same fields back as attributes, followed by the children. The
 * static constructor builds the property and class metadata once per type, and MakeRn produces the
 * relative name in the same "stage-" form as Meta's naming pattern, while the public properties
 * only expose what was loaded.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// EquipmentChassisProfileFsmStage is Concrete class for Method implementation and Mo Property access
    /// </summary>
    public class EquipmentChassisProfileFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// Per-property metadata, filled once by the static constructor; each records the XML
        /// attribute name, CLR type, access type and any pattern or list of allowed values.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LastUpdateTimeMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OrderMeta;
        public static readonly UcsPropertyMeta RetryMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StageStatusMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Class-level metadata listing all ten property metas; it is built last in the static
        /// constructor because it takes the already-created property metas, which would still be
        /// null if it ran first.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// Allowed values of the Name naming property; the static constructor passes these to
        /// NameMeta, so a new stage name added here must also be added to that array to appear in
        /// the metadata.
        /// </summary>
        public const string NAME_CONFIGURE_ANALYZE_IMPACT = "ConfigureAnalyzeImpact";
        public const string NAME_CONFIGURE_APPLY_CONFIG = "ConfigureApplyConfig";
        public const string NAME_CONFIGURE_APPLY_POLICIES = "ConfigureApplyPolicies";
        public const string NAME_CONFIGURE_APPLY_TEMPLATE = "ConfigureApplyTemplate";
        public const string NAME_CONFIGURE_BEGIN = "ConfigureBegin";
        public const string NAME_CONFIGURE_EVALUATE_ASSOCIATION = "ConfigureEvaluateAssociation";
        public const string NAME_CONFIGURE_FAIL = "ConfigureFail";
        public const string NAME_CONFIGURE_RESOLVE_DISTRIBUTABLE = "ConfigureResolveDistributable";
        public const string NAME_CONFIGURE_RESOLVE_DISTRIBUTABLE_NAMES = "ConfigureResolveDistributableNames";
        public const string NAME_CONFIGURE_RESOLVE_IMAGES = "ConfigureResolveImages";
        public const string NAME_CONFIGURE_RESOLVE_POLICIES = "ConfigureResolvePolicies";
        public const string NAME_CONFIGURE_RESOLVE_SCHEDULE = "ConfigureResolveSchedule";
        public const string NAME_CONFIGURE_SUCCESS = "ConfigureSuccess";
        public const string NAME_CONFIGURE_VALIDATE_POLICY_OWNERSHIP = "ConfigureValidatePolicyOwnership";
        public const string NAME_CONFIGURE_WAIT_FOR_ASSOC_COMPLETION = "ConfigureWaitForAssocCompletion";
        public const string NAME_CONFIGURE_WAIT_FOR_MAINT_PERMISSION = "ConfigureWaitForMaintPermission";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// Allowed values of StageStatus, passed to StageStatusMeta in the static constructor.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";

        // Property flag mask
        private const uint FLD_MASK0 = 0xFu;

        /// <summary>
        /// Backing fields for the properties; they are assigned only in LoadFromXml and read by
        /// WriteXml and the getters, so a newly constructed instance holds nulls and zeros until
        /// loaded. dn, rn and status come from the base class.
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
        /// Access privileges.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Simplifies bulk property update, where Children can be assigned here
        /// </summary>
        /// <param name="mo"></param>
        public void AddChild(ManagedObject mo)
        {
            // Casts to UcsBase, so passing a ManagedObject that is not a UcsBase throws
            // InvalidCastException; the object joins the same child list that LoadFromXml fills
            // and WriteXml serialises.
            this.child.Add((UcsBase)mo);
        }

        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so bits outside
            // that mask are cleared and every bit inside it is set.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// XML Serialization of this Object
        /// </summary>
        /// <param name="w"></param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Uses the fixed element name equipmentChassisProfileFsmStage; the overload below does
            // the actual writing.
            this.WriteXml(w, "equipmentChassisProfileFsmStage", option);
        }

        /// <summary>
        /// XML Serialization of this Object
        /// </summary>
        /// <param name="w"></param>
        /// <param name="option"></param>
        /// <param name="localName"></param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element; a
            // dirty one still gets its element and its children.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute is written only in Normal mode, so for any other option the element
            // carries no attributes and only its children are serialised. The order of these calls
            // fixes the attribute order in the output.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert gives culture-invariant text, so order 12 becomes "12", which
                // XmlConvert.ToUInt16 in LoadFromXml reads back unchanged.
                w.WriteAttributeString("order", XmlConvert.ToString(this.order));
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written inside this element before it is closed, so they appear nested;
            // moving WriteEndElement above this call would place them outside.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Deserializing
        /// </summary>
        /// <param name="r"></param>
        /// <param name="handle"></param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes, because once the reader sits on an attribute
            // IsEmptyElement reports false and a self-closing element would then be read past its
            // end.
            bool isEmpty = r.IsEmptyElement;
            // The same handle goes to SetHandle here and to every child's LoadFromXml below, so
            // the whole loaded tree receives it.
            this.SetHandle(handle);

            // Walks every attribute of the current element; each known name sets its field, and
            // any other name goes to xtraProperty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                            // Parsing can throw: order="70000" exceeds ushort's 65535, so
                            // XmlConvert.ToUInt16 raises OverflowException, which the catch turns
                            // into an extra property while order keeps its previous value.
                            this.order = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "retry":
                            // retry must fit a byte, 0 to 255; text such as "300" or "abc" throws,
                            // and the raw text ends up in xtraProperty.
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

                        default:
                            // Unknown attributes are kept rather than dropped, keyed by the
                            // attribute name passed through CoreUtils.FirstCharUpper.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a case, mainly the numeric conversions, stores the raw
                    // value the same way as an unknown attribute so the remaining attributes still
                    // load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's nodes.
            if (isEmpty)
            {
                return;
            }

            // Reads the element's content until its own end tag; text and other non-element nodes
            // are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the concrete class. Each child is added before it
                    // loads, then reads its own subtree with the same handle, so the next Read
                    // continues with this element's remaining content.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EquipmentChassisProfileFsmStage()
        {
        }

        /// <summary>
        /// Runs once before the type is first used, so every instance shares these metas.
        /// </summary>
        static EquipmentChassisProfileFsmStage()
        {
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // lastUpdateTime accepts digits in the form YYYY-MM-DDTHH:MM:SS with an optional dot
            // and three-digit fraction.
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] { "" }, new string[] { "0-4294967295" });
            // Name is the only property with Naming access, and it supplies the [Name] in the
            // stage-[Name] rn pattern used by Meta and MakeRn.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { NAME_CONFIGURE_ANALYZE_IMPACT, NAME_CONFIGURE_APPLY_CONFIG, NAME_CONFIGURE_APPLY_POLICIES, NAME_CONFIGURE_APPLY_TEMPLATE, NAME_CONFIGURE_BEGIN, NAME_CONFIGURE_EVALUATE_ASSOCIATION, NAME_CONFIGURE_FAIL, NAME_CONFIGURE_RESOLVE_DISTRIBUTABLE, NAME_CONFIGURE_RESOLVE_DISTRIBUTABLE_NAMES, NAME_CONFIGURE_RESOLVE_IMAGES, NAME_CONFIGURE_RESOLVE_POLICIES, NAME_CONFIGURE_RESOLVE_SCHEDULE, NAME_CONFIGURE_SUCCESS, NAME_CONFIGURE_VALIDATE_POLICY_OWNERSHIP, NAME_CONFIGURE_WAIT_FOR_ASSOC_COMPLETION, NAME_CONFIGURE_WAIT_FOR_MAINT_PERMISSION, NAME_NOP }, new string[] { "0-4294967295" });
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // sacl allows up to five comma-separated tokens drawn from none, del, mod, addchild
            // and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED }, new string[] { "0-4294967295" });
            // Status is the only ReadWrite property here; every other one is ReadOnly or Naming.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

            // The class is OutputOnly and lists its ten property metas in alphabetical order.
            Meta = new UcsMoMeta("EquipmentChassisProfileFsmStage", "equipmentChassisProfileFsmStage", "stage-[Name]", _VersionMeta.Version312b, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });

            AccessPrivilege = new string[] { "" };
        }

        /// <summary>
        /// RN generation - all naming properties
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string MakeRn(string name)
        {
            // Mirrors the stage-[Name] pattern: MakeRn("ConfigureBegin") returns
            // "stage-ConfigureBegin", and a null name yields just "stage-", since string.Format
            // writes null arguments as empty text.
            return string.Format("stage-{0}", name);
        }

        #region Property implementation

        /// <summary>
        /// The getters return the loaded fields as they stand; nothing here checks them against the
        /// metadata patterns or allowed values.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        // CWE - 20
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "This call will not throw an exception")]
        public string Descr
        {
            get { return this.descr; }
        }

        public string LastUpdateTime
        {
            get { return this.lastUpdateTime; }
        }

        // CWE - 20
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "This call will not throw an exception")]
        public string Name
        {
            get { return this.name; }
        }

        public ushort Order
        {
            get { return this.order; }
        }

        public byte Retry
        {
            get { return this.retry; }
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        public string StageStatus
        {
            get { return this.stageStatus; }
        }

        #endregion Property implementation
    }
}
