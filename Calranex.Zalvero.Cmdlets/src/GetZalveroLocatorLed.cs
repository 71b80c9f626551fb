/*
 * Implements a PowerShell Get cmdlet that reads equipmentLocatorLed objects, optionally only those
 * below a piped rack unit or server node. GetCmdletArgs copies the bound parameters into an args
 * object and marks each one with a bit. ProcessUcsTask reads those bits to build one AND clause
 * per args object. It joins the clauses with OR and issues one ConfigResolveClass request for the
 * batch. DeductUcsHandle supplies the connection of the piped parent, and ProcessUcs connects the
 * framework's call to the static worker.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// Get the EquipmentLocatorLed Managed Object(s).
    /// </summary>
    [OutputType(typeof(EquipmentLocatorLed), typeof(ManagedObject))]               //output type
    [Cmdlet(VerbsCommon.Get, "ZalveroLocatorLed",
        DefaultParameterSetName = "All")]
    public class GetZalveroLocatorLed : ZalveroConnCmdlet
    {
        #region Constant string
        private const string VERB = "Get";
        /// <summary>
        /// Mo class name corresponding to this cmdlet.
        /// </summary>
        private const string NOUN = "ZalveroLocatorLed";
        #endregion

        #region Class for cmdlet arguments
        /// <summary>
        /// A class to store input arguments of this cmdlet.
        /// </summary>
        protected class GetZalveroLocatorLedArgs : UcsCmdletArgs
        {
            #region Variable declarations
            /// <summary>
            /// A property here is only used when GetCmdletArgs has also set its ARGS_PARAM bit.
            /// Unbound properties keep their type defaults and add no condition.
            /// </summary>
            public ComputeRackUnit RackUnit { get; set; }

            public ComputeServerNode ServerNode { get; set; }

            public string AdminState { get; set; }

            public string Color { get; set; }

            public string Dn { get; set; }

            public UInt32 Id { get; set; }

            public string Name { get; set; }

            public string OperState { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Filter { get; set; }

            public Hashtable XtraProperty { get; set; }

            #endregion

            /// <summary>
            /// Matched against ParameterSetName in ProcessUcsTask. Only RackUnit and ServerNode
            /// produce a base Dn; All leaves the search unscoped.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";         // default parameter set
            public const string ARGS_PARAM_SET_RACK_UNIT = "RackUnit";         // optional parameter set
            public const string ARGS_PARAM_SET_SERVER_NODE = "ServerNode";         // optional parameter set
            /// <summary>
            /// Bits are ORed into BoundParameters. For example, binding Color and Name gives 0x08 |
            /// 0x40 = 0x48. AdminState takes bit 2, so every later bit sits one place lower than
            /// the matching bit in the indicator LED cmdlet.
            /// </summary>
            public const UInt64 ARGS_PARAM_RACK_UNIT = (UInt64)0x1;                // bit 0
            public const UInt64 ARGS_PARAM_SERVER_NODE = (UInt64)0x1 << 1;                // bit 1
            public const UInt64 ARGS_PARAM_ADMIN_STATE = (UInt64)0x1 << 2;                // bit 2
            public const UInt64 ARGS_PARAM_COLOR = (UInt64)0x1 << 3;                // bit 3
            public const UInt64 ARGS_PARAM_DN = (UInt64)0x1 << 4;                // bit 4
            public const UInt64 ARGS_PARAM_ID = (UInt64)0x1 << 5;                // bit 5
            public const UInt64 ARGS_PARAM_NAME = (UInt64)0x1 << 6;                // bit 6
            public const UInt64 ARGS_PARAM_OPER_STATE = (UInt64)0x1 << 7;                // bit 7
            public const UInt64 ARGS_PARAM_HIERARCHY = (UInt64)0x1 << 8;                // bit 8
            public const UInt64 ARGS_PARAM_FILTER = (UInt64)0x1 << 9;                // bit 9
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = (UInt64)0x1 << 10;               // bit 10
        }
        #endregion

        #region Class for task processing methods
        /// <summary>
        /// Method decides whether the cmdlet should be executed in single thread mode or 
        /// multi thread mode. For better performance around big managed object operations, cmdlets
        /// can be written in multi-thread mode.
        /// </summary>
        /// <param name="hUcs">Ucs Handle. It can be to single or multiple Ucs(s)</param>
        /// <param name="cmdletArgs">Cmdlet parameters</param>
        /// <returns>
        /// If cmdlet is to be processed in single thread mode, return UcsTaskType.Simple.
        /// Example: Commit-UcsTransaction
        /// If cmdlet is to be processed in multiple thread mode, return UcsTaskType.Complex.
        /// Example: Get-UcsBlade
        /// </returns>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Every call returns Complex, so this cmdlet always runs through the multi-thread
            // path.
            return UcsTaskType.Complex;
        }

        /// <summary>
        /// This method processes each task in the worker queue created by the cmdlet framework.
        /// The cmdlet framework provides a chunk of UCS Handle and a number of paramter inputs through 
        /// worker tasks. 
        /// </summary>
        /// <param name="task">Complex UcsCmdlet task to process</param>
        /// <param name="hUcs">UCS Handle for which the task is to be processed</param>
        /// <param name="cmdletArgs">Arguments relevance the to the task that are used in part 
        /// or full to achieve desired result.</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Receives one clause per argument set. The OR means an object is returned if it
            // satisfies any one argument set.
            OrFilter orFilter = new OrFilter();
            foreach (GetZalveroLocatorLedArgs arg in cmdletArgs)
            {
                // Set only by the RackUnit and ServerNode parameter sets. A null value means no
                // ancestry condition is added.
                string basedn = null;

                switch (arg.ParameterSetName)
                {
                    case GetZalveroLocatorLedArgs.ARGS_PARAM_SET_RACK_UNIT:
                        basedn = arg.RackUnit.Dn;
                        break;

                    case GetZalveroLocatorLedArgs.ARGS_PARAM_SET_SERVER_NODE:
                        basedn = arg.ServerNode.Dn;
                        break;

                }
                // Collects this argument set's conditions as exact EqFilters on
                // equipmentLocatorLed: AdminState, Color, Dn, Id, Name, OperState, then the extra
                // properties.
                AndFilter andFilter = new AndFilter();
                if (arg.IsBound(GetZalveroLocatorLedArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentLocatorLed",
                        Property = "adminState",
                        Value = arg.AdminState.ToString()
                    });
                }
                if (arg.IsBound(GetZalveroLocatorLedArgs.ARGS_PARAM_COLOR))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentLocatorLed",
                        Property = "color",
                        Value = arg.Color.ToString()
                    });
                }
                if (arg.IsBound(GetZalveroLocatorLedArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentLocatorLed",
                        Property = "dn",
                        Value = arg.Dn.ToString()
                    });
                }
                // The uint Id is compared as decimal text; for example, 12 becomes "12".
                if (arg.IsBound(GetZalveroLocatorLedArgs.ARGS_PARAM_ID))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentLocatorLed",
                        Property = "id",
                        Value = arg.Id.ToString()
                    });
                }
                if (arg.IsBound(GetZalveroLocatorLedArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentLocatorLed",
                        Property = "name",
                        Value = arg.Name.ToString()
                    });
                }
                if (arg.IsBound(GetZalveroLocatorLedArgs.ARGS_PARAM_OPER_STATE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentLocatorLed",
                        Property = "operState",
                        Value = arg.OperState.ToString()
                    });
                }
                // Keys are turned into property names by CmdletUtils.FirstCharLower. Null values
                // compare as the empty string, and null or empty keys are ignored.
                if (arg.IsBound(GetZalveroLocatorLedArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in arg.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter()
                            {
                                Class = "equipmentLocatorLed",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = arg.XtraProperty[key] == null ? "" :
                                        arg.XtraProperty[key].ToString()
                            });
                        }
                    }
                }


                // Matches only Dns that start with the parent's Dn followed by '/'. Regex.Escape
                // escapes characters such as '.', and the '/' keeps sys/rack-unit-2 from matching
                // sys/rack-unit-20/.... There is no LimitScope here, so matches may sit at any
                // depth below the parent.
                if (!string.IsNullOrEmpty(basedn))
                {
                    andFilter.AddChild(new WcardFilter()
                    {
                        Class = "equipmentLocatorLed",
                        Property = "dn",
                        Value = "^" + Regex.Escape(basedn) + "/"
                    });
                }

                // The parsed Filter is ANDed with the other conditions, so it narrows the result
                // rather than replacing it.
                if (arg.IsBound(GetZalveroLocatorLedArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter convertedFilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "equipmentLocatorLed");

                    // The fix-up depends on whether the connected model is BLADE. hUcs is cast to
                    // ZalveroHandle for this check.
                    CmdletUtils.FixFilter(convertedFilter, "equipmentLocatorLed", (hUcs as ZalveroHandle).ModelType == ModelType.BLADE);
                    andFilter.AddChild(convertedFilter);
                }

                // Two or more conditions stay wrapped in the AND and go through
                // HandleFilterMaxComponentLimit. Exactly one is added bare. An argument set with
                // none contributes no clause.
                if (andFilter.GetChildCount() > 1)
                {
                    // Contains more parameters. So AND
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // Only one parameter specified. So got children of andFilter, though below code allows multiple chidren, but only 1 children
                    // will be present in this context.
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }

            // Unwrapped like the AND. Two clauses go into the FilterFilter as an OR, one goes in
            // alone, and none leaves the filter null.
            FilterFilter filter = null;

            if (orFilter.GetChildCount() > 1)
            {
                // Contains more than 1 Arg. So OR.
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                // Only one Argument set for cmdlet processing. So OR operation not required. Remove it.
                filter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(child);
                }
            }
            // filter will be null if nothing is set. null filter is allowed for configResolveClass. 

            GetZalveroLocatorLedArgs arg0 = (GetZalveroLocatorLedArgs)cmdletArgs[0];
            // Only the first argument set decides whether a hierarchical result is requested. This
            // relies on cmdletArgs holding at least one element.
            ConfigResolveClass wo = MethodFactory.ConfigResolveClass(hUcs, "equipmentLocatorLed", filter, arg0.IsBound(GetZalveroLocatorLedArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // The request is passed with the task and cb to HandleConfigResolveClass, typed as
            // EquipmentLocatorLed.
            CmdletUtils.HandleConfigResolveClass<EquipmentLocatorLed>(task, hUcs, wo, cb);

        }

        #region Cmdlet Parameters

        /// <summary>
        /// Mandatory in the RackUnit set and accepted from the pipeline. Its Dn becomes the base of
        /// the descendant wildcard.
        /// </summary>
        [MoPattern("computeRackUnit", "([^/]+)", "sys/rack-unit-$1")]
        [Parameter(ParameterSetName = GetZalveroLocatorLedArgs.ARGS_PARAM_SET_RACK_UNIT,
            Mandatory = true,
            ValueFromPipeline = true)]
        public ComputeRackUnit RackUnit
        {
            get
            {
                return rackUnit;
            }
            set
            {
                rackUnit = value;
            }
        }
        private ComputeRackUnit rackUnit;

        /// <summary>
        /// Mandatory in the ServerNode set. Binding it selects that set and makes its Dn the search
        /// base.
        /// </summary>
        [MoPattern("computeServerNode", "([^/]+)", "sys/chassis-1/server-$1")]
        [Parameter(ParameterSetName = GetZalveroLocatorLedArgs.ARGS_PARAM_SET_SERVER_NODE,
            Mandatory = true,
            ValueFromPipeline = true)]
        public ComputeServerNode ServerNode
        {
            get
            {
                return serverNode;
            }
            set
            {
                serverNode = value;
            }
        }
        private ComputeServerNode serverNode;

        /// <summary>
        /// Case-sensitive: "On" is rejected while "on" is accepted. The value is sent unchanged as
        /// an adminState condition.
        /// </summary>
        [ValidateSet(
            "inactive",
            "off",
            "on",
            IgnoreCase = false)]
        [Parameter]
        public string AdminState
        {
            get
            {
                return adminState;
            }
            set
            {
                adminState = value;
            }
        }
        private string adminState;

        /// <summary>
        /// IgnoreCase = false means only the lower-case spellings listed are accepted.
        /// </summary>
        [ValidateSet(
            "amber",
            "blue",
            "green",
            "red",
            "unknown",
            IgnoreCase = false)]
        [Parameter]
        public string Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }
        private string color;

        /// <summary>
        /// An exact match on dn, unlike the prefix match used for a piped parent. Lengths from 0 to
        /// 255 pass validation.
        /// </summary>
        [Parameter]
        [Dn]
        [ValidateLength(0, 255)]
        public string Dn
        {
            get
            {
                return dn;
            }
            set
            {
                dn = value;
            }
        }
        private string dn;

        /// <summary>
        /// Unlike the indicator LED cmdlet, Id has no Position here, so it must be given by name.
        /// </summary>
        [Parameter]
        public UInt32 Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        private UInt32 id;

        /// <summary>
        /// Only the length, 0 to 512, is checked; any characters are allowed.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 512)]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        private string name;

        /// <summary>
        /// The same case-sensitive list as the indicator LED cmdlet's OperState.
        /// </summary>
        [ValidateSet(
            "blinking",
            "eth",
            "fc",
            "off",
            "on",
            "unknown",
            IgnoreCase = false)]
        [Parameter]
        public string OperState
        {
            get
            {
                return operState;
            }
            set
            {
                operState = value;
            }
        }
        private string operState;

        /// <summary>
        /// Read from the first argument set only, and applied to the whole request.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return hierarchy;
            }
            set
            {
                hierarchy = value;
            }
        }
        private SwitchParameter hierarchy;

        /// <summary>
        /// Converted for the equipmentLocatorLed class and ANDed with the other conditions of the
        /// same argument set.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
            }
        }
        private string filter;

        /// <summary>
        /// Adds equality conditions for properties that have no dedicated parameter.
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
        private Hashtable xtraProperty;
        #endregion

        #endregion

        #region Cmdlet Overrides

        /// <summary>
        /// Creates a new args object per call and copies only bound parameters, each with its bit.
        /// The XtraProperty hashtable is shared by reference, not cloned.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroLocatorLedArgs args
                = new GetZalveroLocatorLedArgs();
            // Needed because ProcessUcsTask picks the base Dn by parameter set name, not by the
            // RackUnit or ServerNode bits.
            args.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("RackUnit"))
            {
                args.RackUnit = this.rackUnit;
                args.BoundParameters |= GetZalveroLocatorLedArgs.ARGS_PARAM_RACK_UNIT;
            }
            if (this.IsBound("ServerNode"))
            {
                args.ServerNode = this.serverNode;
                args.BoundParameters |= GetZalveroLocatorLedArgs.ARGS_PARAM_SERVER_NODE;
            }
            if (this.IsBound("AdminState"))
            {
                args.AdminState = this.adminState;
                args.BoundParameters |= GetZalveroLocatorLedArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (this.IsBound("Color"))
            {
                args.Color = this.color;
                args.BoundParameters |= GetZalveroLocatorLedArgs.ARGS_PARAM_COLOR;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetZalveroLocatorLedArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Id"))
            {
                args.Id = this.id;
                args.BoundParameters |= GetZalveroLocatorLedArgs.ARGS_PARAM_ID;
            }
            if (this.IsBound("Name"))
            {
                args.Name = this.name;
                args.BoundParameters |= GetZalveroLocatorLedArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("OperState"))
            {
                args.OperState = this.operState;
                args.BoundParameters |= GetZalveroLocatorLedArgs.ARGS_PARAM_OPER_STATE;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetZalveroLocatorLedArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetZalveroLocatorLedArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetZalveroLocatorLedArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Deduce the handle from the managed object given as input.
        /// </summary>
        /// <returns>Ucs Handle</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Prefers the rack unit's handle, then the server node's. It returns null when neither
            // was piped or neither carries a handle.
            if (this.rackUnit != null && ((UcsBase)this.rackUnit).GetHandle() != null)
            {
                return new BaseHandle[] { ((UcsBase)this.rackUnit).GetHandle() };
            }
            if (this.serverNode != null && ((UcsBase)this.serverNode).GetHandle() != null)
            {
                return new BaseHandle[] { ((UcsBase)this.serverNode).GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Passes the inherited cb so that the static ProcessUcsTask has DumpXml and result
        /// handling available.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
    }
}
