/*
 * Models one task entry loaded from XML, holding its completion state, flags, item and sequence
 * id. LoadFromXml copies known attributes into private fields, keeps unknown or unparsable ones in
 * xtraProperty, and recursively builds child objects through ClassFactory. WriteXml writes the
 * fields back as attributes, followed by the children. The static metas record each property's
 * type, access and allowed values, and MakeRn builds names by Meta's "task-[Item]" rule. The
 * property getters expose only values set by LoadFromXml.
 */
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    using Calranex.Ucs;
    using Calranex.Ucs.Core;

    public class AdaptorExtEthIfFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed completion values listed by CompletionMeta; LoadFromXml stores whatever text
        /// arrives without checking it against them.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// ITEM_ values are the allowed set for Item, the naming property; for example,
        /// MakeRn(ITEM_PATH_RESET) yields "task-PathReset".
        /// </summary>
        public const string ITEM_PATH_RESET = "PathReset";
        public const string ITEM_NOP = "nop";

        #region Constructors

        public AdaptorExtEthIfFsmTask()
        {
        }

        #endregion

        #region Properties

        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        public string Completion
        {
            get { return this.completion; }
        }

        public string Flags
        {
            get { return this.flags; }
        }

        public string Item
        {
            get { return this.item; }
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        public uint SeqId
        {
            get { return this.seqId; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The explicit cast means an argument that is not a UcsBase throws InvalidCastException
        /// before the list changes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adaptorExtEthIfFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Any option other than All writes the element without attributes. Dirty additionally
            // skips the whole subtree when IsDirty() is false.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("completion", this.completion);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("flags", this.flags);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("item", this.item);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", this.rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);

            // seqId is a uint, so values up to 4294967295 are written as plain invariant digits.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);

            // Every attribute must be written before child content, or XmlWriter rejects it; the
            // option is passed to the children unchanged.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because, after MoveToNextAttribute, the reader is on an attribute,
            // where IsEmptyElement is false.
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
                            // A negative or too-large seqId, such as "-1" or "4294967296", throws.
                            // The catch then stores the text in xtraProperty, and seqId keeps its
                            // prior value.
                            this.seqId = XmlConvert.ToUInt32(r.Value);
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
                    // Uses the same key as the default case, CoreUtils.FirstCharUpper of the
                    // attribute name, so parse failures and unknown attributes land in one place.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // Stops at the first EndElement, which is this element's only if every child's load
            // has consumed its own end tag. On an empty element, the reader is left on its last
            // attribute, or on the element if it has none.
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
                        // r.Name, including any prefix, selects the type to create, and the child
                        // joins the list before it loads.
                        Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Follows Meta's "task-[Item]" rule; a null item gives "task-".
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }

        #endregion

        #region UcsMoMeta

        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[]{COMPLETION_CANCELLED,COMPLETION_COMPLETED,COMPLETION_PROCESSING,COMPLETION_SCHEDULED}, new[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[0], new[]{"0-4294967295"});
        
        /// <summary>
        /// The pattern accepts an empty value or "defaultValue".
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(defaultValue){0,1}", new string[0], new[]{"0-4294967295"});
        
        /// <summary>
        /// Item is the single Naming property and fills the [Item] slot of the relative name.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new[]{ITEM_PATH_RESET,ITEM_NOP}, new[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[0], new[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new[]{"0-4294967295"});

        /// <summary>
        /// Combines the eight property metas with the element name adaptorExtEthIfFsmTask and the
        /// "task-[Item]" naming rule.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorExtEthIfFsmTask", "adaptorExtEthIfFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[]{}, new[]{""}, new UcsPropertyMeta[]{CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});

        public static string[] AccessPrivilege;

        static AdaptorExtEthIfFsmTask()
        {
            AccessPrivilege = new[]{""};
        }

        #endregion

        #region Fields
        /// <summary>
        /// Replaces dirtyMask0 with the full FLD_MASK0 value instead of setting individual bits.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        private const uint FLD_MASK0 = (uint)0xfL;

        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;

        #endregion

    }
}
