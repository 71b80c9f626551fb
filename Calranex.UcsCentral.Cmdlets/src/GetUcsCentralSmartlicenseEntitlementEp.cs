/*
 * Implements a PowerShell cmdlet that queries smartlicenseEntitlementEp managed objects, with no
 * parent scoping. GetCmdletArgs records the bound parameters in a bit mask, and ProcessUcsTask
 * turns each args object into an AND of exact-match and user filters and ORs the groups. It then
 * issues one ConfigResolveClass call, whose result is handled as SmartlicenseEntitlementEp
 * objects.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.Management.Automation;
using System;
using System.Collections;

namespace Calranex.UcsCentral.Cmdlets
{
	/// <summary>
	/// Gets the UcsCentralSmartlicenseEntitlementEp.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralSmartlicenseEntitlementEp", DefaultParameterSetName = "All")]
	[OutputType(typeof(SmartlicenseEntitlementEp), typeof(ManagedObject))]
	public class GetUcsCentralSmartlicenseEntitlementEp : UcsCentralConnCmdlet
	{
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralSmartlicenseEntitlementEp";

		/// <summary>
		/// Backing fields for the parameters; only those reported as bound are copied into the args
		/// object, so unbound defaults never become conditions.
		/// </summary>
		private string dn;
		private string lastEntitlementRenewed;
		private string refreshCount;
		private string renewEntitlement;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;

		protected class GetUcsCentralSmartlicenseEntitlementEpArgs : UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ALL = "All";

			/// <summary>
			/// Bits 0 to 6 of the BoundParameters mask, one per parameter; the numbering is
			/// independent of the entitlement cmdlet's constants.
			/// </summary>
			public const ulong ARGS_PARAM_DN = (1ul << 0);
			public const ulong ARGS_PARAM_LAST_ENTITLEMENT_RENEWED = (1ul << 1);
			public const ulong ARGS_PARAM_REFRESH_COUNT = (1ul << 2);
			public const ulong ARGS_PARAM_RENEW_ENTITLEMENT = (1ul << 3);
			public const ulong ARGS_PARAM_HIERARCHY = (1ul << 4);
			public const ulong ARGS_PARAM_FILTER = (1ul << 5);
			public const ulong ARGS_PARAM_XTRA_PROPERTY = (1ul << 6);

			public string Dn { get; set; }
			public string LastEntitlementRenewed { get; set; }
			public string RefreshCount { get; set; }
			public string RenewEntitlement { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }
		}

		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.Any;
		}

		/// <summary>
		/// Without parent parameters, each args object contributes only its bound property
		/// conditions and filter string. One with neither contributes nothing, and if every args
		/// object is empty, f stays null.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orf = new OrFilter();
			foreach (UcsCmdletArgs arg in cmdletArgs)
			{
			    GetUcsCentralSmartlicenseEntitlementEpArgs args = arg as GetUcsCentralSmartlicenseEntitlementEpArgs;
			    AndFilter andf = new AndFilter();
		   		// Dn here must equal the whole DN, unlike the parent-prefix pattern the
		   		// entitlement cmdlet builds.
		   		if (args.IsBound(GetUcsCentralSmartlicenseEntitlementEpArgs.ARGS_PARAM_DN))
				{
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlementEp", Property = "dn", Value = args.Dn.ToString()}	);
				}
		   		if (args.IsBound(GetUcsCentralSmartlicenseEntitlementEpArgs.ARGS_PARAM_LAST_ENTITLEMENT_RENEWED))
				{
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlementEp", Property = "lastEntitlementRenewed", Value = args.LastEntitlementRenewed.ToString()}	);
				}
		   		if (args.IsBound(GetUcsCentralSmartlicenseEntitlementEpArgs.ARGS_PARAM_REFRESH_COUNT))
				{
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlementEp", Property = "refreshCount", Value = args.RefreshCount.ToString()}	);
				}
		   		if (args.IsBound(GetUcsCentralSmartlicenseEntitlementEpArgs.ARGS_PARAM_RENEW_ENTITLEMENT))
				{
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlementEp", Property = "renewEntitlement", Value = args.RenewEntitlement.ToString()}	);
				}
				if (args.IsBound(GetUcsCentralSmartlicenseEntitlementEpArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					// Non-string keys fail the String cast, null or empty keys are skipped, each
					// key passes through CmdletUtils.FirstCharLower, and a null value matches the
					// empty string.
					foreach (String propKey in args.XtraProperty.Keys)
					{
					    if(!String.IsNullOrEmpty(propKey))
					    {
andf.AddChild(new EqFilter {Class = "smartlicenseEntitlementEp", Property = CmdletUtils.FirstCharLower(propKey), Value = args.XtraProperty[propKey] == null?"":args.XtraProperty[propKey].ToString()});
					    }
					}
				}
                
                if (args.IsBound(GetUcsCentralSmartlicenseEntitlementEpArgs.ARGS_PARAM_FILTER))
				{
					AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "smartlicenseEntitlementEp");
					CmdletUtils.FixFilter(filter, "smartlicenseEntitlementEp");
					andf.AddChild(filter);
				}

				// Several conditions are wrapped by HandleFilterMaxComponentLimit before joining
				// the OR, one is added unwrapped, and none adds nothing.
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
			// The Hierarchy flag comes from the first args object only and applies to the whole
			// query.
			GetUcsCentralSmartlicenseEntitlementEpArgs args1 = cmdletArgs[0] as GetUcsCentralSmartlicenseEntitlementEpArgs;
			ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "smartlicenseEntitlementEp", f, args1.IsBound(GetUcsCentralSmartlicenseEntitlementEpArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			CmdletUtils.HandleConfigResolveClass<SmartlicenseEntitlementEp>(task, hUcs, cResolveClass, cb);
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
		/// Only the digit layout is validated, not the ranges, so a value such as hour 25 still
		/// passes.
		/// </summary>
		[Parameter, ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$"),
		DateTime]
		public String LastEntitlementRenewed
		{
			get
			{
				return lastEntitlementRenewed;
			}

			set
			{
				lastEntitlementRenewed = value;
			}
		}

		/// <summary>
		/// Case-sensitive set of four spellings; "True" or "YES" is rejected.
		/// </summary>
		[Parameter, ValidateSet("false", "no", "true", "yes", IgnoreCase = false),
		Boolean(true, true, false, false)]
		public String RefreshCount
		{
			get
			{
				return refreshCount;
			}

			set
			{
				refreshCount = value;
			}
		}

		[Parameter, ValidateSet("false", "no", "true", "yes", IgnoreCase = false),
		Boolean(true, true, false, false)]
		public String RenewEntitlement
		{
			get
			{
				return renewEntitlement;
			}

			set
			{
				renewEntitlement = value;
			}
		}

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
		/// Copies each bound parameter and sets its bit, so an explicitly passed value is
		/// distinguishable from an omitted one when ProcessUcsTask builds conditions.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
		    GetUcsCentralSmartlicenseEntitlementEpArgs args = new GetUcsCentralSmartlicenseEntitlementEpArgs();
		    args.ParameterSetName = ParameterSetName;
			if (IsBound("Dn"))
			{
				args.Dn = Dn;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementEpArgs.ARGS_PARAM_DN;
			}
			if (IsBound("LastEntitlementRenewed"))
			{
				args.LastEntitlementRenewed = LastEntitlementRenewed;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementEpArgs.ARGS_PARAM_LAST_ENTITLEMENT_RENEWED;
			}
			if (IsBound("RefreshCount"))
			{
				args.RefreshCount = RefreshCount;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementEpArgs.ARGS_PARAM_REFRESH_COUNT;
			}
			if (IsBound("RenewEntitlement"))
			{
				args.RenewEntitlement = RenewEntitlement;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementEpArgs.ARGS_PARAM_RENEW_ENTITLEMENT;
			}
			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = Hierarchy;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementEpArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter"))
			{
				args.Filter = Filter;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementEpArgs.ARGS_PARAM_FILTER;
			}
			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = XtraProperty;
				args.BoundParameters |= GetUcsCentralSmartlicenseEntitlementEpArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}

		/// <summary>
		/// This cmdlet takes no parent object, so no handle is deduced from input and null is
		/// always returned.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			return null;
		}

		/// <summary>
		/// Forwards to the static ProcessUcsTask with the base control block cb.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
	}
}
