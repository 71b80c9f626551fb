/*
 * Represents one stage record of a port FSM as a read-only managed object that is filled from XML
 * and written back to XML. LoadFromXml copies known attributes into private fields and keeps
 * unknown or unparsable ones in xtraProperty. It then builds any nested elements through
 * ClassFactory and adds them to child. WriteXml emits the same attributes and then the children
 * through childWriteXml. The static constructor builds the property metadata and the class Meta
 * that describe these fields.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// PortPIoFsmStage
    /// </summary>
    public class PortPIoFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// The STAGE_STATUS_* constants are the same seven strings that StageStatusMeta lists as
        /// allowed stageStatus values. The NAME_* constants, apart from LAST_UPDATE_TIME_, are the
        /// nine allowed name values in NameMeta.
        /// </summary>
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string NAME_IN_COMPAT_SFP_REPLACED_BEGIN = "InCompatSfpReplacedBegin";
        public const string NAME_IN_COMPAT_SFP_PRESENCE_FAIL = "InCompatSfpPresenceFail";
        public const string LAST_UPDATE_TIME_ = "";
        public const string NAME_NOP = "nop";
        public const string NAME_IN_COMPAT_SFP_REPLACED_SUCCESS = "InCompatSfpReplacedSuccess";
        public const string NAME_IN_COMPAT_SFP_PRESENCE_BEGIN = "InCompatSfpPresenceBegin";
        public const string NAME_IN_COMPAT_SFP_PRESENCE_SHUTDOWN = "InCompatSfpPresenceShutdown";
        public const string STAGE_STATUS_NOP = "nop";
        public const string NAME_IN_COMPAT_SFP_REPLACED_FAIL = "InCompatSfpReplacedFail";
        public const string NAME_IN_COMPAT_SFP_REPLACED_ENABLE_PORT = "InCompatSfpReplacedEnablePort";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string NAME_IN_COMPAT_SFP_PRESENCE_SUCCESS = "InCompatSfpPresenceSuccess";

        /// <summary>
        /// MarkDirty assigns this constant to dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;

        /// <summary>
        /// Each *Meta field is assigned exactly once, in the static constructor, and is readonly
        /// afterwards.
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

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The backing fields are written only by LoadFromXml; the properties below have getters
        /// only, so callers cannot change them.
        /// </summary>
        private string childAction;

        private string descr;

        private string lastUpdateTime;

        private string name;

        private ushort order;

        private byte retry;

        private string sacl;

        private string stageStatus;

        public static string[] AccessPrivilege = new string[] { @"" };

        /// <summary>
        /// childAction has no entry in Meta's property list, but it is still read and written as an
        /// XML attribute.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        public string Descr { get { return this.descr; } }

        public string LastUpdateTime { get { return this.lastUpdateTime; } }

        public string Name { get { return this.name; } }

        public ushort Order { get { return this.order; } }

        public byte Retry { get { return this.retry; } }

        public string Sacl { get { return this.sacl; } }

        public string StageStatus { get { return this.stageStatus; } }

        /// <summary>
        /// Add a child ManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase. Children are kept in
            // the order they are added, and childWriteXml writes them in that order.
            child.Add((UcsBase)mo);
        }

        public override void MarkDirty()
        {
            // The mask is overwritten with FLD_MASK0 rather than combined with its earlier value.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// WriteXml
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the same element name that Meta gives as this class's XML name.
            WriteXml(w, "portPIoFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, an object that IsDirty reports as clean writes nothing at
            // all, not even its element or its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is written only under All, so any other option writes a bare element
            // that holds just its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
            // XmlConvert gives culture-invariant digits, which match the XmlConvert.ToUInt16 and
            // ToByte parsing in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(this.order));
            if (option == WriteXmlOption.All) w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString(this.retry));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", this.sacl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stageStatus", this.stageStatus);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);

            // Children must be written before WriteEndElement so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// LoadFromXml
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute, because once the reader is on an
            // attribute, IsEmptyElement reports false.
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
                        // XmlConvert.ToUInt16 throws on values outside 0 to 65535 or on
                        // non-numeric text. For example, order="70000" lands in the catch block,
                        // leaving order at its previous value.
                        case "order":
                            this.order = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            // Same rule with the byte range 0 to 255: retry="300" goes to the
                            // catch block, not into retry.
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
                            // An attribute with no matching field is kept under its name with the
                            // first character uppercased, so "foo" becomes "Foo".
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // This stores the raw text of an attribute whose conversion failed, so
                    // {"Order", "70000"} ends up in xtraProperty.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the siblings of this element.
            if (empty) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen
                // here is this element's own closing tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The element name picks the concrete type. The child is added to child before
                    // it loads, and it receives the same handle.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the stage name, matching Meta's "stage-[Name]" pattern;
        /// MakeRn("nop") gives "stage-nop".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format(@"stage-{0}", name);
        }

        public PortPIoFsmStage()
        {
        }

        /// <summary>
        /// Meta is built last because it takes the property metas by value. Building it earlier
        /// would store nulls in its property list.
        /// </summary>
        static PortPIoFsmStage()
        {
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] {  },new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] { @"" }, new string[] { "0-4294967295" });
            // Name is the only property with Naming access; the others except Status are ReadOnly.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "InCompatSfpPresenceBegin", "InCompatSfpPresenceFail", "InCompatSfpPresenceShutdown", "InCompatSfpPresenceSuccess", "InCompatSfpReplacedBegin", "InCompatSfpReplacedEnablePort", "InCompatSfpReplacedFail", "InCompatSfpReplacedSuccess", "nop" }, new string[] { "0-4294967295" });
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "fail", "inProgress", "nop", "pending", "skip", "success", "throttled" }, new string[] { "0-4294967295" });
            // Status is the only ReadWrite property; its pattern allows a comma-separated list of
            // removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // The rn pattern "stage-[Name]" is filled from the Name property, which MakeRn also
            // mirrors.
            Meta = new UcsMoMeta("PortPIoFsmStage", "portPIoFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
        }
    }
}
