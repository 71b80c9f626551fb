using System;
using System.Collections;
using System.Linq;
using System.Management.Automation;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;
namespace Calranex.UcsCentral.Cmdlets
{
	/// <summary>
    /// Cmdlet for querying faultSummaryInst managed objects.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFaultSummaryInst", DefaultParameterSetName = "All")]
    [OutputType(typeof(FaultSummaryInst), typeof(ManagedObject))]
    public class GetUcsCentralFaultSummaryInst : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Get
        /// </summary>
        private const string VERB = "Get";

        /// <summary>
        /// UcsCentralFaultSummaryInst
        /// </summary>
        private const string NOUN = "UcsCentralFaultSummaryInst";

        /// <summary>
        /// Provides the object to get the result by searching in the management information tree from that object.
        /// </summary>
        private FaultDomainEp faultDomainEp;

        /// <summary>
        /// Provides the object to get the result by searching in the management information tree from that object.
        /// </summary>
        private FaultSummaryInst faultSummaryInst;

        /// <summary>
        /// Scope confines the search only to the scope as defined by the DomainEp or SystemIo objects. The value is payload data that is either 'true' or 'false'. If it is set to true and the FaultDomain of query returns a response with no FaultSummaryInst object, 400 response should return from Model Framework.
        /// </summary>
        private SwitchParameter limitScope;


        /// <summary>
        /// <para>A string limited to 255 characters that can be used as a descriptor to distinguish between this and other fault sources. Same instance name can appear more than once.</para>
        /// </summary>
        private string name;

        /// <summary>
        /// <para>Starting value is 0, increment by 1 on each faultSummaryInst: fsm, equipment,...</para>
        /// </summary>
        private string context;

        /// <summary>
        /// <para>Starting path to the MO. </para>
        /// </summary>
        private string dn;

        /// <summary>
        /// <para>Starting value is '0'. Increment by 1 on each faultSummaryInst: "fsm", "equipment", ... A value of 'none' makes CMC treats it as empty domain.</para>
        /// </summary>
        private string domainInstRef;

        /// <summary>
        /// <para> If there are multiple faults on the MO, which will be resolved in the order of severity, the first one ( most severe ) code will be shown.</para>
        /// </summary>
        private string faultCode;

        /// <summary>
        /// <para>Starting value is '1'. All 0's are reserved for managedobject not extending "FsmExecutable".</para>
        /// </summary>
        private ulong id;

        /// <summary>
        /// <para>Severity of the fault. If MO has more than one fault, it will be max severity fault in the fault list. If there are no faults in an object, default severity is 'cleared'.</para>
        /// </summary>
        private string severity;

        /// <summary>
        /// SwitchParameter
        /// </summary>
        private SwitchParameter hierarchy;

        /// <summary>
        /// String
        /// </summary>
        private string filter;

        /// <summary>
        /// XtraProperty
        /// </summary>
        private Hashtable xtraProperty;

