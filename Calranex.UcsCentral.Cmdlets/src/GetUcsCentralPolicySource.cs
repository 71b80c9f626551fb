/*
 * Implements a PowerShell Get cmdlet that queries one or more UCS Central connections for managed
 * objects of class policySource. GetCmdletArgs copies each parameter the caller supplied into a
 * GetUcsCentralPolicySourceArgs object and sets one bit per supplied parameter. ProcessUcsTask
 * turns each of those objects into an AND of conditions and ORs those ANDs together. It then wraps
 * the result in a FilterFilter and sends a single configResolveClass request whose replies are
 * handled as PolicySource objects. When a PolicyCluster is piped in, its handle chooses the
 * connection and its Dn limits the results to objects beneath it.
 */
namespace Calranex.UcsCentral.Cmdlets {

    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    using System.Text.RegularExpressions;

    /// <summary>
    /// Gets Policy Source Managed Objects from Ucs
    /// </summary>
    [OutputType(typeof(PolicySource), typeof(ManagedObject))]
    [Cmdlet(VerbsCommon.Get,
            "UcsCentralPolicySource",
            DefaultParameterSetName = "All")]
    public class GetUcsCentralPolicySource : UcsCentralConnCmdlet {
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralPolicySource";

        /// <summary>
        /// Holds the PolicyCluster parameter. DeductUcsHandle reads its handle, and GetCmdletArgs
        /// copies it into the args object, where its Dn becomes the parent scope of the query.
        /// </summary>
        private PolicyCluster policyCluster;
        private uint _id;
        private string _dn;
        private string _ownership;
        private SwitchParameter _hierarchy;
        private string _filter;
        private Hashtable _xtraProperty;

        /// <summary>
        /// Holds one invocation's parameters, so ProcessUcsTask can be static and handle several
        /// args objects together. BoundParameters records which properties were really supplied, as
        /// distinct from properties that only hold defaults.
        /// </summary>
        protected class GetUcsCentralPolicySourceArgs : UcsCmdletArgs {
            #region Parameter Sets Constants
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_POLICY_CLUSTER = "PolicyCluster";
            #endregion

            #region Parameter Constants
            /// <summary>
            /// Each constant is a single distinct bit, so IsBound can test each one on its own. For
            /// example, binding Dn and Ownership gives 0x4 | 0x8 = 0xC. A new parameter needs the
            /// next unused power of two, 0x80.
            /// </summary>
            public const ulong ARGS_PARAM_POLICY_CLUSTER = 0x1;
            public const ulong ARGS_PARAM_ID = 0x2;
            public const ulong ARGS_PARAM_DN = 0x4;
            public const ulong ARGS_PARAM_OWNERSHIP = 0x8;
            public const ulong ARGS_PARAM_HIERARCHY = 0x10;
            public const ulong ARGS_PARAM_FILTER = 0x20;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x40;
            #endregion

            #region Parameter Properties
            public PolicyCluster PolicyCluster { get; set; }
            public uint Id { get; set; }
            public string Dn { get; set; }
            public string Ownership { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
            #endregion
        }

        /// <summary>
        /// Always returns PROCESS_UCS, so every connection is handled through ProcessUcs with no
        /// earlier check.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.PROCESS_UCS;
        }

