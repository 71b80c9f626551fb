/*
 * Implements a PowerShell Get cmdlet that looks up storageProcessorEp objects over a UCS Central
 * connection. GetCmdletArgs copies each supplied parameter into an args object and sets a matching
 * bit in BoundParameters. ProcessUcsTask reads only those bits to build one AND group of property
 * conditions per args object, then joins the groups with OR. The result becomes the filter of a
 * single ConfigResolveClass request, whose replies go to HandleConfigResolveClass. ProcessUcs is
 * the instance entry point that passes the inherited control block to that static builder.
 */
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{

    /// <summary>
    /// Cmdlet to get information for an Ucs Managed Object of class StorageProcessorEp.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralStorageProcessorEp", DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageProcessorEp), typeof(ManagedObject))]
    public class GetUcsCentralStorageProcessorEp: UcsCentralConnCmdlet
    {
        /// <summary>
        /// Cmdlet VERB
        /// </summary>
        private const string VERB = "Get";

        /// <summary>
        /// Cmdlet NOUN
        /// </summary>
        private const string NOUN = "UcsCentralStorageProcessorEp";

        /// <summary>
        /// Backing fields for the parameters. A value reaches the query only when IsBound reports
        /// the parameter as supplied, so unbound fields never become filter conditions.
        /// </summary>
        private string m_Name;
        private string m_Dn;
        private string m_EpDn;
        private string m_ProcessorDn;
        private SwitchParameter m_Hierarchy;
        private string m_Filter;
        private Hashtable m_XtraProperty;

        /// <summary>
        /// Every invocation is classed as a ConfigResolveClass task; neither the handle nor the
        /// arguments are inspected.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ConfigResolveClass;
        }

        /// <summary>
        /// Builds one filter for all args objects of the task. Each args object yields an AND group
        /// and the groups are ORed, so an object matches if it meets every condition of any one
        /// group. For example, one args object with Name "a" and another with Dn "x" give OR(name =
        /// a, dn = x).
        /// </summary>
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Gets one branch for each args object that produced at least one condition.
            OrFilter orFilter = new OrFilter();

            // Each element is cast to this cmdlet's args type, so the array must hold only objects
            // built by GetCmdletArgs.
            foreach (GetUcsCentralStorageProcessorEpArgs args in cmdletArgs)
            {
                // Equality conditions on storageProcessorEp properties; they are added in the
                // order of the checks below, not the order of the command line.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralStorageProcessorEpArgs.ARGS_PARAM_DN))
                    andFilter.AddChild(new EqFilter { Class = "storageProcessorEp", Property = "dn", Value = args.Dn.ToString() });
                if (args.IsBound(GetUcsCentralStorageProcessorEpArgs.ARGS_PARAM_EP_DN))
                    andFilter.AddChild(new EqFilter { Class = "storageProcessorEp", Property = "epDn", Value = args.EpDn.ToString() });
                if (args.IsBound(GetUcsCentralStorageProcessorEpArgs.ARGS_PARAM_NAME))
                    andFilter.AddChild(new EqFilter { Class = "storageProcessorEp", Property = "name", Value = args.Name.ToString() });
                if (args.IsBound(GetUcsCentralStorageProcessorEpArgs.ARGS_PARAM_PROCESSOR_DN))
                    andFilter.AddChild(new EqFilter { Class = "storageProcessorEp", Property = "processorDn", Value = args.ProcessorDn.ToString() });
                if (args.IsBound(GetUcsCentralStorageProcessorEpArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes an equality condition on the property name
                    // returned by CmdletUtils.FirstCharLower. A null value compares against the
                    // empty string, so @{Model = $null} yields a condition whose value is "".
                    // Empty keys are skipped.
                    foreach (string xtraProp in args.XtraProperty.Keys) 
                    {
                        if(!string.IsNullOrEmpty(xtraProp))
                            andFilter.AddChild(new EqFilter { Class = "storageProcessorEp", Property = CmdletUtils.FirstCharLower(xtraProp), Value = (args.XtraProperty[xtraProp] == null) ? "" : args.XtraProperty[xtraProp].ToString() });
                    }
                }

                if (args.IsBound(GetUcsCentralStorageProcessorEpArgs.ARGS_PARAM_FILTER))
                {
                    // The filter string is converted to a filter tree for storageProcessorEp and
                    // adjusted by FixFilter. It then joins the group as one more ANDed child
                    // beside the parameter conditions.
                    AbstractFilter fFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "storageProcessorEp");
                    CmdletUtils.FixFilter(fFilter, "storageProcessorEp");
                    andFilter.AddChild(fFilter);
                }

                // A group of two or more conditions passes through HandleFilterMaxComponentLimit
                // before joining the OR. A single condition is added bare, without an AND wrapper.
                // A group with no conditions is dropped.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>()) orFilter.AddChild(child);
                }
            }

            {
                // Stays null when no args object produced a condition, and in that case null is
                // what ConfigResolveClass receives.
                FilterFilter filter = null;
                // Same collapse as for each group: several branches keep the OR node after the
                // limit check, while a single branch sits directly under the FilterFilter.
                if (orFilter.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                }
                else if (orFilter.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                    foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>()) filter.AddChild(child);
                }

                // Hierarchy is read from the first args object only, because one request serves
                // them all; cmdletArgs must therefore be non-empty.
                GetUcsCentralStorageProcessorEpArgs args = cmdletArgs[0] as GetUcsCentralStorageProcessorEpArgs;
                // Hierarchy passes "true" whenever the switch is bound.
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "storageProcessorEp", filter, args.IsBound(GetUcsCentralStorageProcessorEpArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                // Sends the request and processes the results as StorageProcessorEp objects
                // through the shared helper, using the same task and control block.
                CmdletUtils.HandleConfigResolveClass<Calranex.UcsCentral.StorageProcessorEp> (task, hUcs, cResolveClass, cb);
            }
        }

        /// <summary>
        /// Rn of the StorageProcessorEp object.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// Dn property.
        /// </summary>
        [Parameter] [ValidateLength(0, 256)]
        public string Dn
        {
            get
            {
                return m_Dn;
            }
            set
            {
                m_Dn = value;
            }
        }

        /// <summary>
        /// EpDn property.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string EpDn
        {
            get
            {
                return m_EpDn;
            }
            set
            {
                m_EpDn = value;
            }
        }

        /// <summary>
        /// ProcessorDn property.
        /// </summary>
        [Parameter] [ValidateLength(0, 256)]
        public string ProcessorDn
        {
            get
            {
                return m_ProcessorDn;
            }
            set
            {
                m_ProcessorDn = value;
            }
        }

        /// <summary>
        /// Indicates the operation should be performed recursively.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return m_Hierarchy;
            }
            set
            {
                m_Hierarchy = value;
            }
        }
    
        /// <summary>
        /// Specifies a filter to be applied for Get operations.
        /// </summary> 
        [Parameter]
        public string Filter
        {
            get
            {
                return m_Filter;
            }
            set
            {
                m_Filter = value;
            }
        }

        /// <summary>
        /// This argument enables one to alter some of the non-identifiable properties in the object.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
          get
          {
            return m_XtraProperty;
          }
          set
          {
            m_XtraProperty = value;
          }
        }

        /// <summary>
        /// Snapshots the current parameter values and records which ones were supplied. A value
        /// copied without its bit would be ignored, because ProcessUcsTask tests only the bits.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs (BaseHandle hUcs)
        {
            GetUcsCentralStorageProcessorEpArgs arguments = new GetUcsCentralStorageProcessorEpArgs();
            arguments.ParameterSetName = ParameterSetName;


            // Each block pairs a copied value with its bit; for example, Name and Dn together give
            // BoundParameters 1 | 2 = 3.
            if (IsBound("Name"))
            {
                arguments.Name = m_Name;
                arguments.BoundParameters |= GetUcsCentralStorageProcessorEpArgs.ARGS_PARAM_NAME;            
            }
 
             if (IsBound("Dn"))
            {
                arguments.Dn = m_Dn;
                arguments.BoundParameters |= GetUcsCentralStorageProcessorEpArgs.ARGS_PARAM_DN;            
            }
 
             if (IsBound("EpDn"))
            {
                arguments.EpDn = m_EpDn;
                arguments.BoundParameters |= GetUcsCentralStorageProcessorEpArgs.ARGS_PARAM_EP_DN;            
            }
 
             if (IsBound("ProcessorDn"))
            {
                arguments.ProcessorDn = m_ProcessorDn;
                arguments.BoundParameters |= GetUcsCentralStorageProcessorEpArgs.ARGS_PARAM_PROCESSOR_DN;            
            }
 
             if (IsBound("Hierarchy"))
            {
                arguments.Hierarchy = m_Hierarchy;
                arguments.BoundParameters |= GetUcsCentralStorageProcessorEpArgs.ARGS_PARAM_HIERARCHY;            
            }
 
             if (IsBound("Filter"))
            {
                arguments.Filter = m_Filter;
                arguments.BoundParameters |= GetUcsCentralStorageProcessorEpArgs.ARGS_PARAM_FILTER;            
            }
 
             if (IsBound("XtraProperty"))
            {
                arguments.XtraProperty = m_XtraProperty;
                arguments.BoundParameters |= GetUcsCentralStorageProcessorEpArgs.ARGS_PARAM_XTRA_PROPERTY;            
            }

            return arguments;
        }

        /// <summary>
        /// No parameter of this cmdlet carries a handle, so none is offered.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Hands the call to the static builder, supplying the inherited cb control block.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs [] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Holds one invocation's parameter values together with the BoundParameters mask that
        /// ProcessUcsTask reads.
        /// </summary>
        protected class GetUcsCentralStorageProcessorEpArgs : UcsCmdletArgs
        {
            public GetUcsCentralStorageProcessorEpArgs () : base()
            {
            }

            /// <summary>
            /// Parameter set constants for the cmdlet.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";

            /// <summary>
            /// Constants for declaring parameters for the cmdlet.
            /// </summary>
            public const ulong  ARGS_PARAM_NAME = (ulong) 1 << 0;
            /// <summary>
            /// Each flag is a distinct power of two (Name 1, Dn 2, EpDn 4, ProcessorDn 8, Hierarchy
            /// 16, Filter 32, XtraProperty 64), so flags can be combined with | and tested one by
            /// one.
            /// </summary>
            public const ulong  ARGS_PARAM_DN = (ulong) 1 << 1;
            public const ulong  ARGS_PARAM_EP_DN = (ulong) 1 << 2;
            public const ulong  ARGS_PARAM_PROCESSOR_DN = (ulong) 1 << 3;
            public const ulong  ARGS_PARAM_HIERARCHY = (ulong) 1 << 4;
            public const ulong  ARGS_PARAM_FILTER = (ulong) 1 << 5;
            public const ulong  ARGS_PARAM_XTRA_PROPERTY = (ulong) 1 << 6;

            public string Name
            {
                get;set;
            }
            public string Dn
            {
                get;set;
            }
            public string EpDn
            {
                get;set;
            }
            public string ProcessorDn
            {
                get;set;
            }
            public SwitchParameter Hierarchy
            {
                get;set;
            }
            public string Filter
            {
                get;set;
            }
            public Hashtable XtraProperty
            {
                get;set;
            }
        }
    }
}
