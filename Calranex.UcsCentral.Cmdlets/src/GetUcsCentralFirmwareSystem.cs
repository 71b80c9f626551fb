using System;
using System.Management.Automation;
using Calranex.UcsCentral;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.Collections;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    ///	get_ucs_central_firmware_system.<br/>
    ///	System-level firmware.
    /// </summary>
    /// <status>coded</status>
    /// <seealso cref="FirmwareSystem" />
    [Cmdlet(VerbsCommon.Get, "UcsCentralFirmwareSystem", DefaultParameterSetName = "All")]
    [OutputType(new[] { typeof(FirmwareSystem), typeof(ManagedObject) })]
    public class GetUcsCentralFirmwareSystem : UcsCentralConnCmdlet
    {
        #region Destination MO definition
        #endregion

        #region Parameter Definition

        /// <summary>
        ///	Specifies the distinguished name of the object.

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

        ///	Valid values: "failed", "in-progress", "pending-user-ack", "ready", "scheduled", "start-pending-ext-permission".

        /// 	<br/>	failed - Operation State: Failed, 
        /// 	<br/>	inProgress - Operation State: In-Progress, 
        /// 	<br/>	ready - Operation State: Ready, 

        /// </summary>
        [Parameter()]
        [ValidateSet("failed", "in-progress", "pending-user-ack", "ready", "scheduled", "start-pending-ext-permission", IgnoreCase = false)]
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

        ///	Valid values: "compatible", "incompatible", "multiple-releases", "same-release", "unknown".

        /// 	<br/>	compatible - New firmware version is compatible with the current firmware, 
        /// 	<br/>	incompatible - New firmware version is not compatible with the current firmware, 
        /// 	<br/>	multipleReleases - Device can not be upgraded as it has mulitple firmware releases in it, 
        /// 	<br/>	sameRelease - Same Firmware Version, 
        /// 	<br/>	unknown - Compatibility of new firmware version is not known with the current one, 

        /// </summary>
        [Parameter()]
        [ValidateSet("compatible", "incompatible", "multiple-releases", "same-release", "unknown", IgnoreCase = false)]
        public string State
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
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
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFirmwareSystemArgs args = new GetUcsCentralFirmwareSystemArgs();
            args.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFirmwareSystemArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("OperState"))
            {
                args.OperState = operState;
                args.BoundParameters |= GetUcsCentralFirmwareSystemArgs.ARGS_PARAM_OPER_STATE;
            }
            if (this.IsBound("State"))
            {
                args.State = state;
                args.BoundParameters |= GetUcsCentralFirmwareSystemArgs.ARGS_PARAM_STATE;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFirmwareSystemArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFirmwareSystemArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFirmwareSystemArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }
        #endregion

        #region Utility Methods
        // No device input exists in this cmdlet, so it always returns null and the connection is
        // never taken from a piped object.
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }
        #endregion

    #region Helper Class

    /// <summary>
    ///	Class that stores parameter values bound to the command.
    /// </summary>
    protected class GetUcsCentralFirmwareSystemArgs : UcsCmdletArgs
    {
        #region Argument position and bitmask definition
        public const string ARGS_PARAM_SET_ALL = "All";

        /// <summary>
        /// Each bit flag is a distinct power of two; this numbering is separate from the
        /// FirmwareStatus args class.
        /// </summary>
        public const UInt64 ARGS_PARAM_DN = 1UL;
        public const UInt64 ARGS_PARAM_OPER_STATE = 2UL;
        public const UInt64 ARGS_PARAM_STATE = 4UL;
        public const UInt64 ARGS_PARAM_HIERARCHY = 8UL;
        public const UInt64 ARGS_PARAM_FILTER = 16UL;
        public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 32UL;

        #endregion

        #region Argument Definition

        public string Dn { get; set; }

        public string OperState { get; set; }

        public string State { get; set; }

        public SwitchParameter Hierarchy { get; set; }

        public string Filter { get; set; }

        public Hashtable XtraProperty { get; set; }
        # endregion
    }

    # endregion

    # region Command Processor Logic
    // Every call becomes a class query for firmwareSystem; this cmdlet has no device parameters.
    protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
    {
        return UcsTaskType.ConfigResolveClass;
    }

    // Each input's conditions are AND-ed, the inputs are OR-ed, and one class resolve is made for
    // firmwareSystem.
    protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
    {
        OrFilter topFilter = new OrFilter();

        foreach (UcsCmdletArgs arg in cmdletArgs)
        {
            GetUcsCentralFirmwareSystemArgs args = arg as GetUcsCentralFirmwareSystemArgs;

            AndFilter andFilter = new AndFilter();

            /*
              The condition below checks if the Parameter is explicitly bound by the user and builds the search filter.
            */
            if (args.IsBound(GetUcsCentralFirmwareSystemArgs.ARGS_PARAM_DN))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "firmwareSystem",
                    Property = "dn",
                    Value = args.Dn.ToString()
                });
            }
            if (args.IsBound(GetUcsCentralFirmwareSystemArgs.ARGS_PARAM_OPER_STATE))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "firmwareSystem",
                    Property = "operState",
                    Value = args.OperState.ToString()
                });
            }
            if (args.IsBound(GetUcsCentralFirmwareSystemArgs.ARGS_PARAM_STATE))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "firmwareSystem",
                    Property = "state",
                    Value = args.State.ToString()
                });
            }
            if (args.IsBound(GetUcsCentralFirmwareSystemArgs.ARGS_PARAM_XTRA_PROPERTY))
            {
                // The first character of each key is lower-cased to form the property name; a null
                // value is sent as an empty string, and empty keys are skipped.
                foreach (String key in args.XtraProperty.Keys)
                {
                    if (!string.IsNullOrEmpty(key))
                    {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareSystem",
                            Property = CmdletUtils.FirstCharLower(key),
                            Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                        });
                    }
                }
            }
            //User specified filter is appended to the common search filters.  
            //If a user enters complex filters (a combination of AND and OR conditions), the entire filter needs to be provided in the format expected by UCS Central.
            //The query is processed 'AS-IS' and no validation is done, since we do not know how the filter may be structured.
            if (args.IsBound(GetUcsCentralFirmwareSystemArgs.ARGS_PARAM_FILTER))
            {
                // Convert the abstract filter string sent by user to filter object supported by UCS Central Powershell
                AbstractFilter xtraFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "firmwareSystem");
                // Make sure the properties are valid - recursively fix filter
                CmdletUtils.FixFilter(xtraFilter, "firmwareSystem");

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
                foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                {
                    topFilter.AddChild(child);
                }
            }
        }
        FilterFilter filter = null; //Final filter to be used in the query

        // With no conditions at all, filter stays null and every firmwareSystem object is
        // returned.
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
          Finally get the first argument in the array to cast to a specific GetUcsCentralFirmwareSystemArgs args instance.
          The thought behind this is that there may be special cases where we will need to get any specific properties from the Cmdlet class.
        */

        GetUcsCentralFirmwareSystemArgs firstArgs = cmdletArgs[0] as GetUcsCentralFirmwareSystemArgs;
        // Hierarchy is taken from the first pipeline input only and applies to the combined query.
        ConfigResolveClass wtask = MethodFactory.ConfigResolveClass(hUcs, "firmwareSystem", filter, firstArgs.IsBound(GetUcsCentralFirmwareSystemArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
        CmdletUtils.HandleConfigResolveClass<FirmwareSystem>(task, hUcs, wtask, cb); //Task is the return message and hUcs is the handle to UCS Central.


    }

    protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
    {
        ProcessUcsTask(task, hUcs, cmdletArgs, cb);
    }
    # endregion

    # region Member Variables
    private const string VERB = "Get";
    private const string NOUN = "UcsCentralFirmwareSystem";
    private string dn;
    private string operState;
    private string state;
    private SwitchParameter hierarchy;
    private string filter;
    private Hashtable xtraProperty;

    #endregion
    }
}
