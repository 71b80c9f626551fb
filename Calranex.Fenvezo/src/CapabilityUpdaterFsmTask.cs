/*
 * Holds one task record, identified by an item, with a completion state, flags and a sequence id,
 * as a managed object that round-trips through XML. It follows the same load and write path as the
 * stage record: metas describe the attributes, LoadFromXml fills the fields and builds children
 * through ClassFactory, WriteXml writes them back, and MakeRn forms the relative name from the
 * item.
 */
using System;

using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class CapabilityUpdaterFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// The allowed values are exactly the four COMPLETION_ constants below.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.read_write,null,null,null,new string[] {"cancelled", "completed", "processing", "scheduled"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.read_write,0,256,null,new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts either an empty string or the single word "defaultValue".
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.read_write,null,null,"(defaultValue){0,1}",new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only naming meta here; its two allowed values match ITEM_UPDATER and ITEM_NOP, and
        /// it fills the [Item] slot of Meta's task-[Item] pattern.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.naming,null,null,null,new string[] {"Updater", "nop"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.read_write,0,256,null,new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Carries Version302a, while every other meta of this class carries Version131c.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.read_write,null,null,@"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Stored as uint and parsed with XmlConvert.ToUInt32, so the full 0 to 4294967295 range
        /// fits.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.read_write,null,null,null,new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.read_only,null,null,@"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});

        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        public const string ITEM_UPDATER = "Updater";
        public const string ITEM_NOP = "nop";

        #region ShortCuts

        #endregion


        /// <summary>
        /// MarkDirty copies this whole mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public const string _Completion = "completion";
        public const string _DN = "dn";
        public const string _Flags = "flags";
        public const string _Item = "item";
        public const string _RN = "rn";
        public const string _Sacl = "sacl";
        public const string _SeqId = "seqId";
        public const string _Status = "status";

        /// <summary>
        /// Lists eight property metas; childAction, like in the stage record, is an attribute
        /// without a meta.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CapabilityUpdaterFsmTask", "capabilityUpdaterFsmTask", "task-[Item]", _VersionMeta.Version131c, UcsMoMeta.AccessType.Implemented,new string[]{}, new string[]{""}, new UcsPropertyMeta[] {CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta});

        public new static string[] AccessPrivilege = {""}; 
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }
	    public string Completion { get { return this.completion; } }
	    public string Flags { get { return this.flags; } }
	    public string Item { get { return this.item; } }
	    public string Sacl { get { return this.sacl; } }
	    public uint SeqId { get { return this.seqId; } }
        
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #region IWriteXml Members
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.AllConfig) 
        {
            WriteXml(w, "capabilityUpdaterFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig) 
        {
            // A clean object under Dirty writes nothing; under any option other than AllConfig,
            // the element is written without attributes.
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
                return;
            w.WriteStartElement(localName); 
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("childAction", this.childAction); 
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("completion", this.completion); 
            }
            if (option == WriteXmlOption.AllConfig) 
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("flags", this.flags); 
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("item", this.item); 
            }
            if (option == WriteXmlOption.AllConfig) 
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl); 
            }
            if (option == WriteXmlOption.AllConfig) 
            {
                // Written as plain invariant digits, so seqId 42 becomes "42".
                w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("status", this.status); 
            }
            childWriteXml(w, option);
            w.WriteEndElement(); 
        }
        #endregion

        #region ILoadFromXml Members
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Read before the attribute loop, because on an attribute node the reader no longer
            // reports the element as empty.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);

            // Attributes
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
                            // Text such as "-1" or "abc" throws here, and the catch stores it
                            // under xtraProperty while seqId keeps its previous value.
                            this.seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept in xtraProperty under the key that
                            // CoreUtils.FirstCharUpper returns.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
				
                    } // switch
				}
				catch (Exception) 
                {
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
            }

            // Children
            if (isEmptyElement) return;
            // Skipped for an empty element, which has no end tag of its own to stop the loop.
            while (r.Read()) 
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the child's type from its element name, and the child
                    // reads its own subtree from the same reader and handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name); 
                    this.child.Add(child);
                    child.LoadFromXml(r, handle); 
                }
            }
        }
        #endregion
        #region Naming
        /// <summary>
        /// Produces the rn described by Meta's task-[Item] pattern, for example ITEM_UPDATER gives
        /// "task-Updater".
        /// </summary>
        public static string MakeRn(string item) {
            return string.Format("task-{0}", item);
        }
        #endregion

 

    }
}
