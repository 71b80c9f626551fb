/*
 * Models one task record of a state machine as a managed object whose item is "RemoveFex" or
 * "nop", and converts it to and from XML. LoadFromXml reads known attributes into fields, keeps
 * unknown or unparsable ones in xtraProperty, and then builds a child through ClassFactory for
 * each nested element. WriteXml writes dn, rn and status under both All and Dirty, but the other
 * attributes only under All. The static constructor builds the property metadata and the Meta
 * whose "task-[Item]" pattern MakeRn follows.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;
    using Calranex.Ucs.Core;

    [Serializable()]
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Generated code containing high RC (~283) but software maintainability index is good.")]
    public class EquipmentFexFsmTask : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// The COMPLETION_ values match the four entries allowed by CompletionMeta.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        /// <summary>
        /// The ITEM_ values match ItemMeta's list, and MakeRn turns them into the relative name.
        /// </summary>
        public const string ITEM_REMOVE_FEX = "RemoveFex";
        public const string ITEM_NOP = "nop";
        #endregion //Constants

        #region Constructors
        public EquipmentFexFsmTask()
        {
        }

        #endregion //Constructors

        #region Methods
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        { 
            // Throws InvalidCastException when mo is not a UcsBase, and nothing is added in that
            // case.
            this.child.Add((UcsBase)mo);
        }

        [SuppressMessage("Microsoft.Quality", "CA1502", Justification = "Generated code containing high CC (~28) and RC (~283) but software maintainability index is good.")]
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentFexFsmTask", option);
        }
        
        [SuppressMessage("Microsoft.Quality", "CA1502", Justification = "Generated code containing high CC (~28) and RC (~283) but software maintainability index is good.")]
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object with Dirty writes nothing, not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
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
                w.WriteAttributeString("completion", this.completion);
            }
            // dn is also written under Dirty, so a dirty-only write still carries dn, rn and
            // status.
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
            // rn goes out under Dirty as well, together with dn and status.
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
                // seqId is written in XmlConvert's invariant form, which XmlConvert.ToUInt32 reads
                // back in LoadFromXml.
                w.WriteAttributeString("seqId", XmlConvert.ToString((uint)this.seqId));
            }
            // Any option other than All or Dirty reaches none of these branches and writes a bare
            // element plus its children.
            if (option == WriteXmlOption.All || option == WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children follow all attributes, because XmlWriter rejects attributes once element
            // content has started.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        [SuppressMessage("Microsoft.Quality", "CA1502", Justification = "Generated code containing high CC (~28) but software maintainability index is good.")]
        [SuppressMessage("Microsoft.Quality", "CA1504", Justification = "Generated code containing high RC (~283) and high CC(~28) but maintainability index is good.")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Generated code containing high RC (~283) and high CC(~28) but dispose is called on each iteration.")]
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before moving to the attributes, because IsEmptyElement is false on an
            // attribute node.
            var skipRead = r.IsEmptyElement;
            // The same handle is passed on to each child loaded below.
            base.SetHandle(handle);
            // get attributes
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
                        // A negative, fractional or too-large value such as "4294967296" makes
                        // ToUInt32 throw, so seqId stays 0 and the text goes to xtraProperty.
                        this.seqId = XmlConvert.ToUInt32(r.Value);
                        break;                        
                        case "status":
                        this.status = r.Value;
                        break;                        

                        // Attribute names that do not exactly match a case, including those that
                        // differ only in case, are kept under the name from
                        // CoreUtils.FirstCharUpper.
                        default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);                        
                        break;
                    }
                }
                catch
                {
                    // Any failure while handling a known attribute stores it as an extra property,
                    // so loading goes on with the next attribute.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);                    
                }
            }

            // A self-closing element has no content, so reading on would consume the parent's
            // following nodes.
            if (skipRead)
            {
                return;
            }

            // Read the next node.
            while (r.Read())
            {
                // Each child's LoadFromXml reads through its own end tag, so the end tag reached
                // here belongs to this task.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the type from the element name; non-element nodes are
                    // skipped.
                    UcsBase obj = Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Returns "task-" plus the item; for example, MakeRn(ITEM_REMOVE_FEX) returns
        /// "task-RemoveFex", which matches Meta's "task-[Item]" pattern.
        /// </summary>
        public static string MakeRn(string item)
        {
           return string.Format("task-{0}", item);
        }
        
        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with the whole FLD_MASK0 value.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        #endregion //Methods

        #region Properties
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Reserved for future use.")]
        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
        }

        public string Completion
        {
            get {
                return this.completion;
            }
        }

        public string Flags
        {
            get {
                return this.flags;
            }
        }

        public string Item
        {
            get {
                return this.item;
            }
        }

        public string Sacl
        {
            get {
                return this.sacl;
            }
        }

        /// <summary>
        /// Stays 0 when seqId is missing or its value failed to parse.
        /// </summary>
        public uint SeqId
        {
            get {
                return this.seqId;
            }
        }
                #endregion //Properties

        #region UCS Meta Info
        #region Declarations
        
        /// <summary>
        /// MarkDirty assigns this value directly to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CompletionMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta FlagsMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ItemMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SeqIdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        
        /// <summary>
        /// These are filled only by LoadFromXml; dn, rn and status are inherited fields.
        /// </summary>
        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        private uint seqId;
        #endregion //Declarations

        #region Constructors
        [SuppressMessage("Microsoft.Security", "CA2104", Justification = "Generated code with immutable reference type. Tool issue filed under CSCuj52255.")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Generated code containing high RC(~284) with object initializations being passed to collection and getting disposed appropriately.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code containing high CC (~59) but software maintainability index is good.")]
        [SuppressMessage("Microsoft.Quality", "CA1502", Justification = "Generated code containing high CC (~59) but software maintainability index is good.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Generated code containing high RC (~283) but software maintainability index is good.")]
        [SuppressMessage("Microsoft.Quality", "CA1505", Justification = "Generated code containing high RC (~283) but software maintainability index is good.")]
        [SuppressMessage("Microsoft.Design", "CA1065", Justification = "TypeInitialization is recommended to be done in Static Constructor by Tool.")]
        static EquipmentFexFsmTask()
        {

            // Completion allows only the four COMPLETION_ strings.
            CompletionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled" }, new string[] {  "0-4294967295"  });

            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // The Flags pattern allows at most one occurrence of "defaultValue".
            FlagsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

            // Item is the Implicit naming property used in "task-[Item]", and it is limited to the
            // ITEM_ values.
            ItemMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"RemoveFex", "nop" }, new string[] {  "0-4294967295"  });

            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Sacl carries a later version constant than the other task properties and allows up
            // to five comma-separated access words.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

            SeqIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Status is the only ReadWrite property and allows up to four comma-separated words
            // from removed, created, modified and deleted.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

            // Meta ties the element name "equipmentFexFsmTask" to the "task-[Item]" relative-name
            // pattern and lists the eight property metadata entries.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("EquipmentFexFsmTask", "equipmentFexFsmTask", "task-[Item]", _VersionMeta.Version141i, Calranex.Ucs.Core.UcsMoMeta.AccessType.NamingProperty, new string[] { }, new string[] {""}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
            CompletionMeta, 
            DnMeta, 
            FlagsMeta, 
            ItemMeta, 
            RnMeta, 
            SaclMeta, 
            SeqIdMeta, 
            StatusMeta, 
            });

        }
        #endregion //Constructors

        #region Access Privileges
        [SuppressMessage("Microsoft.Security", "CA2104", Justification = "Generated code with immutable reference type. Tool issue filed under CSCuj52255.")]
        public static string[] AccessPrivilege = new string[] { "" };
        #endregion //Access Privileges
        #endregion //UCS Meta Info
    }
}
