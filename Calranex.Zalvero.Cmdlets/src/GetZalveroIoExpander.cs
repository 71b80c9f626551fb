/*
 * Implements the Get-ZalveroIoExpander cmdlet, which queries managed objects of class ioExpander
 * and writes them out as IoExpander results. GetCmdletArgs copies each invocation's bound
 * parameters into a GetZalveroIoExpanderArgs object and records which ones were supplied in a
 * bitmask. ProcessUcs passes the collected args to the static ProcessUcsTask. That method turns
 * each args object into an AND of property conditions, ORs those together across all args, and
 * issues one ConfigResolveClass call with the result. DeductUcsHandle lets a piped server node
 * supply the connection handle.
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
    /// <summary>
    /// Without -ServerNode the All set is used, and no server subtree restriction is added to the
    /// query.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroIoExpander", DefaultParameterSetName = "All")]
    [OutputType(typeof(IoExpander), typeof(ManagedObject))]
    public class GetZalveroIoExpander : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroIoExpander";
        
        /// <summary>
        /// Backing fields for the cmdlet parameters; GetCmdletArgs copies a field only when
        /// PowerShell reports its parameter as bound.
        /// </summary>
        private ComputeServerNode serverNode;
        private string dn;
        private string model;
        private string presence;
        private string revision;
        private string serial;
        private string version;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Returns Synced unconditionally, without looking at the handle or the arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Synced;
        }

        /// <summary>
        /// Requires a non-empty cmdletArgs whose elements are GetZalveroIoExpanderArgs. The control
        /// block is passed in explicitly because the method is static.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, 
                                             UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Receives one condition per args object; an args object that yields no conditions
            // adds nothing here.
            OrFilter orFilter = new OrFilter();

            foreach (UcsCmdletArgs u in cmdletArgs)
            {
                GetZalveroIoExpanderArgs args = u as GetZalveroIoExpanderArgs;
                // Holds the piped server node's DN, which later limits results to that node's
                // descendants. It stays null when no server node was bound.
                string begin = null;
                {
                    if (args.IsBound(GetZalveroIoExpanderArgs.ARGS_PARAM_SERVER_NODE))
                        begin = args.ServerNode.Dn;
                    
                }
                AndFilter andFilter = new AndFilter();
    
                // Each bound scalar parameter adds an exact-match condition on the ioExpander
                // property of the same name. Unbound parameters add nothing, so with none bound
                // the AND stays empty.
                if (args.IsBound(GetZalveroIoExpanderArgs.ARGS_PARAM_DN))
                    andFilter.AddChild(new EqFilter(){Class = "ioExpander", Property = "dn", Value = args.Dn.ToString()});
    
                if (args.IsBound(GetZalveroIoExpanderArgs.ARGS_PARAM_MODEL))
                    andFilter.AddChild(new EqFilter(){Class = "ioExpander", Property = "model", Value = args.Model.ToString()});
    
                if (args.IsBound(GetZalveroIoExpanderArgs.ARGS_PARAM_PRESENCE))
                    andFilter.AddChild(new EqFilter(){Class = "ioExpander", Property = "presence", Value = args.Presence.ToString()});
    
                if (args.IsBound(GetZalveroIoExpanderArgs.ARGS_PARAM_REVISION))
                    andFilter.AddChild(new EqFilter(){Class = "ioExpander", Property = "revision", Value = args.Revision.ToString()});
    
                if (args.IsBound(GetZalveroIoExpanderArgs.ARGS_PARAM_SERIAL))
                    andFilter.AddChild(new EqFilter(){Class = "ioExpander", Property = "serial", Value = args.Serial.ToString()});
    
                if (args.IsBound(GetZalveroIoExpanderArgs.ARGS_PARAM_VERSION))
                    andFilter.AddChild(new EqFilter(){Class = "ioExpander", Property = "version", Value = args.Version.ToString()});

                // Each hashtable key names an extra property to match, and every key must be a
                // string or the foreach cast throws. Empty keys are skipped and a null value
                // matches the empty string; for example, @{Vendor=$null} adds an equality
                // condition with value "".
                if (args.IsBound(GetZalveroIoExpanderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string s in args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(s))
                            andFilter.AddChild(new EqFilter(){Class = "ioExpander", Property = CmdletUtils.FirstCharLower(s), Value = (args.XtraProperty[s] == null) ? "" : args.XtraProperty[s].ToString()});
                    }
                }
                // Regex.Escape keeps characters such as dots literal. The leading ^ and trailing
                // slash match only objects strictly below the node: sys/chassis-1/server-2 gives
                // ^sys/chassis-1/server-2/, which matches sys/chassis-1/server-2/x but neither the
                // node itself nor server-20.
                if (!String.IsNullOrEmpty(begin))
                    andFilter.AddChild(new WcardFilter(){Class = "ioExpander", Property = "dn", Value = "^" + Regex.Escape(begin) + "/"});

                // The user's filter text is converted for class ioExpander, and FixFilter is told
                // whether the connection's model type is BLADE. The handle must be a ZalveroHandle
                // or the cast throws.
                if (args.IsBound(GetZalveroIoExpanderArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter tFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "ioExpander");
                    CmdletUtils.FixFilter(tFilter, "ioExpander", ((ZalveroHandle)hUcs).ModelType == ModelType.BLADE);
                    andFilter.AddChild(tFilter);
                }                
                        
                // Two or more conditions go in as one AND after HandleFilterMaxComponentLimit; a
                // single condition is added bare; zero add nothing. For example, Model plus
                // ServerNode gives a wrapped two-child AND, while ServerNode alone adds just the
                // wildcard filter.
                if (andFilter.GetChildCount() > 1)
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));                                    
                else if(andFilter.GetChildCount() == 1) 
                {
                    foreach (AbstractFilter af in andFilter.GetChild<AbstractFilter>())
                        orFilter.AddChild(af);
                }
            }
            // The same one-versus-many rule applies at the OR level. If no args object produced a
            // condition, filter stays null and that null is what goes to ConfigResolveClass.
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

            // Only the first args object's Hierarchy bit decides the flag for the whole query, and
            // it is sent as the string true or false.
            GetZalveroIoExpanderArgs cArgs = cmdletArgs[0] as GetZalveroIoExpanderArgs;
            {
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "ioExpander", filter, (cArgs.IsBound(GetZalveroIoExpanderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
                // Results are handled with IoExpander as the result type, together with the task
                // and control block.
                CmdletUtils.HandleConfigResolveClass<IoExpander>(task, hUcs, cResolveClass, cb);
            }
        }

        /// <summary>
        /// Mandatory only inside the ServerNode set and taken from the pipeline, so piping server
        /// nodes selects that set.
        /// </summary>
        [MoPattern("computeServerNode", "([^/]+)", "sys/chassis-1/server-$1")]
        [Parameter(ParameterSetName = "ServerNode", Mandatory=true, ValueFromPipeline=true)]
        public ComputeServerNode ServerNode { 
            get { return serverNode; } 
            set { serverNode = value; } 
        }

        /// <summary>
        /// Values longer than 255 characters fail parameter validation before the cmdlet runs.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 255)]
        [DnAttribute()]
        public string Dn { 
            get { return dn; } 
            set { dn = value; } 
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Model { 
            get { return model; } 
            set { model = value; } 
        }

        /// <summary>
        /// PowerShell rejects any value outside this list, and IgnoreCase = false makes the check
        /// case-sensitive: equipped passes but Equipped fails.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "empty",
            "equipped",
            "equipped-identity-unestablishable",
            "equipped-not-primary",
            "equipped-with-malformed-fru",
            "inaccessible",
            "mismatch",
            "mismatch-identity-unestablishable",
            "missing",
            "not-supported",
            "unauthorized",
            "unknown"
        , IgnoreCase = false )]
        public string Presence { 
            get { return presence; } 
            set { presence = value; } 
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Revision { 
            get { return revision; } 
            set { revision = value; } 
        }

        [ValidateLength(0, 510)]
        [Parameter]
        public string Serial { 
            get { return serial; } 
            set { serial = value; } 
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Version { 
            get { return version; } 
            set { version = value; } 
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
        /// Builds a fresh args object on each call. A bit is set only for parameters PowerShell
        /// reports as bound, so ProcessUcsTask can tell an omitted parameter from one bound to an
        /// empty value.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroIoExpanderArgs args = new GetZalveroIoExpanderArgs();
            args.ParameterSetName = ParameterSetName;

            if (IsBound("ServerNode")) {
                args.ServerNode = serverNode;
                args.BoundParameters |= GetZalveroIoExpanderArgs.ARGS_PARAM_SERVER_NODE;
            }
        
            if (IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters |= GetZalveroIoExpanderArgs.ARGS_PARAM_DN;
            }
        
            if (IsBound("Model")) {
                args.Model = model;
                args.BoundParameters |= GetZalveroIoExpanderArgs.ARGS_PARAM_MODEL;
            }
        
            if (IsBound("Presence")) {
                args.Presence = presence;
                args.BoundParameters |= GetZalveroIoExpanderArgs.ARGS_PARAM_PRESENCE;
            }
        
            if (IsBound("Revision")) {
                args.Revision = revision;
                args.BoundParameters |= GetZalveroIoExpanderArgs.ARGS_PARAM_REVISION;
            }
        
            if (IsBound("Serial")) {
                args.Serial = serial;
                args.BoundParameters |= GetZalveroIoExpanderArgs.ARGS_PARAM_SERIAL;
            }
        
            if (IsBound("Version")) {
                args.Version = version;
                args.BoundParameters |= GetZalveroIoExpanderArgs.ARGS_PARAM_VERSION;
            }
        
            if (IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetZalveroIoExpanderArgs.ARGS_PARAM_HIERARCHY;
            }
        
            if (IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters |= GetZalveroIoExpanderArgs.ARGS_PARAM_FILTER;
            }
        
            if (IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetZalveroIoExpanderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
        
            return args;
        }

        /// <summary>
        /// Returns the piped server node's handle so the query goes through the connection that
        /// object carries. Returns null when there is no server node or it has no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (serverNode != null && serverNode.GetHandle() != null)
                return new BaseHandle[] {serverNode.GetHandle()};
            else
                return null;
        }

        /// <summary>
        /// Hands the inherited control block cb to the static builder.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) 
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Snapshot of one invocation's parameters; BoundParameters records which of them were
        /// supplied.
        /// </summary>
        protected class GetZalveroIoExpanderArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_SERVER_NODE = "ServerNode";
            /// <summary>
            /// Each flag is a distinct power of two, so |= sets one bit per parameter without
            /// overlap. For example, Dn and Filter together give 2 | 256 = 258.
            /// </summary>
            public const ulong ARGS_PARAM_SERVER_NODE = 1;
            public const ulong ARGS_PARAM_DN = 2;
            public const ulong ARGS_PARAM_MODEL = 4;
            public const ulong ARGS_PARAM_PRESENCE = 8;
            public const ulong ARGS_PARAM_REVISION = 16;
            public const ulong ARGS_PARAM_SERIAL = 32;
            public const ulong ARGS_PARAM_VERSION = 64;
            public const ulong ARGS_PARAM_HIERARCHY = 128;
            public const ulong ARGS_PARAM_FILTER = 256;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 512;
            public ComputeServerNode ServerNode { get; set; }                
            public string Dn { get; set; }                
            public string Model { get; set; }                
            public string Presence { get; set; }                
            public string Revision { get; set; }                
            public string Serial { get; set; }                
            public string Version { get; set; }                
            public SwitchParameter Hierarchy { get; set; }                
            public string Filter { get; set; }                
            public Hashtable XtraProperty { get; set; }                
        }
    }
}
