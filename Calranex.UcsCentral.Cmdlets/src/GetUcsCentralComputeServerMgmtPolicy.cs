/*
 * Looks up computeServerMgmtPolicy managed objects on a UCS Central connection and writes them out
 * as ComputeServerMgmtPolicy objects. GetCmdletArgs records the bound parameters and a flag mask
 * in an args object. For each args object, ProcessUcsTask builds an AND of equality clauses, an
 * optional subtree or direct-child dn restriction under a piped org or domain group, and any user
 * filter. Those per-args clauses are ORed into one filter for a single ConfigResolveClass request.
 * DeductUcsHandle takes the connection from the piped parent when it carries a handle.
 */
using System;
using System.Management.Automation;
using System.Collections;
using System.Text.RegularExpressions;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// The "All" set is used when neither OrgDomainGroup nor Org is piped, and then no dn prefix
    /// restricts the query.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralComputeServerMgmtPolicy", DefaultParameterSetName = "All")]
    [OutputType(typeof(ComputeServerMgmtPolicy), typeof(ManagedObject))]
    public class GetUcsCentralComputeServerMgmtPolicy : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralComputeServerMgmtPolicy";

        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Default;
        }

        #region ProcessUcsTask
        /// <summary>
        /// Each args object becomes one OR branch, so many pipeline inputs still produce just one
        /// query to the server.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter agg_filter = new OrFilter();
            foreach (UcsCmdletArgs arg in cmdletArgs)
            {
                var args = arg as GetUcsCentralComputeServerMgmtPolicyArgs;
                string dn = null;
                // Only the OrgDomainGroup and Org sets yield a parent dn. Every other set name
                // leaves dn null, and LimitScope is then ignored because its check sits inside the
                // dn block.
                switch (args.ParameterSetName)
                {
                    case "OrgDomainGroup":
                        dn = args.OrgDomainGroup.Dn;
                        break;
                    case "Org":
                        dn = args.Org.Dn;
                        break;

                    default:
                        break;
                }
 
                // Every equality clause below is added only if its flag is set in BoundParameters.
                // An unbound property does not take part in the match.
                var and_filter = new AndFilter();
                if (args.IsBound(GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_ACTION)) 
                {
                    and_filter.AddChild(new EqFilter() {
                        Class = "computeServerMgmtPolicy",
                        Property = "action",
                        Value = args.Action.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_DESCR)) 
                {
                    and_filter.AddChild(new EqFilter() {
                        Class = "computeServerMgmtPolicy",
                        Property = "descr",
                        Value = args.Descr.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_DN)) 
                {
                    and_filter.AddChild(new EqFilter() {
                        Class = "computeServerMgmtPolicy",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_NAME)) 
                {
                    and_filter.AddChild(new EqFilter() {
                        Class = "computeServerMgmtPolicy",
                        Property = "name",
                        Value = args.Name.ToString()
                    });
                }
                // PolicyLevel is a uint, so its ToString gives plain decimal digits, such as "0".
                if (args.IsBound(GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_POLICY_LEVEL)) 
                {
                    and_filter.AddChild(new EqFilter() {
                        Class = "computeServerMgmtPolicy",
                        Property = "policyLevel",
                        Value = args.PolicyLevel.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_POLICY_OWNER)) 
                {
                    and_filter.AddChild(new EqFilter() {
                        Class = "computeServerMgmtPolicy",
                        Property = "policyOwner",
                        Value = args.PolicyOwner.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_QUALIFIER)) 
                {
                    and_filter.AddChild(new EqFilter() {
                        Class = "computeServerMgmtPolicy",
                        Property = "qualifier",
                        Value = args.Qualifier.ToString()
                    });
                }

                // Non-empty keys become extra equality clauses on properties named via
                // CmdletUtils.FirstCharLower. Null values compare as "" and empty keys are
                // skipped.
                if (args.IsBound(GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_XTRA_PROPERTY)) 
                {
                    foreach (string property in args.XtraProperty.Keys) 
                    {
                        if (!string.IsNullOrEmpty(property)) 
                        {
                            and_filter.AddChild(new EqFilter() {
                                Class = "computeServerMgmtPolicy",
                                Property = CmdletUtils.FirstCharLower(property),
                                Value = args.XtraProperty[property] == null?"":args.XtraProperty[property].ToString()
                            });
                        }
                    }
                }

                // The first pattern matches anything below the parent. With dn "org-root" the
                // pattern is "^org-root/", which matches both "org-root/a" and "org-root/org-b/a".
                if (!string.IsNullOrEmpty(dn)) 
                {
                    and_filter.AddChild(new WcardFilter() {
                        Class = "computeServerMgmtPolicy",
                        Property = "dn",
                        Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/"
                    });
                    // The second pattern adds "[^/]+$", so the AND of both keeps only direct
                    // children. "org-root/a" still matches, but "org-root/org-b/a" is dropped
                    // because a slash follows "org-b".
                    if (args.IsBound(GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        and_filter.AddChild(new WcardFilter() {
                            Class = "computeServerMgmtPolicy",
                            Property = "dn",
                            Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/[^/]+$"
                        });
                    }
                }

                // The user filter string is parsed against this class and adjusted by FixFilter
                // before it is ANDed with the other clauses.
                if (args.IsBound(GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_FILTER))
                {
                    var tmp_filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "computeServerMgmtPolicy");
                    CmdletUtils.FixFilter(tmp_filter, "computeServerMgmtPolicy");
                    and_filter.AddChild(tmp_filter);
                }

                // A single clause goes into the OR directly, with no AND wrapper. Args objects
                // that produced no clause add no branch.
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

            // When no branch exists, this stays null and the query runs with no filter.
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

            // Only the first args object decides whether Hierarchy is sent as "true" or "false".
            // Later pipeline inputs cannot change it, and an empty array would fail here.
            var cast_args = cmdletArgs[0] as GetUcsCentralComputeServerMgmtPolicyArgs;
            var child_result = MethodFactory.ConfigResolveClass(hUcs, 
                                    "computeServerMgmtPolicy",
                                    filter,
                                    cast_args.IsBound(GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_HIERARCHY)?"true":"false",
                                    cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<ComputeServerMgmtPolicy>(task, hUcs, child_result, cb);
        }
        #endregion ProcessUcsTask

        /// <summary>
        /// Mandatory only within its own parameter set, and it can come from the pipeline. Binding
        /// it selects the OrgDomainGroup set.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP)]
        public OrgDomainGroup OrgDomainGroup { get; set; }

        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_SET_ORG)]
        public OrgOrg Org { get; set; }

        /// <summary>
        /// Listed in both parent sets only, so it can't be combined with the "All" set.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP)]
        [Parameter(ParameterSetName = GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_SET_ORG)]
        public SwitchParameter LimitScope { get; set; }

        /// <summary>
        /// IgnoreCase = false means "Auto-Acknowledged", for example, is rejected; only the exact
        /// lower-case spellings pass.
        /// </summary>
        [ValidateSet("auto-acknowledged", "user-acknowledged", IgnoreCase = false)]
        [Parameter]
        public string Action { get; set; }

        /// <summary>
        /// Allows up to 256 characters drawn from letters, digits, space and the listed
        /// punctuation. Characters such as quotes, backslash, '&lt;', '=', '&gt;' and '^' fail
        /// validation.
        /// </summary>
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        [Parameter]
        public string Descr { get; set; }

        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn { get; set; }

        /// <summary>
        /// Allows 0 to 16 characters of letters, digits, hyphen, dot, colon or underscore. The same
        /// rule applies to Qualifier.
        /// </summary>
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]
        public string Name { get; set; }

        /// <summary>
        /// As a value type, an unbound PolicyLevel still reads as 0. Only the
        /// ARGS_PARAM_POLICY_LEVEL flag tells an explicit 0 apart from an unbound one.
        /// </summary>
        [Parameter]
        public uint PolicyLevel { get; set; }

        [ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase = false)]
        [Parameter]
        public string PolicyOwner { get; set; }

        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]
        public string Qualifier { get; set; }

        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        [Parameter]
        public string Filter { get; set; }

        [Parameter]
        public Hashtable XtraProperty { get; set; }

        /// <summary>
        /// Copies only bound parameters and sets the matching flag for each. The resulting mask is
        /// what ProcessUcsTask tests with IsBound.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var args = new GetUcsCentralComputeServerMgmtPolicyArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("OrgDomainGroup"))
            {
                args.OrgDomainGroup = OrgDomainGroup;
                args.BoundParameters |= GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }

            if (IsBound("Org"))
            {
                args.Org = Org;
                args.BoundParameters |= GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_ORG;
            }

            if (IsBound("LimitScope"))
            {
                args.LimitScope = LimitScope;
                args.BoundParameters |= GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_LIMIT_SCOPE;
            }

            if (IsBound("Action"))
            {
                args.Action = Action;
                args.BoundParameters |= GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_ACTION;
            }

            if (IsBound("Descr"))
            {
                args.Descr = Descr;
                args.BoundParameters |= GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_DESCR;
            }

            if (IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_DN;
            }

            if (IsBound("Name"))
            {
                args.Name = Name;
                args.BoundParameters |= GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_NAME;
            }

            if (IsBound("PolicyLevel"))
            {
                args.PolicyLevel = PolicyLevel;
                args.BoundParameters |= GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_POLICY_LEVEL;
            }

            if (IsBound("PolicyOwner"))
            {
                args.PolicyOwner = PolicyOwner;
                args.BoundParameters |= GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_POLICY_OWNER;
            }

            if (IsBound("Qualifier"))
            {
                args.Qualifier = Qualifier;
                args.BoundParameters |= GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_QUALIFIER;
            }

            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters |= GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralComputeServerMgmtPolicyArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// OrgDomainGroup is checked before Org. Null is returned when neither piped object carries
        /// a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() 
        {
            if (OrgDomainGroup != null && OrgDomainGroup.GetHandle() != null)
            {
                return new BaseHandle[] {OrgDomainGroup.GetHandle()};
            }

            if (Org != null && Org.GetHandle() != null)
            {
                return new BaseHandle[] {Org.GetHandle()};
            }

            return null;
        }

        /// <summary>
        /// Passes the base class's cb field to the static ProcessUcsTask, which uses it for the
        /// DumpXml setting and the result handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Carries one invocation's bound values, parameter set name and flag mask into
        /// ProcessUcsTask.
        /// </summary>
        protected class GetUcsCentralComputeServerMgmtPolicyArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            /// <summary>
            /// Thirteen distinct powers of two from 1 to 4096, one per parameter, so any
            /// combination fits in BoundParameters. Binding Org and LimitScope, for example, gives
            /// 2 | 4 = 6.
            /// </summary>
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 1;
            public const ulong ARGS_PARAM_ORG = 2;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 4;
            public const ulong ARGS_PARAM_ACTION = 8;
            public const ulong ARGS_PARAM_DESCR = 16;
            public const ulong ARGS_PARAM_DN = 32;
            public const ulong ARGS_PARAM_NAME = 64;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 128;
            public const ulong ARGS_PARAM_POLICY_OWNER = 256;
            public const ulong ARGS_PARAM_QUALIFIER = 512;
            public const ulong ARGS_PARAM_HIERARCHY = 1024;
            public const ulong ARGS_PARAM_FILTER = 2048;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 4096;

            public OrgDomainGroup OrgDomainGroup { get; set; }
            public OrgOrg Org { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public string Action { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string Name { get; set; }
            public uint PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public string Qualifier { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
    }
}
