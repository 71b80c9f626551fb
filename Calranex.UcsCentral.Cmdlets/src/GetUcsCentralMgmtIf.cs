/* ***********************
 * Auto Generated code  - doc filename: GetUcsCentralMgmtIf.cs 
***********************/
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Text.RegularExpressions;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;

    /// <summary>
    /// Get-UcsCentralMgmtIf, with the "All" parameter set as the default. In the "MgmtController"
    /// set a parent controller object is mandatory and can be piped in. Every other parameter
    /// narrows the mgmtIf query built in ProcessUcsTask.
    /// </summary>
    [Cmdlet("Get", "UcsCentralMgmtIf", DefaultParameterSetName = "All")]            
    [OutputType(typeof(MgmtIf), typeof(ManagedObject))]
    public class GetUcsCentralMgmtIf : UcsCentralConnCmdlet
    {
        #region constants

        /// <summary>
        /// The verb and noun repeat the strings given to the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralMgmtIf";

        #endregion // constants

        #region fields

        /// <summary>
        /// Backing fields for the public cmdlet parameters. PowerShell writes them during binding,
        /// and GetCmdletArgs copies only the bound ones into an args object, which the query code
        /// reads instead of these fields.
        /// </summary>
        private MgmtController mgmtController;
        private uint id;
        private string access;
        private string adminState;
        private string dn;
        private string extBroadcast;
        private string extGw;
        private string extIp;
        private string extMask;
        private string ip;
        private string mac;
        private string mask;
        private string stateQual;
        private string subject;
        private uint vnet;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #endregion // fields
        
        /// <summary>
        /// Per-invocation snapshot of the bound parameters. It holds each value plus a
        /// BoundParameters bitmask, so the static ProcessUcsTask can build its query from these
        /// objects alone without reading cmdlet instance state.
        /// </summary>
        protected class GetUcsCentralMgmtIfArgs : UcsCmdletArgs
        {
            #region ArgV

            /// <summary>
            /// These names must match the ParameterSetName strings used in the Cmdlet and Parameter
            /// attributes.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_MGMT_CONTROLLER = "MgmtController";
            
            // Begin define argv generation list -- UcsPsGenerator.py 
            // data=["cmdname:GetUcsCentralMgmtIf", 
            //       "parent_mo_id:1:MgmtController", "id:2:", "access:4:Access","adminState:8:AdminState","dn:16:Dn",
            //       "extBroadcast:32:ExtBroadcast","extGw:64:ExtGw","extIp:128:ExtIp","extMask:256:ExtMask",
            //       "ip:512:Ip","mac:1024:Mac","mask:2048:Mask","stateQual:4096:StateQual",
            //       "subject:8192:Subject","vnet:16384:Vnet","hierarchy:32768:Hierarchy","filter:65536:Filter",
            //       "xtraProperty:131072:XtraProperty", ]

            public const ulong ARGS_PARAM_MGMT_CONTROLLER = 1;
            /// <summary>
            /// Each flag is a distinct power of two, so OR-ing them into BoundParameters keeps
            /// every parameter separately testable. For example, binding Access and Ip gives 4 |
            /// 512 = 516, and IsBound(ARGS_PARAM_IP) still finds bit 512.
            /// </summary>
            public const ulong ARGS_PARAM_ID = 2;

            public const ulong ARGS_PARAM_ACCESS = 4;
            public const ulong ARGS_PARAM_ADMIN_STATE = 8;
            public const ulong ARGS_PARAM_DN = 16;
            public const ulong ARGS_PARAM_EXT_BROADCAST = 32;
            public const ulong ARGS_PARAM_EXT_GW = 64;
            public const ulong ARGS_PARAM_EXT_IP = 128;
            public const ulong ARGS_PARAM_EXT_MASK = 256;
            public const ulong ARGS_PARAM_IP = 512;
            public const ulong ARGS_PARAM_MAC = 1024;
            public const ulong ARGS_PARAM_MASK = 2048;
            public const ulong ARGS_PARAM_STATE_QUAL = 4096;
            public const ulong ARGS_PARAM_SUBJECT = 8192;
            public const ulong ARGS_PARAM_VNET = 16384;
            public const ulong ARGS_PARAM_HIERARCHY = 32768;
            public const ulong ARGS_PARAM_FILTER = 65536;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 131072;
            
            // generated property definition
            #region Generated Properties
            public MgmtController MgmtController
            {
                // The parent controller. Its Dn later becomes a prefix that limits results to
                // interfaces under it.
                get;
                set;
            }

            /// <summary>
            /// Id is a uint, so an unbound Id reads as 0. That is why ProcessUcsTask checks the
            /// ARGS_PARAM_ID bit rather than the value before filtering on it.
            /// </summary>
            public uint Id
            {
                get;
                set;
            }

            public string Access
            {
                get;
                set;
            }

            public string AdminState
            {
                get;
                set;
            }

            public string Dn
            {
                get;
                set;
            }

            public string ExtBroadcast
            {
                get;
                set;
            }

            public string ExtGw
            {
                get;
                set;
            }

            public string ExtIp
            {
                get;
                set;
            }

            public string ExtMask
            {
                get;
                set;
            }

            public string Ip
            {
                get;
                set;
            }

            public string Mac
            {
                get;
                set;
            }

            public string Mask
            {
                get;
                set;
            }

            public string StateQual
            {
                get;
                set;
            }

            public string Subject
            {
                get;
                set;
            }

            /// <summary>
            /// Vnet is a uint like Id, so the bound bit, not a zero value, decides whether it
            /// filters.
            /// </summary>
            public uint Vnet
            {
                get;
                set;
            }
            #endregion // Generated Properties

            // Hierarchy support
            public SwitchParameter Hierarchy
            {
                // Only the first args object's Hierarchy bit is consulted when the query is
                // issued.
                get;
                set;
            }

            // Filter support
            public String Filter
            {
                // Free-form filter text. ProcessUcsTask converts it to an AbstractFilter for the
                // mgmtIf class.
                get;
                set;
            }

            // Extension Property
            public Hashtable XtraProperty
            {
                // Extra property/value pairs. Each non-empty key becomes one more equality filter
                // on mgmtIf.
                get;
                set;
            }
            #endregion // Argv
        }

        #region ucs specific methods

        /// <summary>
        /// Returns ExecCreate for every handle and every args set, without inspecting either.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.ExecCreate;
        }

        // generated helper function for execute
        /// <summary>
        /// This methods will process the cmdlet request
        /// 
        /// The method is static for performance reason as it is to be invoked by
        ///  a parallel thread. Any variables used in this method should be defined as
        ///  local variable rather than class members. one exception is that it may
        ///  reference to the cmdlet's cmdletOps and cmdletArgs variable as they are
        ///  readonly and valid only of cmdlet (as RunspaceProxy) is alive
        /// 
        /// </summary>
        // generated ucs query process - for search
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // iterate through all parameters to build where clause
            OrFilter orExpr1 = new OrFilter();

            // Each args object becomes one AND group of criteria, and all groups are OR-ed
            // together into orExpr1. The foreach casts every element to GetUcsCentralMgmtIfArgs,
            // so an element of another type would throw InvalidCastException.
            foreach (GetUcsCentralMgmtIfArgs arg in cmdletArgs)
            {
                // handle list defaults
                string queryClass = null;
                // Despite its name, queryClass holds the parent controller's Dn. It stays null
                // when no parent was bound, and in that case no prefix filter is added below.
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_MGMT_CONTROLLER))
                {
                    queryClass = arg.MgmtController.Dn;
                }
                                
                // Collects every criterion bound for this args object. Its children are combined
                // with AND, so a result must satisfy all of them.
                AndFilter andExpr = new AndFilter();
                
                // Begin handling solo Property list generation -- UcsPsGenerator.py 
                    
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_ACCESS))
                {
                    // Each bound string parameter adds an exact-match EqFilter on the matching
                    // mgmtIf property. Unbound parameters add nothing, so they never restrict the
                    // result.
                    andExpr.AddChild(new EqFilter() 
                    {
                        Class = "mgmtIf",
                        Property = "access",
                        Value = arg.Access.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    andExpr.AddChild(new EqFilter() 
                    {
                        Class = "mgmtIf",
                        Property = "adminState",
                        Value = arg.AdminState.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_DN))
                {
                    andExpr.AddChild(new EqFilter() 
                    {
                        Class = "mgmtIf",
                        Property = "dn",
                        Value = arg.Dn.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_EXT_BROADCAST))
                {
                    andExpr.AddChild(new EqFilter() 
                    {
                        Class = "mgmtIf",
                        Property = "extBroadcast",
                        Value = arg.ExtBroadcast.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_EXT_GW))
                {
                    andExpr.AddChild(new EqFilter() 
                    {
                        Class = "mgmtIf",
                        Property = "extGw",
                        Value = arg.ExtGw.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_EXT_IP))
                {
                    andExpr.AddChild(new EqFilter() 
                    {
                        Class = "mgmtIf",
                        Property = "extIp",
                        Value = arg.ExtIp.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_EXT_MASK))
                {
                    andExpr.AddChild(new EqFilter() 
                    {
                        Class = "mgmtIf",
                        Property = "extMask",
                        Value = arg.ExtMask.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_ID))
                {
                    // The numeric Id is sent as its decimal string, for example Id 2 becomes Value
                    // "2".
                    andExpr.AddChild(new EqFilter() 
                    {
                        Class = "mgmtIf",
                        Property = "id",
                        Value = arg.Id.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_IP))
                {
                    andExpr.AddChild(new EqFilter() 
                    {
                        Class = "mgmtIf",
                        Property = "ip",
                        Value = arg.Ip.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_MAC))
                {
                    andExpr.AddChild(new EqFilter() 
                    {
                        Class = "mgmtIf",
                        Property = "mac",
                        Value = arg.Mac.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_MASK))
                {
                    andExpr.AddChild(new EqFilter() 
                    {
                        Class = "mgmtIf",
                        Property = "mask",
                        Value = arg.Mask.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_STATE_QUAL))
                {
                    andExpr.AddChild(new EqFilter() 
                    {
                        Class = "mgmtIf",
                        Property = "stateQual",
                        Value = arg.StateQual.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_SUBJECT))
                {
                    andExpr.AddChild(new EqFilter() 
                    {
                        Class = "mgmtIf",
                        Property = "subject",
                        Value = arg.Subject.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_VNET))
                {
                    // Vnet is converted the same way, for example 100 becomes "100". Its range was
                    // already limited to 0..4090 by ValidateRange on the cmdlet parameter.
                    andExpr.AddChild(new EqFilter() 
                    {
                        Class = "mgmtIf",
                        Property = "vnet",
                        Value = arg.Vnet.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are cast to string by the foreach, so a non-string key in the hashtable
                    // would throw InvalidCastException.
                    foreach (string propName in arg.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped, because they cannot name a property.
                        if (!String.IsNullOrEmpty(propName))
                        {
                            // The key goes through CmdletUtils.FirstCharLower before being used as
                            // the property name. A null value is sent as an empty string rather
                            // than failing on ToString.
                            andExpr.AddChild(new EqFilter()
                            {
                                Class = "mgmtIf",
                                Property = CmdletUtils.FirstCharLower(propName),
                                Value = ( arg.XtraProperty[propName] == null) ? "" : arg.XtraProperty[propName].ToString()
                            });
                        }
                    }
                }
                
                // End handling solo Property list generation -- UcsPsGenerator.py 

                if (!String.IsNullOrEmpty(queryClass))
                {
                    // Limits matches to objects whose dn starts with the parent's Dn followed by a
                    // slash. Regex.Escape keeps metacharacters literal, for example a parent Dn
                    // "a.b" yields "^a\.b/". Because of the trailing slash, the parent's own dn
                    // never matches, only objects under it.
                    andExpr.AddChild(new WcardFilter()
                    {
                        Class = "mgmtIf",
                        Property = "dn",
                        Value = "^" + Regex.Escape(queryClass) + "/"
                    });
                }
                
                // The user's filter text is converted and adjusted for the mgmtIf class, then
                // joined with AND to the parameter-based criteria rather than replacing them.
                if (arg.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "mgmtIf");
                    CmdletUtils.FixFilter(userFilter, "mgmtIf");
                    andExpr.AddChild(userFilter);
                }
                
                // With two or more criteria, the whole AND group goes through
                // HandleFilterMaxComponentLimit with the connection handle before joining the OR.
                if (andExpr.GetChildCount() > 1)
                {
                    orExpr1.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andExpr));
                }
                else if (andExpr.GetChildCount() == 1)
                {
                    // A single criterion is added to the OR directly instead of wrapped in a
                    // one-child AND. An args object with no criteria adds nothing to the OR.
                    foreach (AbstractFilter child in andExpr.GetChild<AbstractFilter>())
                    {
                        orExpr1.AddChild(child);
                    }
                }
            }

            { // begin scoping code
                // topFilter stays null when no args object produced any criterion, and it is
                // passed to ConfigResolveClass as null.
                FilterFilter topFilter = null;
                // Several OR branches go through the same component-limit handling as the AND
                // groups before being wrapped in the top filter.
                if (orExpr1.GetChildCount() > 1)
                {
                    topFilter = new FilterFilter();
                    topFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orExpr1));
                }
                else if (orExpr1.GetChildCount() == 1)
                {
                    // A single OR branch is moved straight into the top filter, dropping the
                    // one-child OR wrapper.
                    topFilter = new FilterFilter();                    
                    foreach (AbstractFilter child in orExpr1.GetChild<AbstractFilter>())
                    {
                        topFilter.AddChild(child);
                    }
                }
                // Hierarchy is read only from the first args object. An empty cmdletArgs array
                // would throw here. If the first element is not this args type, the `as` cast
                // yields null and the next statement throws.
                GetUcsCentralMgmtIfArgs arg0 = cmdletArgs[0] as GetUcsCentralMgmtIfArgs;
                
                // no where clause
                // for all args[]
                ConfigResolveClass tmpResult = MethodFactory.ConfigResolveClass(hUcs,
                        "mgmtIf", topFilter, (arg0.IsBound(GetUcsCentralMgmtIfArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
                // The response is handed to the shared handler, which is typed for MgmtIf objects,
                // together with the task and control block.
                CmdletUtils.HandleConfigResolveClass<MgmtIf>(task, hUcs, tmpResult, cb);

            } // end scoping code
        }

        /// <summary>
        /// When a parent controller was given and carries a handle, the query is pinned to that one
        /// handle. Otherwise null is returned and the choice of handle is left to the base class.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if ( mgmtController != null && mgmtController.GetHandle() != null)
            {
                return new BaseHandle[] { mgmtController.GetHandle() };
            }
            return null;
        }
        
        /// <summary>
        /// Delegates to the static ProcessUcsTask, passing the base class's control block cb, which
        /// carries options such as DumpXml.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // task - important - passed in as c# reference type
            // hUcs - important - passed in as c# reference type
            // args - only value type or system type
            // ps session state - for ucs task internal job control; not allowed to update
            // instance member variables as it is not thread-safe
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion // ucs specific methods

        #region Cmdlet Argument Generation
        // cmdlet argv parameter generation
        // Begin generation of argv list -- UcsPsGenerator.py 
        // data=["cmdname:GetUcsCentralMgmtIf", 
        //       "parent_mo_id", "id:2:uint", "access:4:string:", "adminState:8:string:",
        //       "dn:16:string:", "extBroadcast:32:string:", "extGw:64:string:", "extIp:128:string:",
        //       "extMask:256:string:", "ip:512:string:", "mac:1024:string:", "mask:2048:string:",
        //       "stateQual:4096:string:", "subject:8192:string:", "vnet:16384:uint:",
        //       ]
        
        // single parent or list parent
        [Parameter(ParameterSetName=GetUcsCentralMgmtIfArgs.ARGS_PARAM_SET_MGMT_CONTROLLER, Mandatory = true, ValueFromPipeline = true)]
        public MgmtController MgmtController
        {
            // Mandatory only in the MgmtController parameter set, and it accepts values from the
            // pipeline. This is how piped controller objects select that set over "All".
            get { return mgmtController; }
            set { mgmtController = value; }
        }

        
        // single child mo or list of child mo 
        [Parameter(Position = 1)]
        public uint Id
        {
            // Position 1 lets the Id be given without its parameter name.
            get { return id; }
            set { id = value; }
        }
        
        /// <summary>
        /// ValidateSet is case-sensitive here (IgnoreCase = false), so "in-band" is accepted and
        /// "In-Band" is rejected before the query is built.
        /// </summary>
        [Parameter]
        
        [ValidateSet("in-band", "internal", "out-of-band", "unspecified", "virtual", IgnoreCase = false)]public string Access
        {
            get { return access; }
            set { access = value; }
        }
        
        /// <summary>
        /// AdminState accepts only the exact lowercase strings "disabled" and "enabled".
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [Parameter]
        
        [ValidateSet("disabled", "enabled", IgnoreCase = false)]public string AdminState
        {
            get { return adminState; }
            set { adminState = value; }
        }
        
        /// <summary>
        /// Dn is limited to at most 256 characters. An empty string passes validation and would
        /// still become an equality filter if bound.
        /// </summary>
        [Parameter]
        
        [ValidateLength(0,256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        
        [Parameter]
        
        [ValidatePattern("^((([0-9]){1,3}\\.){3}[0-9]{1,3})$")]
        public string ExtBroadcast
        {
            get { return extBroadcast; }
            set { extBroadcast = value; }
        }
        
        [Parameter]
        
        [ValidatePattern("^((([0-9]){1,3}\\.){3}[0-9]{1,3})$")]
        public string ExtGw
        {
            get { return extGw; }
            set { extGw = value; }
        }
        
        [Parameter]
        
        [ValidatePattern("^((([0-9]){1,3}\\.){3}[0-9]{1,3})$")]
        public string ExtIp
        {
            get { return extIp; }
            set { extIp = value; }
        }
        
        [Parameter]
        
        [ValidatePattern("^((([0-9]){1,3}\\.){3}[0-9]{1,3})$")]
        public string ExtMask
        {
            get { return extMask; }
            set { extMask = value; }
        }
        
        [Parameter]
        
        [ValidatePattern("^((([0-9]){1,3}\\.){3}[0-9]{1,3})$")]
        public string Ip
        {
            get { return ip; }
            set { ip = value; }
        }
        
        [Parameter]
        
        [ValidatePattern("^(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0$")]
        public string Mac
        {
            get { return mac; }
            set { mac = value; }
        }
        
        [Parameter]
        
        [ValidatePattern("^((([0-9]){1,3}\\.){3}[0-9]{1,3})$")]
        public string Mask
        {
            get { return mask; }
            set { mask = value; }
        }
        
        /// <summary>
        /// StateQual must be one of three exact lowercase values.
        /// </summary>
        [Parameter]
        
        [ValidateSet("misconnected", "unspecified", "valid", IgnoreCase = false)]public string StateQual
        {
            get { return stateQual; }
            set { stateQual = value; }
        }
        
        /// <summary>
        /// Subject must be one of the listed values in exact case.
        /// </summary>
        [Parameter]
        
        [ValidateSet("adaptor", "blade", "board-controller", "chassis", "cmc", "iocard", "server-unit", "switch", "system", "unknown", IgnoreCase = false)]public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }
        
        /// <summary>
        /// ValidateRange rejects Vnet values above 4090 at binding time.
        /// </summary>
        [Parameter]
        
        [ValidateRange(0,4090)]
        public uint Vnet
        {
            get { return vnet; }
            set { vnet = value; }
        }
        // End generation of argv list -- UcsPsGenerator.py

        // Hierarchy support
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        // Filter support
        [Parameter]
        public String Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        // Extension Property
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        // Customize getting litst of Args used for the cmdlet
        //  return [GetUcs{$noun}Args] object
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Builds the snapshot handed to ProcessUcs. ParameterSetName is copied so the args
            // object records which set was bound.
            GetUcsCentralMgmtIfArgs args = new GetUcsCentralMgmtIfArgs();
            args.ParameterSetName = ParameterSetName;
            
            // Begin generate argv passing code -- UcsPsGenerator.py 
            if (IsBound("MgmtController"))
            {
                // single parent MO
                args.MgmtController = mgmtController;
                // A value is copied only together with its flag. ProcessUcsTask reads a value only
                // when its bit is set, so a value copied without its bit would be ignored. For
                // example, binding Ip and Vnet gives BoundParameters = 512 | 16384 = 16896.
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_MGMT_CONTROLLER;
            }
            if (IsBound("Id"))
            {
                // Copying Id only when bound keeps its default 0 from turning into an "id" = "0"
                // filter.
                args.Id = id;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_ID;
            }
            if (IsBound("Access"))
            {
                args.Access = access;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_ACCESS;
            }
            if (IsBound("AdminState"))
            {
                args.AdminState = adminState;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_DN;
            }
            if (IsBound("ExtBroadcast"))
            {
                args.ExtBroadcast = extBroadcast;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_EXT_BROADCAST;
            }
            if (IsBound("ExtGw"))
            {
                args.ExtGw = extGw;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_EXT_GW;
            }
            if (IsBound("ExtIp"))
            {
                args.ExtIp = extIp;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_EXT_IP;
            }
            if (IsBound("ExtMask"))
            {
                args.ExtMask = extMask;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_EXT_MASK;
            }
            if (IsBound("Ip"))
            {
                args.Ip = ip;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_IP;
            }
            if (IsBound("Mac"))
            {
                args.Mac = mac;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_MAC;
            }
            if (IsBound("Mask"))
            {
                args.Mask = mask;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_MASK;
            }
            if (IsBound("StateQual"))
            {
                args.StateQual = stateQual;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_STATE_QUAL;
            }
            if (IsBound("Subject"))
            {
                args.Subject = subject;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_SUBJECT;
            }
            if (IsBound("Vnet"))
            {
                args.Vnet = vnet;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_VNET;
            }
            if (IsBound("Hierarchy"))
            {
                // Setting this flag is what makes ProcessUcsTask request the hierarchy, if this is
                // the first args object.
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                // The hashtable itself is assigned to the args object, not copied entry by entry.
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralMgmtIfArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // End generate argv passing code -- UcsPsGenerator.py 
            return args;
        }
        #endregion
    }
}
