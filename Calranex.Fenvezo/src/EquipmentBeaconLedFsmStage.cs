/*
 * Holds one stage entry (name, order, retry count, stage status, description, timestamp) as
 * read-only object data that is filled from an XML element and written back to one. The static
 * constructor builds one property metadata object per attribute and the class Meta, whose naming
 * pattern "stage-[Name]" matches what MakeRn builds. LoadFromXml copies known attributes into
 * fields, sends unknown or unparsable ones to xtraProperty, and loads nested elements as children
 * created by ClassFactory. WriteXml does the reverse: it writes attributes only for
 * WriteXmlOption.All and then passes children to childWriteXml. The fields declared here are
 * assigned only in LoadFromXml, and their properties have getters only.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Runtime.InteropServices;
    using System.Xml;

    public class EquipmentBeaconLedFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// Each metadata field like this one is assigned once in the static constructor and then
        /// collected, in a fixed order, into the property list passed to Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public static readonly UcsPropertyMeta DnMeta;

        public const string LAST_UPDATE_TIME_ = "";
        public static readonly UcsPropertyMeta LastUpdateTimeMeta;

        public string LastUpdateTime
        {
            get
            {
                return this.lastUpdateTime;
            }
        }

        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// These are the allowed name values. The same list, with "nop" written as a literal, is
        /// handed to NameMeta in the static constructor.
        /// </summary>
        public const string NAME_ILLUMINATE_BEGIN = "IlluminateBegin";
        public const string NAME_ILLUMINATE_EXECUTE_A = "IlluminateExecuteA";
        public const string NAME_ILLUMINATE_EXECUTE_B = "IlluminateExecuteB";
        public const string NAME_ILLUMINATE_FAIL = "IlluminateFail";
        public const string NAME_ILLUMINATE_SUCCESS = "IlluminateSuccess";
        public const string NAME_NOP = "nop";
        public static readonly UcsPropertyMeta NameMeta;

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public static readonly UcsPropertyMeta OrderMeta;

        /// <summary>
        /// Order is parsed with XmlConvert.ToUInt16, so it holds 0 to 65535. An attribute such as
        /// "70000" throws, is caught in LoadFromXml, and leaves this value unchanged.
        /// </summary>
        public ushort Order
        {
            get
            {
                return this.order;
            }
        }

        public static readonly UcsPropertyMeta RetryMeta;

        /// <summary>
        /// Retry is parsed with XmlConvert.ToByte, so it holds 0 to 255. A value such as "300" goes
        /// to xtraProperty instead and this field keeps its prior value.
        /// </summary>
        public byte Retry
        {
            get
            {
                return this.retry;
            }
        }

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// These are the allowed stage status values. They are passed to StageStatusMeta as its
        /// value list.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        public static readonly UcsPropertyMeta StageStatusMeta;

        public string StageStatus
        {
            get
            {
                return this.stageStatus;
            }
        }

        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// childAction is set from the "childAction" attribute and read back only through the
        /// protected internal ChildAction property and full XML output.
        /// </summary>
        private string childAction;
        private string descr;
        private const uint FLD_MASK0 = 15;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
        public static string[] AccessPrivilege;

        /// <summary>
        /// The cast throws InvalidCastException for any ManagedObject that is not a UcsBase, and in
        /// that case nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Read this before moving to the attributes, because XmlReader reports IsEmptyElement
            // as true only while positioned on the element node itself.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below, so the whole subtree
            // shares it.
            base.SetHandle(handle);
            string name;
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // A matched case runs continue, which resumes the attribute while loop and
                    // skips the xtraProperty lines after the switch.
                    switch (r.Name)
                    {
                        case "childAction":
                        {
                            this.childAction = r.Value;
                            continue;
                        }
                        case "descr":
                        {
                            this.descr = r.Value;
                            continue;
                        }
                        case "dn":
                        {
                            this.dn = r.Value;
                            continue;
                        }
                        case "lastUpdateTime":
                        {
                            this.lastUpdateTime = r.Value;
                            continue;
                        }
                        case "name":
                        {
                            this.name = r.Value;
                            continue;
                        }
                        case "order":
                        {
                            // XmlConvert.ToUInt16 throws on non-numeric or out-of-range text. The
                            // catch below then stores the raw text instead of failing the load.
                            this.order = XmlConvert.ToUInt16(r.Value);
                            continue;
                        }
                        case "retry":
                        {
                            this.retry = XmlConvert.ToByte(r.Value);
                            continue;
                        }
                        case "rn":
                        {
                            this.rn = r.Value;
                            continue;
                        }
                        case "sacl":
                        {
                            this.sacl = r.Value;
                            continue;
                        }
                        case "stageStatus":
                        {
                            this.stageStatus = r.Value;
                            continue;
                        }
                        case "status":
                        {
                            this.status = r.Value;
                            continue;
                        }
                    }
                    // This line is reached only for an attribute name that no case matched. The
                    // value is kept in xtraProperty under the name passed through
                    // CoreUtils.FirstCharUpper.
                    name = r.Name;
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(name), r.Value);
                }
                catch
                {
                    // A failed conversion lands here. For example, order="abc" keeps this.order
                    // unchanged and records the text under the converted key for "order".
                    name = r.Name;
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(name), r.Value);
                }
            }
            // A self-closing element has no content, so the reader stays on its last attribute and
            // no children are read.
            if (!isEmptyElement)
            {
                while (r.Read())
                {
                    // The first end element this loop sees ends the load. For that to hold, each
                    // child's LoadFromXml must leave the reader past its own content, or its end
                    // tag would stop this loop early.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        name = r.Name;
                        // The element's name selects the child type. The child is added to the
                        // list before it loads, so it remains in the list even if its load throws.
                        UcsBase base2 = ClassFactory.CreateObject(name);
                        this.child.Add(base2);
                        base2.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// MakeRn("IlluminateBegin") returns "stage-IlluminateBegin", which fits the "stage-[Name]"
        /// pattern given to Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }

        /// <summary>
        /// This runs once, before first use of the type. It fills every static metadata field, and
        /// the order of steps matters only because propRefs reads the metas built above it.
        /// </summary>
        static EquipmentBeaconLedFsmStage()
        {
            // This single range entry is a template. Each meta gets its own Clone, so changing one
            // property's array cannot affect another's.
            string[] range = new string[] { "0-4294967295" };
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], (string[]) range.Clone());
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], (string[]) range.Clone());
            // The pattern accepts text shaped like dddd-dd-ddTdd:dd:dd with an optional .ddd
            // fraction, where d is a digit.
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] { "" }, (string[]) range.Clone());
            string[] nameValues = new string[] { NAME_ILLUMINATE_BEGIN, NAME_ILLUMINATE_EXECUTE_A, NAME_ILLUMINATE_EXECUTE_B, NAME_ILLUMINATE_FAIL, NAME_ILLUMINATE_SUCCESS, "nop" };
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, nameValues, (string[]) range.Clone());
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], (string[]) range.Clone());
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], (string[]) range.Clone());
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], (string[]) range.Clone());
            // Sacl is the one property tagged Version302a instead of Version211a. Its pattern
            // allows up to five comma-separated words from none, del, mod, addchild and cascade,
            // such as "del,mod,cascade".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], (string[]) range.Clone());
            string[] stageStatusValues = new string[] { STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, "nop", STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED };
            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, stageStatusValues, (string[]) range.Clone());
            // Status is the only property marked ReadWrite. Its pattern allows up to four
            // comma-separated words such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], (string[]) range.Clone());
            UcsPropertyMeta[] propRefs = new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta };
            // The rn pattern "stage-[Name]" ties the relative name to NameMeta, the only property
            // marked Naming. OutputOnly is the object-level access type.
            Meta = new UcsMoMeta("EquipmentBeaconLedFsmStage", "equipmentBeaconLedFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "" }, propRefs);
            AccessPrivilege = new string[] { "" };
        }

        public EquipmentBeaconLedFsmStage()
        {
        }

        /// <summary>
        /// This sets dirtyMask0 to 15, the same value as FLD_MASK0, so IsDirty can then report the
        /// object as dirty and WriteXml with WriteXmlOption.Dirty will write it.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 15;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// This overload always uses the element name "equipmentBeaconLedFsmStage", the same name
        /// given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=0)
        {
            this.WriteXml(w, "equipmentBeaconLedFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0)
        {
            // With WriteXmlOption.Dirty, a clean object writes nothing, including its children.
            // Any other option always writes the element.
            if (option != WriteXmlOption.Dirty || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Each attribute is written only for WriteXmlOption.All. With Dirty, for example,
                // the output is a bare equipmentBeaconLedFsmStage element holding only the
                // children's XML.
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
                    // XmlConvert.ToString writes the number in the same culture-independent form
                    // that XmlConvert.ToUInt16 reads in LoadFromXml.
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
                // Children are written after all attributes, because XmlWriter accepts attributes
                // only before any child content of the open element.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }
    }
}
