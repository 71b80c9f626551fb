/*
 * Implements a PowerShell Get cmdlet that queries UCS Central connections for managed objects of
 * class policyStorageAutoConfigOp. GetCmdletArgs records the supplied parameters, with one bit
 * each, in a GetUcsCentralPolicyStorageAutoConfigOpArgs object. ProcessUcsTask turns each args
 * object into an AND of equality conditions, adds an optional parent-scope wildcard and an
 * optional free-form filter, and ORs those ANDs together. The result goes to a single
 * configResolveClass request whose replies are typed PolicyStorageAutoConfigOp. A piped
 * PolicyControlEpOp both chooses the connection through DeductUcsHandle and restricts results to
 * objects under its Dn.
 */
namespace Calranex.UcsCentral.Cmdlets
{

    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    using System.Text.RegularExpressions;

    /// <summary>
    /// Gets Policy Storage Auto Config State Managed Objects from Ucs
    /// </summary>
    [Cmdlet(VerbsCommon.Get,
            "UcsCentralPolicyStorageAutoConfigOp",
            DefaultParameterSetName = "All")]
    [OutputType(typeof(PolicyStorageAutoConfigOp), typeof(ManagedObject))]
    public class GetUcsCentralPolicyStorageAutoConfigOp : UcsCentralConnCmdlet
    {
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralPolicyStorageAutoConfigOp";

        /// <summary>
        /// Holds the PolicyControlEpOp parameter. Its handle selects the connection, and its Dn
        /// scopes the query to objects beneath it.
        /// </summary>
        private PolicyControlEpOp policyControlEpOp;
        private string _dn;
        private string _lastModified;
        private uint _remoteErrorCode;
        private string _remoteErrorDescr;
        private string _source;
        private string _triggerStatus;
        private SwitchParameter _hierarchy;
        private string _filter;
        private Hashtable _xtraProperty;

        /// <summary>
        /// Holds a snapshot of one invocation's parameters. BoundParameters marks which properties
        /// were supplied, so ProcessUcsTask can tell an explicit value from a default.
        /// </summary>
        protected class GetUcsCentralPolicyStorageAutoConfigOpArgs : UcsCmdletArgs
        {
            #region Parameter Sets Constants
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_POLICY_CONTROL_EP_OP = "PolicyControlEpOp";
            #endregion

            #region Parameter Constants
            /// <summary>
            /// Each constant is a distinct single bit, so several can be combined and tested
            /// independently. For example, Source plus TriggerStatus gives 0x20 | 0x40 = 0x60. The
            /// next free bit is 0x400.
            /// </summary>
            public const ulong ARGS_PARAM_POLICY_CONTROL_EP_OP = 0x1;
            public const ulong ARGS_PARAM_DN = 0x2;
            public const ulong ARGS_PARAM_LAST_MODIFIED = 0x4;
            public const ulong ARGS_PARAM_REMOTE_ERROR_CODE = 0x8;
            public const ulong ARGS_PARAM_REMOTE_ERROR_DESCR = 0x10;
            public const ulong ARGS_PARAM_SOURCE = 0x20;
            public const ulong ARGS_PARAM_TRIGGER_STATUS = 0x40;
            public const ulong ARGS_PARAM_HIERARCHY = 0x80;
            public const ulong ARGS_PARAM_FILTER = 0x100;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x200;
            #endregion

            #region Parameter Properties
            public PolicyControlEpOp PolicyControlEpOp { get; set; }
            public string Dn { get; set; }
            public string LastModified { get; set; }
            public uint RemoteErrorCode { get; set; }
            public string RemoteErrorDescr { get; set; }
            public string Source { get; set; }
            public string TriggerStatus { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
            #endregion
        }

        /// <summary>
        /// Always returns PROCESS_UCS, so every connection goes straight to ProcessUcs.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.PROCESS_UCS;
        }

