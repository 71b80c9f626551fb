/*
 * Looks up computeServerFeatMask managed objects on a UCS Central connection and writes them out
 * as ComputeServerFeatMask objects. PowerShell binds the parameters, and GetCmdletArgs copies the
 * bound ones into an args object with a bit mask of which were supplied. ProcessUcsTask then turns
 * each args object into an AND of equality, dn-prefix and user filter clauses. It ORs those across
 * all args objects and sends one ConfigResolveClass request. DeductUcsHandle picks the connection
 * from a piped parent object when that object carries a handle.
 */
using System.Management.Automation;
using System.Collections;
using System.Text.RegularExpressions;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// With no parent object piped in, the "All" set applies and no dn prefix limits the query.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralComputeServerFeatMask", DefaultParameterSetName = "All")]
    [OutputType(typeof(ComputeServerFeatMask), typeof(ManagedObject))]
    public class GetUcsCentralComputeServerFeatMask : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralComputeServerFeatMask";

        /// <summary>
        /// Always returns Default, so the task type never depends on the connection or the
        /// arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Default;
        }

        #region ProcessUcsTask
        /// <summary>
        /// Can receive several args objects in one call, one per set of bound values. Each becomes
        /// one branch of a single OR filter, so only one ConfigResolveClass request is made for all
        /// of them.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one clause per args object; the branches are joined by OR.
            OrFilter agg_filter = new OrFilter();
            foreach (UcsCmdletArgs arg in cmdletArgs)
            {
                var args = arg as GetUcsCentralComputeServerFeatMaskArgs;
                string dn = null;
                // The string cases match the ARGS_PARAM_SET_* constants. The "All" set falls to
                // default, which leaves dn null and adds no prefix clause.
                switch (args.ParameterSetName)
                {
                    case "ComputeSystem":
                        dn = args.ComputeSystem.Dn;
                        break;
                    case "ExtpolDomain":
                        dn = args.ExtpolDomain.Dn;
                        break;
                    case "ServiceProfile":
                        dn = args.ServiceProfile.Dn;
                        break;

                    default:
                        break;
                }
 
                // All clauses for one args object must hold together, so they share one AND node.
                var and_filter = new AndFilter();
                if (args.IsBound(GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_DN)) 
                {
                    and_filter.AddChild(new EqFilter() {
                        Class = "computeServerFeatMask",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_FEAT_MASK)) 
                {
                    and_filter.AddChild(new EqFilter() {
                        Class = "computeServerFeatMask",
                        Property = "featMask",
                        Value = args.FeatMask.ToString()
                    });
                }

                // Each non-empty key becomes an equality clause on a property of that name after
                // passing through CmdletUtils.FirstCharLower. A null value is compared as the
                // empty string, and empty keys are skipped.
                if (args.IsBound(GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_XTRA_PROPERTY)) 
                {
                    foreach (string property in args.XtraProperty.Keys) 
                    {
                        if (!string.IsNullOrEmpty(property)) 
                        {
                            and_filter.AddChild(new EqFilter() {
                                Class = "computeServerFeatMask",
                                Property = CmdletUtils.FirstCharLower(property),
                                Value = args.XtraProperty[property] == null?"":args.XtraProperty[property].ToString()
                            });
                        }
                    }
                }

                // Keeps only objects under the piped parent. Regex.Escape leaves a dn like
                // "compute/sys-1" unchanged, giving "^compute/sys-1/". That pattern matches
                // "compute/sys-1/x" but not "compute/sys-10/x", because of the trailing slash.
                if (!string.IsNullOrEmpty(dn)) 
                {
                    and_filter.AddChild(new WcardFilter() {
                        Class = "computeServerFeatMask",
                        Property = "dn",
                        Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/"
                    });
                }

                // The Filter text is converted to a filter tree for this class and passed through
                // FixFilter before it joins the AND.
                if (args.IsBound(GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_FILTER))
                {
                    var tmp_filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "computeServerFeatMask");
                    CmdletUtils.FixFilter(tmp_filter, "computeServerFeatMask");
                    and_filter.AddChild(tmp_filter);
                }

                // A lone clause is moved straight into the OR without an AND wrapper. An args
                // object with no clauses adds nothing to the OR.
                if (and_filter.GetChildCount() > 1)
                {
                    agg_filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, and_filter));
                }
                else if (and_filter.GetChildCount() == 1)
                {
                    foreach (var child in and_filter.GetChild<AbstractFilter>())
                    {
                        agg_filter.AddChild(child);
                    }
                }
            }

            // Stays null when no args object produced a clause, so ConfigResolveClass gets no
            // filter at all.
            FilterFilter filter = null;
            if (agg_filter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, agg_filter));
            } 
            else if (agg_filter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (var child in agg_filter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(child);
                }
            }

            // The Hierarchy choice is read only from the first args object and sent as the string
            // "true" or "false". This indexing needs at least one args object.
            var cast_args = cmdletArgs[0] as GetUcsCentralComputeServerFeatMaskArgs;
            var child_result = MethodFactory.ConfigResolveClass(hUcs, 
                                    "computeServerFeatMask",
                                    filter,
                                    cast_args.IsBound(GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_HIERARCHY)?"true":"false",
                                    cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<ComputeServerFeatMask>(task, hUcs, child_result, cb);
        }
        #endregion ProcessUcsTask

        /// <summary>
        /// The three piped parent parameters are mandatory, each in its own parameter set, so at
        /// most one of them is bound per call.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM)]
        [MoPattern("computeSystem", "([^/]+)", "compute/sys-$1")]
        public ComputeSystem ComputeSystem { get; set; }

        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_SET_EXTPOL_DOMAIN)]
        [MoPattern("extpolDomain", "([^/]+)", "extpol/reg/clients/domain-$1")]
        public ExtpolDomain ExtpolDomain { get; set; }

        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_SET_SERVICE_PROFILE)]
        public LsServer ServiceProfile { get; set; }

        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn { get; set; }

        /// <summary>
        /// With IgnoreCase = false, the value must match one of these entries exactly, including
        /// case.
        /// </summary>
        [ValidateSet("advanced_boot_order_feature_mask", "defaultValue", "exclude_firmware_component_feature_mask", "global_sp_feature_mask", "health_policy_feature_mask", "in_band_mgmt_feature_mask", "maintenance_policy_feature_mask", "none", "policy_map_feature_mask", "populate_template_name_feature_mask", IgnoreCase = false)]
        [Parameter]
        public string FeatMask { get; set; }

        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        [Parameter]
        public string Filter { get; set; }

        [Parameter]
        public Hashtable XtraProperty { get; set; }

        /// <summary>
        /// Each bound parameter is copied and its flag is ORed into BoundParameters. Later code
        /// checks those flags rather than testing the properties for null or default.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var args = new GetUcsCentralComputeServerFeatMaskArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("ComputeSystem"))
            {
                args.ComputeSystem = ComputeSystem;
                args.BoundParameters |= GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_COMPUTE_SYSTEM;
            }

            if (IsBound("ExtpolDomain"))
            {
                args.ExtpolDomain = ExtpolDomain;
                args.BoundParameters |= GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_EXTPOL_DOMAIN;
            }

            if (IsBound("ServiceProfile"))
            {
                args.ServiceProfile = ServiceProfile;
                args.BoundParameters |= GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_SERVICE_PROFILE;
            }

            if (IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_DN;
            }

            if (IsBound("FeatMask"))
            {
                args.FeatMask = FeatMask;
                args.BoundParameters |= GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_FEAT_MASK;
            }

            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters |= GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralComputeServerFeatMaskArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Returns the handle of the first piped parent that has one, checked in the order
        /// ComputeSystem, ExtpolDomain, ServiceProfile. It returns null when none does.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() 
        {
            if (ComputeSystem != null && ComputeSystem.GetHandle() != null)
            {
                return new BaseHandle[] {ComputeSystem.GetHandle()};
            }

            if (ExtpolDomain != null && ExtpolDomain.GetHandle() != null)
            {
                return new BaseHandle[] {ExtpolDomain.GetHandle()};
            }

            if (ServiceProfile != null && ServiceProfile.GetHandle() != null)
            {
                return new BaseHandle[] {ServiceProfile.GetHandle()};
            }

            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Holds one invocation's values plus the parameter set name, so ProcessUcsTask can work
        /// without reading the cmdlet's own properties.
        /// </summary>
        protected class GetUcsCentralComputeServerFeatMaskArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";
            public const string ARGS_PARAM_SET_EXTPOL_DOMAIN = "ExtpolDomain";
            public const string ARGS_PARAM_SET_SERVICE_PROFILE = "ServiceProfile";
            /// <summary>
            /// Each flag is a distinct power of two, so several can be combined in one ulong. For
            /// example, Dn plus FeatMask gives 8 | 16 = 24.
            /// </summary>
            public const ulong ARGS_PARAM_COMPUTE_SYSTEM = 1;
            public const ulong ARGS_PARAM_EXTPOL_DOMAIN = 2;
            public const ulong ARGS_PARAM_SERVICE_PROFILE = 4;
            public const ulong ARGS_PARAM_DN = 8;
            public const ulong ARGS_PARAM_FEAT_MASK = 16;
            public const ulong ARGS_PARAM_HIERARCHY = 32;
            public const ulong ARGS_PARAM_FILTER = 64;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 128;

            public ComputeSystem ComputeSystem { get; set; }
            public ExtpolDomain ExtpolDomain { get; set; }
            public LsServer ServiceProfile { get; set; }
            public string Dn { get; set; }
            public string FeatMask { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
    }
}
