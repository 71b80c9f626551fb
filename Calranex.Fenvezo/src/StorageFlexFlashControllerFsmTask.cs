/*
 * Converts a task object between XML and its fields in the same way as the stage type. LoadFromXml
 * reads the attributes, puts unknown or unparsable ones in xtraProperty, and builds nested
 * children through ClassFactory; WriteXml writes the attributes and then the children. The
 * properties have getters only, so all state comes from LoadFromXml. The static constructor builds
 * the property metadata and Meta, whose rn pattern "task-[Item]" matches MakeRn, with Item as the
 * naming property and the ITEM_ constants as its listed values.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class StorageFlexFlashControllerFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// These are the values handed to CompletionMeta; LoadFromXml does not enforce them.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// These are the values listed for Item, the naming property, and MakeRn turns each into an
        /// rn such as "task-MOpsPair".
        /// </summary>
        public const string ITEM_MOPS_FORMAT = "MOpsFormat";
        public const string ITEM_MOPS_PAIR = "MOpsPair";
        public const string ITEM_MOPS_RESET = "MOpsReset";
        public const string ITEM_NOP = "nop";
        /// <summary>
        /// MarkDirty writes this mask into dirtyMask0 whole, replacing whatever mask was there
        /// before.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CompletionMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta FlagsMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ItemMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SeqIdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        /// <summary>
        /// This holds an unsigned 32-bit sequence id, read and written through XmlConvert.
        /// </summary>
        private uint seqId;
        public static string[] AccessPrivilege = {""};

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Completion
        {
            get
            {
                return this.completion;
            }
        }

        public string Flags
        {
            get
            {
                return this.flags;
            }
        }

        public string Item
        {
            get
            {
                return this.item;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public uint SeqId
        {
            get
            {
                return this.seqId;
            }
        }

        /// <summary>
        /// It accepts any ManagedObject but casts it to UcsBase, so an argument of another type
        /// throws before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "storageFlexFlashControllerFsmTask", option);
        }

        /// <summary>
        /// Under WriteXmlOption.All every attribute is written, including the ChildAction value.
        /// Any other option writes no attributes, and Dirty on a clean object skips the element
        /// entirely.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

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
            // seqId is written in invariant decimal form, e.g. 4000000000 as "4000000000", a value
            // a signed int could not hold.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("seqId", XmlConvert.ToString((uint)this.seqId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(
            XmlReader reader,
            BaseHandle handle = null)
        {
            // This is captured while the reader is still on the element, because after
            // MoveToNextAttribute the reader is on an attribute and IsEmptyElement would read
            // false.
            bool empty = reader.IsEmptyElement;
            this.SetHandle(handle);
            while (reader.MoveToNextAttribute())
            {
                try
                {
                    switch (reader.Name)
                    {
                        case "childAction":
                            this.childAction = reader.Value;
                            break;
                        case "completion":
                            this.completion = reader.Value;
                            break;
                        case "dn":
                            this.dn = reader.Value;
                            break;
                        case "flags":
                            this.flags = reader.Value;
                            break;
                        case "item":
                            this.item = reader.Value;
                            break;
                        case "rn":
                            this.rn = reader.Value;
                            break;
                        case "sacl":
                            this.sacl = reader.Value;
                            break;
                        case "seqId":
                            // A negative value, a value above the uint range or non-numeric text,
                            // e.g. "-5", throws here, and the catch stores the raw text in
                            // xtraProperty instead.
                            this.seqId = XmlConvert.ToUInt32(reader.Value);
                            break;
                        case "status":
                            this.status = reader.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                            break;
                    }
                }
                catch
                {
                    // Loading goes on after a failed attribute, and seqId keeps its prior value in
                    // that case.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                }
            }
            if (empty)
                return;
            // The loop reads only up to the matching end tag. Nested elements become children
            // whose own LoadFromXml consumes their subtree, and non-element nodes are ignored.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement)
                    break;
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // The tag name alone picks the child type via ClassFactory, and the same
                    // handle goes to every descendant.
                    UcsBase childBase = ClassFactory.CreateObject(reader.Name);
                    this.child.Add(childBase);
                    childBase.LoadFromXml(reader, handle);
                }
            }
        }

        /// <summary>
        /// For example, MakeRn(ITEM_MOPS_RESET) gives "task-MOpsReset"; the input is not checked
        /// against the ITEM_ list.
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }

        /// <summary>
        /// This fills every static meta once, and Meta comes last since its array reads the
        /// property metas.
        /// </summary>
        static StorageFlexFlashControllerFsmTask()
        {
            CompletionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED }, new string[] { @"0-4294967295" });
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
            // The Flags pattern allows the token defaultValue at most once.
            FlagsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] { }, new string[] { @"0-4294967295" });
            // Item carries AccessType.Naming, which matches the [Item] slot in Meta's rn pattern.
            ItemMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { ITEM_MOPS_FORMAT, ITEM_MOPS_PAIR, ITEM_MOPS_RESET, ITEM_NOP }, new string[] { @"0-4294967295" });
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
            // Here too, Sacl is the only property tagged Version302a.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            SeqIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
            // Eight property metas are registered, and as in the stage type, ChildAction has none.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("StorageFlexFlashControllerFsmTask", "storageFlexFlashControllerFsmTask", "task-[Item]", _VersionMeta.Version223a, Calranex.Ucs.Core.UcsMoMeta.AccessType.Read, new string[] { }, new string[] { @"" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { StorageFlexFlashControllerFsmTask.CompletionMeta, StorageFlexFlashControllerFsmTask.DnMeta, StorageFlexFlashControllerFsmTask.FlagsMeta, StorageFlexFlashControllerFsmTask.ItemMeta, StorageFlexFlashControllerFsmTask.RnMeta, StorageFlexFlashControllerFsmTask.SaclMeta, StorageFlexFlashControllerFsmTask.SeqIdMeta, StorageFlexFlashControllerFsmTask.StatusMeta });
        }
    }
}
#pragma warning restore 1591
