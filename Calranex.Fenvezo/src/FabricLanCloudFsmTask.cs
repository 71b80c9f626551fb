/*
 * Holds one fabricLanCloudFsmTask record that is loaded from an XML element and can be written
 * back to one. LoadFromXml puts known attributes into private fields and unknown or unparsable
 * ones into xtraProperty, then turns nested elements into children created by ClassFactory.
 * WriteXml emits those fields and the children again. The static constructor builds eight property
 * metadata objects and Meta once per type. The item value names the object, and MakeRn derives the
 * relative name from it.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;
namespace Calranex.Fenvezo
{
    public class FabricLanCloudFsmTask : FenvezoManagedObject
    {
        public FabricLanCloudFsmTask() { }

        /// <summary>
        /// Uses a direct cast to UcsBase, so any ManagedObject that is not a UcsBase throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #region Writer
        /// <summary>
        /// Delegates to the named overload with the fixed element name fabricLanCloudFsmTask.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricLanCloudFsmTask", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under DirtyOnly a clean object writes nothing, neither the element nor its children.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;

            w.WriteStartElement(localName);


            // Attributes are emitted only under WriteXmlOption.All; under DirtyOnly a dirty object
            // gives a bare element with only its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("completion", completion);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("flags", flags);
            if (option == WriteXmlOption.All) w.WriteAttributeString("item", item);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            // XmlConvert formats seqId independently of culture; for example, 4000000000 is
            // written as "4000000000".
            if (option == WriteXmlOption.All) w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        
        /// <summary>
        /// These are the allowed completion values, all four listed in CompletionMeta.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// These are the allowed item values, both listed in ItemMeta; passing ITEM_SWITCH_MODE to
        /// MakeRn gives "task-SwitchMode".
        /// </summary>
        public const string ITEM_SWITCH_MODE = "SwitchMode";
        public const string ITEM_NOP = "nop";

        #region Reader
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Read before MoveToNextAttribute, because on an attribute node IsEmptyElement no
            // longer reflects the element.
            bool skip = r.IsEmptyElement;
            
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each recognised name sets its field; any other name is stored in
                    // xtraProperty under CoreUtils.FirstCharUpper of the name.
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
                            // seqId is a uint, so "-1", "4294967296" or a non-number throws here
                            // and the raw text goes to the catch below.
                            this.seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // A failed conversion keeps the raw value as an extra property, so loading
                    // continues with the next attribute.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has nothing inside, and reading further would consume the
            // parent's nodes.
            if (skip)    return;

            while (r.Read())
            {
                // The first EndElement ends this loop, which relies on each child's LoadFromXml
                // stopping at its own end.
                if (r.NodeType == XmlNodeType.EndElement)    break;

                if ( r.NodeType == XmlNodeType.Element )

                {
                    // The element name picks the concrete type; the child is added before it loads
                    // and gets the same handle.
                    UcsBase ch = ClassFactory.CreateObject(r.Name);
                    this.child.Add( ch );
                    ch.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// For example, MakeRn(ITEM_NOP) gives "task-nop", the form of the "task-[Item]" pattern in
        /// Meta.
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }
        #endregion

        #region constructor

        /// <summary>
        /// Runs once before the class is first used; Item is the only Naming property, Status is
        /// the only ReadWrite one and Sacl has a later version tag than the rest.
        /// </summary>
        static FabricLanCloudFsmTask()
        {
            CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED}, new string[] {"0-4294967295"});
            
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {ITEM_SWITCH_MODE, ITEM_NOP}, new string[] {"0-4294967295"});
            
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Meta lists all eight property metadata objects; childAction has none.
            Meta = new UcsMoMeta("FabricLanCloudFsmTask", "fabricLanCloudFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Server, new string[] {}, new string[] {""} , new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });
        }

        #endregion


        public static string[] AccessPrivilege = new string[]{ "" };

        public static readonly UcsPropertyMeta CompletionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FlagsMeta;
        public static readonly UcsPropertyMeta ItemMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SeqIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        #region Fields
        private const uint FLD_MASK0 = 0x0000000F; // 4 bits
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        private string childAction;

        public string Completion
        {
            get { return completion; }
        }

        private string completion;

        public string Flags
        {
            get { return flags; }
        }

        private string flags;

        public string Item
        {
            get { return item; }
        }

        private string item;

        public string Sacl
        {
            get { return sacl; }
        }

        private string sacl;

        /// <summary>
        /// seqId is a uint (0 to 4294967295) and is set only from the seqId attribute.
        /// </summary>
        public uint SeqId
        {
            get { return seqId; }
        }

        private uint seqId;
        #endregion
        #region Public API
        /// <summary>
        /// Assigns the mask, so dirtyMask0 ends up exactly 0x0000000F, whatever bits it held
        /// before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
    }
}
