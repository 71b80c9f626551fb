/*
 * Retrieves equipmentStorageProcessorCap managed objects from a UCS Central connection as a
 * PowerShell Get cmdlet. GetCmdletArgs copies the bound parameters into a nested argument object,
 * and its BoundParameters bit mask records which parameters were given. ProcessUcs then hands the
 * argument array to the static ProcessUcsTask. That method turns each argument object into an AND
 * of property conditions, ORs those together and issues one ConfigResolveClass query. When a
 * parent capability provider is piped in, its dn limits the results to that provider's children,
 * and DeductUcsHandle takes the connection handle from it.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Management.Automation;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;


    #region Get

    /// <summary>
    /// Gets MO(s) from UcsCentral of class EquipmentStorageProcessorCap
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentStorageProcessorCap", DefaultParameterSetName = "All")]
    [OutputType(typeof(EquipmentStorageProcessorCap), typeof(ManagedObject))]
    public class GetUcsCentralEquipmentStorageProcessorCap : UcsCentralConnCmdlet 
    {
        #region VERB/NOUN name
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentStorageProcessorCap";
        #endregion


        #region Parameter

        #region Parameter Sets

        /// <summary>
        /// Parameter Set to reflect EquipmentBladeCapProvider
        /// </summary>
        protected class GetUcsCentralEquipmentStorageProcessorCapArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Each parameter set name must equal the ParameterSetName string in the matching
            /// Parameter attribute, because ProcessUcsTask switches on ParameterSetName against
            /// these constants and GetCmdletArgs passes them to IsBound; "All" is the default set
            /// and has no parent provider.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER = "EquipmentBladeCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER = "EquipmentServerUnitCapProvider";
            public const string ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER = "RackUnitCapProvider";
            #region Data members

            /// <summary>
            /// Each parameter gets a distinct power of two, so GetCmdletArgs can OR the flags
            /// together and IsBound can test each one alone; for example, Dn plus Filter gives 8 |
            /// 64 = 72, and a new parameter would take 256.
            /// </summary>
            public const ulong ARGS_PARAM_EQUIPMENT_BLADE_CAP_PROVIDER = 1;
            public const ulong ARGS_PARAM_RACK_UNIT_CAP_PROVIDER = 2;
            public const ulong ARGS_PARAM_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER = 4;
            public const ulong ARGS_PARAM_DN = 8;
            public const ulong ARGS_PARAM_VIRTUALIZED_CESUPPORTED = 16;
            public const ulong ARGS_PARAM_HIERARCHY = 32;
            public const ulong ARGS_PARAM_FILTER = 64;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 128;


            #endregion


            #region Arg methods

            public EquipmentBladeCapProvider EquipmentBladeCapProvider { get; set; }
            public EquipmentRackUnitCapProvider RackUnitCapProvider { get; set; }
            public EquipmentServerUnitCapProvider EquipmentServerUnitCapProvider { get; set; }
            public string Dn { get; set; }
            public string VirtualizedCESupported { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
            #endregion
        }

      #endregion


        /// <summary>
        /// Each provider parameter is mandatory in its own set, so at most one of them is bound per
        /// invocation, and each accepts pipeline input so a parent provider object can be piped in.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER, Mandatory = true, ValueFromPipeline = true)]
        public EquipmentBladeCapProvider EquipmentBladeCapProvider { get; set; }


        [Parameter(ParameterSetName = GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER, Mandatory = true, ValueFromPipeline = true)]
        public EquipmentRackUnitCapProvider RackUnitCapProvider { get; set; }


        [Parameter(ParameterSetName = GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER, Mandatory = true, ValueFromPipeline = true)]
        public EquipmentServerUnitCapProvider EquipmentServerUnitCapProvider { get; set; }


        /// <summary>
        /// Dn is in every parameter set and is matched exactly; an empty string passes the 0 to 256
        /// length check and is still sent as an equality condition with an empty value.
        /// </summary>
        [Parameter(ValueFromPipeline = false)]
        [ValidateLength(0, 256)]
        public string Dn { get; set; }


        /// <summary>
        /// IgnoreCase is false, so only the four lowercase words are accepted, and the chosen word
        /// is sent unchanged; for example, "yes" becomes virtualizedCESupported == "yes".
        /// </summary>
        [Parameter(ValueFromPipeline = false)]
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        public string VirtualizedCESupported { get; set; }


        /// <summary>
        /// Hierarchy adds no condition; it only decides the "true" or "false" string passed to
        /// ConfigResolveClass.
        /// </summary>
        [Parameter()]
        public SwitchParameter Hierarchy { get; set; }


        [Parameter()]
        public string Filter { get; set; }


        [Parameter()]
        public Hashtable XtraProperty { get; set; }

        #endregion


        #region Constructor

        #endregion


        #region Cmdlet overrides

        #region ProcessUcsCheck

        /// <summary>
        /// ProcessUcsCheck cmdlet method to determine Ucs Operational Mode
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType.Ucs;
        }
        #endregion // ProcessUcsCheck


        #region Process Task

        /// <summary>
        /// Method for UcsCommon based tasks (Ucs and UcsCentral)
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // The loop collects one OR branch per argument object; an object with nothing bound
            // adds no branch, so it neither widens nor narrows the combined query.
            var orOperator = new OrFilter();
            foreach (var arg in cmdletArgs)
            {
                var commandArgs = arg as GetUcsCentralEquipmentStorageProcessorCapArgs;
                // In the "All" set the switch has no matching case, so moDn stays null and no
                // parent-dn restriction is added.
                string moDn = null;
                switch (commandArgs.ParameterSetName)
                {
                    case GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER:
                        moDn = commandArgs.EquipmentBladeCapProvider .Dn;
                        break;
                    case GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER:
                        moDn = commandArgs.RackUnitCapProvider .Dn;
                        break;
                    case GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER:
                        moDn = commandArgs.EquipmentServerUnitCapProvider .Dn;
                        break;

                }

                var andChild = new AndFilter();
                if (commandArgs.IsBound(GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_DN))
                {
                    andChild.AddChild(new EqFilter { Class="equipmentStorageProcessorCap", Property = "dn", Value = commandArgs.Dn.ToString() });
                }
                if (commandArgs.IsBound(GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_VIRTUALIZED_CESUPPORTED))
                {
                    andChild.AddChild(new EqFilter { Class="equipmentStorageProcessorCap", Property = "virtualizedCESupported", Value = commandArgs.VirtualizedCESupported.ToString() });
                }
                if (commandArgs.IsBound(GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes one equality condition: the key is passed through
                    // CmdletUtils.FirstCharLower to form the property name, and a null value is
                    // sent as an empty string rather than being skipped.
                    foreach (string xtraProp in commandArgs.XtraProperty.Keys)
                    {
                        if(!string.IsNullOrEmpty(xtraProp))
                        {
                          andChild.AddChild(new EqFilter { Class="equipmentStorageProcessorCap", Property = CmdletUtils.FirstCharLower(xtraProp), Value = (commandArgs.XtraProperty[xtraProp] == null) ? "" : commandArgs.XtraProperty[xtraProp].ToString() });
                        }
                    }
                }
                if (!string.IsNullOrEmpty(moDn))
                {
                    // This limits results to objects under the piped parent. Regex.Escape stops
                    // characters in the dn from acting as pattern syntax, and the trailing slash
                    // requires a child path. For example, parent dn "x.y" gives "^x\.y/", which
                    // matches "x.y/child" but not "x.y" itself or "xzy/child".
                    andChild.AddChild(new WcardFilter { Class = "equipmentStorageProcessorCap", Property = "dn", Value = ("^" + Regex.Escape(moDn) + "/") });
                }
                if (commandArgs.IsBound(GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_FILTER))
                {
                    // The filter text is parsed for this class, adjusted by FixFilter and added as
                    // one child, so it is ANDed with the other conditions rather than replacing
                    // them.
                    AbstractFilter filter = (AbstractFilter)CmdletUtils.ConvertToAbstractFilter(commandArgs.Filter, "equipmentStorageProcessorCap");
                    CmdletUtils.FixFilter(filter, "equipmentStorageProcessorCap");
                    andChild.AddChild(filter);
                }
                // Two or more conditions pass through HandleFilterMaxComponentLimit with the
                // handle before joining the OR, a single condition joins unwrapped instead of
                // inside a one-child AND, and zero conditions add nothing.
                if (andChild.GetChildCount() > 1)
                {
                    orOperator.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andChild));
                }
                else if (andChild.GetChildCount() == 1)
                {
                    foreach (AbstractFilter andOpr in andChild.GetChild<AbstractFilter>())
                    {
                        orOperator.AddChild(andOpr);
                    }
                }
            }
            // filterFilter stays null when no argument object produced a condition, and that null
            // is what ConfigResolveClass receives; a single branch goes into the wrapper directly.
            FilterFilter filterFilter = null;
            if (orOperator.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orOperator));
            }
            else if (orOperator.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter andOpr in orOperator.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(andOpr);
                }
            }
            // Only the first argument object decides Hierarchy, and the string depends on whether
            // the switch was bound, not on its value.
            var args = cmdletArgs[0] as GetUcsCentralEquipmentStorageProcessorCapArgs;
            {
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "equipmentStorageProcessorCap", filterFilter, ((args.IsBound(GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false"), cb.DumpXml);
                CmdletUtils.HandleConfigResolveClass<EquipmentStorageProcessorCap>(task, hUcs, cResolveClass, cb);
            }
        }
        #endregion // ProcessUcsTask


        #region GetCmdletArgs

        /// <summary>
        /// Method to retrieve arguments passed for get parameter sets
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(Calranex.Ucs.Core.BaseHandle hUcs)
        {
            var cmdletArgs = new GetUcsCentralEquipmentStorageProcessorCapArgs();
            // The active set name is copied so that ProcessUcsTask can pick which provider's dn to
            // use.
            cmdletArgs.ParameterSetName = this.ParameterSetName;
            // Provider parameters are checked by their set-name constants, which equal the
            // property names. Each copied value has its bit ORed into BoundParameters, so
            // parameters left unset keep a clear flag and are skipped later.
            if (this.IsBound(GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER))
            {
                cmdletArgs.EquipmentBladeCapProvider = this.EquipmentBladeCapProvider;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_EQUIPMENT_BLADE_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER))
            {
                cmdletArgs.RackUnitCapProvider = this.RackUnitCapProvider;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_RACK_UNIT_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER))
            {
                cmdletArgs.EquipmentServerUnitCapProvider = this.EquipmentServerUnitCapProvider;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER;
            }
            if (this.IsBound("Dn"))
            {
                cmdletArgs.Dn = this.Dn;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("VirtualizedCESupported"))
            {
                cmdletArgs.VirtualizedCESupported = this.VirtualizedCESupported;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_VIRTUALIZED_CESUPPORTED;
            }
            if (this.IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = this.Hierarchy;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                cmdletArgs.Filter = this.Filter;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = this.XtraProperty;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentStorageProcessorCapArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }
        #endregion // GetCmdletArgs


        #region DeductUcsHandle

        protected override Calranex.Ucs.Core.BaseHandle[]  DeductUcsHandle()
        {
          // The handle is taken from a piped provider, trying blade, rack unit and server unit in
          // that order and skipping any provider whose handle is null; the first match is returned
          // as a one-element array, and null is returned when none applies.
          if((this .EquipmentBladeCapProvider != null) && ((( ManagedObject) this .EquipmentBladeCapProvider).GetHandle() != null))
          {
             return new Calranex.Ucs.Core.BaseHandle[] { (( ManagedObject) this .EquipmentBladeCapProvider).GetHandle()  };
          }
          else if((this .RackUnitCapProvider != null) && ((( ManagedObject) this .RackUnitCapProvider).GetHandle() != null))
          {
             return new Calranex.Ucs.Core.BaseHandle[] { (( ManagedObject) this .RackUnitCapProvider).GetHandle()  };
          }
          else if((this .EquipmentServerUnitCapProvider != null) && ((( ManagedObject) this .EquipmentServerUnitCapProvider).GetHandle() != null))
          {
             return new Calranex.Ucs.Core.BaseHandle[] { (( ManagedObject) this .EquipmentServerUnitCapProvider).GetHandle()  };
          }
           return null;
        }

        #endregion // DeductUcsHandle

        #region ProcessUCS

        protected override void ProcessUcs(UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, params Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            // The instance's control block cb goes to the static worker, which reads DumpXml from
            // it and passes it on for result handling.
            GetUcsCentralEquipmentStorageProcessorCap.ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
        #endregion // ProcessUCS

        #endregion // Cmdlet overrides
    }
    #endregion // Get
}
