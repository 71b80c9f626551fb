/*
 * Holds one task record parsed from XML and written back to it, with each value kept in a private
 * field behind a getter. LoadFromXml fills the fields and the inherited dn, rn and status from
 * attributes, sends unknown or unparsable attributes to xtraProperty, and then builds nested
 * elements as children through ClassFactory. WriteXml writes the same attributes, but only when
 * the option is All, and then passes the children to childWriteXml. MarkDirty sets the mask that
 * IsDirty checks before a DirtyOnly write. The static metas describe each attribute, and MakeRn
 * builds the "task-[Item]" relative name.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// A class that represents the most current state of the swEthLanBorderFsmTask Mo in FENVEZO.
    /// </summary>
    public class SwEthLanBorderFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// Replaces the dirty mask with the full class mask instead of adding bits to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region CONSTANTS

        /// <summary>
        /// Completion: cancelled
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";

        /// <summary>
        /// Completion: completed
        /// </summary>
        public const string COMPLETION_COMPLETED = "completed";

        /// <summary>
        /// Completion: processing
        /// </summary>
        public const string COMPLETION_PROCESSING = "processing";

        /// <summary>
        /// Completion: scheduled
        /// </summary>
        public const string COMPLETION_SCHEDULED = "scheduled";

        /// <summary>
        /// Item: Deploy
        /// </summary>
        public const string ITEM_DEPLOY = "Deploy";

        /// <summary>
        /// Item: nop
        /// </summary>
        public const string ITEM_NOP = "nop";

        /// <summary>
        /// Has the same value as the stage class's mask but is private to this class.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion
        #region PROPERTIES

        /// <summary>
        /// Read from and written to XML, yet it has no entry in this class's Meta property list.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Completion
        /// Display Progress of the Task.
        /// </summary>
        public string Completion { get { return completion; } }

        /// <summary>
        /// Flags
        ///   Constraints:
        ///     Pattern : (defaultValue){0,1}
        /// </summary>
        public string Flags { get { return flags; } }

        /// <summary>
        /// Item
        /// Represents the list of active Tasks in the FSM e.g Reset,Fltreset etc.
        /// </summary>
        public string Item { get { return item; } }

        /// <summary>
        /// Sacl
        /// SecurityCheckAttribute
        ///   Constraints:
        ///     Pattern : ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        /// </summary>
        public string Sacl { get { return sacl; } }

        /// <summary>
        /// SeqId
        /// Represents the order in which tasks are run in the infratstructure.
        /// </summary>
        public uint SeqId { get { return seqId; } }
        #endregion
        #region FIELDS

        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so 0 to 4294967295; a value such as "-1" throws
        /// OverflowException and is kept as text in xtraProperty.
        /// </summary>
        private uint seqId;
        #endregion

        #region CONSTRUCTORS

        public SwEthLanBorderFsmTask () : base() {}

        #endregion

        #region METHODS

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "swEthLanBorderFsmTask", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in DirtyOnly mode is skipped entirely, including its children.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Any option other than All writes no attributes, so a dirty object in DirtyOnly mode
            // produces just the element and its children. The attribute order is alphabetical.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("completion", completion);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("flags", flags);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("item", item);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children are written with the same option before the end tag closes this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop because, once the reader is on an attribute,
            // IsEmptyElement no longer reports on the element.
            bool empty = r.IsEmptyElement;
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
                        case "completion":
                            completion = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "flags":
                            flags = r.Value;
                            break;
                        case "item":
                            item = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "seqId":
                            // A FormatException or OverflowException from this line sends the raw
                            // value to the catch below, and seqId keeps its previous value.
                            seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unrecognized names are kept under a key produced by
                            // CoreUtils.FirstCharUpper.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A parse failure is stored the same way as an unknown attribute, so one bad
                    // value does not stop the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to read to.
            if (empty) return;
            // Loops until the first end tag at this level, which is this element's own as long as
            // each child's LoadFromXml reads through its own end tag; nodes other than elements
            // are ignored.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class. The child joins the list and is then
                    // loaded with the same handle.
                    UcsBase o = ClassFactory.CreateObject(r.Name);
                    this.child.Add(o);
                    o.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// For example, MakeRn("Deploy") yields "task-Deploy", which fits Meta's "task-[Item]"
        /// pattern; a null item yields "task-".
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }
        #endregion
        
        #region UCSMETA

        /// <summary>
        /// The allowed values match the COMPLETION_ constants one for one.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Item is the only ReadWrite property, and its allowed values are the ITEM_ constants, so
        /// the two lists must change together.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Deploy", "nop"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl uses Version302a, while the other properties use Version111j.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is Implicit, and its pattern allows up to four comma-separated words from
        /// removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists eight property metas; childAction is absent from the list even though it is
        /// serialized.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwEthLanBorderFsmTask", "swEthLanBorderFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Server, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {
            CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta}
        );

        public static string[] AccessPrivilege = new string[] { "" };
        
        #endregion
    }
}
