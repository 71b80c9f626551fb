/*
 * Holds one task record as a read-only managed object that is read from and written back to XML.
 * LoadFromXml puts known attributes in fields and unknown or unparsable ones in xtraProperty. It
 * turns nested elements into children through ClassFactory. WriteXml writes attributes only for
 * WriteXmlOption.All and then writes the children. The rn is "task-" followed by Item, which
 * MakeRn and the "task-[Item]" pattern in Meta both express.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Every property has only a getter, so fields change only through LoadFromXml in this class.
    /// </summary>
    public class StorageLocalDiskFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// These are the Completion values allowed by CompletionMeta.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// These are the allowed values of Item, the naming property that MakeRn turns into the rn.
        /// </summary>
        public const string ITEM_UPDATE_LOCAL_DISK = "UpdateLocalDisk";
        public const string ITEM_NOP = "nop";
        /// <summary>
        /// MarkDirty assigns this whole value to dirtyMask0.
        /// </summary>
        new private const uint FLD_MASK0 = 0x0000000F;

        /// <summary>
        /// Each metadata field is assigned once by the static constructor.
        /// </summary>
        public readonly static UcsPropertyMeta CompletionMeta;
        new public readonly static UcsPropertyMeta DnMeta;
        public readonly static UcsPropertyMeta FlagsMeta;
        public readonly static UcsPropertyMeta ItemMeta;
        new public readonly static UcsPropertyMeta RnMeta;
        new public readonly static UcsPropertyMeta SaclMeta;
        public readonly static UcsPropertyMeta SeqIdMeta;
        new public readonly static UcsPropertyMeta StatusMeta;

        new public readonly static UcsMoMeta Meta;




        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        /// <summary>
        /// seqId is parsed with XmlConvert.ToUInt32, so negative text or values above 4294967295
        /// cannot be stored here.
        /// </summary>
        private uint seqId;
        public static string[] AccessPrivilege = {
														  "",
														 };


        /// <summary>
        /// Replaces the mask outright rather than combining it with earlier bits.
        /// </summary>
        override public void MarkDirty() { this.dirtyMask0 = FLD_MASK0; }


        /// <summary>
        /// Visible only inside the assembly and to subclasses, but loaded and written like the
        /// public attributes.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Completion { get { return this.completion; } }
        public string Flags { get { return this.flags; } }
        public string Item { get { return this.item; } }
        new public string Sacl { get { return this.sacl; } }
        public uint SeqId { get { return this.seqId; } }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and no duplicate check is
        /// made.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        override public void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Writes under this type's fixed XML element name.
            WriteXml(w, "storageLocalDiskFsmTask", option);
        }

        /// <summary>
        /// A clean object under option Dirty writes nothing. Any option other than All writes no
        /// attributes, only the element and its children.
        /// </summary>
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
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
                // Written in invariant form, so a seqId of 42 becomes "42", which ToUInt32 reads
                // back.
                w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children nest inside this element and receive the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        override public void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement is
            // false.
            bool empty = r.IsEmptyElement;
            // The same handle is later passed to every child.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names match case-sensitively. Unlisted names go to xtraProperty under
                    // CoreUtils.FirstCharUpper of the name.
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
                            // Text such as "-1" makes XmlConvert throw, and the catch below stores
                            // it as an extra property.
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
                    // Keeps the raw text when parsing fails, so the rest of the attributes still
                    // load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has nothing more to read here.
            if (!empty)
            {
            // Each nested LoadFromXml consumes its own end tag, so the EndElement reached here
            // closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the child's type. The child is added to the list
                    // before loading its subtree.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
            }
        }


        /// <summary>
        /// MakeRn("UpdateLocalDisk") returns "task-UpdateLocalDisk".
        /// </summary>
        public static string MakeRn(string item)
        {
            string dn = String.Format("task-{0}", item);
            return (dn);
        }
        public StorageLocalDiskFsmTask()
        {
        }
        /// <summary>
        /// Runs once before the type is first used, and is the only assignment of the readonly
        /// metadata.
        /// </summary>
        static StorageLocalDiskFsmTask()
        {
        CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED, }, new string[] {"0-4294967295"});
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        // Flags accepts at most one occurrence of the literal defaultValue.
        FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});
        // Item is the naming property and is limited to the ITEM_ constants.
        ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {ITEM_UPDATE_LOCAL_DISK, ITEM_NOP, }, new string[] {"0-4294967295"});
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        // Sacl allows up to five comma-separated tokens, such as "mod,cascade".
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        // Status allows up to four comma-separated tokens from removed, created, modified and
        // deleted.
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        // Lists every metadata field declared above, in name order.
        Meta = new UcsMoMeta("StorageLocalDiskFsmTask", "storageLocalDiskFsmTask", "task-[Item]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {""},new UcsPropertyMeta[] { CompletionMeta,DnMeta,FlagsMeta,ItemMeta,RnMeta,SaclMeta,SeqIdMeta,StatusMeta,});
        }
    }
}
