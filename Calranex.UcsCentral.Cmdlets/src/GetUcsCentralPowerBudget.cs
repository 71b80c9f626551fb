/*
 * Implements a PowerShell Get cmdlet that looks up powerBudget managed objects, optionally
 * narrowed to those under a piped ComputeExtBoard or StorageBlade. For each input, GetCmdletArgs
 * copies only the parameters the caller bound into a GetUcsCentralPowerBudgetArgs object and marks
 * each one with a bit in BoundParameters. ProcessUcsTask receives those objects as an array and
 * turns each into an AND of equality, prefix and free-form criteria. It joins the groups with OR
 * and issues a single configResolveClass query for class powerBudget. DeductUcsHandle picks the
 * connection handle from the piped parent object when that object carries one.
 */
using System;
using System.Management.Automation;
using System.Collections;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using MoPatternAttribute = Calranex.UcsCentral.Cmdlets.MoPatternAttribute;
using UcsValidateAttribute = Calranex.Ucs.Core.Cmdlets.UcsValidateAttribute;

namespace Calranex.UcsCentral.Cmdlets {

    /// <summary>
    /// When neither ComputeExtBoard nor StorageBlade is bound, the set resolves to All.
    /// ProcessUcsTask's switch has no case for All, so no parent prefix is added and only the other
    /// criteria narrow the query.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralPowerBudget",DefaultParameterSetName="All")]
    [OutputType(typeof(Calranex.UcsCentral.PowerBudget))]
    [OutputType(typeof(Calranex.Ucs.Core.ManagedObject))]

    public class GetUcsCentralPowerBudget : UcsCentralConnCmdlet 
    {
        /// <summary>
        /// The verb and noun constants repeat the values given in the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralPowerBudget";
    
        
        /// <summary>
        /// Backing field for the piped ComputeExtBoard. Besides serving the property, it is read
        /// directly by DeductUcsHandle to find the connection handle.
        /// </summary>
        ComputeExtBoard computeExtBoard;
        
        /// <summary>
        /// Backing field for the piped StorageBlade. DeductUcsHandle reads it after computeExtBoard
        /// when choosing a handle.
        /// </summary>
        StorageBlade storageBlade;
        /// <summary>
        /// Backing fields for the filter parameters follow. Most hold text in the form later sent
        /// as the filter value. psuCapacity, scaledWt and weight are numeric and are rendered with
        /// ToString, so 1500 becomes "1500".
        /// </summary>
        string adminCommitted;
        string adminFPLockState;
        string adminPeak;
        string adminPeakNew;
        string bootPower;
        string capAction;
        string catalogPower;
        string chRsrvdPower;
        string currentPower;
        string dn;
        string dynRealloc;
        string groupName;
        string idlePower;
        string maxPower;
        string minPower;
        string operCommitted;
        string operFPLockState;
        string operMin;
        string operPeak;
        string operProfMethod;
        string operState;
        string powerAvailState;
        string powerOnDeploy;
        string prio;
        string profMethod;
        string profiling;
        uint psuCapacity;
        string psuLineMode;
        string psuState;
        /// <summary>
        /// A byte already caps at 255; the ValidateRange on ScaledWt narrows it further to 0
        /// through 200.
        /// </summary>
        byte scaledWt;
        string style;
        string updateTime;
        byte weight;

        /// <summary>
        /// Whether this switch was bound is recorded in the args as ARGS_PARAM_HIERARCHY and
        /// becomes the hierarchy flag of the query.
        /// </summary>
        SwitchParameter hierarchy;
        /// <summary>
        /// Free-form filter text. It is converted to a filter tree and ANDed with the other
        /// criteria of the same input.
        /// </summary>
        string filter;
        /// <summary>
        /// Extra property/value pairs matched by equality, for powerBudget properties that have no
        /// dedicated parameter.
        /// </summary>
        Hashtable xtraProperty;

