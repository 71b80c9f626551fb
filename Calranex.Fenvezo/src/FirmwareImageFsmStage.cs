/*
 * Two read-only managed-object classes mirror stage and task records. Their static UcsPropertyMeta
 * fields describe each XML attribute by name, type, access kind and allowed pattern or values, and
 * each Meta ties those fields to an rn template. LoadFromXml fills the private fields from a
 * reader's attributes, puts unknown or unparseable attributes into xtraProperty, then builds child
 * objects through ClassFactory until the element's end tag. WriteXml emits the same attributes
 * followed by the children, and MakeRn builds the relative name that the Meta's template
 * describes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    /// <summary>
    /// This class contains information about FirmwareImage FSM Stage.
    /// </summary>
    public class FirmwareImageFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// Descr is read-only, and its pattern allows up to 256 characters drawn from letters,
        /// digits, space and the listed punctuation, so a value containing a double quote or a
        /// newline falls outside it.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// Dn passes the numbers 0 and 256 in the two slots where DescrMeta passes null, and it has
        /// no pattern.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern describes a timestamp of four digits, dash, two digits, dash, two digits,
        /// "T", then hh:mm:ss with an optional dot and three digits; the field itself stays a
        /// string and is never parsed as a date here.
        /// </summary>
        public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] { "0-4294967295"});

        /// <summary>
        /// Name is the naming property, so its value fills the "[Name]" slot of the rn template in
        /// Meta; its allowed values are repeated as the NAME_ constants at the end of the class.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] { "DeleteBegin", "DeleteFail", "DeleteLocal", "DeleteRemote", "DeleteSuccess", "nop" }, new string[] { "0-4294967295"});

        /// <summary>
        /// Order is held as a ushort, so LoadFromXml converts it with XmlConvert.ToUInt16, and a
        /// value such as "70000" overflows and ends up in xtraProperty instead.
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// Retry is a byte, so any value above 255 fails conversion in LoadFromXml in the same way
        /// Order does.
        /// </summary>
        public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// Sacl starts at Version302a, while the other properties start at Version211a; its pattern
        /// allows up to five comma-separated keywords, for example "del,mod,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// The allowed values are repeated as the STAGE_STATUS_ constants at the end of the class.
        /// </summary>
        public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "fail", "inProgress", "nop", "pending", "skip", "success", "throttled" }, new string[] { "0-4294967295"});

        /// <summary>
        /// Status has Implicit access, and its pattern allows up to four comma-separated change
        /// keywords, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// The rn template "stage-[Name]" produces the same string that MakeRn builds from a name;
        /// the property array lists every meta field above but has no entry for childAction.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareImageFsmStage", "firmwareImageFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });

        private const uint FLD_MASK0 = 0xf;

        public static string[] AccessPrivilege = { "" };

        /// <summary>
        /// Assigns the whole mask (binary 1111) to dirtyMask0, replacing rather than combining with
        /// any bits already set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction has no UcsPropertyMeta, yet LoadFromXml reads it and WriteXml writes it like
        /// the listed properties.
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
        /// This getter is protected internal, so it is visible only inside this assembly and to
        /// derived classes; the other getters are public, and no property has a setter, leaving
        /// LoadFromXml as the only way these fields change.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string Descr {
            get {
                return this.descr;
            }
        }

        public string LastUpdateTime {
            get {
                return this.lastUpdateTime;
            }
        }

        public string Name {
            get {
                return this.name;
            }
        }

        public ushort Order {
            get {
                return this.order;
            }
        }

        public byte Retry {
            get {
                return this.retry;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }

        public string StageStatus {
            get {
                return this.stageStatus;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when the argument is a ManagedObject that is not
        /// also a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates to the named overload, using this class's XML element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "firmwareImageFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When the option is DirtyOnly and IsDirty returns false, nothing is written at all,
            // not even the element. Every attribute below is guarded by option == All, so any
            // other option writes the element and its children with no attributes.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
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
                // XmlConvert formats the number without culture settings, so LoadFromXml can read
                // it back with XmlConvert.ToUInt16.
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

            // Children are written before WriteEndElement so they nest inside this element, and
            // they receive the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now, because once MoveToNextAttribute puts the reader on
            // an attribute node it no longer reports the element's emptiness.
            bool isEmptyElement = r.IsEmptyElement;

            // The handle is stored before parsing, and the same handle is passed to every child
            // created below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched exactly and case-sensitively; any name not
                    // listed here is kept in xtraProperty under CoreUtils.FirstCharUpper of the
                    // name.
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
                            // A non-numeric or out-of-range value makes XmlConvert.ToUInt16 throw.
                            // The catch below then records the raw text in xtraProperty, and order
                            // keeps its previous value, which is 0 on a fresh object.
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
                    // Any exception inside the switch, including a failed numeric conversion,
                    // stores the attribute the same way as the default case, so the rest of the
                    // attributes are still read.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the nodes that follow it.
            if (isEmptyElement) return;
            // Text and other non-element nodes are skipped. The first EndElement seen is treated
            // as this element's own, which holds only if each child's LoadFromXml reads through
            // its own end tag, as this class's method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type comes from its element name, and the child is added to the
                    // list before it loads its own attributes and descendants.
                    var moConfig = ClassFactory.CreateObject(r.Name);
                    this.child.Add(moConfig);
                    moConfig.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// MakeRn("DeleteBegin") returns "stage-DeleteBegin"; the name is not checked against the
        /// allowed values.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }

        /// <summary>
        /// These values match NameMeta's allowed list, so any one of them passed to MakeRn yields a
        /// valid rn.
        /// </summary>
        public const string NAME_DELETE_BEGIN = "DeleteBegin";
        public const string NAME_DELETE_FAIL = "DeleteFail";
        public const string NAME_DELETE_LOCAL = "DeleteLocal";
        public const string NAME_DELETE_REMOTE = "DeleteRemote";
        public const string NAME_DELETE_SUCCESS = "DeleteSuccess";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// Note that "nop" appears both as a name and as a stage status.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
    }
    
    /// <summary>
    /// This class contains information about FirmwareImage FSM Actions.
    /// </summary>
    public class FirmwareImageFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// Completion starts at Version111j, earlier than the stage class's properties, and the
        /// COMPLETION_ constants at the end of the class mirror its allowed values.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "processing", "scheduled" }, new string[] { "0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern accepts only an empty string or the single word "defaultValue".
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// Item is the naming property, so its value fills the "[Item]" slot of the task rn
        /// template.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] { "Delete", "nop" }, new string[] { "0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// SeqId is a uint, so LoadFromXml converts it with XmlConvert.ToUInt32, and a value such
        /// as "-1" fails conversion and goes to xtraProperty.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// The rn template "task-[Item]" matches what MakeRn builds; as in the stage class,
        /// childAction has no entry in the property array.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareImageFsmTask", "firmwareImageFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] { "" }, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });

        private const uint FLD_MASK0 = 0xf;

        public static string[] AccessPrivilege = { "" };

        public override void MarkDirty() {
            // Sets the same four-bit mask as the stage class, replacing any bits already in
            // dirtyMask0.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// As in the stage class, childAction has no meta entry but is still read and written.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string Completion {
            get {
                return this.completion;
            }
        }

        public string Flags {
            get {
                return this.flags;
            }
        }

        public string Item {
            get {
                return this.item;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }

        public uint SeqId {
            get {
                return this.seqId;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when the argument is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "firmwareImageFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Same rule as the stage class: DirtyOnly on a clean object writes nothing, and any
            // option other than All writes the element without attributes.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("completion", this.completion);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("flags", this.flags);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("item", this.item);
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
                // The uint is formatted without culture settings, so LoadFromXml can read it back
                // with XmlConvert.ToUInt32.
                w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children nest inside this element because they are written before its end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is captured before the reader moves onto attribute nodes, where it no
            // longer reflects the element.
            bool isEmptyElement = r.IsEmptyElement;

            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "completion":
                            this.completion = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "flags":
                            this.flags = r.Value;
                            break;
                        case "item":
                            this.item = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "seqId":
                            // When conversion throws, the catch stores the raw text in
                            // xtraProperty, and seqId stays at its previous value.
                            this.seqId = XmlConvert.ToUInt32(r.Value);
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
                    // The attribute is kept even when its value could not be converted, so no
                    // input text is dropped.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing task element has nothing more to read, so the method returns before
            // the child loop.
            if (isEmptyElement) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child element becomes an object chosen by ClassFactory from its element
                    // name, then loads itself with the shared handle.
                    var moConfig = ClassFactory.CreateObject(r.Name);
                    this.child.Add(moConfig);
                    moConfig.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// MakeRn("Delete") returns "task-Delete"; the item is not validated.
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }

        /// <summary>
        /// The COMPLETION_ values mirror CompletionMeta's allowed list, and the ITEM_ values mirror
        /// ItemMeta's list.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        public const string ITEM_DELETE = "Delete";
        public const string ITEM_NOP = "nop";
    }
}
