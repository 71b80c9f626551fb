/*
 * Represents a managed object named by its item, read from and written to XML in the same way as
 * the stage object. Metadata is built once in the static constructor, with rn pattern task-[Item]
 * and Item limited to Deploy and nop. LoadFromXml sets fields from attributes and collects unknown
 * or unparsable ones in xtraProperty instead of stopping. It then loads nested elements through
 * ClassFactory, passing the same handle down.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EpqosDefinitionFsmTask : FenvezoManagedObject
    {

        /// <summary>
        /// The COMPLETION_ constants mirror the allowed values in CompletionMeta.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// The ITEM_ constants mirror the values ItemMeta allows for Item, which names the task.
        /// </summary>
        public const string ITEM_DEPLOY = "Deploy";
        public const string ITEM_NOP = "nop";
        /// <summary>
        /// MarkDirty writes this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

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
        /// Set only by LoadFromXml; the properties below expose them without setters.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;

        public static string[] AccessPrivilege = {
			""	};

        /// <summary>
        /// Overwrites dirtyMask0 instead of adding bits to it.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

    #region Properties

        /// <summary>
        /// Absent from Meta's property array, though it is still read and written as XML.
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

    #endregion

    #region Constructors
        
        /// <summary>
        /// The property metas must exist before Meta is built, since Meta takes them as an array.
        /// </summary>
        static EpqosDefinitionFsmTask() 
        { 
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled"}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // The Flags pattern allows at most one occurrence of defaultValue and nothing else.
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Read, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Item is the Naming property and fills the [Item] placeholder in the rn pattern
            // passed to Meta.
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"Deploy", "nop"}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // Status stays ReadWrite here too, with a comma list of up to four change words.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            Meta = new UcsMoMeta("EpqosDefinitionFsmTask", "epqosDefinitionFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] {""},
                new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta }
                );
        }

        public EpqosDefinitionFsmTask()
        {
        }

    #endregion

    #region Methods

        /// <summary>
        /// Non-UcsBase arguments fail the cast with InvalidCastException and are not added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates with the fixed tag epqosDefinitionFsmTask.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Dirty)
        {
            WriteXml(w, "epqosDefinitionFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Dirty)
        {
            // A clean object under DirtyOnly produces no output, children included.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            
            // Attributes are emitted only for the Dirty option; otherwise the element holds just
            // its children.
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("completion", completion);
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("flags", flags);
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("item", item);
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("sacl", sacl);
            // seqId is written in invariant digits, for example 42 becomes "42", which ToUInt32
            // reads back unchanged.
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            if (option == WriteXmlOption.Dirty) w.WriteAttributeString("status", status);

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read while still on the element node, before the attribute loop moves the reader.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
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
                        // ToUInt32 rejects text such as "-1" or numbers above 4294967295. The
                        // catch then keeps the raw text in xtraProperty, and seqId keeps its prior
                        // value.
                        case "seqId":
                            seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Unrecognised attribute names are preserved in xtraProperty.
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
            // Self-closed elements have no end tag to stop the loop below, so loading ends here.
            if (empty) return;
            // Stops at this element's end tag and ignores every node that is not an element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) continue;
                // The concrete type comes from the tag name. The child is added first and then
                // left to read its own subtree.
                UcsBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// For item "Deploy" this returns "task-Deploy", matching the rn pattern task-[Item].
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }   

    #endregion

    }
}
