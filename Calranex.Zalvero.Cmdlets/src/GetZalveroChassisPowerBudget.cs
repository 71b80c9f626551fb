/*
 * Queries the controller for objects of class "chassisPowerBudget" and returns them typed as
 * ChassisPowerBudget, matching on whichever parameters the caller supplied. GetCmdletArgs copies
 * each bound parameter into an args object and sets one bit per parameter in BoundParameters.
 * ProcessUcs passes the args array to ProcessUcsTask. That method turns the set bits of each entry
 * into an AND of equality terms, ORs the entries together and wraps the result in a FilterFilter.
 * It then builds a config-resolve-class request and hands it to
 * CmdletUtils.HandleConfigResolveClass. Parameters the caller leaves unbound add no condition.
 */
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;

using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// Gets the chassis power budget objects from the Integrated Management Controller
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroChassisPowerBudget", DefaultParameterSetName = "All")]
    [OutputType(typeof(ChassisPowerBudget), typeof(ManagedObject))]
	public class GetZalveroChassisPowerBudget : ZalveroConnCmdlet
    {
        /// <summary>
        /// Carries one invocation's parameter values plus a bitmask of which ones were bound. Each
        /// constant is a distinct power of two, so the bits can be ORed into BoundParameters and
        /// tested independently by IsBound. For example, binding AdminState and Dn gives 2 | 32 =
        /// 34.
        /// </summary>
        protected class GetZalveroChassisPowerBudgetArgs: UcsCmdletArgs
        {
        /// <summary>
        /// Matches the cmdlet's DefaultParameterSetName "All".
        /// </summary>
        public const string ARGS_PARAM_SET_ALL     = "All";
                public const ulong ARGS_PARAM_ADMIN_ACTION = 1UL;
        public const ulong ARGS_PARAM_ADMIN_STATE = 2UL;
        public const ulong ARGS_PARAM_AUTO_MIN_BUDGET = 4UL;
        public const ulong ARGS_PARAM_BUDGET = 8UL;
        public const ulong ARGS_PARAM_CAP_BUDGET = 16UL;
        public const ulong ARGS_PARAM_DN = 32UL;
        public const ulong ARGS_PARAM_MAX_POWER = 64UL;
        public const ulong ARGS_PARAM_MIN_POWER = 128UL;
        public const ulong ARGS_PARAM_POW_CHAR_ENABLE = 256UL;
        public const ulong ARGS_PARAM_POWER_CHAR_STATUS = 512UL;
        /// <summary>
        /// Hierarchy, Filter and XtraProperty take the bits after the property flags. A new
        /// parameter needs its own unused power of two, or two parameters would share a bit.
        /// </summary>
        public const ulong ARGS_PARAM_HIERARCHY = 1024UL;
        public const ulong ARGS_PARAM_FILTER = 2048UL;
        public const ulong ARGS_PARAM_XTRA_PROPERTY = 4096UL;
        public string AdminAction { get; set; }
        public string AdminState { get; set; }
        public string AutoMinBudget { get; set; }
        public string Budget { get; set; }
        public string CapBudget { get; set; }
        public string Dn { get; set; }
        public string MaxPower { get; set; }
        public string MinPower { get; set; }
        public string PowCharEnable { get; set; }
        public string PowerCharStatus { get; set; }
        public SwitchParameter Hierarchy { get; set; }
        public string Filter { get; set; }
	/// <summary>
	/// Maps property names to expected values; ProcessUcsTask turns each non-empty key into an
	/// extra equality term.
	/// </summary>
	public Hashtable XtraProperty { get; set; }
        }
        #region Command members
        private const string VERB = "Get";
        private const string NOUN = "ZalveroChassisPowerBudget";

        #region Managed object arguments

                /// <summary>
                /// IgnoreCase = false, so only these two exact lowercase strings pass binding. The
                /// value is then compared by equality against the "adminAction" property.
                /// </summary>
                [Parameter(ValueFromPipeline = false,
                   ValueFromPipelineByPropertyName = false,
    Mandatory = false
)]
        [ValidateSet(new string[] {"reset-power-profile-default","start-power-char",}, IgnoreCase = false)]
        public string AdminAction
        {
            get { return this.adminAction; }
            set { this.adminAction = value; }
        }
        private string adminAction;

                /// <summary>
                /// Both capitalised and lowercase spellings are listed because the set is
                /// case-sensitive. Other casings, such as "ENABLED", are rejected at binding.
                /// </summary>
                [Parameter(ValueFromPipeline = false,
                   ValueFromPipelineByPropertyName = false,
    Mandatory = false
)]
        [Boolean(false, false, false, true)]
        [ValidateSet(new string[] {"Disabled","Enabled","disabled","enabled",}, IgnoreCase = false)]
        public string AdminState
        {
            get { return this.adminState; }
            set { this.adminState = value; }
        }
        private string adminState;

                /// <summary>
                /// ValidateLength(0, 510) lets an empty string through, and that empty string then
                /// becomes an equality term like any other value.
                /// </summary>
                [Parameter(ValueFromPipeline = false,
                   ValueFromPipelineByPropertyName = false,
    Mandatory = false
)]
        [ValidateLength(0, 510)]
        public string AutoMinBudget
        {
            get { return this.autoMinBudget; }
            set { this.autoMinBudget = value; }
        }
        private string autoMinBudget;

                /// <summary>
                /// The value stays a string. UcsValidate restricts it to the range 0 to 4294967295,
                /// the unsigned 32-bit maximum, before it reaches the filter.
                /// </summary>
                [Parameter(ValueFromPipeline = false,
                   ValueFromPipelineByPropertyName = false,
    Mandatory = false
)]
        [UcsValidate(new string[] { "0-4294967295" }, new string[] { }, new string[] { })]
        public string Budget
        {
            get { return this.budget; }
            set { this.budget = value; }
        }
        private string budget;

                [Parameter(ValueFromPipeline = false,
                   ValueFromPipelineByPropertyName = false,
    Mandatory = false
)]
        [ValidateLength(0, 510)]
        public string CapBudget
        {
            get { return this.capBudget; }
            set { this.capBudget = value; }
        }
        private string capBudget;

                /// <summary>
                /// Limited to 255 characters; when bound, it becomes an equality term on the "dn"
                /// property rather than a direct lookup.
                /// </summary>
                [Dn]
        [Parameter(ValueFromPipeline = false,
                   ValueFromPipelineByPropertyName = false,
    Mandatory = false
)]
        [ValidateLength(0, 255)]
        public string Dn
        {
            get { return this.dn; }
            set { this.dn = value; }
        }
        private string dn;

                [Parameter(ValueFromPipeline = false,
                   ValueFromPipelineByPropertyName = false,
    Mandatory = false
)]
        [ValidateLength(0, 510)]
        public string MaxPower
        {
            get { return this.maxPower; }
            set { this.maxPower = value; }
        }
        private string maxPower;

                [Parameter(ValueFromPipeline = false,
                   ValueFromPipelineByPropertyName = false,
    Mandatory = false
)]
        [ValidateLength(0, 510)]
        public string MinPower
        {
            get { return this.minPower; }
            set { this.minPower = value; }
        }
        private string minPower;

                [Parameter(ValueFromPipeline = false,
                   ValueFromPipelineByPropertyName = false,
    Mandatory = false
)]
        [Boolean(false, false, false, true)]
        [ValidateSet(new string[] {"Disabled","Enabled","disabled","enabled",}, IgnoreCase = false)]
        public string PowCharEnable
        {
            get { return this.powCharEnable; }
            set { this.powCharEnable = value; }
        }
        private string powCharEnable;

                /// <summary>
                /// Carries no validation attribute, so any string is passed into the
                /// "powerCharStatus" equality term unchanged.
                /// </summary>
                [Parameter(ValueFromPipeline = false,
                   ValueFromPipelineByPropertyName = false,
    Mandatory = false
)]
        public string PowerCharStatus
        {
            get { return this.powerCharStatus; }
            set { this.powerCharStatus = value; }
        }
        private string powerCharStatus;

        #endregion

        #region Common parameters for filter & xtra properties

        /// <summary>
        /// ProcessUcsTask tests only whether this parameter's bit was set, never the switch's
        /// value. The request therefore carries "true" whenever GetCmdletArgs recorded Hierarchy as
        /// bound.
        /// </summary>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false,
                   Mandatory = false)]		
        public SwitchParameter Hierarchy
        {
            get { return this.hierarchy; }
            set { this.hierarchy = value; }
        }
        private SwitchParameter hierarchy;

        /// <summary>
        /// A free-form filter expression, converted against class "chassisPowerBudget" and ANDed
        /// with the other terms of the same entry.
        /// </summary>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false,
                   Mandatory = false)]		
        public string Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }
        private string filter;

		/// <summary>
		/// Each non-empty key becomes an equality term, with the key's first character lowercased
		/// to form the property name.
		/// </summary>
		[Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false,
                   Mandatory = false)]
	public Hashtable XtraProperty
	{
            get { return this.xtraProperty; }
            set { this.xtraProperty = value; }
        }
        private Hashtable xtraProperty;
        #endregion
        #region implementation of abstract methods for Get Command 

        /// <summary>
        /// Applies default UCS check for metaClass ChassisPowerBudget
        /// </summary>
       protected override UcsTaskType ProcessUcsCheck (BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
       {
            // Returns the config-resolve-class task type whatever the handle or arguments, so
            // every invocation runs the class query that ProcessUcsTask builds.
            return  UcsTaskType.ucstaskConfigResolveClass;
       }

        /// <summary>
        /// provides metaClass(ChassisPowerBudget) specific behavior
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one term per args entry, so separate entries act as alternatives: an object
            // matching any one entry is returned.
            OrFilter orFilter = new OrFilter();

            // The foreach casts each element; an entry of another UcsCmdletArgs type would throw
            // InvalidCastException here.
            foreach (GetZalveroChassisPowerBudgetArgs tmp in cmdletArgs)
            {

            GetZalveroChassisPowerBudgetArgs tArgs = (GetZalveroChassisPowerBudgetArgs)tmp;

            // Holds every condition from this one entry; an object must satisfy all of them to
            // match the entry.
            AndFilter andFilter = new AndFilter();


            // Each property is added only if its bit is set, so unbound parameters never constrain
            // the result. For example, AdminState "enabled" plus a Dn yields two EqFilter
            // children.
            if (tArgs.IsBound(GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_ADMIN_ACTION)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerBudget" , Property = "adminAction", Value = tArgs.AdminAction.ToString()});
            }
            if (tArgs.IsBound(GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_ADMIN_STATE)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerBudget" , Property = "adminState", Value = tArgs.AdminState.ToString()});
            }
            if (tArgs.IsBound(GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_AUTO_MIN_BUDGET)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerBudget" , Property = "autoMinBudget", Value = tArgs.AutoMinBudget.ToString()});
            }
            if (tArgs.IsBound(GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_BUDGET)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerBudget" , Property = "budget", Value = tArgs.Budget.ToString()});
            }
            if (tArgs.IsBound(GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_CAP_BUDGET)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerBudget" , Property = "capBudget", Value = tArgs.CapBudget.ToString()});
            }
            if (tArgs.IsBound(GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_DN)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerBudget" , Property = "dn", Value = tArgs.Dn.ToString()});
            }
            if (tArgs.IsBound(GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_MAX_POWER)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerBudget" , Property = "maxPower", Value = tArgs.MaxPower.ToString()});
            }
            if (tArgs.IsBound(GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_MIN_POWER)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerBudget" , Property = "minPower", Value = tArgs.MinPower.ToString()});
            }
            if (tArgs.IsBound(GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_POW_CHAR_ENABLE)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerBudget" , Property = "powCharEnable", Value = tArgs.PowCharEnable.ToString()});
            }
            if (tArgs.IsBound(GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_POWER_CHAR_STATUS)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerBudget" , Property = "powerCharStatus", Value = tArgs.PowerCharStatus.ToString()});
            }

        // The foreach casts every key to string, so a non-string key throws. Null or empty keys
        // are skipped. A key "MaxPower" becomes property "maxPower", and a null value is matched
        // as "".
        if (tArgs.IsBound(GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_XTRA_PROPERTY))
        {   foreach (string key in tArgs.XtraProperty.Keys)
            {
            if (!string.IsNullOrEmpty(key)) {
            andFilter.AddChild(new EqFilter { Class = "chassisPowerBudget" , Property = CmdletUtils.FirstCharLower(key), Value = tArgs.XtraProperty[key] == null? "": tArgs.XtraProperty[key].ToString()});
            }
            }
        }       
            // The free-form filter is converted, adjusted for the handle's model type and then
            // ANDed with the other terms. The cast to ZalveroHandle makes this cmdlet require an ZALVERO
            // handle whenever Filter is bound.
            if (tArgs.IsBound(GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_FILTER))
            {
            AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(tArgs.Filter, "chassisPowerBudget");
            CmdletUtils.FixFilter(af, "chassisPowerBudget", ((ZalveroHandle)hUcs).ModelType == ModelType.Standalone);
            andFilter.AddChild(af);
            }
            // With two or more terms, the AND is passed through HandleFilterMaxComponentLimit
            // before joining the OR. With exactly one, the bare term is added, so no single-child
            // AND is built. With none, this entry adds nothing to the OR.
            if (andFilter.GetChildCount() > 1)
            {
            orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
            } 
            else if (andFilter.GetChildCount() == 1) 
            {
            foreach (AbstractFilter af in andFilter.GetChild<AbstractFilter>())
            {
            orFilter.AddChild(af);                                
            }
            }
            }

            // Stays null when no entry contributed any term, and that null is what
            // MethodFactory.ConfigResolveClass receives.
            FilterFilter filter = null;

     
            // Applies the same collapsing at the OR level: several alternatives are wrapped
            // through HandleFilterMaxComponentLimit, while a single one goes into the FilterFilter
            // directly.
            if (orFilter.GetChildCount() > 1)
            {
              filter = new FilterFilter();
              filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            } 
            else if(orFilter.GetChildCount() == 1) 
            {
              filter = new FilterFilter();
              foreach (AbstractFilter af in orFilter.GetChild<AbstractFilter>())
              {
               filter.AddChild(af);                                
              }
            }
            // Only the first entry decides Hierarchy, and an empty args array would throw
            // IndexOutOfRangeException here.
            GetZalveroChassisPowerBudgetArgs args = (GetZalveroChassisPowerBudgetArgs)cmdletArgs[0];
            // Hierarchy is sent as the string "true" or "false", and the control block's DumpXml
            // setting is passed along with the request.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "chassisPowerBudget", filter, args.IsBound(GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_HIERARCHY)? "true" : "false", cb.DumpXml);
            // The type argument ChassisPowerBudget fixes the result type; the task and control
            // block are handed on with the request.
            CmdletUtils.HandleConfigResolveClass<ChassisPowerBudget>(task, hUcs, configResolveClass, cb);
        }
        /// <summary>
        /// creates UcsCmdletArgs based on user inputs to the Get cmdlet
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Builds the snapshot that ProcessUcsTask reads. Values are copied only for bound
            // parameters, and each copy is paired with its bit so the two cannot drift apart.
            GetZalveroChassisPowerBudgetArgs args = new GetZalveroChassisPowerBudgetArgs();

            args.ParameterSetName = ParameterSetName;
                        // IsBound is given the parameter name as a literal string. A misspelt name
                        // would leave the bit unset, and that parameter would be ignored without
                        // any error.
                        if (IsBound("AdminAction")) 
            {
                args.AdminAction  = this.adminAction;
                args.BoundParameters |= GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_ADMIN_ACTION;
            }
            
            if (IsBound("AdminState")) 
            {
                args.AdminState  = this.adminState;
                args.BoundParameters |= GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_ADMIN_STATE;
            }
            
            if (IsBound("AutoMinBudget")) 
            {
                args.AutoMinBudget  = this.autoMinBudget;
                args.BoundParameters |= GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_AUTO_MIN_BUDGET;
            }
            
            if (IsBound("Budget")) 
            {
                args.Budget  = this.budget;
                args.BoundParameters |= GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_BUDGET;
            }
            
            if (IsBound("CapBudget")) 
            {
                args.CapBudget  = this.capBudget;
                args.BoundParameters |= GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_CAP_BUDGET;
            }
            
            if (IsBound("Dn")) 
            {
                args.Dn  = this.dn;
                args.BoundParameters |= GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_DN;
            }
            
            if (IsBound("MaxPower")) 
            {
                args.MaxPower  = this.maxPower;
                args.BoundParameters |= GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_MAX_POWER;
            }
            
            if (IsBound("MinPower")) 
            {
                args.MinPower  = this.minPower;
                args.BoundParameters |= GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_MIN_POWER;
            }
            
            if (IsBound("PowCharEnable")) 
            {
                args.PowCharEnable  = this.powCharEnable;
                args.BoundParameters |= GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_POW_CHAR_ENABLE;
            }
            
            if (IsBound("PowerCharStatus")) 
            {
                args.PowerCharStatus  = this.powerCharStatus;
                args.BoundParameters |= GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_POWER_CHAR_STATUS;
            }
            
            // The common parameters follow the same copy-and-flag pattern. Without the flag,
            // ProcessUcsTask would skip them even though the value was copied.
            if (IsBound("Hierarchy")) 
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) 
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetZalveroChassisPowerBudgetArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
    

            // A single args object per invocation; ProcessUcsTask iterates over an array of such
            // objects.
            return args;
        }
        #endregion
        /// <summary>
        /// Returns null and so supplies no handle array of its own.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() 
        {
            return null; 
        }
        /// <summary>
        /// defines processing for Steps For Execution
        /// </summary>
        protected override void ProcessUcs (UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // ProcessUcsTask is static, so the inherited control block cb must be passed to it
            // explicitly.
            ProcessUcsTask (task, hUcs, cmdletArgs, cb);
        }


        #endregion
        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public GetZalveroChassisPowerBudget() : base() {}
        #endregion
    }
}
