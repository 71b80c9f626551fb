/*
 * Defines a PowerShell cmdlet that reads memoryUnitEnvStats objects over an existing connection.
 * GetCmdletArgs copies each bound parameter into an args object and sets a matching bit in
 * BoundParameters. ProcessUcsCheck marks the work as a query, and DeductUcsHandle takes the
 * connection from a piped MemoryUnit when there is one. ProcessUcsTask turns each args object into
 * an AND group of conditions and joins the groups with OR. It then sends one ConfigResolveClass
 * request, which CmdletUtils runs and turns into output.
 */
#pragma warning disable 1591
namespace Calranex.Zalvero.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.Zalvero;
    

    /// <summary>
    /// Only MemoryUnit belongs to a named set, so every other parameter works in both the default
    /// "All" set and the "MemoryUnit" set.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroMemoryUnitEnvStats", DefaultParameterSetName = "All"), OutputType(typeof(MemoryUnitEnvStats), typeof(ManagedObject))]
    public class GetZalveroMemoryUnitEnvStats : ZalveroConnCmdlet
    {
        #region Params
        private const string VERB = "Get";
        private const string NOUN = "ZalveroMemoryUnitEnvStats";

        /// <summary>
        /// A piped or given MemoryUnit limits results to stats whose dn lies under its dn. It also
        /// supplies the connection handle through DeductUcsHandle.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "MemoryUnit")]
        public MemoryUnit MemoryUnit
        {
            get { return this.memoryUnit; }
            set { this.memoryUnit = value; }
        }
        private MemoryUnit memoryUnit;
        
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }
        private string description;
        /// <summary>
        /// The dn is matched exactly; its length must be 0 to 255 characters.
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateLength(0, 255)]
        [Dn]
        public string Dn
        {
            get { return this.dn; }
            set { this.dn = value; }
        }
        private string dn;
        /// <summary>
        /// The id is sent as its decimal text and matched exactly, so 0 is a real condition once
        /// bound.
        /// </summary>
        [Parameter(Mandatory = false)]
        public uint Id
        {
            get { return this.id; }
            set { this.id = value; }
        }
        private uint id;
        /// <summary>
        /// The temperature is compared as the text from float.ToString with the current culture, so
        /// 45.5 becomes "45,5" under a comma-decimal culture.
        /// </summary>
        [Parameter(Mandatory = false)]
        public float Temperature
        {
            get { return this.temperature; }
            set { this.temperature = value; }
        }
        private float temperature;
        /// <summary>
        /// Accepts four, two and two digits joined by dashes, then T and two-digit hours, minutes
        /// and seconds, with optional three-digit milliseconds. No time zone suffix is allowed.
        /// </summary>
        [Parameter(Mandatory = false)]
        [DateTimeAttribute]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        public string TimeCollected
        {
            get { return this.timeCollected; }
            set { this.timeCollected = value; }
        }
        private string timeCollected;
        /// <summary>
        /// The request only checks whether this switch was bound, never its value, and it reads
        /// that only from the first args object.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SwitchParameter Hierarchy
        {
            get { return this.hierarchy; }
            set { this.hierarchy = value; }
        }
        private SwitchParameter hierarchy;

        /// <summary>
        /// Filter text is parsed against the memoryUnitEnvStats class and ANDed with the other
        /// conditions of the same invocation.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }
        private string filter;
        /// <summary>
        /// Each non-empty key becomes an equality condition on the key passed through
        /// CmdletUtils.FirstCharLower. A null value is matched as an empty string.
        /// </summary>
        [Parameter(Mandatory = false)]
        public Hashtable XtraProperty
        {
            get { return this.xtraProperty; }
            set { this.xtraProperty = value; }
        }
        private Hashtable xtraProperty;
        
        #endregion

        #region Cmdlet Overrides

        /// <summary>
        /// Always reports a query, whatever the arguments, so the cmdlet is handled as read-only.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.Query;
        }

        
        /// <summary>
        /// The bit set beside each copied value lets ProcessUcsTask tell "not given" from a default
        /// value. For example, -Id 0 sets bit 0x8, while leaving Id out sets nothing even though Id
        /// is 0 either way.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroMemoryUnitEnvStatsArgs args = new GetZalveroMemoryUnitEnvStatsArgs();
            args.ParameterSetName = ParameterSetName;

            if (this.IsBound("MemoryUnit"))
            {
                args.MemoryUnit = this.memoryUnit;
                args.BoundParameters |= GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_MEMORY_UNIT;
            }
            if (this.IsBound("Description"))
            {
                args.Description = this.description;
                args.BoundParameters |= GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_DESCRIPTION;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Id"))
            {
                args.Id = this.id;
                args.BoundParameters |= GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_ID;
            }
            if (this.IsBound("Temperature"))
            {
                args.Temperature = this.temperature;
                args.BoundParameters |= GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_TEMPERATURE;
            }
            if (this.IsBound("TimeCollected"))
            {
                args.TimeCollected = this.timeCollected;
                args.BoundParameters |= GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_TIME_COLLECTED;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }
        
        /// <summary>
        /// Returns null when no MemoryUnit was given or it carries no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (this.memoryUnit != null && this.memoryUnit.GetHandle() != null)
                return new BaseHandle[] { this.memoryUnit.GetHandle() };
        
            return null;
        }
        
        /// <summary>
        /// Forwards to the static worker together with this cmdlet's control block.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
        #region Task Methods
        /// <summary>
        /// Builds OR(AND(args1 conditions), AND(args2 conditions), ...). For example, one args with
        /// Id 3 and another with Description and Temperature give OR(id=3, AND(description,
        /// temperature)). A group with one condition is added unwrapped, and a group with none adds
        /// nothing.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter parentOrFilter = new OrFilter();
            
            foreach (GetZalveroMemoryUnitEnvStatsArgs args in cmdletArgs)
            {
                string parentDn = null;
				// Reading MemoryUnit.Dn here assumes a non-null MemoryUnit whenever its bit is
				// set, which GetCmdletArgs does only for a bound parameter.
				if (args.IsBound(GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_MEMORY_UNIT))
				{
                    parentDn = args.MemoryUnit.Dn;
				} 
                AndFilter andFilter = new AndFilter();
    
                if (args.IsBound(GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_DESCRIPTION))
                    andFilter.AddChild(new EqFilter() { Class = "memoryUnitEnvStats", Property = "description", Value = args.Description.ToString() });
                if (args.IsBound(GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_DN))
                    andFilter.AddChild(new EqFilter() { Class = "memoryUnitEnvStats", Property = "dn", Value = args.Dn.ToString() });
                if (args.IsBound(GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_ID))
                    andFilter.AddChild(new EqFilter() { Class = "memoryUnitEnvStats", Property = "id", Value = args.Id.ToString() });
                if (args.IsBound(GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_TEMPERATURE))
                    andFilter.AddChild(new EqFilter() { Class = "memoryUnitEnvStats", Property = "temperature", Value = args.Temperature.ToString() });
                if (args.IsBound(GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_TIME_COLLECTED))
                    andFilter.AddChild(new EqFilter() { Class = "memoryUnitEnvStats", Property = "timeCollected", Value = args.TimeCollected.ToString() });
				if (args.IsBound(GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string key in args.XtraProperty.Keys)
					{
						if (!String.IsNullOrEmpty(key))
						{ 
						        // Indexing the Hashtable again with the same key returns the value
						        // paired with that key in this loop.
						        andFilter.AddChild(new EqFilter() { Class = "memoryUnitEnvStats", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() });
						}
					}
				}
                
                // The parent dn is regex-escaped and anchored with a trailing slash, so only
                // descendants match. For parent "a/b", "a/b/c" matches but "a/bc" does not.
                if (!String.IsNullOrEmpty(parentDn))
                    andFilter.AddChild(new WcardFilter() { Class = "memoryUnitEnvStats", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });				

                if (args.IsBound(GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter parsedFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "memoryUnitEnvStats");
                    // FixFilter is told whether the connection's model type is Standalone before
                    // the parsed filter joins the AND group.
                    CmdletUtils.FixFilter(parsedFilter, "memoryUnitEnvStats", ((ZalveroHandle)hUcs).ModelType == ModelType.Standalone);
                    andFilter.AddChild(parsedFilter);
                }

                // Only groups of two or more pass through HandleFilterMaxComponentLimit. A single
                // child is moved up directly, keeping the tree one level shallower.
                if (andFilter.GetChildCount() > 1)
                    parentOrFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter childFilter in andFilter.GetChild<AbstractFilter>())
                        parentOrFilter.AddChild(childFilter);
                }
			}
        
        
            // If no args produced any condition, filter stays null and the request is built with
            // no filter.
            FilterFilter filter = null;
            // The same rule as for each AND group applies here: two or more children go through
            // the limit handler, and one child is added directly.
            if (parentOrFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, parentOrFilter));
            }
            else if (parentOrFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter childFilter in parentOrFilter.GetChild<AbstractFilter>())
                    filter.AddChild(childFilter);
            }

            // Only the first args object decides Hierarchy for the whole request. The "as" cast
            // yields null if the element is of another type.
            GetZalveroMemoryUnitEnvStatsArgs cmdletArg = cmdletArgs[0] as GetZalveroMemoryUnitEnvStatsArgs;
            ConfigResolveClass configResolveClassCmd = MethodFactory.ConfigResolveClass(hUcs, "memoryUnitEnvStats", filter, cmdletArg.IsBound(GetZalveroMemoryUnitEnvStatsArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<MemoryUnitEnvStats>(task, hUcs, configResolveClassCmd, cb);
        }
        
        #endregion
        /// <summary>
        /// Carries one invocation's values plus the BoundParameters bitmask. Each ARGS_PARAM
        /// constant is a distinct power of two, so bits can be ORed and tested independently.
        /// </summary>
        protected class GetZalveroMemoryUnitEnvStatsArgs : UcsCmdletArgs
        {
            /// <summary>
            /// The set names match the ParameterSetName strings on the cmdlet attributes.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_MEMORY_UNIT = "MemoryUnit";
            public const ulong ARGS_PARAM_MEMORY_UNIT = (ulong)1;
            public const ulong ARGS_PARAM_DESCRIPTION = (ulong)0x2;
            public const ulong ARGS_PARAM_DN = (ulong)0x4;
            public const ulong ARGS_PARAM_ID = (ulong)0x8;
            public const ulong ARGS_PARAM_TEMPERATURE = (ulong)0x10;
            public const ulong ARGS_PARAM_TIME_COLLECTED = (ulong)0x20;
            public const ulong ARGS_PARAM_HIERARCHY = (ulong)0x40;
            public const ulong ARGS_PARAM_FILTER = (ulong)0x80;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)0x100;
        
            public MemoryUnit MemoryUnit 
            { 
                get;
                set;
            }
            public string Description 
            { 
                get;
                set;
            }
            public string Dn 
            { 
                get;
                set;
            }
            public uint Id 
            { 
                get;
                set;
            }
            public float Temperature 
            { 
                get;
                set;
            }
            public string TimeCollected 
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
        }
    }
}
#pragma warning restore 1591
