/*
 * Implements a PowerShell Get cmdlet that queries StatsStandardEp objects with a
 * ConfigResolveClass request, taking only Dn, Hierarchy, Filter and XtraProperty. GetCmdletArgs
 * copies each bound parameter into a GetUcsCentralStatsStandardEpArgs and OR's its flag (1, 2, 4
 * or 8) into BoundParameters. ProcessUcsTask AND's the conditions within each args object, OR's
 * the args objects together, wraps the result in a FilterFilter and sends it with a hierarchy flag
 * taken from the first args object.
 */
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Gets one or more StatsStandardEp managed objects.
    /// </summary>
    [OutputType(typeof(StatsStandardEp), typeof(ManagedObject))]
    [Cmdlet(VerbsCommon.Get, GetUcsCentralStatsStandardEp.NOUN, DefaultParameterSetName = "All")]
    public class GetUcsCentralStatsStandardEp : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralStatsStandardEp";

        /// <summary>
        /// Fields stay at their defaults until bound, which is why GetCmdletArgs tests IsBound
        /// rather than the values.
        /// </summary>
        private string dn;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        protected class GetUcsCentralStatsStandardEpArgs: UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Distinct powers of two, so any mix can share one ulong; binding Dn and Filter, for
            /// example, gives 1 | 4 = 5.
            /// </summary>
            public const ulong ARGS_PARAM_DN = (1);
            public const ulong ARGS_PARAM_HIERARCHY = (2);
            public const ulong ARGS_PARAM_FILTER = (4);
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (8);

            public string Dn { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }                        
        /// <summary>
        ///  
        /// Specifies the targeted subtree
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        ///  
        /// Specifies the filter
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        ///  
        /// Specifies any other properties that the user may define.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        #region IUcsCmdlet Members
        /// <summary>
        /// Copies each parameter that IsBound reports and sets its flag; unbound ones leave both
        /// the property and the bit untouched.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralStatsStandardEpArgs  args = new GetUcsCentralStatsStandardEpArgs();
            args.ParameterSetName = ParameterSetName;
            if ( IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralStatsStandardEpArgs.ARGS_PARAM_DN;
            }            
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralStatsStandardEpArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralStatsStandardEpArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralStatsStandardEpArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ConfigResolveClass;
        }
        #endregion

        #region ML Task

        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter filter = new OrFilter();
            // foreach casts each element, so every entry must be a
            // GetUcsCentralStatsStandardEpArgs, or an InvalidCastException is thrown.
            foreach (GetUcsCentralStatsStandardEpArgs arg in cmdletArgs)
            {
                AndFilter tmp_filter = new AndFilter();
				// A bound Dn becomes the only named-property equality test, AND'ed with any extra
				// properties and the parsed Filter.
				if (arg.IsBound(GetUcsCentralStatsStandardEpArgs.ARGS_PARAM_DN))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardEp.ClassId, Property = "dn", Value = arg.Dn.ToString() });
				}
                if (arg.IsBound(GetUcsCentralStatsStandardEpArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are cast to string, null or empty keys are skipped, a null value
                    // becomes "", and each key passes through FirstCharLower to form the property
                    // name.
                    foreach (string key in arg.XtraProperty.Keys)
                    {
                        if (string.IsNullOrEmpty(key))
                            continue;
                        tmp_filter.AddChild(new EqFilter { Class = StatsStandardEp.ClassId, Property = CmdletUtils.FirstCharLower(key), Value = arg.XtraProperty[key] == null ? "" : arg.XtraProperty[key].ToString() });
                    }
                }
                // The parsed and fixed Filter is added as one more AND condition, not as a
                // replacement for the others.
                if (arg.IsBound(GetUcsCentralStatsStandardEpArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter tmp = CmdletUtils.ConvertToAbstractFilter(arg.Filter, StatsStandardEp.ClassId);
                    CmdletUtils.FixFilter(tmp, StatsStandardEp.ClassId);
                    tmp_filter.AddChild(tmp);
                }
                // Two or more conditions are checked against the component limit as an AND, a
                // single condition joins the OR on its own, and none adds nothing.
                if (tmp_filter.GetChildCount() > 1)
                {
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, tmp_filter)); 
                }
                else if (tmp_filter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter tmp in tmp_filter.GetChild<AbstractFilter>())
                        // The filter components are supposed to be in OR'ed scope.
                        filter.AddChild(tmp);
                }
            }

            // Stays null when no args object produced a condition, and null is then what
            // ConfigResolveClass receives.
            FilterFilter f_filter = null;
            if (filter.GetChildCount() > 1)
            {
                f_filter = new FilterFilter();
                // The inner filter is OR'ed.
                f_filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
            }
            else if (filter.GetChildCount() == 1)
            {
                f_filter = new FilterFilter();
                foreach (AbstractFilter tmp in filter.GetChild<AbstractFilter>())
                    // The filter components are supposed to be in OR'ed scope.
                    f_filter.AddChild(tmp);
            }

            // cmdletArgs must be non-empty with a first entry of this type, or the indexing or the
            // IsBound call below throws.
            GetUcsCentralStatsStandardEpArgs arg0 = cmdletArgs[0] as GetUcsCentralStatsStandardEpArgs;
            // Only the bound flag of the first args object is read, never the SwitchParameter's
            // value, and the result is sent as the text "true" or "false".
            ConfigResolveClass p = MethodFactory.ConfigResolveClass(hUcs, StatsStandardEp.ClassId, f_filter
                , (arg0.IsBound(GetUcsCentralStatsStandardEpArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<StatsStandardEp>(task, hUcs, p, cb);
        }

        #endregion
    }
}
