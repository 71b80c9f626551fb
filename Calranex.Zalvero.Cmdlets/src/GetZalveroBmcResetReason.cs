/*
 * Queries managed objects of class bmcResetReason, optionally limited to those under one compute
 * server node. GetCmdletArgs copies each bound PowerShell parameter into a
 * GetZalveroBmcResetReasonArgs record and sets a matching bit. ProcessUcs hands the records to
 * ProcessUcsTask, which makes an AND group from each record's bound criteria and joins the groups
 * with OR. It then sends one ConfigResolveClass request, and CmdletUtils.HandleConfigResolveClass
 * handles the results as BmcResetReason objects. DeductUcsHandle offers the server node's own
 * handle when the node carries one.
 */
namespace Calranex.Zalvero.Cmdlets {
    using System;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using System.Collections;
    using System.Text.RegularExpressions;

    [Cmdlet(VerbsCommon.Get, "ZalveroBmcResetReason", DefaultParameterSetName = "All")]
    [OutputType(typeof(BmcResetReason), typeof(ManagedObject))]
    public class GetZalveroBmcResetReason : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroBmcResetReason";
        /// <summary>
        /// Returns the same task type on every call and inspects neither the handle nor the
        /// arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.BodAndDme;
        }

        /// <summary>
        /// Builds one filter tree from all records, ANDing criteria within a record and ORing
        /// across records. A group with one criterion is added bare instead of wrapped, and a
        /// record with none adds nothing, so the filter stays null if no record binds a criterion.
        /// For example, records {Dn} and {Dn, ResetReason} give OR(eq dn, AND(eq dn, eq
        /// resetReason)).
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (var arg in cmdletArgs)
            {
                // Each element is expected to be the args type built by GetCmdletArgs, and the bit
                // tests below read its BoundParameters.
                GetZalveroBmcResetReasonArgs moArg = arg as GetZalveroBmcResetReasonArgs;
                String ancestorPath = null;
                // A bound server node contributes only its dn, which becomes a prefix match
                // further down.
                if (moArg.IsBound(GetZalveroBmcResetReasonArgs.ARGS_PARAM_SERVER_NODE))
                {
                    ancestorPath = moArg.ServerNode.Dn;
                }
                AndFilter andFilter = new AndFilter();
                if (moArg.IsBound(GetZalveroBmcResetReasonArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "bmcResetReason",
                        Property = "dn",
                        Value = moArg.Dn.ToString()   
                    }); 
                }
                if (moArg.IsBound(GetZalveroBmcResetReasonArgs.ARGS_PARAM_RESET_REASON))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "bmcResetReason",
                        Property = "resetReason",
                        Value = moArg.ResetReason.ToString()   
                    }); 
                }
                if (moArg.IsBound(GetZalveroBmcResetReasonArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes an equality criterion on the property name
                    // returned by CmdletUtils.FirstCharLower. A null value is compared as the
                    // empty string, and null or empty keys are skipped.
                    foreach(string propName in moArg.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(propName))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "bmcResetReason",
                                Property = CmdletUtils.FirstCharLower(propName),
                                Value = (moArg.XtraProperty[propName] == null ? "" : moArg.XtraProperty[propName].ToString())
                            });
                        }
                    }    
                }
                // Builds a regular expression matching any dn that starts with the node's dn plus
                // a slash, which selects objects beneath that node. For example, node dn
                // sys/chassis-1/server-2 gives ^sys/chassis-1/server-2/, which Regex.Escape leaves
                // unchanged because it holds no metacharacters.
                if (!String.IsNullOrEmpty(ancestorPath))
                {
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = "bmcResetReason",
                        Property = "dn",
                        Value = "^" + Regex.Escape(ancestorPath) + "/"
                    });
                }
                if (moArg.IsBound(GetZalveroBmcResetReasonArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter text is parsed for this class, adjusted by FixFilter with
                    // a flag that is true only when the connection's model type is Modular, and
                    // then ANDed as one more criterion.
                    AbstractFilter userProvidedFilter = CmdletUtils.ConvertToAbstractFilter(moArg.Filter, "bmcResetReason");
                    CmdletUtils.FixFilter(userProvidedFilter,
                                                   "bmcResetReason", 
                                                   (hUcs as ZalveroHandle).ModelType == ModelType.Modular);
                    andFilter.AddChild(userProvidedFilter);
                }
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1) 
                {
                    foreach (var filter in andFilter.GetChild<AbstractFilter>())
                    {
                       orFilter.AddChild(filter);
                    }
                }
            }
            // Stays null when no record contributed any criterion, and is passed to
            // ConfigResolveClass that way.
            FilterFilter filterFilter = null;
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1) 
            {
                filterFilter = new FilterFilter();
                foreach (var filter in orFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(filter);
                }
            }
            // Hierarchy is read from the first record alone, and only its bound state counts: a
            // bound Hierarchy sends "true" whatever the switch value is.
            GetZalveroBmcResetReasonArgs cmdArg  = cmdletArgs[0] as GetZalveroBmcResetReasonArgs;
            ConfigResolveClass cResolveClassCmd = MethodFactory.ConfigResolveClass(hUcs, "bmcResetReason", filterFilter, (cmdArg.IsBound(GetZalveroBmcResetReasonArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<BmcResetReason>(task, hUcs, cResolveClassCmd, cb);
        }
        protected class GetZalveroBmcResetReasonArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Parameter set names: All is the default set, and ServerNode is the set in which the
            /// node parameter is mandatory.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_SERVER_NODE = "ServerNode";
            /// <summary>
            /// Each flag is a distinct power of two so the flags can be ORed into BoundParameters
            /// and tested separately. For example, Dn plus Filter gives 2 | 16 = 18.
            /// </summary>
            public const ulong ARGS_PARAM_SERVER_NODE = 1UL;
            public const ulong ARGS_PARAM_DN = 2UL;
            public const ulong ARGS_PARAM_RESET_REASON = 4UL;
            public const ulong ARGS_PARAM_HIERARCHY = 8UL;
            public const ulong ARGS_PARAM_FILTER = 16UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 32UL;
            public ComputeServerNode ServerNode { get; set; }
            public string Dn { get; set; }
            public string ResetReason { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty {get; set;}
        }
        private ComputeServerNode serverNode;
        /// <summary>
        /// Mandatory only in the ServerNode parameter set and accepted from the pipeline. Its
        /// handle is also what DeductUcsHandle offers.
        /// </summary>
        [MoPattern("computeServerNode", "([^/]+)", "sys/chassis-1/server-$1")]
        [Parameter(ParameterSetName = "ServerNode", Mandatory = true, ValueFromPipeline = true)]
        public ComputeServerNode ServerNode
        {
            get { return serverNode; }
            set { serverNode = value; }
        }
        private string dn;
        /// <summary>
        /// The bound value must be 0 to 255 characters long and is compared for exact equality with
        /// the object's dn.
        /// </summary>
        [Dn]
        [Parameter]
        [ValidateLength(0, 255)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        private string resetReason;
        [Parameter]
        public string ResetReason
        {
            get { return resetReason; }
            set { resetReason = value; }
        }
        private SwitchParameter hierarchy;
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        private string filter;
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        private Hashtable xtraProperty;
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Copies only the parameters PowerShell marks as bound and sets each one's flag, so
        /// ProcessUcsTask can tell an unbound parameter from one bound to null or empty.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroBmcResetReasonArgs args = new GetZalveroBmcResetReasonArgs();
            // Carries the active parameter set, All or ServerNode, into the record.
            args.ParameterSetName = ParameterSetName;
            if (IsBound("ServerNode"))
            {
                args.ServerNode = serverNode;
                args.BoundParameters |= GetZalveroBmcResetReasonArgs.ARGS_PARAM_SERVER_NODE;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetZalveroBmcResetReasonArgs.ARGS_PARAM_DN;
            }
            if (IsBound("ResetReason"))
            {
                args.ResetReason = resetReason;
                args.BoundParameters |= GetZalveroBmcResetReasonArgs.ARGS_PARAM_RESET_REASON;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetZalveroBmcResetReasonArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetZalveroBmcResetReasonArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetZalveroBmcResetReasonArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Returns a one-element array holding the server node's handle. Returns null when no node
        /// is set or when the node carries no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if(serverNode != null && ((ManagedObject)serverNode).GetHandle() != null)
            {
                BaseHandle[] handles = new BaseHandle[1];
                handles[0] = ((ManagedObject)serverNode).GetHandle();
                return handles; 
            }
            return null;
        }


        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Forwards to the static worker with the base class's control block cb, whose DumpXml
            // setting reaches the ConfigResolveClass call.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

    }
}
