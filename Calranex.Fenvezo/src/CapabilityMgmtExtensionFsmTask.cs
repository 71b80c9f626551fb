/*
 * Holds one task record (the task item, completion state, flags and sequence id), loads it from an
 * XML element and writes it back as XML. LoadFromXml fills the fields from attributes, keeps
 * unknown or unparseable attributes in xtraProperty, and builds one child object per nested
 * element through ClassFactory, passing each the same handle. WriteXml writes a set of attributes
 * that depends on the option, then the children. The static constructor builds the property
 * metadata and, last of all, Meta, which refers to it. The getters have no setters, so in this
 * class the state changes only when loading.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class CapabilityMgmtExtensionFsmTask : FenvezoManagedObject
    {
        
        public const string COMPLETION_CANCELLED = "cancelled";
        
        public const string COMPLETION_COMPLETED = "completed";
        
        public const string COMPLETION_PROCESSING = "processing";
        
        public const string COMPLETION_SCHEDULED = "scheduled";
        
        public const string ITEM_ACTIVATE_MGMT_EXT = "ActivateMgmtExt";
        
        public const string ITEM_NOP = "nop";
        
        /// <summary>
        /// MarkDirty assigns this whole value to dirtyMask0, replacing any bits already set.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)15U);
        
        public static readonly UcsPropertyMeta CompletionMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta FlagsMeta;
        
        public static readonly UcsPropertyMeta ItemMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta SeqIdMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        public new static string[] AccessPrivilege = new string[] {
                ""};

        /// <summary>
        /// childAction has no UcsPropertyMeta and is not in Meta's property list, but it is still
        /// loaded and written with All.
        /// </summary>
        private string childAction;

        private string completion;

        private string flags;

        private string item;

        private string sacl;

        /// <summary>
        /// seqId is unsigned 32-bit; a negative value or one above 4294967295 fails to parse on
        /// load.
        /// </summary>
        private uint seqId;
        
        public override void MarkDirty()
        {
            // This is a plain assignment, so any earlier mask is replaced, not combined.
            dirtyMask0 = FLD_MASK0;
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
        
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and
            // the same object can be added more than once.
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // The element name matches the XML name in Meta, so the output can be read back by
            // this class.
            this.WriteXml(w, "capabilityMgmtExtensionFsmTask", option);
        }
        
        /// <summary>
        /// With Dirty, an object that is not dirty writes nothing, and a dirty one writes only dn,
        /// rn, status and its children. AllConfig writes the element and its children alone.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            if ((option == WriteXmlOption.Dirty) 
                        && !this.IsDirty())
            {
                return;
            }
            // The start tag is written only after the Dirty check passes, so a skipped object
            // leaves no empty element behind.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("completion", this.completion);
            }
            if (option == WriteXmlOption.All || option == WriteXmlOption.Dirty)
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
            if (option == WriteXmlOption.All || option == WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes invariant digits, so 4000000000 comes out as "4000000000" with
                // no separators and is read back by ToUInt32.
                w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(this.seqId));
            }
            if (option == WriteXmlOption.All || option == WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after every attribute, because XmlWriter rejects attributes
            // once child content has begun, and each child gets the same option to apply its own
            // rules.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be taken here; on an attribute node it reports false, and a
            // self-closing task element would then make the child loop read past it.
            bool isEmpty = r.IsEmptyElement;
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
                            // Example: seqId="-1" makes ToUInt32 throw OverflowException; the
                            // catch below keeps the raw text in xtraProperty, and seqId stays 0 on
                            // a new object.
                            this.seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under the name CoreUtils.FirstCharUpper
                            // produces, not discarded.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Parse failures follow the same path as unknown attributes, so a bad value
                    // does not abort the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
            {
                return;
            }

            while (r.Read())
            {
                // The first end tag met is treated as this element's end, so each child's
                // LoadFromXml must consume its own subtree.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The child is added before it loads, so child order follows the document even if
                // its load throws.
                UcsBase u = ClassFactory.CreateObject(r.Name);
                child.Add(u);
                u.LoadFromXml(r, handle);
            }
        }
        
        public static string MakeRn(string item)
        {
            // MakeRn("ActivateMgmtExt") gives "task-ActivateMgmtExt", matching the "task-[Item]"
            // template in Meta.
            return string.Format("task-{0}", item);
        }
        
        static CapabilityMgmtExtensionFsmTask()
        {
            // The allowed completion values are the four COMPLETION_ constants.
            CapabilityMgmtExtensionFsmTask.CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        CapabilityMgmtExtensionFsmTask.COMPLETION_CANCELLED, 
                        CapabilityMgmtExtensionFsmTask.COMPLETION_COMPLETED, 
                        CapabilityMgmtExtensionFsmTask.COMPLETION_PROCESSING, 
                        CapabilityMgmtExtensionFsmTask.COMPLETION_SCHEDULED}, new string[] {
                        "0-4294967295"});
            CapabilityMgmtExtensionFsmTask.DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {
                        "0-4294967295"});
            // The Flags pattern matches only an empty value or the single word "defaultValue".
            CapabilityMgmtExtensionFsmTask.FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {
                        "0-4294967295"});
            // Item is read-only metadata, limited to ActivateMgmtExt and nop.
            CapabilityMgmtExtensionFsmTask.ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {
                        CapabilityMgmtExtensionFsmTask.ITEM_ACTIVATE_MGMT_EXT, 
                        CapabilityMgmtExtensionFsmTask.ITEM_NOP}, new string[] {
                        "0-4294967295"});
            CapabilityMgmtExtensionFsmTask.RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {
                        "0-4294967295"});
            // Sacl uses a later version constant than the other properties and allows up to five
            // of none, del, mod, addchild and cascade, separated by commas.
            CapabilityMgmtExtensionFsmTask.SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {
                        "0-4294967295"});
            CapabilityMgmtExtensionFsmTask.SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {
                        "0-4294967295"});
            // Status has Implicit access and is a comma-separated list of up to four of removed,
            // created, modified and deleted.
            CapabilityMgmtExtensionFsmTask.StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {
                        "0-4294967295"});
            // Meta must come last in this constructor because it reads the other static fields;
            // its property list has eight entries and omits childAction.
            CapabilityMgmtExtensionFsmTask.Meta = new UcsMoMeta("CapabilityMgmtExtensionFsmTask", "capabilityMgmtExtensionFsmTask", "task-[Item]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {
                        ""}, new UcsPropertyMeta[] {
                        CapabilityMgmtExtensionFsmTask.CompletionMeta, 
                        CapabilityMgmtExtensionFsmTask.DnMeta, 
                        CapabilityMgmtExtensionFsmTask.FlagsMeta, 
                        CapabilityMgmtExtensionFsmTask.ItemMeta, 
                        CapabilityMgmtExtensionFsmTask.RnMeta, 
                        CapabilityMgmtExtensionFsmTask.SaclMeta, 
                        CapabilityMgmtExtensionFsmTask.SeqIdMeta, 
                        CapabilityMgmtExtensionFsmTask.StatusMeta});
        }
    }
}
