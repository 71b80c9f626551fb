/*
 * Serves a PowerShell Get cmdlet that queries a UCS Central connection for
 * adaptorIpV6RssHashProfile objects by class. Parameters are stored in private fields.
 * GetCmdletArgs snapshots them into an argument record with one bit per bound parameter.
 * ProcessUcsTask merges a batch of these records into a single filter, ANDing conditions within a
 * record and ORing across records. It then issues one ConfigResolveClass request and hands the
 * reply to HandleConfigResolveClass. A piped parent, either an Ethernet adapter policy or a usNIC
 * definition, offers its handle through DeductUcsHandle and narrows results to objects under its
 * Dn.
 */
namespace Calranex.UcsCentral.Cmdlets {
    using System.Management.Automation;
    using System.Collections;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;

    /// <summary>
    /// "All" is the default set and needs no parent. The other two sets each require one parent
    /// object, accepted from the pipeline.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralAdaptorIpV6RssHashProfile", DefaultParameterSetName = "All")]
    [OutputType(typeof(AdaptorIpV6RssHashProfile), typeof(ManagedObject))]
    public class GetUcsCentralAdaptorIpV6RssHashProfile : UcsCentralConnCmdlet {
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralAdaptorIpV6RssHashProfile";


        /// <summary>
        /// Holds one invocation's parameters. ParameterSetName selects the scoping parent, and
        /// BoundParameters holds a bit for each property actually supplied.
        /// </summary>
        protected class GetUcsCentralAdaptorIpV6RssHashProfileArgs : UcsCmdletArgs {
            public const string ARGS_PARAM_SET_ADAPTOR_USNIC_CONN_DEF = "AdaptorUsnicConnDef";
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ETH_ADAPTER_POLICY = "EthAdapterPolicy";
            /// <summary>
            /// The flags are distinct powers of two and combine by OR; binding TcpHash and Filter,
            /// for example, gives 0x10 | 0x40 = 0x50.
            /// </summary>
            public const ulong ARGS_PARAM_ETH_ADAPTER_POLICY = 0x1;
            public const ulong ARGS_PARAM_ADAPTOR_USNIC_CONN_DEF = 0x2;
            public const ulong ARGS_PARAM_DN = 0x4;
            public const ulong ARGS_PARAM_IP_HASH = 0x8;
            public const ulong ARGS_PARAM_TCP_HASH = 0x10;
            public const ulong ARGS_PARAM_HIERARCHY = 0x20;
            public const ulong ARGS_PARAM_FILTER = 0x40;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x80;

            public AdaptorHostEthIfProfile EthAdapterPolicy { get; set; }

            public AdaptorUsnicConnDef AdaptorUsnicConnDef { get; set; }

            public string Dn { get; set; }

            public string IpHash { get; set; }

