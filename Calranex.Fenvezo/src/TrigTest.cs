/*
 * Describes a managed object of class "trigTest" and moves it to and from XML. Static
 * UcsPropertyMeta entries and the Meta object give each property's XML name, type, access, pattern
 * and allowed values. Public setters change a private field and set a bit in the inherited
 * dirtyMask0. WriteXml reads those bits to write only changed attributes in Dirty mode, or all of
 * them otherwise. LoadFromXml fills the fields directly from attributes and builds child objects
 * through ClassFactory, so loading does not mark anything dirty.
 */
namespace Calranex.Fenvezo
{
	using System;
	using System.Collections.Generic;
	using Calranex.Ucs;
	using Calranex.Ucs.Core;
    using System.Xml;


    
	/// <summary> Defines the MetaData of TrigTest.
    /// </summary>
	public class TrigTest : FenvezoManagedObject
	{
		#region Constants
        
		/// <summary>
		/// Allowed adminState values, listed in AdminStateMeta; the AdminState setter stores any
		/// string without checking it against this list.
		/// </summary>
		public const string ADMIN_STATE_TRIGGER = "trigger";
		
		public const string ADMIN_STATE_TRIGGER_IMMEDIATE = "trigger-immediate";
		
		public const string ADMIN_STATE_TRIGGERED = "triggered";
		
		public const string ADMIN_STATE_UNTRIGGERED = "untriggered";
		
		public const string ADMIN_STATE_USER_ACK = "user-ack";
		
		public const string ADMIN_STATE_USER_DISCARD = "user-discard";
		
		/// <summary>
		/// autoDelete and ignoreCap each accept both true/false and yes/no spellings, so readers of
		/// these fields must handle all four strings.
		/// </summary>
		public const string AUTO_DELETE_FALSE = "false";
		
		public const string AUTO_DELETE_NO = "no";
		
		public const string AUTO_DELETE_TRUE = "true";
		
		public const string AUTO_DELETE_YES = "yes";
		
		public const string IGNORE_CAP_FALSE = "false";
		
		public const string IGNORE_CAP_NO = "no";
		
		public const string IGNORE_CAP_TRUE = "true";
		
		public const string IGNORE_CAP_YES = "yes";
		
		/// <summary>
		/// Value intId can hold; IntId has no setter, so it comes only from a loaded "intId"
		/// attribute.
		/// </summary>
		public const string INT_ID_NONE = "none";
		
		/// <summary>
		/// States for the read-only operState; OperState has no setter, so these values reach the
		/// object only through LoadFromXml.
		/// </summary>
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
		
		/// <summary>
		/// Allowed policyOwner values; unlike most policy fields, PolicyOwner is writable and marks
		/// its own dirty bit.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = "local";
		
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		
		public const string POLICY_OWNER_POLICY = "policy";
		#endregion
        
        
		#region Constructors

        /// <summary>
        /// Per-property metadata: C# name, XML attribute name, value type, access type, an optional
        /// pattern and a list of allowed values; Meta below lists these entries.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ADMIN_STATE_TRIGGER,ADMIN_STATE_TRIGGER_IMMEDIATE,ADMIN_STATE_TRIGGERED,ADMIN_STATE_UNTRIGGERED,ADMIN_STATE_USER_ACK,ADMIN_STATE_USER_DISCARD}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta AutoDeleteMeta = new UcsPropertyMeta("AutoDelete", "autoDelete", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {AUTO_DELETE_FALSE,AUTO_DELETE_NO,AUTO_DELETE_TRUE,AUTO_DELETE_YES}, new string[] { "0-4294967295" });
        /// <summary>
        /// creationDate pattern is a date and time such as 2020-01-31T08:15:00 with an optional
        /// three-digit fraction like .123; it is read-only and written only in All mode.
        /// </summary>
        public static readonly UcsPropertyMeta CreationDateMeta = new UcsPropertyMeta("CreationDate", "creationDate", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta IgnoreCapMeta = new UcsPropertyMeta("IgnoreCap", "ignoreCap", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IGNORE_CAP_FALSE,IGNORE_CAP_NO,IGNORE_CAP_TRUE,IGNORE_CAP_YES}, new string[] { "0-4294967295" });
        /// <summary>
        /// Name must be 1 to 16 characters of letters, digits, '-', '.', ':' or '_', and it becomes
        /// part of the rn, so an empty name is outside this pattern.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OperSchedulerMeta = new UcsPropertyMeta("OperScheduler", "operScheduler", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {OPER_STATE_ACTIVE,OPER_STATE_APPLIED,OPER_STATE_APPLY_PENDING,OPER_STATE_EVALUATED,OPER_STATE_EVALUATION_PENDING,OPER_STATE_EXPIRED,OPER_STATE_NONE,OPER_STATE_PENDING,OPER_STATE_UNTRIGGERED,OPER_STATE_WAITING_FOR_DEPENDENCY,OPER_STATE_WAITING_FOR_MAINT_WINDOW,OPER_STATE_WAITING_FOR_USER}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL,POLICY_OWNER_PENDING_POLICY,POLICY_OWNER_POLICY}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// sacl pattern allows up to five comma-separated tokens from none, del, mod, addchild and
        /// cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SchedulerMeta = new UcsPropertyMeta("Scheduler", "scheduler", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// status pattern allows up to four comma-separated words from removed, created, modified
        /// and deleted, such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Class metadata: the XML element name "trigTest", the rn template "test-[Name]" that
		/// MakeRn fills, the child class names FaultInst and TrigLocalSched, the "read-only"
		/// privilege and the full property list.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("TrigTest", "trigTest", "test-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.RequestResponse, new string[] { "FaultInst","TrigLocalSched" }, new string[] { "read-only" }, new UcsPropertyMeta[] { AdminStateMeta, AutoDeleteMeta, CreationDateMeta, DescrMeta, DnMeta, IgnoreCapMeta, NameMeta, OperSchedulerMeta, OperStateMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SchedulerMeta, StatusMeta });

