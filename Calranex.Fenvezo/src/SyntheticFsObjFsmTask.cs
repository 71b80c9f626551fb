/*
 * Models one task record as a read-only managed object that round-trips through XML. LoadFromXml
 * copies attributes into the private fields and the inherited dn, rn and status, parsing seqId as
 * a 32-bit unsigned number. It then loads any nested elements as child objects made by
 * ClassFactory, and WriteXml writes the same attributes back followed by the children. The static
 * metas describe each property, and Meta carries the rn pattern "task-[Item]", the form MakeRn
 * builds. The COMPLETION_ and ITEM_ constants repeat the allowed values of CompletionMeta and
 * ItemMeta.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class SyntheticFsObjFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed completion values as listed in CompletionMeta; LoadFromXml stores whatever text
        /// arrives without comparing it to these.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// Item values double as the rn suffix; for example, ITEM_CREATE gives the rn
        /// "task-create".
        /// </summary>
        public const string ITEM_CREATE = "create";
        public const string ITEM_NOP = "nop";

        /// <summary>
        /// MarkDirty writes this value whole into dirtyMask0; the DirtyOnly path of WriteXml is
        /// gated on IsDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        public static readonly UcsPropertyMeta CompletionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FlagsMeta;
        public static readonly UcsPropertyMeta ItemMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SeqIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege = {
"",
};

        // meta set based properties.
        private string childAction;
        private string completion;
        /// <summary>
        /// FlagsMeta's pattern admits only an empty value or the single word "defaultValue"; loaded
        /// text is not checked against it.
        /// </summary>
        private string flags;
        private string item;
        private string sacl;
        /// <summary>
        /// Parsed by XmlConvert.ToUInt32. Text such as "-1", or a number above 4294967295, fails to
        /// parse, so seqId keeps its last value and the raw text moves to xtraProperty.
        /// </summary>
        private uint seqId;

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than combining it with existing bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Completion
        /// A system defined marker indicating the completion state.
        /// </summary>
        public string Completion { get { return completion; } }

        /// <summary>
        /// Flags
        /// Extra information about the task.
        /// </summary>
        public string Flags { get { return flags; } }

        /// <summary>
        /// Item
        /// A system defined marker.
        /// </summary>
        public string Item { get { return item; } }

       public string Sacl { get { return sacl; } }

        /// <summary>
        /// Seq ID
        /// The sequence ID.
        /// </summary>
        public UInt32 SeqId { get { return seqId; } }

        /// <summary>
        /// The cast is the only type check; a ManagedObject that is not a UcsBase throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Copy)
        {
            WriteXml(w, "syntheticFsObjFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Copy)
        {
            // A clean object under DirtyOnly produces no output at all, not even an empty element.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute is written only for Copy, so other options produce an element with no
            // attributes that still contains its children.
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("completion", completion);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("flags", flags);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("item", item);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            }
            if (option == WriteXmlOption.Copy)
            {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer reports on the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            // Known names fill fields. Unknown names, and values whose parse throws, go to
            // xtraProperty so that no attribute is lost.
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
                            seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            {
                                // Unknown attributes are kept under a key from
                                // CoreUtils.FirstCharUpper, matching the key the catch uses.
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                            break;
                    }
                }

                // for forward compatibility.
                catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
            }
            // A self-closing element ends here; reading further would consume the parent's nodes.
            if (isEmptyElement) return;
            // element loop.
            while (r.Read())
            {
                // Ends on this element's end tag; nested children consume their own end tags
                // before control returns here.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Creates the child by element name and adds it before loading, so a failed
                    // child load still leaves it in the list.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// For example, MakeRn("nop") returns "task-nop", the form given by Meta's "task-[Item]"; a
        /// null item yields "task-".
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}",item);
        }

        public SyntheticFsObjFsmTask()
        {
        }

        /// <summary>
        /// Runs once before first use of the type, so every meta exists before Meta collects them.
        /// </summary>
        static SyntheticFsObjFsmTask()
        {
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled"}, new string[] {"0-4294967295"});

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Naming access marks Item as the property that forms the rn, with the ITEM_ constants
            // as its allowed values.
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"create", "nop"}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Collects the eight property metas; ChildAction has no meta.
            Meta = new UcsMoMeta("SyntheticFsObjFsmTask", "syntheticFsObjFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta } );
        }
    }
}
