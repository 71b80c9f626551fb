namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Represents basic information about a provisioning infrastructure.
    ///  AdminState : The current administrative state of the infrastructure.<br><i>trigger </i>Triggers deployment of the current infrastructure. If Calranex UCS Manager does not restart automatically updated components, this frees a user scheduled acknowledgement to take effect. This command is only relevant in a data center that does not have the composite auto-install infra policy enabled.<br><i>trigger-immediate </i>Triggers the immediate deployment of the infrastructure.<br><i>triggered </i>Deployment is ongoing based on some previous trigger operation.<br><i>untriggered </i>No deployment triggered, the default value.<br><i>user-ack </i>Triggers deployment and frees the user scheduled acknowledgement to take effect.<br><i>user-discard </i>Discards the user scheduled acknowledgement and prevents the infrastructure from updating.
    ///  AutoDelete : Enables or disables automatic deletion of the package from Fabric Interconnect on completion of update.
    ///  IgnoreCap : If Fabric Interconnect package is not suitable for the equipment, enables the package to be pushed on the Fabric Interconnect.
    ///  Descr : The user-defined description of the firmware.
    ///  Dn : The unique Distinguished Name (DN) for this MO.
    ///  Name : The name of the provisioning infrastructure. This name can be between 1 and 16 alphanumeric characters. You cannot use spaces or any special characters other than - (hyphen), \ _ (underscore), : (colon), and . (period), and you cannot change this name after the object has been saved.
    ///  IntId : firmware policy unique identifier
    ///  OperVersion : The current operational version of the firmware.
    ///  PolicyOwner : Firmware Infra Policy Owner
    ///  PolicyLevel : Firmware Policy Level
    ///  OperScheduler : The schedule that determines when the infrastructure is deployed. If this name matches the name of a schedule that already exists on the device, that schedule is used to deploy the infrastructure. If this name does not match an existing schedule, Calranex UCS Manager automatically creates an one time occurrence schedule and applies it to the infrastructure.
    ///  Rn : Relative Name
    ///  Sacl : The SACL of this Managed Object.  Needs domain "equipment" feature "policy".
    ///  Scheduler : Firmware Infra Scheduler
    ///  Status : Status of the managed object.
    ///  OperState : The current operational state of the infrastructure.<br><i>active </i>The infrastructure deployment has been completed.<br><i>waiting-for-dependency </i>(Default)The Calranex UCS domain is waiting for deployment dependencies, and the deployment will start when those dependencies are met. A deployment dependency might be Calranex UCS Manager HA failover or pending deployments on the Calranex UCS domain. If Calranex UCS Manager is in the processing of syncing DME/App or catalog with IOM, then deployment state will be in "waiting-for-dependency" state. During this period, the syncing should not be disturbed; else, the DME/App or catalog state will be inconsistent.<br><i>waiting-for-user </i>The current deployment state is waiting for the user to acknowledge the upgrade.<br><i>waiting-for-maint-window </i>The current deployment state is waiting for the maintenance window
	/// </summary>
	public class FirmwareInfra : FenvezoManagedObject
	{
        /// <summary>
        /// AdminState is writable and these values match AdminStateMeta. The OPER_STATE values
        /// belong to the read-only OperState and are only loaded, never sent in a Dirty write.
        /// </summary>
        public const string ADMIN_STATE_TRIGGER = "trigger";
        public const string ADMIN_STATE_TRIGGER_IMMEDIATE = "trigger-immediate";
        public const string ADMIN_STATE_TRIGGERED = "triggered";
        public const string ADMIN_STATE_UNTRIGGERED = "untriggered";
        public const string ADMIN_STATE_USER_ACK = "user-ack";
        public const string ADMIN_STATE_USER_DISCARD = "user-discard";
        /// <summary>
        /// AutoDelete and IgnoreCap both accept the true/false and yes/no spellings. The code does
        /// not map one to the other.
        /// </summary>
        public const string AUTO_DELETE_FALSE = "false";
        public const string AUTO_DELETE_NO = "no";
        public const string AUTO_DELETE_TRUE = "true";
        public const string AUTO_DELETE_YES = "yes";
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

        private const uint FLD_MASK0_ADMINSTATE = 1u << 4;

        private const uint FLD_MASK0_AUTODELETE = 1u << 5;

        private const uint FLD_MASK0_CHILDACTION = 1u << 6;

        private const uint FLD_MASK0_DESCR = 1u << 7;

        private const uint FLD_MASK0_NAME = 1u << 8;

        private const uint FLD_MASK0_POLICYOWNER = 1u << 9;

        private const uint FLD_MASK0_SCHEDULER = 1u << 10;

        /// <summary>
        /// Own field bits run from 4 to 10 next to the base DIRTY_MASK_* bits. A new writable field
        /// takes 1u &lt;&lt; 11 and must be added here, or MarkDirty will not flag it. IgnoreCap,
        /// IntId, OperScheduler, OperState, OperVersion, PolicyLevel and Sacl have no bit and never
        /// go out in a Dirty write.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_ADMINSTATE | FLD_MASK0_AUTODELETE | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_SCHEDULER | DIRTY_MASK_DN | DIRTY_MASK_RN | DIRTY_MASK_STATUS | DIRTY_MASK_XTRA_PROP;

        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { @"trigger", @"trigger-immediate", @"triggered", @"untriggered", @"user-ack", @"user-discard" }, new string[] {"0-4294967295"});
        /// <summary>
        /// AutoDelete is marked CreateOnly in its meta, while its setter still flags it dirty on
        /// every change.
        /// </summary>
        public static readonly UcsPropertyMeta AutoDeleteMeta = new UcsPropertyMeta("AutoDelete", "autoDelete", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] { @"false", @"no", @"true", @"yes" }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta IgnoreCapMeta = new UcsPropertyMeta("IgnoreCap", "ignoreCap", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"false", @"no", @"true", @"yes" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Name and Scheduler allow up to 16 characters from letters, digits, hyphen, period, colon
        /// and underscore. Descr allows up to 256 from a wider set.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OperSchedulerMeta = new UcsPropertyMeta("OperScheduler", "operScheduler", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"active", @"applied", @"apply-pending", @"evaluated", @"evaluation-pending", @"expired", @"none", @"pending", @"untriggered", @"waiting-for-dependency", @"waiting-for-maint-window", @"waiting-for-user" }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OperVersionMeta = new UcsPropertyMeta("OperVersion", "operVersion", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// PolicyLevel is the only non-string property, so it is converted on both read and write.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { @"local", @"pending-policy", @"policy" }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SchedulerMeta = new UcsPropertyMeta("Scheduler", "scheduler", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// The rn pattern has no naming property, and FaultInst and TrigLocalSched are the class
		/// names listed with this type. Only "admin" is listed as a privilege.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareInfra", "firmwareInfra", "fw-infra", _VersionMeta.Version211a, UcsMoMeta.AccessType.InputOutput, new string[] { "FaultInst", "TrigLocalSched" }, new string[] { "admin" }, new UcsPropertyMeta[] { AdminStateMeta, AutoDeleteMeta, DescrMeta, DnMeta, IgnoreCapMeta, NameMeta, OperSchedulerMeta, OperStateMeta, OperVersionMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SchedulerMeta, StatusMeta });

		private string adminState;
		private string autoDelete;
		private string childAction;
		private string descr;
		private string ignoreCap;
		private string intId;
		private string name;
		private string operScheduler;
		private string operState;
		private string operVersion;
		private uint policyLevel;
		private string policyOwner;
		private string sacl;
		private string scheduler;
        public static string[] AccessPrivilege = {"admin" };

        public override void MarkDirty()
        {
            // This replaces the mask instead of OR-ing it. After this call a Dirty write sends all
            // seven writable fields plus dn, rn, status and the extra properties.
            this.dirtyMask0 = FirmwareInfra.FLD_MASK0;
        }

        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            set
            {
                // Each setter sets its bit before storing, and nothing here clears it. The bit
                // stays set even if the same value is assigned again.
                this.dirtyMask0 |= FirmwareInfra.FLD_MASK0_ADMINSTATE;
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
                this.dirtyMask0 |= FirmwareInfra.FLD_MASK0_AUTODELETE;
                this.autoDelete = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= FirmwareInfra.FLD_MASK0_CHILDACTION;
                this.childAction = value;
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
                this.dirtyMask0 |= FirmwareInfra.FLD_MASK0_DESCR;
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
        /// There is no setter and no dirty bit, so IntId is only filled by LoadFromXml.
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
                this.dirtyMask0 |= FirmwareInfra.FLD_MASK0_NAME;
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

        public string OperVersion
        {
            get
            {
                return this.operVersion;
            }
        }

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
                this.dirtyMask0 |= FirmwareInfra.FLD_MASK0_POLICYOWNER;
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
                this.dirtyMask0 |= FirmwareInfra.FLD_MASK0_SCHEDULER;
                this.scheduler = value;
            }
        }

        /// <summary>
        /// Add child
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes XML representation of FirmwareInfra.  
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "firmwareInfra", option);
        }

        /// <summary>
        /// Writes XML representation of FirmwareInfra.  
        /// </summary>
        override public void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and no changes nothing is written, not even an empty element, so pending
            // children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // In any option other than Dirty, every attribute guarded this way is written, even
            // when its field is null.
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareInfra.FLD_MASK0_ADMINSTATE)))
            w.WriteAttributeString("adminState", this.adminState);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareInfra.FLD_MASK0_AUTODELETE)))
            w.WriteAttributeString("autoDelete", this.autoDelete);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareInfra.FLD_MASK0_CHILDACTION)))
            w.WriteAttributeString("childAction", this.childAction);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareInfra.FLD_MASK0_DESCR)))
            w.WriteAttributeString("descr", this.descr);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareInfra.DIRTY_MASK_DN)))
            w.WriteAttributeString("dn", this.dn);
            // Read-only values are sent only in a full write. They have no dirty bit, so any other
            // option leaves them out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ignoreCap", this.ignoreCap);
            }

            if (option == WriteXmlOption.All)
            {
                // IntId is not among the property metas in Meta, yet it is read and written here
                // like the others.
                w.WriteAttributeString("intId", this.intId);
            }

            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareInfra.FLD_MASK0_NAME)))
            w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operScheduler", this.operScheduler);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operState", this.operState);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operVersion", this.operVersion);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the number in invariant form, e.g. 3 becomes "3", which
                // ToUInt32 accepts again on load.
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
            }

            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareInfra.FLD_MASK0_POLICYOWNER)))
            w.WriteAttributeString("policyOwner", this.policyOwner);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareInfra.DIRTY_MASK_RN)))
            w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareInfra.FLD_MASK0_SCHEDULER)))
            w.WriteAttributeString("scheduler", this.scheduler);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareInfra.DIRTY_MASK_STATUS)))
            w.WriteAttributeString("status", this.status);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareInfra.DIRTY_MASK_XTRA_PROP)))
            {
                // Keys were stored with a raised first letter on load. Lowering it restores the
                // attribute name, e.g. "fooBar" kept as "FooBar" goes out as "fooBar".
                foreach (string attrName in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attrName), this.xtraProperty[attrName]);
                }
            }

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

		/// <summary>
		/// Read FirmwareInfra from XML object
		/// </summary>
		override public void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// This must be read before MoveToNextAttribute. On an attribute node IsEmptyElement is
			// always false, so the empty case would be missed.
			bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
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

					case "operVersion":
						this.operVersion = r.Value;
						break;

					case "policyLevel":
						// XmlConvert.ToUInt32 throws on text that is not a whole number in
						// 0..4294967295, for example "-1" or "abc". The catch then keeps the raw
						// text as the extra property "PolicyLevel", and policyLevel keeps its
						// earlier value, which is 0 on a fresh object.
						this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
                    // Any attribute whose assignment throws is kept as an extra property under its
                    // name with a raised first letter, so one bad value does not abort the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no EndElement node, so reading on would consume the
			// parent's following content.
			if (empty)
				return;
			// Each child's LoadFromXml consumes through its own end tag, so the first EndElement
			// reached here closes this element. Text and other node types are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}

				if (r.NodeType == XmlNodeType.Element)
				{
					// The child type is chosen by element name, and the object is added to child
					// before it loads itself with the same handle.
					var obj = ClassFactory.CreateObject(r.Name);
					this.child.Add(obj);
					obj.LoadFromXml(r, handle);
				}
			}
		}

        /// <summary>
        /// Make RN using the naming properties. RN uniquely identifies a MO under the parent
        /// </summary>
        public static string MakeRn()
        {
            // With no format arguments this returns the literal, so the rn is fixed and ignores
            // Name. A parent holds at most one object under this rn.
            return string.Format("fw-infra");
        }

        /// <summary>
        /// Create default FirmwareInfra instance. To be used when FirmwareInfra is created implicitly as a child MO
        /// of a parent
        /// </summary>
        public FirmwareInfra()
        {
        }
    }
}