		#region Constructors
		/// <summary>
		/// Leaves every string field null and policyLevel at 0 until properties are set or
		/// LoadFromXml runs.
		/// </summary>
		public TrigTest() { }
		#endregion
		
		#region Access Privileges
		public static string[] AccessPrivilege = new string[]{ "read-only" };
		#endregion
        #endregion
        
		#region Properties
        
        #region Fields
		/// <summary>
		/// Replaces the mask with FLD_MASK0, so a following Dirty write emits every writable
		/// attribute, dn, rn, status and extra properties; read-only attributes still need All
		/// mode.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		public string AdminState
		{
			get
			{
				return this.adminState;
			}
			set
			{
				// The bit is set even when the new value equals the old one, so any assignment
				// makes the attribute appear in the next Dirty write.
				dirtyMask0 |= FLD_MASK0_ADMINSTATE;
				this.adminState = value;
			}
		}
		public string AutoDelete
		{
			get
			{
				return this.autoDelete;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_AUTODELETE;
				this.autoDelete = value;
			}
		}
		/// <summary>
		/// childAction has no entry in Meta's property list, yet WriteXml writes it and has a dirty
		/// bit for it like the public writable fields.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}
		/// <summary>
		/// Read-only properties such as this one expose only a getter; their fields change only in
		/// LoadFromXml and have no dirty bit.
		/// </summary>
		public string CreationDate
		{
			get
			{
				return this.creationDate;
			}
		}
		public string Descr
		{
			get
			{
				return this.descr;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}
		public string IgnoreCap
		{
			get
			{
				return this.ignoreCap;
			}
		}
		/// <summary>
		/// intId is not in Meta's property list, yet LoadFromXml reads it and WriteXml writes it in
		/// All mode.
		/// </summary>
		protected internal string IntId
		{
			get
			{
				return this.intId;
			}
		}
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}
		public string OperScheduler
		{
			get
			{
				return this.operScheduler;
			}
		}
		public string OperState
		{
			get
			{
				return this.operState;
			}
		}
		/// <summary>
		/// The only numeric property; it is parsed with XmlConvert.ToUInt32 on load and written
		/// with XmlConvert.ToString, for example 5 becomes "5".
		/// </summary>
		public uint PolicyLevel
		{
			get
			{
				return this.policyLevel;
			}
		}
		public string PolicyOwner
		{
			get
			{
				return this.policyOwner;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				this.policyOwner = value;
			}
		}
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
		public string Scheduler
		{
			get
			{
				return this.scheduler;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_SCHEDULER;
				this.scheduler = value;
			}
		}
		#endregion
        #endregion
        #region Methods
        /// <summary>
        /// Casts to UcsBase before adding, so an object of any other type throws
        /// InvalidCastException and is not added.
        /// </summary>
        public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

