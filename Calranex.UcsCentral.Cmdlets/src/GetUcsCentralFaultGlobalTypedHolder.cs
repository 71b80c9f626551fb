/*
 * Implements a PowerShell Get command that queries UCS Central for objects of class
 * faultGlobalTypedHolder. GetCmdletArgs copies only the parameters the caller bound into an args
 * object and records each one as a bit in BoundParameters. ProcessUcs hands the collected args to
 * ProcessUcsTask. That method turns each args object into an AND of filter terms, ORs those across
 * args objects, and wraps the result in a FilterFilter. The filter and a hierarchy flag taken from
 * the first args object go into one ConfigResolveClass request, and the response is handled as
 * FaultGlobalTypedHolder objects.
 */
#pragma warning disable 1591
namespace Calranex.UcsCentral.Cmdlets
{
	using System;
	using System.Collections;
	using System.Management.Automation;
	using Calranex.Ucs.Core;
	using Calranex.Ucs.Core.Cmdlets;
	using CmdletMethodAttr = System.Management.Automation.CmdletAttribute;
	using CmdletOutputAttr = System.Management.Automation.OutputTypeAttribute;

	
	[CmdletOutputAttr(new Type[] {typeof(FaultGlobalTypedHolder), typeof(ManagedObject)})]
	[CmdletMethodAttr("Get", "UcsCentralFaultGlobalTypedHolder", DefaultParameterSetName = "All")]
	public class GetUcsCentralFaultGlobalTypedHolder : UcsCentralConnCmdlet
	{
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralFaultGlobalTypedHolder";

		// Backing fields for the parameters below. A value reaches the query only when its
		// parameter is reported bound, so an unset count left at 0 or an unset string left at null
		// never becomes a filter term.
		private string type;
		private UInt32 criticalCnt;
		private string dn;
		private UInt32 majorCnt;
		private UInt32 minorCnt;
		private string name;
		private UInt32 warningCnt;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;

		// Holds the bound parameters for one call. Each property has a power-of-two constant that
		// GetCmdletArgs ORs into BoundParameters and ProcessUcsTask tests through IsBound, so
		// every constant needs its own bit; for example, binding Type and Dn gives 1 | 4 = 5.
		protected class GetUcsCentralFaultGlobalTypedHolderArgs : Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs {
			public const string ARGS_PARAM_SET_ALL = "All";
			public const UInt64 ARGS_PARAM_TYPE = 1UL;
			public string Type { get; set; }
			public const UInt64 ARGS_PARAM_CRITICAL_CNT = 2UL;
			public UInt32 CriticalCnt { get; set; }
			public const UInt64 ARGS_PARAM_DN = 4UL;
			public string Dn { get; set; }
			public const UInt64 ARGS_PARAM_MAJOR_CNT = 8UL;
			public UInt32 MajorCnt { get; set; }
			public const UInt64 ARGS_PARAM_MINOR_CNT = 16UL;
			public UInt32 MinorCnt { get; set; }
			public const UInt64 ARGS_PARAM_NAME = 32UL;
			public string Name { get; set; }
			public const UInt64 ARGS_PARAM_WARNING_CNT = 64UL;
			public UInt32 WarningCnt { get; set; }
			public const UInt64 ARGS_PARAM_HIERARCHY = 128UL;
			public SwitchParameter Hierarchy { get; set; }
			public const UInt64 ARGS_PARAM_FILTER = 256UL;
			public string Filter { get; set; }
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 512UL;
			public Hashtable XtraProperty { get; set; }
		}

		// PowerShell applies the validation attributes before the setter runs, so a Type outside 1
		// to 510 characters is rejected at binding and never stored.
		[Parameter(Position = 1)]
		[ValidateLength(1, 510)]
		public string Type
		{
			get
			{
				return type;
			}
			
			set 
			{
				type = value;
			}
		}
		
		[Parameter]
		public UInt32 CriticalCnt
		{
			get
			{
				return criticalCnt;
			}
			set
			{
				criticalCnt = value;
			}
		}
		
		[Parameter]
		[ValidateLength(0, 256)]
		public string Dn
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
		
