#pragma warning disable 1591

namespace Calranex.Zalvero.Cmdlets
{
    using System;
    using System.Management.Automation;
    using System.Collections;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    /// <summary>
    /// GetZalveroAdaptorEthGenProfile cmdlet is used to retrieve the AdaptorEthGenProfile object details.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroAdaptorEthGenProfile", DefaultParameterSetName = "All")]
    [OutputType(typeof(Calranex.Zalvero.AdaptorEthGenProfile), typeof(ManagedObject))]
    public class GetZalveroAdaptorEthGenProfile : ZalveroConnCmdlet
    {
        #region types
        /// <summary>
        /// Holds one snapshot of the bound parameters per pipeline input, together with a bit mask
        /// of which ones were actually supplied.
        /// </summary>
        protected class GetZalveroAdaptorEthGenProfileArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Parameter set names, matching the ParameterSetName values used on the cmdlet
            /// parameters and in the cmdlet attribute.
            /// </summary>
            public const String ARGS_PARAM_SET_ADAPTOR_HOST_ETH_IF = "AdaptorHostEthIf";
            public const String ARGS_PARAM_SET_ALL = "All";

            /// <summary>
            /// Each flag is a distinct power of two, so several can be ORed into BoundParameters
            /// and tested one at a time with IsBound. A new parameter needs the next unused bit.
            /// </summary>
            public const ulong ARGS_PARAM_ADAPTOR_HOST_ETH_IF = 0x001;
            public const ulong ARGS_PARAM_ARFS = 0x002;
            public const ulong ARGS_PARAM_DN = 0x004;
            public const ulong ARGS_PARAM_ORDER = 0x008;
            public const ulong ARGS_PARAM_RATE_LIMIT = 0x010;
            public const ulong ARGS_PARAM_TRUSTED_CLASS_OF_SERVICE = 0x020;
            public const ulong ARGS_PARAM_UPLINK_FAILBACK_TIMEOUT = 0x040;
            public const ulong ARGS_PARAM_UPLINK_FAILOVER = 0x080;
            public const ulong ARGS_PARAM_VLAN = 0x100;
            public const ulong ARGS_PARAM_VLAN_MODE = 0x200;
            public const ulong ARGS_PARAM_VMQ = 0x400;
            public const ulong ARGS_PARAM_HIERARCHY = 0x800;
            public const ulong ARGS_PARAM_FILTER = 0x1000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x2000;

            public AdaptorHostEthIf AdaptorHostEthIf { get; set; }
            public string Arfs { get; set; }
            public string Dn { get; set; }
            public string Order { get; set; }
            public string RateLimit { get; set; }
            public string TrustedClassOfService { get; set; }
            public string UplinkFailbackTimeout { get; set; }
            public string UplinkFailover { get; set; }
            public string Vlan { get; set; }
            public string VlanMode { get; set; }
            public string Vmq { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        #endregion

        #region members
        #region constants

        const String VERB = VerbsCommon.Get;
        const String NOUN = "ZalveroAdaptorEthGenProfile";
        #region static_members

        /// <summary>
        /// ProcessUcsCheck
        /// </summary>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Every call is reported as long-running whatever the arguments, so the base class
            // schedules it as such.
            return UcsConnCmdlet.UcsTaskType.LONG_RUNNING;
        }

