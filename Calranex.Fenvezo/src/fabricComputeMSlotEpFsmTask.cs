/*
 * Represents one task entry, named by its item, with a completion state, flags and a sequence id,
 * all read from XML. LoadFromXml fills the private fields from attributes and builds any child
 * objects, read-only getters expose the fields, and WriteXml writes them back as attributes.
 * Static UcsPropertyMeta entries describe each attribute's XML name, type, access kind and allowed
 * values or pattern, and Meta links them to the relative-name pattern task-[Item], which MakeRn
 * reproduces. With no setters shown, LoadFromXml is the only path here that assigns these fields.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Security.Cryptography;
    using System.Xml;
    using System.Xml.Serialization;
    using Calranex.Ucs.Core;

    #region Class FabricComputeMSlotEpFsmTask
    /// <summary>
    /// Class definition for FabricComputeMSlotEpFsmTask.
    /// Properties of FabricComputeMSlotEpFsmTask class are as follows:
    /// * Completion	:	< ::Calranex::Fenvezo::FabricComputeMSlotEpFsmTask::COMPLETION_* > (RW)
    /// * Dn	:	< dn > (RW)
    /// * Flags	:	< flags > (RW)
    /// * Item	:	< ::Calranex::Fenvezo::FabricComputeMSlotEpFsmTask::ITEM_* > (RW)
    /// * Rn	:	< rn > (RW)
    /// * Sacl	:	< ::Calranex::Fenvezo::Sacl > (RW)
    /// * SeqId	:	< uint > (RW)
    /// * Status	:	< ::Calranex::Fenvezo::Status > (RW)
    /// </summary>
    public class FabricComputeMSlotEpFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// Only LoadFromXml assigns these fields; dn, rn and status are inherited members that the
        /// same method also fills.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;

        #region Constants
        private const uint FLD_MASK0 = 0xF;
        /// <summary>
        /// cancelled value
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";

        /// <summary>
        /// completed value
        /// </summary>
        public const string COMPLETION_COMPLETED = "completed";

        /// <summary>
        /// processing value
        /// </summary>
        public const string COMPLETION_PROCESSING = "processing";

        /// <summary>
        /// scheduled value
        /// </summary>
        public const string COMPLETION_SCHEDULED = "scheduled";

        /// <summary>
        /// Identify value
        /// </summary>
        public const string ITEM_IDENTIFY = "Identify";

        /// <summary>
        /// nop value
        /// </summary>
        public const string ITEM_NOP = "nop";
        #endregion

        #region Metadata

        /// <summary>
        /// The allowed values are the four COMPLETION_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "cancelled", "completed", "processing", "scheduled" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts either nothing or the single token defaultValue.
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(defaultValue){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Item is the naming property: its allowed values are the ITEM_ constants, and it fills
        /// the [Item] slot of the task- relative name.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "Identify", "nop" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Sacl alone carries Version311e; its pattern allows up to five comma-joined tokens from
        /// none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// seqId is a uint, so loading accepts 0 through 4294967295; a larger or non-numeric value
        /// is diverted to xtraProperty by the catch in LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds the eight descriptors to the XML element name and the rn pattern task-[Item].
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricComputeMSlotEpFsmTask", "fabricComputeMSlotEpFsmTask", "task-[Item]", _VersionMeta.Version251a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });

        #endregion

        public static string[] AccessPrivilege = new string[] { "" };

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 outright, discarding whatever per-field dirty bits
        /// were set before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Constructor
        public FabricComputeMSlotEpFsmTask(){
        }
        #endregion


        #region NonNamingProperties
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

        }
        public string Completion
        {
               get {return completion;}
        }

        public string Flags
        {
               get {return flags;}
        }

        public string Item
        {
               get {return item;}
        }

        public string Sacl
        {
               get {
                   return sacl;
               }
        }

        public uint SeqId
        {
               get {return seqId;}
        }

        #endregion
        /// <summary>
        /// Casts to UcsBase before adding, so passing a ManagedObject of another kind throws
        /// InvalidCastException; the list is the same one LoadFromXml populates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region WriteXml
        ///<summary>
        /// Writes the XML using information from the attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "fabricComputeMSlotEpFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) 
        {
            // With the Dirty option, an unchanged object emits nothing, neither its element nor
            // its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }

            // Each attribute is written only under the Default option; any other option that
            // passes the check above emits an element with no attributes, only child content.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("completion", completion);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("flags", flags);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("item", item);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option == WriteXmlOption.Default)
            {
                // XmlConvert gives culture-independent digits; for example, seqId 42 is written as
                // "42".
                w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("status", status);
            }
            // Children follow the attributes because an XmlWriter rejects attributes after element
            // content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region LoadFromXml
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement reads false while the
            // reader is positioned on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                // A failed conversion, such as seqId="-1" or seqId="abc", leaves seqId unchanged
                // and stores the raw text in xtraProperty.
                try{
                    switch(r.Name)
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
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                  xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty) 
            {
                return;
            }

            // Stops at this element's own end tag; nested end tags are consumed by the children's
            // recursive LoadFromXml calls, and non-element nodes are ignored.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the type from the element name, and the child is added to
                    // the list before its subtree is read with the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        /// <summary>
        /// Produces the rn from the pattern task-[Item]; for example, MakeRn("Identify") returns
        /// "task-Identify", and a null item gives "task-".
        /// </summary>
        public static string MakeRn(string item)
        {
            string dn = string.Format("task-{0}", item);
            return dn;
        }

    }
    #endregion
}
