/*
 * Models one stage record loaded from XML. LoadFromXml fills private fields from the element's
 * attributes and builds nested children through ClassFactory. WriteXml writes those fields back as
 * attributes, followed by the children. The static meta objects describe each property's XML name,
 * type, access and allowed values or pattern, and Meta ties them to the "stage-[Name]" naming rule
 * that MakeRn reproduces. The string and numeric fields behind the read-only properties are
 * assigned only in LoadFromXml, so a constructed but unloaded object reports nulls and zeros.
 * AddChild and loading both feed the inherited child list that WriteXml serializes.
 */
using System.Xml;

namespace Calranex.Fenvezo
{
    using Calranex.Ucs;
    using Calranex.Ucs.Core;

    public class AdaptorExtEthIfFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// The NAME_ constants are the allowed values NameMeta lists for Name, the naming property;
        /// MakeRn turns one into a relative name such as "stage-PathResetFail".
        /// </summary>
        public const string NAME_PATH_RESET_BEGIN = "PathResetBegin";
        public const string NAME_PATH_RESET_DISABLE = "PathResetDisable";
        public const string NAME_PATH_RESET_ENABLE = "PathResetEnable";
        public const string NAME_PATH_RESET_FAIL = "PathResetFail";
        public const string NAME_PATH_RESET_SUCCESS = "PathResetSuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// STAGE_STATUS_ values are the allowed set StageStatusMeta lists; STAGE_STATUS_NOP and
        /// NAME_NOP hold the same text but belong to different properties.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";

        #region Constructors

        public AdaptorExtEthIfFsmStage()
        {
        }

        #endregion

        #region Properties

        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        public string Descr
        {
            get { return this.descr; }
        }

        public string LastUpdateTime
        {
            get { return this.lastUpdateTime; }
        }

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

        #endregion

        #region Methods

        /// <summary>
        /// The explicit cast means a ManagedObject that is not a UcsBase throws
        /// InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adaptorExtEthIfFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing, not even its children. A dirty one falls
            // through and, because every attribute below is guarded by All, is written as a bare
            // element wrapping its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", this.descr);

            // dn, rn and status are not declared in this class; they come from the base type.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", this.name);

            // XmlConvert formats numbers culture-invariantly, so an order of 1200 is written as
            // "1200" with no grouping, and LoadFromXml's XmlConvert.ToUInt16 reads it back.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("order", XmlConvert.ToString(this.order));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", this.rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stageStatus", this.stageStatus);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);

            // Children are written only after every attribute, because XmlWriter rejects
            // attributes once element content has started. The same option is passed down, so
            // Dirty filtering applies at each level.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes: after MoveToNextAttribute the reader sits on an
            // attribute node, where IsEmptyElement is false, so a self-closing element would
            // otherwise enter the child loop.
            bool isEmptyElement = r.IsEmptyElement;

            this.SetHandle(handle);

            // Attributes are matched by exact, case-sensitive name; unknown names are kept in
            // xtraProperty under CoreUtils.FirstCharUpper of the name rather than dropped.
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
                            // Overflowing or malformed numbers throw inside the try. For example,
                            // order="70000" exceeds ushort, so the catch stores "70000" in
                            // xtraProperty and order keeps its prior value (0 on a fresh object).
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
                        default:
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Only the switch is guarded. The raw text is kept so a value of the wrong
                    // type is not lost, and the field it targeted stays unchanged.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // For a non-empty element, reading continues until an end tag. This depends on each
            // child's LoadFromXml consuming through its own end tag, as this method does, so the
            // next EndElement seen is this element's. Text, comment and whitespace nodes are
            // passed over.
            if (!isEmptyElement)
            {
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    else if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name picks the concrete type. The child joins the list
                        // before it loads, so it stays there even if its load throws, and it
                        // receives the same handle.
                        Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the "stage-[Name]" pattern: MakeRn("PathResetBegin") gives "stage-PathResetBegin",
        /// and a null name formats as empty, giving "stage-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }
        #endregion

        #region UcsMoMeta

        /// <summary>
        /// The pattern allows up to 256 characters drawn from the listed punctuation, letters and
        /// digits.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[0], new[]{"0-4294967295"});
        
        /// <summary>
        /// The pattern expects a date, a "T", a time with seconds, and an optional three-digit
        /// fraction.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new[]{LAST_UPDATE_TIME_}, new[]{"0-4294967295"});
        
        /// <summary>
        /// Name is the only property marked Naming, matching the [Name] slot in Meta's naming rule.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new[]{NAME_PATH_RESET_BEGIN,NAME_PATH_RESET_DISABLE,NAME_PATH_RESET_ENABLE,NAME_PATH_RESET_FAIL,NAME_PATH_RESET_SUCCESS,NAME_NOP}, new[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[0], new[]{"0-4294967295"});
        
        /// <summary>
        /// A comma list of at most five of none, del, mod, addchild and cascade, such as "del,mod";
        /// an empty value also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[]{STAGE_STATUS_FAIL,STAGE_STATUS_IN_PROGRESS,STAGE_STATUS_NOP,STAGE_STATUS_PENDING,STAGE_STATUS_SKIP,STAGE_STATUS_SUCCESS,STAGE_STATUS_THROTTLED}, new[]{"0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadOnly property here; its pattern allows up to four comma-separated
        /// change words, such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new[]{"0-4294967295"});

        /// <summary>
        /// Groups the ten property metas with the element name adaptorExtEthIfFsmStage and the
        /// "stage-[Name]" naming rule.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorExtEthIfFsmStage", "adaptorExtEthIfFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[]{}, new[]{""}, new UcsPropertyMeta[]{DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});

        public static string[] AccessPrivilege;

        /// <summary>
        /// Runs after the static field initializers above, so every meta object already exists when
        /// AccessPrivilege is assigned.
        /// </summary>
        static AdaptorExtEthIfFsmStage()
        {
            AccessPrivilege = new[]{""};
        }

        #endregion

        #region Fields
        /// <summary>
        /// Sets dirtyMask0 to the whole of FLD_MASK0 at once rather than setting individual bits.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        private const uint FLD_MASK0 = (uint)0xfL;

        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;

        #endregion

    }
}
