using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class MgmtBackupPolicyConfig : FenvezoManagedObject
    {
    
        #region Property Meta

        /// <summary>
        /// These strings are the only values listed for adminState. The ADMIN_STATE constants below
        /// spell out the same set.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"trigger", "trigger-immediate", "triggered", "untriggered", "user-ack", "user-discard"}, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AutoDeleteMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AutoDelete", "autoDelete", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        /// <summary>
        /// backupDate must match a fixed shape of four-digit year, two-digit month and day, a "T",
        /// two-digit hour, minute and second, and optionally a dot with exactly three fraction
        /// digits.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta BackupDateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("BackupDate", "backupDate", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta BackupIssueMeta = new Calranex.Ucs.Core.UcsPropertyMeta("BackupIssue", "backupIssue", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"none", "outdated"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This pattern accepts zero to 256 characters from the listed set. An empty description
        /// matches.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IgnoreCapMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IgnoreCap", "ignoreCap", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts zero to 16 characters, limited to letters, digits, hyphen, period,
        /// colon and underscore.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OperSchedulerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OperScheduler", "operScheduler", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OperStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"active", "applied", "apply-pending", "evaluated", "evaluation-pending", "expired", "none", "pending", "untriggered", "waiting-for-dependency", "waiting-for-maint-window", "waiting-for-user"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the only property typed uint. Every other one is carried as a string.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PolicyLevelMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PolicyOwnerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl is described from Version302a, while every other property starts at Version222c.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SchedulerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Scheduler", "scheduler", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// status is a comma-separated list of at most four of removed, created, modified and
        /// deleted, with no spaces.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        #endregion

        /// <summary>
        /// The rn prefix here must stay equal to the string MakeRn returns. FaultInst and
        /// TrigLocalSched are the child classes listed for this object, and "admin" is the
        /// privilege list, repeated in AccessPrivilege.
        /// </summary>
        public new static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("MgmtBackupPolicyConfig", "mgmtBackupPolicyConfig", "bkup-policy-cfg", _VersionMeta.Version222c, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { "FaultInst", "TrigLocalSched" }, new string[] { "admin" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { AdminStateMeta, AutoDeleteMeta, BackupDateMeta, BackupIssueMeta, DescrMeta, DnMeta, IgnoreCapMeta, NameMeta, OperSchedulerMeta, OperStateMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SchedulerMeta, StatusMeta});

        public static string[] AccessPrivilege = new string[] { "admin" };

        #region Constructor

        public MgmtBackupPolicyConfig()
        {

        }

        #endregion

        #region Constants

        public const string ADMIN_STATE_TRIGGER = "trigger";
        public const string ADMIN_STATE_TRIGGER_IMMEDIATE = "trigger-immediate";
        public const string ADMIN_STATE_TRIGGERED = "triggered";
        public const string ADMIN_STATE_UNTRIGGERED = "untriggered";
        public const string ADMIN_STATE_USER_ACK = "user-ack";
        public const string ADMIN_STATE_USER_DISCARD = "user-discard";
        public const string AUTO_DELETE_FALSE = "false";
        public const string AUTO_DELETE_NO = "no";
        public const string AUTO_DELETE_TRUE = "true";
        public const string AUTO_DELETE_YES = "yes";
        public const string BACKUP_ISSUE_NONE = "none";
        public const string BACKUP_ISSUE_OUTDATED = "outdated";
        public const string IGNORE_CAP_FALSE = "false";
        public const string IGNORE_CAP_NO = "no";
        public const string IGNORE_CAP_TRUE = "true";
        public const string IGNORE_CAP_YES = "yes";
        public const string INT_ID_NONE = "none";
        public const string OPER_STATE_ACTIVE = "active";
        public const string OPER_STATE_APPLIED = "applied";
        public const string OPER_STATE_APPLY_PENDING = "apply-pending";
        public const string OPER_STATE_EVALUATED = "evaluated";
        public const string OPER_STATE_EVALUATION_PENDING = "evaluation-pending";
        public const string OPER_STATE_EXPIRED = "expired";
        public const string OPER_STATE_NONE = "none";
        public const string OPER_STATE_PENDING = "pending";
        public const string OPER_STATE_UNTRIGGERED = "untriggered";
        public const string OPER_STATE_WAITING_FOR_DEPENDENCY = "waiting-for-dependency";
        public const string OPER_STATE_WAITING_FOR_MAINT_WINDOW = "waiting-for-maint-window";
        public const string OPER_STATE_WAITING_FOR_USER = "waiting-for-user";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        #endregion

        #region Mo Methods

        /// <summary>
        /// 8191 is 0x1FFF, the thirteen low bits. This covers dn, rn, status and extra properties
        /// (0x1 to 0x8) and every writable field from 0x10 up to 0x1000, so a following Dirty write
        /// sends the full writable set.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 8191u;
        }
        
        #endregion

        #region Managed Object Properties

        #region AdminState 

        private string adminState;
        
        /// <summary>
        /// Each writable field owns one bit, starting at 0x10, because bits 0x1 to 0x8 are used for
        /// dn, rn, status and extra properties. A new field needs an unused bit, and MarkDirty's
        /// mask would have to cover it.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 0x10u;

        /// <summary>
        /// "AdminState" ATTRIBUTE <para/>A back up is started based on the Admin State of the policy.
        /// </summary>
		public string AdminState
        {
		    get
            {
                return this.adminState;
            }
		    set
            {
                // Assigning any value sets the bit, even the same value or null, so the attribute
                // is sent again under Dirty.
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        #endregion

        #region AutoDelete 

        private string autoDelete;
        
        private const uint FLD_MASK0_AUTODELETE = 0x20u;

        /// <summary>
        /// "AutoDelete" ATTRIBUTE <para/>This property is true if the Back up operation should delete(cleanup) the export format after it is completed.
        /// </summary>
		public string AutoDelete
        {
		    get
            {
                return this.autoDelete;
            }
		    set
            {
                this.dirtyMask0 |= FLD_MASK0_AUTODELETE;
                this.autoDelete = value;
            }
        }

        #endregion

        #region BackupDate 

        private string backupDate;
        
        private const uint FLD_MASK0_BACKUPDATE = 0x40u;

        /// <summary>
        /// "BackupDate" ATTRIBUTE <para/>This property will show the last successful backup of this backup policy.
        /// </summary>
		public string BackupDate
        {
		    get
            {
                return this.backupDate;
            }
		    set
            {
                this.dirtyMask0 |= FLD_MASK0_BACKUPDATE;
                this.backupDate = value;
            }
        }

        #endregion

        #region BackupIssue 

        private string backupIssue;
        
        private const uint FLD_MASK0_BACKUPISSUE = 0x80u;

        /// <summary>
        /// "BackupIssue" ATTRIBUTE <para/>The Backup Issue holds the severity of a particular issue during backup. It can be pretty important for the user to see if backups were successfull.
        /// </summary>
		public string BackupIssue
        {
		    get
            {
                return this.backupIssue;
            }
		    set
            {
                this.dirtyMask0 |= FLD_MASK0_BACKUPISSUE;
                this.backupIssue = value;
            }
        }

        #endregion

        #region ChildAction 

        private string childAction;
        
        /// <summary>
        /// ChildAction has a mask bit but is not public. It is still written and loaded like the
        /// public fields.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x100u;

        /// <summary>
        /// Direction of containment. <para/> It may be used to perform operations on the child elements that have not been committed.
        /// </summary>
		protected internal string ChildAction
        {
		    get
            {
                return this.childAction;
            }
		    set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        #endregion

        #region Descr 

        private string descr;
        
        private const uint FLD_MASK0_DESCR = 0x200u;

        /// <summary>
        /// "Descr" ATTRIBUTE <para/>A description of the policy. Calranex recommends including information about where and when the policy must be used. Enter up to 256 characters. You can use any characters or spaces except ` (accent mark), \ (backslash), ^ (carat), " (double quote), = (equal sign), &gt; (greater than), &lt; (less than), or '(single quote).
        /// </summary>
		public string Descr
        {
		    get
            {
                return this.descr;
            }
		    set
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        #endregion

        #region IgnoreCap 

        /// <summary>
        /// Read-only properties have no mask bit and can only be filled by LoadFromXml.
        /// </summary>
        private string ignoreCap;

        /// <summary>
        /// "IgnoreCap" ATTRIBUTE
        /// </summary>
		public string IgnoreCap
        {
		    get
            {
                return this.ignoreCap;
            }
        }

        #endregion

        #region IntId 

        private string intId;

        /// <summary>
        /// Internal id.
        /// </summary>
		protected internal string IntId
        {
		    get
            {
                return this.intId;
            }
        }

        #endregion
        
        #region Name 

        private string name;
        
        private const uint FLD_MASK0_NAME = 0x400u;

        /// <summary>
        /// "Name" ATTRIBUTE <para/>A logical name of the policy. The name can be between 1 and 16 alphanumeric characters.<para/>You cannot use spaces or any special characters other than - (hyphen), \_ (underscore), : (colon), and . (period).<para/>This name can be between 1 and 16 alphanumeric characters.<para/>You cannot use spaces or any special characters other than - (hyphen), \_ (underscore), : (colon), and . (period).
        /// </summary>
		public string Name
        {
		    get
            {
                return this.name;
            }
		    set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        #endregion

        #region OperScheduler 

        private string operScheduler;

        /// <summary>
        /// "OperScheduler" ATTRIBUTE
        /// </summary>
		public string OperScheduler
        {
		    get
            {
                return this.operScheduler;
            }
        }

        #endregion

        #region OperState 

        private string operState;

        /// <summary>
        /// "OperState" ATTRIBUTE
        /// </summary>
		/// <summary>
		/// active<br/>
		///  - Backup Job is running. Writing definitions to disk.
		/// </summary>
		/// <summary>
		/// applied<br/>
		///  - Back up job finished writing to disk.
		/// </summary>
		/// <summary>
		/// apply-pending<br/>
		///  - Back up job is waiting for acknowledgement (if required)
		/// </summary>
		/// <summary>
		/// evaluated<br/>
		///  - Back up job evaluated.
		/// </summary>
		/// <summary>
		/// evaluation-pending<br/>
		///  - Back up job evaluation pending.
		/// </summary>
		/// <summary>
		/// expired<br/>
		///  - Backup operation expired
		/// </summary>
		/// <summary>
		/// none<br/>
		///  - Back up job not applied.
		/// </summary>
		/// <summary>
		/// pending<br/>
		///  - Backup operation pending
		/// </summary>
		/// <summary>
		/// untriggered<br/>
		///  - Do not trigger the back up. Remain untriggered.
		/// </summary>
		/// <summary>
		/// waiting-for-dependency<br/>
		///  - Backup operation on the primary fabric interconnect waiting for HA secondary fabric interconnect to finish.
		/// </summary>
		/// <summary>
		/// waiting-for-maint-window<br/>
		///  - Backup operation is waiting for Maintenance window to trigger.
		/// </summary>
		/// <summary>
		/// waiting-for-user<br/>
		///  - Backup operation is waiting for User acknowledgement (admin rights)
		/// </summary>
		public string OperState
        {
		    get
            {
                return this.operState;
            }
        }

        #endregion

        #region PolicyLevel 

        private uint policyLevel;

        /// <summary>
        /// "PolicyLevel" ATTRIBUTE
        /// </summary>
		public uint PolicyLevel
        {
		    get
            {
                return this.policyLevel;
            }
        }

        #endregion

        #region PolicyOwner 

        private string policyOwner;
        
        private const uint FLD_MASK0_POLICYOWNER = 0x800u;

        /// <summary>
        /// "PolicyOwner" ATTRIBUTE <para/>The owner of the policy; it can be either policy, pending policy, or local. A policy owned by the FENVEZO with inband / out of band connectivity is referred to as a global policy. If the policy owner is pending policy, the policy is waiting for the connectivity in order to be completed. If the owner is local, address conflict in the policy couldn't be resolved due to lack of connectivity.
        /// </summary>
		public string PolicyOwner
        {
		    get
            {
                return this.policyOwner;
            }
		    set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        #endregion

        #region Sacl 

        private string sacl;

        /// <summary>
        /// "Sacl" ATTRIBUTE
        /// </summary>
		public string Sacl
        {
		    get
            {
                return this.sacl;
            }
        }

        #endregion

        #region Scheduler 

        private string scheduler;
        
        private const uint FLD_MASK0_SCHEDULER = 0x1000u;

        /// <summary>
        /// "Scheduler" ATTRIBUTE <para/>A schedule will trigger the back up policy.<para/>This property represents any schedulers in FENVEZO that are associated with defining the "window" where the backup operation can runw. This scheduler is fed into the local cron job running on the fi that decides when to trigger a backup operation. This also ties in with the maintenance window and schedule operations.
        /// </summary>
		public string Scheduler
        {
		    get
            {
                return this.scheduler;
            }
		    set
            {
                this.dirtyMask0 |= FLD_MASK0_SCHEDULER;
                this.scheduler = value;
            }
        }

        #endregion

        #region ChildMo

        /// <summary>
        /// The cast throws unless the object is a UcsBase, because only UcsBase items can be held
        /// in the child list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }
        #endregion

        #endregion

        #region Write XML

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            this.WriteXml(w, "mgmtBackupPolicyConfig", option);
        }

        /// <summary>
        /// Under the Dirty option nothing is written at all when no mask bit is set, not even an
        /// empty element. Under All, every attribute is written. Under any other option, only the
        /// writable attributes and dn, rn and status are written, so server-maintained values such
        /// as operState never go back out.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty && !this.IsDirty())
                return;
            
            w.WriteStartElement(localName);
            // Under Dirty, each writable attribute is emitted only when its own bit is set. For
            // example, a mask of 0x410 writes just adminState and name.
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0u)
                w.WriteAttributeString("adminState", this.adminState);
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_AUTODELETE) != 0u)
                w.WriteAttributeString("autoDelete", this.autoDelete);
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_BACKUPDATE) != 0u)
                w.WriteAttributeString("backupDate", this.backupDate);
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_BACKUPISSUE) != 0u)
                w.WriteAttributeString("backupIssue", this.backupIssue);
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0u)
                w.WriteAttributeString("descr", this.descr);
            // Bit 0x1 is the dn bit, checked here as a literal because its constant is not
            // declared in this class. It is among the bits MarkDirty sets.
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u) != 0u)
                w.WriteAttributeString("dn", this.dn);
            // Attributes with no setter and no mask bit are written only under All, since a client
            // has no way to change them.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
                w.WriteAttributeString("ignoreCap", this.ignoreCap);
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
                w.WriteAttributeString("intId", this.intId);
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0u)
                w.WriteAttributeString("name", this.name);
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
                w.WriteAttributeString("operScheduler", this.operScheduler);
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
                w.WriteAttributeString("operState", this.operState);
            // policyLevel is the only non-string attribute. XmlConvert writes it in invariant
            // form, so the text always round-trips through ToUInt32 when loading.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0u)
                w.WriteAttributeString("policyOwner", this.policyOwner);
            // Bit 0x2 is the rn bit.
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2u) != 0u)
                w.WriteAttributeString("rn", this.rn);
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_SCHEDULER) != 0u)
                w.WriteAttributeString("scheduler", this.scheduler);
            // Bit 0x4 is the status bit.
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u) != 0u)
                w.WriteAttributeString("status", this.status);

            // Bit 0x8 covers all extra properties as a group, so they are written either all
            // together or not at all. Keys were stored with an upper-case first letter on load,
            // and are lowered here to match the attribute names again.
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0u)
            {
                foreach (var xtraPropKey in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(xtraPropKey), this.xtraProperty[xtraPropKey]);
                }
            }

            // Children must be written before the end element so they nest inside this one. The
            // option is passed on, so under Dirty each child decides for itself whether to appear.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region Load XML

        /// <summary>
        /// Fields are assigned directly rather than through the setters, so loading never sets
        /// dirty bits. A later Dirty write therefore sends only what the caller changed afterward.
        /// </summary>
        public override void LoadFromXml(XmlReader reader, BaseHandle handle = null)
        {
            // This has to be read before moving onto the attributes. Once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            var isEmptyElement = reader.IsEmptyElement;
            base.SetHandle(handle);

            while (reader.MoveToNextAttribute())
            {
                try
                {
                    switch (reader.Name)
                    {
                        case "adminState":
                            this.adminState = reader.Value;
                            break;
                        case "autoDelete":
                            this.autoDelete = reader.Value;
                            break;
                        case "backupDate":
                            this.backupDate = reader.Value;
                            break;
                        case "backupIssue":
                            this.backupIssue = reader.Value;
                            break;
                        case "childAction":
                            this.childAction = reader.Value;
                            break;
                        case "descr":
                            this.descr = reader.Value;
                            break;
                        case "dn":
                            this.dn = reader.Value;
                            break;
                        case "ignoreCap":
                            this.ignoreCap = reader.Value;
                            break;
                        case "intId":
                            this.intId = reader.Value;
                            break;
                        case "name":
                            this.name = reader.Value;
                            break;
                        case "operScheduler":
                            this.operScheduler = reader.Value;
                            break;
                        case "operState":
                            this.operState = reader.Value;
                            break;
                        case "policyLevel":
                            // This is the only case here that can throw: a non-numeric value or
                            // one above 4294967295 makes ToUInt32 fail. The catch below then keeps
                            // the raw text as an extra property named "PolicyLevel", and
                            // policyLevel stays at its previous value, which is 0 on a fresh
                            // object.
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(reader.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = reader.Value;
                            break;
                        case "rn":
                            this.rn = reader.Value;
                            break;
                        case "sacl":
                            this.sacl = reader.Value;
                            break;
                        case "scheduler":
                            this.scheduler = reader.Value;
                            break;
                        case "status":
                            this.status = reader.Value;
                            break;
                        // Attributes this class does not know are kept as extra properties rather
                        // than dropped, so they can be written back out under bit 0x8.
                        default:
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                }
            }

            // A self-closing element has no children and no end tag. Reading further would consume
            // nodes that belong to the parent.
            if (isEmptyElement)
                return;

            // The first end element seen is taken as this element's own. That relies on each
            // child's LoadFromXml consuming its subtree, including the child's own end tag.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement)
                    return;
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the concrete class. Each child is added before it
                    // is loaded, so it is already attached even if its load does not complete.
                    UcsBase child = ClassFactory.CreateObject(reader.Name);
                    this.child.Add(child);
                    child.LoadFromXml(reader, handle);
                }
            }
        }

        #endregion

        #region Rn Builder
        /// <summary>
        /// The rn has no naming properties, so every instance gives the same rn. There can be only
        /// one of these under a given parent.
        /// </summary>
        public static string MakeRn()
        {
             return string.Format("bkup-policy-cfg");
        }
        #endregion
    }
}
