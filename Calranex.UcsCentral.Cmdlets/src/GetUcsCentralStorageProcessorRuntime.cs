/*
 * Implements a PowerShell Get cmdlet that looks up storageProcessorRuntime objects over a UCS
 * Central connection, optionally limited to those below a StorageProcessor piped in. GetCmdletArgs
 * records supplied parameters as values plus bits. ProcessUcsTask turns each args object into an
 * AND group of conditions, ORs the groups and issues one ConfigResolveClass request. When a
 * StorageProcessor is given, its Dn becomes a dn prefix condition, and DeductUcsHandle offers that
 * object's handle.
 */
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System.Text.RegularExpressions;

namespace Calranex.UcsCentral.Cmdlets
{

    /// <summary>
    /// Cmdlet to get information for an Ucs Managed Object of class StorageProcessorRuntime.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralStorageProcessorRuntime", DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageProcessorRuntime), typeof(ManagedObject))]
    public class GetUcsCentralStorageProcessorRuntime: UcsCentralConnCmdlet
    {
        /// <summary>
        /// Cmdlet VERB
        /// </summary>
        private const string VERB = "Get";

        /// <summary>
        /// Cmdlet NOUN
        /// </summary>
        private const string NOUN = "UcsCentralStorageProcessorRuntime";

        /// <summary>
        /// Backing fields; m_StorageProcessor is the parent object bound by the StorageProcessor
        /// parameter set, and DeductUcsHandle also reads it.
        /// </summary>
        private StorageProcessor m_StorageProcessor;
        private string m_Dn;
        private uint m_UnplannedShutdown;
        private SwitchParameter m_Hierarchy;
        private string m_Filter;
        private Hashtable m_XtraProperty;

        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ConfigResolveClass;
        }

        /// <summary>
        /// Same OR-of-AND construction as the other Get cmdlets. The addition is a parent condition
        /// that keeps only runtime objects whose dn lies under the bound StorageProcessor's Dn.
        /// </summary>
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();