        /// <summary>
        /// Builds the query filter from all args objects and then issues one configResolveClass
        /// call on hUcs. Within one args object the conditions are ANDed, and across args objects
        /// they are ORed.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            OrFilter filter2 = new OrFilter();
            foreach (UcsCmdletArgs iArg in cmdletArgs) {
                GetUcsCentralPolicySourceArgs args1 = iArg as GetUcsCentralPolicySourceArgs;

                // Stays null unless PolicyCluster was bound, and in that case no scope condition
                // is added further down.
                string parentDn = null;
                if (args1.IsBound(GetUcsCentralPolicySourceArgs.ARGS_PARAM_POLICY_CLUSTER)) {
                    parentDn = args1.PolicyCluster.Dn;
                }

                AndFilter filter = new AndFilter();

                if(args1.IsBound(GetUcsCentralPolicySourceArgs.ARGS_PARAM_DN)) {
                    filter.AddChild(
                        new EqFilter {
                            Class = "policySource",
                            Property = "dn",
                            Value = args1.Dn.ToString()
                        });
                }
                // The test uses the bound bit rather than the value, so an explicit Id of 0 still
                // produces the filter id == "0".
                if(args1.IsBound(GetUcsCentralPolicySourceArgs.ARGS_PARAM_ID)) {
                    filter.AddChild(
                        new EqFilter {
                            Class = "policySource",
                            Property = "id",
                            Value = args1.Id.ToString()
                        });
                }
                if(args1.IsBound(GetUcsCentralPolicySourceArgs.ARGS_PARAM_OWNERSHIP)) {
                    filter.AddChild(
                        new EqFilter {
                            Class = "policySource",
                            Property = "ownership",
                            Value = args1.Ownership.ToString()
                        });
                }
                // Each non-empty key becomes an equality condition on the property whose name is
                // the key with its first character lowered; a key of Descr, for example, filters
                // on descr. A null value is compared as the empty string, and empty keys are
                // skipped.
                if(args1.IsBound(GetUcsCentralPolicySourceArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string key in args1.XtraProperty.Keys) {
                        if (!string.IsNullOrEmpty(key)) {
                            filter.AddChild(
                                new EqFilter {
                                    Class = "policySource",
                                    Property = CmdletUtils.FirstCharLower(key),
                                    Value = (args1.XtraProperty[key] == null)
                                            ? "" : args1.XtraProperty[key].ToString()
                                });
                        }
                    }
                }
                // Limits results to descendants of the cluster. A Dn of universe-u1/cluster-c1
                // gives the pattern ^universe-u1/cluster-c1/. Regex.Escape protects regex
                // metacharacters in the Dn, and the trailing slash keeps out the cluster itself
                // and any sibling whose name only begins with the same text.
                if (!string.IsNullOrEmpty(parentDn)) {
                    filter.AddChild(
                        new WcardFilter {
                            Class = "policySource",
                            Property = "dn",
                            Value = string.Concat("^", Regex.Escape(parentDn), "/")
                        });
                }
                // Converts the free-form filter text into a filter tree and adjusts it for the
                // policySource class, then ANDs it with the other conditions.
                if(args1.IsBound(GetUcsCentralPolicySourceArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(
                            args1.Filter, "policySource");
                    CmdletUtils.FixFilter(af, "policySource");
                    filter.AddChild(af);
                }
                // Two or more conditions are kept as an AND, passed through
                // HandleFilterMaxComponentLimit. A single condition is added on its own, so no
                // one-element AND is built. An args object with no conditions adds nothing to the
                // OR.
                if (filter.GetChildCount() > 1) {
                    filter2.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
                }
                else if (filter.GetChildCount() == 1) {
                    foreach (AbstractFilter child in filter.GetChild<AbstractFilter>()) {
                        filter2.AddChild(child);
                    }
                }
            }

            // Stays null when no args object produced any condition, and the class query then
            // carries no filter.
            FilterFilter filter1 = null;
            if (filter2.GetChildCount() > 1) {
                filter1 = new FilterFilter();
                filter1.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter2));
            }
            else if (filter2.GetChildCount() == 1) {
                filter1 = new FilterFilter();
                foreach (AbstractFilter child in filter2.GetChild<AbstractFilter>()) {
                    filter1.AddChild(child);
                }
            }
            // Hierarchy is read only from the first args object, so cmdletArgs must hold at least
            // one element, and the other args objects' Hierarchy has no effect.
            GetUcsCentralPolicySourceArgs pArgs =
                    cmdletArgs[0] as GetUcsCentralPolicySourceArgs;
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(
                    hUcs, "policySource", filter1,
                    pArgs.IsBound(GetUcsCentralPolicySourceArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                    cb.DumpXml);
            // Handles the resolve request and reports its results typed as PolicySource.
            CmdletUtils.HandleConfigResolveClass<PolicySource>(task, hUcs, configResolveClass, cb);
        }