            public string TcpHash { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Filter { get; set; }

            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Copies only bound parameters and sets their bits. ProcessUcsTask relies on these bits,
        /// not on null checks, to decide which conditions to add.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralAdaptorIpV6RssHashProfileArgs cmdletArgs = new GetUcsCentralAdaptorIpV6RssHashProfileArgs();
            // Kept so that ProcessUcsTask can tell which parent Dn, if any, to use as a prefix.
            cmdletArgs.ParameterSetName = ParameterSetName;
            if (IsBound("EthAdapterPolicy")) {
                cmdletArgs.EthAdapterPolicy = mEthAdapterPolicy;
                cmdletArgs.BoundParameters |= GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_ETH_ADAPTER_POLICY;
            }
            if (IsBound("AdaptorUsnicConnDef")) {
                cmdletArgs.AdaptorUsnicConnDef = mAdaptorUsnicConnDef;
                cmdletArgs.BoundParameters |= GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_ADAPTOR_USNIC_CONN_DEF;
            }
            if (IsBound("Dn")) {
                cmdletArgs.Dn = this.mDn;
                cmdletArgs.BoundParameters |= GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_DN;
            }
            if (IsBound("IpHash")) {
                cmdletArgs.IpHash = this.mIpHash;
                cmdletArgs.BoundParameters |= GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_IP_HASH;
            }
            if (IsBound("TcpHash")) {
                cmdletArgs.TcpHash = this.mTcpHash;
                cmdletArgs.BoundParameters |= GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_TCP_HASH;
            }
            if (IsBound("Hierarchy")) {
                cmdletArgs.Hierarchy = mHierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                cmdletArgs.Filter = mFilter;
                cmdletArgs.BoundParameters |= GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                cmdletArgs.XtraProperty = mXtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// Required only in its own set and taken by value from the pipeline. Its Dn limits results
        /// to children of this policy.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_SET_ETH_ADAPTER_POLICY, Mandatory = true, ValueFromPipeline = true)]
        public AdaptorHostEthIfProfile EthAdapterPolicy {
            get {
                return mEthAdapterPolicy;
            }

            set {
                mEthAdapterPolicy = value;
            }
        }

        [Parameter(ParameterSetName = GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_SET_ADAPTOR_USNIC_CONN_DEF, Mandatory = true, ValueFromPipeline = true)]
        public AdaptorUsnicConnDef AdaptorUsnicConnDef {
            get {
                return mAdaptorUsnicConnDef;
            }

            set {
                mAdaptorUsnicConnDef = value;
            }
        }

        /// <summary>
        /// Picks the handle of the first parent that carries one, checking EthAdapterPolicy first,
        /// and returns null if neither does. The object casts force reference comparison for the
        /// null tests, so any overloaded operator is bypassed.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            if ((object)(mEthAdapterPolicy) != null && (object)(mEthAdapterPolicy.GetHandle()) != null) {
                return new BaseHandle[] { mEthAdapterPolicy.GetHandle() };
            }
            if ((object)(mAdaptorUsnicConnDef) != null && (object)(mAdaptorUsnicConnDef.GetHandle()) != null) {
                return new BaseHandle[] { mAdaptorUsnicConnDef.GetHandle() };
            }
            return null;
        }

        private AdaptorHostEthIfProfile mEthAdapterPolicy;
        private AdaptorUsnicConnDef mAdaptorUsnicConnDef;
        /// <summary>
        /// Accepts up to 256 characters and is matched exactly on the dn property.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn {
            get {
                return this.mDn;
            }

            set {
                this.mDn = value;
            }
        }

        private string mDn;
        [Parameter]
        public string IpHash {
            get {
                return this.mIpHash;
            }

            set {
                this.mIpHash = value;
            }
        }

        private string mIpHash;
        [Parameter]
        public string TcpHash {
            get {
                return this.mTcpHash;
            }

            set {
                this.mTcpHash = value;
            }
        }

        private string mTcpHash;
        [Parameter]
        public SwitchParameter Hierarchy {
            get {
                return mHierarchy;
            }

            set {
                mHierarchy = value;
            }
        }

        private SwitchParameter mHierarchy;
        [Parameter]
        public string Filter {
            get {
                return mFilter;
            }

            set {
                mFilter = value;
            }
        }

        private string mFilter;
        /// <summary>
        /// Maps extra property names to values for exact matching. The first character of each name
        /// is lowered before use.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty {
            get {
                return mXtraProperty;
            }

            set {
                mXtraProperty = value;
            }
        }

