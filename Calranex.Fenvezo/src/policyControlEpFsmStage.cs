/*
 * Represents one stage of a finite state machine as a managed object whose properties travel as
 * XML attributes. The static constructor builds a UcsPropertyMeta for each property and a
 * UcsMoMeta that groups them under the relative-name pattern stage-[Name], which MakeRn reproduces
 * from a name. LoadFromXml fills the private fields from the current element's attributes, puts
 * unknown or unparsable attributes into xtraProperty, and then loads each child element through
 * ClassFactory. WriteXml emits the same fields back as attributes, followed by the children. The
 * public properties only read the fields, so values change only while loading.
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
    /// Stage is an MO class to manage stages of FSM (Finite State machine)
    /// </summary>
    /// <remarks>
    /// <para>Usage:</para>
    /// <para>Name of policyControlEpFsmStage MO is "policyControlEpFsmStage"</para>
    /// <para>The dn of the object consists of the path to root node and "policyControlEpFsmStage" name</para>
    /// </remarks>
    public class PolicyControlEpFsmStage : FenvezoManagedObject
    {
        #region Constants

        public const string LAST_UPDATE_TIME_ = "";

        /// <summary>
        /// The four Operate names and NAME_NOP form the complete list of allowed values that the
        /// static constructor hands to NameMeta.
        /// </summary>
        public const string NAME_OPERATE_BEGIN = "OperateBegin";

        public const string NAME_OPERATE_FAIL = "OperateFail";

        public const string NAME_OPERATE_RESOLVE = "OperateResolve";

        public const string NAME_OPERATE_SUCCESS = "OperateSuccess";

        public const string NAME_NOP = "nop";

        /// <summary>
        /// These seven values are the complete allowed-value list given to StageStatusMeta;
        /// STAGE_STATUS_NOP holds the same string as NAME_NOP but belongs to a different property.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";

        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";

        public const string STAGE_STATUS_NOP = "nop";

        public const string STAGE_STATUS_PENDING = "pending";

        public const string STAGE_STATUS_SKIP = "skip";

        public const string STAGE_STATUS_SUCCESS = "success";

        public const string STAGE_STATUS_THROTTLED = "throttled";

        #endregion


        #region Variables

        /// <summary>
        /// MakeRn aside, this is the only mask this class defines, and MarkDirty copies it into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        /// <summary>
        /// Assigns FLD_MASK0 outright rather than OR-ing bits in, so any bits already set in
        /// dirtyMask0 are replaced.
        /// </summary>
        public override void MarkDirty()
        {
           dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each property descriptor is built once by the static constructor and shared by every
        /// instance; Meta lists all ten of them.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta LastUpdateTimeMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta OrderMeta;

        public static readonly UcsPropertyMeta RetryMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StageStatusMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Backing fields are set only by LoadFromXml; dn, rn and status are not declared in this
        /// class but are inherited, since LoadFromXml and WriteXml reach them through this.
        /// </summary>
        private string childAction;

        private string descr;

        private string lastUpdateTime;

        private string name;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text that is not numeric or lies outside 0 to 65535
        /// leaves this field unchanged and is stored in xtraProperty instead.
        /// </summary>
        private ushort order;

        /// <summary>
        /// Parsed with XmlConvert.ToByte; for example retry="256" overflows, so the field keeps its
        /// earlier value and the raw text goes to xtraProperty.
        /// </summary>
        private byte retry;

        private string sacl;

        private string stageStatus;

        /// <summary>
        /// Assigned a one-element array in the static constructor and not marked readonly.
        /// </summary>
        public static string[] AccessPrivilege;

        #endregion


        #region Get Methods

        /// <summary>
        /// Visible only inside this assembly and to subclasses, unlike the public getters, and it
        /// has no descriptor in Meta.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// Descr
        /// </summary>
        /// <remarks>
        /// <para>Get the settings using:</para>
        /// <para>string val = Descr</para>
        /// </remarks>
        public string Descr { get { return this.descr; } }

        /// <summary>
        /// Last State Transition Time
        /// </summary>
        /// <remarks>
        /// <para>Get the settings using:</para>
        /// <para>string val = LastUpdateTime</para>
        /// </remarks>
        public string LastUpdateTime { get { return this.lastUpdateTime; } }

        /// <summary>
        /// Name
        /// </summary>
        /// <remarks>
        /// <para>Get the settings using:</para>
        /// <para>string val = Name</para>
        /// </remarks>
        public string Name { get { return this.name; } }

        /// <summary>
        /// Order
        /// </summary>
        /// <remarks>
        /// <para>Get the settings using:</para>
        /// <para>ushort val = Order</para>
        /// </remarks>
        public ushort Order { get { return this.order; } }

        /// <summary>
        /// Retry
        /// </summary>
        /// <remarks>
        /// <para>Get the settings using:</para>
        /// <para>byte val = Retry</para>
        /// </remarks>
        public byte Retry { get { return this.retry; } }

        /// <summary>
        /// Sacl
        /// </summary>
        /// <remarks>
        /// <para>Get the settings using:</para>
        /// <para>string val = Sacl</para>
        /// </remarks>
        public string Sacl { get { return this.sacl; } }

        /// <summary>
        /// Stage Status
        /// </summary>
        /// <remarks>
        /// <para>Get the settings using:</para>
        /// <para>string val = StageStatus</para>
        /// </remarks>
        public string StageStatus { get { return this.stageStatus; } }

        #endregion

        #region Constructors

        /// <summary>
        /// Every field stays at its default until LoadFromXml runs: null strings, and zero for
        /// order and retry.
        /// </summary>
        public PolicyControlEpFsmStage() { }

        /// <summary>
        /// Runs once, before the class is first used. For each property it passes the same ordered
        /// arguments to UcsPropertyMeta: name, XML attribute name, CLR type, version, access,
        /// optional length bounds, regex restriction, allowed values, and a one-element range
        /// array. It then bundles every descriptor into Meta.
        /// </summary>
        static PolicyControlEpFsmStage()
        {
            string descrName = "Descr";
            string descrXmlName = "descr";
            Type descrType = typeof(string);
            UcsVersion descrVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType descrAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // Null min and max give no length bounds; instead, the regex below limits descr to at
            // most 256 characters drawn from letters, digits, space and the listed punctuation.
            uint? descrMinDefault = default(uint?);
            uint? descrMin = descrMinDefault;
            uint? descrMaxDefault = default(uint?);
            uint? descrMax = descrMaxDefault;
            string descrRestriction = @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}";
            string[] descrValues = new string[] 
            { };
            DescrMeta = new UcsPropertyMeta (descrName, descrXmlName, descrType, descrVersion, descrAccess, descrMin, descrMax, descrRestriction, descrValues, new string[]{"0-4294967295"});
            string dnName = "Dn";
            string dnXmlName = "dn";
            Type dnType = typeof(string);
            UcsVersion dnVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType dnAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // Dn and Rn are the only properties here with explicit bounds, 0 and 256, and they
            // have no regex.
            uint? dnMinDefault = 0;
            uint? dnMin = dnMinDefault;
            uint? dnMaxDefault = 256;
            uint? dnMax = dnMaxDefault;
            string dnRestriction = null;
            string[] dnValues = new string[] 
            { };
            DnMeta = new UcsPropertyMeta (dnName, dnXmlName, dnType, dnVersion, dnAccess, dnMin, dnMax, dnRestriction, dnValues, new string[]{"0-4294967295"});
            string lastUpdateTimeName = "LastUpdateTime";
            string lastUpdateTimeXmlName = "lastUpdateTime";
            Type lastUpdateTimeType = typeof(string);
            UcsVersion lastUpdateTimeVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType lastUpdateTimeAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? lastUpdateTimeMinDefault = default(uint?);
            uint? lastUpdateTimeMin = lastUpdateTimeMinDefault;
            uint? lastUpdateTimeMaxDefault = default(uint?);
            uint? lastUpdateTimeMax = lastUpdateTimeMaxDefault;
            // Requires four digits, a dash, two digits, a dash, two digits, the letter T, then
            // hh:mm:ss with an optional dot and three more digits.
            string lastUpdateTimeRestriction = @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}";
            string[] lastUpdateTimeValues = new string[] 
            { "" };
            LastUpdateTimeMeta = new UcsPropertyMeta (lastUpdateTimeName, lastUpdateTimeXmlName, lastUpdateTimeType, lastUpdateTimeVersion, lastUpdateTimeAccess, lastUpdateTimeMin, lastUpdateTimeMax, lastUpdateTimeRestriction, lastUpdateTimeValues, new string[]{"0-4294967295"});
            string nameName = "Name";
            string nameXmlName = "name";
            Type nameType = typeof(string);
            UcsVersion nameVersion = _VersionMeta.Version211a;
            // Naming access makes Name the key substituted into stage-[Name]; its values are
            // limited to the five NAME_ constants and no regex is given.
            UcsPropertyMeta.AccessType nameAccess = UcsPropertyMeta.AccessType.Naming;
            uint? nameMinDefault = default(uint?);
            uint? nameMin = nameMinDefault;
            uint? nameMaxDefault = default(uint?);
            uint? nameMax = nameMaxDefault;
            string[] nameValues = new string[] 
            { NAME_OPERATE_BEGIN,  NAME_OPERATE_FAIL,  NAME_OPERATE_RESOLVE,  NAME_OPERATE_SUCCESS,  NAME_NOP };
            NameMeta = new UcsPropertyMeta (nameName, nameXmlName, nameType, nameVersion, nameAccess, nameMin, nameMax, null, nameValues, new string[]{"0-4294967295"});
            string orderName = "Order";
            string orderXmlName = "order";
            // The CLR types ushort for Order and byte for Retry match the XmlConvert parsers used
            // for those attributes in LoadFromXml.
            Type orderType = typeof(ushort);
            UcsVersion orderVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType orderAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? orderMinDefault = default(uint?);
            uint? orderMin = orderMinDefault;
            uint? orderMaxDefault = default(uint?);
            uint? orderMax = orderMaxDefault;
            string[] orderValues = new string[] 
            { };
            OrderMeta = new UcsPropertyMeta (orderName, orderXmlName, orderType, orderVersion, orderAccess, orderMin, orderMax, null, orderValues, new string[]{"0-4294967295"});
            string retryName = "Retry";
            string retryXmlName = "retry";
            Type retryType = typeof(byte);
            UcsVersion retryVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType retryAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? retryMinDefault = default(uint?);
            uint? retryMin = retryMinDefault;
            uint? retryMaxDefault = default(uint?);
            uint? retryMax = retryMaxDefault;
            string[] retryValues = new string[] 
            { };
            RetryMeta = new UcsPropertyMeta (retryName, retryXmlName, retryType, retryVersion, retryAccess, retryMin, retryMax, null, retryValues, new string[]{"0-4294967295"});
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
            // Sacl is the only property tied to Version302a; every other property and the class
            // itself use Version211a.
            UcsVersion saclVersion = _VersionMeta.Version302a;
            UcsPropertyMeta.AccessType saclAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? saclMinDefault = default(uint?);
            uint? saclMin = saclMinDefault;
            uint? saclMaxDefault = default(uint?);
            uint? saclMax = saclMaxDefault;
            // Accepts up to five comma-separated tokens from none, del, mod, addchild and cascade,
            // for example del,mod,cascade.
            string saclRestriction = @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
            string[] saclValues = new string[] 
            { };
            SaclMeta = new UcsPropertyMeta (saclName, saclXmlName, saclType, saclVersion, saclAccess, saclMin, saclMax, saclRestriction, saclValues, new string[]{"0-4294967295"});
            string stageStatusName = "StageStatus";
            string stageStatusXmlName = "stageStatus";
            Type stageStatusType = typeof(string);
            UcsVersion stageStatusVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType stageStatusAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? stageStatusMinDefault = default(uint?);
            uint? stageStatusMin = stageStatusMinDefault;
            uint? stageStatusMaxDefault = default(uint?);
            uint? stageStatusMax = stageStatusMaxDefault;
            string[] stageStatusValues = new string[] 
            { STAGE_STATUS_FAIL,  STAGE_STATUS_IN_PROGRESS,  STAGE_STATUS_NOP,  STAGE_STATUS_PENDING,  STAGE_STATUS_SKIP,  STAGE_STATUS_SUCCESS,  STAGE_STATUS_THROTTLED };
            StageStatusMeta = new UcsPropertyMeta (stageStatusName, stageStatusXmlName, stageStatusType, stageStatusVersion, stageStatusAccess, stageStatusMin, stageStatusMax, null, stageStatusValues, new string[]{"0-4294967295"});
            string statusName = "Status";
            string statusXmlName = "status";
            Type statusType = typeof(string);
            UcsVersion statusVersion = _VersionMeta.Version211a;
            // Status is the only ReadWrite property; the rest are ReadOnly, or Naming in the case
            // of Name.
            UcsPropertyMeta.AccessType statusAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? statusMinDefault = default(uint?);
            uint? statusMin = statusMinDefault;
            uint? statusMaxDefault = default(uint?);
            uint? statusMax = statusMaxDefault;
            // Allows up to four comma-separated tokens from removed, created, modified and
            // deleted, for example created,modified.
            string statusRestriction = @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
            string[] statusValues = new string[] 
            { };
            StatusMeta = new UcsPropertyMeta (statusName, statusXmlName, statusType, statusVersion, statusAccess, statusMin, statusMax, statusRestriction, statusValues, new string[]{"0-4294967295"});
            string moName = "PolicyControlEpFsmStage";
            string moXmlName = "policyControlEpFsmStage";
            // Must agree with MakeRn, which formats the same stage- prefix followed by the name.
            string moRn = "stage-[Name]";
            UcsVersion moVersion = _VersionMeta.Version211a;
            UcsMoMeta.AccessType moAccess = UcsMoMeta.AccessType.Create;
            string[] moChildren = new string[]{  };
            string[] moParents = new string[] 
            { "" };
            // The descriptor array lists properties in alphabetical order of name and includes the
            // inherited Dn, Rn and Status.
            Meta = new UcsMoMeta (moName, moXmlName, moRn, moVersion, moAccess, moChildren, moParents, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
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
            // The cast means an object that is not a UcsBase throws InvalidCastException here
            // instead of being added.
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
            // Uses the fixed element name policyControlEpFsmStage, which matches moXmlName in
            // Meta.
            WriteXml(w, "policyControlEpFsmStage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Under DirtyOnly, a clean object writes nothing at all, neither its own element nor
            // its children.
            if( option == WriteXmlOption.DirtyOnly && !this.IsDirty() )
                return;

            // Every attribute below is written only when option is Normal, so a dirty object under
            // DirtyOnly produces an element with no attributes that still wraps its children.
            w.WriteStartElement(localName);

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("childAction", this.childAction);
            }

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("descr", this.descr);
            }

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("dn", this.dn);
            }

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("name", this.name);
            }

            if( option == WriteXmlOption.Normal )
            {
            	// XmlConvert.ToString formats without regard to culture, so the text parses back
            	// through XmlConvert.ToUInt16 in LoadFromXml.
            	w.WriteAttributeString("order", XmlConvert.ToString(this.order));
            }

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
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
            	w.WriteAttributeString("stageStatus", this.stageStatus);
            }

            if( option == WriteXmlOption.Normal )
            {
            	w.WriteAttributeString("status", this.status);
            }

            // Children are written after all attributes, because an XmlWriter cannot add
            // attributes to an element once content has been written into it.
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
        	// Captured before MoveToNextAttribute, because once the reader sits on an attribute,
        	// IsEmptyElement no longer describes the element.
        	bool isEmptyElement = r.IsEmptyElement;
        	
            // The same handle is passed on to every child loaded below.
            base.SetHandle(handle);
            
            // Each recognised attribute sets one field; any other name falls through to the
            // default branch.
            while( r.MoveToNextAttribute() )
            {
                try
                {
                    switch(r.Name)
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
                            this.order = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "retry":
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

                        default:
                               // The attribute name has its first character upper-cased before it
                               // is used as the key in xtraProperty.
                               xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                               break;
                     }
                }
                catch
                {
                    // Reached when XmlConvert rejects the order or retry text; the field keeps its
                    // previous value and the raw text is kept, so one bad attribute does not stop
                    // the remaining attributes from loading.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
                 
            // A self-closing element has neither children nor an end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmptyElement)
                return;
                
            // Reads until the first EndElement at this level, which relies on each child's
            // LoadFromXml consuming its own subtree up to and including its end tag.
            while( r.Read() )
            {

                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                    
                // Text, whitespace and comment nodes fall through this check and are skipped.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the class, and the child joins the list before its
                    // own attributes and children are loaded.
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
        /// <param name="name">
        /// String input to build the relative name for this instance of MO.
        /// </param>
        /// <remarks>
        /// The relative name is the dn of the object excluding the name of the parent object.
        /// </remarks>
        public static string MakeRn( string name )
        {
            // For example, MakeRn("OperateBegin") returns "stage-OperateBegin", and a null name
            // yields "stage-".
            return string.Format("stage-{0}", name);
        }

        #endregion

    }
    #endregion
}
