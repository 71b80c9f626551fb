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
    /// Cmdlet for querying faultTypedHolder managed objects.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFaultTypedHolder", DefaultParameterSetName = "All")]
    [OutputType(typeof(FaultTypedHolder), typeof(ManagedObject))]
    public class GetUcsCentralFaultTypedHolder : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Get
        /// </summary>
        private const string VERB = "Get";

        /// <summary>
        /// UcsCentralFaultTypedHolder
        /// </summary>
        private const string NOUN = "UcsCentralFaultTypedHolder";

        /// <summary>
        /// <para>Type of the faults? stats or counter hold the faults.</para>
        /// </summary>
        private string type;


        /// <summary>
        /// <para> DN is unique among siblings only i.e. other UCS Central instances may have fault holders with same DN and fault
        /// containers with same fault code. Starting path in the MIT. For example, DN ( domain/central/nwctrl/elem-123/fault-E117
        /// ). Here the proper format is key = value string for an element to make the hierarchy of MO's. Non-hardware component
        /// would typically belong here. Ranking, propagation behavior can also be applied. </para>
        /// </summary>
        private string dn;

        /// <summary>
        /// <para>A string limited to 16 characters that can be used as a user friendly name to identify the fault. Same to the
        /// fault code in our case. In SNMP, this is sysObjId from MIB file. Client is any code including GUI walking the tree
        /// rather than querying the database for the object class = fault.</para>
        /// </summary>
        private string name;

        /// <summary>
        /// <para>Contains count of outstanding faults in this instance.</para>
        /// </summary>
        private ulong totalFaults;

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
        /// <param name="cmdletArgs">Array of serialized <see cref="GetUcsCentralFaultTypedHolderArgs"/> arguments.</param>
        /// <param name="cb">
        /// References the process control block which controls common behaviors of the managed objects
        /// cmdlet.
        /// </param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Each pipeline input's conditions form one AND group, and the groups are OR'ed so a
            // single request returns the union of all matches.
            OrFilter of = new OrFilter();
            foreach (GetUcsCentralFaultTypedHolderArgs args in cmdletArgs)
            {
                AndFilter af = new AndFilter();
                // These bits must match GetCmdletArgs: Type 1, Dn 2, Name 4, TotalFaults 8,
                // Hierarchy 16, Filter 32, XtraProperty 64.
                if ((ulong)(args.BoundParameters & 2UL) > 0)
                {
                    af.AddChild(new EqFilter()
                    {
                        Class = @"faultTypedHolder",
                        Property = @"dn",
                        Value = args.Dn.ToString()
                    });
                }
                if ((ulong)(args.BoundParameters & 4UL) > 0)
                {
                    af.AddChild(new EqFilter()
                    {
                        Class = @"faultTypedHolder",
                        Property = @"name",
                        Value = args.Name.ToString()
                    });
                }
                if ((ulong)(args.BoundParameters & 8UL) > 0)
                {
                    // TotalFaults is a ulong, so the filter compares its decimal text, for example
                    // "3".
                    af.AddChild(new EqFilter()
                    {
                        Class = @"faultTypedHolder",
                        Property = @"totalFaults",
                        Value = args.TotalFaults.ToString()
                    });
                }
                if ((ulong)(args.BoundParameters & 1UL) > 0)
                {
                    af.AddChild(new EqFilter()
                    {
                        Class = @"faultTypedHolder",
                        Property = @"type",
                        Value = args.Type.ToString()
                    });
                }
                // Extra properties become equality filters with the key's first letter lowered;
                // empty keys are skipped and null values compare as an empty string.
                if ((ulong)(args.BoundParameters & 64UL) > 0)
                {
                    foreach(string xtraProp in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(xtraProp))
                        {
                            af.AddChild(new EqFilter
                            {
                                Class = @"faultTypedHolder",
                                Property = CmdletUtils.FirstCharLower(xtraProp),
                                Value = args.XtraProperty[xtraProp] == null ? "" : args.XtraProperty[xtraProp].ToString()
                            });
                        }
                    }
                }

                if ((ulong)(args.BoundParameters & 32UL) > 0)
                {
                    var abstractFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, @"faultTypedHolder");
                    CmdletUtils.FixFilter(abstractFilter, @"faultTypedHolder");
                    af.AddChild(abstractFilter);
                }                       
                // One condition is added bare and several pass through
                // HandleFilterMaxComponentLimit; an input with none adds nothing to the OR.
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
                // With no conditions from any input the filter stays null, and every
                // faultTypedHolder is requested.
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
                    // Only the first argument set decides whether child objects are returned.
                    GetUcsCentralFaultTypedHolderArgs args = cmdletArgs[0] as GetUcsCentralFaultTypedHolderArgs;
                    ConfigResolveClass method = MethodFactory.ConfigResolveClass(
                        hUcs, 
                        @"faultTypedHolder", 
                        filter, 
                        args.IsBound(16) ? @"true" : @"false", 
                        cb.DumpXml, 
                        null, 
                        null, 
                        0, 
                        0);
                    CmdletUtils.HandleConfigResolveClass<FaultTypedHolder>(task, hUcs, method, cb);
                }
            }
        }

        /// <summary>
        /// <para>Type of the faults? stats or counter hold the faults.</para>
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1, 510)]
        public string Type
        {
            get
            {
                return this.type;
            }

            set
            {
                this.type = value;
            }
        }

        /// <summary>
        /// <para> DN is unique among siblings only i.e. other UCS Central instances may have fault holders with same DN and fault
        /// containers with same fault code. Starting path in the MIT. For example, DN ( domain/central/nwctrl/elem-123/fault-E117
        /// ). Here the proper format is key = value string for an element to make the hierarchy of MO's. Non-hardware component
        /// would typically belong here. Ranking, propagation behavior can also be applied. </para>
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
        /// <para>A string limited to 16 characters that can be used as a user friendly name to identify the fault. Same to the fault
        /// code in our case. In SNMP, this is sysObjId from MIB file. Client is any code including GUI walking the tree rather than
        /// querying the database for the object class = fault.</para>
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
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
        /// <para>Contains count of outstanding faults in this instance.</para>
        /// </summary>
        [Parameter]
        public ulong TotalFaults
        {
            get
            {
                return this.totalFaults;
            }

            set
            {
                this.totalFaults = value;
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
            GetUcsCentralFaultTypedHolderArgs args = new GetUcsCentralFaultTypedHolderArgs();
            args.ParameterSetName = this.ParameterSetName;
            if (this.IsBound(@"Type"))
            {
                args.Type = type;
                // Every bound parameter records its own power-of-two bit, so ProcessUcsTask can
                // tell an omitted value from an empty or zero one.
                args.BoundParameters |= 1UL;
            }
            if (this.IsBound(@"Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= 2UL;
            }
            if (this.IsBound(@"Name"))
            {
                args.Name = name;
                args.BoundParameters |= 4UL;
            }
            if (this.IsBound(@"TotalFaults"))
            {
                args.TotalFaults = totalFaults;
                args.BoundParameters |= 8UL;
            }
            if (this.IsBound(@"Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= 16UL;
            }
            if (this.IsBound(@"Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= 32UL;
            }
            if (this.IsBound(@"XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= 64UL;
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
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Cmdlet Argument class for serialized parameter passing for UCS Central Managed Objects.
        /// </summary>
        protected class GetUcsCentralFaultTypedHolderArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Parameters that would be used with this ParameterSet
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = @"All";

            /// <summary>
            /// Type of the faults? stats or counter hold the faults.
            /// </summary>
            public const ulong ARGS_PARAM_TYPE = 1UL;

            /// <summary>
            /// DN is unique among siblings only i.e. other UCS Central instances may have fault holders with same DN and fault
            /// containers with same fault code. Starting path in the MIT. For example, DN ( domain/central/nwctrl/elem-123/fault-E117
            /// ). Here the proper format is key = value string for an element to make the hierarchy of MO's. Non-hardware component
            /// would typically belong here. Ranking, propagation behavior can also be applied.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 2UL;

            /// <summary>
            /// A string limited to 16 characters that can be used as a user friendly name to identify the fault. Same to the fault
            /// code in our case. In SNMP, this is sysObjId from MIB file. Client is any code including GUI walking the tree rather
            /// than querying the database for the object class = fault.
            /// </summary>
            public const ulong ARGS_PARAM_NAME = 4UL;

            /// <summary>
            /// Contains count of outstanding faults in this instance.
            /// </summary>
            public const ulong ARGS_PARAM_TOTAL_FAULTS = 8UL;

            /// <summary>
            /// To identify this is a who tree(pass 'no')or a sub tree(pass 'yes')for the query object identified by the class name and
            /// property values or DN.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 16UL;

            /// <summary>
            /// States a condition that must be satisfied by each managed object returned.
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 32UL;

            /// <summary>
            /// Placeholder for unsupported properties.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 64UL;

            /// <summary>
            /// Type of the faults? stats or counter hold the faults.
            /// </summary>
            public string Type { get; set; }

            /// <summary>
            /// DN is unique among siblings only i.e. other UCS Central instances may have fault holders with same DN and fault
            /// containers with same fault code. Starting path in the MIT. For example, DN ( domain/central/nwctrl/elem-123/fault-E117
            /// ). Here the proper format is key = value string for an element to make the hierarchy of MO's. Non-hardware component
            /// would typically belong here. Ranking, propagation behavior can also be applied.
            /// </summary>
            public string Dn { get; set; }

            /// <summary>
            /// A string limited to 16 characters that can be used as a user friendly name to identify the fault. Same to the fault
            /// code in our case. In SNMP, this is sysObjId from MIB file. Client is any code including GUI walking the tree rather
            /// than querying the database for the object class = fault.
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Contains count of outstanding faults in this instance.
            /// </summary>
            public ulong TotalFaults { get; set; }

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