        #region Core Methods
        /// <summary>
        /// Uses the element name "trigTest", matching Meta, and hands all the work to the overload
        /// below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
            WriteXml(w, "trigTest", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with nothing changed writes no element at all, not even an
            // empty start and end tag.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

			// Each writable attribute is written when the option is not Dirty, or when its dirty
			// bit is set; read-only attributes are written only for WriteXmlOption.All.
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
			{
				w.WriteAttributeString("adminState", adminState);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_AUTODELETE) != 0))
			{
				w.WriteAttributeString("autoDelete", autoDelete);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// creationDate, ignoreCap, intId, operScheduler, operState, policyLevel and sacl use
			// this All-only test, so Dirty mode never sends them whatever the mask holds.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("creationDate", creationDate);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
			{
				w.WriteAttributeString("descr", descr);
			}
			// dn, rn, status and the extra properties are gated by bits 0x1, 0x2, 0x4 and 0x8,
			// which FLD_MASK0 includes but no setter in this class sets.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1u) != 0))
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ignoreCap", ignoreCap);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("intId", intId);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operScheduler", operScheduler);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operState", operState);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert gives invariant-culture text, so LoadFromXml can read the value back
				// with XmlConvert.ToUInt32.
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
			{
				w.WriteAttributeString("policyOwner", policyOwner);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2u) != 0))
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SCHEDULER) != 0))
			{
				w.WriteAttributeString("scheduler", scheduler);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4u) != 0))
			{
				w.WriteAttributeString("status", status);
			}
			// Attributes kept in xtraProperty during loading are written back with their keys
			// passed through FirstCharLower, after the known attributes.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8u) != 0))
			{
				foreach (KeyValuePair<string, string> pair in xtraProperty)
				{
					w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(pair.Key), pair.Value);
				}
			}
			// Children are written inside this element, before its end tag, using the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes into fields, then any child elements, and leaves
        /// the reader on this element's end tag, or on the start tag if the element was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Saved before attribute iteration because IsEmptyElement is false once the reader
			// sits on an attribute; an empty element has no children and no end tag, so reading on
			// would consume sibling nodes.
			bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
			// Fields are assigned directly rather than through setters, so loading leaves
			// dirtyMask0 unchanged.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "autoDelete":
                            this.autoDelete = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "creationDate":
                            this.creationDate = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ignoreCap":
                            this.ignoreCap = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operScheduler":
                            this.operScheduler = r.Value;
                            break;
                        case "operState":
                            this.operState = r.Value;
                            break;
                        case "policyLevel":
                            // Text that is not a valid uint, such as "-1" or "4294967296", makes
                            // XmlConvert throw, which the catch below handles.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "scheduler":
                            this.scheduler = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
						default:
							// Unknown attributes are kept in xtraProperty under the name passed
							// through CoreUtils.FirstCharUpper, so WriteXml can send them back.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception)
				{
					// A value that failed to parse goes into xtraProperty instead, and the field
					// keeps its old value; for example policyLevel="abc" leaves policyLevel at 0
					// and stores "abc" under the key from FirstCharUpper("policyLevel").
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// Returns after reading attributes because an empty element has no children and no end
			// tag to read.
			if (isEmpty)
			{
				return;
			}
			// Reads until this element's end tag; text and whitespace nodes are skipped, and the
			// break leaves the reader on that end tag.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					break;
				}
				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					// The child is created from its element name and added to child before it
					// loads itself with the same handle, consuming its own subtree.
					UcsBase mo = ClassFactory.CreateObject(r.Name);
					child.Add(mo);
					mo.LoadFromXml(r, handle);
				}
			}
		}
        #endregion
        #region Utility Methods
        /// <summary>
        /// Fills the "test-[Name]" rn template, so "daily" gives "test-daily"; a null name gives
        /// "test-" because String.Format writes null as empty.
        /// </summary>
        public static string MakeRn(string name)
        {
            return String.Format("test-{0}", (name));
        }
        #endregion
		#region Fields declaration
		/// <summary>
		/// Backing fields for the properties; dn, rn, status, child and xtraProperty used above are
		/// inherited rather than declared here.
		/// </summary>
		private string adminState;
		private string autoDelete;
		private string childAction;
		private string creationDate;
		private string descr;
		private string ignoreCap;
		private string intId;
		private string name;
		private string operScheduler;
		private string operState;
		private uint policyLevel;
		private string policyOwner;
		private string sacl;
		private string scheduler;
		#endregion
		#region Constants declaration
		/// <summary>
		/// One bit per writable field, starting at 0x10 because 0x1 to 0x8 serve dn, rn, status and
		/// the extra properties in WriteXml.
		/// </summary>
		private const uint FLD_MASK0_ADMINSTATE = 0x10u;
		private const uint FLD_MASK0_AUTODELETE = 0x20u;
		private const uint FLD_MASK0_CHILDACTION = 0x40u;
		private const uint FLD_MASK0_DESCR = 0x80u;
		private const uint FLD_MASK0_NAME = 0x100u;
		private const uint FLD_MASK0_POLICYOWNER = 0x200u;
		private const uint FLD_MASK0_SCHEDULER = 0x400u;
		/// <summary>
		/// 0x7ff sets bits 0x1 through 0x400, covering the four inherited bits and all seven field
		/// bits above.
		/// </summary>
		private const uint FLD_MASK0 = 0x7ffu;
        #endregion
        #endregion
   }
}
