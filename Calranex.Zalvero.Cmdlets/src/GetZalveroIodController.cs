/*
 * Implements Get-ZalveroIodController, which queries managed objects of class iodController and
 * writes them out as IodController results. GetCmdletArgs records the bound parameters in a
 * bitmask. ProcessUcsTask builds one AND of conditions per args object, ORs them together, and
 * issues a single ConfigResolveClass call. ComputeServerNode and TopSystem each form their own
 * pipeline parameter set. The chosen set decides which parent DN scopes the query, and
 * DeductUcsHandle uses the same objects to pick the handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

using Calranex.Zalvero;

namespace Calranex.Zalvero.Cmdlets
{    
    [OutputType(typeof(IodController), typeof(ManagedObject))]    
    [Cmdlet(VerbsCommon.Get, "ZalveroIodController", DefaultParameterSetName = "All")]
    public class GetZalveroIodController : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroIodController";
        
        /// <summary>
        /// Backing fields for the parameters; only bound ones are copied into the args snapshot.
        /// </summary>
        private ComputeServerNode serverNode;
        private TopSystem topSystem;
        private string description;
        private string dn;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Returns Synced unconditionally, for any handle and arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Synced;
        }

        /// <summary>
        /// cmdletArgs must be non-empty and hold GetZalveroIodControllerArgs.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, 
                                             UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();

            foreach (UcsCmdletArgs u in cmdletArgs)
            {
                GetZalveroIodControllerArgs args = u as GetZalveroIodControllerArgs;
                string begin = null;
                // Scope comes from the parameter set name, not from the bound bits. In the All set
                // neither case matches, so begin stays null and no subtree restriction is added.
                switch (args.ParameterSetName)                
                {
                    case GetZalveroIodControllerArgs.ARGS_PARAM_SET_SERVER_NODE:
                        begin = args.ServerNode.Dn;
                        break;
                    case GetZalveroIodControllerArgs.ARGS_PARAM_SET_TOP_SYSTEM:
                        begin = args.TopSystem.Dn;
                        break;
                }
                AndFilter andFilter = new AndFilter();
    
                // Description and Dn each add an exact-match condition when bound. Description
                // carries no length validation.
                if (args.IsBound(GetZalveroIodControllerArgs.ARGS_PARAM_DESCRIPTION))
                    andFilter.AddChild(new EqFilter(){Class = "iodController", Property = "description", Value = args.Description.ToString()});
    
                if (args.IsBound(GetZalveroIodControllerArgs.ARGS_PARAM_DN))
                    andFilter.AddChild(new EqFilter(){Class = "iodController", Property = "dn", Value = args.Dn.ToString()});

                // String keys name extra properties. Empty keys are skipped, a null value matches
                // "", and a non-string key makes the foreach cast throw.
                if (args.IsBound(GetZalveroIodControllerArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string s in args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(s))
                            andFilter.AddChild(new EqFilter(){Class = "iodController", Property = CmdletUtils.FirstCharLower(s), Value = (args.XtraProperty[s] == null) ? "" : args.XtraProperty[s].ToString()});
                    }
                }
                // The anchored, escaped prefix with a trailing slash matches only descendants of
                // the chosen parent, not the parent itself.
                if (!String.IsNullOrEmpty(begin))
                    andFilter.AddChild(new WcardFilter(){Class = "iodController", Property = "dn", Value = "^" + Regex.Escape(begin) + "/"});

                // FixFilter receives whether the ZalveroHandle's model type is BLADE; a handle of
                // any other type makes the cast throw.
                if (args.IsBound(GetZalveroIodControllerArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter tFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "iodController");
                    CmdletUtils.FixFilter(tFilter, "iodController", ((ZalveroHandle)hUcs).ModelType == ModelType.BLADE);
                    andFilter.AddChild(tFilter);
                }                
                        
                // Several conditions become one limit-handled AND, and a lone condition is added
                // bare. For example, TopSystem with Description gives a two-child AND, while
                // TopSystem alone adds only the wildcard filter.
                if (andFilter.GetChildCount() > 1)
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));                                    
                else if(andFilter.GetChildCount() == 1) 
                {
                    foreach (AbstractFilter af in andFilter.GetChild<AbstractFilter>())
                        orFilter.AddChild(af);
                }
            }
            // Stays null when no args object contributed any condition, so the query then carries
            // no filter.
            FilterFilter filter = null;
            
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));                
            }
            else if(orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter af in orFilter.GetChild<AbstractFilter>())
                    filter.AddChild(af);                
            }

            // The first args object alone decides the hierarchy flag, which is sent as true or
            // false.
            GetZalveroIodControllerArgs cArgs = cmdletArgs[0] as GetZalveroIodControllerArgs;
            {
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "iodController", filter, (cArgs.IsBound(GetZalveroIodControllerArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
                CmdletUtils.HandleConfigResolveClass<IodController>(task, hUcs, cResolveClass, cb);
            }
        }

        /// <summary>
        /// Mandatory within the ServerNode set and accepted from the pipeline.
        /// </summary>
        [MoPattern("computeServerNode", "([^/]+)", "sys/chassis-1/server-$1")]
        [Parameter(ParameterSetName = "ServerNode", Mandatory=true, ValueFromPipeline=true)]
        public ComputeServerNode ServerNode { 
            get { return serverNode; } 
            set { serverNode = value; } 
        }

        /// <summary>
        /// Mandatory in its own set, so TopSystem and ServerNode cannot both be given in one call.
        /// </summary>
        [MoPattern("topSystem", "[\\.]?", "sys")]
        [Parameter(ParameterSetName = "TopSystem", Mandatory=true, ValueFromPipeline=true)]
        public TopSystem TopSystem { 
            get { return topSystem; } 
            set { topSystem = value; } 
        }

        [Parameter]
        public string Description { 
            get { return description; } 
            set { description = value; } 
        }

        /// <summary>
        /// Values over 255 characters fail validation before the cmdlet runs.
        /// </summary>
        [ValidateLength(0, 255)]
        [DnAttribute()]
        [Parameter]
        public string Dn { 
            get { return dn; } 
            set { dn = value; } 
        }

        [Parameter]
        public SwitchParameter Hierarchy { 
            get { return hierarchy; } 
            set { hierarchy = value; } 
        }

        [Parameter]
        public string Filter { 
            get { return filter; } 
            set { filter = value; } 
        }

        [Parameter]
        public Hashtable XtraProperty { 
            get { return xtraProperty; } 
            set { xtraProperty = value; } 
        }

        /// <summary>
        /// Builds a fresh snapshot on each call. ParameterSetName is copied because ProcessUcsTask
        /// switches on it to choose the scope.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroIodControllerArgs args = new GetZalveroIodControllerArgs();
            args.ParameterSetName = ParameterSetName;

            if (IsBound("ServerNode")) {
                args.ServerNode = serverNode;
                args.BoundParameters |= GetZalveroIodControllerArgs.ARGS_PARAM_SERVER_NODE;
            }
        
            if (IsBound("TopSystem")) {
                args.TopSystem = topSystem;
                args.BoundParameters |= GetZalveroIodControllerArgs.ARGS_PARAM_TOP_SYSTEM;
            }
        
            if (IsBound("Description")) {
                args.Description = description;
                args.BoundParameters |= GetZalveroIodControllerArgs.ARGS_PARAM_DESCRIPTION;
            }
        
            if (IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters |= GetZalveroIodControllerArgs.ARGS_PARAM_DN;
            }
        
            if (IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetZalveroIodControllerArgs.ARGS_PARAM_HIERARCHY;
            }
        
            if (IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters |= GetZalveroIodControllerArgs.ARGS_PARAM_FILTER;
            }
        
            if (IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetZalveroIodControllerArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
        
            return args;
        }

        /// <summary>
        /// A server node with a handle takes precedence over a top system. Returns null when
        /// neither supplies a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (serverNode != null && serverNode.GetHandle() != null)
                return new BaseHandle[] {serverNode.GetHandle()};
            else if (topSystem != null && topSystem.GetHandle() != null)
                return new BaseHandle[] {topSystem.GetHandle()};
            else
                return null;
        }

        /// <summary>
        /// Passes the inherited control block cb to the static builder.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) 
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        protected class GetZalveroIodControllerArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These strings must equal the set names in the Parameter attributes; otherwise the
            /// switch matches no case and the query loses its parent scope.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_SERVER_NODE = "ServerNode";
            public const string ARGS_PARAM_SET_TOP_SYSTEM = "TopSystem";
            /// <summary>
            /// Distinct powers of two, so each bound parameter sets its own bit. For example, Dn
            /// plus Hierarchy gives 8 | 16 = 24.
            /// </summary>
            public const ulong ARGS_PARAM_SERVER_NODE = 1;
            public const ulong ARGS_PARAM_TOP_SYSTEM = 2;
            public const ulong ARGS_PARAM_DESCRIPTION = 4;
            public const ulong ARGS_PARAM_DN = 8;
            public const ulong ARGS_PARAM_HIERARCHY = 16;
            public const ulong ARGS_PARAM_FILTER = 32;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 64;
            public ComputeServerNode ServerNode { get; set; }                
            public TopSystem TopSystem { get; set; }                
            public string Description { get; set; }                
            public string Dn { get; set; }                
            public SwitchParameter Hierarchy { get; set; }                
            public string Filter { get; set; }                
            public Hashtable XtraProperty { get; set; }                
        }
    }
}
