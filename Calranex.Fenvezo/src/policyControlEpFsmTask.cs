/*
 * Represents one task of a finite state machine as a managed object carrying completion state,
 * flags, item, sacl and a numeric sequence id as XML attributes. The static constructor builds a
 * UcsPropertyMeta for each property and a UcsMoMeta with the relative-name pattern task-[Item],
 * which MakeRn reproduces. LoadFromXml sets the fields from the attributes, diverts unknown or
 * unparsable ones into xtraProperty, and then loads child elements through ClassFactory until it
 * reaches its own end tag. WriteXml writes the fields back as attributes, followed by the
 * children.
 */
using Calranex.Ucs.Core;
using Calranex.Fenvezo;
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Fenvezo
{
    #region Managed Object Class
    /// <summary>
    /// PolicyControlEpFsmTask is an MO class to manage FSM (Finite State machine) tasks
    /// </summary>
    /// <remarks>
    /// <para>Usage:</para>
    /// <para>Name of policyControlEpFsmTask MO is "policyControlEpFsmTask"</para>
    /// <para>The dn of the object consists of the path to root node and "policyControlEpFsmTask" name</para>
    /// </remarks>
    public class PolicyControlEpFsmTask : FenvezoManagedObject
    {
        #region Constants

        /// <summary>
        /// The four COMPLETION_ values make up the full allowed-value list given to CompletionMeta.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled";

        public const string COMPLETION_COMPLETED = "completed";

        public const string COMPLETION_PROCESSING = "processing";

        public const string COMPLETION_SCHEDULED = "scheduled";

        /// <summary>
        /// ITEM_OPERATE and ITEM_NOP are the only allowed values of the naming property Item, which
        /// becomes the suffix of the task- relative name.
        /// </summary>
        public const string ITEM_OPERATE = "Operate";

        public const string ITEM_NOP = "nop";

        #endregion


        #region Variables

        private const uint FLD_MASK0 = 0x0f;

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, discarding whatever bits were set there before.
        /// </summary>
        public override void MarkDirty()
        {
           dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Built once by the static constructor and shared by all instances; Meta collects all
        /// eight descriptors.
        /// </summary>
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
        /// Set only during LoadFromXml; dn, rn and status are inherited fields used alongside
        /// these.
        /// </summary>
        private string childAction;

        private string completion;

        private string flags;

        private string item;

        private string sacl;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so non-numeric, negative or oversized text is caught
        /// and moved to xtraProperty, leaving this value unchanged.
        /// </summary>
        private uint seqId;

        public static string[] AccessPrivilege;

        #endregion


        #region Get Methods

        /// <summary>
        /// Readable only within this assembly and by subclasses, and it has no descriptor in Meta.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// Completion
        /// </summary>
        /// <remarks>
        /// <para>Get the settings using:</para>
        /// <para>string val = Completion</para>
        /// </remarks>
        public string Completion { get { return this.completion; } }

        /// <summary>
        /// Flags
        /// </summary>
        /// <remarks>
        /// <para>Get the settings using:</para>
        /// <para>string val = Flags</para>
        /// </remarks>
        public string Flags { get { return this.flags; } }

        /// <summary>
        /// Item
        /// </summary>
        /// <remarks>
        /// <para>Get the settings using:</para>
        /// <para>string val = Item</para>
        /// </remarks>
        public string Item { get { return this.item; } }

        /// <summary>
        /// Sacl
        /// </summary>
        /// <remarks>
        /// <para>Get the settings using:</para>
        /// <para>string val = Sacl</para>
        /// </remarks>
        public string Sacl { get { return this.sacl; } }

        /// <summary>
        /// Seq Id
        /// </summary>
        /// <remarks>
        /// <para>Get the settings using:</para>
        /// <para>uint val = SeqId</para>
        /// </remarks>
        public uint SeqId { get { return this.seqId; } }

        #endregion

        #region Constructors

        /// <summary>
        /// The fields stay null, and seqId stays zero, until LoadFromXml runs.
        /// </summary>
        public PolicyControlEpFsmTask() { }

        /// <summary>
        /// Runs once, before the type is first used. It builds the descriptors in the order
        /// Completion, Dn, Flags, Item, Rn, Sacl, SeqId and Status, then wraps them in Meta.
        /// </summary>
        static PolicyControlEpFsmTask()
        {
            string completionName = "Completion";
            string completionXmlName = "completion";
            Type completionType = typeof(string);
            UcsVersion completionVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType completionAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? completionMinDefault = default(uint?);
            uint? completionMin = completionMinDefault;
            uint? completionMaxDefault = default(uint?);
            uint? completionMax = completionMaxDefault;
            string[] completionValues = new string[] 
            { COMPLETION_CANCELLED,  COMPLETION_COMPLETED,  COMPLETION_PROCESSING,  COMPLETION_SCHEDULED };
            CompletionMeta = new UcsPropertyMeta (completionName, completionXmlName, completionType, completionVersion, completionAccess, completionMin, completionMax, null, completionValues, new string[]{"0-4294967295"});
            string dnName = "Dn";
            string dnXmlName = "dn";
            Type dnType = typeof(string);
            UcsVersion dnVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType dnAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // Dn and Rn alone carry explicit bounds of 0 and 256, with no regex.
            uint? dnMinDefault = 0;
            uint? dnMin = dnMinDefault;
            uint? dnMaxDefault = 256;
            uint? dnMax = dnMaxDefault;
            string dnRestriction = null;
            string[] dnValues = new string[] 
            { };
            DnMeta = new UcsPropertyMeta (dnName, dnXmlName, dnType, dnVersion, dnAccess, dnMin, dnMax, dnRestriction, dnValues, new string[]{"0-4294967295"});
            string flagsName = "Flags";
            string flagsXmlName = "flags";
            Type flagsType = typeof(string);
            UcsVersion flagsVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType flagsAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? flagsMinDefault = default(uint?);
            uint? flagsMin = flagsMinDefault;
            uint? flagsMaxDefault = default(uint?);
            uint? flagsMax = flagsMaxDefault;
            // Permits at most one occurrence of the single token defaultValue.
            string flagsRestriction = @"(defaultValue){0,1}";
            string[] flagsValues = new string[] 
            { };
            FlagsMeta = new UcsPropertyMeta (flagsName, flagsXmlName, flagsType, flagsVersion, flagsAccess, flagsMin, flagsMax, flagsRestriction, flagsValues, new string[]{"0-4294967295"});
            string itemName = "Item";
            string itemXmlName = "item";
            Type itemType = typeof(string);
            UcsVersion itemVersion = _VersionMeta.Version211a;
            // Naming access makes Item the key substituted into task-[Item].
            UcsPropertyMeta.AccessType itemAccess = UcsPropertyMeta.AccessType.Naming;
            uint? itemMinDefault = default(uint?);
            uint? itemMin = itemMinDefault;
            uint? itemMaxDefault = default(uint?);
            uint? itemMax = itemMaxDefault;
            string[] itemValues = new string[] 
            { ITEM_OPERATE,  ITEM_NOP };
            ItemMeta = new UcsPropertyMeta (itemName, itemXmlName, itemType, itemVersion, itemAccess, itemMin, itemMax, null, itemValues, new string[]{"0-4294967295"});
            string rnName = "Rn";
            string rnXmlName = "rn";
            Type rnType = typeof(string);
            UcsVersion rnVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType rnAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? rnMinDefault = 0;
            uint? rnMin = rnMinDefault;
            uint? rnMaxDefault = 256;
            uint? rnMax = rnMaxDefault;
            string rnRestriction = null;
            string[] rnValues = new string[] 
            { };
            RnMeta = new UcsPropertyMeta (rnName, rnXmlName, rnType, rnVersion, rnAccess, rnMin, rnMax, rnRestriction, rnValues, new string[]{"0-4294967295"});
            string saclName = "Sacl";
            string saclXmlName = "sacl";
            Type saclType = typeof(string);
            // Sacl is the only descriptor tied to Version302a; all the others use Version211a.
            UcsVersion saclVersion = _VersionMeta.Version302a;
            UcsPropertyMeta.AccessType saclAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? saclMinDefault = default(uint?);
            uint? saclMin = saclMinDefault;
            uint? saclMaxDefault = default(uint?);
            uint? saclMax = saclMaxDefault;
            string saclRestriction = @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
            string[] saclValues = new string[] 
            { };
            SaclMeta = new UcsPropertyMeta (saclName, saclXmlName, saclType, saclVersion, saclAccess, saclMin, saclMax, saclRestriction, saclValues, new string[]{"0-4294967295"});
            string seqIdName = "SeqId";
            string seqIdXmlName = "seqId";
            // typeof(uint) matches the XmlConvert.ToUInt32 parse in LoadFromXml and the
            // XmlConvert.ToString call in WriteXml.
            Type seqIdType = typeof(uint);
            UcsVersion seqIdVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType seqIdAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? seqIdMinDefault = default(uint?);
            uint? seqIdMin = seqIdMinDefault;
            uint? seqIdMaxDefault = default(uint?);
            uint? seqIdMax = seqIdMaxDefault;
            string[] seqIdValues = new string[] 
            { };
            SeqIdMeta = new UcsPropertyMeta (seqIdName, seqIdXmlName, seqIdType, seqIdVersion, seqIdAccess, seqIdMin, seqIdMax, null, seqIdValues, new string[]{"0-4294967295"});
            string statusName = "Status";
            string statusXmlName = "status";
            Type statusType = typeof(string);
            UcsVersion statusVersion = _VersionMeta.Version211a;
            // Status is the only ReadWrite property in this class.
            UcsPropertyMeta.AccessType statusAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? statusMinDefault = default(uint?);
            uint? statusMin = statusMinDefault;
            uint? statusMaxDefault = default(uint?);
            uint? statusMax = statusMaxDefault;
            string statusRestriction = @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
            string[] statusValues = new string[] 
            { };
            StatusMeta = new UcsPropertyMeta (statusName, statusXmlName, statusType, statusVersion, statusAccess, statusMin, statusMax, statusRestriction, statusValues, new string[]{"0-4294967295"});
            string moName = "PolicyControlEpFsmTask";
            string moXmlName = "policyControlEpFsmTask";
            // Must stay in step with MakeRn, which uses the same task- prefix.
            string moRn = "task-[Item]";
            UcsVersion moVersion = _VersionMeta.Version211a;
            UcsMoMeta.AccessType moAccess = UcsMoMeta.AccessType.Create;
            string[] moChildren = new string[]{  };
            string[] moParents = new string[] 
            { "" };
            Meta = new UcsMoMeta (moName, moXmlName, moRn, moVersion, moAccess, moChildren, moParents, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });
            AccessPrivilege = new string[]{""};
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a child UCS Managed Object to this object
        /// </summary>
        /// <param name="mo">
        /// Instance of FenvezoManagedObject to be added
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            // Any object that is not a UcsBase makes this cast throw InvalidCastException.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes XML string of this managed object to the writer
        /// </summary>
        /// <param name="w">
        /// Instance of XmlWriter
        /// </param>
        /// <param name="option">
        /// Write option
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // The fixed element name matches moXmlName in Meta.
            WriteXml(w, "policyControlEpFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // A clean object under DirtyOnly emits nothing, including its children.
            if( option == WriteXmlOption.DirtyOnly && !this.IsDirty() )
                return;

            // Attributes follow only under Normal, so DirtyOnly on a dirty object writes a bare
            // element around the children.
            w.WriteStartElement(localName);

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("childAction", this.childAction);
            }

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("completion", this.completion);
            }

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("dn", this.dn);
            }

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("flags", this.flags);
            }

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("item", this.item);
            }

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("rn", this.rn);
            }

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("sacl", this.sacl);
            }

            if( option == WriteXmlOption.Normal )
            {
            	// The culture-independent formatting here parses back through XmlConvert.ToUInt32.
            	w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
            }

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("status", this.status);
            }

            // Child content must come after every attribute, since XmlWriter cannot add attributes
            // once content has started.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Reads properties from XML.
        /// </summary>
        /// <param name="handle">
        /// Instance of BaseHandle
        /// </param>
        /// <param name="r">
        /// XmlReader instance that contains XML data
        /// </param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
        	// Must be read while the reader is still on the element; after MoveToNextAttribute it
        	// reflects the attribute instead.
        	bool isEmptyElement = r.IsEmptyElement;
        	
            base.SetHandle(handle);
            
            while( r.MoveToNextAttribute() )
            {
                try
                {
                    switch(r.Name)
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
                            // Non-numeric or out-of-range text throws here and is handled by the
                            // catch below.
                            this.seqId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                               xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                               break;
                     }
                }
                catch
                {
                    // Keeps the raw text of an attribute that failed to parse, so loading
                    // continues with the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
                 
            // Returning here stops a self-closing element from reading into its parent's following
            // nodes.
            if (isEmptyElement)
                return;
                
            // Stops at the first EndElement at this level, relying on each child to consume its
            // own subtree through its end tag.
            while( r.Read() )
            {

                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                    
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is created from the element name and added to the list before it
                    // loads, and it receives the same handle.
                    UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBaseChild);
                    ucsBaseChild.LoadFromXml(r, handle);
                }               
            }
            
        }


        #endregion


        #region Object Factory Methods

        /// <summary>
        /// Returns rn representation of string output for this MO.
        /// </summary>
        /// <param name="item">
        /// String input to build the relative name for this instance of MO.
        /// </param>
        /// <remarks>
        /// The relative name is the dn of the object excluding the name of the parent object.
        /// </remarks>
        public static string MakeRn( string item )
        {
            // For example, MakeRn("Operate") returns "task-Operate".
            return string.Format("task-{0}", item);
        }

        #endregion

    }
    #endregion
}
