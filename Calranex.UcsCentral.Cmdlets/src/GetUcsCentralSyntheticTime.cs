using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Retrieves a Time managed object.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralSyntheticTime", DefaultParameterSetName = "All")]
    [OutputType(typeof(SyntheticTime), typeof(ManagedObject))]
    public class GetUcsCentralSyntheticTime : UcsCentralConnCmdlet
    {
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralSyntheticTime";

        #region Parameter Set Variables

        private ulong ts;
        private string dn;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #endregion

        #region Cmdlet Overrides
        /// <summary>
        /// Checks the UCS task.
        /// </summary>
        /// <param name="hUcs">The h UCS.</param>
        /// <param name="cmdletArgs">The cmdlet arguments.</param>
        /// <returns>task type.</returns>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.SYNC;
        }

        /// <summary>
        /// Processes the UCS task.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <param name="hUcs">The h UCS.</param>
        /// <param name="cmdletArgs">The cmdlet arguments.</param>
        /// <param name="cb">The control block.</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Each argument set becomes one AND group and the groups are joined by OR, so an
            // object matches any set whose bound conditions all hold.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs eachArg in cmdletArgs)
            {
                GetUcsCentralSyntheticTimeArgs args = (GetUcsCentralSyntheticTimeArgs)eachArg;
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralSyntheticTimeArgs.ARGS_PARAM_DN))
                {
                    EqFilter eqDnFilter = new EqFilter {Class = "syntheticTime", Property = "dn", Value = args.Dn.ToString()};
                    andFilter.AddChild(eqDnFilter);
                }

                // The condition is added only when Ts was bound, so a default of 0 never filters;
                // an explicitly given 0 does, and it is sent as the decimal string "0".
                if (args.IsBound(GetUcsCentralSyntheticTimeArgs.ARGS_PARAM_TS))
                {
                    EqFilter eqTsFilter = new EqFilter { Class = "syntheticTime", Property = "ts", Value = args.Ts.ToString() };
                    andFilter.AddChild(eqTsFilter);
                }

                if (args.IsBound(GetUcsCentralSyntheticTimeArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes an equality on the key with its first letter
                    // lowered, for example "SomeProp" becomes "someProp"; a null value is matched
                    // as an empty string.
                    foreach (string xtraPropertyKey in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(xtraPropertyKey))
                        {
                            EqFilter eqXtraPropertyFilter = new EqFilter {Class = "syntheticTime", Property = CmdletUtils.FirstCharLower(xtraPropertyKey), Value = args.XtraProperty[xtraPropertyKey] == null ? "" : args.XtraProperty[xtraPropertyKey].ToString()};
                            andFilter.AddChild(eqXtraPropertyFilter);
                        }
                    }
                }

                if (args.IsBound(GetUcsCentralSyntheticTimeArgs.ARGS_PARAM_FILTER))
                {
                    // The parsed filter text is adjusted for the syntheticTime class and then
                    // ANDed with the other bound conditions.
                    AbstractFilter filterFromString = CmdletUtils.ConvertToAbstractFilter(args.Filter, "syntheticTime");
                    CmdletUtils.FixFilter(filterFromString, "syntheticTime");
                    andFilter.AddChild(filterFromString);
                }

                // Two or more conditions go through the component-limit handling; a single
                // condition is added without an AND wrapper.
                if (andFilter.GetChildCount() > 1)
                {
                    AbstractFilter handledAndFilter = CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter);
                    orFilter.AddChild(handledAndFilter);
                } 
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>()) 
                    {
                        orFilter.AddChild(child); 
                    }
                }
            }

            // This stays null when no set bound a filtering parameter, and the query then covers
            // every syntheticTime object.
            FilterFilter filter = null;
            if (orFilter.GetChildCount() > 1) 
            {
                filter = new FilterFilter();
                AbstractFilter handledOrFilter = CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter);
                filter.AddChild(handledOrFilter);
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(child);
                }
            }
            // Hierarchy comes from the first argument set only, and only its bound state counts.
            GetUcsCentralSyntheticTimeArgs concreteArgs = (GetUcsCentralSyntheticTimeArgs)cmdletArgs[0];
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "syntheticTime", filter, (concreteArgs.IsBound(GetUcsCentralSyntheticTimeArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<SyntheticTime>(task, hUcs, configResolveClass, cb);
        }

        #region Properties

        /// <summary>
        /// Holds the time stamp of the managed object.
        /// </summary>
        [Parameter(Position = 1)]
        public ulong Ts
        {
            get { return this.ts; }

            set { this.ts = value; }
        }
        /// <summary>
        /// Holds Dn of the managed object
        /// <pre>&lt;key&gt;</pre>
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn
        {
            get { return this.dn; }

            set { this.dn = value; }
        }
        /// <summary>
        /// If specified the cmdlet will recurse all the children of the managed objects.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return this.hierarchy; }

            set { this.hierarchy = value; }
        }
        /// <summary>
        /// If specified, the cmdlet will add this filter into the query.
        /// Eg. -Filter &quot;(property1, &#39;value1&#39;, eq) &amp; (property2, &#39;value2&#39;, ne)&#92;
        /// , (property3, &#39;value3&#39;, lt) | (property4, &#39;value4&#39;, gt)&quot;
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return this.filter; }

            set { this.filter = value; }
        }
        /// <summary>
        /// If specified the cmdlet will add the filter of those XtraProperty into the query. 
        /// Use this if you can't find exact parameters that matched your need via Get-Help.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return this.xtraProperty; }

            set { this.xtraProperty = value; }
        }
        #endregion
        /// <summary>
        /// Creates the cmdlet arguments.
        /// </summary>
        /// <param name="hUcs">The h UCS.</param>
        /// <returns>cmdlet arguments.</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            
            GetUcsCentralSyntheticTimeArgs args = new GetUcsCentralSyntheticTimeArgs();
            args.ParameterSetName = this.ParameterSetName;
            // The flags recorded here, not the field values, decide which conditions
            // ProcessUcsTask builds.
            if (this.IsBound("Ts"))
            {
                args.Ts = this.ts; args.BoundParameters |= GetUcsCentralSyntheticTimeArgs.ARGS_PARAM_TS;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.dn; args.BoundParameters |= GetUcsCentralSyntheticTimeArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy; args.BoundParameters |= GetUcsCentralSyntheticTimeArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.filter; args.BoundParameters |= GetUcsCentralSyntheticTimeArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty; args.BoundParameters |= GetUcsCentralSyntheticTimeArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Deducts the UCSC handles.
        /// </summary>
        /// <returns>The handle(s).</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Processes the UCS.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <param name="hUcs">The h UCS.</param>
        /// <param name="cmdletArgs">The cmdlet arguments.</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
        #endregion

        #region Helper class
        /// <summary>
        /// Arguments used in this cmdlet.
        /// </summary>
        protected class GetUcsCentralSyntheticTimeArgs : UcsCmdletArgs
        {
            #region Reference to old property sets
            /// <summary>
            /// All parameter set identifier.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            #endregion

            #region Method parameters

            /// <summary>
            /// Field used for the cmdlet parameter bound check.
            /// </summary>
            public const ulong ARGS_PARAM_TS = 0x0000000000000001UL;
            /// <summary>
            /// Field used for the cmdlet parameter bound check.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 0x0000000000000002UL;
            /// <summary>
            /// Field used for the cmdlet parameter bound check.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000000000004UL;
            /// <summary>
            /// Field used for the cmdlet parameter bound check.
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 0x0000000000000008UL;
            /// <summary>
            /// Field used for the cmdlet parameter bound check.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000000000010UL;
            #endregion

            #region Properties

            /// <summary>
            /// Gets or sets the value of the cmdlet property/parameter.
            /// </summary>
            public ulong Ts { get; set; }
            /// <summary>
            /// Gets or sets the value of the cmdlet property/parameter.
            /// </summary>
            public string Dn { get; set;}
            /// <summary>
            /// Gets or sets the value of the cmdlet property/parameter.
            /// </summary>
            public SwitchParameter Hierarchy { get; set;}
            /// <summary>
            /// Gets or sets the value of the cmdlet property/parameter.
            /// </summary>
            public string Filter { get; set; }
            /// <summary>
            /// Gets or sets the value of the cmdlet property/parameter.
            /// </summary>
            public Hashtable XtraProperty { get; set; }
            #endregion
        }
        #endregion
    }
}
