/*
 * Holds one task record, named by its item (ApplyCatalogPack, Deploy or nop), with a completion
 * state, flags, a sequence id and nested child objects, and moves it to and from XML. LoadFromXml
 * fills the getter-only fields from attributes, then builds each nested element through
 * ClassFactory and lets it load itself. WriteXml writes the fields back and hands the same option
 * to the children. The static constructor builds the per-property metadata and Meta, whose
 * task-[Item] pattern matches what MakeRn returns.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class FirmwareSystemFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// The COMPLETION_ and ITEM_ constants match the allowed values of CompletionMeta and
        /// ItemMeta, in the same order.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        public const string ITEM_APPLY_CATALOG_PACK = "ApplyCatalogPack";
        public const string ITEM_DEPLOY = "Deploy";
        public const string ITEM_NOP = "nop";
        public static readonly UcsPropertyMeta CompletionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FlagsMeta;
        public static readonly UcsPropertyMeta ItemMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SeqIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// MarkDirty overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing it in, so any earlier
        /// bits are replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        #region Property Declarations

        /// <summary>
        /// Only LoadFromXml sets these fields in this class. A missing attribute leaves null for
        /// the strings and 0 for seqId.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;

        #endregion // Property Declarations

        #region Constants

        public static string[] AccessPrivilege = { "" };

        #endregion // Constants

        /// <summary>
        /// This getter is protected internal, while the others are public. WriteXml still writes
        /// childAction in Default mode.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string Completion
        {
            get
            {
                return completion;
            }
        }

        public string Flags
        {
            get
            {
                return flags;
            }
        }

        public string Item
        {
            get
            {
                return item;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public uint SeqId
        {
            get
            {
                return seqId;
            }
        }


        /// <summary>
        /// Leaves every field at its default value until LoadFromXml runs.
        /// </summary>
        public FirmwareSystemFsmTask() {}

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, so
        /// nothing is added in that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates to the other overload with the fixed element name firmwareSystemFsmTask.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "firmwareSystemFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // An unchanged object is skipped entirely in DirtyOnly mode. A dirty one writes only
            // dn, rn, status and its children, because each other attribute below is emitted only
            // in Default mode.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.Default) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("completion", completion);
            if (option == WriteXmlOption.Default || option == WriteXmlOption.DirtyOnly) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("flags", flags);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("item", item);
            if (option == WriteXmlOption.Default || option == WriteXmlOption.DirtyOnly) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("sacl", sacl);
            // XmlConvert writes seqId in invariant form, so 42 becomes "42".
            if (option == WriteXmlOption.Default) w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            if (option == WriteXmlOption.Default || option == WriteXmlOption.DirtyOnly) w.WriteAttributeString("status", status);

            
            // Children are written inside this element with the same option, so in DirtyOnly mode
            // each child decides for itself whether to appear.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
            // attribute, because it describes the element only while the reader is positioned on
            // it.
            bool skip = r.IsEmptyElement;
            SetHandle(handle);

            // Names are matched exactly and case-sensitively. A name not listed in the cases goes
            // to xtraProperty, keyed through CoreUtils.FirstCharUpper.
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
                            // XmlConvert.ToUInt32 accepts only 0 to 4294967295, so seqId="-1" or
                            // seqId="5000000000" throws and goes to the catch below.
                            seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;

                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A failed conversion keeps the raw text as an extra property and leaves the
                    // field at its previous value, so one bad attribute does not stop the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no child content and no separate end tag, so reading on would
            // consume the parent's following nodes.
            if (skip) return;

            // The loop stops at this element's end tag. Each nested element becomes an object made
            // by ClassFactory from its element name, and every other node type is skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    var converted = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads. Its LoadFromXml reads through its own
                    // end tag, so the next Read here continues with the following sibling.
                    child.Add(converted);
                    converted.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// MakeRn("Deploy") returns "task-Deploy", the form given by Meta's task-[Item] pattern.
        /// The item is not checked against ItemMeta's allowed values.
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }

        const uint FLD_MASK0 = 0x0000000F;

        static FirmwareSystemFsmTask()
        {
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "cancelled", "completed", "processing", "scheduled" }, new string[] { "0-4294967295" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

            // The Flags pattern accepts either nothing or exactly defaultValue.
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(defaultValue){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // Item is the only Naming property, the one that fills the [Item] slot of task-[Item].
            // Its allowed values are the ITEM_ constants.
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "ApplyCatalogPack", "Deploy", "nop" }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

            // Sacl is the only property here tagged Version302a. It admits up to five
            // comma-separated tokens from none, del, mod, addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            // Status is Implicit and admits up to four comma-separated tokens from removed,
            // created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // Meta lists the eight property metas in alphabetical order. childAction is read and
            // written as XML but has no entry here.
            Meta = new UcsMoMeta("FirmwareSystemFsmTask", "firmwareSystemFsmTask", "task-[Item]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new [] { "" }, new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });
        }
} // end class

} // end namespace Calranex.Fenvezo
