using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// One task of the NFS mount/unmount state machine, as reported by the server. Every property
    /// is read-only except Status. Under its parent the object is named by the RN "task-" followed
    /// by Item.
    /// </summary>
    public class NfsMountInstFsmTask : FenvezoManagedObject
    {
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        public const string ITEM_MOUNT = "Mount";
        public const string ITEM_UNMOUNT = "Unmount";
        public const string ITEM_NOP = "nop";

        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED, }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", 
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Item is the naming property and must be Mount, Unmount or nop. It is the value that
        /// MakeRn and RN_FORMAT place after "task-".
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, 
            new string[] {ITEM_MOUNT, ITEM_UNMOUNT, ITEM_NOP, }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl is only defined from Version302a onward; the other properties date from
        /// Version211a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), 
            _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", 
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), 
            _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", 
            new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Must stay in step with the "task-[Item]" pattern in Meta and with the format string in
        /// MakeRn.
        /// </summary>
        public const string RN_FORMAT = "task-{0}";
        public static readonly UcsMoMeta Meta = new UcsMoMeta("NfsMountInstFsmTask", "nfsMountInstFsmTask", "task-[Item]", 
            _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta, });

        /// <summary>
        /// 15 sets the four low bits. MarkDirty assigns the mask rather than ORing it in, so any
        /// other bits in dirtyMask0 are cleared.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public static string[] AccessPrivilege = new string[] {""}; 

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;

        protected internal string ChildAction { get { return childAction; } }

        private string completion;

        /// <summary>
        /// An outcome. In cases where a command executes successfully, the completion shows cancelled, completed or scheduled. In cases where a command could not execute, the completion field is processing.
        /// </summary>
        public string Completion { get { return completion; } }

        private string flags;

        /// <summary>
        /// Operational flags.
        ///
        /// defaultValue
        ///
        /// Locates the default value. This state can be used to indicate the failure to locate the actual original value. This information is used only in the context of finite state machine progress tracking.
        ///
        ///</summary>
        public string Flags { get { return flags; } }

        private string item;

        /// <summary>
        /// Name of the task description in the current state.
        ///
        ///
        /// Mount
        ///
        ///  Start the Nfs mount instance FSM.
        ///
        ///
        /// Unmount
        ///
        ///  Start the Nfs unmount instance FSM.
        ///
        ///
        /// nop
        ///
        ///  Task does not exist in this state. Used to indicate default behavior.
        ///
        ///</summary>
        public string Item { get { return item; } }

        private string sacl;

        public string Sacl { get { return sacl; } }

        private uint seqId;

        /// <summary>
        /// A sequence number of the task corresponding to the order of execution. It indicates the sequence number to follow for the task in this process.
        /// </summary>
        public uint SeqId { get { return seqId; } }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #region Constructor

        ///<summary>Initializes an instances of this class.</summary>
        public NfsMountInstFsmTask()
        {

        }

   

        #endregion
        #region Methods

        ///<summary>Writes current object in XML format into the XmlWriter object.</summary>
        ///
        /// <param name="w">An <b>XmlWriter</b> object to write XML in.</param>
        /// <param name="option">Write options controlling the XML generated.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "nfsMountInstFsmTask", option);
        }

        ///<summary>Writes current object in XML format into the XmlWriter object and use the specified string as base element name.</summary>
        ///
        /// <param name="w">An <b>XmlWriter</b> object to write XML in.</param>
        /// <param name="localName">Element name to use for the generated XML.</param>
        /// <param name="option">Write options controlling the XML generated.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under the Dirty option a clean object emits nothing, including its children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))			
				return;  
			
            w.WriteStartElement(localName);

            // Attributes are written only under Default. Any other option produces a bare element
            // that still contains the children.
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("completion", completion);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("flags", flags);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("item", item);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("sacl", sacl);
            // XmlConvert gives culture-invariant digits that XmlConvert.ToUInt32 in LoadFromXml
            // can read back.
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("status", status);

            this.childWriteXml(w, option);
            w.WriteEndElement();
            
        }

        ///<summary>Reads matching properties from a XmlReader into current object.</summary>
        ///
        /// <param name="r">An <b>XmlReader</b> object to read properties from.</param>
        /// <param name="handle">A <b>BaseHandle</b> object that is used to get appropriate object reference.</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Capture this before moving to the attributes, because IsEmptyElement reports false
            // once the reader is on an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);           

            while ( r.MoveToNextAttribute() )
            {
                // A seqId that is not a valid uint, such as "-1" or "4294967296", lands in
                // xtraProperty instead of aborting the load. seqId keeps its earlier value.
                try
                {
                    switch(r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "completion": completion = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "flags": flags = r.Value; break;
                        case "item": item = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "seqId": seqId = XmlConvert.ToUInt32(r.Value); break;
                        case "status": status = r.Value; break;
                        // Unknown attributes are kept with the first letter upper-cased, e.g.
                        // "fooBar" becomes "FooBar".
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // A self-closing element has no end tag, so reading further would consume sibling
            // nodes.
            if (empty) return;
            
            // Returns at the first end tag, relying on each child's load stopping on its own end
            // tag.
            while ( r.Read() )
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase ch = ClassFactory.CreateObject(r.Name);
                    child.Add(ch);
                    ch.LoadFromXml(r, handle);
                }
            }
        }

        ///<summary>Makes the RN from the specified properties.</summary>
        public static string MakeRn(string item)
        {
            // For example, item "Mount" gives "task-Mount".
            return string.Format("task-{0}", item);
        }

        #endregion

    }
}
