/*
 * Implements a PowerShell Get cmdlet that reads aaaPwdProfile managed objects from a UCS Central
 * connection and filters them. For each invocation, GetCmdletArgs copies only the parameters that
 * were bound into a GetUcsCentralPasswordProfileArgs record and marks each one in a bitmask.
 * DeductUcsHandle picks the connection from the first piped parent object that carries a handle.
 * ProcessUcs passes the argument records to the static ProcessUcsTask. That method ANDs each
 * record's conditions, ORs the records together, wraps the result in a FilterFilter and issues one
 * ConfigResolveClass query.
 */
namespace Calranex.UcsCentral.Cmdlets
{
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using System.Management.Automation;
	using System.Text.RegularExpressions;

	using Calranex.Ucs.Core;
	using Calranex.Ucs.Core.Cmdlets;
	using Calranex.UcsCentral;

	/// <summary>
	/// When no parent object is bound, the "All" set applies. The switch in ProcessUcsTask then
	/// leaves dn null, so no parent-DN scoping term is added to the query.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralPasswordProfile", DefaultParameterSetName = "All")]
	[OutputType(typeof(ManagedObject))]
	[OutputType(typeof(AaaPwdProfile))]
	public class GetUcsCentralPasswordProfile : UcsCentralConnCmdlet
	{
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralPasswordProfile";

		/// <summary>
		/// Backing field for SecurityGlobalConfig. DeductUcsHandle checks it first when choosing a
		/// connection handle.
		/// </summary>
		private AaaUserEp securityGlobalConfig;

		/// <summary>
		/// Snapshot of one invocation's parameters. ProcessUcsTask decides what to filter on by
		/// testing the BoundParameters bits with IsBound, not by inspecting values. So a bound
		/// value equal to the type default, such as ChangeCount 0, still produces a filter term.
		/// </summary>
		protected class GetUcsCentralPasswordProfileArgs : UcsConnCmdlet.UcsCmdletArgs
		{
			/// <summary>
			/// ProcessUcsTask switches on the same literal strings, so renaming a set here or in
			/// the Parameter attributes means changing the switch cases too.
			/// </summary>
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
			public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";
			public const string ARGS_PARAM_SET_SECURITY_GLOBAL_CONFIG = "SecurityGlobalConfig";
			/// <summary>
			/// Each flag is a distinct single bit, and the ones below use bits 0 through 18. A new
			/// flag needs the next free bit, 0x00080000, or two parameters would share one IsBound
			/// test.
			/// </summary>
			public const UInt64 ARGS_PARAM_SECURITY_GLOBAL_CONFIG = 0x00000001;
			public const UInt64 ARGS_PARAM_ORG_DOMAIN_GROUP = 0x00000002;
			public const UInt64 ARGS_PARAM_POLICY_DEVICE_PROFILE = 0x00000004;
			public const UInt64 ARGS_PARAM_LIMIT_SCOPE = 0x00000008;
			public const UInt64 ARGS_PARAM_CHANGE_COUNT = 0x00000010;
			public const UInt64 ARGS_PARAM_CHANGE_DURING_INTERVAL = 0x00000020;
			public const UInt64 ARGS_PARAM_CHANGE_INTERVAL = 0x00000040;
			public const UInt64 ARGS_PARAM_DESCR = 0x00000080;
			public const UInt64 ARGS_PARAM_DN = 0x00000100;
			public const UInt64 ARGS_PARAM_EXPIRATION_WARN_TIME = 0x00000200;
			public const UInt64 ARGS_PARAM_HISTORY_COUNT = 0x00000400;
			public const UInt64 ARGS_PARAM_NAME = 0x00000800;
			public const UInt64 ARGS_PARAM_NO_CHANGE_INTERVAL = 0x00001000;
			public const UInt64 ARGS_PARAM_POLICY_LEVEL = 0x00002000;
			public const UInt64 ARGS_PARAM_POLICY_OWNER = 0x00004000;
			public const UInt64 ARGS_PARAM_PWD_STRENGTH_CHECK = 0x00008000;
			public const UInt64 ARGS_PARAM_HIERARCHY = 0x00010000;
			public const UInt64 ARGS_PARAM_FILTER = 0x00020000;
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x00040000;

			public AaaUserEp SecurityGlobalConfig
			{
				get;
				set;
			}

