/*
 * Retrieves queryresultOrgEp managed objects from a UCS Central connection as a read-only
 * PowerShell cmdlet. GetCmdletArgs copies the bound parameters into an argument object with a
 * bitmask. DeductUcsHandle takes the connection from a piped QueryDependencyContext when that
 * object carries a handle. ProcessUcsTask turns each argument object into one AND group of
 * criteria, ORs the groups together and sends a single class-resolve request. Criteria come from
 * Dn, XtraProperty pairs, a prefix match on the context's DN and the Filter expression, and the
 * results go to CmdletUtils.HandleConfigResolveClass.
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
    [OutputType(typeof(QueryresultOrgEp), typeof(ManagedObject))]
    [Cmdlet("Get", "UcsCentralQueryresultOrgEp", DefaultParameterSetName = GetUcsCentralQueryresultOrgEp.GetUcsCentralQueryresultOrgEpArgs.ARGS_PARAM_SET_ALL)]
    public class GetUcsCentralQueryresultOrgEp : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Carries one invocation's values to the static processing code; BoundParameters keeps one
        /// bit per parameter so a property left at its default (null, false) can be told apart from
        /// one the user set.
        /// </summary>
        protected class GetUcsCentralQueryresultOrgEpArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";

            public const string ARGS_PARAM_SET_QUERY_DEPENDENCY_CONTEXT = "QueryDependencyContext";

            /// <summary>
            /// Each flag is a distinct bit so several can be ORed into BoundParameters; binding Dn
            /// and Filter, for example, gives 2 | 8 = 10.
            /// </summary>
            public const ulong ARGS_PARAM_QUERY_DEPENDENCY_CONTEXT = 1UL << 0;
            public const ulong ARGS_PARAM_DN = 1UL << 1;
            public const ulong ARGS_PARAM_HIERARCHY = 1UL << 2;
            public const ulong ARGS_PARAM_FILTER = 1UL << 3;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1UL << 4;

            public QueryDependencyContext QueryDependencyContext { set; get; }
            public string Dn { set; get; }
            public SwitchParameter Hierarchy { set; get; }
            public string Filter { set; get; }
            public Hashtable XtraProperty { set; get; }
        }
        private const string VERB = "Get";

        private const string NOUN = "UcsCentralQueryresultOrgEp";

        /// <remarks>
        /// This is Calranex.Ucs.Core.Mo
        /// </remarks>
        [MoPattern("queryDependencyContext", @"([^/]+)", @"query/dependency-$1")]
        [Parameter(ParameterSetName = GetUcsCentralQueryresultOrgEpArgs.ARGS_PARAM_SET_QUERY_DEPENDENCY_CONTEXT, Mandatory = true, ValueFromPipeline = true)]
        public QueryDependencyContext QueryDependencyContext { set; get; }

        /// <remarks>
        /// Configures the HTTP request see <a href="/wiki/HTTP_Request">here</a><br />Title:MO DN<br />Description:The Distinguished Name (DN) of the queryresultOrgEp<br />Valid HTTP Method:/queryresultOrgEp/query/dependency-{dn_value}<br />Configuration Type:<br />Default Value:None
        /// </remarks>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn { set; get; }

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
        /// Copies only the parameters PowerShell reports as bound and sets the matching bit, so
        /// ProcessUcsTask adds a criterion for exactly those parameters and none for an unset one.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralQueryresultOrgEpArgs cmdletArgs = new GetUcsCentralQueryresultOrgEpArgs();
            cmdletArgs.ParameterSetName = ParameterSetName;
            if (IsBound("QueryDependencyContext"))
            {
                cmdletArgs.QueryDependencyContext = QueryDependencyContext;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultOrgEpArgs.ARGS_PARAM_QUERY_DEPENDENCY_CONTEXT;
            }
            if (IsBound("Dn"))
            {
                cmdletArgs.Dn = Dn;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultOrgEpArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = Hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultOrgEpArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                cmdletArgs.Filter = Filter;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultOrgEpArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = XtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralQueryresultOrgEpArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// Takes the connection from the piped context object; when no context is bound or its
        /// GetHandle returns null, null is returned instead of a handle array.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (QueryDependencyContext != null && QueryDependencyContext.GetHandle() != null)
            {
                return new BaseHandle[] { QueryDependencyContext.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Every argument set is reported as a read-only task, since this cmdlet only queries.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.READ_ONLY_TASK;
        }

        /// <summary>
        /// Delegates to the static ProcessUcsTask with the control block cb, whose DumpXml setting
        /// goes into the request and which is also given to the result handler.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Within one argument object the criteria are ANDed, and the argument objects are ORed, so
        /// an object is returned if it meets every criterion of at least one of them.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task,
                                             BaseHandle hUcs,

                                             UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs arg in cmdletArgs)
            {
                GetUcsCentralQueryresultOrgEpArgs args = arg as GetUcsCentralQueryresultOrgEpArgs;


                String sdn = null;
                if (args.IsBound(GetUcsCentralQueryresultOrgEpArgs.ARGS_PARAM_QUERY_DEPENDENCY_CONTEXT))
                {
                    sdn = (args.QueryDependencyContext).Dn;


                }
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralQueryresultOrgEpArgs.ARGS_PARAM_DN))
                {
                    // Dn is matched exactly; because ValidateLength allows length 0, an empty Dn
                    // gives an equality test against an empty value.
                    andFilter.AddChild(new EqFilter { Class = "queryresultOrgEp", Property = "dn", Value = args.Dn.ToString() });

                }
                if (args.IsBound(GetUcsCentralQueryresultOrgEpArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (String key in args.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped; each other key is passed through
                        // FirstCharLower to form the property name, and a null value is compared
                        // as the empty string.
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter { Class = "queryresultOrgEp", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() }
                                );
                        }
                    }
                }
                if (!string.IsNullOrEmpty(sdn))
                {
                    // The context DN is regex-escaped, anchored at the start and followed by a
                    // slash, so only objects below it match and the context itself does not; a
                    // context DN of a.b becomes ^a\.b/ .
                    andFilter.AddChild(new WcardFilter { Class = "queryresultOrgEp", Property = "dn", Value = "^" + Regex.Escape(sdn) + "/" });
                }

                if (args.IsBound(GetUcsCentralQueryresultOrgEpArgs.ARGS_PARAM_FILTER))
                {
                    // The Filter text is converted against queryresultOrgEp, adjusted by
                    // FixFilter, then added as one more AND term next to the criteria above.
                    AbstractFilter filt = CmdletUtils.ConvertToAbstractFilter(args.Filter, "queryresultOrgEp");
                    CmdletUtils.FixFilter(filt, "queryresultOrgEp");
                    andFilter.AddChild(filt);
                }
                // Two or more terms go through HandleFilterMaxComponentLimit before joining the
                // OR; a single term is moved across unwrapped; an argument object with no terms
                // adds nothing.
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

            // Stays null when no argument object contributed a term, and the class is then
            // resolved with no filter.
            FilterFilter filter = null;

            // Several OR branches pass through the limit handler; a lone branch goes straight into
            // the FilterFilter with no OR wrapper.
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
            // Hierarchy is read from the first argument object alone and applies to the whole
            // request; the indexing needs at least one argument object.
            GetUcsCentralQueryresultOrgEpArgs firstArgs = cmdletArgs[0] as GetUcsCentralQueryresultOrgEpArgs;
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "queryresultOrgEp", filter, (firstArgs.IsBound(GetUcsCentralQueryresultOrgEpArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<QueryresultOrgEp>(task, hUcs, cResolveClass, cb);
        }

    }
}
