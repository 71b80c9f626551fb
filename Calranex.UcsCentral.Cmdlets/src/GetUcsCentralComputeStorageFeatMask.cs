/*
 * Looks up computeStorageFeatMask managed objects over a UCS Central connection. GetCmdletArgs
 * copies the bound parameters into an args object and marks each one with a bit flag.
 * ProcessUcsTask turns each args object into an AND of conditions: exact dn, feat mask, extra
 * properties, a parent-dn prefix and a user filter. It ORs those across all args and sends a
 * single configResolveClass query, whose response CmdletUtils handles. DeductUcsHandle chooses the
 * connection from the handle of a piped parent object, if there is one.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core.Cmdlets;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;

    /// <summary>
    /// GetUcsCentralComputeStorageFeatMask "Get-UcsCentralComputeStorageFeatMask" cmdlet
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralComputeStorageFeatMask", DefaultParameterSetName = "All")]
    [OutputType(typeof(ComputeStorageFeatMask), typeof(ManagedObject))]
    public class GetUcsCentralComputeStorageFeatMask : UcsCentralConnCmdlet
    {
        #region Constant Definitions
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralComputeStorageFeatMask";
        #endregion

        #region Fields
        /// <summary>
        /// Backing fields for the parameters below. DeductUcsHandle reads the first three directly
        /// to find a connection handle.
        /// </summary>
        private ComputeSystem computeSystem;
        private ExtpolDomain extpolDomain;
        private LsServer serviceProfile;
        private string dn;
        private string featMask;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion

        #region Cmdlet Argument class
        /// <summary>
        /// Holds one snapshot of the parameter values per record. BoundParameters is a bitmask
        /// built from the ARGS_PARAM flags, and IsBound(ulong) tests it in ProcessUcsTask.
        /// </summary>
        protected class GetUcsCentralComputeStorageFeatMaskArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            /// <summary>
            /// These names must match the ParameterSetName strings on the parameter attributes and
            /// the switch cases in ProcessUcsTask. "All" is the default set and has no parent
            /// context.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";
            public const string ARGS_PARAM_SET_EXTPOL_DOMAIN = "ExtpolDomain";
            public const string ARGS_PARAM_SET_SERVICE_PROFILE = "ServiceProfile";
            /// <summary>
            /// Each flag is a separate power of two so flags can be OR-ed together. For example,
            /// binding Dn and FeatMask gives 8 | 16 = 24.
            /// </summary>
            public const ulong ARGS_PARAM_COMPUTE_SYSTEM = (ulong)1;
            public const ulong ARGS_PARAM_EXTPOL_DOMAIN = (ulong)2;
            public const ulong ARGS_PARAM_SERVICE_PROFILE = (ulong)4;
            public const ulong ARGS_PARAM_DN = (ulong)8;
            public const ulong ARGS_PARAM_FEAT_MASK = (ulong)16;
            public const ulong ARGS_PARAM_HIERARCHY = (ulong)32;
            public const ulong ARGS_PARAM_FILTER = (ulong)64;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)128;

            public ComputeSystem ComputeSystem
            {
                get;
                set;
            }

            public ExtpolDomain ExtpolDomain
            {
                get;
                set;
            }

            public LsServer ServiceProfile
            {
                get;
                set;
            }

            public string Dn
            {
                get;
                set;
            }

            public string FeatMask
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


        #region Cmdlet task
        /// <summary>
        /// Always returns Process, so every call goes straight to ProcessUcsTask with no separate
        /// check step.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.Process;
        }

        /// <summary>
        /// Receives every collected args record for one connection and builds a single filter from
        /// all of them. Each record becomes one branch of the OR, so several piped parent objects
        /// produce one combined query instead of one query each.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            // service processing
            foreach (UcsConnCmdlet.UcsCmdletArgs arg in cmdletArgs)
            {
                // Assumes every element is this args type. Any other type would cast to null and
                // throw when ParameterSetName is read.
                GetUcsCentralComputeStorageFeatMaskArgs args = arg as GetUcsCentralComputeStorageFeatMaskArgs;
                // build context string for parent MO
                string strContext = null;
                // In the "All" set no case matches, so strContext stays null and no dn-prefix
                // condition is added.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM:
                        strContext = ((ManagedObject)args.ComputeSystem).Dn;
                        break;
                    case GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_SET_EXTPOL_DOMAIN:
                        strContext = ((ManagedObject)args.ExtpolDomain).Dn;
                        break;
                    case GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_SET_SERVICE_PROFILE:
                        strContext = ((ManagedObject)args.ServiceProfile).Dn;
                        break;
                }
                // begin forming filter
                AndFilter localandFilter = new AndFilter();
                // Exact match on the full dn, taken as typed.
                if (args.IsBound(GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_DN))
                {
                    localandFilter.AddChild(new EqFilter()
                    {
                        Class = "computeStorageFeatMask",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                } 
                if (args.IsBound(GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_FEAT_MASK))
                {
                    localandFilter.AddChild(new EqFilter()
                    {
                        Class = "computeStorageFeatMask",
                        Property = "featMask",
                        Value = args.FeatMask.ToString()
                    });
                } 
                // Each non-empty key, passed through CmdletUtils.FirstCharLower, becomes one more
                // equality condition. A null value is compared as the empty string.
                if (args.IsBound(GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string prop in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(prop))
                        {
                            localandFilter.AddChild(new EqFilter()
                            {
                                Class = "computeStorageFeatMask",
                                Property = CmdletUtils.FirstCharLower(prop),
                                Value = args.XtraProperty[prop] == null? "" :args.XtraProperty[prop].ToString()
                            });
                        }
                    }
                }
                // Limits results to children of the parent object. For strContext "compute/sys-1"
                // the pattern is "^compute/sys-1/". That matches "compute/sys-1/..." but not
                // "compute/sys-10/...", because of the trailing slash.
                if (!string.IsNullOrEmpty(strContext))
                {
                    localandFilter.AddChild(new WcardFilter()
                    {
                        Class = "computeStorageFeatMask",
                        Property = "dn",
                        Value = "^" + Regex.Escape(strContext) + "/"
                    });
                }
                // The user's filter string is converted and fixed for this class, then added as
                // one more AND child. It therefore narrows the other conditions rather than
                // replacing them.
                if (args.IsBound(GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, 
                        "computeStorageFeatMask");
                    CmdletUtils.FixFilter(userFilter, "computeStorageFeatMask");
                    localandFilter.AddChild(userFilter);
                }

                // With two or more conditions the AND goes through HandleFilterMaxComponentLimit.
                // With exactly one, that condition is added to the OR on its own, without an AND
                // wrapper. With none, this record adds nothing to the OR.
                if (localandFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, localandFilter));
                }
                else if (localandFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter filter in localandFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(filter);
                    }
                }
            }
            // prepare gFilter for wrapping the final filter
            FilterFilter gFilter = null;
            // The same one-versus-many rule applies to the OR. If no record added a condition,
            // gFilter stays null and is passed that way to ConfigResolveClass.
            if (orFilter.GetChildCount() > 1)
            {
                gFilter = new FilterFilter();
                gFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                gFilter = new FilterFilter();
                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
                {
                    gFilter.AddChild(filter);
                }
            }
            {
                // Hierarchy is read only from the first record, so cmdletArgs must not be empty.
                // Whenever the flag is bound, the string "true" is sent.
                GetUcsCentralComputeStorageFeatMaskArgs arg = cmdletArgs[0] as GetUcsCentralComputeStorageFeatMaskArgs;
                ConfigResolveClass configResolveClassCmd = MethodFactory.ConfigResolveClass(hUcs, 
                    "computeStorageFeatMask", 
                    gFilter, 
                    arg.IsBound(GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", 
                    cb.DumpXml);
                // The response is handled as ComputeStorageFeatMask objects, using the same task
                // and control block as this call.
                CmdletUtils.HandleConfigResolveClass<ComputeStorageFeatMask>(task, hUcs, configResolveClassCmd, cb);
            }
        }
        #endregion

        #region Cmdlet Parameters
        /// <summary>
        /// Mandatory only within its own parameter set, and accepts the parent object from the
        /// pipeline. MoPattern gives the dn template compute/sys-$1, where the capture excludes
        /// slashes.
        /// </summary>
        [Parameter(Mandatory = true
            , ValueFromPipeline = true
            , ParameterSetName = GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM)]
        [MoPattern("computeSystem", "([^/]+)", "compute/sys-$1")]
        public ComputeSystem ComputeSystem
        {
            get
            {
                return this.computeSystem;
            }
            set
            {
                this.computeSystem = value;
            }
        }

        /// <summary>
        /// Same as ComputeSystem, for the ExtpolDomain parent. Its dn template is
        /// extpol/reg/clients/domain-$1.
        /// </summary>
        [Parameter(Mandatory = true
            , ValueFromPipeline = true
            , ParameterSetName = GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_SET_EXTPOL_DOMAIN)]
        [MoPattern("extpolDomain", "([^/]+)", "extpol/reg/clients/domain-$1")]
        public ExtpolDomain ExtpolDomain
        {
            get
            {
                return this.extpolDomain;
            }
            set
            {
                this.extpolDomain = value;
            }
        }

        /// <summary>
        /// Third parent option. Unlike the other two, it has no MoPattern attribute.
        /// </summary>
        [Parameter(Mandatory = true
            , ValueFromPipeline = true
            , ParameterSetName = GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_SET_SERVICE_PROFILE)]
        public LsServer ServiceProfile
        {
            get
            {
                return this.serviceProfile;
            }
            set
            {
                this.serviceProfile = value;
            }
        }


        /// <summary>
        /// Length is checked for 0 to 256 characters before the value is used in the exact dn
        /// match.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get
            {
                return this.dn;
            }
            set
            {
                this.dn = value;
            }
        }


        /// <summary>
        /// The match is case-sensitive (IgnoreCase = false), so a value such as "None" is rejected
        /// before any query is built.
        /// </summary>
        [Parameter]
        [ValidateSet("defaultValue",
            "fc_zoning_feature_mask",
            "iscsi_ipv6_feature_mask",
            "none",
            "storage_connection_feature_mask",
            "storage_profile_feature_mask", IgnoreCase = false)]
        public string FeatMask
        {
            get
            {
                return this.featMask;
            }
            set
            {
                this.featMask = value;
            }
        }


        /// <summary>
        /// Adds no filter condition. It only decides whether the query asks for the hierarchy.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return this.hierarchy;
            }
            set
            {
                this.hierarchy = value;
            }
        }

        /// <summary>
        /// Parsed by CmdletUtils.ConvertToAbstractFilter against the computeStorageFeatMask class.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get
            {
                return this.filter;
            }
            set
            {
                this.filter = value;
            }
        }

        /// <summary>
        /// Keys name extra properties and values give the required matches. See the loop in
        /// ProcessUcsTask.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get
            {
                return this.xtraProperty;
            }
            set
            {
                this.xtraProperty = value;
            }
        }
        #endregion

        #region Implementation overrides
        /// <summary>
        /// Builds the snapshot for the current record. Each bound parameter is copied and its flag
        /// OR-ed into BoundParameters, so ProcessUcsTask only sees parameters that were actually
        /// supplied.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralComputeStorageFeatMaskArgs args = new GetUcsCentralComputeStorageFeatMaskArgs();
            args.ParameterSetName = ParameterSetName;
            // The set-name constant is used as the parameter name here. This works only because
            // each parent set is named exactly like its parameter.
            if (IsBound(GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM))
            {
                args.ComputeSystem = this.ComputeSystem;
                args.BoundParameters |= GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_COMPUTE_SYSTEM;
            }
            if (IsBound(GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_SET_EXTPOL_DOMAIN))
            {
                args.ExtpolDomain = this.ExtpolDomain;
                args.BoundParameters |= GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_EXTPOL_DOMAIN;
            }
            if (IsBound(GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_SET_SERVICE_PROFILE))
            {
                args.ServiceProfile = this.ServiceProfile;
                args.BoundParameters |= GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_SERVICE_PROFILE;
            }
            // Parameters that are not parents are checked by their literal names. These strings
            // must stay in step with the property names.
            if (IsBound("Dn"))
            {
                args.Dn = this.Dn;
                args.BoundParameters |= GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_DN;
            }
            if (IsBound("FeatMask"))
            {
                args.FeatMask = this.FeatMask;
                args.BoundParameters |= GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_FEAT_MASK;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = this.Hierarchy;
                args.BoundParameters |= GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = this.Filter;
                args.BoundParameters |= GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.XtraProperty;
                args.BoundParameters |= GetUcsCentralComputeStorageFeatMaskArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Checks the parents in a fixed order: compute system, then extpol domain, then service
        /// profile. It returns the handle of the first one that is set and has a handle, or null if
        /// none does.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if ((this.computeSystem != null) && (this.computeSystem.GetHandle() != null))
            {
                return new BaseHandle[] { this.computeSystem.GetHandle() };
            }
            if ((this.extpolDomain != null) && (this.extpolDomain.GetHandle() != null))
            {
                return new BaseHandle[] { this.extpolDomain.GetHandle() };
            }
            if ((this.serviceProfile != null) && (this.serviceProfile.GetHandle() != null))
            {
                return new BaseHandle[] { this.serviceProfile.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Passes this cmdlet's control block cb to the static task method, which reads DumpXml
        /// from it and hands it to the response handler.
        /// </summary>
        protected override void ProcessUcs(UcsTask task,
            BaseHandle hUcs,
            params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
        #endregion
    }
}