			public OrgDomainGroup OrgDomainGroup
			{
				get;
				set;
			}

			public PolicyDeviceProfile PolicyDeviceProfile
			{
				get;
				set;
			}

			/// <summary>
			/// Used only when a parent dn exists. It narrows the parent-DN match to direct
			/// children.
			/// </summary>
			public SwitchParameter LimitScope
			{
				get;
				set;
			}

			public byte ChangeCount
			{
				get;
				set;
			}

			public string ChangeDuringInterval
			{
				get;
				set;
			}

			public ushort ChangeInterval
			{
				get;
				set;
			}

			public string Descr
			{
				get;
				set;
			}

			public string Dn
			{
				get;
				set;
			}

			public byte ExpirationWarnTime
			{
				get;
				set;
			}

			public byte HistoryCount
			{
				get;
				set;
			}

			public string Name
			{
				get;
				set;
			}

			public ushort NoChangeInterval
			{
				get;
				set;
			}

			public uint PolicyLevel
			{
				get;
				set;
			}

			public string PolicyOwner
			{
				get;
				set;
			}

			public string PwdStrengthCheck
			{
				get;
				set;
			}

			public SwitchParameter Hierarchy
			{
				get;
				set;
			}

			public string Filter
			{
				get;
				set;
			}

			public Hashtable XtraProperty
			{
				get;
				set;
			}

			public GetUcsCentralPasswordProfileArgs() : base() {}
		}

		/// <summary>
		/// Always returns DoTask, so there is no pre-check that could skip the query for a
		/// connection.
		/// </summary>
		protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.DoTask;
		}

		/// <summary>
		/// Builds one query from all argument records. Inside a record the conditions are ANDed,
		/// and across records they are ORed. An object is returned if it satisfies every bound
		/// condition of at least one record.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			// Top-level OR that collects one branch per record that produced at least one
			// condition.
			OrFilter filter = new OrFilter();