        /// <summary>
        /// Validates the proper status to process UCS Central Operation. <br/>
        /// </summary>
        /// <param name="hUcs">Handle to UCS Central.</param>
        /// <param name="cmdletArgs">Parsed <see cref="Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs"/> arguments.</param>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.UCSC_TASK;
        }

        /// <summary>
        /// Processes UCS Central Operation. <br/>
        /// </summary>
        /// <param name="task"> References the ManagedObject's task that are kicked off all ManagedObject tasks. </param>
        /// <param name="hUcs">Handle to UCS Central.</param>
        /// <param name="cmdletArgs">Array of serialized <see cref="GetUcsCentralFaultSummaryInstArgs"/> arguments.</param>
        /// <param name="cb">
        /// References the process control block which controls common behaviors of the managed objects
        /// cmdlet.
        /// </param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Each pipeline input yields one AND group, and the groups are OR'ed here, so one
            // request returns the union of every input's matches instead of one request per input.
            OrFilter of = new OrFilter();
            foreach (GetUcsCentralFaultSummaryInstArgs args in cmdletArgs)
            {
                // The parent DN comes from the parameter set, not from which objects are bound, so
                // an object bound outside its set is ignored here.
                string dn = null;
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralFaultSummaryInstArgs.ARGS_PARAM_SET_FAULT_DOMAIN_EP:
                        dn = args.FaultDomainEp.Dn;
                        break;
                    case GetUcsCentralFaultSummaryInstArgs.ARGS_PARAM_SET_FAULT_SUMMARY_INST:
                        dn = args.FaultSummaryInst.Dn;
                        break;
                }
                AndFilter af = new AndFilter();
                // The bit values tested here must equal those set in GetCmdletArgs (Context 16, Dn
                // 32, DomainInstRef 64, FaultCode 128, Id 256, Name 8, Severity 512); changing one
                // side alone silently drops or misapplies a filter.
                if ((ulong)(args.BoundParameters & 16UL) > 0)
                {
                    af.AddChild(new EqFilter()
                    {
                        Class = @"faultSummaryInst",
                        Property = @"context",
                        Value = args.Context.ToString()
                    });
                }
                if ((ulong)(args.BoundParameters & 32UL) > 0)
                {
                    af.AddChild(new EqFilter()
                    {
                        Class = @"faultSummaryInst",
                        Property = @"dn",
                        Value = args.Dn.ToString()
                    });
                }
                if ((ulong)(args.BoundParameters & 64UL) > 0)
                {
                    af.AddChild(new EqFilter()
                    {
                        Class = @"faultSummaryInst",
                        Property = @"domainInstRef",
                        Value = args.DomainInstRef.ToString()
                    });
                }
                if ((ulong)(args.BoundParameters & 128UL) > 0)
                {
                    af.AddChild(new EqFilter()
                    {
                        Class = @"faultSummaryInst",
                        Property = @"faultCode",
                        Value = args.FaultCode.ToString()
                    });
                }
                if ((ulong)(args.BoundParameters & 256UL) > 0)
                {
                    // Id is a ulong, so its filter value is the decimal text of the number, for
                    // example "42".
                    af.AddChild(new EqFilter()
                    {
                        Class = @"faultSummaryInst",
                        Property = @"id",
                        Value = args.Id.ToString()
                    });
                }
                if ((ulong)(args.BoundParameters & 8UL) > 0)
                {
                    af.AddChild(new EqFilter()
                    {
                        Class = @"faultSummaryInst",
                        Property = @"name",
                        Value = args.Name.ToString()
                    });
                }
                if ((ulong)(args.BoundParameters & 512UL) > 0)
                {
                    af.AddChild(new EqFilter()
                    {
                        Class = @"faultSummaryInst",
                        Property = @"severity",
                        Value = args.Severity.ToString()
                    });
                }
                // Each extra property becomes one equality filter; its key's first character is
                // lowered to match the server property name, empty keys are skipped, and a null
                // value compares against an empty string.
                if ((ulong)(args.BoundParameters & 4096UL) > 0)
                {
                    foreach(string xtraProp in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(xtraProp))
                        {
                            af.AddChild(new EqFilter
                            {
                                Class = @"faultSummaryInst",
                                Property = CmdletUtils.FirstCharLower(xtraProp),
                                Value = args.XtraProperty[xtraProp] == null ? "" : args.XtraProperty[xtraProp].ToString()
                            });
                        }
                    }
                }

                // The parent DN is regex-escaped, so dots or other metacharacters in it match
                // literally; the trailing slash limits matches to objects strictly below the
                // parent, never the parent itself.
                if (!string.IsNullOrEmpty(dn))
                {
                    af.AddChild(new WcardFilter()
                    {
                        Class = "faultSummaryInst", 
                        Property = "dn", 
                        Value = @"^" + System.Text.RegularExpressions.Regex.Escape(dn) + @"/"
                    });
                    // With LimitScope the second wildcard adds "[^/]+$", so only direct children
                    // pass. For parent "compute/sys-1/domainEp" a DN of "compute/sys-1/domainEp/x"
                    // matches but "compute/sys-1/domainEp/x/y" does not.
                    if ((ulong)(args.BoundParameters & 4UL) > 0)
                    {
                        af.AddChild(new WcardFilter()
                        {
                            Class = "faultSummaryInst", 
                            Property = "dn", 
                            Value = @"^" + System.Text.RegularExpressions.Regex.Escape(dn) + @"/[^/]+$"
                        });                    
                    }
                }
                if ((ulong)(args.BoundParameters & 2048UL) > 0)
                {
                    // The free filter is parsed against the faultSummaryInst class and then
                    // adjusted before joining the same AND group as the property filters.
                    var abstractFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, @"faultSummaryInst");
                    CmdletUtils.FixFilter(abstractFilter, @"faultSummaryInst");
                    af.AddChild(abstractFilter);
                }                       
                // A single condition is added bare rather than wrapped in an AND group, and more
                // than one goes through HandleFilterMaxComponentLimit; an input with no condition
                // adds nothing, so it does not narrow the OR.
                if (af.GetChildCount() > 1)
                {
                    of.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, af));
                }
                else if (af.GetChildCount() == 1)
                {
                    foreach (AbstractFilter mof in af.GetChild<AbstractFilter>())
                    {
                        of.AddChild(mof);
                    }
                }
            }
            {
                // The filter stays null when no input set any condition, so the request then asks
                // for every faultSummaryInst.
                FilterFilter filter = null;
                if (of.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, of));
                }
                else if (of.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                    foreach (AbstractFilter mof in of.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(mof);
                    }
                }
                {
                    // Hierarchy is read only from the first argument set, so mixed -Hierarchy
                    // values across pipeline inputs are not honoured; all sets share that first
                    // choice.
                    GetUcsCentralFaultSummaryInstArgs args = cmdletArgs[0] as GetUcsCentralFaultSummaryInstArgs;
                    ConfigResolveClass method = MethodFactory.ConfigResolveClass(
                        hUcs, 
                        @"faultSummaryInst", 
                        filter, 
                        args.IsBound(1024) ? @"true" : @"false", 
                        cb.DumpXml, 
                        null, 
                        null, 
                        0, 
                        0);
                    CmdletUtils.HandleConfigResolveClass<FaultSummaryInst>(task, hUcs, method, cb);
                }
            }
        }

        /// <summary>
        /// To select by equipped or assigned type for managed objects existing in faultDomainEp class along with the property
        /// settings specified.
        /// </summary>
        [MoPattern("faultDomainEp", "([^/]+)", "compute/sys-$1/domainEp")]
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralFaultSummaryInstArgs.ARGS_PARAM_SET_FAULT_DOMAIN_EP)]
        public FaultDomainEp FaultDomainEp
        {
            get
            {
                return this.faultDomainEp;
            }

            set
            {
                this.faultDomainEp = value;
            }
        }

        /// <summary>
        /// <para>Abstract class used for FSM related operator.</para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralFaultSummaryInstArgs.ARGS_PARAM_SET_FAULT_SUMMARY_INST)]
        public FaultSummaryInst FaultSummaryInst
        {
            get
            {
                return this.faultSummaryInst;
            }

            set
            {
                this.faultSummaryInst = value;
            }
        }

        /// <summary>
        /// To identify this is a who tree(pass 'no')or a sub tree(pass 'yes')for the query object identified by the class name and
        /// property values or DN.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFaultSummaryInstArgs.ARGS_PARAM_SET_FAULT_DOMAIN_EP)]
        public SwitchParameter LimitScope
        {
            get
            {
                return this.limitScope;
            }

            set
            {
                this.limitScope = value;
            }
        }

        /// <summary>
        /// <para>A string limited to 255 characters that can be used as a descriptor to distinguish between this and other fault
        /// sources. Same instance name can appear more than once.</para>
        /// </summary>
        [ValidateLength(1, 510)]
        [Parameter(Position = 1)]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// <para>Starting value is 0, increment by 1 on each faultSummaryInst: fsm, equipment,...</para>
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Context
        {
            get
            {
                return this.context;
            }

            set
            {
                this.context = value;
            }
        }

        /// <summary>
        /// <para>Starting path to the MO. </para>
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn
        {
            get
            {
                return this.dn;
            }

            set
            {
                this.dn = value;
            }
        }

        /// <summary>
        /// <para>Starting value is '0'. Increment by 1 on each faultSummaryInst: "fsm", "equipment", ... A value of 'none' makes CMC
        /// treats it as empty domain.</para>
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string DomainInstRef
        {
            get
            {
                return this.domainInstRef;
            }

            set
            {
                this.domainInstRef = value;
            }
        }

        /// <summary>
        /// <para> If there are multiple faults on the MO, which will be resolved in the order of severity, the first one ( most
        /// severe ) code will be shown.</para>
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string FaultCode
        {
            get
            {
                return this.faultCode;
            }

            set
            {
                this.faultCode = value;
            }
        }

        /// <summary>
        /// <para>Starting value is '1'. All 0's are reserved for managedobject not extending "FsmExecutable".</para>
        /// </summary>
        [Parameter]
        public ulong Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// <para>Severity of the fault. If MO has more than one fault, it will be max severity fault in the fault list. If there are
        /// no faults in an object, default severity is 'cleared'.</para>
        /// </summary>
        [ValidateSet("cleared","condition","critical","info","major","minor","warning", IgnoreCase = false)]
        [Parameter]
        public string Severity
        {
            get
            {
                return this.severity;
            }

            set
            {
                this.severity = value;
            }
        }

        /// <summary>
        /// <para>To identify this is a who tree(pass 'no')or a sub tree(pass 'yes')for the query object identified by the class name and
        /// property values or DN.</para>
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return this.hierarchy;
            }

            set
            {
                this.hierarchy = value;
            }
        }

        /// <summary>
        /// <para>States a condition that must be satisfied by each managed object returned.</para>
        /// </summary>
        [Parameter]
        public string Filter
        {
            get
            {
                return this.filter;
            }

            set
            {
                this.filter = value;
            }
        }

        /// <summary>
        /// <para>Placeholder for unsupported properties.</para>
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get
            {
                return xtraProperty;
            }

            set
            {
                xtraProperty = value;
            }
        }

        /// <summary>
        /// Handles the binded parameter values of the cmdlet and prepare the arguments.
        /// </summary>
        /// <param name="hUcs">Handle to UCS Central.</param>
        /// <returns>
        /// An instance of arguments containing one or more parsed arguments in serialized object
        /// parameter
        /// </returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFaultSummaryInstArgs args = new GetUcsCentralFaultSummaryInstArgs();
            args.ParameterSetName = this.ParameterSetName;
            // Each bound parameter sets its own power-of-two bit, from 1 for FaultDomainEp to 4096
            // for XtraProperty, so any mix fits in one ulong and ProcessUcsTask can tell "not
            // given" from a default value.
            if (this.IsBound(@"FaultDomainEp"))
            {
                args.FaultDomainEp = faultDomainEp;
                args.BoundParameters |= 1UL;
            }
            if (this.IsBound(@"FaultSummaryInst"))
            {
                args.FaultSummaryInst = faultSummaryInst;
                args.BoundParameters |= 2UL;
            }
            // LimitScope only takes effect in ProcessUcsTask when a parent DN exists, since its
            // wildcard sits inside the parent-DN branch.
            if (this.IsBound(@"LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= 4UL;
            }
            if (this.IsBound(@"Name"))
            {
                args.Name = name;
                args.BoundParameters |= 8UL;
            }
            if (this.IsBound(@"Context"))
            {
                args.Context = context;
                args.BoundParameters |= 16UL;
            }
            if (this.IsBound(@"Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= 32UL;
            }
            if (this.IsBound(@"DomainInstRef"))
            {
                args.DomainInstRef = domainInstRef;
                args.BoundParameters |= 64UL;
            }
            if (this.IsBound(@"FaultCode"))
            {
                args.FaultCode = faultCode;
                args.BoundParameters |= 128UL;
            }
            if (this.IsBound(@"Id"))
            {
                args.Id = id;
                args.BoundParameters |= 256UL;
            }
            if (this.IsBound(@"Severity"))
            {
                args.Severity = severity;
                args.BoundParameters |= 512UL;
            }
            if (this.IsBound(@"Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= 1024UL;
            }
            if (this.IsBound(@"Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= 2048UL;
            }
            if (this.IsBound(@"XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= 4096UL;
            }
            return args;
        }

        /// <summary>
        /// Resolves the relevant UCS Central handler(s) ( if not provided explicitly in the cmdlets ) from the specified managed
        /// object(s) as command line input.
        /// </summary>
        /// <returns>
        /// Handle to UCS Central.
        /// </returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // A piped FaultDomainEp's handle wins over a FaultSummaryInst's; null means no handle
            // could be taken from input objects.
            if (faultDomainEp != null && faultDomainEp.GetHandle() != null)
            {
                return new BaseHandle[] { faultDomainEp.GetHandle() };
            }
            if (faultSummaryInst != null && faultSummaryInst.GetHandle() != null)
            {
                return new BaseHandle[] { faultSummaryInst.GetHandle() };
            }
            /* default return */
            return null;
        }

        /// <summary>
        /// Registers managed object specific command arguments and calls the ProcessUcsTask method for
        /// the derived cmdlet class.
        /// </summary>
        /// <param name="task">
        /// References the Task that will be scheduled for serial execution in the queue against the
        /// UCS Central server
        /// </param>
        /// <param name="hUcs">Handle to UCS Central.</param>
        /// <param name="cmdletArgs">
        /// An array of parsed handled arguments array of serialized object
        /// parameter.
        /// </param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            // The control block cb is passed on so the shared query helper can use its settings,
            // such as DumpXml.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Cmdlet Argument class for serialized parameter passing for UCS Central Managed Objects.
        /// </summary>
        protected class GetUcsCentralFaultSummaryInstArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Parameters that would be used with this ParameterSet
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = @"All";

            /// <summary>
            /// Parameters that would be used with this ParameterSet
            /// </summary>
            public const string ARGS_PARAM_SET_FAULT_DOMAIN_EP = @"FaultDomainEp";

            /// <summary>
            /// Parameters that would be used with this ParameterSet
            /// </summary>
            public const string ARGS_PARAM_SET_FAULT_SUMMARY_INST = @"FaultSummaryInst";

            /// <summary>
            /// Unique FaultDomainEp for which this command will operate
            /// </summary>
            public const ulong ARGS_PARAM_FAULT_DOMAIN_EP = 1UL;

            /// <summary>
            /// Unique FaultSummaryInst for which this command will operate
            /// </summary>
            public const ulong ARGS_PARAM_FAULT_SUMMARY_INST = 2UL;

            /// <summary>
            /// Scope confines the search only to the scope as defined by the DomainEp or SystemIo objects. The value is payload data
            /// that is either 'true' or 'false'. If it is set to true and the FaultDomain of query returns a response with no
            /// FaultSummaryInst object, 400 response should return from Model Framework.
            /// </summary>
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 4UL;

            /// <summary>
            /// A string limited to 255 characters that can be used as a descriptor to distinguish between this and other fault
            /// sources. Same instance name can appear more than once.
            /// </summary>
            public const ulong ARGS_PARAM_NAME = 8UL;

            /// <summary>
            /// Starting value is 0, increment by 1 on each faultSummaryInst: fsm, equipment,...
            /// </summary>
            public const ulong ARGS_PARAM_CONTEXT = 16UL;

            /// <summary>
            /// Starting path to the MO.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 32UL;

            /// <summary>
            /// Starting value is '0'. Increment by 1 on each faultSummaryInst: "fsm", "equipment", ... A value of 'none' makes CMC
            /// treats it as empty domain.
            /// </summary>
            public const ulong ARGS_PARAM_DOMAIN_INST_REF = 64UL;

            /// <summary>
            /// If there are multiple faults on the MO, which will be resolved in the order of severity, the first one ( most severe )
            /// code will be shown.
            /// </summary>
            public const ulong ARGS_PARAM_FAULT_CODE = 128UL;

            /// <summary>
            /// Starting value is '1'. All 0's are reserved for managedobject not extending "FsmExecutable".
            /// </summary>
            public const ulong ARGS_PARAM_ID = 256UL;

            /// <summary>
            /// Severity of the fault. If MO has more than one fault, it will be max severity fault in the fault list. If there are no
            /// faults in an object, default severity is 'cleared'.
            /// </summary>
            public const ulong ARGS_PARAM_SEVERITY = 512UL;

            /// <summary>
            /// To identify this is a who tree(pass 'no')or a sub tree(pass 'yes')for the query object identified by the class name and
            /// property values or DN.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 1024UL;

            /// <summary>
            /// States a condition that must be satisfied by each managed object returned.
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 2048UL;

            /// <summary>
            /// Placeholder for unsupported properties.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 4096UL;

            /// <summary>
            /// To select by equipped or assigned type for managed objects existing in faultDomainEp class along with the property
            /// settings specified.
            /// </summary>
            public FaultDomainEp FaultDomainEp { get; set; }

            /// <summary>
            /// Abstract class used for FSM related operator.
            /// </summary>
            public FaultSummaryInst FaultSummaryInst { get; set; }

            /// <summary>
            /// Scope confines the search only to the scope as defined by the DomainEp or SystemIo objects. The value is payload data
            /// that is either 'true' or 'false'. If it is set to true and the FaultDomain of query returns a response with no
            /// FaultSummaryInst object, 400 response should return from Model Framework.
            /// </summary>
            public SwitchParameter LimitScope { get; set; }

            /// <summary>
            /// A string limited to 255 characters that can be used as a descriptor to distinguish between this and other fault
            /// sources. Same instance name can appear more than once.
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Starting value is 0, increment by 1 on each faultSummaryInst: fsm, equipment,...
            /// </summary>
            public string Context { get; set; }

            /// <summary>
            /// Starting path to the MO.
            /// </summary>
            public string Dn { get; set; }

            /// <summary>
            /// Starting value is '0'. Increment by 1 on each faultSummaryInst: "fsm", "equipment", ... A value of 'none' makes CMC
            /// treats it as empty domain.
            /// </summary>
            public string DomainInstRef { get; set; }

            /// <summary>
            /// If there are multiple faults on the MO, which will be resolved in the order of severity, the first one ( most severe )
            /// code will be shown.
            /// </summary>
            public string FaultCode { get; set; }

            /// <summary>
            /// Starting value is '1'. All 0's are reserved for managedobject not extending "FsmExecutable".
            /// </summary>
            public ulong Id { get; set; }

            /// <summary>
            /// Severity of the fault. If MO has more than one fault, it will be max severity fault in the fault list. If there are no
            /// faults in an object, default severity is 'cleared'.
            /// </summary>
            public string Severity { get; set; }

            /// <summary>
            /// To identify this is a who tree(pass 'no')or a sub tree(pass 'yes')for the query object identified by the class name and
            /// property values or DN.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }

            /// <summary>
            /// States a condition that must be satisfied by each managed object returned.
            /// </summary>
            public string Filter { get; set; }

            /// <summary>
            /// Placeholder for unsupported properties.
            /// </summary>
            public Hashtable XtraProperty { get; set; }
        }
    }
}
