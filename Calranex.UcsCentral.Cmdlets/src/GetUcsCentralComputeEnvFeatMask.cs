/*
 * Retrieves computeEnvFeatMask managed objects from a UCS Central connection as a PowerShell Get
 * cmdlet. GetCmdletArgs copies each bound parameter into a nested args object and sets that
 * parameter's bit in BoundParameters. ProcessUcsTask turns every args object into an AND of
 * clauses, ORs those groups together, and sends a single ConfigResolveClass request whose reply
 * goes to HandleConfigResolveClass. DeductUcsHandle picks the connection from whichever piped
 * parent object carries a handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System.Text.RegularExpressions;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// The default "All" set binds no parent object, so queries made through it get no dn-prefix
    /// clause and are not restricted to one parent's subtree.
    /// </summary>
    [Cmdlet (VerbsCommon.Get, "UcsCentralComputeEnvFeatMask", DefaultParameterSetName = "All")]
    [OutputType(typeof(ComputeEnvFeatMask),typeof(ManagedObject))]
    public class GetUcsCentralComputeEnvFeatMask : UcsCentralConnCmdlet
    {
        private const string VERB= "Get";
        private const string NOUN = "UcsCentralComputeEnvFeatMask";
        /// <summary>
        /// The three parent fields below each belong to their own mandatory parameter set; a
        /// parent's Dn limits results to its descendants and its handle can choose the connection.
        /// </summary>
        private ComputeSystem computeSystem;
        private ExtpolDomain extpolDomain;
        private LsServer serviceProfile;
        private String dn;
        private String featMask;
        private SwitchParameter hierarchy;
        private String filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Returns _MO for every call and ignores both the handle and the arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType._MO;
        }

        /// <summary>
        /// Builds one filter covering every args object, so one ConfigResolveClass request serves
        /// them all. For example, one args object with FeatMask "none" under ComputeSystem
        /// "compute/sys-1" gives an AND of featMask equal to "none" and dn matching
        /// "^compute/sys-1/".
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs args in cmdletArgs) {
                GetUcsCentralComputeEnvFeatMaskArgs tmpArgs = args as GetUcsCentralComputeEnvFeatMaskArgs;
                // Stays null in the "All" set because no case of the switch matches it, so the
                // prefix clause further down is skipped.
                String parentMoDn = null;
                // Each case reads the Dn of the parent object for that set; the parent parameter
                // is mandatory there, so it is set whenever its case runs.
                switch (tmpArgs.ParameterSetName)
                {
                    case GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM:
                        parentMoDn = tmpArgs.ComputeSystem.Dn;
                        break;
                    case GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_SET_EXTPOL_DOMAIN:
                        parentMoDn = tmpArgs.ExtpolDomain.Dn;
                        break;
                    case (GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_SET_SERVICE_PROFILE):
                        parentMoDn = tmpArgs.ServiceProfile.Dn;
                        break;
                }

                // Holds the clauses for this one args object; clauses are added in a fixed order:
                // dn, featMask, extra properties, parent prefix, then user filter.
                AndFilter andFilter = new AndFilter();
                if (tmpArgs.IsBound(GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_DN))
                {
                   andFilter.AddChild(new EqFilter()
                   {
                      Class = "computeEnvFeatMask",
                      Property = "dn",
                      Value = tmpArgs.Dn.ToString()
                   });
                }
                if (tmpArgs.IsBound(GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_FEAT_MASK))
                {
                   andFilter.AddChild(new EqFilter()
                   {
                      Class = "computeEnvFeatMask",
                      Property = "featMask",
                      Value = tmpArgs.FeatMask.ToString()
                   });
                }
                if (args.IsBound(GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                   // Keys that are empty are skipped. Each key's first letter is lowercased, so
                   // "FeatMask" becomes the property "featMask". A null value is compared as the
                   // empty string.
                   foreach (String key in tmpArgs.XtraProperty.Keys)
                   {
                      if (!string.IsNullOrEmpty(key))
                      {
                         andFilter.AddChild(new EqFilter()
                         {
                            Class = "computeEnvFeatMask",
                            Property = CmdletUtils.FirstCharLower(key),
                            Value = tmpArgs.XtraProperty[key] == null ? "" : tmpArgs.XtraProperty[key].ToString()
                         });
                      }
                   }
                }
                // Regex.Escape quotes regex metacharacters in the parent dn, and the trailing "/"
                // keeps "compute/sys-1" from also matching "compute/sys-10".
                if (!string.IsNullOrEmpty(parentMoDn))
                {
                   andFilter.AddChild(new WcardFilter()
                   {
                      Class = "computeEnvFeatMask",
                      Property = "dn",
                      Value = "^" + Regex.Escape(parentMoDn) + "/"
                   });
                }

                if (tmpArgs.IsBound(GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_FILTER))
                {
                    // Turns the user's filter text into a filter tree for this class; FixFilter
                    // then adjusts it for "computeEnvFeatMask" before it joins the AND.
                    AbstractFilter f = CmdletUtils.ConvertToAbstractFilter(tmpArgs.Filter, "computeEnvFeatMask");
                    CmdletUtils.FixFilter(f, "computeEnvFeatMask");
                    andFilter.AddChild(f);
                }

                // With two or more clauses the AND is passed through HandleFilterMaxComponentLimit
                // before it is added. A single clause is added directly with no AND around it. An
                // args object with no clauses adds nothing to the OR.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                } else if (andFilter.GetChildCount() == 1) {
                    foreach (AbstractFilter childFilter in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(childFilter);
                    }
                }
            }

            // Stays null when no args object produced a clause, and ConfigResolveClass then
            // receives a null filter.
            FilterFilter filter = null;
            // Uses the same unwrapping rule as the AND step: an OR is built only for two or more
            // groups, and a lone group is added to the FilterFilter as it is.
            if (orFilter.GetChildCount() > 1) {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            } else if (orFilter.GetChildCount() == 1) {
                filter = new FilterFilter();
                foreach (AbstractFilter childFilter in orFilter.GetChild<AbstractFilter>()) {
                    filter.AddChild(childFilter);
                }
            }

            // Hierarchy is read only from the first args object, so cmdletArgs must hold at least
            // one element. The request asks for children when that flag is bound.
            GetUcsCentralComputeEnvFeatMaskArgs args1 = cmdletArgs[0] as GetUcsCentralComputeEnvFeatMaskArgs;
            ConfigResolveClass cs = MethodFactory.ConfigResolveClass(hUcs, "computeEnvFeatMask", filter, args1.IsBound(GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // Hands the resolve result to the shared handler, typed as ComputeEnvFeatMask.
            CmdletUtils.HandleConfigResolveClass<ComputeEnvFeatMask>(task, hUcs, cs, cb);
        }


        /// <summary>
        /// Piped by value in its own set. The MoPattern attribute ties the computeSystem class to
        /// dns of the form "compute/sys-&lt;name&gt;".
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("computeSystem", "([^/]+)", "compute/sys-$1")]
        public ComputeSystem ComputeSystem
        {
            get
            {
                return computeSystem;
            }
            set
            {
                computeSystem = value;
            }
        }

        /// <summary>
        /// Same pipeline role as ComputeSystem, in the ExtpolDomain set, with dns of the form
        /// "extpol/reg/clients/domain-&lt;name&gt;".
        /// </summary>
        [MoPattern("extpolDomain", "([^/]+)", "extpol/reg/clients/domain-$1")]
        [Parameter(ParameterSetName = GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_SET_EXTPOL_DOMAIN, Mandatory = true, ValueFromPipeline = true)]
        public ExtpolDomain ExtpolDomain
        {
            get
            {
                return extpolDomain;
            }
            set
            {
                extpolDomain = value;
            }
        }

        [Parameter(ParameterSetName = GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_SET_SERVICE_PROFILE, Mandatory = true, ValueFromPipeline = true)]
        public LsServer ServiceProfile
        {
            get
            {
                return serviceProfile;
            }
            set
            {
                serviceProfile = value;
            }
        }

        /// <summary>
        /// Accepts strings of up to 256 characters. The value is matched exactly against the
        /// object's dn, unlike the regex prefix clause used for parents.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public String Dn
        {
            get
            {
                return dn;
            }
            set
            {
                dn = value;
            }
        }

        /// <summary>
        /// IgnoreCase is false, so values must match one of these spellings exactly, including
        /// letter case.
        /// </summary>
        [Parameter]
        [ValidateSet(
           "dc_power_group_feature_mask",
           "defaultValue",
           "estimate_impact_on_reconnect_feature_mask",
           "health_reporting_feature_mask",
           "none",
           "power_group_feature_mask",
           "remote_operation_feature_mask",
           "ucs_registration_feature_mask",
           IgnoreCase = false
        )]
        public String FeatMask
        {
            get
            {
                return featMask;
            }
            set
            {
                featMask = value;
            }
        }

        /// <summary>
        /// Only whether this switch is bound matters, and only on the first args object; its true
        /// or false value is never read.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return hierarchy;
            }
            set
            {
                hierarchy = value;
            }
        }

        /// <summary>
        /// Free-text filter expression, parsed by ConvertToAbstractFilter when ProcessUcsTask runs.
        /// </summary>
        [Parameter]
        public String Filter
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
            }
        }

        /// <summary>
        /// Each entry becomes an extra equality clause on the property named by its key.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get
            {
                return xtraProperty;
            }
            set
            {
                xtraProperty = value;
            }
        }

        /// <summary>
        /// Copies only the bound parameters and records a bit for each one. ProcessUcsTask relies
        /// on these bits through IsBound and never checks for null values, so each bit must be set
        /// exactly when its value is copied.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralComputeEnvFeatMaskArgs args = new GetUcsCentralComputeEnvFeatMaskArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("ComputeSystem"))
            {
                args.ComputeSystem = computeSystem;
                args.BoundParameters |= GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_COMPUTE_SYSTEM;
            }
            if (IsBound("ExtpolDomain"))
            {
                args.ExtpolDomain = extpolDomain;
                args.BoundParameters |= GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_EXTPOL_DOMAIN;
            }
            if (IsBound("ServiceProfile"))
            {
                args.ServiceProfile = serviceProfile;
                args.BoundParameters |= GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_SERVICE_PROFILE;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_DN;
            }
            if (IsBound("FeatMask"))
            {
                args.FeatMask = featMask;
                args.BoundParameters |= GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_FEAT_MASK;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralComputeEnvFeatMaskArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Checks the parents in a fixed order: ComputeSystem, then ExtpolDomain, then
        /// ServiceProfile. The first one that has a handle wins; null means none of them supplied
        /// one.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            if (computeSystem != null && computeSystem.GetHandle() != null) {
                return new BaseHandle[] { computeSystem.GetHandle() };
            }
            if (extpolDomain != null && extpolDomain.GetHandle() != null) {
                return new BaseHandle[] { extpolDomain.GetHandle() };
            }
            if (serviceProfile != null && serviceProfile.GetHandle() != null) {
                return new BaseHandle[] { serviceProfile.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Passes the control block cb along so ProcessUcsTask can read settings such as DumpXml.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Carries one invocation's parameter values and its BoundParameters bitmask into
        /// ProcessUcsTask.
        /// </summary>
        protected class GetUcsCentralComputeEnvFeatMaskArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These set names match the ParameterSetName values on the attributes, so
            /// ProcessUcsTask can switch on the set that was used.
            /// </summary>
            public const String ARGS_PARAM_SET_ALL = "All";
            public const String ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";
            public const String ARGS_PARAM_SET_EXTPOL_DOMAIN = "ExtpolDomain";
            public const String ARGS_PARAM_SET_SERVICE_PROFILE = "ServiceProfile";

            /// <summary>
            /// Each flag is a distinct power of two, so BoundParameters can record any mix of bound
            /// parameters without overlap.
            /// </summary>
            public const UInt64 ARGS_PARAM_COMPUTE_SYSTEM = 0x00000001;
            public const UInt64 ARGS_PARAM_EXTPOL_DOMAIN = 0x00000002;
            public const UInt64 ARGS_PARAM_SERVICE_PROFILE = 0x00000004;
            public const UInt64 ARGS_PARAM_DN = 0x00000008;
            public const UInt64 ARGS_PARAM_FEAT_MASK = 0x00000010;
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x00000020;
            public const UInt64 ARGS_PARAM_FILTER = 0x00000040;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x00000080;

            public ComputeSystem ComputeSystem { get; set; }
            public ExtpolDomain ExtpolDomain { get; set; }
            public LsServer ServiceProfile { get; set; }
            public String Dn { get; set; }
            public String FeatMask { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public String Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
    }
}
