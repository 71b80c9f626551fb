#pragma warning disable 1591
using System;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero
{
    using System.Xml;
    using Calranex.Ucs.Core;
    
  
        
    /// <summary>
    /// Read-only model of one fault record on the controller; the class meta marks it output-only,
    /// so values come in through LoadFromXml and there are no property setters.
    /// </summary>
    public class FaultInst : ZalveroManagedObject
    {
        #region Constants
        /// <summary>
        /// The acknowledgement constants mirror the allowed values in AckMeta and are compared as
        /// exact lower-case strings.
        /// </summary>
        public const string ACK_FALSE = "false";
        
        public const string ACK_NO = "no";
        
        public const string ACK_TRUE = "true";
        
        public const string ACK_YES = "yes";

        /// <summary>
        /// The four severity constant groups share the same seven strings, so a value read into one
        /// severity field can be checked against any group.
        /// </summary>
        public const string HIGHEST_SEVERITY_CLEARED = "cleared";
        
        public const string HIGHEST_SEVERITY_CONDITION = "condition";
        
        public const string HIGHEST_SEVERITY_CRITICAL = "critical";
        
        public const string HIGHEST_SEVERITY_INFO = "info";
        
        public const string HIGHEST_SEVERITY_MAJOR = "major";
        
        public const string HIGHEST_SEVERITY_MINOR = "minor";
        
        public const string HIGHEST_SEVERITY_WARNING = "warning";

        public const string ORIG_SEVERITY_CLEARED = "cleared";
        
        public const string ORIG_SEVERITY_CONDITION = "condition";
        
        public const string ORIG_SEVERITY_CRITICAL = "critical";
        
        public const string ORIG_SEVERITY_INFO = "info";
        
        public const string ORIG_SEVERITY_MAJOR = "major";
        
        public const string ORIG_SEVERITY_MINOR = "minor";
        
        public const string ORIG_SEVERITY_WARNING = "warning";

        public const string PREV_SEVERITY_CLEARED = "cleared";
        
        public const string PREV_SEVERITY_CONDITION = "condition";
        
        public const string PREV_SEVERITY_CRITICAL = "critical";
        
        public const string PREV_SEVERITY_INFO = "info";
        
        public const string PREV_SEVERITY_MAJOR = "major";
        
        public const string PREV_SEVERITY_MINOR = "minor";
        
        public const string PREV_SEVERITY_WARNING = "warning";

        public const string SEVERITY_CLEARED = "cleared";
        
        public const string SEVERITY_CONDITION = "condition";
        
        public const string SEVERITY_CRITICAL = "critical";
        
        public const string SEVERITY_INFO = "info";
        
        public const string SEVERITY_MAJOR = "major";
        
        public const string SEVERITY_MINOR = "minor";
        
        public const string SEVERITY_WARNING = "warning";

        /// <summary>
        /// These strings match the allowed values listed in TypeMeta, which builds its list from
        /// these constants.
        /// </summary>
        public const string TYPE_CONFIGURATION = "configuration";
        
        public const string TYPE_CONNECTIVITY = "connectivity";
        
        public const string TYPE_ENVIRONMENTAL = "environmental";
        
        public const string TYPE_EQUIPMENT = "equipment";
        
        public const string TYPE_FSM = "fsm";
        
        public const string TYPE_GENERIC = "generic";
        
        public const string TYPE_MANAGEMENT = "management";
        
        public const string TYPE_NETWORK = "network";
        
        public const string TYPE_OPERATIONAL = "operational";
        
        public const string TYPE_SERVER = "server";
        
        public const string TYPE_SYSDEBUG = "sysdebug";

        /// <summary>
        /// Four low bits set (binary 1111); MarkDirty copies this into dirtyMask0, so every field
        /// tracked in that mask is flagged at once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion  //Constants
        
        #region Property Meta
        #region Acknowledged
        /// <summary>
        /// <para>When a fault has ack set to true, the service manager does not assess the fault. This property is Runtime and Internal.</para>
        /// <para>Allowed values are:</para>
        /// <para>"false" - Fault is not acknowledged.</para>
        /// <para>"no" - Fault will expire normally.</para>
        /// <para>"true" - Fault is acknowledged.</para>
        /// <para>"yes" - Fault will not expire normally.</para>
        /// <para>Range: 0-4294967295.</para>
        /// </summary>        
        public static readonly UcsPropertyMeta AckMeta = new UcsPropertyMeta("Ack", "ack", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"false", "no", "true", "yes", }, new string[] {"0-4294967295"});
        #endregion //Acknowledged
        #region Affected Dn
        /// <summary>
        /// <para>DN, absolute, of the managed object instance that this fault is affecting.  This property is Constant and Internal.</para>
        /// <para>Range: 0-255 characters.</para>
        /// </summary>
        public static readonly UcsPropertyMeta AffectedDNMeta = new UcsPropertyMeta("AffectedDN", "affectedDN", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, 0, 255, null, new string[0], new string[] {"0-4294967295"});
        #endregion //Affected Dn
        #region Cause
        /// <summary>
        /// <para>Reason for occurrence of fault. This may include failure of a subcomponent when a component fails.  This property is Constant and Internal.</para>
        /// </summary>
        public static readonly UcsPropertyMeta CauseMeta = new UcsPropertyMeta("Cause", "cause", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[0], new string[] {"0-4294967295"});
        #endregion //Cause
        #region Change Set
        /// <summary>
        /// <para>If an error condition occurs, this field contains the value of the current set.  This property is Constant and Internal.</para>
        /// <para>Range: 0-512 characters.</para>
        /// </summary>
        public static readonly UcsPropertyMeta ChangeSetMeta = new UcsPropertyMeta("ChangeSet", "changeSet", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, 0, 512, null, new string[0], new string[] {"0-4294967295"});
        #endregion //Change Set
        #region Code
        /// <summary>
        /// <para>This is the only mandatory property that is to be populated by policy developer/ agent developer.  Code is a 32-bit integer read-only property that the faults will be labeled with. Clients are shown the code along the description text which should communicate as accurately as possible the exact nature of the fault. For agents that extend the fault MIB this will generally be a specific enumerated condition. This property is Constant and Naming.</para>
        /// </summary>
        public static readonly UcsPropertyMeta CodeMeta = new UcsPropertyMeta("Code", "code", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] {"0-4294967295"});
        #endregion //Code
        #region Created
        /// <summary>
        /// <para>Time when the fault was created. This property is Constant and Internal.</para>
        /// </summary>
        public static readonly UcsPropertyMeta CreatedMeta = new UcsPropertyMeta("Created", "created", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[0], new string[] {"0-4294967295"});
        #endregion //Created
        #region Description
        /// <summary>
        /// <para>An optional description to identify more aspects and information of the fault. This property is Constant and Internal.</para>
        /// <para>Range: 0-384 characters.</para>
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, 0, 384, null, new string[0], new string[] {"0-4294967295"});
        #endregion //Description
        #region Dn
        /// <summary>
        /// <para>This is the distinguished name (DN) that uniquely identifies this managed object in the system.  This property is Internal.</para>
        /// <para>Range: 0-255 characters.</para>
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, 0, 255, null, new string[0], new string[] {"0-4294967295"});
        #endregion //Dn
        #region Highest Severity
        /// <summary>
        /// <para>Current highest severity level since the fault was created. As faults get a clear event the severity drops. In such cases highestSeverity stores the severity prior to the clear event. This property is Internal.</para>
        /// <para>Allowed values are:</para>
        /// <para>"cleared" - This string means that the fault was cleared</para>
        /// <para>"condition" - This string means that the condition isn't fault severe but the user should know</para>
        /// <para>"critical" - This string means that the fault is critical</para>
        /// <para>"info" - This string means that the fault is informational</para>
        /// <para>"major" - This string means that the fault is major</para>
        /// <para>"minor" - This string means that the fault is minor</para>
        /// <para>"warning" - This string means that the fault is a warning</para>
        /// <para>Range: 0-4294967295.</para>
        /// </summary>
        public static readonly UcsPropertyMeta HighestSeverityMeta = new UcsPropertyMeta("HighestSeverity", "highestSeverity", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"cleared", "condition", "critical", "info", "major", "minor", "warning"}, new string[] {"0-4294967295"});
        #endregion //Highest Severity
        #region Id
        /// <summary>
        /// <para>Monotonically increasing 64-bit integer that autowraps. Every instance has a unique Id. This property is Constant and Internal.</para>
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[0], new string[] {"0-4294967295"});
        #endregion //Id
        #region Last Transition
        /// <summary>
        /// <para>Time when the last transition occured.  This property is Constant and Internal.</para>
        /// </summary>
        public static readonly UcsPropertyMeta LastTransitionMeta = new UcsPropertyMeta("LastTransition", "lastTransition", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[0], new string[] {"0-4294967295"});
        #endregion //Last Transition
        #region Life Cycle
        /// <summary>
        /// <para>Life cycle shows the history of the specific fault. This property is Internal.</para>
        /// <para>Allowed values are:</para>
        /// <para>"defaultValue" - </para>
        /// <para>"none" - </para>
        /// <para>"flapping" - </para>
        /// <para>"soaking-clear" - </para>
        /// </summary>
        public static readonly UcsPropertyMeta LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|none|flapping|soaking-clear),){0,3}(defaultValue|none|flapping|soaking-clear){0,1}", new string[0], new string[] {"0-4294967295"});
        #endregion //Life Cycle
        #region Occurrences
        /// <summary>
        /// <para>Number of instances that have been clubbed as the same fault.  Occurrences is an unsigned 16-bit integer.  This property is Internal.</para>
        /// <para>Range: 0-4294967295.</para>
        /// </summary>
        public static readonly UcsPropertyMeta OccurMeta = new UcsPropertyMeta("Occur", "occur", typeof(ushort), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[0], new string[] {"0-4294967295"});
        #endregion //Occurrences
        #region Original Severity
        /// <summary>
        /// <para>Severity level of the fault when it was created for the first time in the system. This property is Internal.</para>
        /// <para>Allowed values are:</para>
        /// <para>"cleared" - This string means that the fault was cleared</para>
        /// <para>"condition" - This string means that the condition isn't fault severe but the user should know</para>
        /// <para>"critical" - This string means that the fault is critical</para>
        /// <para>"info" - This string means that the fault is informational</para>
        /// <para>"major" - This string means that the fault is major</para>
        /// <para>"minor" - This string means that the fault is minor</para>
        /// <para>"warning" - This string means that the fault is a warning</para>
        /// <para>Range: 0-4294967295.</para>
        /// </summary>
        public static readonly UcsPropertyMeta OrigSeverityMeta = new UcsPropertyMeta("OrigSeverity", "origSeverity", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"cleared", "condition", "critical", "info", "major", "minor", "warning"}, new string[] {"0-4294967295"});
        #endregion //Original Severity
        #region Previous Severity
        /// <summary>
        /// <para>Previous severity value from which the fault severity changed. This property is Internal.</para>
        /// <para>Allowed values are:</para>
        /// <para>"cleared" - This string means that the fault was cleared</para>
        /// <para>"condition" - This string means that the condition isn't fault severe but the user should know</para>
        /// <para>"critical" - This string means that the fault is critical</para>
        /// <para>"info" - This string means that the fault is informational</para>
        /// <para>"major" - This string means that the fault is major</para>
        /// <para>"minor" - This string means that the fault is minor</para>
        /// <para>"warning" - This string means that the fault is a warning</para>
        /// <para>Range: 0-4294967295.</para>
        /// </summary>
        public static readonly UcsPropertyMeta PrevSeverityMeta = new UcsPropertyMeta("PrevSeverity", "prevSeverity", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"cleared", "condition", "critical", "info", "major", "minor", "warning"}, new string[] {"0-4294967295"});
        #endregion //Previous Severity
        #region Relative Name
        /// <summary>
        /// <para>Relative name with respect to immediate parent managed object.  This property is Internal.</para>
        /// <para>Range: 0-255 characters.</para>
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, 0, 255, null, new string[0], new string[] {"0-4294967295"});
        #endregion //Relative Name
        #region Rule
        /// <summary>
        /// <para>Rule that was applied to generate the fault.  This property is Constant and Internal.</para>
        /// </summary>
        public static readonly UcsPropertyMeta RuleMeta = new UcsPropertyMeta("Rule", "rule", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[0], new string[] {"0-4294967295"});
        #endregion //Rule
        #region Severity
        /// <summary>
        /// <para>Current severity of the fault. This property is Internal.</para>
        /// <para>Allowed values are:</para>
        /// <para>"cleared" - This string means that the fault was cleared</para>
        /// <para>"condition" - This string means that the condition isn't fault severe but the user should know</para>
        /// <para>"critical" - This string means that the fault is critical</para>
        /// <para>"info" - This string means that the fault is informational</para>
        /// <para>"major" - This string means that the fault is major</para>
        /// <para>"minor" - This string means that the fault is minor</para>
        /// <para>"warning" - This string means that the fault is a warning</para>
        /// <para>Range: 0-4294967295.</para>
        /// </summary>
        public static readonly UcsPropertyMeta SeverityMeta = new UcsPropertyMeta("Severity", "severity", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"cleared", "condition", "critical", "info", "major", "minor", "warning"}, new string[] {"0-4294967295"});
        #endregion //Severity
        #region Status
        /// <summary>
        /// <para>This is used to quickly assess if the fault object was created, deleted or modified.  This property is Volatile and Internal.</para>
        /// <para>Allowed values are:</para>
        /// <para>"" - </para>
        /// <para>"created" - </para>
        /// <para>"deleted" - </para>
        /// <para>"modified" - </para>
        /// <para>"removed" - </para>
        /// <para>Range: 0-4294967295.</para>
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"", "created", "deleted", "modified", "removed", }, new string[] {"0-4294967295"});
        #endregion //Status
        #region Tags
        /// <summary>
        /// <para>Tags of the fault.  This property is Internal.</para>
        /// <para>Allowed values are:</para>
        /// <para>"defaultValue" - </para>
        /// <para>"generic" - </para>
        /// <para>"server" - </para>
        /// <para>"network" - </para>
        /// <para>"storage" - </para>
        /// <para>"pod" - </para>
        /// <para>"security" - </para>
        /// <para>"operations" - </para>
        /// <para>"fsmstagefail" - </para>
        /// <para>"fsmstageretry" - </para>
        /// <para>"fsmstageremoteinv" - </para>
        /// </summary>
        public static readonly UcsPropertyMeta TagsMeta = new UcsPropertyMeta("Tags", "tags", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|generic|server|network|storage|pod|security|operations|fsmstagefail|fsmstageretry|fsmstageremoteinv),){0,10}(defaultValue|generic|server|network|storage|pod|security|operations|fsmstagefail|fsmstageretry|fsmstageremoteinv){0,1}", new string[0], new string[] {"0-4294967295"});
        #endregion //Tags
        #region Type
        /// <summary>
        /// <para>The fault type. This property is Constant and Internal.</para>
        /// <para>Allowed values are:</para>
        /// <para>"configuration" - This string means the fault type is configuration in nature</para>
        /// <para>"connectivity" - This string means the fault type is connectivity in nature</para>
        /// <para>"environmental" - This string means the fault type is enviromental in nature</para>
        /// <para>"equipment" - This string means the fault type is equipment in nature</para>
        /// <para>"fsm" - </para>
        /// <para>"generic" - This string means the fault type is generic in nature</para>
        /// <para>"management" - This string means the fault type is management in nature</para>
        /// <para>"network" - This string means the fault type is network in nature</para>
        /// <para>"operational" - This string means the fault type is operational in nature</para>
        /// <para>"server" - This string means the fault type is server in nature</para>
        /// <para>"sysdebug" - This string means the fault type is sysdebug in nature</para>
        /// <para>Range: 0-4294967295.</para>
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {TYPE_CONFIGURATION, TYPE_CONNECTIVITY, TYPE_ENVIRONMENTAL, TYPE_EQUIPMENT, TYPE_FSM, TYPE_GENERIC, TYPE_MANAGEMENT, TYPE_NETWORK, TYPE_OPERATIONAL, TYPE_SERVER, TYPE_SYSDEBUG}, new string[] {"0-4294967295"});
        #endregion //Type
        #endregion //Property Meta
        
        #region Mo Meta
        /// <summary>
        /// The naming pattern "fault-[Code]" ties the relative name to Code, so MakeRn must keep
        /// the same "fault-" prefix for names to match.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FaultInst", "faultInst", "fault-[Code]", _VersionMeta.Version151f, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {AckMeta, AffectedDNMeta, CauseMeta, ChangeSetMeta, CodeMeta, CreatedMeta, DescrMeta, DnMeta, HighestSeverityMeta, IdMeta, LastTransitionMeta, LcMeta, OccurMeta, OrigSeverityMeta, PrevSeverityMeta, RnMeta, RuleMeta, SeverityMeta, StatusMeta, TagsMeta, TypeMeta});
        
        /// <summary>
        /// Points at the meta of the modular variant so callers can reach either model's
        /// description from this class.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = FaultInstModular.Meta;
        #endregion //Mo Meta
        
        #region Fields
        /// <summary>
        /// Fields are filled only by LoadFromXml; a record that never received an attribute keeps
        /// null for strings and zero for id and occur.
        /// </summary>
        private string ack;
        private string affectedDN;
        private string cause;
        private string changeSet;
        private string childAction;
        private string code;
        private string created;
        private string descr;
        private string highestSeverity;
        /// <summary>
        /// Parsed from XML as an unsigned 64-bit value, so the full ulong range round-trips through
        /// XmlConvert.
        /// </summary>
        private ulong id;
        private string lastTransition;
        private string lc;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value above 65535 fails conversion and goes to the
        /// extra properties instead of this field.
        /// </summary>
        private ushort occur;
        private string origSeverity;
        private string prevSeverity;
        private string rule;
        private string severity;
        private string tags;
        private string type;
        #endregion //Fields
        
        #region Meta Data
        
        /// <summary>
        /// Lists the same three roles as the class meta, in a different order; order does not
        /// matter where they are used as a set.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "user", "read-only"};
        /// <summary>
        /// Sets the whole mask rather than OR-ing in bits, so it marks every tracked field dirty
        /// regardless of earlier state.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #region Access methods
        public string Ack
        {
            get { return ack; }
        }
        
        public string AffectedDN
        {
            get { return affectedDN; }
        }
        
        public string Cause
        {
            get { return cause; }
        }
        
        public string ChangeSet
        {
            get { return changeSet; }
        }
        
        /// <summary>
        /// Kept protected internal, unlike the public getters, because childAction is written out
        /// but not exposed to callers.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        
        public string Code
        {
            get { return code; }
        }
        
        public string Created
        {
            get { return created; }
        }
        
        public string Descr
        {
            get { return descr; }
        }
        
        public string HighestSeverity
        {
            get { return highestSeverity; }
        }
        
        public ulong Id
        {
            get { return id; }
        }
        
        public string LastTransition
        {
            get { return lastTransition; }
        }
        
        public string Lc
        {
            get { return lc; }
        }
        
        public ushort Occur
        {
            get { return occur; }
        }
        
        public string OrigSeverity
        {
            get { return origSeverity; }
        }
        
        public string PrevSeverity
        {
            get { return prevSeverity; }
        }
        
        public string Rule
        {
            get { return rule; }
        }
        
        public string Severity
        {
            get { return severity; }
        }
        
        public string Tags
        {
            get { return tags; }
        }
        
        public string Type
        {
            get { return type; }
        }
        
        #endregion //Access methods
        #endregion //Meta Data
        
        #region Child Management
        /// <summary>
        /// Casts to UcsBase, so any ManagedObject that is not a UcsBase makes the cast throw before
        /// anything is added.
        /// </summary>
        public void  AddChild(ManagedObject mo)
        {

             child.Add((UcsBase)mo);

        }
       
        #endregion //Child Management
           
        #region Serialization/Deserialization
        /// <see cref="Calranex.Ucs.Core.UcsBase.WriteXml"/>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "faultInst", option);
        }
        
        /// <see cref="Calranex.Ucs.Core.UcsBase.WriteXml"/>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, so
            // parents emit only changed children.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Every attribute below is written only in AllConfig mode; any other option produces a
            // bare element that holds only its children.
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.AllConfig)
            {
                // A null value skips the attribute, because XmlWriter.WriteAttributeString writes
                // nothing for a null value.
                w.WriteAttributeString("ack", ack);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("affectedDN", affectedDN);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("cause", cause);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("changeSet", changeSet);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("code", code);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("created", created);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("descr", descr);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("highestSeverity", highestSeverity);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                // XmlConvert gives culture-invariant text, so a value such as 12345 is always
                // written as "12345" whatever the thread culture.
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("lastTransition", lastTransition);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("lc", lc);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("occur", XmlConvert.ToString(occur));
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("origSeverity", origSeverity);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("prevSeverity", prevSeverity);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("rn", rn);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("rule", rule);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("severity", severity);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("status", status);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("tags", tags);
            }
            if(option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("type", type);
            }
			
            // Children are written before the element is closed so they nest inside it; closing
            // first would make them siblings.
            base.childWriteXml(w, option);      
            w.WriteEndElement();
        }
        
        /// <see cref="Calranex.Ucs.Core.UcsBase.LoadFromXml"/>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving through attributes, because IsEmptyElement is only meaningful
            // while the reader is on the element itself.
            bool hasChildren = !r.IsEmptyElement;
            base.SetHandle(handle);


            // Each attribute is read independently; a repeated attribute name overwrites the field
            // with the later value.
            while(r.MoveToNextAttribute())
            {
            // The try wraps each attribute separately, so one bad value does not stop the
            // attributes after it from loading.
            try
            {
				switch(r.Name)
				{
				case "ack":
					this.ack = r.Value;
					break;
				
				case "affectedDN":
					this.affectedDN = r.Value;
					break;
				
				case "cause":
					this.cause = r.Value;
					break;
				
				case "changeSet":
					this.changeSet = r.Value;
					break;
				
				case "childAction":
					this.childAction = r.Value;
					break;
				
				case "code":
					this.code = r.Value;
					break;
				
				case "created":
					this.created = r.Value;
					break;
				
				case "descr":
					this.descr = r.Value;
					break;
				
				case "dn":
					this.dn = r.Value;
					break;
				
				case "highestSeverity":
					this.highestSeverity = r.Value;
					break;
				
				case "id":
					// Text that is not a valid unsigned 64-bit number throws here and is caught
					// below, leaving id unchanged.
					this.id = XmlConvert.ToUInt64(r.Value);
					break;
				
				case "lastTransition":
					this.lastTransition = r.Value;
					break;
				
				case "lc":
					this.lc = r.Value;
					break;
				
				case "occur":
					this.occur = XmlConvert.ToUInt16(r.Value);
					break;
				
				case "origSeverity":
					this.origSeverity = r.Value;
					break;
				
				case "prevSeverity":
					this.prevSeverity = r.Value;
					break;
				
				case "rn":
					this.rn = r.Value;
					break;
				
				case "rule":
					this.rule = r.Value;
					break;
				
				case "severity":
					this.severity = r.Value;
					break;
				
				case "status":
					this.status = r.Value;
					break;
				
				case "tags":
					this.tags = r.Value;
					break;
				
				case "type":
					this.type = r.Value;
					break;
				
				// Attributes this class does not know are kept under a name whose first letter is
				// upper-cased, such as "newProp" becoming "NewProp".
				default:
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				}
            }
            catch(Exception)
            {
                // A failed number conversion stores the raw text as an extra property, so the
                // value is kept as a string rather than lost.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
            }

            // A self-closing element has no end tag, so reading on would consume the parent's
            // following nodes.
            if(!hasChildren) return;

            while(r.Read())
            {
                // The first end tag reached is this element's own, because each child's
                // LoadFromXml consumes its subtree down to its own end tag.
                if(r.NodeType == XmlNodeType.EndElement)
					return;

                if(r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle the factory is asked for ModelType.None; with one, the
                    // handle must be an ZalveroHandle or the cast throws.
                    UcsBase child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.None : ((ZalveroHandle)(handle)).ModelType);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion //Serialization/Deserialization
        #region MakeRn
        /// <summary>
        /// Builds the relative name from a code; for example code "123" gives "fault-123".
        /// </summary>
        public static string MakeRn(string code )
        {
            return string.Format("fault-{0}", code);
        }
        
        #endregion // MakeRn
    }
}
#pragma warning restore 1591
