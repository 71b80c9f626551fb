using System.Management.Automation;
using System.Collections;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System.Linq;
namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// This object should be used for Running any Query. Using this container there can be multiple Queries and multilevel Queries
    /// </summary>
    /// <remarks>
    /// The managed object class name for this command is <i>statsStatsQueryHolder</i>.
    /// <br />For more details about statsStatsQueryHolder managed object, please refer the API Reference in the UCS Platform Emulator documentation.
    /// </remarks>
    [Cmdlet(VerbsCommon.Get, "UcsCentralStatsStatsQueryHolder", DefaultParameterSetName = "All")]
    [OutputType(typeof(StatsStatsQueryHolder), typeof(ManagedObject))]
    public class GetUcsCentralStatsStatsQueryHolder : UcsCentralConnCmdlet
    {
        #region parameters
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralStatsStatsQueryHolder";

        private string dn;
        private string name;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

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
        /// Name
        /// [Max: 16]
        /// </summary>
        [Parameter(
            ValueFromPipeline = false, 
            ValueFromPipelineByPropertyName = false)]
        //A regular expression to specify a pattern to match against
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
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

        protected class GetUcsCentralStatsStatsQueryHolderArgs : UcsCmdletArgs
        {
           #region GetUcsCentralStatsStatsQueryHolderArgs
            public const string ARGS_PARAM_SET_ALL = "All";

            public const ulong ARGS_PARAM_DN = 1;
            
            public string Dn 
            { 
                get; 
                set; 
            }

            public const ulong ARGS_PARAM_NAME = 2;
            
            public string Name 
            { 
                get; 
                set; 
            }

            public const ulong ARGS_PARAM_HIERARCHY = 4;
            
            public SwitchParameter Hierarchy 
            { 
                get; 
                set; 
            }

            public const ulong ARGS_PARAM_FILTER = 8;
            
            public string Filter 
            { 
                get; 
                set; 
            }

            public const ulong ARGS_PARAM_XTRA_PROPERTY = 16;
            
            public Hashtable XtraProperty 
            { 
                get; 
                set; 
            }

            #endregion GetUcsCentralStatsStatsQueryHolderArgs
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

            // MO: statsStatsQueryHolder

            foreach (GetUcsCentralStatsStatsQueryHolderArgs arg in cmdletArgs)
            {
            // Check that query args have been bound, if so add the filter
            AndFilter andFilter = new AndFilter();

            // The checks read the bit flags set in GetCmdletArgs, not whether the value is empty,
            // so a bound empty Name still adds a filter.
            if (arg.IsBound(GetUcsCentralStatsStatsQueryHolderArgs.ARGS_PARAM_DN))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "statsStatsQueryHolder",
                    Property = "dn",
                    Value = arg.Dn.ToString()
                });
            }

            // Name has already passed its pattern, which allows up to 16 letters, digits, '-',
            // '.', ':' or '_', so the text is compared as given.
            if (arg.IsBound(GetUcsCentralStatsStatsQueryHolderArgs.ARGS_PARAM_NAME))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "statsStatsQueryHolder",
                    Property = "name",
                    Value = arg.Name.ToString()
                });
            }

            // Each non-empty key becomes one more equality term with its first character lowered,
            // and a null value compares against an empty string.
            if (arg.IsBound(GetUcsCentralStatsStatsQueryHolderArgs.ARGS_PARAM_XTRA_PROPERTY))
            {
                foreach (string key in arg.XtraProperty.Keys)
                {
                    if (!string.IsNullOrEmpty(key))
                    {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "statsStatsQueryHolder",
                            Property = CmdletUtils.FirstCharLower(key),
                            Value = arg.XtraProperty[key] == null ? "" : arg.XtraProperty[key].ToString()
                        });
                    }
                }
            }

            // The user filter text is parsed against this class and then adjusted for it before
            // being ANDed, so it narrows Dn, Name and XtraProperty and does not replace them.
            if (arg.IsBound(GetUcsCentralStatsStatsQueryHolderArgs.ARGS_PARAM_FILTER))
            {
                AbstractFilter advFilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "statsStatsQueryHolder");
                CmdletUtils.FixFilter(advFilter, "statsStatsQueryHolder");
                andFilter.AddChild(advFilter);
            }

            // Two or more terms are wrapped in an AND through the component limit helper, while a
            // single term is added directly.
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

            // The filter stays null when no args object produced a term, and the class is then
            // resolved without a filter.
            FilterFilter filter = null;

            // Several groups are wrapped in the OR, while one group is passed on unwrapped.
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

            // Only the first args object decides whether the hierarchy is requested.
            GetUcsCentralStatsStatsQueryHolderArgs agph1 = cmdletArgs[0] as GetUcsCentralStatsStatsQueryHolderArgs;

            {
                // hierarchical identifies to retrieve the object hierarchy
                ConfigResolveClass err = MethodFactory.ConfigResolveClass(
                        hUcs,
                        "statsStatsQueryHolder",
                        filter, 
                        agph1.IsBound(GetUcsCentralStatsStatsQueryHolderArgs.ARGS_PARAM_HIERARCHY) ? 
                        "true" : "false", 
                        cb.DumpXml
                        );

                CmdletUtils.HandleConfigResolveClass<StatsStatsQueryHolder>(task, hUcs, err, cb);
            }
            #endregion
        }

        /// <summary>
        /// This API exposes derived arguments from the cmdlet arguments to implement in deriving classes.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Flags are powers of two, e.g. Dn plus Name gives 1 | 2 = 3. They do not match the
            // values of the same parameters in the query cmdlet, so they must not be shared
            // between the two classes.
            GetUcsCentralStatsStatsQueryHolderArgs args = new GetUcsCentralStatsStatsQueryHolderArgs();
            args.ParameterSetName = this.ParameterSetName;
            

            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralStatsStatsQueryHolderArgs.ARGS_PARAM_DN;
            }

            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralStatsStatsQueryHolderArgs.ARGS_PARAM_NAME;
            }

            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralStatsStatsQueryHolderArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralStatsStatsQueryHolderArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralStatsStatsQueryHolderArgs.ARGS_PARAM_XTRA_PROPERTY;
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
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
        #endregion UcsConnCmdlet implementations
    }
}