		[Parameter]
		public UInt32 MajorCnt
		{
			get
			{
				return majorCnt;
			}
			set
			{
				majorCnt = value;
			}
		}
		
		[Parameter]
		public UInt32 MinorCnt
		{
			get
			{
				return minorCnt;
			}
			set
			{
				minorCnt = value;
			}
		}
		
		// The pattern allows up to 16 letters, digits or - . : _ characters and also matches the
		// empty string, so an empty Name passes binding and becomes an equality term.
		[Parameter]
		[ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
		public string Name
		{
			get
			{
				return name;
			}
			
			set 
			{
				name = value;
			}
		}
		
		[Parameter]
		public UInt32 WarningCnt
		{
			get
			{
				return warningCnt;
			}
			set
			{
				warningCnt = value;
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
		public string Filter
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
		
		// Copies each bound parameter and sets its bit, and carries the parameter set name along.
		// Unbound parameters keep their defaults in args, and their bits stay clear.
		protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(Calranex.Ucs.Core.BaseHandle hUcs) {
			var args = new GetUcsCentralFaultGlobalTypedHolderArgs();
			args.ParameterSetName = ParameterSetName;
			
            if (this.IsBound("Type")) {
                args.Type = type;
                args.BoundParameters |= GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_TYPE;
            }
            if (this.IsBound("CriticalCnt")) {
                args.CriticalCnt = criticalCnt;
                args.BoundParameters |= GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_CRITICAL_CNT;
            }
            if (this.IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("MajorCnt")) {
                args.MajorCnt = majorCnt;
                args.BoundParameters |= GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_MAJOR_CNT;
            }
            if (this.IsBound("MinorCnt")) {
                args.MinorCnt = minorCnt;
                args.BoundParameters |= GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_MINOR_CNT;
            }
            if (this.IsBound("Name")) {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("WarningCnt")) {
                args.WarningCnt = warningCnt;
                args.BoundParameters |= GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_WARNING_CNT;
            }
            if (this.IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
			return args;
		}
		
		protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }
        
        // Returns the same task type for every handle and argument set.
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
            return Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType.ucsTaskGetUcsCentral;
        }

        protected override void ProcessUcs(Calranex.Ucs.Core.Cmdlets.UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, params Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        // Merges all args objects into one filter and issues a single class query for them.
        protected static void ProcessUcsTask(Calranex.Ucs.Core.Cmdlets.UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, Calranex.Ucs.Core.Cmdlets.UcsControlBlock cb)
        {
            //PreValidation Start
/*<Snippet4912SJH>*/
OrFilter cmdletLevelOrFilter = new OrFilter();
// The foreach casts each element to this cmdlet's args type, so an element of another type throws
// InvalidCastException.
foreach (GetUcsCentralFaultGlobalTypedHolderArgs arg in cmdletArgs) {
    AndFilter cmdletPropFilter = new AndFilter();
    if (arg.IsBound(GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_CRITICAL_CNT))
    {
        // Counts are compared as decimal text, so a CriticalCnt of 3 becomes criticalCnt equal to
        // "3".
        cmdletPropFilter.AddChild(new EqFilter() { Class = "faultGlobalTypedHolder", Property = "criticalCnt", Value = arg.CriticalCnt.ToString()});
    }
    if (arg.IsBound(GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_DN))
    {
        cmdletPropFilter.AddChild(new EqFilter() { Class = "faultGlobalTypedHolder", Property = "dn", Value = arg.Dn.ToString()});
    }
    if (arg.IsBound(GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_MAJOR_CNT))
    {
        cmdletPropFilter.AddChild(new EqFilter() { Class = "faultGlobalTypedHolder", Property = "majorCnt", Value = arg.MajorCnt.ToString()});
    }
    if (arg.IsBound(GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_MINOR_CNT))
    {
        cmdletPropFilter.AddChild(new EqFilter() { Class = "faultGlobalTypedHolder", Property = "minorCnt", Value = arg.MinorCnt.ToString()});
    }
    if (arg.IsBound(GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_NAME))
    {
        cmdletPropFilter.AddChild(new EqFilter() { Class = "faultGlobalTypedHolder", Property = "name", Value = arg.Name.ToString()});
    }
    if (arg.IsBound(GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_TYPE))
    {
        cmdletPropFilter.AddChild(new EqFilter() { Class = "faultGlobalTypedHolder", Property = "type", Value = arg.Type.ToString()});
    }
    if (arg.IsBound(GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_WARNING_CNT))
    {
        cmdletPropFilter.AddChild(new EqFilter() { Class = "faultGlobalTypedHolder", Property = "warningCnt", Value = arg.WarningCnt.ToString()});
    }
    // Each XtraProperty entry adds one more equality term. Null or empty keys are skipped, each
    // key goes through FirstCharLower to form the property name, and a null value is compared as
    // the empty string.
    if (arg.IsBound (GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_XTRA_PROPERTY)) {
    foreach (string key in arg.XtraProperty.Keys) {
		if (null != key && "".CompareTo(key) != 0) {
			cmdletPropFilter.AddChild(new EqFilter(){ Class = "faultGlobalTypedHolder", Property = CmdletUtils.FirstCharLower(key) , 
							Value = arg.XtraProperty[key] != null ? arg.XtraProperty[key].ToString() : ""});
		}
    }
    }
    // The user's filter string is parsed for faultGlobalTypedHolder, passed through FixFilter, and
    // ANDed with the terms above, so it narrows them rather than replacing them.
    if (arg.IsBound(GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_FILTER))
    {
        AbstractFilter userInputFilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "faultGlobalTypedHolder");
        CmdletUtils.FixFilter(userInputFilter, "faultGlobalTypedHolder");
        cmdletPropFilter.AddChild(userInputFilter);
    }

    // Two or more terms keep their AND and go through HandleFilterMaxComponentLimit. A single term
    // joins the OR without an AND wrapper. An args object with no terms adds nothing.
    if (cmdletPropFilter.GetChildCount() > 1)
    {
        cmdletLevelOrFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, cmdletPropFilter));

    }
    else if (cmdletPropFilter.GetChildCount() == 1) {
        foreach (AbstractFilter andChild in cmdletPropFilter.GetChild<AbstractFilter>())
        {
            cmdletLevelOrFilter.AddChild(andChild);
        }
    }
}
/*</Snippet4912SJH>*/
            //PreValidation End

//Post Validation Start Content
/*<Snippet3NIqJW>*/
FilterFilter filterFilter = null;
// The OR is reduced the same way: several branches go through HandleFilterMaxComponentLimit, one
// branch goes in alone, and none leaves filterFilter null, so the query has no filter. For
// example, args A with Name and Dn plus args B with only CriticalCnt gives an OR of an AND of two
// terms and a single term.
if (cmdletLevelOrFilter.GetChildCount() > 1)
{
    filterFilter = new FilterFilter();
    filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, cmdletLevelOrFilter));

}
else if (cmdletLevelOrFilter.GetChildCount() == 1) {
    filterFilter = new FilterFilter();
    foreach (AbstractFilter andChild in cmdletLevelOrFilter.GetChild<AbstractFilter>())
    {
        filterFilter.AddChild(andChild);
    }

}
/*</Snippet3NIqJW>*/
//Post Validation End Content

//Query Execution Start Content
/*<Snippet4ldT7j>*/
GetUcsCentralFaultGlobalTypedHolderArgs routingCmdletLevelProp = cmdletArgs[0] as GetUcsCentralFaultGlobalTypedHolderArgs;
// The hierarchy flag depends only on whether Hierarchy was bound on cmdletArgs[0]; later args
// objects do not affect it.
ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass (hUcs, "faultGlobalTypedHolder", filterFilter, routingCmdletLevelProp.IsBound(GetUcsCentralFaultGlobalTypedHolderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
CmdletUtils.HandleConfigResolveClass<FaultGlobalTypedHolder>(task, hUcs, configResolveClass, cb);
/*</Snippet4ldT7j>*/
//Query Execution End Content
        }
        
		
		public GetUcsCentralFaultGlobalTypedHolder() : base(){
		}		
	}
}
#pragma warning restore 1591
