/*
 * Implements the Get-UcsCentralEventHolder cmdlet, which looks up managed objects of class
 * eventHolder. GetCmdletArgs records which of Dn, Name, Hierarchy, Filter and XtraProperty were
 * bound, storing their values in a GetUcsCentralEventHolderArgs snapshot with one bit per
 * parameter. ProcessUcsTask combines each snapshot's conditions with AND and joins the snapshots
 * with OR. It then sends one ConfigResolveClass request, whose response
 * CmdletUtils.HandleConfigResolveClass emits as EventHolder objects.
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
    /// Cmdlet object for getting event holder managed object(s).
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEventHolder", DefaultParameterSetName="All")]
    [OutputType(typeof(EventHolder), typeof(ManagedObject))]
    public class GetUcsCentralEventHolder : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Holds one invocation's parameter values; BoundParameters, inherited from UcsCmdletArgs,
        /// marks which of them are real.
        /// </summary>
        protected class GetUcsCentralEventHolderArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL               = "All";
            /// <summary>
            /// The bits are distinct powers of two; for example binding Dn and Filter gives
            /// BoundParameters 0x9, so the dn and filter branches run and the name branch (0x9
            /// &amp; 0x2 = 0) is skipped.
            /// </summary>
            public const ulong  ARGS_PARAM_DN                    = 0x0000000000000001;
            public const ulong  ARGS_PARAM_NAME                  = 0x0000000000000002;
            /// <summary>
            /// Hierarchy never adds a condition; it only sets the request's hierarchy flag, read
            /// from the first snapshot.
            /// </summary>
            public const ulong  ARGS_PARAM_HIERARCHY             = 0x0000000000000004;
            public const ulong  ARGS_PARAM_FILTER                = 0x0000000000000008;
            public const ulong  ARGS_PARAM_XTRA_PROPERTY         = 0x0000000000000010;
            public string Dn
            {
                get;
                set;
            }
            public string Name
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
            public GetUcsCentralEventHolderArgs()
            {
            }
        }
        #region Variable Declarations
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEventHolder";
        /// <summary>
        /// ValidateLength is applied by PowerShell at binding, so a bound Dn is 0 to 256 characters
        /// long.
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
        /// Accepts 0 to 16 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore; an empty name passes and, if bound, is compared as an empty value.
        /// </summary>
        [Parameter(ValueFromPipeline = false,
                    ValueFromPipelineByPropertyName = false)]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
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
        /// Copied into the snapshot only when the matching parameter is bound, so default values
        /// here never turn into conditions.
        /// </summary>
        private string dn; 
        private string name; 
        private SwitchParameter hierarchy; 
        private string  filter;
        private Hashtable xtraProperty;
        #endregion

        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.GENERIC;
        }

        /// <summary>
        /// Example: a single snapshot binding only Name yields one condition, which goes straight
        /// into the Or; the Or then has one child, which goes straight into the FilterFilter, so no
        /// And or Or node is sent.
        /// </summary>
        protected static void ProcessUcsTask (UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter commonFilter = new OrFilter();
            foreach (GetUcsCentralEventHolderArgs paramSet in cmdletArgs)
            {
                AndFilter paramClassFilter = new AndFilter();
                if ((paramSet.BoundParameters & GetUcsCentralEventHolderArgs.ARGS_PARAM_DN) > 0)
                {
                    paramClassFilter.AddChild(new EqFilter{
                      Class = "eventHolder",
                      Property = "dn",
                      Value = paramSet.Dn.ToString()
                    });
                }
                if ((paramSet.BoundParameters & GetUcsCentralEventHolderArgs.ARGS_PARAM_NAME) > 0)
                {
                    paramClassFilter.AddChild(new EqFilter{
                      Class = "eventHolder",
                      Property = "name",
                      Value = paramSet.Name.ToString()
                    });
                }
                if ((paramSet.BoundParameters & GetUcsCentralEventHolderArgs.ARGS_PARAM_XTRA_PROPERTY) > 0)
                {
                    // Null or empty keys are skipped; other keys become equality conditions on the
                    // key with its first letter lowered, and a null value becomes an empty string.
                    foreach (string xtraKey in paramSet.XtraProperty.Keys)
                    {
                        if (string.IsNullOrEmpty(xtraKey))
                        {
                            continue;
                        }
                        object xtraValue = paramSet.XtraProperty[xtraKey];
                        paramClassFilter.AddChild(new EqFilter{
                          Class = "eventHolder",
                          Property = CmdletUtils.FirstCharLower(xtraKey),
                          Value = (xtraValue != null) ? xtraValue.ToString() : ""
                        });
                    }
                }
                // The filter text is parsed against eventHolder, adjusted by FixFilter and ANDed
                // with the conditions above.
                if ((paramSet.BoundParameters & GetUcsCentralEventHolderArgs.ARGS_PARAM_FILTER) > 0)
                {
                    AbstractFilter paramSetFilter = CmdletUtils.ConvertToAbstractFilter(paramSet.Filter, "eventHolder");
                    CmdletUtils.FixFilter(paramSetFilter, "eventHolder");
                    paramClassFilter.AddChild(paramSetFilter);
                }
                // Two or more conditions go through HandleFilterMaxComponentLimit as an And; one
                // is added bare; none adds nothing.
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
            // Stays null when no snapshot contributed a condition, and is passed to
            // ConfigResolveClass that way.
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
            // Only the first snapshot decides the hierarchy flag, sent as "true" or "false"
            // together with cb.DumpXml.
            GetUcsCentralEventHolderArgs argsStatus = cmdletArgs[0] as GetUcsCentralEventHolderArgs;
            ConfigResolveClass methodRsp = MethodFactory.ConfigResolveClass(hUcs, "eventHolder",
                                                                            filter,
                                                                            (argsStatus.IsBound(GetUcsCentralEventHolderArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false",
                                                                            cb.DumpXml, null, null, 0, 0);
            CmdletUtils.HandleConfigResolveClass<EventHolder>(task, hUcs, methodRsp, cb);
        }

        /// <summary>
        /// Each bound parameter's value and bit are set together here, which is what
        /// ProcessUcsTask's bit tests depend on; the parameter set name is copied as well.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralEventHolderArgs cmdletArgs = new GetUcsCentralEventHolderArgs(); 
            cmdletArgs.ParameterSetName = base.ParameterSetName; 
            if (base.IsBound("Dn"))
            {
                cmdletArgs.Dn = dn; 
                cmdletArgs.BoundParameters |= GetUcsCentralEventHolderArgs.ARGS_PARAM_DN; 
            }
            if (base.IsBound("Name"))
            {
                cmdletArgs.Name = name; 
                cmdletArgs.BoundParameters |= GetUcsCentralEventHolderArgs.ARGS_PARAM_NAME; 
            }
            if (base.IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy; 
                cmdletArgs.BoundParameters |= GetUcsCentralEventHolderArgs.ARGS_PARAM_HIERARCHY; 
            }
            if (base.IsBound("Filter"))
            {
                cmdletArgs.Filter = filter; 
                cmdletArgs.BoundParameters |= GetUcsCentralEventHolderArgs.ARGS_PARAM_FILTER; 
            }
            if (base.IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty; 
                cmdletArgs.BoundParameters |= GetUcsCentralEventHolderArgs.ARGS_PARAM_XTRA_PROPERTY; 
            }
            return cmdletArgs;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null; 
        }

        /// <summary>
        /// Passes the snapshots on with the inherited control block cb, which supplies DumpXml to
        /// the request.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
