/*
 * Implements the Get-UcsCentralEventEpCtrl cmdlet, which queries managed objects of class
 * eventEpCtrl. GetCmdletArgs copies each bound parameter into a GetUcsCentralEventEpCtrlArgs
 * snapshot and marks it with a bit. ProcessUcs passes one or more snapshots to ProcessUcsTask.
 * ProcessUcsTask ANDs each snapshot's conditions, ORs the snapshots together, wraps the result in
 * a FilterFilter and sends one ConfigResolveClass request. CmdletUtils.HandleConfigResolveClass
 * turns the response into EventEpCtrl output. Only parameters whose bit is set add conditions, so
 * unbound parameters never reach the query.
 */
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Cmdlet object for getting event endpoint controller managed object(s).
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEventEpCtrl", DefaultParameterSetName="All")]
    [OutputType(typeof(EventEpCtrl), typeof(ManagedObject))]
    public class GetUcsCentralEventEpCtrl : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Per-invocation snapshot of the cmdlet's parameters; the inherited BoundParameters mask
        /// tells ProcessUcsTask which of these properties were actually supplied.
        /// </summary>
        protected class GetUcsCentralEventEpCtrlArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL               = "All";
            /// <summary>
            /// Each ARGS_PARAM_ value is a distinct single bit, so several can be ORed into
            /// BoundParameters and tested separately; for example Dn plus Level gives 0x3, and 0x3
            /// &amp; ARGS_PARAM_REVERT_TIMEOUT is 0, so no revertTimeout condition is added.
            /// </summary>
            public const ulong  ARGS_PARAM_DN                    = 0x0000000000000001;
            public const ulong  ARGS_PARAM_LEVEL                 = 0x0000000000000002;
            public const ulong  ARGS_PARAM_REVERT_TIMEOUT        = 0x0000000000000004;
            /// <summary>
            /// Hierarchy has a bit but never becomes a filter condition; ProcessUcsTask only reads
            /// it from the first snapshot to set the hierarchy flag of the request.
            /// </summary>
            public const ulong  ARGS_PARAM_HIERARCHY             = 0x0000000000000008;
            public const ulong  ARGS_PARAM_FILTER                = 0x0000000000000010;
            public const ulong  ARGS_PARAM_XTRA_PROPERTY         = 0x0000000000000020;
            public string Dn
            {
                get;
                set;
            }
            public string Level
            {
                get;
                set;
            }
            public string RevertTimeout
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
            public GetUcsCentralEventEpCtrlArgs()
            {
            }
        }
        #region Variable Declarations
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEventEpCtrl";
        /// <summary>
        /// PowerShell enforces ValidateLength before the setter runs, so a bound Dn has at most 256
        /// characters; an empty string still passes.
        /// </summary>
        [Parameter(ValueFromPipeline = false,
                    ValueFromPipelineByPropertyName = false)]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        /// <summary>
        /// IgnoreCase = false makes the check case-sensitive, so only these exact lowercase strings
        /// are accepted, and the value is sent unchanged as the level condition.
        /// </summary>
        [Parameter(ValueFromPipeline = false,
                    ValueFromPipelineByPropertyName = false)]
        [ValidateSet(new string[] {
            "cleared",
            "condition",
            "critical",
            "info",
            "major",
            "minor",
            "warning"
        },
        IgnoreCase = false)]
        public string Level
        {
            get { return level; }
            set { level = value; }
        }
        /// <summary>
        /// Values not matching this pattern are rejected by PowerShell before binding, so
        /// ProcessUcsTask does no format check of its own on revertTimeout.
        /// </summary>
        [Parameter(ValueFromPipeline = false,
                    ValueFromPipelineByPropertyName = false)]
        [ValidatePattern("^((([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9]))|(forever)$")]
        public string RevertTimeout
        {
            get { return revertTimeout; }
            set { revertTimeout = value; }
        }
        [Parameter(ValueFromPipeline = false,
                    ValueFromPipelineByPropertyName = false)]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        [Parameter(ValueFromPipeline = false,
                    ValueFromPipelineByPropertyName = false)]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        [Parameter(ValueFromPipeline = false,
                    ValueFromPipelineByPropertyName = false)]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        /// <summary>
        /// These fields are copied into the snapshot by GetCmdletArgs only when the matching
        /// parameter is bound; an unbound field's default value is never used for filtering.
        /// </summary>
        private string dn; 
        private string level; 
        private string revertTimeout; 
        private SwitchParameter hierarchy; 
        private string  filter;
        private Hashtable xtraProperty;
        #endregion

        /// <summary>
        /// Always reports a generic task, whatever the handle or arguments.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.GENERIC;
        }

        /// <summary>
        /// Example with two snapshots, the first binding Dn and Level, the second binding only
        /// Filter: the first yields And(dn, level), which has two children and goes through
        /// HandleFilterMaxComponentLimit; the second yields one child, added to the Or directly;
        /// the Or then has two children and is itself passed through the limit handler inside the
        /// FilterFilter.
        /// </summary>
        protected static void ProcessUcsTask (UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter commonFilter = new OrFilter();
            foreach (GetUcsCentralEventEpCtrlArgs paramSet in cmdletArgs)
            {
                AndFilter paramClassFilter = new AndFilter();
                if ((paramSet.BoundParameters & GetUcsCentralEventEpCtrlArgs.ARGS_PARAM_DN) > 0)
                {
                    paramClassFilter.AddChild(new EqFilter{
                      Class = "eventEpCtrl",
                      Property = "dn",
                      Value = paramSet.Dn.ToString()
                    });
                }
                if ((paramSet.BoundParameters & GetUcsCentralEventEpCtrlArgs.ARGS_PARAM_LEVEL) > 0)
                {
                    paramClassFilter.AddChild(new EqFilter{
                      Class = "eventEpCtrl",
                      Property = "level",
                      Value = paramSet.Level.ToString()
                    });
                }
                if ((paramSet.BoundParameters & GetUcsCentralEventEpCtrlArgs.ARGS_PARAM_REVERT_TIMEOUT) > 0)
                {
                    paramClassFilter.AddChild(new EqFilter{
                      Class = "eventEpCtrl",
                      Property = "revertTimeout",
                      Value = paramSet.RevertTimeout.ToString()
                    });
                }
                if ((paramSet.BoundParameters & GetUcsCentralEventEpCtrlArgs.ARGS_PARAM_XTRA_PROPERTY) > 0)
                {
                    // Each entry becomes an equality condition on the property named by the key,
                    // with its first character lowered by FirstCharLower; null or empty keys are
                    // skipped and a null value is compared as an empty string.
                    foreach (string xtraKey in paramSet.XtraProperty.Keys)
                    {
                        if (string.IsNullOrEmpty(xtraKey))
                        {
                            continue;
                        }
                        object xtraValue = paramSet.XtraProperty[xtraKey];
                        paramClassFilter.AddChild(new EqFilter{
                          Class = "eventEpCtrl",
                          Property = CmdletUtils.FirstCharLower(xtraKey),
                          Value = (xtraValue != null) ? xtraValue.ToString() : ""
                        });
                    }
                }
                // The user's filter text is parsed against the eventEpCtrl class and adjusted by
                // FixFilter before being ANDed with this snapshot's other conditions.
                if ((paramSet.BoundParameters & GetUcsCentralEventEpCtrlArgs.ARGS_PARAM_FILTER) > 0)
                {
                    AbstractFilter paramSetFilter = CmdletUtils.ConvertToAbstractFilter(paramSet.Filter, "eventEpCtrl");
                    CmdletUtils.FixFilter(paramSetFilter, "eventEpCtrl");
                    paramClassFilter.AddChild(paramSetFilter);
                }
                // A lone condition is added directly instead of inside a one-child And; a snapshot
                // with no conditions adds nothing to the Or.
                if (paramClassFilter.GetChildCount() > 1)
                {
                    commonFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, paramClassFilter));
                }
                else if (paramClassFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter eachChild in paramClassFilter.GetChild<AbstractFilter>())
                    {
                        commonFilter.AddChild(eachChild);
                    }
                }
            }
            // If no snapshot produced a condition, filter stays null and is passed to
            // ConfigResolveClass as null.
            FilterFilter filter = null;
            if (commonFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, commonFilter));
            }
            else if (commonFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter paramFilter in commonFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(paramFilter);
                }
            }
            // Hierarchy is taken from the first snapshot only and sent as the string "true" or
            // "false"; cb.DumpXml is forwarded with the request.
            GetUcsCentralEventEpCtrlArgs argsStatus = cmdletArgs[0] as GetUcsCentralEventEpCtrlArgs;
            ConfigResolveClass methodRsp = MethodFactory.ConfigResolveClass(hUcs, "eventEpCtrl",
                                                                            filter,
                                                                            (argsStatus.IsBound(GetUcsCentralEventEpCtrlArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false",
                                                                            cb.DumpXml, null, null, 0, 0);
            CmdletUtils.HandleConfigResolveClass<EventEpCtrl>(task, hUcs, methodRsp, cb);
        }

        /// <summary>
        /// Fills a fresh snapshot, copying the parameter set name and, for each bound parameter,
        /// its value plus its bit; the tests in ProcessUcsTask rely on each bit set here matching
        /// the property filled beside it.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralEventEpCtrlArgs cmdletArgs = new GetUcsCentralEventEpCtrlArgs(); 
            cmdletArgs.ParameterSetName = base.ParameterSetName; 
            if (base.IsBound("Dn"))
            {
                cmdletArgs.Dn = dn; 
                cmdletArgs.BoundParameters |= GetUcsCentralEventEpCtrlArgs.ARGS_PARAM_DN; 
            }
            if (base.IsBound("Level"))
            {
                cmdletArgs.Level = level; 
                cmdletArgs.BoundParameters |= GetUcsCentralEventEpCtrlArgs.ARGS_PARAM_LEVEL; 
            }
            if (base.IsBound("RevertTimeout"))
            {
                cmdletArgs.RevertTimeout = revertTimeout; 
                cmdletArgs.BoundParameters |= GetUcsCentralEventEpCtrlArgs.ARGS_PARAM_REVERT_TIMEOUT; 
            }
            if (base.IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy; 
                cmdletArgs.BoundParameters |= GetUcsCentralEventEpCtrlArgs.ARGS_PARAM_HIERARCHY; 
            }
            if (base.IsBound("Filter"))
            {
                cmdletArgs.Filter = filter; 
                cmdletArgs.BoundParameters |= GetUcsCentralEventEpCtrlArgs.ARGS_PARAM_FILTER; 
            }
            if (base.IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty; 
                cmdletArgs.BoundParameters |= GetUcsCentralEventEpCtrlArgs.ARGS_PARAM_XTRA_PROPERTY; 
            }
            return cmdletArgs;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null; 
        }

        /// <summary>
        /// Forwards the snapshots together with the inherited control block cb, whose DumpXml
        /// setting ends up in the request.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
