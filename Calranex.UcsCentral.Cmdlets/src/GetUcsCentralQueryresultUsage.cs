/*
 * Retrieves queryresultUsage managed objects from a UCS Central connection, filtered on the usage
 * fields the user binds. It follows the same flow as the other query cmdlets: GetCmdletArgs
 * records bound values and a bitmask per invocation, DeductUcsHandle prefers the handle of a piped
 * QueryUsageContext, and ProcessUcsTask builds one AND group per argument object, ORs the groups
 * and runs one class-resolve request. Seven properties (classType, dn, isServiceTemplate,
 * policyOwner, refConvertedDn, refDn, refName) become exact-match terms. The context DN becomes a
 * descendant wildcard, and XtraProperty pairs and a Filter expression add further terms. The
 * request is read-only and the returned objects are emitted through
 * CmdletUtils.HandleConfigResolveClass.
 */
using System;
using System.Management.Automation;
using System.Collections;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
namespace Calranex.UcsCentral.Cmdlets
{
    [OutputType(typeof(QueryresultUsage), typeof(ManagedObject))]
    [Cmdlet("Get", "UcsCentralQueryresultUsage", DefaultParameterSetName = GetUcsCentralQueryresultUsage.GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_SET_ALL)]
    public class GetUcsCentralQueryresultUsage : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Snapshot of one invocation's parameters; ProcessUcsTask only reads a property when its
        /// bit in BoundParameters is set, so unbound properties stay null or false and are ignored.
        /// </summary>
        protected class GetUcsCentralQueryresultUsageArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";

            public const string ARGS_PARAM_SET_QUERY_USAGE_CONTEXT = "QueryUsageContext";

            /// <summary>
            /// Eleven flags occupy bits 0 through 10 of the ulong; binding RefDn and Hierarchy, for
            /// example, sets 64 | 256 = 320. The order of AND terms built later follows the
            /// if-blocks in ProcessUcsTask, not these bit positions.
            /// </summary>
            public const ulong ARGS_PARAM_QUERY_USAGE_CONTEXT = 1UL << 0;
            public const ulong ARGS_PARAM_REF_CONVERTED_DN = 1UL << 1;
            public const ulong ARGS_PARAM_CLASS_TYPE = 1UL << 2;
            public const ulong ARGS_PARAM_DN = 1UL << 3;
            public const ulong ARGS_PARAM_IS_SERVICE_TEMPLATE = 1UL << 4;
            public const ulong ARGS_PARAM_POLICY_OWNER = 1UL << 5;
            public const ulong ARGS_PARAM_REF_DN = 1UL << 6;
            public const ulong ARGS_PARAM_REF_NAME = 1UL << 7;
            public const ulong ARGS_PARAM_HIERARCHY = 1UL << 8;
            public const ulong ARGS_PARAM_FILTER = 1UL << 9;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1UL << 10;

