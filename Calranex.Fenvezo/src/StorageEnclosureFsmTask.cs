/*
 * Holds one task record, keyed by the item RemoveEnclosure or nop, as read-only data loaded from
 * and written to a storageEnclosureFsmTask XML element. LoadFromXml copies known attributes into
 * private fields, keeps unknown or unparsable ones in xtraProperty, and builds nested child
 * objects through ClassFactory; WriteXml emits the attributes and then the children. The static
 * metas describe each attribute, and Meta binds them to the task-[Item] relative name that MakeRn
 * builds.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// No setters exist, so every field keeps its null or zero default until LoadFromXml assigns
    /// it.
    /// </summary>
    public class StorageEnclosureFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// The COMPLETION_ values match CompletionMeta's allowed list, but LoadFromXml stores the
        /// completion text without checking it against them.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// The ITEM_ values are the two strings ItemMeta accepts; for example,
        /// MakeRn(ITEM_REMOVE_ENCLOSURE) gives "task-RemoveEnclosure".
        /// </summary>
        public const string ITEM_REMOVE_ENCLOSURE = "RemoveEnclosure";
        public const string ITEM_NOP = "nop";
        private const uint FLD_MASK0 = 15u;

        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] { "cancelled", "completed", "processing", "scheduled" }, new string[] { "0-4294967295" });
        new public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Flags matches only the single word defaultValue or nothing, because the group may occur
        /// zero or one time.
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"(defaultValue){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Item is the NAMING property, whose value replaces [Item] in the task-[Item] pattern of
        /// Meta.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.NAMING, null, null, null, new string[] { "RemoveEnclosure", "nop" }, new string[] { "0-4294967295" });
        new public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// SeqId is held as a uint, so it spans 0 to 4294967295, the same range string passed to
        /// every meta here.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        new public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta lists eight metas; childAction is read and written as XML but has none.
        /// </summary>
        new public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageEnclosureFsmTask", "storageEnclosureFsmTask", "task-[Item]", _VersionMeta.Version312b, UcsMoMeta.AccessType.NON_NAMED, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });

        private string childAction = null;
        private string completion = null;
        private string flags = null;
        private string item = null;
        private string sacl = null;
        private uint seqId = 0;
        new public static string[] AccessPrivilege = { "" };

        /// <summary>
        /// This assigns the whole FLD_MASK0 value to dirtyMask0, overwriting any earlier mask
        /// rather than adding to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction is not public and has no meta, yet it is still round-tripped through the
        /// childAction attribute.
        /// </summary>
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

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "storageEnclosureFsmTask", option);
        }

        /// <summary>
        /// Under the Dirty option, an object that is not dirty writes nothing. The nine attributes
        /// are written only for the default option, with seqId turned into decimal text through
        /// XmlConvert, so 42 gives seqId="42". Any other option writes the element and its children
        /// with no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option == 0)
                w.WriteAttributeString("childAction", childAction);
            if (option == 0)
                w.WriteAttributeString("completion", completion);
            if (option == 0)
                w.WriteAttributeString("dn", dn);
            if (option == 0)
                w.WriteAttributeString("flags", flags);
            if (option == 0)
                w.WriteAttributeString("item", item);
            if (option == 0)
                w.WriteAttributeString("rn", rn);
            if (option == 0)
                w.WriteAttributeString("sacl", sacl);
            if (option == 0)
                w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            if (option == 0)
                w.WriteAttributeString("status", status);
            // Children come after the attributes, since XmlWriter refuses attributes once element
            // content has begun.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is captured before moving to the attributes, because on an attribute
            // node it reports false and a self-closing task would otherwise read past its own end.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                // Only seqId can fail here: "4294967296" or "-1" makes XmlConvert.ToUInt32 throw,
                // and the catch keeps the raw text in xtraProperty while seqId keeps its previous
                // value.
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
                        // Unrecognised attributes are stored in xtraProperty under the key
                        // CoreUtils.FirstCharUpper makes from the name.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) 
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (empty)
                return;
            // Each nested element becomes an object from ClassFactory by tag name, is added to
            // child, and consumes its own subtree. The first EndElement reached here therefore
            // closes this task, and non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;
                var moe = ClassFactory.CreateObject(r.Name);
                child.Add(moe);
                moe.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// MakeRn("nop") returns "task-nop"; a null item formats as empty and gives "task-".
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }
}
}
