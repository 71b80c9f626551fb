/*
 * Implements a PowerShell Get command that queries UCS Central for faultHolder objects. It follows
 * the same flow as the other Get commands here: GetCmdletArgs records the bound parameters as
 * bits, and ProcessUcsTask turns each args object into an AND of terms and ORs these across args
 * objects. A single ConfigResolveClass call then runs with that filter and a hierarchy flag from
 * the first args object, and its result is handled as FaultHolder objects.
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

	
	[CmdletOutputAttr(new Type[] {typeof(FaultHolder), typeof(ManagedObject)})]
	[CmdletMethodAttr("Get", "UcsCentralFaultHolder", DefaultParameterSetName = "All")]
	public class GetUcsCentralFaultHolder : UcsCentralConnCmdlet
	{
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralFaultHolder";

		// A value from these fields is used only when its parameter is bound, so an unset
		// TotalFaults of 0 never filters for zero faults.
		private string dn;
		private string name;
		private UInt64 totalFaults;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;

		// Each constant marks one property with its own bit in BoundParameters; for example,
		// binding Name and TotalFaults gives 2 | 4 = 6.
		protected class GetUcsCentralFaultHolderArgs : Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs {
			public const string ARGS_PARAM_SET_ALL = "All";
			public const UInt64 ARGS_PARAM_DN = 1UL;
			public string Dn { get; set; }
			public const UInt64 ARGS_PARAM_NAME = 2UL;
			public string Name { get; set; }
			public const UInt64 ARGS_PARAM_TOTAL_FAULTS = 4UL;
			public UInt64 TotalFaults { get; set; }
			public const UInt64 ARGS_PARAM_HIERARCHY = 8UL;
			public SwitchParameter Hierarchy { get; set; }
			public const UInt64 ARGS_PARAM_FILTER = 16UL;
			public string Filter { get; set; }
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 32UL;
			public Hashtable XtraProperty { get; set; }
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
		
		// The pattern also accepts an empty string, which then becomes an equality term on an
		// empty name.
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
		public UInt64 TotalFaults
		{
			get
			{
				return totalFaults;
			}
			set
			{
				totalFaults = value;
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
		
		// Copies only the bound parameters and sets their bits, so ProcessUcsTask can tell an
		// unset value from a default one.
		protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(Calranex.Ucs.Core.BaseHandle hUcs) {
			var args = new GetUcsCentralFaultHolderArgs();
			args.ParameterSetName = ParameterSetName;
			
            if (this.IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFaultHolderArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Name")) {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralFaultHolderArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("TotalFaults")) {
                args.TotalFaults = totalFaults;
                args.BoundParameters |= GetUcsCentralFaultHolderArgs.ARGS_PARAM_TOTAL_FAULTS;
            }
            if (this.IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFaultHolderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFaultHolderArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFaultHolderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
			return args;
		}
		
		protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }
        
        // Returns the same task type whatever the handle or arguments.
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
            return Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType.ucsTaskGetUcsCentral;
        }

        protected override void ProcessUcs(Calranex.Ucs.Core.Cmdlets.UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, params Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        // Builds one combined filter from every args object, then makes one query for all of them.
        protected static void ProcessUcsTask(Calranex.Ucs.Core.Cmdlets.UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, Calranex.Ucs.Core.Cmdlets.UcsControlBlock cb)
        {
            //PreValidation Start
/*<Snippet336roH>*/
OrFilter cmdletLevelOrFilter = new OrFilter();
// Casting each element in the foreach means an element of another args type throws
// InvalidCastException.
foreach (GetUcsCentralFaultHolderArgs arg in cmdletArgs) {
    AndFilter cmdletPropFilter = new AndFilter();
    if (arg.IsBound(GetUcsCentralFaultHolderArgs.ARGS_PARAM_DN))
    {
        cmdletPropFilter.AddChild(new EqFilter() { Class = "faultHolder", Property = "dn", Value = arg.Dn.ToString()});
    }
    if (arg.IsBound(GetUcsCentralFaultHolderArgs.ARGS_PARAM_NAME))
    {
        cmdletPropFilter.AddChild(new EqFilter() { Class = "faultHolder", Property = "name", Value = arg.Name.ToString()});
    }
    if (arg.IsBound(GetUcsCentralFaultHolderArgs.ARGS_PARAM_TOTAL_FAULTS))
    {
        // TotalFaults is compared as decimal text, so 120 becomes totalFaults equal to "120".
        cmdletPropFilter.AddChild(new EqFilter() { Class = "faultHolder", Property = "totalFaults", Value = arg.TotalFaults.ToString()});
    }
    // Null or empty keys are skipped, each key goes through FirstCharLower to form the property
    // name, and a null value becomes the empty string.
    if (arg.IsBound (GetUcsCentralFaultHolderArgs.ARGS_PARAM_XTRA_PROPERTY)) {
    foreach (string key in arg.XtraProperty.Keys) {
		if (null != key && "".CompareTo(key) != 0) {
			cmdletPropFilter.AddChild(new EqFilter(){ Class = "faultHolder", Property = CmdletUtils.FirstCharLower(key) , 
							Value = arg.XtraProperty[key] != null ? arg.XtraProperty[key].ToString() : ""});
		}
    }
    }
    // The parsed user filter is ANDed with the equality terms, so it narrows them rather than
    // replacing them.
    if (arg.IsBound(GetUcsCentralFaultHolderArgs.ARGS_PARAM_FILTER))
    {
        AbstractFilter userInputFilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "faultHolder");
        CmdletUtils.FixFilter(userInputFilter, "faultHolder");
        cmdletPropFilter.AddChild(userInputFilter);
    }

    // Two or more terms keep their AND after HandleFilterMaxComponentLimit, one term joins the OR
    // unwrapped, and zero terms add nothing.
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
/*</Snippet336roH>*/
            //PreValidation End

//Post Validation Start Content
/*<Snippet3Nv54R>*/
FilterFilter filterFilter = null;
// With no branches, filterFilter stays null and the class query runs without a filter; one branch
// goes in alone, and several go through HandleFilterMaxComponentLimit.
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
/*</Snippet3Nv54R>*/
//Post Validation End Content

//Query Execution Start Content
/*<Snippet4zhGZm>*/
GetUcsCentralFaultHolderArgs routingCmdletLevelProp = cmdletArgs[0] as GetUcsCentralFaultHolderArgs;
// Only cmdletArgs[0] decides the hierarchy flag, based on whether Hierarchy was bound there.
ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass (hUcs, "faultHolder", filterFilter, routingCmdletLevelProp.IsBound(GetUcsCentralFaultHolderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
CmdletUtils.HandleConfigResolveClass<FaultHolder>(task, hUcs, configResolveClass, cb);
/*</Snippet4zhGZm>*/
//Query Execution End Content
        }
        
		
		public GetUcsCentralFaultHolder() : base(){
		}		
	}
}
#pragma warning restore 1591
