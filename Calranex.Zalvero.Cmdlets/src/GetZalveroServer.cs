/*
 * A cmdlet that fetches server objects over a connection handle and queries computeServerNode on
 * SIMO models and computeRackUnit otherwise. On the cmdlet thread, GetCmdletArgs copies the bound
 * parameters into an args object and flags each one with a bit. On the worker thread, ProcessUcs
 * hands one or more args objects to ProcessUcsTask. That method merges them into a single filter,
 * with the conditions of one args object ANDed and separate args objects ORed. It then issues one
 * ConfigResolveClass and hands the result to a handler typed for the chosen class.
 */
using System.Linq;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;

namespace Calranex.Zalvero.Cmdlets {
    /// <summary>
    /// PowerShell Cmdlet abstraction.
    /// </summary>
    [OutputType(typeof(ComputeRackUnit), typeof(ComputeServerNode), typeof(ManagedObject))]
    [CmdletAttribute("Get", "ZalveroServer")]
    public class GetZalveroServer : ZalveroConnCmdlet {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroServer";

        // Properties.
        private string id;
        private string dn;
        private SwitchParameter hierarchy;

        // The privilege check.
        protected override void CheckPrivilege(BaseHandle hUcs) {
            // Checks the privileges of the class that will actually be queried. A shortfall only
            // produces a warning; the query still runs.
            bool isSIMO = ((ZalveroHandle) hUcs).ModelType == ModelType.SIMO;
            string[] requiredPrivs = isSIMO ? ComputeServerNode.AccessPrivilege : ComputeRackUnit.AccessPrivilege;
            if (!(CoreUtils.CheckPrivilege(requiredPrivs, hUcs.Priv))) {
                WriteUcsWarning(null, string.Format("Insufficient privilege. Required {0}. Available {1}. Operation likely to fail.", string.Join(",", requiredPrivs), string.Join(",", hUcs.Priv)));
            }
        }

        // Determine how to process the cmdlet when UseUcsCheck is true.
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.UPDATE_UCS_TASK;
        }

        // Retrieved from worker thread.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            ConfigMap configMap = new ConfigMap();
            OrFilter orFilter = new OrFilter();
            bool isSIMO = ((ZalveroHandle) hUcs).ModelType == ModelType.SIMO;
            // This one class id names both the filter conditions and the resolved class, so they
            // always agree.
            string classId = isSIMO ? "computeServerNode" : "computeRackUnit";
            foreach (UcsCmdletArgs args in cmdletArgs) {
                GetZalveroServerArgs getArgs = args as GetZalveroServerArgs;
                // Filters.
                AndFilter andFilter = new AndFilter();
                // IsBound tests the bit flags set in GetCmdletArgs, which tells an unbound
                // parameter apart from one bound to an empty value.
                if(getArgs.IsBound(GetZalveroServerArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "dn", Value = getArgs.Dn });
                }
                if(getArgs.IsBound(GetZalveroServerArgs.ARGS_PARAM_ID)) {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "serverId", Value = getArgs.Id });
                }
                // A two-condition AND goes through HandleFilterMaxComponentLimit. A single
                // condition is added to the OR without the AND wrapper. An args object with
                // neither Dn nor Id adds nothing. For example, args A with Dn=d and args B with
                // Id=1 give OR(dn=d, serverId=1).
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                } else if (andFilter.GetChildCount() == 1) {
                    foreach (var aChild in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(aChild);
                    }
                }
            }
            // filter stays null when no args object bound Dn or Id, and the class is then resolved
            // without a filter.
            FilterFilter filter = null;
            if (orFilter.GetChildCount() > 1) {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            } else if (orFilter.GetChildCount() == 1) {
                filter = new FilterFilter();
                foreach (var aChild in orFilter.GetChild<AbstractFilter>()) {
                    filter.AddChild(aChild);
                }
            }
            // The hierarchy flag is read from the first args object only, and is sent as the
            // string "true" or "false".
            GetZalveroServerArgs zalveroArgs = cmdletArgs[0] as GetZalveroServerArgs;
            ConfigResolveClass resolveClassMethod = MethodFactory.ConfigResolveClass(hUcs, classId, filter, zalveroArgs.IsBound(GetZalveroServerArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // The generic type matches the class id chosen above, so the results are parsed as the
            // queried class.
            if (isSIMO) {
                CmdletUtils.HandleConfigResolveClass<ComputeServerNode>(task, hUcs, resolveClassMethod, cb);
            } else {
                CmdletUtils.HandleConfigResolveClass<ComputeRackUnit>(task, hUcs, resolveClassMethod, cb);
            }
        }

        /// <summary>
        /// Id parameter.
        /// </summary>
        [ValidateSet("1", "2", IgnoreCase = false)]
        [Parameter]
        public string Id {
            // Only "1" or "2" pass validation, matched case-sensitively. The value is compared
            // with the serverId property.
            get {
                return id;
            }

            set {
                id = value;
            }
        }

        /// <summary>
        /// Dn parameter.
        /// </summary>
        [ValidateLength(0, 255)]
        [Dn]
        [Parameter]
        public string Dn {
            // Dn is limited to 0–255 characters before it becomes a dn equality condition.
            get {
                return dn;
            }

            set {
                dn = value;
            }
        }

        /// <summary>
        /// Controls whether child components are populated in the returned objects.
        /// </summary>
        [Parameter()]
        public SwitchParameter Hierarchy {
            get {
                return hierarchy;
            }

            set {
                hierarchy = value;
            }
        }

        // Get the cmdlet arguments for inband processing/single processing.
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            // Only bound parameters are copied, and each sets its own bit in BoundParameters. The
            // worker reads those bits rather than testing the values for null.
            GetZalveroServerArgs zalveroArgs = new GetZalveroServerArgs();
            zalveroArgs.ParameterSetName = ParameterSetName;
            if (IsBound("Id")) {
                zalveroArgs.Id = id;
                zalveroArgs.BoundParameters |= GetZalveroServerArgs.ARGS_PARAM_ID;
            }
            if (IsBound("Dn")) {
                zalveroArgs.Dn = dn;
                zalveroArgs.BoundParameters |= GetZalveroServerArgs.ARGS_PARAM_DN;
            }
            if(IsBound("Hierarchy")) {
                zalveroArgs.Hierarchy = hierarchy;
                zalveroArgs.BoundParameters |= GetZalveroServerArgs.ARGS_PARAM_HIERARCHY;
            }
            return zalveroArgs;
        }

        // Deduct the target instances.
        protected override BaseHandle[] DeductUcsHandle() {
            return null;
        }

        // This is called from within the worker thread.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            // Forwards to the static worker method, together with this cmdlet's control block,
            // which carries DumpXml and the output and error writers.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        // Cmdlet arguments.
        protected class GetZalveroServerArgs : UcsCmdletArgs {
            /// <summary>
            /// Each flag is a distinct bit so they can be ORed together; Id plus Dn gives 3, and
            /// all three give 7.
            /// </summary>
            public const ulong ARGS_PARAM_ID = 1UL;
            public const ulong ARGS_PARAM_DN = 2UL;
            public const ulong ARGS_PARAM_HIERARCHY = 4UL;

            public string Id {
                get;
                set;
            }

            public string Dn {
                get;
                set;
            }

            public SwitchParameter Hierarchy {
                get;
                set;
            }
        }
    }
}
