/*
 * Holds one stage record, whose name is one of the UpdateLocalDisk values or nop, as a read-only
 * managed object that is read from and written back to XML. LoadFromXml copies known attributes
 * into private fields and diverts unknown or unparsable ones into xtraProperty. It then builds
 * child objects through ClassFactory until the element closes. WriteXml emits the same attributes,
 * but only for WriteXmlOption.All, and then hands the children to childWriteXml. The static
 * constructor fills the per-property and per-class metadata, whose "stage-[Name]" pattern matches
 * MakeRn.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Every property has only a getter, so field values change only through LoadFromXml in this
    /// class.
    /// </summary>
    public class StorageLocalDiskFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// The NAME_ constants are the values NameMeta allows for Name, and MakeRn turns Name into
        /// the rn.
        /// </summary>
        public const string NAME_UPDATE_LOCAL_DISK_BEGIN = "UpdateLocalDiskBegin";
        public const string NAME_UPDATE_LOCAL_DISK_FAIL = "UpdateLocalDiskFail";
        public const string NAME_UPDATE_LOCAL_DISK_POLL_UPDATE_STATUS = "UpdateLocalDiskPollUpdateStatus";
        public const string NAME_UPDATE_LOCAL_DISK_POWER_OFF_SERVERS = "UpdateLocalDiskPowerOffServers";
        public const string NAME_UPDATE_LOCAL_DISK_SERVERS_POWER_OFF_COMPLETION = "UpdateLocalDiskServersPowerOffCompletion";
        public const string NAME_UPDATE_LOCAL_DISK_SUCCESS = "UpdateLocalDiskSuccess";
        public const string NAME_UPDATE_LOCAL_DISK_UPDATE = "UpdateLocalDiskUpdate";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// The STAGE_STATUS_ values make up the allowed list in StageStatusMeta.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// MarkDirty assigns this whole value to dirtyMask0, setting its low four bits at once.
        /// </summary>
        new private const uint FLD_MASK0 = 0x0000000F;

        /// <summary>
        /// Each of these describes one XML attribute and is assigned once by the static
        /// constructor; new hides the base-class fields of the same names.
        /// </summary>
        new public readonly static UcsPropertyMeta DescrMeta;
        new public readonly static UcsPropertyMeta DnMeta;
        new public readonly static UcsPropertyMeta LastUpdateTimeMeta;
        new public readonly static UcsPropertyMeta NameMeta;
        new public readonly static UcsPropertyMeta OrderMeta;
        new public readonly static UcsPropertyMeta RetryMeta;
        new public readonly static UcsPropertyMeta RnMeta;
        new public readonly static UcsPropertyMeta SaclMeta;
        new public readonly static UcsPropertyMeta StageStatusMeta;
        new public readonly static UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Ties the type name, the XML element name, the rn pattern and the full property list
        /// together.
        /// </summary>
        new public readonly static UcsMoMeta Meta;




        /// <summary>
        /// Backing fields are set only by LoadFromXml and read by the getters and WriteXml.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        /// <summary>
        /// order and retry are stored as numbers and converted with XmlConvert in both directions,
        /// so text outside the ushort or byte range is never held here.
        /// </summary>
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
        public static string[] AccessPrivilege = {
														  "",
														 };


        /// <summary>
        /// Replaces the mask outright rather than combining it with earlier bits.
        /// </summary>
        override public void MarkDirty() { this.dirtyMask0 = FLD_MASK0; }


        /// <summary>
        /// Visible only inside the assembly and to subclasses, but loaded and written like the
        /// public attributes.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        new public string Descr { get { return this.descr; } }
        new public string LastUpdateTime { get { return this.lastUpdateTime; } }
        new public string Name { get { return this.name; } }
        new public ushort Order { get { return this.order; } }
        new public byte Retry { get { return this.retry; } }
        new public string Sacl { get { return this.sacl; } }
        new public string StageStatus { get { return this.stageStatus; } }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and the child is appended
        /// without any duplicate check.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes under this type's fixed XML element name.
        /// </summary>
        override public void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml(w, "storageLocalDiskFsmStage", option);
        }

        /// <summary>
        /// With option Dirty on an object that is not dirty, nothing is written. Because every
        /// attribute is guarded by option == All, any other option writes a bare start tag, then
        /// the children, then the end tag.
        /// </summary>
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent digits, so an order of 3 becomes "3", the
                // same form LoadFromXml parses back.
                w.WriteAttributeString("order", XmlConvert.ToString(this.order));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written before the end tag so that they nest inside this element, and
            // they receive the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        override public void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read first: after MoveToNextAttribute the reader sits on an attribute
            // node, where IsEmptyElement is false.
            bool empty = r.IsEmptyElement;
            // The handle is stored before parsing and is also passed down to every child.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names match case-sensitively. Any other name lands in xtraProperty
                    // under the name returned by CoreUtils.FirstCharUpper.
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
                            // Out-of-range or non-numeric text makes XmlConvert throw, so "70000"
                            // fails for a ushort. The catch then keeps the raw text in
                            // xtraProperty, and order keeps its earlier value.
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
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The catch covers parse failures of order and retry, so one bad attribute is
                    // stored as an extra property instead of aborting the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (!empty)
            {
            // Stops at the first EndElement reached at this level. Each nested LoadFromXml returns
            // on its own end tag, so this EndElement closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the concrete child type. The child is added to the
                    // list before it loads its own attributes and subtree with the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
            }
        }


        /// <summary>
        /// MakeRn("UpdateLocalDiskBegin") returns "stage-UpdateLocalDiskBegin", the same form as
        /// the "stage-[Name]" pattern in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            string dn = String.Format("stage-{0}", name);
            return (dn);
        }
        /// <summary>
        /// Fields stay null or zero until LoadFromXml runs.
        /// </summary>
        public StorageLocalDiskFsmStage()
        {
        }
        /// <summary>
        /// Runs once before the type is first used, and is the only place the readonly metadata
        /// fields are assigned.
        /// </summary>
        static StorageLocalDiskFsmStage()
        {
        // Descr accepts up to 256 characters drawn from the listed punctuation, letters and
        // digits.
        DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        // LastUpdateTime must have the form yyyy-MM-ddTHH:mm:ss in digits, with an optional dot
        // and three-digit fraction.
        LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
        // Name is the naming property and is limited to the NAME_ constants.
        NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {NAME_UPDATE_LOCAL_DISK_BEGIN, NAME_UPDATE_LOCAL_DISK_FAIL, NAME_UPDATE_LOCAL_DISK_POLL_UPDATE_STATUS, NAME_UPDATE_LOCAL_DISK_POWER_OFF_SERVERS, NAME_UPDATE_LOCAL_DISK_SERVERS_POWER_OFF_COMPLETION, NAME_UPDATE_LOCAL_DISK_SUCCESS, NAME_UPDATE_LOCAL_DISK_UPDATE, NAME_NOP, }, new string[] {"0-4294967295"});
        OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        // Sacl takes up to five comma-separated tokens from none, del, mod, addchild and cascade,
        // such as "del,mod".
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, NAME_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED, }, new string[] {"0-4294967295"});
        // Status alone has Implicit access and allows up to four comma-separated tokens, such as
        // "created,modified".
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        // The property array lists every metadata field declared above, in name order.
        Meta = new UcsMoMeta("StorageLocalDiskFsmStage", "storageLocalDiskFsmStage", "stage-[Name]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {""},new UcsPropertyMeta[] { DescrMeta,DnMeta,LastUpdateTimeMeta,NameMeta,OrderMeta,RetryMeta,RnMeta,SaclMeta,StageStatusMeta,StatusMeta,});
        }
    }
}
