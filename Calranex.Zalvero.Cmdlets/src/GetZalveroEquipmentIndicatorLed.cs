/*
 * Implements a PowerShell Get cmdlet that reads equipmentIndicatorLed objects, optionally only
 * those below a piped rack unit, server node or chassis. GetCmdletArgs copies each bound parameter
 * into an args object and records it as a bit in BoundParameters. ProcessUcsTask later tests those
 * bits and turns each args object into an AND of property conditions. It ORs the args objects
 * together and sends a single ConfigResolveClass request for the whole batch. DeductUcsHandle
 * takes the connection from the piped parent object. ProcessUcs hands the framework's task and the
 * inherited control block to the static worker.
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
    /// Get the EquipmentIndicatorLed Managed Object(s).
    /// </summary>
    [OutputType(typeof(EquipmentIndicatorLed), typeof(ManagedObject))]               //output type
    [Cmdlet(VerbsCommon.Get, "ZalveroEquipmentIndicatorLed",
        DefaultParameterSetName = "All")]
    public class GetZalveroEquipmentIndicatorLed : ZalveroConnCmdlet
    {
        #region Constant string
        private const string VERB = "Get";
        /// <summary>
        /// Mo class name corresponding to this cmdlet.
        /// </summary>
        private const string NOUN = "ZalveroEquipmentIndicatorLed";
        #endregion

        #region Class for cmdlet arguments
        /// <summary>
        /// A class to store input arguments of this cmdlet.
        /// </summary>
        protected class GetZalveroEquipmentIndicatorLedArgs : UcsCmdletArgs
        {
            #region Variable declarations
            /// <summary>
            /// Holds one snapshot of the cmdlet's parameters. A property only counts when its
            /// matching ARGS_PARAM bit is set in BoundParameters, because GetCmdletArgs copies a
            /// value only for parameters the caller bound.
            /// </summary>
            public ComputeRackUnit RackUnit { get; set; }

            public ComputeServerNode ServerNode { get; set; }

            public EquipmentChassis Chassis { get; set; }

            public SwitchParameter LimitScope { get; set; }

            public uint Id { get; set; }

            public string Color { get; set; }

            public string Dn { get; set; }

            public string Name { get; set; }

            public string OperState { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Filter { get; set; }

            public Hashtable XtraProperty { get; set; }

            #endregion

            /// <summary>
            /// ProcessUcsTask compares ParameterSetName with these names to choose which parent's
            /// Dn scopes the dn wildcard. The All set leaves basedn null, so no ancestry condition
            /// is added.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";         // default parameter set
            public const string ARGS_PARAM_SET_CHASSIS = "Chassis";         // optional parameter set
            public const string ARGS_PARAM_SET_RACK_UNIT = "RackUnit";         // optional parameter set
            public const string ARGS_PARAM_SET_SERVER_NODE = "ServerNode";         // optional parameter set
            /// <summary>
            /// One bit per parameter, combined with |= in GetCmdletArgs. For example, binding Color
            /// and Name gives 0x20 | 0x80 = 0xA0. The IsBound checks in ProcessUcsTask pass only
            /// the bit, so every bit position must be unique or two parameters could not be told
            /// apart.
            /// </summary>
            public const UInt64 ARGS_PARAM_RACK_UNIT = (UInt64)0x1;                // bit 0
            public const UInt64 ARGS_PARAM_SERVER_NODE = (UInt64)0x1 << 1;                // bit 1
            public const UInt64 ARGS_PARAM_CHASSIS = (UInt64)0x1 << 2;                // bit 2
            public const UInt64 ARGS_PARAM_LIMIT_SCOPE = (UInt64)0x1 << 3;                // bit 3
            public const UInt64 ARGS_PARAM_ID = (UInt64)0x1 << 4;                // bit 4
            public const UInt64 ARGS_PARAM_COLOR = (UInt64)0x1 << 5;                // bit 5
            public const UInt64 ARGS_PARAM_DN = (UInt64)0x1 << 6;                // bit 6
            public const UInt64 ARGS_PARAM_NAME = (UInt64)0x1 << 7;                // bit 7
            public const UInt64 ARGS_PARAM_OPER_STATE = (UInt64)0x1 << 8;                // bit 8
            public const UInt64 ARGS_PARAM_HIERARCHY = (UInt64)0x1 << 9;                // bit 9
            public const UInt64 ARGS_PARAM_FILTER = (UInt64)0x1 << 10;               // bit 10
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = (UInt64)0x1 << 11;               // bit 11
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
            // Complex is returned whatever handle or arguments are passed, so this cmdlet always
            // takes the multi-thread path.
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
            // Collects one clause per argument set. Clauses are ORed, so two argument sets with
            // different Dn values return the LEDs that match either one.
            OrFilter orFilter = new OrFilter();
            foreach (GetZalveroEquipmentIndicatorLedArgs arg in cmdletArgs)
            {
                // Only the RackUnit, ServerNode and Chassis sets give an ancestor whose Dn scopes
                // the search. Each of those parent parameters is Mandatory in its own set.
                string basedn = null;

                switch (arg.ParameterSetName)
                {
                    case GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_SET_RACK_UNIT:
                        basedn = arg.RackUnit.Dn;
                        break;

                    case GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_SET_SERVER_NODE:
                        basedn = arg.ServerNode.Dn;
                        break;

                    case GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_SET_CHASSIS:
                        basedn = arg.Chassis.Dn;
                        break;

                }
                // Every condition for this one argument set goes into this AND. Each bound
                // property becomes an exact EqFilter on the equipmentIndicatorLed class, added in
                // the order Color, Dn, Id, Name, OperState, then the extra properties.
                AndFilter andFilter = new AndFilter();
                if (arg.IsBound(GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_COLOR))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentIndicatorLed",
                        Property = "color",
                        Value = arg.Color.ToString()
                    });
                }
                if (arg.IsBound(GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentIndicatorLed",
                        Property = "dn",
                        Value = arg.Dn.ToString()
                    });
                }
                // Id is a uint, so it is sent as its decimal text; for example, 3 becomes "3".
                if (arg.IsBound(GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_ID))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentIndicatorLed",
                        Property = "id",
                        Value = arg.Id.ToString()
                    });
                }
                if (arg.IsBound(GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentIndicatorLed",
                        Property = "name",
                        Value = arg.Name.ToString()
                    });
                }
                if (arg.IsBound(GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_OPER_STATE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentIndicatorLed",
                        Property = "operState",
                        Value = arg.OperState.ToString()
                    });
                }
                // Each non-empty key is passed through CmdletUtils.FirstCharLower to form the
                // property name. A null value is compared as the empty string, and null or empty
                // keys add no condition.
                if (arg.IsBound(GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in arg.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter()
                            {
                                Class = "equipmentIndicatorLed",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = arg.XtraProperty[key] == null ? "" :
                                        arg.XtraProperty[key].ToString()
                            });
                        }
                    }
                }


                // Limits the result to descendants of the parent object. Regex.Escape escapes
                // metacharacters such as '.' in the Dn. The trailing '/' stops a base of
                // sys/rack-unit-1 from also matching sys/rack-unit-10/...; with that base the
                // value is ^sys/rack-unit-1/.
                if (!string.IsNullOrEmpty(basedn))
                {
                    andFilter.AddChild(new WcardFilter()
                    {
                        Class = "equipmentIndicatorLed",
                        Property = "dn",
                        Value = "^" + Regex.Escape(basedn) + "/"
                    });

                    // LimitScope adds a stricter pattern that is ANDed with the first. After the
                    // base and '/', exactly one segment with no further '/' must end the Dn. With
                    // base sys/chassis-1, sys/chassis-1/a matches but sys/chassis-1/a/b does not.
                    // The switch takes effect only when a base Dn exists.
                    if (arg.IsBound(GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(new WcardFilter()
                        {
                            Class = "equipmentIndicatorLed",
                            Property = "dn",
                            Value = "^" + Regex.Escape(basedn) + "/[^/]+$"
                        });
                    }
                }

                // The free-form Filter text is parsed into a filter tree for
                // equipmentIndicatorLed. It is ANDed with this argument set's other conditions, so
                // it narrows them rather than replacing them.
                if (arg.IsBound(GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter convertedFilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "equipmentIndicatorLed");

                    // The adjustment depends on the model type of the connected handle. The cast
                    // assumes hUcs is an ZalveroHandle; any other handle type would make this
                    // expression null.
                    CmdletUtils.FixFilter(convertedFilter, "equipmentIndicatorLed", (hUcs as ZalveroHandle).ModelType == ModelType.BLADE);
                    andFilter.AddChild(convertedFilter);
                }

                // With two or more conditions, the AND is kept and passed through
                // HandleFilterMaxComponentLimit. A single condition is unwrapped and added
                // directly. With no conditions, this argument set adds nothing to the OR.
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

            // The OR is unwrapped the same way as the AND above. For example, one argument set
            // with only Color=amber yields a FilterFilter that holds just that EqFilter.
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

            GetZalveroEquipmentIndicatorLedArgs arg0 = (GetZalveroEquipmentIndicatorLedArgs)cmdletArgs[0];
            // Hierarchy is read from the first argument set only and applies to the whole request,
            // so one batch cannot mix hierarchical and flat results. cmdletArgs must hold at least
            // one element, or indexing it throws.
            ConfigResolveClass wo = MethodFactory.ConfigResolveClass(hUcs, "equipmentIndicatorLed", filter, arg0.IsBound(GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // The request wo is passed with the task and control block to
            // HandleConfigResolveClass, typed as EquipmentIndicatorLed, the first type named in
            // OutputType.
            CmdletUtils.HandleConfigResolveClass<EquipmentIndicatorLed>(task, hUcs, wo, cb);

        }

        #region Cmdlet Parameters

        /// <summary>
        /// Accepts a piped rack unit and selects the RackUnit parameter set. Its Dn then becomes
        /// the base of the descendant wildcard in ProcessUcsTask.
        /// </summary>
        [MoPattern("computeRackUnit", "([^/]+)", "sys/rack-unit-$1")]
        [Parameter(ParameterSetName = GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_SET_RACK_UNIT,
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
        /// Binding a server node switches ParameterSetName to ServerNode, which changes which Dn
        /// scopes the search.
        /// </summary>
        [MoPattern("computeServerNode", "([^/]+)", "sys/chassis-1/server-$1")]
        [Parameter(ParameterSetName = GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_SET_SERVER_NODE,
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
        /// The chassis is the only parent whose parameter set also offers LimitScope.
        /// </summary>
        [MoPattern("equipmentChassis", "[\\.]?", "sys/chassis-1")]
        [Parameter(ParameterSetName = GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_SET_CHASSIS,
            Mandatory = true,
            ValueFromPipeline = true)]
        public EquipmentChassis Chassis
        {
            get
            {
                return chassis;
            }
            set
            {
                chassis = value;
            }
        }
        private EquipmentChassis chassis;

        /// <summary>
        /// Declared only in the Chassis parameter set, so PowerShell rejects it together with
        /// RackUnit or ServerNode. Its bit is tested only after a base Dn has been found.
        /// </summary>
        [Parameter(ParameterSetName = GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_SET_CHASSIS)]
        public SwitchParameter LimitScope
        {
            get
            {
                return limitScope;
            }
            set
            {
                limitScope = value;
            }
        }
        private SwitchParameter limitScope;

        /// <summary>
        /// Position = 1 lets Id be given without its name. Because the type is uint, PowerShell
        /// rejects negative values before they reach the filter.
        /// </summary>
        [Parameter(Position = 1)]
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
        /// IgnoreCase = false makes PowerShell reject values that differ only in case, such as
        /// Amber. The value therefore reaches the EqFilter exactly as listed.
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
        /// Matched exactly against the dn property, unlike the parent parameters, which match by
        /// prefix. ValidateLength allows 0 to 255 characters.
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
        /// The pattern allows 0 to 25 characters, each a letter, digit, '-', '.', ':' or '_'.
        /// </summary>
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,25}$")]
        [Parameter]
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
        /// Case-sensitive like Color; the chosen value becomes an exact operState condition.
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
        /// Only the first argument set's Hierarchy sets the hierarchy flag for the whole request.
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
        /// Parsed by CmdletUtils.ConvertToAbstractFilter and combined with the other property
        /// parameters instead of taking their place.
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
        /// Key-value pairs for properties that have no parameter of their own. Each pair becomes
        /// one more equality condition.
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
        /// Each call creates a new args object, so values copied here do not change when the
        /// cmdlet's fields are bound again later. Reference values such as the XtraProperty
        /// hashtable are shared, not copied. Unbound parameters keep their defaults and a clear
        /// bit, which keeps them out of the filter.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroEquipmentIndicatorLedArgs args
                = new GetZalveroEquipmentIndicatorLedArgs();
            // ProcessUcsTask switches on this name to find the base Dn, so it must be copied even
            // though no bit stands for it.
            args.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("RackUnit"))
            {
                args.RackUnit = this.rackUnit;
                args.BoundParameters |= GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_RACK_UNIT;
            }
            if (this.IsBound("ServerNode"))
            {
                args.ServerNode = this.serverNode;
                args.BoundParameters |= GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_SERVER_NODE;
            }
            if (this.IsBound("Chassis"))
            {
                args.Chassis = this.chassis;
                args.BoundParameters |= GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_CHASSIS;
            }
            if (this.IsBound("LimitScope"))
            {
                args.LimitScope = this.limitScope;
                args.BoundParameters |= GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (this.IsBound("Id"))
            {
                args.Id = this.id;
                args.BoundParameters |= GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_ID;
            }
            if (this.IsBound("Color"))
            {
                args.Color = this.color;
                args.BoundParameters |= GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_COLOR;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Name"))
            {
                args.Name = this.name;
                args.BoundParameters |= GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("OperState"))
            {
                args.OperState = this.operState;
                args.BoundParameters |= GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_OPER_STATE;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetZalveroEquipmentIndicatorLedArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Deduce the handle from the managed object given as input.
        /// </summary>
        /// <returns>Ucs Handle</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Returns the handle of the first parent found, checked in the order RackUnit,
            // ServerNode, Chassis. A parent without a handle is skipped, and null is returned when
            // none supplies one, as in the All set.
            if (this.rackUnit != null && ((UcsBase)this.rackUnit).GetHandle() != null)
            {
                return new BaseHandle[] { ((UcsBase)this.rackUnit).GetHandle() };
            }
            if (this.serverNode != null && ((UcsBase)this.serverNode).GetHandle() != null)
            {
                return new BaseHandle[] { ((UcsBase)this.serverNode).GetHandle() };
            }
            if (this.chassis != null && ((UcsBase)this.chassis).GetHandle() != null)
            {
                return new BaseHandle[] { ((UcsBase)this.chassis).GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Supplies the inherited cb to the static worker so that ProcessUcsTask can read DumpXml
        /// and pass cb on to the result handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
    }
}
