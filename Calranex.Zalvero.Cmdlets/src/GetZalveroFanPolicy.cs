namespace Calranex.Zalvero.Cmdlets
{
	using System;
	using System.Collections;
	using System.Text.RegularExpressions;
	using System.Management.Automation;
	using Calranex.Ucs.Core;
	using Calranex.Ucs.Core.Cmdlets;

	using Calranex.Zalvero;

	/// <summary>
	/// Connection bounded cmdlet to get FanPolicy managed object.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "ZalveroFanPolicy", DefaultParameterSetName="All")]
	[OutputType(typeof(FanPolicy), typeof(ManagedObject))]
	public class GetZalveroFanPolicy : ZalveroConnCmdlet
	{
		/// <summary>
		/// Each ARGS_PARAM_ constant is a distinct bit in BoundParameters, which records which
		/// parameters the caller actually bound. A new parameter needs the next unused bit, 0x100.
		/// </summary>
		protected class GetZalveroFanPolicyArgs: UcsConnCmdlet.UcsCmdletArgs {
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_COMPUTE_BOARD = "ComputeBoard";
			public const ulong ARGS_PARAM_COMPUTE_BOARD = 0x1;
			public const ulong ARGS_PARAM_APPLIED_FAN_POLICY = 0x2;
			public const ulong ARGS_PARAM_CONFIGURATION_STATUS = 0x4;
			public const ulong ARGS_PARAM_CONFIGURED_FAN_POLICY = 0x8;
			public const ulong ARGS_PARAM_DN = 0x10;
			public const ulong ARGS_PARAM_HIERARCHY = 0x20;
			public const ulong ARGS_PARAM_FILTER = 0x40;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x80;
			public ComputeBoard ComputeBoard { get; set; }
			public string AppliedFanPolicy { get; set; }
			public string ConfigurationStatus { get; set; }
			public string ConfiguredFanPolicy { get; set; }
			public string Dn { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }
		}

		private const string VERB = "Get";
		private const string NOUN = "ZalveroFanPolicy";

		private ComputeBoard computeBoard;
		private string appliedFanPolicy;
		private string configurationStatus;
		private string configuredFanPolicy;
		private string dn;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;

		/// <summary>
		/// Validates and returns the task type. It is QUERY type task in this cmdlet.
		/// </summary>
		/// 
		/// <param name="hUcs">Reference to ZalveroHandle.</param>
		/// <param name="cmdletArgs">Cmdlet arguments</param> 
		/// 
		/// <returns>UcsTaskType Method return QUERY task type.</returns>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
			// Nothing is validated here. This cmdlet only ever reads, so it is always a QUERY
			// task.
			return UcsTaskType.QUERY;
		}

		/// <summary>
		/// Processes the task.
		/// </summary>
		/// 
		/// <param name="task">Reference to the UcsTask object created for ZalveroFanPolicy.</param>
		/// <param name="hUcs">Reference to ZalveroHandle.</param>
		/// <param name="cmdletArgs">Cmdlet arguments</param> 
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
			// Each argument set gives one AND group. The groups are joined by OR, so an object is
			// returned if it matches any set.
			OrFilter orFilter = new OrFilter();

			foreach (UcsCmdletArgs args in cmdletArgs) {
				GetZalveroFanPolicyArgs cmdArgs = args as GetZalveroFanPolicyArgs;
				string inDn = null;
				// The board is held only as its Dn; it is applied later as a prefix match.
				if (cmdArgs.IsBound(GetZalveroFanPolicyArgs.ARGS_PARAM_COMPUTE_BOARD)) {
					inDn = cmdArgs.ComputeBoard.Dn;
				}
				AndFilter andFilter = new AndFilter();
				if (cmdArgs.IsBound(GetZalveroFanPolicyArgs.ARGS_PARAM_APPLIED_FAN_POLICY)) {
					andFilter.AddChild(new EqFilter { Class = "fanPolicy", Property = "appliedFanPolicy", Value = cmdArgs.AppliedFanPolicy});
				}

				if (cmdArgs.IsBound(GetZalveroFanPolicyArgs.ARGS_PARAM_CONFIGURATION_STATUS)) {
					andFilter.AddChild(new EqFilter { Class = "fanPolicy", Property = "configurationStatus", Value = cmdArgs.ConfigurationStatus});
				}

				if (cmdArgs.IsBound(GetZalveroFanPolicyArgs.ARGS_PARAM_CONFIGURED_FAN_POLICY)) {
					andFilter.AddChild(new EqFilter { Class = "fanPolicy", Property = "configuredFanPolicy", Value = cmdArgs.ConfiguredFanPolicy});
				}

				if (cmdArgs.IsBound(GetZalveroFanPolicyArgs.ARGS_PARAM_DN)) {
					andFilter.AddChild(new EqFilter { Class = "fanPolicy", Property = "dn", Value = cmdArgs.Dn});
				}
				if (cmdArgs.IsBound(GetZalveroFanPolicyArgs.ARGS_PARAM_XTRA_PROPERTY)) {
					foreach (string key in cmdArgs.XtraProperty.Keys) {
						// Null or empty keys are skipped, since they name no property.
						if (string.IsNullOrEmpty(key)) continue;
						// The key's first letter is lowered to form the property name. A null
						// value is compared as an empty string, not skipped.
						andFilter.AddChild(new EqFilter { Class = "fanPolicy", Property = CmdletUtils.FirstCharLower(key), Value = cmdArgs.XtraProperty[key] == null ? "" : cmdArgs.XtraProperty[key].ToString()});
					}
				}
				// Only a non-empty board Dn adds a wildcard match. The Dn is regex-escaped and a
				// trailing slash is added, so only objects under that board match, not a sibling
				// whose Dn shares the prefix. Example: board "sys/rack-unit-1" gives
				// "^sys/rack\-unit-1/", which does not match "sys/rack-unit-10/...".
				if (!string.IsNullOrEmpty(inDn)) {
					andFilter.AddChild(new WcardFilter {Class = "fanPolicy", Property = "dn", Value = "^" + Regex.Escape(inDn) + "/"});
				}
				if (cmdArgs.IsBound(GetZalveroFanPolicyArgs.ARGS_PARAM_FILTER)) {
					AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(cmdArgs.Filter, "fanPolicy");
					// remove useless element in logical filter
					CmdletUtils.FixFilter(af, "fanPolicy", (hUcs as ZalveroHandle).ModelType == ModelType.S3260);
					andFilter.AddChild(af);
				}
				// Two or more conditions from one argument set are wrapped in an AND, passed
				// through the component-limit helper. A lone condition is added to the OR as is,
				// and an argument set that binds none adds nothing.
				if (andFilter.GetChildCount() > 1) {
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				} else if (andFilter.GetChildCount() == 1) {
					foreach (AbstractFilter f in andFilter.GetChild<AbstractFilter>()) {
						orFilter.AddChild(f);
						break;
					}
				}
			}

			{
				FilterFilter filter = null;
				// The same collapse applies across argument sets. With two sets, the OR goes
				// through the limit helper inside a FilterFilter. With one condition, it goes
				// straight into the FilterFilter. With no conditions, filter stays null and every
				// fanPolicy object is queried.
				if (orFilter.GetChildCount() > 1) {
					filter = new FilterFilter();
					filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
				} else if (orFilter.GetChildCount() == 1) {
					filter = new FilterFilter();
					foreach (AbstractFilter f in orFilter.GetChild<AbstractFilter>()) {
						filter.AddChild(f);
						break;
					}
				}

				// Hierarchy is read only from the first argument set, so one query serves every
				// set with a single hierarchy choice.
				GetZalveroFanPolicyArgs args = cmdletArgs[0] as GetZalveroFanPolicyArgs;
				ConfigResolveClass cResolveClass =
					MethodFactory.ConfigResolveClass(hUcs, "fanPolicy", filter, (args.IsBound(GetZalveroFanPolicyArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
				CmdletUtils.HandleConfigResolveClass<FanPolicy>(task, hUcs, cResolveClass, cb);
			}
		}

		/// <summary>
		/// Getter|Setter for ComputeBoard parameter
		/// </summary>
		[Parameter(ParameterSetName="ComputeBoard", Mandatory=true, ValueFromPipeline=true)]
		public ComputeBoard ComputeBoard {
			get { return computeBoard; }
			set {
				computeBoard = value;
			}
		}

		/// <summary>
		/// Getter|Setter for AppliedFanPolicy parameter
		/// </summary>	
		///	<Summary>	
		///	The power policy that is currently being used in the server.	
		///	</Summary>	
		[Parameter]
		[ValidateLength(0, 510)]
		public string AppliedFanPolicy {
			get { return appliedFanPolicy; }
			set {
				appliedFanPolicy = value;
			}
		}

		/// <summary>
		/// Getter|Setter for ConfigurationStatus parameter
		/// </summary>	
		///	<Summary>	
		///	The status of the fan policy configuration:	
		///		Unknown — The Calranex ZALVERO has passed the policy to the adapter card, but has not yet received a response as to the adapter card's status.	
		///		In Progress — The policy is in the process of being implemented.	
		///		Success — The policy has been completely implemented.	
		///		Adjusted — A policy value was changed to work with the current hardware configuration:.	
		///		Unsupported — The configured power policy is not supported by the device. The adapter card will function, but the policy is ignored.	
		///		Not_Configured — The policy has not yet been implemented.	
		///	</Summary>	
		[Parameter]
		[ValidateLength(0, 510)]
		public string ConfigurationStatus {
			get { return configurationStatus; }
			set {
				configurationStatus = value;
			}
		}

		/// <summary>
		/// Getter|Setter for ConfiguredFanPolicy parameter
		/// </summary>	
		///	<Summary>	
		///	The power policy for this adapter card:	
		///		Balanced — Balances fan power consumption with the required adapter cooling.	
		///		High Power — May result in increased fan noise but the greatest adapter cooling.	
		///		Low Power — Reduces fan power consumption and may reduce fan noise but also limits adapter cooling.	
		///		Maximum Power — May result in increased fan noise but the greatest adapter cooling.	
		///		Performance — The traditional cooling for servers, prioritizes cooling above power consumption or noise.	
		///	</Summary>	
		[Parameter]
		[ValidateSet(new string[]
			{
				"Balanced",
				"High Power",
				"Low Power",
				"Maximum Power",
				"Performance",
			},
			IgnoreCase = false)]
		public string ConfiguredFanPolicy {
			get { return configuredFanPolicy; }
			set {
				configuredFanPolicy = value;
			}
		}

		/// <summary>
		/// Getter|Setter for Dn parameter
		/// </summary>	
		///	<Summary>	
		///	A system-generated unique identifier for this fan policy setting.	
		///	</Summary>	
		[Parameter]
		[ValidateLength(0, 255)]
		[Dn()]
		public string Dn {
			get { return dn; }
			set {
				dn = value;
			}
		}

		/// <summary>
		/// Getter|Setter for Hierarchy parameter
		/// This parameter controls whether or not to query the whole hierarchy
		/// </summary>
		 [Parameter]
		public SwitchParameter Hierarchy {
			get { return hierarchy; }
			set {
				hierarchy = value;
			}
		}

		/// <summary>
		/// Query Filter 
		/// </summary>
		[Parameter]
		public string Filter {
			get { return filter; }
			set {
				filter = value;
			}
		}

		/// <summary>
		/// Getter|Setter for simple skip to assign property through dynamic parameter
		/// </summary>
		[Parameter]
		public Hashtable XtraProperty {
			get { return xtraProperty; }
			set {
				xtraProperty = value;
			}
		}

		/// <summary>
		/// Only bound parameters are copied and flagged. ProcessUcsTask tests the flags, not the
		/// values, so an unbound parameter adds no condition even if its field holds a default.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
			GetZalveroFanPolicyArgs args = new GetZalveroFanPolicyArgs();
			args.ParameterSetName = ParameterSetName;
			if (IsBound("ComputeBoard")) {
				args.ComputeBoard = computeBoard;
				args.BoundParameters |= GetZalveroFanPolicyArgs.ARGS_PARAM_COMPUTE_BOARD;
			}
			if (IsBound("AppliedFanPolicy")) {
				args.AppliedFanPolicy = appliedFanPolicy;
				args.BoundParameters |= GetZalveroFanPolicyArgs.ARGS_PARAM_APPLIED_FAN_POLICY;
			}
			if (IsBound("ConfigurationStatus")) {
				args.ConfigurationStatus = configurationStatus;
				args.BoundParameters |= GetZalveroFanPolicyArgs.ARGS_PARAM_CONFIGURATION_STATUS;
			}
			if (IsBound("ConfiguredFanPolicy")) {
				args.ConfiguredFanPolicy = configuredFanPolicy;
				args.BoundParameters |= GetZalveroFanPolicyArgs.ARGS_PARAM_CONFIGURED_FAN_POLICY;
			}
			if (IsBound("Dn")) {
				args.Dn = dn;
				args.BoundParameters |= GetZalveroFanPolicyArgs.ARGS_PARAM_DN;
			}
			if (IsBound("Hierarchy")) {
				args.Hierarchy = hierarchy;
				args.BoundParameters |= GetZalveroFanPolicyArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter")) {
				args.Filter = filter;
				args.BoundParameters |= GetZalveroFanPolicyArgs.ARGS_PARAM_FILTER;
			}
			if (IsBound("XtraProperty")) {
				args.XtraProperty = xtraProperty;
				args.BoundParameters |= GetZalveroFanPolicyArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}

		/// <summary>
		/// When the board carries its own handle, the query goes to that connection. Otherwise null
		/// is returned, and the choice of handle is left to the base class.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle() {
			if (computeBoard != null && computeBoard.GetHandle() != null) {
				return new BaseHandle[] { computeBoard.GetHandle() };
			}
			return null;
		}

		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs) {
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
	}
}
