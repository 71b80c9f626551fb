/*
 * Represents one task of an FSM as a read-only object loaded from XML, where Item names the task
 * and the relative name takes the form task-[Item]. The static constructor records allowed values
 * and patterns for each property, then the class metadata that lists them. LoadFromXml fills
 * fields from attributes and diverts unknown or unparsable ones into xtraProperty. It then
 * recursively builds children through ClassFactory. WriteXml writes all attributes and children
 * under All, and for a dirty object under Dirty writes only the children.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    public class MorefImportRootFsmTask : FenvezoManagedObject
    {
        // State definitions
        public const string COMPLETION_CANCELLED = "cancelled";
        /// <summary>
        /// The completion constants are the allowed-values list for CompletionMeta.
        /// </summary>
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// Item is the naming property, so ApplyMoRefs and nop are the only task relative names the
        /// metadata permits.
        /// </summary>
        public const string ITEM_APPLY_MO_REFS = "ApplyMoRefs";
        public const string ITEM_NOP = "nop";
        // End : State definitions

        private const uint FLD_MASK0 = 0xf;

        public static readonly UcsPropertyMeta CompletionMeta; // Completion
        public static readonly UcsPropertyMeta DnMeta; // Dn
        public static readonly UcsPropertyMeta FlagsMeta; // Flags
        public static readonly UcsPropertyMeta ItemMeta; // Item
        public static readonly UcsPropertyMeta RnMeta; // Rn
        public static readonly UcsPropertyMeta SaclMeta; // Sacl
        public static readonly UcsPropertyMeta SeqIdMeta; // SeqId
        public static readonly UcsPropertyMeta StatusMeta; // Status

        /// <summary>
        /// Declared with new, so it hides the base Meta; code going through the base type sees the
        /// base value.
        /// </summary>
        public new static readonly UcsMoMeta Meta;

        /// <summary>
        /// The fields are assigned only in LoadFromXml, and the properties below expose them
        /// read-only.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;

        public static string[] AccessPrivilege;

        /// <summary>
        /// Runs once before first use. Meta must come last because its array reads the metadata
        /// fields assigned above.
        /// </summary>
        static MorefImportRootFsmTask()
        {
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, null, null, null, new String[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED}, new String[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
            // Flags is either empty or the single word defaultValue.
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, null, null, "(defaultValue){0,1}", new String[] {}, new String[] {"0-4294967295"});
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Naming, null, null, null, new String[] {ITEM_APPLY_MO_REFS, ITEM_NOP}, new String[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
            // Sacl takes up to five comma-separated keywords and carries a different version
            // constant from the rest.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new String[] {}, new String[] {"0-4294967295"});
            // SeqId is unsigned 32-bit, which matches the XmlConvert.ToUInt32 parse in
            // LoadFromXml.
            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, null, null, null, new String[] {}, new String[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295"});
            // The naming rule task-[Item] substitutes the Item value. The listed properties do not
            // include childAction, even though it is serialized.
            Meta = new UcsMoMeta("MorefImportRootFsmTask", "morefImportRootFsmTask", "task-[Item]", _VersionMeta.Version227b, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""},
                new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});
            AccessPrivilege = new string[] {""};
        }

        public override void MarkDirty()
        {
            // Replaces the whole mask with the constant rather than adding to it.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string Completion
        {
            get { return completion; }
        }

        public string Flags
        {
            get { return flags; }
        }

        public string Item
        {
            get { return item; }
        }

        public string Sacl
        {
            get { return sacl; }
        }

        public uint SeqId
        {
            get { return seqId; }
        }
    
        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if mo is not a UcsBase, and nothing is added in that
            // case.
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Serializes this object instance to xml.  Adds the xml to the writer.
        /// </summary>
        /// <param name="w"></param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the fixed element name morefImportRootFsmTask, the same XML name as in Meta.
            WriteXml(w, "morefImportRootFsmTask", option);
        }
    
        /// <summary>
        /// Serializes this object instance to xml using the specified element name.  Adds the xml to the writer.
        /// </summary>
        /// <param name="w"></param>
        /// <param name="localName">The element name for this instance</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean task writes nothing. A dirty one writes an element with no
            // attributes, since each attribute requires All, but with its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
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
                // XmlConvert writes the number in culture-independent form, so 42 is emitted as
                // 42.
                w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children follow the attributes, because attributes cannot be written once element
            // content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Loads the values for this class instance from the xml reader.  The reader should be at the element start.
        /// </summary>
        /// <param name="r">The XmlReader containing the values</param>
        /// <param name="handle">The UcsHandle instance</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // IsEmptyElement must be captured here, because after moving onto an attribute it reports
        // false.
        bool mpe = r.IsEmptyElement;
        SetHandle(handle);
        while(r.MoveToNextAttribute())
        {
            try
            {
                // Recognised attributes set fields. Others go to xtraProperty with the first
                // letter upper-cased, for example seqNo becomes SeqNo.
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
                        // Text, a negative value or anything above 4294967295 throws here. The
                        // catch then records the raw value in xtraProperty as SeqId, and the field
                        // keeps its previous value.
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
            catch
            {
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no children or end tag, so returning here keeps the reader
        // from running into the parent's nodes.
        if (mpe) return;
        while (r.Read())
        {
            // The first end tag at this level closes this element, and non-element nodes are
            // skipped.
            if (r.NodeType == XmlNodeType.EndElement) break;
            if (r.NodeType != XmlNodeType.Element) continue;
            // Each child is created from its element name and added before loading. The loop
            // depends on the child's LoadFromXml ending at that child's end tag.
            UcsBase mo = ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, handle);
        }
    }

        /// <exclude/>
        public static string MakeRn(string item)
        {
            // Gives the relative name for an item, so ApplyMoRefs yields task-ApplyMoRefs, the
            // form the naming rule task-[Item] describes.
            return (string.Format("task-{0}", item));
        }
    }
    //End of MO Class Definition
}
