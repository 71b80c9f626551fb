/*
 * Implements a PowerShell cmdlet that queries smartlicenseEntitlement managed objects, optionally
 * scoped to a piped SmartlicenseEntitlementEp or SmartlicenseHolder parent. GetCmdletArgs
 * snapshots each bound parameter into an args object and records it in a bit mask. ProcessUcs
 * hands the args array to ProcessUcsTask, which turns each args object into an AND of equality,
 * parent-DN and user filters, then ORs those groups together. The combined filter, the Hierarchy
 * flag of the first args object and the handle feed one ConfigResolveClass call, whose result
 * CmdletUtils.HandleConfigResolveClass processes as SmartlicenseEntitlement objects.
 * DeductUcsHandle supplies the handle carried by a piped parent.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.Management.Automation;
using System;
using System.Text.RegularExpressions;
using System.Collections;

namespace Calranex.UcsCentral.Cmdlets
{
	/// <summary>
	/// Gets SmartlicenseEntitlement on specific SmartlicenseEntitlementEp or SmartlicenseHolder
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralSmartlicenseEntitlement", DefaultParameterSetName = "All")]
	[OutputType(typeof(SmartlicenseEntitlement), typeof(ManagedObject))]
	public class GetUcsCentralSmartlicenseEntitlement : UcsCentralConnCmdlet
	{
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralSmartlicenseEntitlement";
		/// <summary>
		/// Backing fields for the cmdlet parameters; GetCmdletArgs copies only parameters reported
		/// as bound, so an unbound field's default (null, 0 or an unset switch) never reaches a
		/// filter.
		/// </summary>
		private SmartlicenseEntitlementEp smartlicenseEntitlementEp;
		private SmartlicenseHolder smartlicenseHolder;
		private SwitchParameter limitScope;

		private string tag;
		private uint counter;
		private string description;
		private string dn;
		private string enforceMode;
		private string featureName;
		private uint lastReportedCounter;
		private string modeTime;
		private string requestedTime;
		private string version;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;

		/// <summary>
		/// Per-invocation snapshot of the parameters, read by the static ProcessUcsTask, which has
		/// no access to the cmdlet instance's fields.
		/// </summary>
		protected class GetUcsCentralSmartlicenseEntitlementArgs : UcsCmdletArgs
		{
			/// <summary>
			/// These strings are the same names used in the Parameter attributes and in the cases
			/// of ProcessUcsTask's switch.
			/// </summary>
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_SMARTLICENSE_ENTITLEMENT_EP = "SmartlicenseEntitlementEp";
			public const string ARGS_PARAM_SET_SMARTLICENSE_HOLDER = "SmartlicenseHolder";

			/// <summary>
			/// One distinct bit per parameter, bits 0 to 15 of a ulong mask; GetCmdletArgs ORs them
			/// into BoundParameters and IsBound tests them, so a new parameter needs a fresh unused
			/// bit.
			/// </summary>
			public const ulong ARGS_PARAM_SMARTLICENSE_ENTITLEMENT_EP = (1ul << 0);
			public const ulong ARGS_PARAM_SMARTLICENSE_HOLDER = (1ul << 1);
			public const ulong ARGS_PARAM_LIMIT_SCOPE = (1ul << 2);
			public const ulong ARGS_PARAM_TAG = (1ul << 3);
			public const ulong ARGS_PARAM_COUNTER = (1ul << 4);
			public const ulong ARGS_PARAM_DESCRIPTION = (1ul << 5);
			public const ulong ARGS_PARAM_DN = (1ul << 6);
			public const ulong ARGS_PARAM_ENFORCE_MODE = (1ul << 7);
			public const ulong ARGS_PARAM_FEATURE_NAME = (1ul << 8);
			public const ulong ARGS_PARAM_LAST_REPORTED_COUNTER = (1ul << 9);
			public const ulong ARGS_PARAM_MODE_TIME = (1ul << 10);
			public const ulong ARGS_PARAM_REQUESTED_TIME = (1ul << 11);
			public const ulong ARGS_PARAM_VERSION = (1ul << 12);
			public const ulong ARGS_PARAM_HIERARCHY = (1ul << 13);
			public const ulong ARGS_PARAM_FILTER = (1ul << 14);
			public const ulong ARGS_PARAM_XTRA_PROPERTY = (1ul << 15);

			public SmartlicenseEntitlementEp SmartlicenseEntitlementEp { get; set; }
			public SmartlicenseHolder SmartlicenseHolder { get; set; }
			public SwitchParameter LimitScope { get; set; }

			public string Tag { get; set; }
			public uint Counter { get; set; }
			public string Description { get; set; }
			public string Dn { get; set; }
			public string EnforceMode { get; set; }
			public string FeatureName { get; set; }
			public uint LastReportedCounter { get; set; }
			public string ModeTime { get; set; }
			public string RequestedTime { get; set; }
			public string Version { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }
		}

		/// <summary>
		/// Returns UcsTaskType.Any regardless of the handle or the arguments.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.Any;
		}

		/// <summary>
		/// Builds one AND group per args object and ORs the groups, so an object matches when it
		/// meets every bound condition of at least one args object. For example, two piped holders
		/// with DNs A and B give (dn under A) OR (dn under B). An args object with no conditions
		/// contributes nothing to the OR.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orf = new OrFilter();
			foreach (UcsCmdletArgs arg in cmdletArgs)
			{
			    GetUcsCentralSmartlicenseEntitlementArgs args = arg as GetUcsCentralSmartlicenseEntitlementArgs;
			    string parentMoDn = null;
			    // Only the two parent parameter sets give a parent DN; the All set leaves it null,
			    // so no parent filter is added.
			    switch (args.ParameterSetName)
			    {
					case "SmartlicenseEntitlementEp":
						parentMoDn = args.SmartlicenseEntitlementEp.Dn;
						break;
					case "SmartlicenseHolder":
						parentMoDn = args.SmartlicenseHolder.Dn;
						break;
				}

			    // Each bound property adds one exact-match condition on smartlicenseEntitlement;
			    // the uint values are sent as decimal text, so Counter 5 becomes "5".
			    AndFilter andf = new AndFilter();
		   		if (args.IsBound(GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_COUNTER))
				{
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlement", Property = "counter", Value = args.Counter.ToString()}	);
				}
		   		if (args.IsBound(GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_DESCRIPTION))
				{
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlement", Property = "description", Value = args.Description.ToString()}	);
				}
		   		if (args.IsBound(GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_DN))
				{
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlement", Property = "dn", Value = args.Dn.ToString()}	);
				}
		   		if (args.IsBound(GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_ENFORCE_MODE))
				{
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlement", Property = "enforceMode", Value = args.EnforceMode.ToString()}	);
				}
		   		if (args.IsBound(GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_FEATURE_NAME))
				{
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlement", Property = "featureName", Value = args.FeatureName.ToString()}	);
				}
		   		if (args.IsBound(GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_LAST_REPORTED_COUNTER))
				{
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlement", Property = "lastReportedCounter", Value = args.LastReportedCounter.ToString()}	);
				}
		   		if (args.IsBound(GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_MODE_TIME))
				{
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlement", Property = "modeTime", Value = args.ModeTime.ToString()}	);
				}
		   		if (args.IsBound(GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_REQUESTED_TIME))
				{
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlement", Property = "requestedTime", Value = args.RequestedTime.ToString()}	);
				}
		   		if (args.IsBound(GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_TAG))
				{
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlement", Property = "tag", Value = args.Tag.ToString()}	);
				}
		   		if (args.IsBound(GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_VERSION))
				{
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlement", Property = "version", Value = args.Version.ToString()}	);
				}
				if (args.IsBound(GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					// The foreach casts each key to String, so a non-string key throws
					// InvalidCastException. Null or empty keys are skipped, each key goes through
					// CmdletUtils.FirstCharLower to form the property name, and a null value is
					// matched as the empty string.
					foreach (String propKey in args.XtraProperty.Keys)
					{
					    if(!String.IsNullOrEmpty(propKey))
					    {
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlement", Property = CmdletUtils.FirstCharLower(propKey), Value = args.XtraProperty[propKey] == null?"":args.XtraProperty[propKey].ToString()});
					    }
					}
				}

				//filter by parent MO
                if (!String.IsNullOrEmpty(parentMoDn))
                {
					// Regex.Escape makes characters such as '.' in the parent DN match literally,
					// and the anchor plus trailing slash keeps descendants at any depth: parent
					// "smartlicense" matches "smartlicense/x" but not "smartlicense2/x".
					andf.AddChild(new WcardFilter {Class = "smartlicenseEntitlement", Property = "dn", Value = "^" + Regex.Escape(parentMoDn) + "/"});
					if (args.IsBound(GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_LIMIT_SCOPE))
					{
						// The second pattern allows exactly one more segment without a slash, so
						// only direct children remain: "smartlicense/x" passes, "smartlicense/x/y"
						// fails. LimitScope is declared only in the SmartlicenseHolder set.
						andf.AddChild(new WcardFilter {Class = "smartlicenseEntitlement", Property = "dn", Value = "^" + Regex.Escape(parentMoDn) + "/[^/]+$"});
					}
                }
                
                if (args.IsBound(GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_FILTER))
				{
					// The converted user filter joins the AND group, so it narrows the other
					// conditions rather than replacing them.
					AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "smartlicenseEntitlement");
					CmdletUtils.FixFilter(filter, "smartlicenseEntitlement");
					andf.AddChild(filter);
				}

				// A group of several conditions goes through HandleFilterMaxComponentLimit before
				// joining the OR; a single condition is added unwrapped, and an empty group is
				// dropped.
				if (andf.GetChildCount() > 1)
				{
					orf.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andf));
				}
				else if (andf.GetChildCount() == 1)
				{
					foreach (AbstractFilter filter in andf.GetChild<AbstractFilter>())
					{
						orf.AddChild(filter);
					}
				}
				
			}

			// f stays null when no args object produced a condition, and that null is passed to
			// ConfigResolveClass; a single OR child is added directly, while several first go
			// through the component limit handler.
			FilterFilter f  = null;
			if (orf.GetChildCount() > 1)
			{
				f = new FilterFilter();
				f.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orf));
			}
			else if (orf.GetChildCount() == 1)
			{
			    f = new FilterFilter();
				foreach (AbstractFilter filter in orf.GetChild<AbstractFilter>())
				{
					f.AddChild(filter);
				}
			}
			// Hierarchy is read only from the first args object, so the whole query uses that
			// value even when later args objects differ.
			GetUcsCentralSmartlicenseEntitlementArgs args1 = cmdletArgs[0] as GetUcsCentralSmartlicenseEntitlementArgs;
			ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "smartlicenseEntitlement", f, args1.IsBound(GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			CmdletUtils.HandleConfigResolveClass<SmartlicenseEntitlement>(task, hUcs, cResolveClass, cb);
		}

		/// <summary>
		/// Mandatory pipeline input in its own parameter set; its Dn becomes the parent prefix in
		/// ProcessUcsTask, and DeductUcsHandle checks its handle first.
		/// </summary>
		[Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "SmartlicenseEntitlementEp")]
		[MoPattern("smartlicenseEntitlementEp", @"[\.]?", "smartlicense/entitlement-ep")]
		public SmartlicenseEntitlementEp SmartlicenseEntitlementEp
		{
		    get
		    {
		        return smartlicenseEntitlementEp;
		    }
		    set
		    {
		        smartlicenseEntitlementEp = value;
		    }
		}

		/// <summary>
		/// Plays the same role as SmartlicenseEntitlementEp for the SmartlicenseHolder set, which
		/// also allows LimitScope.
		/// </summary>
		[Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "SmartlicenseHolder"),
		MoPattern("smartlicenseHolder", @"[\.]?", "smartlicense")]
		public SmartlicenseHolder SmartlicenseHolder
		{
		    get
		    {
		        return smartlicenseHolder;
		    }
		    set
		    {
		        smartlicenseHolder = value;
		    }
		}

		[Parameter(ParameterSetName = "SmartlicenseHolder")]
		public SwitchParameter LimitScope
		{
		    get
		    {
		        return limitScope;
		    }
		    set
		    {
		        limitScope = value;
		    }
		}

		/// <summary>
		/// Tag binds at position 1 and must be 1 to 128 characters long, so an empty tag is
		/// rejected before any filter is built.
		/// </summary>
		[Parameter(Position = 1), ValidateLength(1, 128)]
		public String Tag
		{
			get
			{
				return tag;
			}

			set
			{
				tag = value;
			}
		}

		[Parameter]
		public uint Counter
		{
			get
			{
				return counter;
			}

			set
			{
				counter = value;
			}
		}

		[Parameter, ValidateLength(0, 510)]
		public String Description
		{
			get
			{
				return description;
			}

			set
			{
				description = value;
			}
		}

		[Parameter, ValidateLength(0, 256)]
		public String Dn
		{
			get
			{
				return dn;
			}

			set
			{
				dn = value;
			}
		}

		/// <summary>
		/// Case-sensitive set: "Compliance" is rejected while "compliance" is accepted.
		/// </summary>
		[Parameter, ValidateSet(
			"authorization-expired",
			"compliance",
			"disabled",
			"eval",
			"expired",
			"grace-period",
			"grace-period-expired",
			"init",
			"invalid",
			"invalid-tag",
			"max",
			"out-of-compliance",
			"overage",
			"waiting",
			IgnoreCase = false)]
		public String EnforceMode
		{
			get
			{
				return enforceMode;
			}

			set
			{
				enforceMode = value;
			}
		}

		[Parameter, ValidateLength(0, 510)]
		public String FeatureName
		{
			get
			{
				return featureName;
			}

			set
			{
				featureName = value;
			}
		}

		[Parameter]
		public uint LastReportedCounter
		{
			get
			{
				return lastReportedCounter;
			}

			set
			{
				lastReportedCounter = value;
			}
		}

		/// <summary>
		/// The pattern checks only the shape: four, two and two digits, a T, three two-digit groups
		/// and an optional three-digit fraction. Digit ranges are not checked, so a month of 13
		/// passes.
		/// </summary>
		[Parameter, ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$"),
		DateTime]
		public String ModeTime
		{
			get
			{
				return modeTime;
			}

			set
			{
				modeTime = value;
			}
		}

		[Parameter, ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$"),
		DateTime]
		public String RequestedTime
		{
			get
			{
				return requestedTime;
			}

			set
			{
				requestedTime = value;
			}
		}

		[Parameter, ValidateLength(1, 64)]
		public String Version
		{
			get
			{
				return version;
			}

			set
			{
				version = value;
			}
		}

		/// <summary>
		/// ProcessUcsTask sends "true" whenever the Hierarchy bit is set, reading the bound flag
		/// rather than the switch value.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy
		{
			get
			{
				return hierarchy;
			}

			set
			{
				hierarchy = value;
			}
		}

		[Parameter]
		public String Filter
		{
			get
			{
				return filter;
			}

			set
			{
				filter = value;
			}
		}

		[Parameter]
		public Hashtable XtraProperty
		{
			get
			{
				return xtraProperty;
			}

			set
			{
				xtraProperty = value;
			}
		}

		/// <summary>
		/// Copies each bound parameter into a fresh args object and sets its bit, so ProcessUcsTask
		/// can tell an explicit 0 or empty string from an omitted parameter; ParameterSetName is
		/// copied for the parent switch.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
		    GetUcsCentralSmartlicenseEntitlementArgs args = new GetUcsCentralSmartlicenseEntitlementArgs();
		    args.ParameterSetName = ParameterSetName;
			if (IsBound("SmartlicenseEntitlementEp"))
			{
				args.SmartlicenseEntitlementEp = SmartlicenseEntitlementEp;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_SMARTLICENSE_ENTITLEMENT_EP;
			}
			if (IsBound("SmartlicenseHolder"))
			{
				args.SmartlicenseHolder = SmartlicenseHolder;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_SMARTLICENSE_HOLDER;
			}
			if (IsBound("LimitScope"))
			{
				args.LimitScope = LimitScope;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_LIMIT_SCOPE;
			}
			if (IsBound("Tag"))
			{
				args.Tag = Tag;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_TAG;
			}
			if (IsBound("Counter"))
			{
				args.Counter = Counter;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_COUNTER;
			}
			if (IsBound("Description"))
			{
				args.Description = Description;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_DESCRIPTION;
			}
			if (IsBound("Dn"))
			{
				args.Dn = Dn;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_DN;
			}
			if (IsBound("EnforceMode"))
			{
				args.EnforceMode = EnforceMode;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_ENFORCE_MODE;
			}
			if (IsBound("FeatureName"))
			{
				args.FeatureName = FeatureName;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_FEATURE_NAME;
			}
			if (IsBound("LastReportedCounter"))
			{
				args.LastReportedCounter = LastReportedCounter;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_LAST_REPORTED_COUNTER;
			}
			if (IsBound("ModeTime"))
			{
				args.ModeTime = ModeTime;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_MODE_TIME;
			}
			if (IsBound("RequestedTime"))
			{
				args.RequestedTime = RequestedTime;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_REQUESTED_TIME;
			}
			if (IsBound("Version"))
			{
				args.Version = Version;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_VERSION;
			}
			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = Hierarchy;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter"))
			{
				args.Filter = Filter;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_FILTER;
			}
			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = XtraProperty;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}

		/// <summary>
		/// Returns the handle carried by the piped parent, checking SmartlicenseEntitlementEp
		/// before SmartlicenseHolder, and returns null when neither parent carries a handle.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			if (smartlicenseEntitlementEp != null && smartlicenseEntitlementEp.GetHandle() != null)
			{
			    return new BaseHandle[] { smartlicenseEntitlementEp.GetHandle() };
			}
			else if (smartlicenseHolder != null && smartlicenseHolder.GetHandle() != null)
			{
			    return new BaseHandle[] { smartlicenseHolder.GetHandle() };
			}
			return null;
		}

		/// <summary>
		/// Forwards to the static ProcessUcsTask, passing the control block cb, whose DumpXml and
		/// result handling that method uses.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
	}
}
