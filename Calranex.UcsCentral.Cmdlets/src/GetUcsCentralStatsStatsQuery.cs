using System; 
using System.Management.Automation;
using System.Collections;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System.Linq;
namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Provides interface to Query for Context.<br/>
    /// Query examples are - Node Query, Virtual IP Query, NIC Query etc.
    /// </summary>
    /// <remarks>
    /// The managed object class name for this command is <i>statsStatsQuery</i>.
    /// <br />For more details about statsStatsQuery managed object, please refer the API Reference in the UCS Platform Emulator documentation.
    /// </remarks>
    [Cmdlet(VerbsCommon.Get, "UcsCentralStatsStatsQuery", DefaultParameterSetName = "All")]
    [OutputType(typeof(StatsStatsQuery), typeof(ManagedObject))]
    public class GetUcsCentralStatsStatsQuery : UcsCentralConnCmdlet
    {
        #region parameters
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralStatsStatsQuery";

        private ulong queryId;
        private string dn;
        private string ready;
        private ulong timestamp;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Identifier of the query.
        /// </summary>
        [Parameter(
            Position = 1,
            ValueFromPipeline = false, 
            ValueFromPipelineByPropertyName = false)]
        public ulong QueryId
        {
            get { return queryId; }
            set { queryId = value; }
        }

        /// <summary>
        /// Distinguished name.<br/>
        /// Distinguishes a particular entity or instance in the system.
        /// </summary>
        [Parameter(
            ValueFromPipeline = false, 
            ValueFromPipelineByPropertyName = false)]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// Query is ready
        /// </summary>
        [Parameter(
            ValueFromPipeline = false, 
            ValueFromPipelineByPropertyName = false)]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase=false)]
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
        public string Ready
        {
            get { return ready; }
            set { ready = value; }
        }

        /// <summary>
        /// Timestamp of the query
        /// </summary>
        [Parameter(
            ValueFromPipeline = false, 
            ValueFromPipelineByPropertyName = false)]
        public ulong Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }

        /// <summary>
        /// Specifies that the cmdlet should return MOs in the object hierarchy.
        /// </summary>
        [Parameter(ValueFromPipeline=false, ValueFromPipelineByPropertyName=false)]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Specifies a filter, written in filter language syntax, to apply to the cmdlet.<br/>
        /// Only objects that match the filter are affected by the cmdlet.<br /><br/>
        /// Example input - "(operState eq "unknown")".<br/>
        /// <br/>For more details, see "help BuildingAdvanceFilters" or "help BAF"
        /// </summary>
        /// <remarks>
        /// The filter uses UCS Central filter language syntax, which is based on the OData filter format.<br/>
        /// See http://www.odata.org/developers/protocols/json-format for more information on the OData filter format.<br/>
        /// </remarks>
        [Parameter(ValueFromPipeline=false, ValueFromPipelineByPropertyName=false)]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Allows you to define custom properties for the cmdlet that are not defined in our API specification.<br/>
        /// A hashtable representing the custom properties of the dynamic parameter. Each key/pair would represent a distinct custom parameter and value of the cmdlet.<br />
        /// XtraProperty accepts a hashtable containing the key value pair representing the custom property name and the corresponding value.<br />
        /// Example 1 : -XtraProperty @{blah=5}<br />
        /// Example 2 : -XtraProperty @{name="fabricEth100-Member"}<br />
        /// A string can also be passed in the form of keyvaluepair list.<br />
        /// Example : -XtraProperty "name=fabricEth100-Member,blah=5"
        /// </summary>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        #endregion parameters

        protected class GetUcsCentralStatsStatsQueryArgs : UcsCmdletArgs
        {
           #region GetUcsCentralStatsStatsQueryArgs
            public const string ARGS_PARAM_SET_ALL = "All";

            public const ulong ARGS_PARAM_QUERY_ID = 1;
            
            public ulong QueryId 
            { 
                get; 
                set; 
            }

            public const ulong ARGS_PARAM_DN = 2;
            
            public string Dn 
            { 
                get; 
                set; 
            }

            public const ulong ARGS_PARAM_READY = 4;
            
            public string Ready 
            { 
                get; 
                set; 
            }

            public const ulong ARGS_PARAM_TIMESTAMP = 8;
            
            public ulong Timestamp 
            { 
                get; 
                set; 
            }

            public const ulong ARGS_PARAM_HIERARCHY = 16;
            
            public SwitchParameter Hierarchy 
            { 
                get; 
                set; 
            }

            public const ulong ARGS_PARAM_FILTER = 32;
            
            public string Filter 
            { 
                get; 
                set; 
            }

            public const ulong ARGS_PARAM_XTRA_PROPERTY = 64;
            
            public Hashtable XtraProperty 
            { 
                get; 
                set; 
            }

            #endregion GetUcsCentralStatsStatsQueryArgs
        }

        #region UcsConnCmdlet implementations
        /// <summary>
        /// Matches UcsCmdletArgs to UCSHandles (UCS Connections).
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // No ucs port argument, queryable
            return UcsTaskType.TASK_TYPE_QUERY;
        }

        /// <summary>
        /// Executes the UCSTask on UCSHandle based on the arguments from the cmdlet.
        /// This method should be static and contain the confighandle and ucs argument authorization steps necessary to return back a ucs task.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            #region ConfigConfMo ProcessUcs

            // One AND group is built per args object and the groups are ORed, so several argument
            // sets widen the result rather than narrow it.
            OrFilter orFilter = new OrFilter();

            // MO: statsStatsQuery

            foreach (GetUcsCentralStatsStatsQueryArgs arg in cmdletArgs)
            {
            // Check that query args have been bound, if so add the filter
            AndFilter andFilter = new AndFilter();

            // The checks read the bit flags set in GetCmdletArgs, not whether the value is
            // non-default, so an explicit 0 for QueryId or Timestamp still adds a filter.
            if (arg.IsBound(GetUcsCentralStatsStatsQueryArgs.ARGS_PARAM_DN))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "statsStatsQuery",
                    Property = "dn",
                    Value = arg.Dn.ToString()
                });
            }

            // QueryId is a ulong, so its filter value is the decimal text of the number, e.g. 42
            // becomes "42".
            if (arg.IsBound(GetUcsCentralStatsStatsQueryArgs.ARGS_PARAM_QUERY_ID))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "statsStatsQuery",
                    Property = "queryId",
                    Value = arg.QueryId.ToString()
                });
            }

            // Ready is limited by ValidateSet with IgnoreCase=false to the exact strings "false",
            // "no", "true" or "yes", and that string is what gets compared.
            if (arg.IsBound(GetUcsCentralStatsStatsQueryArgs.ARGS_PARAM_READY))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "statsStatsQuery",
                    Property = "ready",
                    Value = arg.Ready.ToString()
                });
            }

            if (arg.IsBound(GetUcsCentralStatsStatsQueryArgs.ARGS_PARAM_TIMESTAMP))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "statsStatsQuery",
                    Property = "timestamp",
                    Value = arg.Timestamp.ToString()
                });
            }

            // Each non-empty key becomes one more equality term with its first character lowered,
            // so a key "OperState" compares the "operState" property. A null value compares
            // against an empty string.
            if (arg.IsBound(GetUcsCentralStatsStatsQueryArgs.ARGS_PARAM_XTRA_PROPERTY))
            {
                foreach (string key in arg.XtraProperty.Keys)
                {
                    // Empty or null keys are skipped rather than producing a filter on an unnamed
                    // property.
                    if (!string.IsNullOrEmpty(key))
                    {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "statsStatsQuery",
                            Property = CmdletUtils.FirstCharLower(key),
                            Value = arg.XtraProperty[key] == null ? "" : arg.XtraProperty[key].ToString()
                        });
                    }
                }
            }

            // The user filter text is parsed against this class and then adjusted for it before
            // being ANDed with the other terms, so it narrows the other parameters and does not
            // replace them.
            if (arg.IsBound(GetUcsCentralStatsStatsQueryArgs.ARGS_PARAM_FILTER))
            {
                AbstractFilter advFilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "statsStatsQuery");
                CmdletUtils.FixFilter(advFilter, "statsStatsQuery");
                andFilter.AddChild(advFilter);
            }

            // Two or more terms are wrapped in an AND through the component limit helper, while a
            // single term is added directly so no one-child AND is sent.
            if (andFilter.GetChildCount() > 1)
            {
                orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
            }
            else if (andFilter.GetChildCount() == 1)
            {
                // With zero terms this args object adds nothing to the OR, so an args object with
                // no query parameters does not restrict the result.
                foreach (AbstractFilter af in andFilter.GetChild<AbstractFilter>())
                {
                    orFilter.AddChild(af);
                }
            }
        }

            // The filter stays null when no args object produced a term, and the class is then
            // resolved without a filter.
            FilterFilter filter = null;

            // The same one-versus-many rule as for the AND group applies here: several groups are
            // wrapped in the OR, while one group is passed on unwrapped.
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter af in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(af);
                }
            }

            // Only the first args object decides whether the hierarchy is requested, so a
            // Hierarchy switch on later args objects has no effect.
            GetUcsCentralStatsStatsQueryArgs agph1 = cmdletArgs[0] as GetUcsCentralStatsStatsQueryArgs;

            {
                // hierarchical identifies to retrieve the object hierarchy
                ConfigResolveClass err = MethodFactory.ConfigResolveClass(
                        hUcs,
                        "statsStatsQuery",
                        filter, 
                        agph1.IsBound(GetUcsCentralStatsStatsQueryArgs.ARGS_PARAM_HIERARCHY) ? 
                        "true" : "false", 
                        cb.DumpXml
                        );

                CmdletUtils.HandleConfigResolveClass<StatsStatsQuery>(task, hUcs, err, cb);
            }
            #endregion
        }

        /// <summary>
        /// This API exposes derived arguments from the cmdlet arguments to implement in deriving classes.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // BoundParameters collects one power-of-two flag per parameter, e.g. QueryId plus
            // Ready gives 1 | 4 = 5, and ProcessUcsTask tests these flags.
            GetUcsCentralStatsStatsQueryArgs args = new GetUcsCentralStatsStatsQueryArgs();
            args.ParameterSetName = this.ParameterSetName;
            

            // IsBound is used so that a parameter left unset on the command line is never treated
            // as a filter on its default value.
            if (IsBound("QueryId"))
            {
                args.QueryId = queryId;
                args.BoundParameters |= GetUcsCentralStatsStatsQueryArgs.ARGS_PARAM_QUERY_ID;
            }

            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralStatsStatsQueryArgs.ARGS_PARAM_DN;
            }

            if (IsBound("Ready"))
            {
                args.Ready = ready;
                args.BoundParameters |= GetUcsCentralStatsStatsQueryArgs.ARGS_PARAM_READY;
            }

            if (IsBound("Timestamp"))
            {
                args.Timestamp = timestamp;
                args.BoundParameters |= GetUcsCentralStatsStatsQueryArgs.ARGS_PARAM_TIMESTAMP;
            }

            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralStatsStatsQueryArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralStatsStatsQueryArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralStatsStatsQueryArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Returns the the default platform handle associated with each platform cmdlet.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Returning null supplies no default handle.
            return null;
        }

        /// <summary>
        /// Forwards the UCSTask with timeout. This allows the override of the task with additional steps for transaction and status.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // The control block of this instance is handed to the static method, which relies on
            // it for DumpXml and result handling.
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
        #endregion UcsConnCmdlet implementations
    }
}
