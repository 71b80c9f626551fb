/*
 * Implements a PowerShell Get cmdlet that queries ComputeNetworkFeatMask objects. Results can be
 * scoped to a piped ComputeSystem, ExtpolDomain or LsServer service profile. GetCmdletArgs records
 * the bound parameters and their bits in a nested args object. ProcessUcsTask uses each args
 * object's parameter set name to pick which parent's Dn limits the search, ANDs that with the
 * equality and user filters, ORs the groups across args objects and issues one ConfigResolveClass
 * request. DeductUcsHandle takes the connection handle from the first parent object that carries
 * one.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.Text.RegularExpressions;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// In the default "All" set no parent is mandatory, and the switch in ProcessUcsTask matches no
    /// case, so inDn stays null.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralComputeNetworkFeatMask", DefaultParameterSetName = "All")]
    [OutputType(typeof(ComputeNetworkFeatMask), typeof(ManagedObject))]
    public class GetUcsCentralComputeNetworkFeatMask : UcsCentralConnCmdlet
    {
        #region Cmdlet Parameters

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralComputeNetworkFeatMask";

        #region Parameter Set All
        /// <summary>
        /// Bits 1 to 128 are distinct powers of two, one per parameter, combined in
        /// BoundParameters. The three ARGS_PARAM_SET_* strings must equal the ParameterSetName
        /// values on the parent parameters, because ProcessUcsTask switches on them.
        /// </summary>
        protected class GetUcsCentralComputeNetworkFeatMaskArgs : UcsCmdletArgs
        {

            public const string ARGS_PARAM_SET_ALL = "All";
            public ComputeSystem ComputeSystem { get; set; }
            public const ulong ARGS_PARAM_COMPUTE_SYSTEM = 1UL;
            public ExtpolDomain ExtpolDomain { get; set; }
            public const ulong ARGS_PARAM_EXTPOL_DOMAIN = 2UL;
            public LsServer ServiceProfile { get; set; }
            public const ulong ARGS_PARAM_SERVICE_PROFILE = 4UL;
            public string Dn { get; set; }
            public const ulong ARGS_PARAM_DN = 8UL;
            public string FeatMask { get; set; }
            public const ulong ARGS_PARAM_FEAT_MASK = 16UL;
            public const string ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";
            public const string ARGS_PARAM_SET_EXTPOL_DOMAIN = "ExtpolDomain";
            public const string ARGS_PARAM_SET_SERVICE_PROFILE = "ServiceProfile";
            public SwitchParameter Hierarchy { get; set; }
            public const ulong ARGS_PARAM_HIERARCHY = 32UL;
            public string Filter { get; set; }
            public const ulong ARGS_PARAM_FILTER = 64UL;
            public Hashtable XtraProperty { get; set; }
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 128UL;
        }
        /// <summary>
        /// Each of the three parent parameters is mandatory only in its own set and accepts
        /// pipeline input. Since a call binds one parameter set, it can bind at most one parent.
        /// </summary>
        private ComputeSystem computeSystem;
        [MoPattern("computeSystem", "([^/]+)", "compute/sys-$1")]
        [Parameter( ParameterSetName = "ComputeSystem", Mandatory = true, ValueFromPipeline = true)]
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
        private ExtpolDomain extpolDomain;
        [Parameter(ParameterSetName = "ExtpolDomain", Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("extpolDomain", "([^/]+)", "extpol/reg/clients/domain-$1")]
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
        /// <summary>
        /// When the ServiceProfile set is active, this object's Dn becomes the prefix that limits
        /// results.
        /// </summary>
        private LsServer serviceProfile;
        [Parameter(ParameterSetName = "ServiceProfile", Mandatory = true, ValueFromPipeline = true)]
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
        private string dn;
        /// <summary>
        /// The only validation is a length of 0 to 256. The value is compared exactly against dn.
        /// </summary>
        [Parameter()]
        [ValidateLength(0,256)]
        public string Dn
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
        private string featMask;
        /// <summary>
        /// IgnoreCase = false makes the eight names case-sensitive: "none" binds, but "None" does
        /// not. The chosen name is sent as the featMask value.
        /// </summary>
        [Parameter()]
        [ValidateSet(
            "defaultValue",
            "netflow_feature_mask",
            "none",
            "pvlan_feature_mask",
            "usnic_vmq_feature_mask",
            "vlan_range_extended_feature_mask",
            "vlan_range_feature_mask",
            "vnic_pairing_feature_mask",
            IgnoreCase = false)]
        public string FeatMask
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

        #endregion //All
        

        #region Parameter Set ComputeSystem

        #endregion //ComputeSystem
        

        #region Parameter Set ExtpolDomain

        #endregion //ExtpolDomain
        

        #region Parameter Set ServiceProfile

        #endregion //ServiceProfile
        

        #region Common Parameters
        /// <summary>
        /// The switch's value is not forwarded. ProcessUcsTask checks whether it was bound on the
        /// first args object and sends "true" or "false" to ConfigResolveClass.
        /// </summary>
        private SwitchParameter hierarchy;
        [Parameter()]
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
        private string filter;
        /// <summary>
        /// The string is parsed against this class and ANDed with the parameter conditions, so it
        /// narrows them rather than replacing them.
        /// </summary>
        [Parameter()]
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
        private Hashtable xtraProperty;
        /// <summary>
        /// Each non-empty key becomes one more equality condition, and a null value is compared as
        /// the empty string.
        /// </summary>
        [Parameter()]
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
        /// Copies bound parameters and sets their bits. ProcessUcsTask tests BoundParameters rather
        /// than the values, so a value copied without its bit would produce no filter.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralComputeNetworkFeatMaskArgs args = new GetUcsCentralComputeNetworkFeatMaskArgs();
            // This assignment is required: ProcessUcsTask chooses the parent Dn from this set
            // name, not from the bitmask.
            args.ParameterSetName = base.ParameterSetName;
            if (this.IsBound("ComputeSystem"))
            {
                args.ComputeSystem = this.computeSystem;
                args.BoundParameters |= GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_COMPUTE_SYSTEM;
            }
            if (this.IsBound("ExtpolDomain"))
            {
                args.ExtpolDomain = this.extpolDomain;
                args.BoundParameters |= GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_EXTPOL_DOMAIN;
            }
            if (this.IsBound("ServiceProfile"))
            {
                args.ServiceProfile = this.serviceProfile;
                args.BoundParameters |= GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_SERVICE_PROFILE;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("FeatMask"))
            {
                args.FeatMask = this.featMask;
                args.BoundParameters |= GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_FEAT_MASK;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Checks ComputeSystem, then ExtpolDomain, then ServiceProfile, and returns the first
        /// handle found. It returns null when none of them is set or carries a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (computeSystem != null && computeSystem.GetHandle() != null)
            {
                return new BaseHandle[] { computeSystem.GetHandle() };
            }
            if (extpolDomain != null && extpolDomain.GetHandle() != null)
            {
                return new BaseHandle[] { extpolDomain.GetHandle() };
            }
            if (serviceProfile != null && serviceProfile.GetHandle() != null)
            {
                return new BaseHandle[] { serviceProfile.GetHandle() };
            }
            return null;
        }

        #endregion //Common Parameters
        #endregion //Parameters



        #region Cmdlet Processing

        /// <summary>
        /// Every args object is executed; no check here skips it.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Execute;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Builds per args object an AND of its conditions, ORs those groups, and sends one
        /// ConfigResolveClass request. Example: two ComputeSystem args objects with nothing else
        /// bound each give an AND with a single WcardFilter. Each is added bare to the OR, which
        /// then has two children and is wrapped through HandleFilterMaxComponentLimit inside the
        /// FilterFilter.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs,
           UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter componentFilter = new OrFilter();
            foreach (GetUcsCentralComputeNetworkFeatMaskArgs args in cmdletArgs)
            {
                string inDn = null;

                // A set name outside the three cases, such as "All", leaves inDn null, so no dn
                // prefix is added.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM:
                        inDn = args.ComputeSystem.Dn;
                        break;

                    case GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_SET_EXTPOL_DOMAIN:
                        inDn = args.ExtpolDomain.Dn;
                        break;

                    case GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_SET_SERVICE_PROFILE:
                        inDn = args.ServiceProfile.Dn;
                        break;
                }
                
                AndFilter framework = new AndFilter();
                if (args.IsBound(GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_DN))
                {
                    framework.AddChild(new EqFilter()
                    {
                        Class = ComputeNetworkFeatMask.ClassId,
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_FEAT_MASK))
                {
                    framework.AddChild(new EqFilter()
                    {
                        Class = ComputeNetworkFeatMask.ClassId,
                        Property = "featMask",
                        Value = args.FeatMask.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts every key to string, so keys must be strings. Null or
                    // empty keys are skipped.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!(String.IsNullOrEmpty(key)))
                        {

                            framework.AddChild(new EqFilter()
                            {
                                Class = ComputeNetworkFeatMask.ClassId,
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = ((args.XtraProperty[key] == null) ? "" : (args.XtraProperty[key].ToString()))
                            });
                        }
                    }
                }
                // The trailing '/' limits matches to objects below the parent. For example, a
                // parent Dn of "compute/sys-1" gives "^compute/sys-1/", which excludes both the
                // parent itself and "compute/sys-10/...". Regex.Escape keeps characters such as
                // '.' literal.
                if (!string.IsNullOrEmpty(inDn))
                {
                    framework.AddChild(new WcardFilter()
                    {
                        Class = ComputeNetworkFeatMask.ClassId,
                        Property = "dn",
                        Value = "^" + Regex.Escape(inDn) + @"/"
                    });
                }
                // The user's string is parsed for this class and passed through FixFilter before
                // being added as one more AND term.
                if (args.IsBound(GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filterObj = CmdletUtils.ConvertToAbstractFilter(args.Filter, ComputeNetworkFeatMask.ClassId);
                    CmdletUtils.FixFilter(filterObj, ComputeNetworkFeatMask.ClassId);
                    framework.AddChild(filterObj);
                }
                // Two or more conditions go through HandleFilterMaxComponentLimit as an AND, a
                // single condition is added bare, and none adds nothing to the OR.
                if (framework.GetChildCount() > 1)
                {
                    componentFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, framework));
                }
                else if (framework.GetChildCount() == 1)
                {
                    foreach (AbstractFilter ft in framework.GetChild<AbstractFilter>())
                    {
                        componentFilter.AddChild(ft);
                    }
                }
                }
               // filter stays null when no args object produced any condition, and that null
               // reaches ConfigResolveClass unchanged.
               FilterFilter filter = null;
                // As above, several per-args terms are ORed under HandleFilterMaxComponentLimit,
                // while a single term goes straight into the FilterFilter.
                if (componentFilter.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, componentFilter));
                }
                else if (componentFilter.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                    foreach (AbstractFilter ft in componentFilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(ft);
                    }
                }
                // Hierarchy comes only from cmdletArgs[0], so the array must be non-empty, and
                // later args objects cannot change the setting.
                GetUcsCentralComputeNetworkFeatMaskArgs firstArgs = cmdletArgs[0] as GetUcsCentralComputeNetworkFeatMaskArgs;
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, ComputeNetworkFeatMask.ClassId, filter, firstArgs.IsBound(GetUcsCentralComputeNetworkFeatMaskArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                // The results are handled as ComputeNetworkFeatMask, matching the first type in
                // the OutputType attribute.
                CmdletUtils.HandleConfigResolveClass<ComputeNetworkFeatMask>(task, hUcs, cResolveClass, cb);
                

        }
        #endregion // Cmdlet Processing

    }
}
