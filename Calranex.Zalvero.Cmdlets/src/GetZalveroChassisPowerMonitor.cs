/*
 * Queries the controller for objects of class "chassisPowerMonitor" and returns them typed as
 * ChassisPowerMonitor, matching only on the parameters the caller bound. GetCmdletArgs records
 * each bound value in an args object together with a bit in BoundParameters. ProcessUcs forwards
 * the args array and the control block to the static ProcessUcsTask. That method turns each entry
 * into an AND of equality terms and ORs the entries together. The combined filter goes into one
 * config-resolve-class request, which is handed to CmdletUtils.HandleConfigResolveClass.
 */
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;

using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// Gets the chassis power monitor objects from the Integrated Management Controller
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroChassisPowerMonitor", DefaultParameterSetName = "All")]
    [OutputType(typeof(ChassisPowerMonitor), typeof(ManagedObject))]
	public class GetZalveroChassisPowerMonitor : ZalveroConnCmdlet
    {
        /// <summary>
        /// Each flag is a distinct power of two so that several can be combined in BoundParameters.
        /// For example, binding Average and Period gives 1 | 32 = 33, and IsBound tests each bit on
        /// its own.
        /// </summary>
        protected class GetZalveroChassisPowerMonitorArgs: UcsCmdletArgs
        {
        public const string ARGS_PARAM_SET_ALL     = "All";
                public const ulong ARGS_PARAM_AVERAGE = 1UL;
        public const ulong ARGS_PARAM_CURRENT = 2UL;
        public const ulong ARGS_PARAM_DN = 4UL;
        public const ulong ARGS_PARAM_MAXIMUM = 8UL;
        public const ulong ARGS_PARAM_MINIMUM = 16UL;
        public const ulong ARGS_PARAM_PERIOD = 32UL;
        /// <summary>
        /// The common parameters take bits 64, 128 and 256; a new property flag must use a bit not
        /// yet taken.
        /// </summary>
        public const ulong ARGS_PARAM_HIERARCHY = 64UL;
        public const ulong ARGS_PARAM_FILTER = 128UL;
        public const ulong ARGS_PARAM_XTRA_PROPERTY = 256UL;
        public string Average { get; set; }
        public string Current { get; set; }
        public string Dn { get; set; }
        public string Maximum { get; set; }
        public string Minimum { get; set; }
        public string Period { get; set; }
        public SwitchParameter Hierarchy { get; set; }
        public string Filter { get; set; }
	public Hashtable XtraProperty { get; set; }
        }
        #region Command members
        private const string VERB = "Get";
        private const string NOUN = "ZalveroChassisPowerMonitor";

        #region Managed object arguments

                /// <summary>
                /// Carries no validation attribute; any string, including an empty one, goes
                /// unchanged into the "average" equality term.
                /// </summary>
                [Parameter(ValueFromPipeline = false,
                   ValueFromPipelineByPropertyName = false,
    Mandatory = false
)]
        public string Average
        {
            get { return this.average; }
            set { this.average = value; }
        }
        private string average;

                [Parameter(ValueFromPipeline = false,
                   ValueFromPipelineByPropertyName = false,
    Mandatory = false
)]
        public string Current
        {
            get { return this.current; }
            set { this.current = value; }
        }
        private string current;

                /// <summary>
                /// At most 255 characters; when bound, it is matched by equality on "dn" like the
                /// other properties.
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
        public string Maximum
        {
            get { return this.maximum; }
            set { this.maximum = value; }
        }
        private string maximum;

                [Parameter(ValueFromPipeline = false,
                   ValueFromPipelineByPropertyName = false,
    Mandatory = false
)]
        public string Minimum
        {
            get { return this.minimum; }
            set { this.minimum = value; }
        }
        private string minimum;

                /// <summary>
                /// Like the other measurement parameters, Period is unvalidated text matched
                /// exactly against the "period" property.
                /// </summary>
                [Parameter(ValueFromPipeline = false,
                   ValueFromPipelineByPropertyName = false,
    Mandatory = false
)]
        public string Period
        {
            get { return this.period; }
            set { this.period = value; }
        }
        private string period;

        #endregion

        #region Common parameters for filter & xtra properties

        /// <summary>
        /// Only whether this parameter is recorded as bound reaches the request, not the switch's
        /// value.
        /// </summary>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false,
                   Mandatory = false)]		
        public SwitchParameter Hierarchy
        {
            get { return this.hierarchy; }
            set { this.hierarchy = value; }
        }
        private SwitchParameter hierarchy;

        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false,
                   Mandatory = false)]		
        public string Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }
        private string filter;

		/// <summary>
		/// Each non-empty key becomes an extra equality term named by the key with its first
		/// character lowercased.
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
        /// Applies default UCS check for metaClass ChassisPowerMonitor
        /// </summary>
       protected override UcsTaskType ProcessUcsCheck (BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
       {
            // Returns the config-resolve-class task type for every call, regardless of the handle
            // or the arguments.
            return  UcsTaskType.ucstaskConfigResolveClass;
       }

        /// <summary>
        /// provides metaClass(ChassisPowerMonitor) specific behavior
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // One term per contributing args entry; an object matching any entry is returned.
            OrFilter orFilter = new OrFilter();

            // Each element is cast to this args type, so an entry of another type throws
            // InvalidCastException.
            foreach (GetZalveroChassisPowerMonitorArgs tmp in cmdletArgs)
            {

            GetZalveroChassisPowerMonitorArgs tArgs = (GetZalveroChassisPowerMonitorArgs)tmp;

            // Gathers all conditions from one entry; a match must meet every one of them.
            AndFilter andFilter = new AndFilter();


            // Only parameters whose bits are set add an EqFilter. With just Current "5" bound, the
            // AND holds that single term.
            if (tArgs.IsBound(GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_AVERAGE)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerMonitor" , Property = "average", Value = tArgs.Average.ToString()});
            }
            if (tArgs.IsBound(GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_CURRENT)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerMonitor" , Property = "current", Value = tArgs.Current.ToString()});
            }
            if (tArgs.IsBound(GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_DN)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerMonitor" , Property = "dn", Value = tArgs.Dn.ToString()});
            }
            if (tArgs.IsBound(GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_MAXIMUM)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerMonitor" , Property = "maximum", Value = tArgs.Maximum.ToString()});
            }
            if (tArgs.IsBound(GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_MINIMUM)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerMonitor" , Property = "minimum", Value = tArgs.Minimum.ToString()});
            }
            if (tArgs.IsBound(GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_PERIOD)){
            andFilter.AddChild(new EqFilter {Class = "chassisPowerMonitor" , Property = "period", Value = tArgs.Period.ToString()});
            }

        // Keys are cast to string as they are read. Null or empty keys add nothing, and a null
        // value is compared as "".
        if (tArgs.IsBound(GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_XTRA_PROPERTY))
        {   foreach (string key in tArgs.XtraProperty.Keys)
            {
            if (!string.IsNullOrEmpty(key)) {
            andFilter.AddChild(new EqFilter { Class = "chassisPowerMonitor" , Property = CmdletUtils.FirstCharLower(key), Value = tArgs.XtraProperty[key] == null? "": tArgs.XtraProperty[key].ToString()});
            }
            }
        }       
            // The ZalveroHandle cast means that binding Filter requires an ZALVERO handle.
            if (tArgs.IsBound(GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_FILTER))
            {
            AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(tArgs.Filter, "chassisPowerMonitor");
            CmdletUtils.FixFilter(af, "chassisPowerMonitor", ((ZalveroHandle)hUcs).ModelType == ModelType.Standalone);
            andFilter.AddChild(af);
            }
            // Two or more terms are passed through HandleFilterMaxComponentLimit as one AND. A
            // single term is added bare, and an entry with no terms contributes nothing.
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

            // Null is passed to MethodFactory.ConfigResolveClass when no entry contributed a term.
            FilterFilter filter = null;

     
            // The same collapsing is repeated for the OR: several alternatives are wrapped through
            // HandleFilterMaxComponentLimit, and a single one is placed in the FilterFilter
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
            // Only the first entry decides Hierarchy.
            GetZalveroChassisPowerMonitorArgs args = (GetZalveroChassisPowerMonitorArgs)cmdletArgs[0];
            // Hierarchy becomes the string "true" or "false", and cb.DumpXml is forwarded with the
            // request.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "chassisPowerMonitor", filter, args.IsBound(GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_HIERARCHY)? "true" : "false", cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<ChassisPowerMonitor>(task, hUcs, configResolveClass, cb);
        }
        /// <summary>
        /// creates UcsCmdletArgs based on user inputs to the Get cmdlet
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Copies a value only when its parameter is bound and sets the matching bit, which is
            // the only signal ProcessUcsTask checks.
            GetZalveroChassisPowerMonitorArgs args = new GetZalveroChassisPowerMonitorArgs();

            args.ParameterSetName = ParameterSetName;
                        // The string passed to IsBound must match the parameter name exactly, or
                        // the bit is never set and the value is ignored.
                        if (IsBound("Average")) 
            {
                args.Average  = this.average;
                args.BoundParameters |= GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_AVERAGE;
            }
            
            if (IsBound("Current")) 
            {
                args.Current  = this.current;
                args.BoundParameters |= GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_CURRENT;
            }
            
            if (IsBound("Dn")) 
            {
                args.Dn  = this.dn;
                args.BoundParameters |= GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_DN;
            }
            
            if (IsBound("Maximum")) 
            {
                args.Maximum  = this.maximum;
                args.BoundParameters |= GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_MAXIMUM;
            }
            
            if (IsBound("Minimum")) 
            {
                args.Minimum  = this.minimum;
                args.BoundParameters |= GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_MINIMUM;
            }
            
            if (IsBound("Period")) 
            {
                args.Period  = this.period;
                args.BoundParameters |= GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_PERIOD;
            }
            
            // The common parameters use the same pattern; their bits decide whether ProcessUcsTask
            // adds the filter terms and the hierarchy flag.
            if (IsBound("Hierarchy")) 
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) 
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetZalveroChassisPowerMonitorArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
    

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
            // cb is passed explicitly because ProcessUcsTask is static and cannot reach instance
            // state.
            ProcessUcsTask (task, hUcs, cmdletArgs, cb);
        }


        #endregion
        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public GetZalveroChassisPowerMonitor() : base() {}
        #endregion
    }
}
