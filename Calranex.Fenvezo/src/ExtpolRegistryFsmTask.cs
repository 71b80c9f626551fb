/*
 * Describes one registry state-machine task as a read-only managed object, named by its item and
 * carrying a completion state, flags and a sequence id. LoadFromXml copies an XML element's
 * attributes into the private fields. It then creates one child per nested element through
 * ClassFactory and lets each child read its own subtree. WriteXml writes the element back, but
 * attributes only with the Normal option, and it always passes the option on to the children.
 */
namespace Calranex.Fenvezo
{
using System.Xml;

    using Calranex.Ucs.Core;
    using Calranex.Fenvezo;
    
public class ExtpolRegistryFsmTask : FenvezoManagedObject
{

        /// <summary>
        /// Allowed values of the item attribute, which names the task and feeds MakeRn.
        /// </summary>
        public const string ITEM_CROSS_DOMAIN_CONFIG = "crossDomainConfig";
        public const string ITEM_CROSS_DOMAIN_DELETE = "crossDomainDelete";
        public const string ITEM_NOP = "nop";
        /// <summary>
        /// Allowed values of the completion attribute, as listed in CompletionMeta.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// Value that MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        

        #region PROPERTY FIELDS
        /// <summary>
        /// Within this class only LoadFromXml assigns these fields.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;
        #endregion

        #region STATIC SECTION
        public static string [] AccessPrivilege = new string [] {""};
        #region INCLUDE PROPERTY METADATA
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null , new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Flags may be empty or exactly "defaultValue", since the pattern allows that word at most
        /// once.
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}" , new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Nname access marks item as the naming property, matching the "task-[Item]" pattern in
        /// Meta.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Nname, null, null, null , new string[] {ITEM_CROSS_DOMAIN_CONFIG, ITEM_CROSS_DOMAIN_DELETE, ITEM_NOP}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null , new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}" , new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// SeqIdMeta uses uint, the type LoadFromXml parses with ToUInt32.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null , new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}" , new string[] {}, new string[] {"0-4294967295"});

        #endregion

        #region MO META
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtpolRegistryFsmTask", "extpolRegistryFsmTask", "task-[Item]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string [] {""}
            , new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});
        #endregion

        #endregion MO META
        
        #region MO CTOR
        public ExtpolRegistryFsmTask()
        {
        }
        #endregion MO CTOR
        
        #region MO PROPERTIES & METHODS
        /// <summary>
        /// Sets the whole dirtyMask0 to FLD_MASK0, overwriting any bits set earlier.
        /// </summary>
        public override void MarkDirty()
        {            
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        public string Completion { get { return completion; } }
        public string Flags { get { return flags; } }
        public string Item { get { return item; } }
        public string Sacl { get { return sacl; } }
        public uint SeqId { get { return seqId; } }

        /// <summary>
        /// Throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "extpolRegistryFsmTask", option);
        }

        /// <summary>
        /// Attributes are written only with Normal. Dirty writes a bare element with children for a
        /// dirty object and nothing for a clean one.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("childAction", childAction);
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("completion", completion);
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("dn", dn);
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("flags", flags);
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("item", item);
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("rn", rn);
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("sacl", sacl);
                }

                            if (option == WriteXmlOption.Normal) 
                {
                    // seqId is written in invariant form; for example 42 becomes "42".
                    w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(seqId));
                }

                                    
                if (option == WriteXmlOption.Normal) 
                {
                    w.WriteAttributeString("status", status);
                }

                                // Children get the same option, so each child decides for itself
                                // in Dirty mode.
                                childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes into fields, then nested elements into new children, stopping at this
        /// element's end tag. Attributes that are unknown or fail to parse are kept in
        /// xtraProperty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // This has to be captured before moving onto attributes, because it no longer reports
            // on the element once the reader sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try {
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
                            // A negative or too-large value, such as "-1", throws; the catch keeps
                            // the text as extra property "SeqId" and leaves seqId unchanged.
                            this.seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        

                        // Unknown attributes are kept with their first letter capitalised, so
                        // "foo" becomes "Foo".
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a conversion throws. The raw value is stored under the
                    // capitalised name, and later attributes are still read.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
                }
            }

            // A self-closing element has no content, so returning here avoids reading into the
            // parent's nodes.
            if (isEmptyElement) { 
                return;
            }

            // Stops at the first EndElement, which is this element's own, because each child's
            // load consumes its subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the created class. The child is added before
                    // loading, so it stays in the list if its load fails.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }

        }
        
        #endregion MO PROPERTIES & METHODS

        #region MO Utility

        /// <summary>
        /// Prefixes "task-", so MakeRn("crossDomainConfig") gives "task-crossDomainConfig". A null
        /// item gives "task-".
        /// </summary>
        public static string MakeRn (string item) {
            return string.Format("task-{0}", item);
        }

        #endregion MO Utility


    }
}