        /// <summary>
        /// Builds one combined filter from all args objects, ANDing within each and ORing across
        /// them, and issues a single configResolveClass request on hUcs.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter filter2 = new OrFilter();
            foreach (UcsCmdletArgs iArg in cmdletArgs)
            {
                GetUcsCentralPolicyStorageAutoConfigOpArgs args1 = iArg as GetUcsCentralPolicyStorageAutoConfigOpArgs;

                // Stays null unless PolicyControlEpOp was bound, and in that case no scope
                // condition is added.
                string parentDn = null;
                if (args1.IsBound(GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_POLICY_CONTROL_EP_OP)) {
                    parentDn = args1.PolicyControlEpOp.Dn;
                }

                AndFilter filter = new AndFilter();

                if (args1.IsBound(GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_DN))
                {
                    filter.AddChild(
                        new EqFilter
                        {
                            Class = "policyStorageAutoConfigOp",
                            Property = "dn",
                            Value = args1.Dn.ToString()
                        });
                }
                // The text is compared by string equality, so the optional milliseconds part
                // accepted by the parameter's pattern is part of the compared value.
                if (args1.IsBound(GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_LAST_MODIFIED))
                {
                    filter.AddChild(
                        new EqFilter
                        {
                            Class = "policyStorageAutoConfigOp",
                            Property = "lastModified",
                            Value = args1.LastModified.ToString()
                        });
                }
                // The test uses the bound bit rather than the value, so an explicit code of 0
                // still adds the condition remoteErrorCode == "0".
                if (args1.IsBound(GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_REMOTE_ERROR_CODE))
                {
                    filter.AddChild(
                        new EqFilter
                        {
                            Class = "policyStorageAutoConfigOp",
                            Property = "remoteErrorCode",
                            Value = args1.RemoteErrorCode.ToString()
                        });
                }
                if (args1.IsBound(GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_REMOTE_ERROR_DESCR))
                {
                    filter.AddChild(
                        new EqFilter
                        {
                            Class = "policyStorageAutoConfigOp",
                            Property = "remoteErrorDescr",
                            Value = args1.RemoteErrorDescr.ToString()
                        });
                }
                // Source accepts the same case-sensitive set of values as the Ownership filter of
                // the policySource cmdlet.
                if (args1.IsBound(GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_SOURCE))
                {
                    filter.AddChild(
                        new EqFilter
                        {
                            Class = "policyStorageAutoConfigOp",
                            Property = "source",
                            Value = args1.Source.ToString()
                        });
                }
                if (args1.IsBound(GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_TRIGGER_STATUS))
                {
                    filter.AddChild(
                        new EqFilter
                        {
                            Class = "policyStorageAutoConfigOp",
                            Property = "triggerStatus",
                            Value = args1.TriggerStatus.ToString()
                        });
                }
                // Each non-empty key becomes an equality condition on the key with its first
                // character lowered; a key of Descr, for example, filters on descr. A null value
                // is compared as the empty string, and an empty key adds nothing.
                if (args1.IsBound(GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args1.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            filter.AddChild(
                                new EqFilter
                                {
                                    Class = "policyStorageAutoConfigOp",
                                    Property = CmdletUtils.FirstCharLower(key),
                                    Value = (args1.XtraProperty[key] == null)
                                            ? "" : args1.XtraProperty[key].ToString()
                                });
                        }
                    }
                }
                // Restricts results to descendants of the control endpoint. A Dn of
                // holder/domain-ep/control-ep-x gives ^holder/domain-ep/control-ep-x/. Escaping
                // guards regex metacharacters, and the trailing slash excludes the endpoint itself
                // and any endpoint whose name only starts with x.
                if (!string.IsNullOrEmpty(parentDn))
                {
                    filter.AddChild(
                        new WcardFilter
                        {
                            Class = "policyStorageAutoConfigOp",
                            Property = "dn",
                            Value = string.Concat("^", Regex.Escape(parentDn), "/")
                        });
                }
                // Converts the free-form filter text into a filter tree adjusted for this class,
                // then ANDs it with the conditions built from the parameters.
                if (args1.IsBound(GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(
                            args1.Filter, "policyStorageAutoConfigOp");
                    CmdletUtils.FixFilter(af, "policyStorageAutoConfigOp");
                    filter.AddChild(af);
                }
                // Two or more conditions stay as one AND, passed through
                // HandleFilterMaxComponentLimit. A lone condition is added directly, without a
                // one-element AND. An args object with no conditions contributes nothing, so it
                // does not widen the OR.
                if (filter.GetChildCount() > 1)
                {
                    filter2.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
                }
                else if (filter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in filter.GetChild<AbstractFilter>())
                    {
                        filter2.AddChild(child);
                    }
                }
            }
            {
                // Remains null when no args object produced a condition, and the request is then
                // sent with no filter for this class.
                FilterFilter filter1 = null;
                // Several ORed branches are kept as one OR under the FilterFilter, again passed
                // through HandleFilterMaxComponentLimit, while a single branch is placed in the
                // FilterFilter on its own.
                if (filter2.GetChildCount() > 1)
                {
                    filter1 = new FilterFilter();
                    filter1.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter2));
                }
                else if (filter2.GetChildCount() == 1)
                {
                    filter1 = new FilterFilter();
                    foreach (AbstractFilter child in filter2.GetChild<AbstractFilter>())
                    {
                        filter1.AddChild(child);
                    }
                }
                // Only the first args object decides Hierarchy, which requires cmdletArgs to be
                // non-empty. Hierarchy values in later args objects are ignored.
                GetUcsCentralPolicyStorageAutoConfigOpArgs pArgs =
                        cmdletArgs[0] as GetUcsCentralPolicyStorageAutoConfigOpArgs;
                // Hierarchy is sent as the text true or false according to whether the switch was
                // bound, and DumpXml comes from the control block.
                ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(
                        hUcs, "policyStorageAutoConfigOp", filter1,
                        pArgs.IsBound(GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                        cb.DumpXml);
                // Processes the resolve request and reports each returned object as a
                // PolicyStorageAutoConfigOp.
                CmdletUtils.HandleConfigResolveClass<PolicyStorageAutoConfigOp>
                    (task, hUcs, configResolveClass, cb);
            }
        }

        #region Cmdlet Parameters

        /// <summary>
        /// This is the only mandatory parameter of the PolicyControlEpOp set, and it can be taken
        /// from the pipeline.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_SET_POLICY_CONTROL_EP_OP,
                    Mandatory = true,
                    ValueFromPipeline = true)]
        [MoPattern("policyControlEpOp",
                   "([^/]+)",
                   "holder/domain-ep/control-ep-$1")]
        public PolicyControlEpOp PolicyControlEpOp
        {
            get { return policyControlEpOp; }
            set { policyControlEpOp = value; }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return _dn; }
            set { _dn = value; }
        }

        /// <summary>
        /// Requires four, two and two digits separated by hyphens, then T and two-digit hour,
        /// minute and second. An optional dot followed by exactly three digits may come last, and
        /// any other form is rejected before the cmdlet runs.
        /// </summary>
        [DateTime]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [Parameter]
        public string LastModified
        {
            get { return _lastModified; }
            set { _lastModified = value; }
        }

        /// <summary>
        /// Because it is a uint, negative codes cannot be supplied.
        /// </summary>
        [Parameter]
        public uint RemoteErrorCode
        {
            get { return _remoteErrorCode; }
            set { _remoteErrorCode = value; }
        }

        /// <summary>
        /// Accepts up to 510 characters, twice the 256 allowed for Dn.
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string RemoteErrorDescr
        {
            get { return _remoteErrorDescr; }
            set { _remoteErrorDescr = value; }
        }

        /// <summary>
        /// Matching is case-sensitive, so for example Local is rejected.
        /// </summary>
        [ValidateSet("local",
                        "pending-policy",
                        "policy",
                        "unspecified",
                        IgnoreCase = false)]
        [Parameter]
        public string Source
        {
            get { return _source; }
            set { _source = value; }
        }

        /// <summary>
        /// Matching is case-sensitive and limited to these four states.
        /// </summary>
        [Parameter]
        [ValidateSet("trigger-acked",
                        "trigger-failed",
                        "triggered",
                        "unknown",
                        IgnoreCase = false)]
        public string TriggerStatus
        {
            get { return _triggerStatus; }
            set { _triggerStatus = value; }
        }

        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return _hierarchy; }
            set { _hierarchy = value; }
        }

        [Parameter]
        public string Filter
        {
            get { return _filter; }
            set { _filter = value; }
        }

        [Parameter]
        public Hashtable XtraProperty
        {
            get { return _xtraProperty; }
            set { _xtraProperty = value; }
        }

        #endregion

        #region Cmdlet Overrides

        /// <summary>
        /// Copies every parameter that PowerShell reports as bound into a new args object and sets
        /// its bit. An unbound parameter leaves both its property and its bit unset, so
        /// ProcessUcsTask ignores it.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralPolicyStorageAutoConfigOpArgs args = new GetUcsCentralPolicyStorageAutoConfigOpArgs();
            args.ParameterSetName = ParameterSetName;
            if (this.IsBound("PolicyControlEpOp"))
            {
                args.PolicyControlEpOp = this.policyControlEpOp;
                args.BoundParameters |= GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_POLICY_CONTROL_EP_OP;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this._dn;
                args.BoundParameters |= GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("LastModified"))
            {
                args.LastModified = this._lastModified;
                args.BoundParameters |= GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_LAST_MODIFIED;
            }
            if (this.IsBound("RemoteErrorCode"))
            {
                args.RemoteErrorCode = this._remoteErrorCode;
                args.BoundParameters |= GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_REMOTE_ERROR_CODE;
            }
            if (this.IsBound("RemoteErrorDescr"))
            {
                args.RemoteErrorDescr = this._remoteErrorDescr;
                args.BoundParameters |= GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_REMOTE_ERROR_DESCR;
            }
            if (this.IsBound("Source"))
            {
                args.Source = this._source;
                args.BoundParameters |= GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_SOURCE;
            }
            if (this.IsBound("TriggerStatus"))
            {
                args.TriggerStatus = this._triggerStatus;
                args.BoundParameters |= GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_TRIGGER_STATUS;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this._hierarchy;
                args.BoundParameters |= GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this._filter;
                args.BoundParameters |= GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this._xtraProperty;
                args.BoundParameters |= GetUcsCentralPolicyStorageAutoConfigOpArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Takes the connection from the piped control endpoint. It returns null when none was
        /// given or the endpoint carries no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (policyControlEpOp != null &&
                        policyControlEpOp.GetHandle() != null)
            {
                return new BaseHandle[] { policyControlEpOp.GetHandle() };
            }
            return null;
        }

        // Process paramters that can work with multiple UCS.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Forwards to the static builder with the inherited control block cb.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion
    }
}
