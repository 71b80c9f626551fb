using System;
using System.Management.Automation;
using Calranex.UcsCentral;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.Text.RegularExpressions;
using System.Collections;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    ///	get_ucs_central_firmware_status.<br/>
    ///	Act on command sample output with operational state of the device.
    /// </summary>
    /// <status>coded</status>
    /// <seealso cref="FirmwareStatus" />
    [OutputType(new[] { typeof(FirmwareStatus), typeof(ManagedObject) })]
    [Cmdlet(VerbsCommon.Get, "UcsCentralFirmwareStatus", DefaultParameterSetName = "All")]
    public class GetUcsCentralFirmwareStatus : UcsCentralConnCmdlet
    {
        #region Destination MO definition
        // The pattern's capture groups fill the placeholders in order, so a three-part identifier
        // becomes a blade under compute/sys-$1/chassis-$2/blade-$3.
        [MoPattern("computeBlade", "([^/]+)/([^/]+)/([^/]+)", "compute/sys-$1/chassis-$2/blade-$3")]
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "Blade")]
        public ComputeBlade Blade
        {
            get
            {
                return blade;
            }
            set
            {
                blade = value;
            }
        }

        // Each device parameter lives in its own parameter set, so PowerShell binds at most one
        // device per invocation and ParameterSetName tells ProcessUcsTask which Dn to use as the
        // base.
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "RackUnit")]
        [MoPattern("computeRackUnit", "([^/]+)/([^/]+)", "compute/sys-$1/rack-unit-$2")]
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

        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "ServerUnit")]
        [MoPattern("computeServerUnit", "([^/]+)/([^/]+)/([^/]+)/([^/]+)", "compute/sys-$1/chassis-$2/cartridge-$3/server-$4")]
        public ComputeServerUnit ServerUnit
        {
            get
            {
                return serverUnit;
            }
            set
            {
                serverUnit = value;
            }
        }

        [MoPattern("equipmentFex", "([^/]+)/([^/]+)", "compute/sys-$1/fex-$2")]
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "Fex")]
        public EquipmentFex Fex
        {
            get
            {
                return fex;
            }
            set
            {
                fex = value;
            }
        }

        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "Iom")]
        public EquipmentIOCard Iom
        {
            get
            {
                return iom;
            }
            set
            {
                iom = value;
            }
        }

        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "Psu")]
        public EquipmentPsu Psu
        {
            get
            {
                return psu;
            }
            set
            {
                psu = value;
            }
        }

        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "NetworkElement")]
        public NetworkElement NetworkElement
        {
            get
            {
                return networkElement;
            }
            set
            {
                networkElement = value;
            }
        }

        // The pattern accepts an empty string or a single dot and always maps it to "sys".
        [MoPattern("topSystem", "[\\.]?", "sys")]
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "TopSystem")]
        public TopSystem TopSystem
        {
            get
            {
                return topSystem;
            }
            set
            {
                topSystem = value;
            }
        }

        // LimitScope is only offered in the TopSystem, RackUnit, Fex and NetworkElement sets; in
        // any other set it can never be bound, so the one-level filter is never added there.
        [Parameter(ParameterSetName = "TopSystem")]
        [Parameter(ParameterSetName = "RackUnit")]
        [Parameter(ParameterSetName = "Fex")]
        [Parameter(ParameterSetName = "NetworkElement")]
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
        #endregion

        #region Parameter Definition

        /// <summary>
        ///	Specifies the actual calranex technical object instance.

        ///	Range: 0-256 characters.
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 256)]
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

        /// <summary>

        ///	Valid values: "activating", "bad-image", "failed", "pending-next-boot", "ready", "rebooting", "scheduled", "set-startup", "throttled", "updating", "upgrading".

        /// 	<br/>	activating - Operation State: Activating, 
        /// 	<br/>	badImage - Operation State: Bad Image, 
        /// 	<br/>	failed - Operation State: Failed, 
        /// 	<br/>	pendingNextBoot - Operation State: Activated Pending Next Boot, 
        /// 	<br/>	ready - Operation State: Ready, 
        /// 	<br/>	rebooting - Operation State: Rebooting, 
        /// 	<br/>	scheduled - Operation State: Scheduled, 
        /// 	<br/>	setStartup - Operation State: Activated Pending Next Boot, 
        /// 	<br/>	throttled - Operation State: Throttled, 
        /// 	<br/>	updating - Operation State: Updating, 
        /// 	<br/>	upgrading - Operation State: Upgrading, 

        /// </summary>
        [Parameter()]
        [ValidateSet("activating", "bad-image", "failed", "pending-next-boot", "ready", "rebooting", "scheduled", "set-startup", "throttled", "updating", "upgrading", IgnoreCase = false)]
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

        /// <summary>
        ///	Software release version identifier for the operational pack ages on this entity.

        ///	Range: 0-510 characters.
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 510)]
        public string PackageVersion
        {
            get
            {
                return packageVersion;
            }
            set
            {
                packageVersion = value;
            }
        }

        /// <summary>
        ///	If present, retrieves all managed objects under the Dn specified.
        /// </summary>
        [Parameter()]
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

        /// <summary>
        ///	Specifies a property filter in Abstract Filter format.
        ///	Filter defined will be passed to Calranex UCS Central as is and no validation performed.
        ///	e.g. "Eq(ManagedObject.PropertyName,"PropertyValue");
        /// </summary>
        [Parameter()]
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

        /// <summary>
        ///	Specifies extra properties not supported as Powershell Parameters
        /// </summary>
        [Parameter()]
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
        #endregion

        #region Input Parameter Definition
        // Copies each bound parameter into the args object and sets its bit in BoundParameters,
        // because ProcessUcsTask checks bits rather than null values. An explicitly bound empty
        // string still counts as bound.
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFirmwareStatusArgs args = new GetUcsCentralFirmwareStatusArgs();
            args.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("Blade"))
            {
                args.Blade = blade;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_BLADE;
            }
            if (this.IsBound("RackUnit"))
            {
                args.RackUnit = rackUnit;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_RACK_UNIT;
            }
            if (this.IsBound("ServerUnit"))
            {
                args.ServerUnit = serverUnit;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_SERVER_UNIT;
            }
            if (this.IsBound("Fex"))
            {
                args.Fex = fex;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_FEX;
            }
            if (this.IsBound("Iom"))
            {
                args.Iom = iom;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_IOM;
            }
            if (this.IsBound("Psu"))
            {
                args.Psu = psu;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_PSU;
            }
            if (this.IsBound("NetworkElement"))
            {
                args.NetworkElement = networkElement;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_NETWORK_ELEMENT;
            }
            if (this.IsBound("TopSystem"))
            {
                args.TopSystem = topSystem;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_TOP_SYSTEM;
            }
            if (this.IsBound("LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("OperState"))
            {
                args.OperState = operState;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_OPER_STATE;
            }
            if (this.IsBound("PackageVersion"))
            {
                args.PackageVersion = packageVersion;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_PACKAGE_VERSION;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }
        #endregion

        #region Utility Methods
        // Uses the handle of the first piped device found, checked in a fixed order from blade to
        // top system; returns null when no device carries a handle.
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (blade != null && blade.GetHandle() != null)
            {
                return new BaseHandle[] { blade.GetHandle() };
            }
            else if (rackUnit != null && rackUnit.GetHandle() != null)
            {
                return new BaseHandle[] { rackUnit.GetHandle() };
            }
            else if (serverUnit != null && serverUnit.GetHandle() != null)
            {
                return new BaseHandle[] { serverUnit.GetHandle() };
            }
            else if (fex != null && fex.GetHandle() != null)
            {
                return new BaseHandle[] { fex.GetHandle() };
            }
            else if (iom != null && iom.GetHandle() != null)
            {
                return new BaseHandle[] { iom.GetHandle() };
            }
            else if (psu != null && psu.GetHandle() != null)
            {
                return new BaseHandle[] { psu.GetHandle() };
            }
            else if (networkElement != null && networkElement.GetHandle() != null)
            {
                return new BaseHandle[] { networkElement.GetHandle() };
            }
            else if (topSystem != null && topSystem.GetHandle() != null)
            {
                return new BaseHandle[] { topSystem.GetHandle() };
            }
            return null;
        }
        #endregion

    #region Helper Class

    /// <summary>
    ///	Class that stores parameter values bound to the command.
    /// </summary>
    protected class GetUcsCentralFirmwareStatusArgs : UcsCmdletArgs
    {
        #region Argument position and bitmask definition
        /// <summary>
        /// These strings must match the ParameterSetName values in the Parameter attributes
        /// exactly, because the switch in ProcessUcsTask compares them ordinally.
        /// </summary>
        public const string ARGS_PARAM_SET_ALL = "All";
        public const string ARGS_PARAM_SET_BLADE = "Blade";
        public const string ARGS_PARAM_SET_FEX = "Fex";
        public const string ARGS_PARAM_SET_IOM = "Iom";
        public const string ARGS_PARAM_SET_NETWORK_ELEMENT = "NetworkElement";
        public const string ARGS_PARAM_SET_PSU = "Psu";
        public const string ARGS_PARAM_SET_RACK_UNIT = "RackUnit";
        public const string ARGS_PARAM_SET_SERVER_UNIT = "ServerUnit";
        public const string ARGS_PARAM_SET_TOP_SYSTEM = "TopSystem";

        /// <summary>
        /// Each bit flag is a distinct power of two, so flags can be OR-ed together in
        /// BoundParameters; a new parameter needs the next free bit, 32768.
        /// </summary>
        public const UInt64 ARGS_PARAM_BLADE = 1UL;
        public const UInt64 ARGS_PARAM_RACK_UNIT = 2UL;
        public const UInt64 ARGS_PARAM_SERVER_UNIT = 4UL;
        public const UInt64 ARGS_PARAM_FEX = 8UL;
        public const UInt64 ARGS_PARAM_IOM = 16UL;
        public const UInt64 ARGS_PARAM_PSU = 32UL;
        public const UInt64 ARGS_PARAM_NETWORK_ELEMENT = 64UL;
        public const UInt64 ARGS_PARAM_TOP_SYSTEM = 128UL;
        public const UInt64 ARGS_PARAM_LIMIT_SCOPE = 256UL;
        public const UInt64 ARGS_PARAM_DN = 512UL;
        public const UInt64 ARGS_PARAM_OPER_STATE = 1024UL;
        public const UInt64 ARGS_PARAM_PACKAGE_VERSION = 2048UL;
        public const UInt64 ARGS_PARAM_HIERARCHY = 4096UL;
        public const UInt64 ARGS_PARAM_FILTER = 8192UL;
        public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 16384UL;

        #endregion

        #region Argument Definition

        public ComputeBlade Blade { get; set; }

        public ComputeRackUnit RackUnit { get; set; }

        public ComputeServerUnit ServerUnit { get; set; }

        public EquipmentFex Fex { get; set; }

        public EquipmentIOCard Iom { get; set; }

        public EquipmentPsu Psu { get; set; }

        public NetworkElement NetworkElement { get; set; }

        public TopSystem TopSystem { get; set; }

        public SwitchParameter LimitScope { get; set; }

        public string Dn { get; set; }

        public string OperState { get; set; }

        public string PackageVersion { get; set; }

        public SwitchParameter Hierarchy { get; set; }

        public string Filter { get; set; }

        public Hashtable XtraProperty { get; set; }
        # endregion
    }

    # endregion

    # region Command Processor Logic
    // Every call becomes a class query for firmwareStatus, whatever parameters are bound.
    protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
    {
        return UcsTaskType.ConfigResolveClass;
    }

    // Builds one query for all pipeline inputs: each input's conditions are AND-ed, the inputs are
    // OR-ed, and the whole set is sent as a single class resolve.
    protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
    {
        OrFilter topFilter = new OrFilter();

        foreach (UcsCmdletArgs arg in cmdletArgs)
        {
            GetUcsCentralFirmwareStatusArgs args = arg as GetUcsCentralFirmwareStatusArgs;
            string filterBaseDn = null;

            // In the "All" set no case matches and filterBaseDn stays null, so no parent-Dn
            // restriction is added.
            switch (args.ParameterSetName)
            {
                case GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_SET_BLADE:
                    filterBaseDn = args.Blade.Dn;
                    break;
                case GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_SET_RACK_UNIT:
                    filterBaseDn = args.RackUnit.Dn;
                    break;
                case GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_SET_SERVER_UNIT:
                    filterBaseDn = args.ServerUnit.Dn;
                    break;
                case GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_SET_FEX:
                    filterBaseDn = args.Fex.Dn;
                    break;
                case GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_SET_IOM:
                    filterBaseDn = args.Iom.Dn;
                    break;
                case GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_SET_PSU:
                    filterBaseDn = args.Psu.Dn;
                    break;
                case GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_SET_NETWORK_ELEMENT:
                    filterBaseDn = args.NetworkElement.Dn;
                    break;
                case GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_SET_TOP_SYSTEM:
                    filterBaseDn = args.TopSystem.Dn;
                    break;
            }

            AndFilter andFilter = new AndFilter();

            /*
              The condition below checks if the Parameter is explicitly bound by the user and builds the search filter.
              The Parameter Dn is a complex parameter, hence the conditional generation from within the context of the parent Dn.

            */
            if (args.IsBound(GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_DN))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "firmwareStatus",
                    Property = "dn",
                    Value = args.Dn.ToString()
                });
            }
            // The value is sent exactly as validated, in dash form such as "bad-image", since
            // ValidateSet is case-sensitive.
            if (args.IsBound(GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_OPER_STATE))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "firmwareStatus",
                    Property = "operState",
                    Value = args.OperState.ToString()
                });
            }
            if (args.IsBound(GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_PACKAGE_VERSION))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "firmwareStatus",
                    Property = "packageVersion",
                    Value = args.PackageVersion.ToString()
                });
            }
            if (args.IsBound(GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_XTRA_PROPERTY))
            {
                // Keys are lower-cased at the first character to match property names, so
                // "PackageVersion" becomes "packageVersion"; a null value is sent as an empty
                // string.
                foreach (String key in args.XtraProperty.Keys)
                {
                    if (!string.IsNullOrEmpty(key))
                    {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareStatus",
                            Property = CmdletUtils.FirstCharLower(key),
                            Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                        });
                    }
                }
            }

            // Regex.Escape keeps dots and other characters in the parent Dn literal, so
            // "sys/chassis-1" matches only that prefix followed by a slash.
            if (!string.IsNullOrEmpty(filterBaseDn))
            {
                //Add the base filter to get all child objects under the PARENT Dn passed in.
                andFilter.AddChild(new WcardFilter
                {
                    Class = "firmwareStatus",
                    Property = "dn",
                    Value = "^" + Regex.Escape(filterBaseDn) + "/"
                });
                //If LimitScope is present, get only child objects one level deep. Place a filter to get any child objects without '/' following the parentDn.
                if (args.IsBound(GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_LIMIT_SCOPE))
                {
                    // Both wildcard filters sit in the same AND, so this narrows the match to
                    // direct children: "sys/rack-unit-1/x" matches, but "sys/rack-unit-1/x/y" does
                    // not.
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = "firmwareStatus",
                        Property = "dn",
                        Value = "^" + Regex.Escape(filterBaseDn) + @"/[^/]+$"
                    });
                }
            }
            //User specified filter is appended to the common search filters.  
            //If a user enters complex filters (a combination of AND and OR conditions), the entire filter needs to be provided in the format expected by UCS Central.
            //The query is processed 'AS-IS' and no validation is done, since we do not know how the filter may be structured.
            if (args.IsBound(GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_FILTER))
            {
                // Convert the abstract filter string sent by user to filter object supported by UCS Central Powershell
                AbstractFilter xtraFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "firmwareStatus");
                // Make sure the properties are valid - recursively fix filter
                CmdletUtils.FixFilter(xtraFilter, "firmwareStatus");

                andFilter.AddChild(xtraFilter);
            }
            //Now add the filter to a filter block.  
            //All query filters are combined using OR conditions in order to allow retrieval as specified in one single call to remote Calranex UCS Central.
            if (andFilter.GetChildCount() > 1)
            {
                topFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
            }
            else if (andFilter.GetChildCount() == 1)
            {
                // An input with no conditions adds nothing, so it does not widen or narrow the OR.
                foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                {
                    topFilter.AddChild(child);
                }
            }
        }
        FilterFilter filter = null; //Final filter to be used in the query

        // With no conditions at all, filter stays null and the query returns every firmwareStatus
        // object.
        if (topFilter.GetChildCount() > 1)
        {
            filter = new FilterFilter();
            filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, topFilter));
        }
        else if (topFilter.GetChildCount() == 1)
        {
            filter = new FilterFilter();
            foreach (AbstractFilter child in topFilter.GetChild<AbstractFilter>())
            {
                filter.AddChild(child);
            }
        }

        /*
          Finally get the first argument in the array to cast to a specific GetUcsCentralFirmwareStatusArgs args instance.
          The thought behind this is that there may be special cases where we will need to get any specific properties from the Cmdlet class.
        */

        GetUcsCentralFirmwareStatusArgs firstArgs = cmdletArgs[0] as GetUcsCentralFirmwareStatusArgs;
        // Hierarchy is read only from the first pipeline input and applies to the whole combined
        // query.
        ConfigResolveClass wtask = MethodFactory.ConfigResolveClass(hUcs, "firmwareStatus", filter, firstArgs.IsBound(GetUcsCentralFirmwareStatusArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
        CmdletUtils.HandleConfigResolveClass<FirmwareStatus>(task, hUcs, wtask, cb); //Task is the return message and hUcs is the handle to UCS Central.


    }

    protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
    {
        ProcessUcsTask(task, hUcs, cmdletArgs, cb);
    }
    # endregion

    # region Member Variables
    private const string VERB = "Get";
    private const string NOUN = "UcsCentralFirmwareStatus";
    private ComputeBlade blade;
    private ComputeRackUnit rackUnit;
    private ComputeServerUnit serverUnit;
    private EquipmentFex fex;
    private EquipmentIOCard iom;
    private EquipmentPsu psu;
    private NetworkElement networkElement;
    private TopSystem topSystem;
    private SwitchParameter limitScope;
    private string dn;
    private string operState;
    private string packageVersion;
    private SwitchParameter hierarchy;
    private string filter;
    private Hashtable xtraProperty;

    #endregion
    }
}