        private Hashtable mXtraProperty;
        /// <summary>
        /// Every call maps to a class query, whatever the arguments.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.ConfigResolveClass;
        }

        /// <summary>
        /// Builds the combined filter for a batch of records. For example, record A binding IpHash
        /// and TcpHash yields AND(ipHash, tcpHash), record B binding only Dn yields the bare dn
        /// condition, and the request gets OR(A, B).
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralAdaptorIpV6RssHashProfileArgs moArgs in cmdletArgs) {
                // Stays null in the All set, so no prefix condition is added for it.
                string containerDn = null;
                switch (moArgs.ParameterSetName) {
                    case GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_SET_ETH_ADAPTER_POLICY:
                        containerDn = moArgs.EthAdapterPolicy.Dn;
                        break;
                    case GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_SET_ADAPTOR_USNIC_CONN_DEF:
                        containerDn = moArgs.AdaptorUsnicConnDef.Dn;
                        break;
                }
                AndFilter andFilter = new AndFilter();
                if (moArgs.IsBound(GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "adaptorIpV6RssHashProfile",
                        Property = "dn",
                        Value = moArgs.Dn.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_IP_HASH)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "adaptorIpV6RssHashProfile",
                        Property = "ipHash",
                        Value = moArgs.IpHash.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_TCP_HASH)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "adaptorIpV6RssHashProfile",
                        Property = "tcpHash",
                        Value = moArgs.TcpHash.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    // Null or empty keys are skipped, and a null value becomes an empty-string
                    // match.
                    foreach (string key in moArgs.XtraProperty.Keys) {
                        if (!string.IsNullOrEmpty(key)) {
                            andFilter.AddChild(new EqFilter {
                                Class = "adaptorIpV6RssHashProfile",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = moArgs.XtraProperty[key] == null ? "" : moArgs.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
                // Adds a pattern anchored at the start, so only objects whose dn begins with the
                // parent dn and a slash match. Regex.Escape turns a parent dn "x.y" into "^x\.y/",
                // so the dot is matched literally.
                if (!string.IsNullOrEmpty(containerDn)) {
                    andFilter.AddChild(new WcardFilter { Class = "adaptorIpV6RssHashProfile", Property = "dn", Value = "^" + Regex.Escape(containerDn) + "/" });
                }
                if (moArgs.IsBound(GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_FILTER)) {
                    // Free-form filter text is converted and adjusted for this class, then ANDed
                    // with the other conditions.
                    AbstractFilter customFilter = CmdletUtils.ConvertToAbstractFilter(moArgs.Filter, "adaptorIpV6RssHashProfile");
                    CmdletUtils.FixFilter(customFilter, "adaptorIpV6RssHashProfile");
                    andFilter.AddChild(customFilter);
                }
                // An AND with several conditions passes through HandleFilterMaxComponentLimit. One
                // condition is added to the OR directly, and zero conditions add nothing.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1) {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(child);
                    }
                }
            }
            {
                // Remains null when no record contributed a condition, and the request then
                // receives null as its filter.
                FilterFilter filter = null;
                if (orFilter.GetChildCount() > 1) {
                    filter = new FilterFilter();
                    // Several ORed records are also passed through the component-limit helper
                    // before being placed in the filter.
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                }
                else if (orFilter.GetChildCount() == 1) {
                    filter = new FilterFilter();
                    foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>()) {
                        filter.AddChild(child);
                    }
                }
                {
                    // Only the first record's Hierarchy bit is read, so it applies to the entire
                    // batch.
                    GetUcsCentralAdaptorIpV6RssHashProfileArgs moArgs = cmdletArgs[0] as GetUcsCentralAdaptorIpV6RssHashProfileArgs;
                    {
                        // Sends the hierarchy flag as "true" or "false" text with the control
                        // block's DumpXml. The remaining arguments are fixed at null and zero.
                        ConfigResolveClass confResolveClass = MethodFactory.ConfigResolveClass(hUcs, "adaptorIpV6RssHashProfile", filter, moArgs.IsBound(GetUcsCentralAdaptorIpV6RssHashProfileArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
                        CmdletUtils.HandleConfigResolveClass<AdaptorIpV6RssHashProfile>(task, hUcs, confResolveClass, cb);
                    }
                }
            }
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs) {
            // Delegates to the static worker, passing this instance's control block cb.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