        /// <summary>
        /// Builds one query filter from all argument sets, one per piped parent or call. Each set
        /// becomes an AND of its conditions, and the sets are ORed together. It returns null when
        /// no set adds any condition, so the query then has no filter.
        /// </summary>
        private static FilterFilter HandleInputParameters(BaseHandle hZalvero, UcsCmdletArgs[] cmdletArgs)
        {
            OrFilter hWCardFilter = new OrFilter();
            AndFilter hAndFilter = null;
            string strDn = null;

            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                GetZalveroAdaptorEthGenProfileArgs args = cmdletArg as GetZalveroAdaptorEthGenProfileArgs;
                // Reset for each argument set, so a parent DN from an earlier piped object never
                // narrows a later one.
                strDn = null;

                if (args.IsBound(GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_ADAPTOR_HOST_ETH_IF))
                {
                    // The piped parent is read through ManagedObject to get its DN. An empty DN
                    // adds no parent restriction, as checked where the wildcard filter is built.
                    strDn = (args.AdaptorHostEthIf as ManagedObject).Dn;
                }

                hAndFilter = new AndFilter();
                if (args.IsBound(GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_ARFS))
                {
                    // Each bound property becomes an equality test on its wire name. The values
                    // are already limited by the parameter validation attributes.
                    hAndFilter.AddChild(new EqFilter { Class = "adaptorEthGenProfile", Property = "arfs", Value = args.Arfs.ToString() });
                }

                if (args.IsBound(GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_DN))
                {
                    // DN equality is exact. This differs from the parent restriction, which
                    // matches by prefix.
                    hAndFilter.AddChild(new EqFilter { Class = "adaptorEthGenProfile", Property = "dn", Value = args.Dn.ToString() });
                }

                if (args.IsBound(GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_ORDER))
                {
                    hAndFilter.AddChild(new EqFilter { Class = "adaptorEthGenProfile", Property = "order", Value = args.Order.ToString() });
                }

                if (args.IsBound(GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_RATE_LIMIT))
                {
                    hAndFilter.AddChild(new EqFilter { Class = "adaptorEthGenProfile", Property = "rateLimit", Value = args.RateLimit.ToString() });
                }

                if (args.IsBound(GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_TRUSTED_CLASS_OF_SERVICE))
                {
                    hAndFilter.AddChild(new EqFilter { Class = "adaptorEthGenProfile", Property = "trustedClassOfService", Value = args.TrustedClassOfService.ToString() });
                }

                if (args.IsBound(GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_UPLINK_FAILBACK_TIMEOUT))
                {
                    hAndFilter.AddChild(new EqFilter { Class = "adaptorEthGenProfile", Property = "uplinkFailbackTimeout", Value = args.UplinkFailbackTimeout.ToString() });
                }

                if (args.IsBound(GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_UPLINK_FAILOVER))
                {
                    hAndFilter.AddChild(new EqFilter { Class = "adaptorEthGenProfile", Property = "uplinkFailover", Value = args.UplinkFailover.ToString() });
                }

                if (args.IsBound(GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_VLAN))
                {
                    hAndFilter.AddChild(new EqFilter { Class = "adaptorEthGenProfile", Property = "vlan", Value = args.Vlan.ToString() });
                }

                if (args.IsBound(GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_VLAN_MODE))
                {
                    hAndFilter.AddChild(new EqFilter { Class = "adaptorEthGenProfile", Property = "vlanMode", Value = args.VlanMode.ToString() });
                }

                if (args.IsBound(GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_VMQ))
                {
                    hAndFilter.AddChild(new EqFilter { Class = "adaptorEthGenProfile", Property = "vmq", Value = args.Vmq.ToString() });
                }

                if (args.IsBound(GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string propKey in args.XtraProperty.Keys)
                    {
                        // Skips empty keys so no condition is built with a blank property name.
                        if (!string.IsNullOrEmpty(propKey))
                        {
                            // Extra property names have their first character lowered to match the
                            // wire property names, for example "RateLimit" becomes "rateLimit". A
                            // null value is matched as an empty string. Empty or null keys are
                            // skipped.
                            hAndFilter.AddChild(new EqFilter { Class = "adaptorEthGenProfile", Property = CmdletUtils.FirstCharLower(propKey), Value = (args.XtraProperty[propKey] == null) ? String.Empty : args.XtraProperty[propKey].ToString() });
                        }
                    }
                }

                if (!string.IsNullOrEmpty(strDn))
                {
                    // Limits results to objects under the parent's DN. The escape makes regex
                    // characters in the DN match literally. The trailing slash stops sibling
                    // prefixes from matching: parent "sys/a" gives "^sys/a/", which matches
                    // "sys/a/x" but not "sys/ab/x".
                    hAndFilter.AddChild(new WcardFilter { Class = "adaptorEthGenProfile", Property = "dn", Value = @"^" + Regex.Escape(strDn) + "/" });
                }

                if (args.IsBound(GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_FILTER))
                {
                    // Turns the free-text filter into a filter tree for this class. FixFilter then
                    // adjusts it, using whether the connection's model type is HYPERVISOR. The
                    // result joins the other conditions by AND.
                    AbstractFilter argsFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "adaptorEthGenProfile");
                    CmdletUtils.FixFilter(argsFilter, "adaptorEthGenProfile", (hZalvero as ZalveroHandle).ModelType == ModelType.HYPERVISOR);
                    hAndFilter.AddChild(argsFilter);
                }


