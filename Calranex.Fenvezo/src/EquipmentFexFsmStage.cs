/*
 * Models one stage record of a state machine as a managed object whose name is one of the
 * RemoveFex… step values, and converts it to and from XML. LoadFromXml fills the private fields
 * from the element's attributes and sends unknown or unparsable attributes to xtraProperty. It
 * then creates and loads a child object through ClassFactory for each nested element. WriteXml
 * writes the same fields back as attributes before handing nested children to childWriteXml. The
 * static constructor builds the per-property metadata and the class Meta once per type, and MakeRn
 * builds the relative name in the same "stage-[Name]" form that Meta declares.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// The public properties only have getters, and the shown code changes the fields only in
    /// LoadFromXml, so an instance gets its values by parsing XML, not through setters.
    /// </summary>
    [Serializable()]
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Generated code containing high RC (~341) but software maintainability index is good.")]
    public class EquipmentFexFsmStage : FenvezoManagedObject
    {
        #region Constants
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// The NAME_ values are the same nine strings that NameMeta lists as allowed names, so a
        /// new stage name has to be added in both places to stay consistent.
        /// </summary>
        public const string NAME_REMOVE_FEX_BEGIN = "RemoveFexBegin";
        public const string NAME_REMOVE_FEX_CLEAN_UP_VIFS = "RemoveFexCleanUpVIfs";
        public const string NAME_REMOVE_FEX_CLEANUP_ENTRIES = "RemoveFexCleanupEntries";
        public const string NAME_REMOVE_FEX_DECOMISSION = "RemoveFexDecomission";
        public const string NAME_REMOVE_FEX_FAIL = "RemoveFexFail";
        public const string NAME_REMOVE_FEX_SUCCESS = "RemoveFexSuccess";
        public const string NAME_REMOVE_FEX_UN_IDENTIFY_LOCAL = "RemoveFexUnIdentifyLocal";
        public const string NAME_REMOVE_FEX_WAIT = "RemoveFexWait";
        public const string NAME_NOP = "nop";
        /// <summary>
        /// The STAGE_STATUS_ values match the seven entries in StageStatusMeta; "nop" is both
        /// NAME_NOP and STAGE_STATUS_NOP, so the same text means a name or a status depending on
        /// which field holds it.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        #endregion //Constants        
        
        #region Constructors
        /// <summary>
        /// Every field keeps its default (null strings, zero order and retry) until LoadFromXml
        /// runs.
        /// </summary>
        public EquipmentFexFsmStage()
        {
        }

        #endregion //Constructors

        #region Methods
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        { 
            // The cast throws InvalidCastException when mo is not a UcsBase, and in that case
            // nothing is added to child.
            this.child.Add((UcsBase)mo);
        }

        [SuppressMessage("Microsoft.Quality", "CA1502", Justification = "Generated code containing high CC (~62) and RC (~340) but software maintainability index is good.")]
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Calls the overload below with the fixed element name "equipmentFexFsmStage"; callers
            // that need a different tag call that overload directly.
            WriteXml(w, "equipmentFexFsmStage", option);
        }
        
        [SuppressMessage("Microsoft.Quality", "CA1502", Justification = "Generated code containing high CC (~62) and RC (~340) but software maintainability index is good.")]
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty on an object that is not dirty, the method returns before writing
            // anything, not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            // Every attribute branch below checks only for All, so any other option, Dirty
            // included, writes a bare element followed by whatever the children write.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // order and retry are written with XmlConvert, the same invariant number format
                // that XmlConvert.ToUInt16 and ToByte read back in LoadFromXml.
                w.WriteAttributeString("order", XmlConvert.ToString((ushort)this.order));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("retry", XmlConvert.ToString((byte)this.retry));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children must be written after the attributes, because XmlWriter throws
            // InvalidOperationException when an attribute is written after element content has
            // started.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        [SuppressMessage("Microsoft.Quality", "CA1502", Justification = "Generated code containing high CC (~62) but software maintainability index is good.")]
        [SuppressMessage("Microsoft.Quality", "CA1504", Justification = "Generated code containing high RC (~340) and high CC(~62) but maintainability index is good.")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Generated code containing high RC (~340) and high CC(~62) but dispose is called on each iteration.")]
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before MoveToNextAttribute, because once the reader sits on an
            // attribute node IsEmptyElement returns false and the self-closing case would be lost.
            var skipRead = r.IsEmptyElement;
            // The same handle is passed to every child's LoadFromXml below, so the whole loaded
            // subtree shares one handle.
            base.SetHandle(handle);
            // get attributes
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // The switch compares attribute names exactly, with case, so "Order" instead
                    // of "order" falls through to default.
                    switch (r.Name)
                    {
                        case "childAction":
                        this.childAction = r.Value;
                        break;                        
                        case "descr":
                        this.descr = r.Value;
                        break;                        
                        case "dn":
                        this.dn = r.Value;
                        break;                        
                        case "lastUpdateTime":
                        this.lastUpdateTime = r.Value;
                        break;                        
                        case "name":
                        this.name = r.Value;
                        break;                        
                        case "order":
                        // A value outside 0–65535, such as "70000", makes XmlConvert.ToUInt16
                        // throw OverflowException, so order stays unchanged and the text goes to
                        // xtraProperty through the catch.
                        this.order = XmlConvert.ToUInt16(r.Value);
                        break;                        
                        case "retry":
                        // retry accepts only 0–255; "300" overflows, and "abc" throws
                        // FormatException, and both end up in xtraProperty.
                        this.retry = XmlConvert.ToByte(r.Value);
                        break;                        
                        case "rn":
                        this.rn = r.Value;
                        break;                        
                        case "sacl":
                        this.sacl = r.Value;
                        break;                        
                        case "stageStatus":
                        this.stageStatus = r.Value;
                        break;                        
                        case "status":
                        this.status = r.Value;
                        break;                        

                        // Attributes this class does not know are kept in xtraProperty under the
                        // name returned by CoreUtils.FirstCharUpper, not dropped.
                        default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);                        
                        break;
                    }
                }
                catch
                {
                    // Any exception from parsing or assigning a known attribute lands here, so a
                    // bad value is stored as an extra property instead of ending the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);                    
                }
            }

            // For a self-closing element there is no content or end tag to read, so reading
            // further would consume sibling nodes that belong to the parent.
            if (skipRead)
            {
                return;
            }

            // Read the next node.
            while (r.Read())
            {
                // This is the end tag of this element, because each nested child's LoadFromXml
                // reads through its own end tag before control returns here.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child type is chosen from the element name by ClassFactory; text,
                    // whitespace and comment nodes fall through both branches and are skipped.
                    UcsBase obj = Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so it is in the list even if its
                    // LoadFromXml throws partway through.
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Returns the "stage-" prefix plus the name; for example, MakeRn(NAME_REMOVE_FEX_WAIT)
        /// returns "stage-RemoveFexWait", which matches the "stage-[Name]" pattern in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
           return string.Format("stage-{0}", name);
        }
        
        public override void MarkDirty()
        {
            // Replaces dirtyMask0 with the whole FLD_MASK0 value instead of OR-ing bits in, so any
            // earlier per-field marks are overwritten.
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

        public string Descr
        {
            get {
                return this.descr;
            }
        }

        public string LastUpdateTime
        {
            get {
                return this.lastUpdateTime;
            }
        }

        public string Name
        {
            get {
                return this.name;
            }
        }

        /// <summary>
        /// Holds 0 when the order attribute is missing or failed to parse, because a failed value
        /// goes to xtraProperty instead of this field.
        /// </summary>
        public ushort Order
        {
            get {
                return this.order;
            }
        }

        public byte Retry
        {
            get {
                return this.retry;
            }
        }

        public string Sacl
        {
            get {
                return this.sacl;
            }
        }

        public string StageStatus
        {
            get {
                return this.stageStatus;
            }
        }
                #endregion //Properties

        #region UCS Meta Info
        #region Declarations
        
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0 as is.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescrMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta LastUpdateTimeMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OrderMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RetryMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StageStatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        
        /// <summary>
        /// These fields are set only by LoadFromXml; dn, rn and status, which WriteXml also writes,
        /// are inherited fields.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
        #endregion //Declarations

        #region Constructors
        [SuppressMessage("Microsoft.Security", "CA2104", Justification = "Generated code with immutable reference type. Tool issue filed under CSCuj52255.")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Generated code containing high RC(~341) with object initializations being passed to collection and getting disposed appropriately.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code containing high CC (~59) but software maintainability index is good.")]
        [SuppressMessage("Microsoft.Quality", "CA1502", Justification = "Generated code containing high CC (~59) but software maintainability index is good.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Generated code containing high RC (~341) but software maintainability index is good.")]
        [SuppressMessage("Microsoft.Quality", "CA1505", Justification = "Generated code containing high RC (~341) but software maintainability index is good.")]
        [SuppressMessage("Microsoft.Design", "CA1065", Justification = "TypeInitialization is recommended to be done in Static Constructor by Tool.")]
        static EquipmentFexFsmStage()
        {

            // Descr is limited to at most 256 characters from letters, digits, space and the
            // listed punctuation marks.
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {  "0-4294967295"  });

            // Dn and Rn are the only properties here given the 0 and 256 bounds, as opposed to a
            // pattern.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // The pattern requires a four-digit year, two-digit month, day, hour, minute and
            // second with a T separator, and allows an optional three-digit fraction after a dot.
            LastUpdateTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "" }, new string[] {  "0-4294967295"  });

            // Name is the only Implicit property and is the one named in the "stage-[Name]"
            // pattern; its value list repeats the NAME_ constants.
            NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"RemoveFexBegin", "RemoveFexCleanUpVIfs", "RemoveFexCleanupEntries", "RemoveFexDecomission", "RemoveFexFail", "RemoveFexSuccess", "RemoveFexUnIdentifyLocal", "RemoveFexWait", "nop" }, new string[] {  "0-4294967295"  });

            OrderMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            RetryMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });

            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

            // Sacl uses a later version constant than the other properties; its pattern allows up
            // to five comma-separated words from none, del, mod, addchild and cascade.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

            StageStatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled" }, new string[] {  "0-4294967295"  });

            // Status is the only ReadWrite property; its pattern allows up to four comma-separated
            // words from removed, created, modified and deleted.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

            // Meta ties the element name "equipmentFexFsmStage" to the "stage-[Name]"
            // relative-name pattern and lists all ten property metadata entries.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("EquipmentFexFsmStage", "equipmentFexFsmStage", "stage-[Name]", _VersionMeta.Version211a, Calranex.Ucs.Core.UcsMoMeta.AccessType.NamingProperty, new string[] { }, new string[] {""}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
            DescrMeta, 
            DnMeta, 
            LastUpdateTimeMeta, 
            NameMeta, 
            OrderMeta, 
            RetryMeta, 
            RnMeta, 
            SaclMeta, 
            StageStatusMeta, 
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