            foreach (GetUcsCentralStorageProcessorRuntimeArgs args in cmdletArgs)
            {
                // Stays null unless a StorageProcessor was bound; a null or empty Dn adds no
                // parent condition.
                string bindDn = null;
                if (args.IsBound(GetUcsCentralStorageProcessorRuntimeArgs.ARGS_PARAM_STORAGE_PROCESSOR))
                    bindDn = args.StorageProcessor.Dn;
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralStorageProcessorRuntimeArgs.ARGS_PARAM_DN))
                    andFilter.AddChild(new EqFilter { Class = "storageProcessorRuntime", Property = "dn", Value = args.Dn.ToString() });
                // The uint is compared as its decimal text, so 3 becomes "3".
                if (args.IsBound(GetUcsCentralStorageProcessorRuntimeArgs.ARGS_PARAM_UNPLANNED_SHUTDOWN))
                    andFilter.AddChild(new EqFilter { Class = "storageProcessorRuntime", Property = "unplannedShutdown", Value = args.UnplannedShutdown.ToString() });
                if (args.IsBound(GetUcsCentralStorageProcessorRuntimeArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Non-empty keys become equality conditions named via
                    // CmdletUtils.FirstCharLower; null values compare as "" and empty keys are
                    // skipped.
                    foreach (string xtraProp in args.XtraProperty.Keys) 
                    {
                        if(!string.IsNullOrEmpty(xtraProp))
                            andFilter.AddChild(new EqFilter { Class = "storageProcessorRuntime", Property = CmdletUtils.FirstCharLower(xtraProp), Value = (args.XtraProperty[xtraProp] == null) ? "" : args.XtraProperty[xtraProp].ToString() });
                    }
                }

                // Regex.Escape keeps characters such as '.' in the parent Dn literal, "^" anchors
                // it at the start and the trailing "/" demands a child path. A parent Dn of
                // "sys/a.b" gives "^sys/a\.b/", which matches "sys/a.b/x" but neither "sys/a.b"
                // itself nor "sys/a.bc/x".
                if (!string.IsNullOrEmpty(bindDn))
                    andFilter.AddChild(new WcardFilter { Class = "storageProcessorRuntime", Property = "dn", Value = "^" + Regex.Escape(bindDn) + "/" });

                // The user filter string is converted for storageProcessorRuntime, adjusted by
                // FixFilter and ANDed after the parameter and parent conditions.
                if (args.IsBound(GetUcsCentralStorageProcessorRuntimeArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter fFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "storageProcessorRuntime");
                    CmdletUtils.FixFilter(fFilter, "storageProcessorRuntime");
                    andFilter.AddChild(fFilter);
                }

                // Two or more conditions are checked by HandleFilterMaxComponentLimit and added as
                // a group; one is added bare; none adds no branch.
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
                // Null when no branch exists, and that null is passed to ConfigResolveClass; one
                // branch skips the OR node.
                FilterFilter filter = null;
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

                // Hierarchy is taken from the first args object only; the array must not be empty.
                GetUcsCentralStorageProcessorRuntimeArgs args = cmdletArgs[0] as GetUcsCentralStorageProcessorRuntimeArgs;
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "storageProcessorRuntime", filter, args.IsBound(GetUcsCentralStorageProcessorRuntimeArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                CmdletUtils.HandleConfigResolveClass<Calranex.UcsCentral.StorageProcessorRuntime> (task, hUcs, cResolveClass, cb);
            }
        }

        /// <summary>
        /// Mandatory only within the StorageProcessor parameter set. It accepts pipeline input and
        /// supplies both the parent Dn filter and the connection handle.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralStorageProcessorRuntimeArgs.ARGS_PARAM_SET_STORAGE_PROCESSOR, Mandatory = true, ValueFromPipeline = true)]
        public StorageProcessor StorageProcessor
        {
            get
            {
                return m_StorageProcessor;
            }
            set
            {
                m_StorageProcessor = value;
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
        /// UnplannedShutdown property.
        /// </summary>
        [Parameter]
        public uint UnplannedShutdown
        {
            get
            {
                return m_UnplannedShutdown;
            }
            set
            {
                m_UnplannedShutdown = value;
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
        /// Copies supplied parameters into a new args object and sets one bit for each, since
        /// ProcessUcsTask decides by bits alone.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs (BaseHandle hUcs)
        {
            GetUcsCentralStorageProcessorRuntimeArgs arguments = new GetUcsCentralStorageProcessorRuntimeArgs();
            arguments.ParameterSetName = ParameterSetName;


            // Here StorageProcessor has bit 1, so a piped parent plus Dn gives BoundParameters 1 |
            // 2 = 3.
            if (IsBound("StorageProcessor"))
            {
                arguments.StorageProcessor = m_StorageProcessor;
                arguments.BoundParameters |= GetUcsCentralStorageProcessorRuntimeArgs.ARGS_PARAM_STORAGE_PROCESSOR;
            }

            if (IsBound("Dn"))
            {
                arguments.Dn = m_Dn;
                arguments.BoundParameters |= GetUcsCentralStorageProcessorRuntimeArgs.ARGS_PARAM_DN;            
            }
 
             if (IsBound("UnplannedShutdown"))
            {
                arguments.UnplannedShutdown = m_UnplannedShutdown;
                arguments.BoundParameters |= GetUcsCentralStorageProcessorRuntimeArgs.ARGS_PARAM_UNPLANNED_SHUTDOWN;            
            }
 
             if (IsBound("Hierarchy"))
            {
                arguments.Hierarchy = m_Hierarchy;
                arguments.BoundParameters |= GetUcsCentralStorageProcessorRuntimeArgs.ARGS_PARAM_HIERARCHY;            
            }
 
             if (IsBound("Filter"))
            {
                arguments.Filter = m_Filter;
                arguments.BoundParameters |= GetUcsCentralStorageProcessorRuntimeArgs.ARGS_PARAM_FILTER;            
            }
 
             if (IsBound("XtraProperty"))
            {
                arguments.XtraProperty = m_XtraProperty;
                arguments.BoundParameters |= GetUcsCentralStorageProcessorRuntimeArgs.ARGS_PARAM_XTRA_PROPERTY;            
            }

            return arguments;
        }

        /// <summary>
        /// Lets the base class use the connection the piped StorageProcessor came from. Null is
        /// returned when no object was bound or it carries no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (m_StorageProcessor != null && m_StorageProcessor.GetHandle() != null)

                return new BaseHandle[] { m_StorageProcessor.GetHandle() };

            return null;
        }

        /// <summary>
        /// Passes the call to the static builder with the inherited cb control block.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs [] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Per-invocation parameter values plus the BoundParameters bit mask.
        /// </summary>
        protected class GetUcsCentralStorageProcessorRuntimeArgs : UcsCmdletArgs
        {
            public GetUcsCentralStorageProcessorRuntimeArgs () : base()
            {
            }

            /// <summary>
            /// Parameter set constants for the cmdlet.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Must equal the ParameterSetName used on the StorageProcessor parameter attribute,
            /// which references this constant.
            /// </summary>
            public const string ARGS_PARAM_SET_STORAGE_PROCESSOR = "StorageProcessor";
            /// <summary>
            /// Constants for declaring parameters for the cmdlet.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_PROCESSOR = (ulong)1 << 0;
            /// <summary>
            /// Bits here are StorageProcessor 1, Dn 2, UnplannedShutdown 4, Hierarchy 8, Filter 16
            /// and XtraProperty 32. They differ from the other cmdlet's numbering, so a mask is
            /// only meaningful with its own args class.
            /// </summary>
            public const ulong  ARGS_PARAM_DN = (ulong) 1 << 1;
            public const ulong  ARGS_PARAM_UNPLANNED_SHUTDOWN = (ulong) 1 << 2;
            public const ulong  ARGS_PARAM_HIERARCHY = (ulong) 1 << 3;
            public const ulong  ARGS_PARAM_FILTER = (ulong) 1 << 4;
            public const ulong  ARGS_PARAM_XTRA_PROPERTY = (ulong) 1 << 5;

            public StorageProcessor StorageProcessor
            {
                get;set;
            }
            public string Dn
            {
                get;set;
            }
            public uint UnplannedShutdown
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
