/*
 * Represents a port FSM task as a read-only managed object that is loaded from XML and written
 * back to XML. It works the same way as PortPIoFsmStage, but with completion, flags, item and
 * seqId in place of the stage fields. LoadFromXml copies known attributes into fields and keeps
 * unknown or unparsable ones in xtraProperty. It then builds nested elements through ClassFactory
 * into child. WriteXml emits the attributes and then the children.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// PortPIoFsmTask
    /// </summary>
    public class PortPIoFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// The COMPLETION_* constants are the four allowed completion values in CompletionMeta, and
        /// the ITEM_* constants are the three allowed item values in ItemMeta.
        /// </summary>
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        public const string ITEM_IN_COMPAT_SFP_REPLACED = "InCompatSfpReplaced";
        public const string ITEM_IN_COMPAT_SFP_PRESENCE = "InCompatSfpPresence";
        public const string ITEM_NOP = "nop";

        /// <summary>
        /// MarkDirty assigns this constant to dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;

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
        /// These fields are written only by LoadFromXml and exposed through getter-only properties.
        /// </summary>
        private string childAction;

        private string completion;

        private string flags;

        private string item;

        private string sacl;

        private uint seqId;

        public static string[] AccessPrivilege = new string[] { @"" };

        protected internal string ChildAction { get { return this.childAction; } }

        public string Completion { get { return this.completion; } }

        public string Flags { get { return this.flags; } }

        public string Item { get { return this.item; } }

        public string Sacl { get { return this.sacl; } }

        public uint SeqId { get { return this.seqId; } }

        /// <summary>
        /// Add a child ManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if mo is not a UcsBase; added children are later written
            // by childWriteXml.
            child.Add((UcsBase)mo);
        }

        public override void MarkDirty()
        {
            // The mask is replaced, not combined with earlier bits.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// WriteXml
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "portPIoFsmTask", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing. Under any option other than All, no
        /// attributes are written, only the element and its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("completion", this.completion);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("flags", this.flags);
            if (option == WriteXmlOption.All) w.WriteAttributeString("item", this.item);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", this.sacl);
            // seqId is written as invariant decimal text, which XmlConvert.ToUInt32 in LoadFromXml
            // parses back.
            if (option == WriteXmlOption.All) w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(this.seqId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// LoadFromXml
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before moving onto attributes, because on an attribute node
            // IsEmptyElement is false.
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
                            // Non-numeric text, or a value outside 0 to 4294967295 such as "-1",
                            // throws here. The value then goes to xtraProperty as "SeqId" and
                            // seqId keeps its old value.
                            this.seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept with the first letter uppercased.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // This catches the conversion failures from the seqId case and keeps the raw
                    // text.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children or end tag to read.
            if (empty) return;
            while (r.Read())
            {
                // Nested LoadFromXml calls consume their own end tags, so this EndElement belongs
                // to this task.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The child type is chosen from the element name. The child is appended before
                    // loading and shares the handle.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the item, matching "task-[Item]";
        /// MakeRn("InCompatSfpPresence") gives "task-InCompatSfpPresence".
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format(@"task-{0}", item);
        }

        public PortPIoFsmTask()
        {
        }

        /// <summary>
        /// Property metas are created first so that Meta, built last, holds non-null references to
        /// all eight of them.
        /// </summary>
        static PortPIoFsmTask()
        {
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "processing", "scheduled" }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, "(defaultValue){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // Item is the naming property, which MakeRn and the rn pattern both use.
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "InCompatSfpPresence", "InCompatSfpReplaced", "nop" }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // childAction is not in this list, although WriteXml and LoadFromXml still handle it.
            Meta = new UcsMoMeta("PortPIoFsmTask", "portPIoFsmTask", "task-[Item]", _VersionMeta.Version141i, UcsMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });
        }
    }
}