                // Two or more conditions stay wrapped in the AND, passed through the
                // component-limit helper. One condition is added alone, without a needless AND. A
                // set with no conditions adds nothing to the OR, so it does not widen results to
                // every object once another set has conditions.
                if (hAndFilter.GetChildCount() > 1)
                {
                    hWCardFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hZalvero, hAndFilter));
                }
                else if (hAndFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter filter in hAndFilter.GetChild<AbstractFilter>())
                    {
                        hWCardFilter.AddChild(filter);
                    }
                }

            }
            FilterFilter filterFilter = null;
            // The same collapsing rule applies to the OR of argument sets. With zero children the
            // result stays null, not an empty FilterFilter.
            if (hWCardFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                // Wraps the OR with the component-limit helper, the same way as the per-set AND.
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hZalvero, hWCardFilter));
            }
            else if (hWCardFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter filter in hWCardFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(filter);
                }
            }

            return filterFilter;

        }

        /// <summary>
        /// ProcessUcsTask
        /// </summary>
        /// <param name="task"></param>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        /// <param name="cb"></param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // The filter is built from all argument sets before the single class query is issued.
            // This gives one request for every piped parent rather than one request each.
            FilterFilter ucsFilter = HandleInputParameters(hUcs, cmdletArgs);


            // Only the first argument set decides the hierarchy flag, so cmdletArgs must hold at
            // least one element. A Hierarchy value that differs in later piped sets is not used.
            GetZalveroAdaptorEthGenProfileArgs nArgs = cmdletArgs[0] as GetZalveroAdaptorEthGenProfileArgs;
            // Sent as the literal text "true" or "false", based only on whether the switch was
            // bound.
            string strInHierarchical = (nArgs.IsBound(GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false";

            // Queries the adaptorEthGenProfile class with the combined filter, which may be null.
            // DumpXml from the control block controls XML dumping.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "adaptorEthGenProfile", ucsFilter, strInHierarchical, cb.DumpXml);
            // Converts the response into AdaptorEthGenProfile objects and emits them through the
            // task.
            CmdletUtils.HandleConfigResolveClass<AdaptorEthGenProfile>(task, hUcs, configResolveClass, cb);
        }
        #endregion

        #endregion

        #region Params
        /// <summary>
        /// Parent Managed Object instance
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "AdaptorHostEthIf", ValueFromPipeline = true)]
        public AdaptorHostEthIf AdaptorHostEthIf { get; set; }
        /// <summary>
        /// Enables Accelerated Receive Flow Steering on the Ethernet adapter. Arfs is a Boolean type.
        /// </summary>
        [Parameter]
        [ValidateSet("Disabled", "Enabled", "disabled", "enabled", IgnoreCase = false)]
        [BooleanAttribute(false, false, false, true)]
        public string Arfs { get; set; }
        /// <summary>
        /// The distinguished name (DN) uniquely identifies the Managed Object instance in managed information.
        /// </summary>
        [Parameter, Dn]
        [ValidateLength(0, 255)]
        public string Dn { get; set; }
        /// <summary>
        /// Order of the vNIC that is mapped to this profile.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^([0-9]|1[0-7])|(ANY)$")]
        public string Order { get; set; }
        /// <summary>
        /// Rate limiting specified to a range of values in an unsigned integer.
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] { @"1-40000" }, new string[] { "OFF" }, new string[] { @"(([1-9]\d?\d?\d?|10000) Mbps)" })]
        public string RateLimit { get; set; }
        /// <summary>
        /// Indicates Family • TCO, durable property. Enables the hardware to override the host operating system class of service priority. Q-in-Q and trusted COS are mutually exclusive. Only one can be enabled. If you enable both, and attempt to save changes with one enabled, the hardware saves the changes with the enabled one as true and disable the other. TrustedClassOfService is an enumerated type defined by the TrustedClassOfService enumeration.
        /// </summary>
        [Parameter]
        [ValidateSet("Disabled", "Enabled", "disabled", "enabled", IgnoreCase = false)]
        [BooleanAttribute(false, false, false, true)]
        public string TrustedClassOfService { get; set; }
        /// <summary>
        /// An integer that specifies the timeout, in seconds, for when it rebalances its uplinks. UplinkFailbackTimeout is an unsigned integer.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^(0{0,2}[0-9]|0?[1-9][0-9]|[1-5][0-9][0-9]|600)$")]
        public string UplinkFailbackTimeout { get; set; }
        /// <summary>
        /// Specify whether the server should halt all traffic on this interface if its uplink port goes down. UplinkFailover is a Boolean type.
        /// </summary>
        [Parameter]
        [BooleanAttribute(false, false, false, true)]
        [ValidateSet("Disabled", "Enabled", "disabled", "enabled", IgnoreCase = false)]
        public string UplinkFailover { get; set; }
        /// <summary>
        /// The Virtual LAN to which this vNIC belongs. Vlan is a Union/Concrete Property, which could include either an unsigned 16 bit integer or 'none'. You cannot save the server without setting a VLAN. Valid Vlan values range from 1–4094 inclusive. Along with a specific Vlan value, the Vlan property can be configured to take any if the following two special character values: none - Specifies the 'default' VLAN, VLAN 1. Do not use none unless you are using ACI configuration. any - Specifies a wildcard placeholder. In configuration, a server can be created without the VLAN value being set. Instead, you need to get an inventory of actual servers in the pool to decide what Vlan to select. You then create a special policy to re-push the configuration to a specific server.
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] { @"1-4094" }, new string[] { "NONE" }, new string[] { })]
        public string Vlan { get; set; }
        /// <summary>
        /// An enumerated type that specifies whether the vNIC accepts traffic from and send traffic to a single VLAN or multiple VLANs.
        /// </summary>
        [Parameter]
        [ValidateSet("ACCESS", "TRUNK", IgnoreCase = false)]
        public string VlanMode { get; set; }
        /// <summary>
        /// VMQ enabled.
        /// </summary>
        [Parameter]
        [ValidateSet("Disabled", "Enabled", "disabled", "enabled", IgnoreCase = false)]
        [BooleanAttribute(false, false, false, true)]
        public string Vmq { get; set; }
        /// <summary>
        /// Specifies whether child managed objects in the hierarchy are also fetched.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { get; set; }
        /// <summary>
        /// One or more filters.
        /// </summary>
        [Parameter]
        public string Filter { get; set; }
        [Parameter]
        public Hashtable XtraProperty { get; set; }
        #endregion

        /// <summary>
        /// Copies only parameters the user actually bound and sets their bit. Unbound parameters
        /// keep their defaults and never become filter conditions, even when their value is null or
        /// empty.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroAdaptorEthGenProfileArgs hArgs = new GetZalveroAdaptorEthGenProfileArgs();
            hArgs.ParameterSetName = ParameterSetName;
            // This parameter accepts pipeline input, so a new snapshot is taken for each piped
            // parent.
            if (IsBound("AdaptorHostEthIf"))
            {
                hArgs.AdaptorHostEthIf = AdaptorHostEthIf;
                hArgs.BoundParameters |= GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_ADAPTOR_HOST_ETH_IF;
            }
            if (IsBound("Arfs"))
            {
                hArgs.Arfs = Arfs;
                hArgs.BoundParameters |= GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_ARFS;
            }
            if (IsBound("Dn"))
            {
                hArgs.Dn = Dn;
                hArgs.BoundParameters |= GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Order"))
            {
                hArgs.Order = Order;
                hArgs.BoundParameters |= GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_ORDER;
            }
            if (IsBound("RateLimit"))
            {
                hArgs.RateLimit = RateLimit;
                hArgs.BoundParameters |= GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_RATE_LIMIT;
            }
            if (IsBound("TrustedClassOfService"))
            {
                hArgs.TrustedClassOfService = TrustedClassOfService;
                hArgs.BoundParameters |= GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_TRUSTED_CLASS_OF_SERVICE;
            }
            if (IsBound("UplinkFailbackTimeout"))
            {
                hArgs.UplinkFailbackTimeout = UplinkFailbackTimeout;
                hArgs.BoundParameters |= GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_UPLINK_FAILBACK_TIMEOUT;
            }
            if (IsBound("UplinkFailover"))
            {
                hArgs.UplinkFailover = UplinkFailover;
                hArgs.BoundParameters |= GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_UPLINK_FAILOVER;
            }
            if (IsBound("Vlan"))
            {
                hArgs.Vlan = Vlan;
                hArgs.BoundParameters |= GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_VLAN;
            }
            if (IsBound("VlanMode"))
            {
                hArgs.VlanMode = VlanMode;
                hArgs.BoundParameters |= GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_VLAN_MODE;
            }
            if (IsBound("Vmq"))
            {
                hArgs.Vmq = Vmq;
                hArgs.BoundParameters |= GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_VMQ;
            }
            if (IsBound("Hierarchy"))
            {
                hArgs.Hierarchy = Hierarchy;
                hArgs.BoundParameters |= GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                hArgs.Filter = Filter;
                hArgs.BoundParameters |= GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                hArgs.XtraProperty = XtraProperty;
                hArgs.BoundParameters |= GetZalveroAdaptorEthGenProfileArgs.ARGS_PARAM_XTRA_PROPERTY;
            }


            return hArgs;
        }
        /// <summary>
        /// When a parent object arrives with its own connection handle, the query goes to that
        /// connection only. Otherwise it returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Both checks are needed. A parent without a handle gives no connection to target.
            if (AdaptorHostEthIf != null && AdaptorHostEthIf.GetHandle() != null)
            {
                return new BaseHandle[] { AdaptorHostEthIf.GetHandle() };
            }

            return null;
        }

        /// <summary>
        /// ProcessUcs
        /// </summary>
        /// <param name="task"></param>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        protected override void ProcessUcs(UcsTask task,
          BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Uses the control block held by the cmdlet instance and passes it into the static
            // task routine.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }


        #endregion
    }
}

#pragma warning restore 1591
