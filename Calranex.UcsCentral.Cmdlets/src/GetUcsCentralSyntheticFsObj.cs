using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Retrieves a FsObj managed object.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralSyntheticFsObj", DefaultParameterSetName = "All")]
    [OutputType(typeof(SyntheticFsObj), typeof(ManagedObject))]
    public class GetUcsCentralSyntheticFsObj : UcsCentralConnCmdlet
    {
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralSyntheticFsObj";

        #region Parameter Set Variables

        private string name;
        private string dn;
        private string path;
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
            // Each argument set becomes one AND group, and the groups are joined by OR, so an
            // object matches if it satisfies every bound parameter of any one set.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs eachArg in cmdletArgs)
            {
                GetUcsCentralSyntheticFsObjArgs args = (GetUcsCentralSyntheticFsObjArgs)eachArg;
                // Only bound parameters add a condition; a set with nothing bound adds no group at
                // all and so does not narrow the query.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralSyntheticFsObjArgs.ARGS_PARAM_DN))
                {
                    // Dn is set only when bound, so this runs with a value supplied by the caller.
                    EqFilter eqDnFilter = new EqFilter {Class = "syntheticFsObj", Property = "dn", Value = args.Dn.ToString()};
                    andFilter.AddChild(eqDnFilter);
                }

                if (args.IsBound(GetUcsCentralSyntheticFsObjArgs.ARGS_PARAM_NAME))
                {
                    EqFilter eqNameFilter = new EqFilter { Class = "syntheticFsObj", Property = "name", Value = args.Name.ToString() };
                    andFilter.AddChild(eqNameFilter);
                }

                if (args.IsBound(GetUcsCentralSyntheticFsObjArgs.ARGS_PARAM_PATH))
                {
                    EqFilter eqPathFilter = new EqFilter { Class = "syntheticFsObj", Property = "path", Value = args.Path.ToString() };
                    andFilter.AddChild(eqPathFilter);
                }

                // Each non-empty key becomes an equality on the property named by the key with its
                // first letter lowered, for example "SomeProp" becomes "someProp"; a null value is
                // sent as an empty string rather than skipped.
                if (args.IsBound(GetUcsCentralSyntheticFsObjArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string xtraPropertyKey in args.XtraProperty.Keys)
                    {
                        // Null or empty keys are dropped silently instead of producing a filter on
                        // an unnamed property.
                        if (!string.IsNullOrEmpty(xtraPropertyKey))
                        {
                            EqFilter eqXtraPropertyFilter = new EqFilter {Class = "syntheticFsObj", Property = CmdletUtils.FirstCharLower(xtraPropertyKey), Value = args.XtraProperty[xtraPropertyKey] == null ? "" : args.XtraProperty[xtraPropertyKey].ToString()};
                            andFilter.AddChild(eqXtraPropertyFilter);
                        }
                    }
                }

                if (args.IsBound(GetUcsCentralSyntheticFsObjArgs.ARGS_PARAM_FILTER))
                {
                    // The filter text is parsed against the syntheticFsObj class and then passed
                    // through FixFilter before it joins the AND group, so its conditions combine
                    // with the other bound parameters.
                    AbstractFilter filterFromString = CmdletUtils.ConvertToAbstractFilter(args.Filter, "syntheticFsObj");
                    CmdletUtils.FixFilter(filterFromString, "syntheticFsObj");
                    andFilter.AddChild(filterFromString);
                }

                // With two or more conditions the AND group is passed to
                // HandleFilterMaxComponentLimit with the handle, which may restructure it; a
                // single condition is added bare, so no one-child AND wrapper is sent.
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

            // A null filter is passed on when no set contributed a condition, so the query is not
            // narrowed.
            FilterFilter filter = null;
            // The same rule as for each AND group applies: two or more groups go through the
            // component-limit handling, and a single group is unwrapped.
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
            // Hierarchy is read only from the first argument set; binding it in later sets has no
            // effect on the query.
            GetUcsCentralSyntheticFsObjArgs concreteArgs = (GetUcsCentralSyntheticFsObjArgs)cmdletArgs[0];
            // The hierarchy flag is sent as the string "true" or "false" and depends only on
            // whether the switch was bound.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "syntheticFsObj", filter, (concreteArgs.IsBound(GetUcsCentralSyntheticFsObjArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<SyntheticFsObj>(task, hUcs, configResolveClass, cb);
        }

        #region Properties

        /// <summary>
        /// The property is a Relative Name that uniquely identifies an object within a given context. 
        /// A Relative Name can have '/' character.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1,510)]
        public string Name
        {
            get { return this.name; }

            set { this.name = value; }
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
        /// User defined path to support server mounting.
        /// </summary>
        [Parameter]
        [ValidateLength(0,510)]
        public string Path
        {
            get { return this.path; }

            set { this.path = value; }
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
            
            GetUcsCentralSyntheticFsObjArgs args = new GetUcsCentralSyntheticFsObjArgs();
            args.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("Name"))
            {
                args.Name = this.name; args.BoundParameters |= GetUcsCentralSyntheticFsObjArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.dn; args.BoundParameters |= GetUcsCentralSyntheticFsObjArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Path"))
            {
                args.Path = this.path; args.BoundParameters |= GetUcsCentralSyntheticFsObjArgs.ARGS_PARAM_PATH;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy; args.BoundParameters |= GetUcsCentralSyntheticFsObjArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.filter; args.BoundParameters |= GetUcsCentralSyntheticFsObjArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty; args.BoundParameters |= GetUcsCentralSyntheticFsObjArgs.ARGS_PARAM_XTRA_PROPERTY;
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
        protected class GetUcsCentralSyntheticFsObjArgs : UcsCmdletArgs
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
            public const ulong ARGS_PARAM_NAME = 0x0000000000000001UL;
            /// <summary>
            /// Field used for the cmdlet parameter bound check.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 0x0000000000000002UL;
            /// <summary>
            /// Field used for the cmdlet parameter bound check.
            /// </summary>
            public const ulong ARGS_PARAM_PATH = 0x0000000000000004UL;
            /// <summary>
            /// Field used for the cmdlet parameter bound check.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000000000008UL;
            /// <summary>
            /// Field used for the cmdlet parameter bound check.
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 0x0000000000000010UL;
            /// <summary>
            /// Field used for the cmdlet parameter bound check.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000000000020UL;
            #endregion

            #region Properties

            /// <summary>
            /// Gets or sets the value of the cmdlet property/parameter.
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// Gets or sets the value of the cmdlet property/parameter.
            /// </summary>
            public string Dn { get; set;}
            /// <summary>
            /// Gets or sets the value of the cmdlet property/parameter.
            /// </summary>
            public string Path { get; set;}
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
