/*
 * Holds one stage record, named by one of the UpdatePSU step names, that is filled from XML and
 * can be written back as XML. LoadFromXml copies the known attributes into private fields. It
 * stores unknown or unconvertible attributes in xtraProperty, then builds each nested element
 * through ClassFactory and loads it recursively. WriteXml emits the same attributes and hands the
 * nested objects to childWriteXml. The static UcsPropertyMeta fields describe each attribute, and
 * Meta groups them under the "stage-[Name]" naming rule that MakeRn also produces. LoadFromXml
 * expects the reader to be on this element's start tag.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentPsuFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// Uses the element name equipmentPsuFsmStage, which is also the second name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "equipmentPsuFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under DirtyOnly, a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are written only under Default, so a dirty object written with DirtyOnly
            // produces a bare element that holds only its children.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("name", this.name);
            // Numeric fields go through XmlConvert to get culture-independent text; for example,
            // retry 3 is written as "3".
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(this.order));
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString(this.retry));
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("sacl", this.sacl);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("stageStatus", this.stageStatus);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("status", this.status);
            // Children must follow all attributes, because once XmlWriter starts a child element
            // it can no longer add attributes to this one.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #region Constants
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// These strings must stay in step with the allowed values listed in NameMeta.
        /// </summary>
        public const string NAME_UPDATE_PSUACTIVATE_PSU = "UpdatePSUActivatePsu";
        public const string NAME_UPDATE_PSUBEGIN = "UpdatePSUBegin";
        public const string NAME_UPDATE_PSUFAIL = "UpdatePSUFail";
        public const string NAME_UPDATE_PSUPOLL_ACTIVATE_STATUS = "UpdatePSUPollActivateStatus";
        public const string NAME_UPDATE_PSUPOLL_UPDATE_STATUS = "UpdatePSUPollUpdateStatus";
        public const string NAME_UPDATE_PSUSUCCESS = "UpdatePSUSuccess";
        public const string NAME_UPDATE_PSUUPDATE_REQUEST = "UpdatePSUUpdateRequest";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// These strings must stay in step with the allowed values listed in StageStatusMeta.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        #endregion
    
        #region Property Meta
        /// <summary>
        /// The pattern allows 0 to 256 characters from the listed printable set.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern expects four-digit year, month and day, a T, then hours, minutes and
        /// seconds, optionally followed by a dot and exactly three fraction digits.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name is the only property here marked Read rather than ReadOnly, and it supplies the
        /// [Name] part of the naming rule in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null,
            null, new string[] {"UpdatePSUActivatePsu", "UpdatePSUBegin", "UpdatePSUFail", "UpdatePSUPollActivateStatus", "UpdatePSUPollUpdateStatus", "UpdatePSUSuccess", "UpdatePSUUpdateRequest", "nop"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The ushort type matches XmlConvert.ToUInt16 in LoadFromXml, so order holds 0 to 65535.
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The byte type matches XmlConvert.ToByte, so retry holds 0 to 255.
        /// </summary>
        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts a comma-separated list of up to five of none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts a comma-separated list of up to four of removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null,
            @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        #endregion

        #region Constructor
        public EquipmentPsuFsmStage()
        {
        }        
        #endregion
        #region Readers
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute moves the reader onto an attribute
            // node, where IsEmptyElement no longer describes the element; true means there are no
            // children and no end tag to consume.
            bool inChild = r.IsEmptyElement;
            // The same handle is later passed to every child, so the whole loaded subtree shares
            // it.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is case-sensitive, so an attribute such as "Order" falls through to
                    // default.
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
                            // An out-of-range or non-numeric value throws here; for example,
                            // order="70000" overflows ushort. The catch below then stores the raw
                            // text, and the field keeps its earlier value.
                            this.order = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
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
                            // Unrecognized attributes are kept under a key built by
                            // CoreUtils.FirstCharUpper, so no input is lost.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached only when a conversion throws; the raw attribute is stored the same
                    // way as an unknown one.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content, so reading further would consume the parent's
            // nodes.
            if (inChild) return;
            // Text and other non-element nodes are skipped. The first EndElement seen is this
            // element's own end tag, because each child's LoadFromXml consumes its subtree, as
            // this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child;
                    
                    // The child joins the list before it loads, so it stays there even if its
                    // loading throws.
                    child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        public static string[] AccessPrivilege = new string[] {
            ""
        };
        /// <summary>
        /// Lists ten property metas, with childAction not among them, and gives the naming rule
        /// "stage-[Name]".
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPsuFsmStage", "equipmentPsuFsmStage", "stage-[Name]", _VersionMeta.Version302a, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});

        /// <summary>
        /// MarkDirty assigns the mask rather than OR-ing it, so it replaces any other bits in
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The private fields are assigned only in LoadFromXml and have no setters.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
        #region Accessors
        /// <summary>
        /// An alternative to the default "intelligent" method of performing the operations caused by a configuration change on a Calranex UCS Manager configuration object and any child objects that results from the management information tree (MIT).
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// Description.
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
        }

        /// <summary>
        /// A timestamp of the last state update. Value of zero means that state update has not happened yet.
        /// </summary>
        public string LastUpdateTime
        {
            get
            {
                return lastUpdateTime;
            }
        }

        /// <summary>
        /// Stage name.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// An actual stage execution order.
        /// </summary>
        public ushort Order
        {
            get
            {
                return order;
            }
        }

        /// <summary>
        /// A number of retries that has been performed on this stage.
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

        /// <summary>
        /// Stage status.
        /// </summary>
        public string StageStatus
        {
            get
            {
                return stageStatus;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        
        /// <summary>
        /// Follows the "stage-[Name]" rule in Meta; for example, MakeRn("UpdatePSUBegin") returns
        /// "stage-UpdatePSUBegin".
        /// </summary>
        public static string MakeRn(string name)
        {
            return String.Format("stage-{0}", name);
        }
        #endregion
    }
} // namespace Calranex.Fenvezo
