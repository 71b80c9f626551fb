/*
 * Models one task of an adaptor host FC interface state machine as a read-only object loaded from
 * and written back to XML. Static metadata describes each property and places them under the
 * relative-name pattern "task-[Item]". LoadFromXml parses attributes into fields, sends unknown or
 * unconvertible ones to xtraProperty, and then builds child objects from nested elements. WriteXml
 * writes the attributes and then the children, and MakeRn builds the relative name from an item.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;

    public class AdaptorHostFcIfFsmTask : FenvezoManagedObject
    {

        /// <summary>
        /// These are the values CompletionMeta lists for completion; LoadFromXml copies the raw
        /// string without checking it.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// The ITEM_ values name the tasks, and Item is the naming property that forms the
        /// "task-[Item]" relative name.
        /// </summary>
        public const string ITEM_CIRCUIT_RESET = "CircuitReset";
        public const string ITEM_RESET_FC_PERS_BINDING = "ResetFcPersBinding";
        public const string ITEM_NOP = "nop";

        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The flags pattern accepts either nothing or the single word "defaultValue".
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {ITEM_CIRCUIT_RESET, ITEM_RESET_FC_PERS_BINDING, ITEM_NOP }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Sacl is the one property registered against a different version constant from the rest
        /// of this class.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// seqId is the only numeric property here; it is parsed with XmlConvert.ToUInt32 and
        /// written with XmlConvert.ToString.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta lists eight properties; childAction is read and written but is not among them.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorHostFcIfFsmTask", "adaptorHostFcIfFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });

        private string childAction;

        private string completion;

        private string flags;

        private string item;

        private string sacl;

        private uint seqId;

        /// <summary>
        /// MarkDirty copies this mask into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public static string[] AccessPrivilege = new string[] {""}
        ;

        /// <summary>
        /// Overwrites the whole dirty mask with FLD_MASK0 rather than adding bits to it.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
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
        /// Throws InvalidCastException if the object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "adaptorHostFcIfFsmTask", option);
        }

        /// <summary>
        /// With the Dirty option a clean task writes nothing. A dirty one writes only its tags and
        /// children, because each attribute requires the All option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("completion", completion);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("flags", flags);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("item", item);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes seqId in invariant form, for example 42 as "42", which matches
                // the ToUInt32 parse on load.
                w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children come after all attributes, because an XmlWriter rejects attributes once
            // element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute walk, because IsEmptyElement is false while the reader
            // sits on an attribute.
            bool empty = r.IsEmptyElement;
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
                            // A negative, non-numeric or too-large value, such as "-1" or
                            // "4294967296", throws here and falls to the catch below.
                            this.seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // The raw value is kept under the capitalised name, so seqId="x" becomes
                    // xtraProperty "SeqId" = "x" and the seqId field keeps its prior value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing task has no children or end tag, so returning here keeps the reader
            // from consuming the parent's nodes.
            if (empty)
            {
                return;
            }

            // Each nested element becomes a child through ClassFactory, is added before loading,
            // and loads with the same handle. The loop ends at this element's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// For example, MakeRn("CircuitReset") gives "task-CircuitReset", which has the same shape
        /// as Meta's "task-[Item]" pattern.
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }
    }
}
