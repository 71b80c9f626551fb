/*
 * Implements a PowerShell Get cmdlet that queries a UCS Central connection for objects of class
 * extpolEp. It follows the same pipeline as the extpolDomain cmdlet: bound parameters become flag
 * bits and values in an argument object, and each object becomes an AND branch of a shared OR
 * filter. A single ConfigResolveClass request then returns ExtpolEp results. Dn is the only
 * class-specific parameter; the rest are the common Hierarchy, Filter and XtraProperty options.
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

    [Cmdlet(VerbsCommon.Get, "UcsCentralExtpolEp", DefaultParameterSetName = "All")]
    [OutputType(typeof (ExtpolEp), typeof (ManagedObject))]
    public class GetUcsCentralExtpolEp : UcsCentralConnCmdlet
    {
        #region Cmdlet Definition

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralExtpolEp";

        /// <summary>
        /// Passes one invocation's bound values to ProcessUcsTask; the BoundParameters bits, not
        /// the property values, decide which ones are used.
        /// </summary>
        protected class GetUcsCentralExtpolEpArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Distinct powers of two, so several can be ORed together; Dn plus Filter gives 1 | 4
            /// = 5.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 1UL;
            public const ulong ARGS_PARAM_HIERARCHY = 2UL;
            public const ulong ARGS_PARAM_FILTER = 4UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 8UL;

            public string Dn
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
        /// Filled by parameter binding and copied by GetCmdletArgs only when Dn was bound.
        /// </summary>
        private string dn;

        /// <summary>
        /// Accepts 0 to 256 characters, so an empty Dn still produces an equality filter on an
        /// empty dn.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn { get { return dn; } set { dn = value; } }
        #endregion

        // CommonDMO
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Adds no condition; it only selects the "true" or "false" argument to ConfigResolveClass.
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

        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs _args in cmdletArgs)
            {
                GetUcsCentralExtpolEpArgs GetUcsCentralExtpolEpArgs = _args as GetUcsCentralExtpolEpArgs;
                // Collects this argument object's conditions; if none are bound, it adds nothing
                // to orFilter.
                AndFilter andFilter = new AndFilter();
                // CommonDMO
                // FILTER
                if (GetUcsCentralExtpolEpArgs.IsBound(GetUcsCentralExtpolEp.GetUcsCentralExtpolEpArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "extpolEp", Property = "dn", Value = GetUcsCentralExtpolEpArgs.Dn.ToString()
                                           });
                }

                // Each key must be a string because the foreach casts it. Null or empty keys are
                // skipped, and the property name comes from FirstCharLower(key). A null value is
                // compared as the empty string.
                if (GetUcsCentralExtpolEpArgs.IsBound(GetUcsCentralExtpolEp.GetUcsCentralExtpolEpArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in GetUcsCentralExtpolEpArgs.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(
                                new EqFilter
                                    {
                                        Class = "extpolEp", Property = CmdletUtils.FirstCharLower(key), Value = GetUcsCentralExtpolEpArgs.XtraProperty[key] == null ? "" : GetUcsCentralExtpolEpArgs.XtraProperty[key].ToString()
                                    });
                        }
                    }
                }

                // The Filter text is parsed for class extpolEp, passed through FixFilter, and
                // added as one ANDed child.
                if (GetUcsCentralExtpolEpArgs.IsBound(GetUcsCentralExtpolEp.GetUcsCentralExtpolEpArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter _filter = CmdletUtils.ConvertToAbstractFilter(GetUcsCentralExtpolEpArgs.Filter, "extpolEp");
                    CmdletUtils.FixFilter(_filter, "extpolEp");
                    andFilter.AddChild(_filter);
                }
                // ENDFILTER
                if (andFilter.GetChildCount() > 1)
                {
                    // Two or more conditions stay an AND after passing through
                    // HandleFilterMaxComponentLimit; Dn plus one XtraProperty entry gives an AND
                    // of two EqFilters.
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // A lone condition is added to orFilter directly, without an AND wrapper.
                    foreach (AbstractFilter child in andFilter.GetChild <AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }

            // Remains null when no argument object produced a condition, and ConfigResolveClass
            // then receives null.
            FilterFilter topFilter = null;
            if (orFilter.GetChildCount() > 1)
            {
                topFilter = new FilterFilter();
                // Multiple branches become one OR, limited by HandleFilterMaxComponentLimit, under
                // the FilterFilter.
                topFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                topFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild <AbstractFilter>())
                {
                    topFilter.AddChild(child);
                }
            }

            // Only the first argument object's Hierarchy bit sets the flag for the whole query.
            GetUcsCentralExtpolEpArgs _cmd = cmdletArgs[0] as GetUcsCentralExtpolEpArgs;
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "extpolEp", topFilter, (_cmd.IsBound(GetUcsCentralExtpolEp.GetUcsCentralExtpolEpArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"),
                                                                        cb.DumpXml, null, null, 0, 0);
            CmdletUtils.HandleConfigResolveClass <ExtpolEp>(task, hUcs, cResolveClass, cb);
        }

        #region Cmdlet Methods

        // This method gets called during the processing of the Cmdlet before ProcessRecord
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // For each bound parameter, copies its value and sets its bit; unbound parameters
            // leave both untouched.
            GetUcsCentralExtpolEpArgs _cmdletArg = new GetUcsCentralExtpolEpArgs();
            _cmdletArg.ParameterSetName = ParameterSetName;
            // PARAMSET
            if (IsBound("Dn"))
            {
                _cmdletArg.Dn = dn;
                _cmdletArg.BoundParameters |= GetUcsCentralExtpolEpArgs.ARGS_PARAM_DN;
            }

            // CommonDMO
            if (IsBound("Hierarchy"))
            {
                _cmdletArg.Hierarchy = hierarchy;
                _cmdletArg.BoundParameters |= GetUcsCentralExtpolEpArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                _cmdletArg.Filter = filter;
                _cmdletArg.BoundParameters |= GetUcsCentralExtpolEpArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                _cmdletArg.XtraProperty = xtraProperty;
                _cmdletArg.BoundParameters |= GetUcsCentralExtpolEpArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return _cmdletArg;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Hands the inherited cb control block to ProcessUcsTask for DumpXml and result
            // handling.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion // Cmdlet Methods
        #endregion // Cmdlet Overrides
    } // Cmdlet
} // namespace

#pragma warning restore 1591
