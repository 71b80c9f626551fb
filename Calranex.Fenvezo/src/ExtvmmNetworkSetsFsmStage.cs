/*
 * Represents one stage record, loaded from XML and written back out as an
 * extvmmNetworkSetsFsmStage element. Stage names include DeployBegin and DeployLocal, and statuses
 * include pending and throttled. LoadFromXml copies each known attribute into a private field or
 * into the inherited dn, rn and status. Unknown or unparsable attributes go to xtraProperty, and
 * nested elements become children created through ClassFactory. WriteXml emits the same attributes
 * and then the children, and within this class the get-only properties change only when
 * LoadFromXml runs.
 */
#pragma warning disable 1591



namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;

    public class ExtvmmNetworkSetsFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// name
        /// </summary>
        public const string NAME_DEPLOY_BEGIN = "DeployBegin";
        public const string NAME_DEPLOY_FAIL = "DeployFail";
        public const string NAME_DEPLOY_LOCAL = "DeployLocal";
        public const string NAME_DEPLOY_PEER = "DeployPeer";
        public const string NAME_DEPLOY_SUCCESS = "DeploySuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// stage_status
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";

        #region "Constructor"
        public ExtvmmNetworkSetsFsmStage()
        {
        }
        #endregion"Constructor"

        #region "Properties"
        #region "MarkDirty Code"
        /// <summary>
        /// Assigns FLD_MASK0 to the inherited dirtyMask0 outright, replacing any bits set before;
        /// WriteXml with WriteXmlOption.Dirty consults IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;    
        }
        #endregion"MarkDirty Code"

        /// <summary>
        /// Unlike the other getters this one is protected internal; childAction is written to XML
        /// and read back, yet Meta has no property entry for it.
        /// </summary>
        protected internal string ChildAction 
        { 
            get
            {
                return childAction;
            }
        }

        public string Descr 
        { 
            get
            {
                return descr;
            }
        }

        public string LastUpdateTime 
        { 
            get
            {
                return lastUpdateTime;
            }
        }

        public string Name 
        { 
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value outside 0 to 65535, or non-numeric text,
        /// leaves order unchanged and the raw text lands in xtraProperty instead.
        /// </summary>
        public ushort Order 
        { 
            get
            {
                return order;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToByte; a value such as 300 overflows, so retry keeps its prior
        /// value (0 on a new object) and the raw text goes to xtraProperty.
        /// </summary>
        public byte Retry 
        { 
            get
            {
                return retry;
            }
        }

        public string Sacl 
        { 
            get
            {
                return sacl;
            }
        }

        public string StageStatus 
        { 
            get
            {
                return stageStatus;
            }
        }

        #endregion"Properties"

        /// <summary>
        /// The cast to UcsBase means a ManagedObject that is not a UcsBase throws
        /// InvalidCastException here instead of being stored.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        #region "WriteXml"

        /// <summary>
        /// Delegates with the fixed element name extvmmNetworkSetsFsmStage, the same XML name
        /// registered in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Defaults)
        {
            WriteXml(w, "extvmmNetworkSetsFsmStage", option);
        }

        /// <summary>
        /// With Dirty, an object whose IsDirty is false writes nothing, not even its children. Only
        /// Defaults writes attributes; any other option yields an element holding just what
        /// childWriteXml produces.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            if (option == WriteXmlOption.Dirty)
            {
                if (!IsDirty()) return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Defaults)
            {
                // XmlConvert formats culture-independently, so order 12 is written as "12"
                // whatever the current culture, matching the ToUInt16 parse in LoadFromXml.
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("retry", XmlConvert.ToString(retry));
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children go inside this element before it is closed, so the output nesting mirrors
            // the child list that LoadFromXml builds.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r positioned on this object's start element. Attributes are read first; then,
        /// unless the element was empty, each nested element becomes a child loaded recursively
        /// with the same handle until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, because on an attribute node
            // it reports false, and the loop below would then read on into the nodes after this
            // element.
            var empty = r.IsEmptyElement;
            SetHandle(handle);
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
                            // Unknown attribute names are kept rather than dropped, keyed by the
                            // name after CoreUtils.FirstCharUpper, with the value left as
                            // unconverted text.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a numeric conversion fails, such as order="-1" or retry="abc";
                    // the field keeps its earlier value and the raw pair is stored like an unknown
                    // attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty) return;
            // Returns at the first EndElement met at this level. Each child's own LoadFromXml
            // consumes up to its end tag, so a child's closing tag is never taken for this one;
            // text and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    var mo = ClassFactory.CreateObject(r.Name);
                    // The child joins the list before it loads, so it stays there even if its load
                    // throws partway.
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion"WriteXml"

        #region Instance Fields
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
        #endregion Instance Fields

        /// <summary>
        /// MakeRn(NAME_DEPLOY_LOCAL) returns "stage-DeployLocal"; the argument is not checked
        /// against the allowed names, and a null name yields "stage-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }

        /// <summary>
        /// The pattern admits up to 256 characters drawn from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts four digits, then two-digit groups joined by '-', 'T' and ':', with
        /// an optional '.' and three digits at the end.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "" }, new string[] { "0-4294967295" });

        /// <summary>
        /// AccessType.RnPrefix marks Name as the property filled into Meta's "stage-[Name]"
        /// pattern; its allowed values are the six NAME_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.RnPrefix, null, null, null, new string[] { NAME_DEPLOY_BEGIN, NAME_DEPLOY_FAIL, NAME_DEPLOY_LOCAL, NAME_DEPLOY_PEER, NAME_DEPLOY_SUCCESS, NAME_NOP, }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only entry here tagged Version302a; the pattern allows up to five of none, del, mod,
        /// addchild and cascade joined by commas, such as "del,mod,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED, }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite entry; its pattern allows a comma list of up to four of
        /// removed, created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists ten property metas covering every serialized attribute except childAction.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtvmmNetworkSetsFsmStage", "extvmmNetworkSetsFsmStage", "stage-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta, });

        #region Mo Meta Definitions

        public static string[] AccessPrivilege = {""};

        #endregion

        /// <summary>
        /// MarkDirty assigns this value whole to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        static ExtvmmNetworkSetsFsmStage()
        {
        }
    }
}
#pragma warning restore 1591
