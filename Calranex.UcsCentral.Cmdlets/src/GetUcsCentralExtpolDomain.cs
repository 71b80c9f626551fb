/*
 * Implements a PowerShell Get cmdlet that queries a UCS Central connection for objects of class
 * extpolDomain. PowerShell binds the parameters into private fields, and GetCmdletArgs copies only
 * the bound ones into a GetUcsCentralExtpolDomainArgs, recording each as a bit in BoundParameters.
 * ProcessUcs passes the argument objects to ProcessUcsTask. ProcessUcsTask turns each object into
 * an AND of equality and user filters and joins those with an OR. It then sends one
 * ConfigResolveClass request, and HandleConfigResolveClass handles the results as ExtpolDomain
 * objects.
 */
#pragma warning disable 1591

namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;

    [Cmdlet(VerbsCommon.Get, "UcsCentralExtpolDomain", DefaultParameterSetName = "All")]
    [OutputType(typeof (ExtpolDomain), typeof (ManagedObject))]
    public class GetUcsCentralExtpolDomain : UcsCentralConnCmdlet
    {
        #region Cmdlet Definition

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralExtpolDomain";

        /// <summary>
        /// Carries one invocation's values from GetCmdletArgs to ProcessUcsTask; a property is set
        /// only when its parameter was bound, so ProcessUcsTask tests BoundParameters bits rather
        /// than property values.
        /// </summary>
        protected class GetUcsCentralExtpolDomainArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each flag is a distinct power of two so several can be ORed into BoundParameters and
            /// tested one at a time with IsBound; for example Guid plus Id gives 1 | 4 = 5.
            /// </summary>
            public const ulong ARGS_PARAM_GUID = 1UL;
            public const ulong ARGS_PARAM_DN = 2UL;
            public const ulong ARGS_PARAM_ID = 4UL;
            public const ulong ARGS_PARAM_PRODUCT_FAMILY = 8UL;
            public const ulong ARGS_PARAM_REG_COUNT = 16UL;
            public const ulong ARGS_PARAM_HIERARCHY = 32UL;
            public const ulong ARGS_PARAM_FILTER = 64UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 128UL;

            public string Guid
            {
                get;
                set;
            }

            public string Dn
            {
                get;
                set;
            }

            /// <summary>
            /// Defaults to 0 when unbound, but that 0 never becomes a filter because the Id bit
            /// then stays clear.
            /// </summary>
            public uint Id
            {
                get;
                set;
            }

            public string ProductFamily
            {
                get;
                set;
            }

            public ulong RegCount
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
        #endregion

        #region Cmdlet Parameters

        #region ParamSet All

        /// <summary>
        /// Backing fields filled by PowerShell parameter binding and read only by GetCmdletArgs,
        /// which copies the ones whose parameter was bound.
        /// </summary>
        private string guid;
        private string dn;
        private uint id;
        private string productFamily;
        private ulong regCount;

        /// <summary>
        /// Guid is positional and must be 1 to 510 characters long.
        /// </summary>
        [Parameter(Position=1)]
        [ValidateLength(1, 510)]
        public string Guid { get { return guid; } set { guid = value; } }
        /// <summary>
        /// Dn accepts 0 to 256 characters, so an empty Dn passes validation and becomes an equality
        /// filter on an empty dn.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn { get { return dn; } set { dn = value; } }
        [Parameter]
        public uint Id { get { return id; } set { id = value; } }
        /// <summary>
        /// Only the three listed values pass, compared case-sensitively because IgnoreCase is
        /// false.
        /// </summary>
        [Parameter]
        [ValidateSet("ucs-classic", "ucs-classic-3gen", "ucs-mini",  IgnoreCase = false)]
        public string ProductFamily { get { return productFamily; } set { productFamily = value; } }
        [Parameter]
        public ulong RegCount { get { return regCount; } set { regCount = value; } }
        #endregion

        // CommonDMO
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Hierarchy adds no filter condition; it only selects the "true" or "false" argument given
        /// to ConfigResolveClass.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { get { return hierarchy; } set { hierarchy = value; } }
        [Parameter]
        public string Filter { get { return filter; } set { filter = value; } }
        [Parameter]
        public Hashtable XtraProperty { get { return xtraProperty; } set { xtraProperty = value; } }
        #endregion

        #region Cmdlet Overrides

        // Refer to PSCmdlet for the different methods that could be overridden to implement
        // the PowerShell Cmdlet pipeline
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.SINGLE;
        }

        /// <summary>
        /// Builds the whole query from every argument object in the batch, so several invocations
        /// are answered by a single ConfigResolveClass call against hUcs.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Holds one branch per argument object that produced at least one condition.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs _args in cmdletArgs)
            {
                GetUcsCentralExtpolDomainArgs GetUcsCentralExtpolDomainArgs = _args as GetUcsCentralExtpolDomainArgs;
                // ANDs every condition from this one argument object; an object with no filter
                // parameters bound contributes nothing to orFilter.
                AndFilter andFilter = new AndFilter();
                // CommonDMO
                // FILTER
                if (GetUcsCentralExtpolDomainArgs.IsBound(GetUcsCentralExtpolDomain.GetUcsCentralExtpolDomainArgs.ARGS_PARAM_DN))
                {
                    // Each bound value is compared for equality on the extpolDomain class and
                    // passed as a string.
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "extpolDomain", Property = "dn", Value = GetUcsCentralExtpolDomainArgs.Dn.ToString()
                                           });
                }

                if (GetUcsCentralExtpolDomainArgs.IsBound(GetUcsCentralExtpolDomain.GetUcsCentralExtpolDomainArgs.ARGS_PARAM_GUID))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "extpolDomain", Property = "guid", Value = GetUcsCentralExtpolDomainArgs.Guid.ToString()
                                           });
                }

                // Id and RegCount are numeric and are sent in their ToString form, so Id 7 becomes
                // "7".
                if (GetUcsCentralExtpolDomainArgs.IsBound(GetUcsCentralExtpolDomain.GetUcsCentralExtpolDomainArgs.ARGS_PARAM_ID))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "extpolDomain", Property = "id", Value = GetUcsCentralExtpolDomainArgs.Id.ToString()
                                           });
                }

                if (GetUcsCentralExtpolDomainArgs.IsBound(GetUcsCentralExtpolDomain.GetUcsCentralExtpolDomainArgs.ARGS_PARAM_PRODUCT_FAMILY))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "extpolDomain", Property = "productFamily", Value = GetUcsCentralExtpolDomainArgs.ProductFamily.ToString()
                                           });
                }

                if (GetUcsCentralExtpolDomainArgs.IsBound(GetUcsCentralExtpolDomain.GetUcsCentralExtpolDomainArgs.ARGS_PARAM_REG_COUNT))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "extpolDomain", Property = "regCount", Value = GetUcsCentralExtpolDomainArgs.RegCount.ToString()
                                           });
                }

                // Every XtraProperty key must be a string because the foreach casts it. Null or
                // empty keys are skipped, and the property name comes from
                // CmdletUtils.FirstCharLower(key). A null value is compared as the empty string.
                if (GetUcsCentralExtpolDomainArgs.IsBound(GetUcsCentralExtpolDomain.GetUcsCentralExtpolDomainArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in GetUcsCentralExtpolDomainArgs.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(
                                new EqFilter
                                    {
                                        Class = "extpolDomain", Property = CmdletUtils.FirstCharLower(key), Value = GetUcsCentralExtpolDomainArgs.XtraProperty[key] == null ? "" : GetUcsCentralExtpolDomainArgs.XtraProperty[key].ToString()
                                    });
                        }
                    }
                }

                // The free-form Filter text is parsed for class extpolDomain, passed through
                // FixFilter, and ANDed as one child beside the other conditions.
                if (GetUcsCentralExtpolDomainArgs.IsBound(GetUcsCentralExtpolDomain.GetUcsCentralExtpolDomainArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter _filter = CmdletUtils.ConvertToAbstractFilter(GetUcsCentralExtpolDomainArgs.Filter, "extpolDomain");
                    CmdletUtils.FixFilter(_filter, "extpolDomain");
                    andFilter.AddChild(_filter);
                }
                // ENDFILTER
                if (andFilter.GetChildCount() > 1)
                {
                    // Two or more conditions stay grouped as an AND after passing through
                    // HandleFilterMaxComponentLimit with the handle; for example, Dn plus Id gives
                    // one AND of two EqFilters.
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // A single condition goes into orFilter directly without an AND wrapper.
                    foreach (AbstractFilter child in andFilter.GetChild <AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }

            // Stays null when no argument object produced a condition, and that null is then what
            // ConfigResolveClass receives.
            FilterFilter topFilter = null;
            if (orFilter.GetChildCount() > 1)
            {
                topFilter = new FilterFilter();
                // Several branches, for example two invocations each giving only a Guid, become
                // one OR under the FilterFilter after HandleFilterMaxComponentLimit.
                topFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                topFilter = new FilterFilter();
                // A single branch is placed directly under the FilterFilter without an OR.
                foreach (AbstractFilter child in orFilter.GetChild <AbstractFilter>())
                {
                    topFilter.AddChild(child);
                }
            }

            // Hierarchy is read from the first argument object only and applies to the whole
            // batched query.
            GetUcsCentralExtpolDomainArgs _cmd = cmdletArgs[0] as GetUcsCentralExtpolDomainArgs;
            // The DumpXml setting from cb is forwarded with the class name, the filter and the
            // hierarchy flag.
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "extpolDomain", topFilter, (_cmd.IsBound(GetUcsCentralExtpolDomain.GetUcsCentralExtpolDomainArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"),
                                                                        cb.DumpXml, null, null, 0, 0);
            CmdletUtils.HandleConfigResolveClass <ExtpolDomain>(task, hUcs, cResolveClass, cb);
        }

        #region Cmdlet Methods

        // This method gets called during the processing of the Cmdlet before ProcessRecord
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Records the parameter set name and, for each bound parameter, its value and its flag
            // bit; unbound properties keep their defaults and their bits stay clear.
            GetUcsCentralExtpolDomainArgs _cmdletArg = new GetUcsCentralExtpolDomainArgs();
            _cmdletArg.ParameterSetName = ParameterSetName;
            // PARAMSET
            if (IsBound("Guid"))
            {
                _cmdletArg.Guid = guid;
                _cmdletArg.BoundParameters |= GetUcsCentralExtpolDomainArgs.ARGS_PARAM_GUID;
            }

            if (IsBound("Dn"))
            {
                _cmdletArg.Dn = dn;
                _cmdletArg.BoundParameters |= GetUcsCentralExtpolDomainArgs.ARGS_PARAM_DN;
            }

            if (IsBound("Id"))
            {
                _cmdletArg.Id = id;
                _cmdletArg.BoundParameters |= GetUcsCentralExtpolDomainArgs.ARGS_PARAM_ID;
            }

            if (IsBound("ProductFamily"))
            {
                _cmdletArg.ProductFamily = productFamily;
                _cmdletArg.BoundParameters |= GetUcsCentralExtpolDomainArgs.ARGS_PARAM_PRODUCT_FAMILY;
            }

            if (IsBound("RegCount"))
            {
                _cmdletArg.RegCount = regCount;
                _cmdletArg.BoundParameters |= GetUcsCentralExtpolDomainArgs.ARGS_PARAM_REG_COUNT;
            }

            // CommonDMO
            if (IsBound("Hierarchy"))
            {
                _cmdletArg.Hierarchy = hierarchy;
                _cmdletArg.BoundParameters |= GetUcsCentralExtpolDomainArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                _cmdletArg.Filter = filter;
                _cmdletArg.BoundParameters |= GetUcsCentralExtpolDomainArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                _cmdletArg.XtraProperty = xtraProperty;
                _cmdletArg.BoundParameters |= GetUcsCentralExtpolDomainArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return _cmdletArg;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Supplies the inherited cb control block, which ProcessUcsTask needs for DumpXml and
            // for result handling.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion // Cmdlet Methods
        #endregion // Cmdlet Overrides
    } // Cmdlet
} // namespace

#pragma warning restore 1591
