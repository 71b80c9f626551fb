/*
 * Models one task record as a read-only object loaded from the attributes of an XML element and
 * written back in the same form. LoadFromXml assigns known attributes to private fields, parses
 * seqId as an unsigned 32-bit number, keeps anything unknown or unparsable in xtraProperty, and
 * then loads nested elements as children created by ClassFactory. WriteXml writes attributes only
 * under WriteXmlOption.All, then the children. The static constructor sets up the property
 * metadata and a UcsMoMeta whose "task-[Item]" pattern MakeRn follows.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class EpqosDefinitionDelTaskFsmTask : FenvezoManagedObject
    {
        private string childAction;
        private string completion;
        /// <summary>
        /// The COMPLETION_ constants match the four allowed values listed in CompletionMeta.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        public static readonly UcsPropertyMeta CompletionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// Equals the 15 (binary 1111) that MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        private string flags;
        public static readonly UcsPropertyMeta FlagsMeta;
        /// <summary>
        /// Holds the naming value; MakeRn and the "task-[Item]" pattern build the relative name
        /// from it.
        /// </summary>
        private string item;
        /// <summary>
        /// The ITEM_ constants match the two allowed values listed in ItemMeta.
        /// </summary>
        public const string ITEM_NOP = "nop";
        public const string ITEM_REMOVE = "Remove";
        public static readonly UcsPropertyMeta ItemMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta RnMeta;
        private string sacl;
        public static readonly UcsPropertyMeta SaclMeta;
        /// <summary>
        /// Filled by XmlConvert.ToUInt32, so non-numeric, negative or larger-than-4294967295 text
        /// is kept in xtraProperty and seqId stays unchanged.
        /// </summary>
        private uint seqId;
        public static readonly UcsPropertyMeta SeqIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// The fields behind these getters are private and set only in LoadFromXml.
        /// </summary>
        protected internal string ChildAction =>
            this.childAction;

        public string Completion =>
            this.completion;

        public string Flags =>
            this.flags;

        public string Item =>
            this.item;

        public string Sacl =>
            this.sacl;

        public uint SeqId =>
            this.seqId;

        /// <summary>
        /// The argument must be a UcsBase at run time, or the cast throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes, because on an attribute node IsEmptyElement
            // reports false and a self-closing element would then look as if it had content.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A failed conversion, e.g. seqId="-1" overflowing XmlConvert.ToUInt32, falls into
                // the catch and the raw text goes to xtraProperty.
                try
                {
                    string str;
                    if (((str = r.Name) != null) && (str == "childAction"))
                    {
                        this.childAction = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "completion"))
                    {
                        this.completion = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "dn"))
                    {
                        this.dn = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "flags"))
                    {
                        this.flags = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "item"))
                    {
                        this.item = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "rn"))
                    {
                        this.rn = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "sacl"))
                    {
                        this.sacl = r.Value;
                    }
                    else if (((str = r.Name) != null) && (str == "seqId"))
                    {
                        this.seqId = XmlConvert.ToUInt32(r.Value);
                    }
                    else if (((str = r.Name) != null) && (str == "status"))
                    {
                        this.status = r.Value;
                    }
                    else
                    {
                        // Attributes with no matching field are kept, keyed by
                        // CoreUtils.FirstCharUpper of their name.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so the reader is left on the
            // element.
            if (!isEmptyElement)
            {
                while (r.Read())
                {
                    // The first EndElement seen is this element's own close tag, since each nested
                    // child reads through its own end in its LoadFromXml call.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child is added before loading and receives the same handle, so the
                        // whole subtree shares it.
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// MakeRn("Remove") gives "task-Remove".
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }

        public override void MarkDirty()
        {
            // Overwrites whatever bits were set with 15, the FLD_MASK0 value.
            this.dirtyMask0 = 15;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "epqosDefinitionDelTaskFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under WriteXmlOption.Dirty a task that is not dirty produces no output at all; any
            // other option always writes the element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Without WriteXmlOption.All the element carries no attributes and only
                // childWriteXml can add content.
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
                    // seqId is written as culture-invariant digits, e.g. 4294967295 as
                    // "4294967295", which ToUInt32 reads back.
                    w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Children follow every attribute because XmlWriter refuses attributes once
                // content has begun.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        static EpqosDefinitionDelTaskFsmTask()
        {
            // Completion is restricted to the four listed values; the metadata here uses
            // Version111j except for Sacl.
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "processing", "scheduled" }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x100), null, new string[0], new string[] { "0-4294967295" });
            // The pattern accepts only an empty value or the single word defaultValue.
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "(defaultValue){0,1}", new string[0], new string[] { "0-4294967295" });
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "Remove", "nop" }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(0x100), null, new string[0], new string[] { "0-4294967295" });
            // Accepts up to five comma-separated entries from none, del, mod, addchild and
            // cascade, and is built with Version302a.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Status is the only property marked ReadWrite.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Built last because it reads the property metadata fields set above; its array lists
            // eight properties in alphabetical order and leaves out ChildAction.
            Meta = new UcsMoMeta("EpqosDefinitionDelTaskFsmTask", "epqosDefinitionDelTaskFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[0], new string[] { "" }, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });
            AccessPrivilege = new string[] { "" };
        }

        /// <summary>
        /// Assigned a one-element array in the static constructor; it is public and not readonly.
        /// </summary>
        public static string[] AccessPrivilege;
    }
}