        #region Cmdlet Parameters

        /// <summary>
        /// This is the only mandatory parameter of the PolicyCluster set, and it can be taken from
        /// the pipeline.
        /// </summary>
        [Parameter( ParameterSetName = GetUcsCentralPolicySourceArgs.ARGS_PARAM_SET_POLICY_CLUSTER,
                    Mandatory = true,
                    ValueFromPipeline = true)]
        [MoPattern("policyCluster",
                   "([^/]+)/([^/]+)",
                   "universe-$1/cluster-$2")]
        public PolicyCluster PolicyCluster {
            get { return policyCluster; }
            set { policyCluster = value; }
        }

        /// <summary>
        /// Can be given by position as well as by name.
        /// </summary>
        [Parameter(Position = 1)]
        public uint Id {
            get { return _id; }
            set { _id = value; }
        }

        [ValidateLength( 0, 256)]
        [Parameter]
        public string Dn {
            get { return _dn; }
            set { _dn = value; }
        }

        /// <summary>
        /// Matching is case-sensitive, so only these exact lowercase values pass validation.
        /// </summary>
        [ValidateSet(   "local",
                        "pending-policy",
                        "policy",
                        "unspecified",
                        IgnoreCase = false) ]
        [Parameter]
        public string Ownership {
            get { return _ownership; }
            set { _ownership = value; }
        }

        [Parameter]
        public SwitchParameter Hierarchy {
            get { return _hierarchy; }
            set { _hierarchy = value; }
        }

        [Parameter]
        public string Filter {
            get { return _filter; }
            set { _filter = value; }
        }

        [Parameter]
        public Hashtable XtraProperty {
            get { return _xtraProperty; }
            set { _xtraProperty = value; }
        }

        #endregion

        #region Cmdlet Overrides

        /// <summary>
        /// Copies each parameter that PowerShell reports as bound into a new args object and sets
        /// its bit. Unbound parameters leave both the property and its bit unset.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralPolicySourceArgs args = new GetUcsCentralPolicySourceArgs();
            args.ParameterSetName = ParameterSetName;
            if(this.IsBound("PolicyCluster")) {
                args.PolicyCluster = this.policyCluster;
                args.BoundParameters |= GetUcsCentralPolicySourceArgs.ARGS_PARAM_POLICY_CLUSTER;
            }
            if(this.IsBound("Id")) {
                args.Id = this._id;
                args.BoundParameters |= GetUcsCentralPolicySourceArgs.ARGS_PARAM_ID;
            }
            if(this.IsBound("Dn")) {
                args.Dn = this._dn;
                args.BoundParameters |= GetUcsCentralPolicySourceArgs.ARGS_PARAM_DN;
            }
            if(this.IsBound("Ownership")) {
                args.Ownership = this._ownership;
                args.BoundParameters |= GetUcsCentralPolicySourceArgs.ARGS_PARAM_OWNERSHIP;
            }
            if(this.IsBound("Hierarchy")) {
                args.Hierarchy = this._hierarchy;
                args.BoundParameters |= GetUcsCentralPolicySourceArgs.ARGS_PARAM_HIERARCHY;
            }
            if(this.IsBound("Filter")) {
                args.Filter = this._filter;
                args.BoundParameters |= GetUcsCentralPolicySourceArgs.ARGS_PARAM_FILTER;
            }
            if(this.IsBound("XtraProperty")) {
                args.XtraProperty = this._xtraProperty;
                args.BoundParameters |= GetUcsCentralPolicySourceArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Uses the connection that the piped cluster came from. It returns null when no cluster
        /// was given or the cluster has no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            if (policyCluster != null &&
          policyCluster.GetHandle() != null) {
                return new BaseHandle[] { policyCluster.GetHandle() };
            }
            return null;
        }

        // Process paramters that can work with multiple UCS.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            // Passes the inherited control block cb through, which supplies DumpXml for the
            // request.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion
    }
}