        /// <summary>
        /// Classifies every invocation as a general task, regardless of the handle or arguments.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.TASK_GENERAL;
        }
        /// <summary>
        /// Builds one query from all collected inputs. Each args element contributes an AND group
        /// of its criteria, and the groups are ORed, so an object matching any one input is
        /// returned. Because the method is static, it works only from the args array and cb, never
        /// from the cmdlet's fields.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Shared across the loop; it gains one entry for each input that had at least one
            // criterion.
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralPowerBudgetArgs args in cmdletArgs)
            {
                // Set only in the ComputeExtBoard and StorageBlade parameter sets, where it limits
                // results to objects whose dn lies under that parent.
                string parentDn = null;
            
                // The strings compared here equal ARGS_PARAM_SET_COMPUTE_EXT_BOARD and
                // ARGS_PARAM_SET_STORAGE_BLADE. The All set matches no case and leaves parentDn
                // null.
                switch(args.ParameterSetName) {
                    case "ComputeExtBoard":
                        parentDn = args.ComputeExtBoard.Dn;
                        break;
                    
                    case "StorageBlade":
                        parentDn = args.StorageBlade.Dn;
                        break;
                }
                // Created fresh for each input, so criteria from different inputs are never ANDed
                // together.
                AndFilter andFilter = new AndFilter();
                // Each check tests the bit set in GetCmdletArgs rather than the value, so a bound
                // parameter still counts when its value equals the type default, such as
                // PsuCapacity 0. Every criterion compares the same-named powerBudget property,
                // first letter lowercased, for equality with the value's text.
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_ADMIN_COMMITTED)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="adminCommitted",Value=args.AdminCommitted.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_ADMIN_FPLOCK_STATE)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="adminFPLockState",Value=args.AdminFPLockState.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_ADMIN_PEAK)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="adminPeak",Value=args.AdminPeak.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_ADMIN_PEAK_NEW)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="adminPeakNew",Value=args.AdminPeakNew.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_BOOT_POWER)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="bootPower",Value=args.BootPower.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_CAP_ACTION)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="capAction",Value=args.CapAction.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_CATALOG_POWER)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="catalogPower",Value=args.CatalogPower.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_CH_RSRVD_POWER)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="chRsrvdPower",Value=args.ChRsrvdPower.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_CURRENT_POWER)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="currentPower",Value=args.CurrentPower.ToString()});
                }
                // Dn is an exact match on the whole dn, unlike the prefix test built from parentDn
                // further down; both can apply to one input.
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="dn",Value=args.Dn.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_DYN_REALLOC)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="dynRealloc",Value=args.DynRealloc.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_GROUP_NAME)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="groupName",Value=args.GroupName.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_IDLE_POWER)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="idlePower",Value=args.IdlePower.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_MAX_POWER)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="maxPower",Value=args.MaxPower.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_MIN_POWER)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="minPower",Value=args.MinPower.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_OPER_COMMITTED)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="operCommitted",Value=args.OperCommitted.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_OPER_FPLOCK_STATE)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="operFPLockState",Value=args.OperFPLockState.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_OPER_MIN)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="operMin",Value=args.OperMin.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_OPER_PEAK)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="operPeak",Value=args.OperPeak.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_OPER_PROF_METHOD)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="operProfMethod",Value=args.OperProfMethod.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_OPER_STATE)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="operState",Value=args.OperState.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_POWER_AVAIL_STATE)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="powerAvailState",Value=args.PowerAvailState.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_POWER_ON_DEPLOY)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="powerOnDeploy",Value=args.PowerOnDeploy.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_PRIO)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="prio",Value=args.Prio.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_PROF_METHOD)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="profMethod",Value=args.ProfMethod.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_PROFILING)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="profiling",Value=args.Profiling.ToString()});
                }
                // ScaledWt and Weight below are rendered the same way, as decimal text.
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_PSU_CAPACITY)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="psuCapacity",Value=args.PsuCapacity.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_PSU_LINE_MODE)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="psuLineMode",Value=args.PsuLineMode.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_PSU_STATE)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="psuState",Value=args.PsuState.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_SCALED_WT)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="scaledWt",Value=args.ScaledWt.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_STYLE)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="style",Value=args.Style.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_UPDATE_TIME)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="updateTime",Value=args.UpdateTime.ToString()});
                }
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_WEIGHT)) {
                    andFilter.AddChild(new EqFilter() {Class="powerBudget",Property="weight",Value=args.Weight.ToString()});
                }
                // Each non-empty key is passed through CmdletUtils.FirstCharLower to form the
                // property name, and all pairs join the same AND group as the named parameters.
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string key in args.XtraProperty.Keys) {
                        // A null or empty key adds no criterion.
                        if (String.IsNullOrEmpty(key)) {
                            continue;
                        }
                        // A null value becomes a match on the empty string, so the entry still
                        // constrains the result instead of being dropped.
                        andFilter.AddChild(new EqFilter() {
                            Class = "powerBudget",
                            Property = CmdletUtils.FirstCharLower(key),
                            Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                        });
                    }
                }
                // Prefix match on dn. The parent dn is regex-escaped so characters such as dots
                // match literally, anchored with ^, and followed by a slash. For parent
                // compute/sys-1/chassis-2/storage-blade-3 the pattern is
                // ^compute/sys-1/chassis-2/storage-blade-3/. That pattern matches objects below
                // that blade but not the blade's own dn, and not storage-blade-30.
                if (!String.IsNullOrEmpty(parentDn)) {
                    andFilter.AddChild(new WcardFilter() { Class = "powerBudget", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });
                }
            
                // The filter text is converted into a tree for class powerBudget and adjusted by
                // FixFilter. It is then added as a single child, so the whole expression is ANDed
                // with the parameter criteria.
                if (args.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter childFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "powerBudget");
                    CmdletUtils.FixFilter(childFilter, "powerBudget");
                    andFilter.AddChild(childFilter);
                }
                // Two or more criteria go in as an AND group, passed through
                // HandleFilterMaxComponentLimit together with the handle. An input with no
                // criteria adds nothing, so it does not widen the OR formed from the other inputs.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                } else if(andFilter.GetChildCount() == 1){
                    // A single criterion is moved up as is, so it reaches the OR without a
                    // one-element AND around it.
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(child);
                    }
                }
            }
                // The combined OR is wrapped the same way: a FilterFilter around the OR when there
                // are several groups, or around the lone group when there is one. UcsFilter stays
                // null, and null is passed to the query, when no input had any criterion.
                FilterFilter UcsFilter = null;
                if (orFilter.GetChildCount() > 1) {
                    UcsFilter = new FilterFilter();
                    // Several groups pass through HandleFilterMaxComponentLimit with the handle
                    // before going under the FilterFilter, as each multi-child AND did above.
                    UcsFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                } else if(orFilter.GetChildCount() == 1){
                    UcsFilter = new FilterFilter();
                    foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>()) {
                        UcsFilter.AddChild(child);
                    }
                }
            
            
            {
                // The hierarchy setting is taken from the first input only, so the array must hold
                // at least one element. All inputs share one query and therefore one hierarchy
                // setting.
                GetUcsCentralPowerBudgetArgs myArgs = cmdletArgs[0] as GetUcsCentralPowerBudgetArgs;
                
                // A single request for class powerBudget with the built filter. The hierarchy flag
                // is sent as the text true or false, and cb.DumpXml is passed through unchanged.
                ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "powerBudget", UcsFilter, myArgs.IsBound(GetUcsCentralPowerBudgetArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
                // The response goes to CmdletUtils.HandleConfigResolveClass, typed as PowerBudget,
                // along with the task and control block.
                CmdletUtils.HandleConfigResolveClass<PowerBudget>(task, hUcs, configResolveClass, cb);
            }
            
        }
    
        /// <summary>
        /// Binding this parameter, whether directly or from the pipeline, selects the
        /// ComputeExtBoard set. Its Dn then becomes the parent prefix, and its handle may be used
        /// by DeductUcsHandle.
        /// </summary>
        [Parameter(ParameterSetName="ComputeExtBoard", Mandatory=true, ValueFromPipeline=true )]
        public ComputeExtBoard ComputeExtBoard {
            get { return computeExtBoard; }
            set {                computeExtBoard = value;
    }
        } 
    
        /// <summary>
        /// The pattern and template declare how a value of three slash-separated segments maps onto
        /// a storage blade dn. With segments 1, 2 and 3 the template yields
        /// compute/sys-1/chassis-2/storage-blade-3.
        /// </summary>
        [MoPattern("storageBlade", "([^/]+)/([^/]+)/([^/]+)", "compute/sys-$1/chassis-$2/storage-blade-$3")]

        [Parameter(ParameterSetName="StorageBlade", Mandatory=true, ValueFromPipeline=true )]
        public StorageBlade StorageBlade {
            get { return storageBlade; }
            set {                storageBlade = value;
    }
        } 
    
        /// <summary>
        /// Accepts the text unbounded, or a number either from 0 through 10000000 or exactly
        /// 4294967295. Every power parameter below that carries this same attribute follows the
        /// same rule.
        /// </summary>
        [Parameter]
        [UcsValidateAttribute(new string[] {@"0-10000000", @"4294967295-4294967295" }, new string[] {@"unbounded" }, new string[] { })]
        public string AdminCommitted {
            get { return adminCommitted; }
            set {                adminCommitted = value;
    }
        } 
    
        /// <summary>
        /// IgnoreCase = false makes the set case-sensitive: locked is accepted and Locked is
        /// rejected. Every ValidateSet in this class uses the same setting.
        /// </summary>
        [Parameter]
        [ValidateSet(
            @"locked",
            @"unknown",
            @"unlocked"
            ,
            IgnoreCase = false
        )]
        public string AdminFPLockState {
            get { return adminFPLockState; }
            set {                adminFPLockState = value;
    }
        } 
    
        [Parameter]
        [UcsValidateAttribute(new string[] {@"0-10000000", @"4294967295-4294967295" }, new string[] {@"unbounded" }, new string[] { })]
        public string AdminPeak {
            get { return adminPeak; }
            set {                adminPeak = value;
    }
        } 
    
        [Parameter]
        [UcsValidateAttribute(new string[] {@"0-10000000", @"4294967295-4294967295" }, new string[] {@"unbounded" }, new string[] { })]
        public string AdminPeakNew {
            get { return adminPeakNew; }
            set {                adminPeakNew = value;
    }
        } 
    
        [Parameter]
        [UcsValidateAttribute(new string[] {@"0-10000000", @"4294967295-4294967295" }, new string[] {@"unbounded" }, new string[] { })]
        public string BootPower {
            get { return bootPower; }
            set {                bootPower = value;
    }
        } 
    
        [Parameter]
        [ValidateSet(
            @"clock-down",
            @"nothing",
            @"throttled"
            ,
            IgnoreCase = false
        )]
        public string CapAction {
            get { return capAction; }
            set {                capAction = value;
    }
        } 
    
        [Parameter]
        [UcsValidateAttribute(new string[] {@"0-10000000", @"4294967295-4294967295" }, new string[] {@"unbounded" }, new string[] { })]
        public string CatalogPower {
            get { return catalogPower; }
            set {                catalogPower = value;
    }
        } 
    
        [Parameter]
        [UcsValidateAttribute(new string[] {@"0-10000000", @"4294967295-4294967295" }, new string[] {@"unbounded" }, new string[] { })]
        public string ChRsrvdPower {
            get { return chRsrvdPower; }
            set {                chRsrvdPower = value;
    }
        } 
    
        [Parameter]
        [UcsValidateAttribute(new string[] {@"0-10000000", @"4294967295-4294967295" }, new string[] {@"unbounded" }, new string[] { })]
        public string CurrentPower {
            get { return currentPower; }
            set {                currentPower = value;
    }
        } 
    
        /// <summary>
        /// The length is checked from 0 to 256 characters, so an empty string passes validation.
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn {
            get { return dn; }
            set {                dn = value;
    }
        } 
    
        [Parameter]
        [ValidateSet(
            @"chassis",
            @"none"
            ,
            IgnoreCase = false
        )]
        public string DynRealloc {
            get { return dynRealloc; }
            set {                dynRealloc = value;
    }
        } 
    
        /// <summary>
        /// Allows up to 16 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore. The {0,16} quantifier also admits the empty string.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string GroupName {
            get { return groupName; }
            set {                groupName = value;
    }
        } 
    
        [Parameter]
        [UcsValidateAttribute(new string[] {@"0-10000000", @"4294967295-4294967295" }, new string[] {@"unbounded" }, new string[] { })]
        public string IdlePower {
            get { return idlePower; }
            set {                idlePower = value;
    }
        } 
    
        [Parameter]
        [UcsValidateAttribute(new string[] {@"0-10000000", @"4294967295-4294967295" }, new string[] {@"unbounded" }, new string[] { })]
        public string MaxPower {
            get { return maxPower; }
            set {                maxPower = value;
    }
        } 
    
        [Parameter]
        [UcsValidateAttribute(new string[] {@"0-10000000", @"4294967295-4294967295" }, new string[] {@"unbounded" }, new string[] { })]
        public string MinPower {
            get { return minPower; }
            set {                minPower = value;
    }
        } 
    
        [Parameter]
        [UcsValidateAttribute(new string[] {@"0-10000000", @"4294967295-4294967295" }, new string[] {@"unbounded" }, new string[] { })]
        public string OperCommitted {
            get { return operCommitted; }
            set {                operCommitted = value;
    }
        } 
    
        [Parameter]
        [ValidateSet(
            @"locked",
            @"unknown",
            @"unlocked"
            ,
            IgnoreCase = false
        )]
        public string OperFPLockState {
            get { return operFPLockState; }
            set {                operFPLockState = value;
    }
        } 
    
        [Parameter]
        [UcsValidateAttribute(new string[] {@"0-10000000", @"4294967295-4294967295" }, new string[] {@"unbounded" }, new string[] { })]
        public string OperMin {
            get { return operMin; }
            set {                operMin = value;
    }
        } 
    
        [Parameter]
        [UcsValidateAttribute(new string[] {@"0-10000000", @"4294967295-4294967295" }, new string[] {@"unbounded" }, new string[] { })]
        public string OperPeak {
            get { return operPeak; }
            set {                operPeak = value;
    }
        } 
    
        [Parameter]
        [ValidateSet(
            @"default",
            @"nodemgr",
            @"pnuos",
            @"static",
            @"unknown"
            ,
            IgnoreCase = false
        )]
        public string OperProfMethod {
            get { return operProfMethod; }
            set {                operProfMethod = value;
    }
        } 
    
        /// <summary>
        /// The ten state names must be written exactly as listed, hyphens included, because the set
        /// is case-sensitive.
        /// </summary>
        [Parameter]
        [ValidateSet(
            @"budgeted",
            @"budgeting",
            @"deployed",
            @"deploying",
            @"discovery-budgeted",
            @"discovery-retry",
            @"firmware-mismatch",
            @"non-compliant",
            @"not-capped",
            @"unbudgeted"
            ,
            IgnoreCase = false
        )]
        public string OperState {
            get { return operState; }
            set {                operState = value;
    }
        } 
    
        [Parameter]
        [ValidateSet(
            @"available",
            @"unavailable",
            @"unknown"
            ,
            IgnoreCase = false
        )]
        public string PowerAvailState {
            get { return powerAvailState; }
            set {                powerAvailState = value;
    }
        } 
    
        [Parameter]
        [ValidateSet(
            @"false",
            @"no",
            @"true",
            @"yes"
            ,
            IgnoreCase = false
        )]
        [Boolean(true, true,false, false)]
        public string PowerOnDeploy {
            get { return powerOnDeploy; }
            set {                powerOnDeploy = value;
    }
        } 
    
        /// <summary>
        /// Accepts an integer from 1 to 10 or one of the words no-cap or utility, which is why the
        /// property is typed as a string.
        /// </summary>
        [Parameter]
        [UcsValidateAttribute(new string[] {@"1-10" }, new string[] {@"no-cap",@"utility" }, new string[] { })]
        public string Prio {
            get { return prio; }
            set {                prio = value;
    }
        } 
    
        [Parameter]
        [ValidateSet(
            @"default",
            @"nodemgr",
            @"pnuos",
            @"static",
            @"unknown"
            ,
            IgnoreCase = false
        )]
        public string ProfMethod {
            get { return profMethod; }
            set {                profMethod = value;
    }
        } 
    
        [Parameter]
        [ValidateSet(
            @"false",
            @"no",
            @"true",
            @"yes"
            ,
            IgnoreCase = false
        )]
        [Boolean(true, true,false, false)]
        public string Profiling {
            get { return profiling; }
            set {                profiling = value;
    }
        } 
    
        /// <summary>
        /// ValidateRange limits the uint to 0 through 20000 before it is stored.
        /// </summary>
        [Parameter]
        [ValidateRange(0,20000)]
        public uint PsuCapacity {
            get { return psuCapacity; }
            set {                psuCapacity = value;
    }
        } 
    
        [Parameter]
        [ValidateSet(
            @"high-line",
            @"low-line",
            @"mixed-line",
            @"undetermined",
            @"unknown"
            ,
            IgnoreCase = false
        )]
        public string PsuLineMode {
            get { return psuLineMode; }
            set {                psuLineMode = value;
    }
        } 
    
        [Parameter]
        [ValidateSet(
            @"insufficient",
            @"ok"
            ,
            IgnoreCase = false
        )]
        public string PsuState {
            get { return psuState; }
            set {                psuState = value;
    }
        } 
    
        [Parameter]
        [ValidateRange(0,200)]
        public byte ScaledWt {
            get { return scaledWt; }
            set {                scaledWt = value;
    }
        } 
    
        [Parameter]
        [ValidateSet(
            @"intelligent-policy-driven",
            @"manual-per-blade"
            ,
            IgnoreCase = false
        )]
        public string Style {
            get { return style; }
            set {                style = value;
    }
        } 
    
        /// <summary>
        /// Accepts only a four-digit year, two-digit month and day, a T, two-digit hours, minutes
        /// and seconds, and an optional dot followed by exactly three fraction digits. Because of
        /// the anchors, a zone suffix or a two-digit fraction is rejected.
        /// </summary>
        [Parameter]
        [DateTime()]
        [ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$")]
        public string UpdateTime {
            get { return updateTime; }
            set {                updateTime = value;
    }
        } 
    
        /// <summary>
        /// Has the same 0 through 200 limit as ScaledWt, within the 0 to 255 range of a byte.
        /// </summary>
        [Parameter]
        [ValidateRange(0,200)]
        public byte Weight {
            get { return weight; }
            set {                weight = value;
    }
        } 
    
    
        [Parameter]
        public SwitchParameter Hierarchy {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
    
        [Parameter]
        public string Filter {
            get { return filter; }
            set { filter = value; }
        }
    
        [Parameter]
        public Hashtable XtraProperty {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        /// <summary>
        /// Called to snapshot the cmdlet's current values into a new args object. Only parameters
        /// the caller actually bound are copied, each paired with its bit in BoundParameters, so
        /// ProcessUcsTask can tell an unset value from one set to its default.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            UcsConnCmdlet.UcsCmdletArgs cmdletArgs = new GetUcsCentralPowerBudgetArgs();
            // The set name must travel with the args because ProcessUcsTask chooses the parent dn
            // from it, not from which object is non-null.
            cmdletArgs.ParameterSetName = ParameterSetName;
        
             // ComputeExtBoard and StorageBlade are copied as well, though later only their Dn is
             // read, and only when the set name selects them.
             if (IsBound("ComputeExtBoard")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).ComputeExtBoard = ComputeExtBoard;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_COMPUTE_EXT_BOARD;
            }
            if (IsBound("StorageBlade")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).StorageBlade = StorageBlade;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_STORAGE_BLADE;
            }
            // The remaining blocks repeat this pattern. A new parameter needs a property on the
            // args class, a unique bit, a block here and a check in ProcessUcsTask; without all of
            // them, it never reaches the filter.
            if (IsBound("AdminCommitted")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).AdminCommitted = AdminCommitted;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_ADMIN_COMMITTED;
            }
            if (IsBound("AdminFPLockState")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).AdminFPLockState = AdminFPLockState;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_ADMIN_FPLOCK_STATE;
            }
            if (IsBound("AdminPeak")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).AdminPeak = AdminPeak;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_ADMIN_PEAK;
            }
            if (IsBound("AdminPeakNew")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).AdminPeakNew = AdminPeakNew;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_ADMIN_PEAK_NEW;
            }
            if (IsBound("BootPower")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BootPower = BootPower;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_BOOT_POWER;
            }
            if (IsBound("CapAction")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).CapAction = CapAction;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_CAP_ACTION;
            }
            if (IsBound("CatalogPower")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).CatalogPower = CatalogPower;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_CATALOG_POWER;
            }
            if (IsBound("ChRsrvdPower")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).ChRsrvdPower = ChRsrvdPower;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_CH_RSRVD_POWER;
            }
            if (IsBound("CurrentPower")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).CurrentPower = CurrentPower;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_CURRENT_POWER;
            }
            if (IsBound("Dn")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).Dn = Dn;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_DN;
            }
            if (IsBound("DynRealloc")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).DynRealloc = DynRealloc;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_DYN_REALLOC;
            }
            if (IsBound("GroupName")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).GroupName = GroupName;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_GROUP_NAME;
            }
            if (IsBound("IdlePower")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).IdlePower = IdlePower;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_IDLE_POWER;
            }
            if (IsBound("MaxPower")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).MaxPower = MaxPower;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_MAX_POWER;
            }
            if (IsBound("MinPower")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).MinPower = MinPower;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_MIN_POWER;
            }
            if (IsBound("OperCommitted")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).OperCommitted = OperCommitted;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_OPER_COMMITTED;
            }
            if (IsBound("OperFPLockState")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).OperFPLockState = OperFPLockState;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_OPER_FPLOCK_STATE;
            }
            if (IsBound("OperMin")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).OperMin = OperMin;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_OPER_MIN;
            }
            if (IsBound("OperPeak")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).OperPeak = OperPeak;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_OPER_PEAK;
            }
            if (IsBound("OperProfMethod")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).OperProfMethod = OperProfMethod;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_OPER_PROF_METHOD;
            }
            if (IsBound("OperState")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).OperState = OperState;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_OPER_STATE;
            }
            if (IsBound("PowerAvailState")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).PowerAvailState = PowerAvailState;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_POWER_AVAIL_STATE;
            }
            if (IsBound("PowerOnDeploy")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).PowerOnDeploy = PowerOnDeploy;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_POWER_ON_DEPLOY;
            }
            if (IsBound("Prio")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).Prio = Prio;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_PRIO;
            }
            if (IsBound("ProfMethod")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).ProfMethod = ProfMethod;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_PROF_METHOD;
            }
            if (IsBound("Profiling")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).Profiling = Profiling;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_PROFILING;
            }
            if (IsBound("PsuCapacity")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).PsuCapacity = PsuCapacity;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_PSU_CAPACITY;
            }
            if (IsBound("PsuLineMode")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).PsuLineMode = PsuLineMode;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_PSU_LINE_MODE;
            }
            if (IsBound("PsuState")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).PsuState = PsuState;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_PSU_STATE;
            }
            if (IsBound("ScaledWt")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).ScaledWt = ScaledWt;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_SCALED_WT;
            }
            if (IsBound("Style")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).Style = Style;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_STYLE;
            }
            if (IsBound("UpdateTime")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).UpdateTime = UpdateTime;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_UPDATE_TIME;
            }
            if (IsBound("Weight")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).Weight = Weight;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_WEIGHT;
            }
            // ProcessUcsTask reads only the bit set here, and only from the first input, when
            // forming the hierarchy flag.
            if (IsBound("Hierarchy")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).Hierarchy = Hierarchy;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).Filter = Filter;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_FILTER;
            }
            // The Hashtable reference is stored as is; its entries are read only when the query is
            // built.
            if (IsBound("XtraProperty")) {
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).XtraProperty = XtraProperty;
                ((GetUcsCentralPowerBudgetArgs)cmdletArgs).BoundParameters |= GetUcsCentralPowerBudgetArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // Returned as the base UcsCmdletArgs type; the foreach in ProcessUcsTask casts each
            // element back to GetUcsCentralPowerBudgetArgs.
            return cmdletArgs;
        }

        /// <summary>
        /// Chooses the connection from the piped object: the ComputeExtBoard's handle when it has
        /// one, otherwise the StorageBlade's. Returns null when neither field is set or neither
        /// object carries a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
             if(computeExtBoard != null && computeExtBoard.GetHandle() != null){
                 return new BaseHandle[] {computeExtBoard.GetHandle()};
             }
             if(storageBlade != null && storageBlade.GetHandle() != null){
                 return new BaseHandle[] {storageBlade.GetHandle()};
             }
            return null;
        }
        /// <summary>
        /// Forwards to the static builder, adding the control block cb, whose DumpXml setting
        /// reaches the query.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Per-input snapshot of bound parameters. Its properties carry no validation attributes,
        /// because the values were already checked when bound to the cmdlet's properties.
        /// </summary>
        protected class GetUcsCentralPowerBudgetArgs : UcsCmdletArgs {
            /// <summary>
            /// Parameter set names. The last two match the strings in ProcessUcsTask's switch, and
            /// All is the cmdlet's default set.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = @"All";
            public const string ARGS_PARAM_SET_COMPUTE_EXT_BOARD = @"ComputeExtBoard";
            public const string ARGS_PARAM_SET_STORAGE_BLADE = @"StorageBlade";


            /// <summary>
            /// Each flag is a distinct power of two, from 2^0 here to 2^37 for XtraProperty, so
            /// OR-ing them into BoundParameters never collides. A ulong is needed because the flags
            /// from STYLE (2^32) upward exceed 32 bits. For example, binding Dn and Filter gives
            /// 2048 | 68719476736 = 68719478784.
            /// </summary>
            public const ulong ARGS_PARAM_COMPUTE_EXT_BOARD = 1UL;
            public const ulong ARGS_PARAM_STORAGE_BLADE = 2UL;
            public const ulong ARGS_PARAM_ADMIN_COMMITTED = 4UL;
            public const ulong ARGS_PARAM_ADMIN_FPLOCK_STATE = 8UL;
            public const ulong ARGS_PARAM_ADMIN_PEAK = 16UL;
            public const ulong ARGS_PARAM_ADMIN_PEAK_NEW = 32UL;
            public const ulong ARGS_PARAM_BOOT_POWER = 64UL;
            public const ulong ARGS_PARAM_CAP_ACTION = 128UL;
            public const ulong ARGS_PARAM_CATALOG_POWER = 256UL;
            public const ulong ARGS_PARAM_CH_RSRVD_POWER = 512UL;
            public const ulong ARGS_PARAM_CURRENT_POWER = 1024UL;
            public const ulong ARGS_PARAM_DN = 2048UL;
            public const ulong ARGS_PARAM_DYN_REALLOC = 4096UL;
            public const ulong ARGS_PARAM_GROUP_NAME = 8192UL;
            public const ulong ARGS_PARAM_IDLE_POWER = 16384UL;
            public const ulong ARGS_PARAM_MAX_POWER = 32768UL;
            public const ulong ARGS_PARAM_MIN_POWER = 65536UL;
            public const ulong ARGS_PARAM_OPER_COMMITTED = 131072UL;
            public const ulong ARGS_PARAM_OPER_FPLOCK_STATE = 262144UL;
            public const ulong ARGS_PARAM_OPER_MIN = 524288UL;
            public const ulong ARGS_PARAM_OPER_PEAK = 1048576UL;
            public const ulong ARGS_PARAM_OPER_PROF_METHOD = 2097152UL;
            public const ulong ARGS_PARAM_OPER_STATE = 4194304UL;
            public const ulong ARGS_PARAM_POWER_AVAIL_STATE = 8388608UL;
            public const ulong ARGS_PARAM_POWER_ON_DEPLOY = 16777216UL;
            public const ulong ARGS_PARAM_PRIO = 33554432UL;
            public const ulong ARGS_PARAM_PROF_METHOD = 67108864UL;
            public const ulong ARGS_PARAM_PROFILING = 134217728UL;
            public const ulong ARGS_PARAM_PSU_CAPACITY = 268435456UL;
            public const ulong ARGS_PARAM_PSU_LINE_MODE = 536870912UL;
            public const ulong ARGS_PARAM_PSU_STATE = 1073741824UL;
            public const ulong ARGS_PARAM_SCALED_WT = 2147483648UL;
            public const ulong ARGS_PARAM_STYLE = 4294967296UL;
            public const ulong ARGS_PARAM_UPDATE_TIME = 8589934592UL;
            public const ulong ARGS_PARAM_WEIGHT = 17179869184UL;
            public const ulong ARGS_PARAM_HIERARCHY = 34359738368UL;
            public const ulong ARGS_PARAM_FILTER = 68719476736UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 137438953472UL;

            /// <summary>
            /// Plain auto-properties that mirror the cmdlet parameters. A value here means
            /// something only when the matching bit is set.
            /// </summary>
            public ComputeExtBoard ComputeExtBoard { get; set; }
            public StorageBlade StorageBlade { get; set; }
            public string AdminCommitted { get; set; }
            public string AdminFPLockState { get; set; }
            public string AdminPeak { get; set; }
            public string AdminPeakNew { get; set; }
            public string BootPower { get; set; }
            public string CapAction { get; set; }
            public string CatalogPower { get; set; }
            public string ChRsrvdPower { get; set; }
            public string CurrentPower { get; set; }
            public string Dn { get; set; }
            public string DynRealloc { get; set; }
            public string GroupName { get; set; }
            public string IdlePower { get; set; }
            public string MaxPower { get; set; }
            public string MinPower { get; set; }
            public string OperCommitted { get; set; }
            public string OperFPLockState { get; set; }
            public string OperMin { get; set; }
            public string OperPeak { get; set; }
            public string OperProfMethod { get; set; }
            public string OperState { get; set; }
            public string PowerAvailState { get; set; }
            public string PowerOnDeploy { get; set; }
            public string Prio { get; set; }
            public string ProfMethod { get; set; }
            public string Profiling { get; set; }
            /// <summary>
            /// Stays 0 when PsuCapacity was not bound, which only the bit distinguishes from a
            /// bound 0.
            /// </summary>
            public uint PsuCapacity { get; set; }
            public string PsuLineMode { get; set; }
            public string PsuState { get; set; }
            public byte ScaledWt { get; set; }
            public string Style { get; set; }
            public string UpdateTime { get; set; }
            public byte Weight { get; set; }

            /// <summary>
            /// Filter and XtraProperty are checked for binding on every input, while Hierarchy is
            /// read from the first input only.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
    }
}