            public QueryUsageContext QueryUsageContext { set; get; }
            /// <summary>
            /// Filled from a parameter that can be given positionally at position 1 and must be 1
            /// to 510 characters long, so unlike the other string fields an empty value is rejected
            /// before it gets here.
            /// </summary>
            public string RefConvertedDn { set; get; }
            public string ClassType { set; get; }
            public string Dn { set; get; }
            /// <summary>
            /// Holds the string that passed the parameter's ValidateSet, which has IgnoreCase =
            /// false: only the exact lowercase forms false, no, true and yes are accepted, and
            /// "True" fails validation.
            /// </summary>
            public string IsServiceTemplate { set; get; }
            /// <summary>
            /// Like IsServiceTemplate, limited by a case-sensitive ValidateSet to local,
            /// pending-policy, policy or unspecified.
            /// </summary>
            public string PolicyOwner { set; get; }
            public string RefDn { set; get; }
            public string RefName { set; get; }
            /// <summary>
            /// Only the first argument object's Hierarchy bit is consulted, when the resolve
            /// request is built.
            /// </summary>
            public SwitchParameter Hierarchy { set; get; }
            public string Filter { set; get; }
            public Hashtable XtraProperty { set; get; }
        }
        private const string VERB = "Get";

        private const string NOUN = "UcsCentralQueryresultUsage";

        /// <remarks>
        /// This is Calranex.Ucs.Core.Mo
        /// </remarks>
        [MoPattern("queryUsageContext", @"([^/]+)", @"query/usage-$1")]
        [Parameter(ParameterSetName = GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_SET_QUERY_USAGE_CONTEXT, Mandatory = true, ValueFromPipeline = true)]
        public QueryUsageContext QueryUsageContext { set; get; }

        /// <remarks>
        /// Configures the HTTP request see <a href="/wiki/HTTP_Request">here</a><br />Title:Referred Policy Distinguished Name<br />Description:Policy dn referred by user<br />Valid HTTP Method:/queryresultUsage/query/usage-{refConvertedDn_value}<br />Configuration Type:<br />Default Value:None
        /// </remarks>
        [Parameter(Position = 1)]
        [ValidateLength(1, 510)]
        public string RefConvertedDn { set; get; }

        /// <remarks>
        /// Configures the HTTP request see <a href="/wiki/HTTP_Request">here</a><br />Title:Policy Class Name<br />Description:Policy's class name<br />Valid HTTP Method:/queryresultUsage/query/usage-{refConvertedDn_value}?ClassType=<br />Configuration Type:<br />Default Value:None
        /// </remarks>
        [Parameter]
        [ValidateLength(0, 510)]
        public string ClassType { set; get; }

        /// <remarks>
        /// Configures the HTTP request see <a href="/wiki/HTTP_Request">here</a><br />Title:Policy Distinguished Name<br />Description:Policy dn<br />Valid HTTP Method:/queryresultUsage/query/usage-{refConvertedDn_value}?Dn=<br />Configuration Type:<br />Default Value:None
        /// </remarks>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn { set; get; }

        /// <summary>
        /// Configures the HTTP request see <a href="/wiki/HTTP_Request">here</a><br />Title:Template<br />Description:Policy template status<br />Valid HTTP Method:/queryresultUsage/query/usage-{refConvertedDn_value}?IsServiceTemplate=<br />Configuration Type:<br />Default Value:None<br />Valid Value(s):<ul><li>false, no</li><li>true, yes</li></ul>
        /// </summary>
        /// <remarks>
        /// This value is converted by converter type <a href="/wiki/Category:Boolean">Boolean</a> with parameters DefaultValue=false, TrueValue=true, FalseValue=false
        /// </remarks>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false,
            false)]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        public string IsServiceTemplate { set; get; }

        /// <summary>
        /// Configures the HTTP request see <a href="/wiki/HTTP_Request">here</a><br />Title:Owner<br />Description:Policy ownner type<br />Valid HTTP Method:/queryresultUsage/query/usage-{refConvertedDn_value}?PolicyOwner=<br />Configuration Type:<br />Default Value:None<br />Valid Value(s):
        /// </summary>
        /// <remarks>
        /// <ul><li>local</li><li>pending-policy</li><li>policy</li><li>unspecified</li></ul>
        /// </remarks>
        [Parameter]
        [ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase = false)]
        public string PolicyOwner { set; get; }

        /// <remarks>
        /// Configures the HTTP request see <a href="/wiki/HTTP_Request">here</a><br />Title:Referring Distinguished Name<br />Description:Referring dn<br />Valid HTTP Method:/queryresultUsage/query/usage-{refConvertedDn_value}?RefDn=<br />Configuration Type:<br />Default Value:None
        /// </remarks>
        [Parameter]
        [ValidateLength(0, 256)]
        public string RefDn { set; get; }

        /// <remarks>
        /// Configures the HTTP request see <a href="/wiki/HTTP_Request">here</a><br />Title:Referring Name<br />Description:Referring object's name<br />Valid HTTP Method:/queryresultUsage/query/usage-{refConvertedDn_value}?RefName=<br />Configuration Type:<br />Default Value:None
        /// </remarks>
        [Parameter]
        [ValidateLength(0, 510)]
        public string RefName { set; get; }

        /// <remarks>
        /// Value Type:SwitchParameter<br />Title:Recurse in children<br />Description:If specified, applies filter configured on the object down to its children.<br />Designer Status:Complete
        /// </remarks>
        [Parameter]
        public SwitchParameter Hierarchy { set; get; }

        /// <remarks>
        /// Value Type:Filter<br />Title:Filter<br />Description:Configures a filter that is applied on a query configured that is applied on a query<br />Designer Status:Complete
        /// </remarks>
        [Parameter]
        public string Filter { set; get; }

        /// <remarks>
        /// Value Type:Hashtable<br />Title:Extra Property<br />Description:Represents the hash table used for key value pairs of extra properties not part of this MO.<br />Designer Status:Complete
        /// </remarks>
        [Parameter]
        public Hashtable XtraProperty { set; get; }

        /// <summary>
        /// Builds the argument object for one invocation, copying each bound parameter and ORing in
        /// its flag; parameters the user did not supply leave both the property and its bit
        /// untouched.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralQueryresultUsageArgs cmdletArgs = new GetUcsCentralQueryresultUsageArgs();
            // The active parameter set name is stored alongside the values, distinguishing the
            // mandatory-context set from the default All set.
            cmdletArgs.ParameterSetName = ParameterSetName;
            if (IsBound("QueryUsageContext"))
            {
                cmdletArgs.QueryUsageContext = QueryUsageContext;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_QUERY_USAGE_CONTEXT;
            }
            if (IsBound("RefConvertedDn"))
            {
                cmdletArgs.RefConvertedDn = RefConvertedDn;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_REF_CONVERTED_DN;
            }
            if (IsBound("ClassType"))
            {
                cmdletArgs.ClassType = ClassType;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_CLASS_TYPE;
            }
            if (IsBound("Dn"))
            {
                cmdletArgs.Dn = Dn;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_DN;
            }
            if (IsBound("IsServiceTemplate"))
            {
                cmdletArgs.IsServiceTemplate = IsServiceTemplate;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_IS_SERVICE_TEMPLATE;
            }
            if (IsBound("PolicyOwner"))
            {
                cmdletArgs.PolicyOwner = PolicyOwner;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("RefDn"))
            {
                cmdletArgs.RefDn = RefDn;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_REF_DN;
            }
            if (IsBound("RefName"))
            {
                cmdletArgs.RefName = RefName;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_REF_NAME;
            }
            if (IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = Hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                cmdletArgs.Filter = Filter;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = XtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// Uses the handle carried by the piped context, wrapped in a one-element array; with no
        /// context or a null handle it returns null rather than an empty array.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (QueryUsageContext != null && QueryUsageContext.GetHandle() != null)
            {
                return new BaseHandle[] { QueryUsageContext.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Always READ_ONLY_TASK: nothing here changes the objects queried.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.READ_ONLY_TASK;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Hands all collected argument objects to the static ProcessUcsTask together, so they
            // end up in one request, along with the control block cb.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Argument objects become OR branches and their bound criteria AND terms; for example, two
        /// argument objects, one with RefDn=x and one with RefName=y, give refDn=x OR refName=y,
        /// each single-term group being added unwrapped.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task,
                                             BaseHandle hUcs,

                                             UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs arg in cmdletArgs)
            {
                GetUcsCentralQueryresultUsageArgs args = arg as GetUcsCentralQueryresultUsageArgs;


                String sdn = null;
                // sdn is set only when a context object was bound; with the All set and no context
                // it stays null and the descendant restriction below is skipped.
                if (args.IsBound(GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_QUERY_USAGE_CONTEXT))
                {
                    sdn = (args.QueryUsageContext).Dn;


                }
                AndFilter andFilter = new AndFilter();
                // Each bound property gives an exact-equality term on the lowercase property name
                // of queryresultUsage; ValidateLength permits an empty ClassType, Dn, RefDn or
                // RefName, which produces a test against an empty value.
                if (args.IsBound(GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_CLASS_TYPE))
                {
                    andFilter.AddChild(new EqFilter { Class = "queryresultUsage", Property = "classType", Value = args.ClassType.ToString() });

                }
                if (args.IsBound(GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "queryresultUsage", Property = "dn", Value = args.Dn.ToString() });

                }
                // The value is compared as the string the user gave, so yes and true are sent as
                // different values here.
                if (args.IsBound(GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_IS_SERVICE_TEMPLATE))
                {
                    andFilter.AddChild(new EqFilter { Class = "queryresultUsage", Property = "isServiceTemplate", Value = args.IsServiceTemplate.ToString() });

                }
                if (args.IsBound(GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter { Class = "queryresultUsage", Property = "policyOwner", Value = args.PolicyOwner.ToString() });

                }
                // RefConvertedDn is added after the other fixed properties even though its flag is
                // bit 1.
                if (args.IsBound(GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_REF_CONVERTED_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "queryresultUsage", Property = "refConvertedDn", Value = args.RefConvertedDn.ToString() });

                }
                if (args.IsBound(GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_REF_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "queryresultUsage", Property = "refDn", Value = args.RefDn.ToString() });

                }
                if (args.IsBound(GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_REF_NAME))
                {
                    andFilter.AddChild(new EqFilter { Class = "queryresultUsage", Property = "refName", Value = args.RefName.ToString() });

                }
                if (args.IsBound(GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Every non-empty key adds its own equality term, with the name passed through
                    // FirstCharLower; a null hashtable value is sent as an empty string, and null
                    // or empty keys add nothing.
                    foreach (String key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter { Class = "queryresultUsage", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() }
                                );
                        }
                    }
                }
                if (!string.IsNullOrEmpty(sdn))
                {
                    // Matches only objects whose dn starts with the escaped context DN plus a
                    // slash; a context DN of a.b gives the pattern ^a\.b/, so the dot is literal
                    // and the context object itself is excluded.
                    andFilter.AddChild(new WcardFilter { Class = "queryresultUsage", Property = "dn", Value = "^" + Regex.Escape(sdn) + "/" });
                }

                if (args.IsBound(GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_FILTER))
                {
                    // The Filter text is parsed for class queryresultUsage and passed through
                    // FixFilter before it joins the same AND group, so it narrows rather than
                    // replaces the other criteria.
                    AbstractFilter filt = CmdletUtils.ConvertToAbstractFilter(args.Filter, "queryresultUsage");
                    CmdletUtils.FixFilter(filt, "queryresultUsage");
                    andFilter.AddChild(filt);
                }
                // With two or more terms the AND group passes through
                // HandleFilterMaxComponentLimit, which also receives the connection handle; one
                // term skips the AND wrapper; zero terms contribute no branch at all.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter abstractFilter in (andFilter).GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(abstractFilter);
                    }
                }


            }

            // Left null when the OR has no branches, in which case the whole class is requested
            // unfiltered.
            FilterFilter filter = null;

            // The same one-versus-many rule applies at the top level: several branches are checked
            // by the limit handler, a single branch is placed in the FilterFilter directly.
            if ((orFilter).GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if ((orFilter).GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter abstractFilter in (orFilter).GetChild<AbstractFilter>())
                {
                    filter.AddChild(abstractFilter);
                }
            }
            // cmdletArgs[0] must exist and be of this argument type; its Hierarchy bit alone
            // decides whether "true" or "false" is sent for the request.
            GetUcsCentralQueryresultUsageArgs firstArgs = cmdletArgs[0] as GetUcsCentralQueryresultUsageArgs;
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "queryresultUsage", filter, (firstArgs.IsBound(GetUcsCentralQueryresultUsageArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
            // The resolved objects are emitted as QueryresultUsage through the shared handler,
            // which receives the task, the connection and cb.
            CmdletUtils.HandleConfigResolveClass<QueryresultUsage>(task, hUcs, cResolveClass, cb);
        }

    }
}