			foreach (GetUcsCentralPasswordProfileArgs cmdletArg in cmdletArgs)
			{
				// Stays null for the "All" set, so that record gets no parent-DN scoping.
				string dn = null;
				switch (cmdletArg.ParameterSetName)
				{
					case "SecurityGlobalConfig":
						// The parent is read through its ManagedObject Dn. That Dn becomes the
						// prefix for the wildcard terms added further down.
						dn = ((ManagedObject)cmdletArg.SecurityGlobalConfig).Dn;
						break;

					case "OrgDomainGroup":
						dn = ((ManagedObject)cmdletArg.OrgDomainGroup).Dn;
						break;

					case "PolicyDeviceProfile":
						dn = ((ManagedObject)cmdletArg.PolicyDeviceProfile).Dn;
						break;

				}

				// Collects this record's conditions. They are all required together.
				AndFilter andFilter = new AndFilter();
				if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_CHANGE_COUNT))
				{
					// Every equality term compares the property's string form, for example a
					// ChangeCount of 5 is sent as "5".
					andFilter.AddChild(new EqFilter() { Class = "aaaPwdProfile", Property = "changeCount", Value = cmdletArg.ChangeCount.ToString(), });
				}

				if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_CHANGE_DURING_INTERVAL))
				{
					// ValidateSet with IgnoreCase false guarantees the value is exactly "disable"
					// or "enable", so the string sent matches the stored spelling.
					andFilter.AddChild(new EqFilter() { Class = "aaaPwdProfile", Property = "changeDuringInterval", Value = cmdletArg.ChangeDuringInterval.ToString(), });
				}

				if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_CHANGE_INTERVAL))
				{
					andFilter.AddChild(new EqFilter() { Class = "aaaPwdProfile", Property = "changeInterval", Value = cmdletArg.ChangeInterval.ToString(), });
				}

				if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_DESCR))
				{
					andFilter.AddChild(new EqFilter() { Class = "aaaPwdProfile", Property = "descr", Value = cmdletArg.Descr.ToString(), });
				}

				// Exact equality on the full DN. This is separate from the prefix match built from
				// a piped parent.
				if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_DN))
				{
					andFilter.AddChild(new EqFilter() { Class = "aaaPwdProfile", Property = "dn", Value = cmdletArg.Dn.ToString(), });
				}

				if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_EXPIRATION_WARN_TIME))
				{
					andFilter.AddChild(new EqFilter() { Class = "aaaPwdProfile", Property = "expirationWarnTime", Value = cmdletArg.ExpirationWarnTime.ToString(), });
				}

				if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_HISTORY_COUNT))
				{
					andFilter.AddChild(new EqFilter() { Class = "aaaPwdProfile", Property = "historyCount", Value = cmdletArg.HistoryCount.ToString(), });
				}

				if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_NAME))
				{
					andFilter.AddChild(new EqFilter() { Class = "aaaPwdProfile", Property = "name", Value = cmdletArg.Name.ToString(), });
				}

				if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_NO_CHANGE_INTERVAL))
				{
					andFilter.AddChild(new EqFilter() { Class = "aaaPwdProfile", Property = "noChangeInterval", Value = cmdletArg.NoChangeInterval.ToString(), });
				}

				if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_POLICY_LEVEL))
				{
					andFilter.AddChild(new EqFilter() { Class = "aaaPwdProfile", Property = "policyLevel", Value = cmdletArg.PolicyLevel.ToString(), });
				}

				if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_POLICY_OWNER))
				{
					andFilter.AddChild(new EqFilter() { Class = "aaaPwdProfile", Property = "policyOwner", Value = cmdletArg.PolicyOwner.ToString(), });
				}

				if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_PWD_STRENGTH_CHECK))
				{
					andFilter.AddChild(new EqFilter() { Class = "aaaPwdProfile", Property = "pwdStrengthCheck", Value = cmdletArg.PwdStrengthCheck.ToString(), });
				}

				if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					// Each key is passed through CmdletUtils.FirstCharLower to form the property
					// name. Null or empty keys are skipped, and a null value is compared as the
					// empty string.
					foreach (string Key in cmdletArg.XtraProperty.Keys)
					{
						if (!string.IsNullOrEmpty(Key))
						{
							andFilter.AddChild(new EqFilter() { Class = "aaaPwdProfile", Property = CmdletUtils.FirstCharLower(Key), Value = cmdletArg.XtraProperty[Key] == null ? "" : cmdletArg.XtraProperty[Key].ToString(), });
						}
					}
				}

				if (!string.IsNullOrEmpty(dn))
				{
					// The escaped parent DN plus a trailing slash matches every descendant.
					// Example: parent "sys/user-ext" gives "^sys/user-ext/", which matches
					// "sys/user-ext/pwd-profile" and anything deeper. Regex.Escape keeps
					// characters such as "." in the DN literal.
					andFilter.AddChild(new WcardFilter() { Class = "aaaPwdProfile", Property = "dn", Value = "^" + Regex.Escape(dn) + "/", });
					if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_LIMIT_SCOPE))
					{
						// Adds a second term that must also hold. "[^/]+$" allows exactly one more
						// path segment, so "sys/user-ext/pwd-profile" matches but
						// "sys/user-ext/a/b" does not.
						andFilter.AddChild(new WcardFilter() { Class = "aaaPwdProfile", Property = "dn", Value = "^" + Regex.Escape(dn) + "/[^/]+$", });
					}
				}

				if (cmdletArg.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_FILTER))
				{
					// The user's filter string is converted into a filter for the aaaPwdProfile
					// class and adjusted by FixFilter. It is then ANDed with the other conditions
					// of this record.
					AbstractFilter f = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, "aaaPwdProfile");
					CmdletUtils.FixFilter(f, "aaaPwdProfile");
					andFilter.AddChild(f);
				}

				// Only two or more conditions need the AND wrapper, which is first passed through
				// HandleFilterMaxComponentLimit with the connection. A single condition is added
				// to the OR directly. A record with no conditions adds nothing.
				if (andFilter.GetChildCount() > 1)
				{
					filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					foreach (AbstractFilter f in andFilter.GetChild<AbstractFilter>())
					{
						filter.AddChild(f);
					}
				}
			}

			// Stays null when no record produced a condition. That null is then passed to
			// ConfigResolveClass as the filter.
			FilterFilter filterFilter = null;

			// Follows the same rule as the per-record step: wrap and limit-check only when there
			// are several branches, otherwise add the lone branch unwrapped.
			if (filter.GetChildCount() > 1)
			{
				filterFilter = new FilterFilter();
				filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
			}
			else if (filter.GetChildCount() == 1)
			{
				filterFilter = new FilterFilter();
				foreach (AbstractFilter f in filter.GetChild<AbstractFilter>())
				{
					filterFilter.AddChild(f);
				}
			}

			// Hierarchy is read only from the first record, so the array must be non-empty.
			// Hierarchy bound on later records has no effect on the query.
			GetUcsCentralPasswordProfileArgs genParams = cmdletArgs[0] as GetUcsCentralPasswordProfileArgs;
			// One request covers every record. The Hierarchy flag is sent as the string "true" or
			// "false", and cb.DumpXml is forwarded with it.
			ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, "aaaPwdProfile", filterFilter, genParams.IsBound(GetUcsCentralPasswordProfileArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			// Results are handled as AaaPwdProfile objects for output.
			CmdletUtils.HandleConfigResolveClass<AaaPwdProfile>(task, hUcs, crc, cb);
		}

		/// <summary>
		/// Mandatory only within its own parameter set. It accepts pipeline input, so piping this
		/// parent object selects the set and scopes the query to its descendants.
		/// </summary>
		[Parameter(Mandatory = true, ParameterSetName = "SecurityGlobalConfig", ValueFromPipeline = true)]
		[MoPattern("aaaUserEp", "[\\.]?", "sys/user-ext")]
		public AaaUserEp SecurityGlobalConfig
		{
			get
			{
				return this.securityGlobalConfig;
			}
			set
			{
				this.securityGlobalConfig = value;
			}
		}

		private OrgDomainGroup orgDomainGroup;

		/// <summary>
		/// Mandatory only within its own set. It is the only parent set that also allows
		/// LimitScope.
		/// </summary>
		[Parameter(Mandatory = true, ParameterSetName = "OrgDomainGroup", ValueFromPipeline = true)]
		public OrgDomainGroup OrgDomainGroup
		{
			get
			{
				return this.orgDomainGroup;
			}
			set
			{
				this.orgDomainGroup = value;
			}
		}

		private PolicyDeviceProfile policyDeviceProfile;

		/// <summary>
		/// Mandatory only within its own set. Its Dn becomes the parent prefix in ProcessUcsTask.
		/// </summary>
		[Parameter(Mandatory = true, ParameterSetName = "PolicyDeviceProfile", ValueFromPipeline = true)]
		[OrgParentMoPattern("policyDeviceProfile", "([^/]+)", "deviceprofile-$1")]
		public PolicyDeviceProfile PolicyDeviceProfile
		{
			get
			{
				return this.policyDeviceProfile;
			}
			set
			{
				this.policyDeviceProfile = value;
			}
		}


		private SwitchParameter limitScope;

		/// <summary>
		/// Declared only in the OrgDomainGroup set, so the shell rejects it together with the other
		/// parent sets.
		/// </summary>
		[Parameter(ParameterSetName = "OrgDomainGroup")]
		public SwitchParameter LimitScope
		{
			get
			{
				return this.limitScope;
			}
			set
			{
				this.limitScope = value;
			}
		}

		private byte changeCount;

		/// <summary>
		/// ValidateRange rejects values outside 0 to 10 before the setter runs, so the filter only
		/// ever sends values in that range.
		/// </summary>
		[Parameter]
		[ValidateRange(0, 10)]
		public byte ChangeCount
		{
			get
			{
				return this.changeCount;
			}
			set
			{
				this.changeCount = value;
			}
		}

		private string changeDuringInterval;

		[Parameter]
		[ValidateSet("disable","enable", IgnoreCase = false)]
		[Calranex.Ucs.Core.Cmdlets.Boolean(false, false, true, false)]
		public string ChangeDuringInterval
		{
			get
			{
				return this.changeDuringInterval;
			}
			set
			{
				this.changeDuringInterval = value;
			}
		}

		private ushort changeInterval;

		/// <summary>
		/// Accepted range is 1 to 745. A 0 cannot be bound, even though 0 is the field's default
		/// when the parameter is absent.
		/// </summary>
		[Parameter]
		[ValidateRange(1, 745)]
		public ushort ChangeInterval
		{
			get
			{
				return this.changeInterval;
			}
			set
			{
				this.changeInterval = value;
			}
		}

		private string descr;

		/// <summary>
		/// Up to 256 characters from the listed set. An empty string matches the pattern and would
		/// filter for an empty description.
		/// </summary>
		[Parameter]
		[ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
		public string Descr
		{
			get
			{
				return this.descr;
			}
			set
			{
				this.descr = value;
			}
		}

		private string dn;

		/// <summary>
		/// Up to 256 characters. An empty string is allowed and becomes an equality term against an
		/// empty dn.
		/// </summary>
		[Parameter]
		[ValidateLength(0, 256)]
		public string Dn
		{
			get
			{
				return this.dn;
			}
			set
			{
				this.dn = value;
			}
		}

		private byte expirationWarnTime;

		/// <summary>
		/// Accepted range is 0 to 30.
		/// </summary>
		[Parameter]
		[ValidateRange(0, 30)]
		public byte ExpirationWarnTime
		{
			get
			{
				return this.expirationWarnTime;
			}
			set
			{
				this.expirationWarnTime = value;
			}
		}

		private byte historyCount;

		/// <summary>
		/// Accepted range is 0 to 15.
		/// </summary>
		[Parameter]
		[ValidateRange(0, 15)]
		public byte HistoryCount
		{
			get
			{
				return this.historyCount;
			}
			set
			{
				this.historyCount = value;
			}
		}

		private string name;

		/// <summary>
		/// At most 16 characters, limited to letters, digits and "-", ".", ":", "_".
		/// </summary>
		[Parameter]
		[ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		private ushort noChangeInterval;

		/// <summary>
		/// Same 1 to 745 range as ChangeInterval.
		/// </summary>
		[Parameter]
		[ValidateRange(1, 745)]
		public ushort NoChangeInterval
		{
			get
			{
				return this.noChangeInterval;
			}
			set
			{
				this.noChangeInterval = value;
			}
		}

		private uint policyLevel;

		/// <summary>
		/// Has no validation attribute, so any uint is sent as an equality term.
		/// </summary>
		[Parameter]
		public uint PolicyLevel
		{
			get
			{
				return this.policyLevel;
			}
			set
			{
				this.policyLevel = value;
			}
		}

		private string policyOwner;

		[Parameter]
		[ValidateSet("local","pending-policy","policy","unspecified", IgnoreCase = false)]
		public string PolicyOwner
		{
			get
			{
				return this.policyOwner;
			}
			set
			{
				this.policyOwner = value;
			}
		}

		private string pwdStrengthCheck;

		/// <summary>
		/// Only these four exact lowercase spellings are accepted, and each is compared as typed.
		/// </summary>
		[Parameter]
		[ValidateSet("false","no","true","yes", IgnoreCase = false)]
		[Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
		public string PwdStrengthCheck
		{
			get
			{
				return this.pwdStrengthCheck;
			}
			set
			{
				this.pwdStrengthCheck = value;
			}
		}

		private SwitchParameter hierarchy;

		/// <summary>
		/// Affects only the hierarchy flag of the single ConfigResolveClass request, and only as
		/// taken from the first record.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy
		{
			get
			{
				return this.hierarchy;
			}
			set
			{
				this.hierarchy = value;
			}
		}

		private string filter;

		/// <summary>
		/// Free-form filter text. It is converted only in ProcessUcsTask, so errors in it surface
		/// there rather than at binding.
		/// </summary>
		[Parameter]
		public string Filter
		{
			get
			{
				return this.filter;
			}
			set
			{
				this.filter = value;
			}
		}

		private Hashtable xtraProperty;

		/// <summary>
		/// Adds an equality term for each non-empty key, for properties that have no dedicated
		/// parameter.
		/// </summary>
		[Parameter]
		public Hashtable XtraProperty
		{
			get
			{
				return this.xtraProperty;
			}
			set
			{
				this.xtraProperty = value;
			}
		}

		#region UcsCommonProcessBlock

		/// <summary>
		/// Copies each bound parameter and sets its bit in BoundParameters. Unbound properties keep
		/// their type defaults with their bits clear, which is how ProcessUcsTask tells absent from
		/// default.
		/// </summary>
		protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralPasswordProfileArgs cmdletArgs = new GetUcsCentralPasswordProfileArgs();

			// Needed by the switch in ProcessUcsTask to know which parent property holds the
			// scoping DN.
			cmdletArgs.ParameterSetName = ParameterSetName;

			if (IsBound("SecurityGlobalConfig"))
			{
				cmdletArgs.SecurityGlobalConfig = this.securityGlobalConfig;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_SECURITY_GLOBAL_CONFIG;
			}

			if (IsBound("OrgDomainGroup"))
			{
				cmdletArgs.OrgDomainGroup = this.orgDomainGroup;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
			}

			if (IsBound("PolicyDeviceProfile"))
			{
				cmdletArgs.PolicyDeviceProfile = this.policyDeviceProfile;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
			}

			if (IsBound("LimitScope"))
			{
				cmdletArgs.LimitScope = this.limitScope;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_LIMIT_SCOPE;
			}

			if (IsBound("ChangeCount"))
			{
				cmdletArgs.ChangeCount = this.changeCount;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_CHANGE_COUNT;
			}

			if (IsBound("ChangeDuringInterval"))
			{
				cmdletArgs.ChangeDuringInterval = this.changeDuringInterval;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_CHANGE_DURING_INTERVAL;
			}

			if (IsBound("ChangeInterval"))
			{
				cmdletArgs.ChangeInterval = this.changeInterval;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_CHANGE_INTERVAL;
			}

			if (IsBound("Descr"))
			{
				cmdletArgs.Descr = this.descr;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_DESCR;
			}

			if (IsBound("Dn"))
			{
				cmdletArgs.Dn = this.dn;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_DN;
			}

			if (IsBound("ExpirationWarnTime"))
			{
				cmdletArgs.ExpirationWarnTime = this.expirationWarnTime;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_EXPIRATION_WARN_TIME;
			}

			if (IsBound("HistoryCount"))
			{
				cmdletArgs.HistoryCount = this.historyCount;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_HISTORY_COUNT;
			}

			if (IsBound("Name"))
			{
				cmdletArgs.Name = this.name;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_NAME;
			}

			if (IsBound("NoChangeInterval"))
			{
				cmdletArgs.NoChangeInterval = this.noChangeInterval;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_NO_CHANGE_INTERVAL;
			}

			if (IsBound("PolicyLevel"))
			{
				cmdletArgs.PolicyLevel = this.policyLevel;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_POLICY_LEVEL;
			}

			if (IsBound("PolicyOwner"))
			{
				cmdletArgs.PolicyOwner = this.policyOwner;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_POLICY_OWNER;
			}

			if (IsBound("PwdStrengthCheck"))
			{
				cmdletArgs.PwdStrengthCheck = this.pwdStrengthCheck;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_PWD_STRENGTH_CHECK;
			}

			if (IsBound("Hierarchy"))
			{
				cmdletArgs.Hierarchy = this.hierarchy;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_HIERARCHY;
			}

			if (IsBound("Filter"))
			{
				cmdletArgs.Filter = this.filter;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_FILTER;
			}

			if (IsBound("XtraProperty"))
			{
				cmdletArgs.XtraProperty = this.xtraProperty;
				cmdletArgs.BoundParameters |= GetUcsCentralPasswordProfileArgs.ARGS_PARAM_XTRA_PROPERTY;
			}

			return cmdletArgs;

		}
		#endregion

		#region UcsCommonDeductUcscHandle
		/// <summary>
		/// Checks the parents in a fixed order: SecurityGlobalConfig, then OrgDomainGroup, then
		/// PolicyDeviceProfile. It returns the first handle found, or null when no bound parent
		/// carries one.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			if(this.securityGlobalConfig != null && ((ManagedObject)this.securityGlobalConfig).GetHandle() != null)
			{
				return new BaseHandle[] { ((ManagedObject)this.securityGlobalConfig).GetHandle() }; ;
			}

			if(this.orgDomainGroup != null && ((ManagedObject)this.orgDomainGroup).GetHandle() != null)
			{
				return new BaseHandle[] { ((ManagedObject)this.orgDomainGroup).GetHandle() }; ;
			}

			if(this.policyDeviceProfile != null && ((ManagedObject)this.policyDeviceProfile).GetHandle() != null)
			{
				return new BaseHandle[] { ((ManagedObject)this.policyDeviceProfile).GetHandle() }; ;
			}

			return null;
		}
		#endregion

		#region UcsCommonProcessUcs
		/// <summary>
		/// Forwards to the static builder together with the cb control block, which supplies the
		/// DumpXml setting for the request.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}

		#endregion

	}
}
