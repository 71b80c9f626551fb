/*
 * Models one stage of a state-machine task as a managed object that is read from and written back
 * to XML. LoadFromXml fills the private fields from the element's attributes, then builds any
 * nested elements into child objects through ClassFactory and loads each one recursively. WriteXml
 * writes those fields back as attributes and then hands the children to childWriteXml. In this
 * class the fields are set only by LoadFromXml; the public properties just read them. The static
 * constructor builds one metadata object per property and collects them into Meta, which describes
 * the whole type.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;

    using Calranex.Ucs.Core;

    public class ExtvmmSwitchDelTaskFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// The five NAME_ values are the same strings that NameMeta lists as the allowed names of a
        /// stage.
        /// </summary>
        public const string NAME_NOP = "nop";
        public const string NAME_REMOVE_PROVIDER_BEGIN = "removeProviderBegin";
        public const string NAME_REMOVE_PROVIDER_FAIL = "removeProviderFail";
        public const string NAME_REMOVE_PROVIDER_REMOVE_LOCAL = "removeProviderRemoveLocal";
        public const string NAME_REMOVE_PROVIDER_SUCCESS = "removeProviderSuccess";
        /// <summary>
        /// The seven STAGE_STATUS_ values match the allowed list given to StageStatusMeta.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the four low bits of the dirty mask at once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta LastUpdateTimeMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsMoMeta Meta;

        public static readonly UcsPropertyMeta OrderMeta;

        public static readonly UcsPropertyMeta RetryMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StageStatusMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static string[] AccessPrivilege = { "" };

        /// <summary>
        /// Read from and written to XML like the other fields, but it has no entry among the
        /// property metadata collected into Meta.
        /// </summary>
        private string childAction;

        private string descr;

        private string lastUpdateTime;

        private string name;

        private ushort order;

        private byte retry;

        private string sacl;

        private string stageStatus;

        public override void MarkDirty()
        {
            // This assigns the whole mask rather than OR-ing bits into it, so any bits above the
            // low four are cleared.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public string LastUpdateTime
        {
            get
            {
                return this.lastUpdateTime;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public ushort Order
        {
            get
            {
                return this.order;
            }
        }

        public byte Retry
        {
            get
            {
                return this.retry;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string StageStatus
        {
            get
            {
                return this.stageStatus;
            }
        }

        /// <summary>
        /// The explicit cast throws if the object passed in does not derive from UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses the fixed element name extvmmSwitchDelTaskFsmStage; the overload below lets a
            // caller choose another name.
            this.WriteXml(w, "extvmmSwitchDelTaskFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // With the Dirty option, an object that reports itself clean writes nothing at all,
            // not even its element or its children.
            if (((option == WriteXmlOption.Dirty) && !this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by the Default option, so with any other option the
            // element is written with no attributes and only its children appear inside it.
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.Default)) {
                // The numeric fields go through XmlConvert, which gives culture-independent text
                // that LoadFromXml can parse back with XmlConvert.ToUInt16 and ToByte.
                w.WriteAttributeString("order", XmlConvert.ToString(this.order));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes, because an XmlWriter cannot add
            // attributes once content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before the attribute loop because MoveToNextAttribute moves the reader
            // onto attribute nodes, and IsEmptyElement is only meaningful on the element node.
            bool emptyElement = r.IsEmptyElement;
            // The handle is stored first and then passed to every child below, so the whole
            // subtree shares it.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // The try covers only the conversions that can fail: an order of "70000" overflows
                // ushort, and a retry of "abc" is not a number.
                try {
                    switch (r.Name) {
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
                        // Attributes this class does not know are kept, not dropped, keyed by
                        // CoreUtils.FirstCharUpper of the attribute name.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // A value that fails to convert ends up in xtraProperty under the same kind of
                    // key, and the typed field keeps its previous value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }}
            // A self-closing element has no content and no end-element node, so reading further
            // would consume the parent's nodes.
            if (emptyElement) {
                return;
            }
            // The first EndElement seen here is this element's own, because each child's
            // LoadFromXml reads its own subtree up to its end tag. Text and other node types are
            // skipped.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    break;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The element name picks the concrete class, and the child is added to the
                    // list before it loads its own attributes and descendants.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the stage name; for example, removeProviderBegin gives
        /// "stage-removeProviderBegin", which matches the "stage-[Name]" pattern given to Meta. A
        /// null name formats as empty, giving "stage-".
        /// </summary>
        public static string MakeRn(
                    string name)
        {
            return string.Format("stage-{0}", name);
        }

        public ExtvmmSwitchDelTaskFsmStage()
        {
        }

        /// <summary>
        /// Each UcsPropertyMeta receives the property name, the XML attribute name, the CLR type, a
        /// version, an access type, two optional values, an optional regex, a list of allowed
        /// values and a range list.
        /// </summary>
        static ExtvmmSwitchDelTaskFsmStage()
        {
            // The regex allows from 0 to 256 characters drawn from letters, digits, space and the
            // listed punctuation.
            DescrMeta = new UcsPropertyMeta(
                    "Descr", 
                    "descr", 
                    typeof(string), 
                    _VersionMeta.Version211a, 
                    UcsPropertyMeta.AccessType.Read, 
                    null, 
                    null, 
                    @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", 
                    new string[] {  }, 
                    new string[] { "0-4294967295" });
            // Dn and Rn are the only properties that pass 0x0 and 0x100 in the two optional slots;
            // the others pass null.
            DnMeta = new UcsPropertyMeta(
                    "Dn", 
                    "dn", 
                    typeof(string), 
                    _VersionMeta.Version211a, 
                    UcsPropertyMeta.AccessType.Read, 
                    0x0, 
                    0x100, 
                    null, 
                    new string[] {  }, 
                    new string[] { "0-4294967295" });
            UcsPropertyMeta.AccessType lastUpdateTimeAccessType = UcsPropertyMeta.AccessType.Read;
            // The regex expects four digits, two digits, two digits, a T, then three
            // colon-separated pairs of digits, with an optional dot followed by exactly three
            // digits.
            LastUpdateTimeMeta = new UcsPropertyMeta(
                    "LastUpdateTime", 
                    "lastUpdateTime", 
                    typeof(string), 
                    _VersionMeta.Version211a, 
                    lastUpdateTimeAccessType, 
                    null, 
                    null, 
                    @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", 
                    new string[] { "" }, 
                    new string[] { "0-4294967295" });
            // Name is the only property with Implicit access; its value is part of the relative
            // name built by MakeRn.
            NameMeta = new UcsPropertyMeta(
                    "Name", 
                    "name", 
                    typeof(string), 
                    _VersionMeta.Version211a, 
                    UcsPropertyMeta.AccessType.Implicit, 
                    null, 
                    null, 
                    null, 
                    new string[] { "nop", "removeProviderBegin", "removeProviderFail", "removeProviderRemoveLocal", "removeProviderSuccess" }, 
                    new string[] { "0-4294967295" });
            OrderMeta = new UcsPropertyMeta(
                    "Order", 
                    "order", 
                    typeof(ushort), 
                    _VersionMeta.Version211a, 
                    UcsPropertyMeta.AccessType.Read, 
                    null, 
                    null, 
                    null, 
                    new string[] {  }, 
                    new string[] { "0-4294967295" });
            RetryMeta = new UcsPropertyMeta(
                    "Retry", 
                    "retry", 
                    typeof(byte), 
                    _VersionMeta.Version211a, 
                    UcsPropertyMeta.AccessType.Read, 
                    null, 
                    null, 
                    null, 
                    new string[] {  }, 
                    new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta(
                    "Rn", 
                    "rn", 
                    typeof(string), 
                    _VersionMeta.Version211a, 
                    UcsPropertyMeta.AccessType.Read, 
                    0x0, 
                    0x100, 
                    null, 
                    new string[] {  }, 
                    new string[] { "0-4294967295" });
            // Sacl is the only property tied to Version302a. Its regex allows up to five
            // comma-separated words from none, del, mod, addchild and cascade, for example
            // "del,mod".
            SaclMeta = new UcsPropertyMeta(
                    "Sacl", 
                    "sacl", 
                    typeof(string), 
                    _VersionMeta.Version302a, 
                    UcsPropertyMeta.AccessType.Read, 
                    null, 
                    null, 
                    @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", 
                    new string[] {  }, 
                    new string[] { "0-4294967295" });
            UcsPropertyMeta.AccessType stageStatusAccessType = UcsPropertyMeta.AccessType.Read;
            StageStatusMeta = new UcsPropertyMeta(
                    "StageStatus", 
                    "stageStatus", 
                    typeof(string), 
                    _VersionMeta.Version211a, 
                    stageStatusAccessType, 
                    null, 
                    null, 
                    null, 
                    new string[] { "fail", "inProgress", "nop", "pending", "skip", "success", "throttled" }, 
                    new string[] { "0-4294967295" });
            // Status is the only property with Write access. Its regex allows up to four
            // comma-separated words from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta(
                    "Status", 
                    "status", 
                    typeof(string), 
                    _VersionMeta.Version211a, 
                    UcsPropertyMeta.AccessType.Write, 
                    null, 
                    null, 
                    @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", 
                    new string[] {  }, 
                    new string[] { "0-4294967295" });
            UcsMoMeta.AccessType accessType = UcsMoMeta.AccessType.Read;
            // The property list holds ten entries in alphabetical order by name, one for each
            // UcsPropertyMeta field declared above.
            Meta = new UcsMoMeta(
                    "ExtvmmSwitchDelTaskFsmStage", 
                    "extvmmSwitchDelTaskFsmStage", 
                    "stage-[Name]", 
                    _VersionMeta.Version211a, 
                    accessType, 
                    new string[] {  }, 
                    new string[] { "" }, 
                    new UcsPropertyMeta[] {
                            DescrMeta, 
                            DnMeta, 
                            LastUpdateTimeMeta, 
                            NameMeta, 
                            OrderMeta, 
                            RetryMeta, 
                            RnMeta, 
                            SaclMeta, 
                            StageStatusMeta, 
                            StatusMeta});
        }
    }
}
