/*
 * Implements a PowerShell Get command that queries UCS Central for equipmentServerFeatureCap
 * objects and writes them to the pipeline. PowerShell binds the parameters to fields, and
 * GetCmdletArgs copies only the bound ones into a GetUcsCentralEquipmentServerFeatureCapArgs
 * object, marking each with a bit flag. ProcessUcs hands one or more of those argument objects to
 * ProcessUcsTask. That method builds an AND filter per argument object from the bound properties,
 * an optional parent-Dn prefix and an optional user filter. It ORs the per-object filters
 * together, wraps them in a FilterFilter and issues a single configResolveClass request. When a
 * provider object arrives on the pipeline, DeductUcsHandle picks the connection from that object
 * instead of the default one.
 */
#pragma warning disable 1591

namespace Calranex.UcsCentral.Cmdlets
{
	using System;	
	using System.Management.Automation;
	using System.Text.RegularExpressions;
	using Calranex.Ucs.Core;
	using Calranex.Ucs.Core.Cmdlets;


    /// <summary>
    /// Gets server feature capabilities.
    /// </summary>
    [Cmdlet("Get", "UcsCentralEquipmentServerFeatureCap", DefaultParameterSetName="All")]
	[OutputType(new Type[] {typeof(EquipmentServerFeatureCap), typeof(ManagedObject)})]
    public class GetUcsCentralEquipmentServerFeatureCap : UcsCentralConnCmdlet
    {

        #region Constants and pre-defined strings

        /// <summary>
        /// Class Name constants
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentServerFeatureCap";
        #endregion

        #region Private Variables declaration

        /// <summary>
        /// The following are the parameters of the command
        /// </summary>
        /// <param name="equipmentBladeCapProvider"> Get or Set command parameter to represent equipmentBladeCapProvider </param>
        /// <param name="rackUnitCapProvider"> Get or Set command parameter to represent rackUnitCapProvider </param>
        /// <param name="equipmentServerUnitCapProvider"> Get or Set command parameter to represent equipmentServerUnitCapProvider </param>
        /// <param name="adaptorModel"> Get or Set command parameter to represent adaptorModel </param>
        /// <param name="cmosResetSupported"> Get or Set command parameter to represent cmosResetSupported </param>
        /// <param name="dn"> Get or Set command parameter to represent dn </param>
        /// <param name="maxVirtualDrivesPerServer"> Get or Set command parameter to represent maxVirtualDrivesPerServer </param>
        /// <param name="maxVirtualEthIfPerServer"> Get or Set command parameter to represent maxVirtualEthIfPerServer </param>
        /// <param name="numberOfServerUnits"> Get or Set command parameter to represent numberOfServerUnits </param>
        /// <param name="storageJbodModeSupported"> Get or Set command parameter to represent storageJbodModeSupported </param>
        /// <param name="hierarchy"> Get or Set command parameter to represent hierarchy </param>
        /// <param name="filter"> Get or Set command parameter to represent filter </param>
        /// <param name="xtraProperty"> Parameter Placeholder for xtraProperty members which doesnt fit the template </param>
        private EquipmentBladeCapProvider equipmentBladeCapProvider;
        private EquipmentRackUnitCapProvider rackUnitCapProvider;
        private EquipmentServerUnitCapProvider equipmentServerUnitCapProvider;
        private string adaptorModel;
        private string cmosResetSupported;
        private string dn;
        // These ushort fields start at 0, but a 0 becomes a filter term only when the matching
        // parameter was actually bound, because GetCmdletArgs copies by binding state, not by
        // value.
        private ushort maxVirtualDrivesPerServer;
        private ushort maxVirtualEthIfPerServer;
        private ushort numberOfServerUnits;
        private string storageJbodModeSupported;
        private SwitchParameter hierarchy;
        private string filter;
        // Each key of this table becomes a filter property name and each value is compared as a
        // string, so properties not covered by the typed parameters can still be matched.
        private System.Collections.Hashtable xtraProperty;

        #endregion

        #region Process UCS Block

        // Returns INSTANCEWRITER_TASK for every handle and argument set; neither input is
        // examined.
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
			return UcsTaskType.INSTANCEWRITER_TASK;
        }


        // Turns every argument object into one branch of an OR filter, then sends one
        // configResolveClass query for the whole batch. An object therefore matches if it
        // satisfies all the conditions of at least one argument object.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
			// Collects one child per argument object that produced at least one condition;
			// argument objects with no conditions add nothing here.
			OrFilter orFilter = new OrFilter();
            foreach (UcsConnCmdlet.UcsCmdletArgs arg in cmdletArgs)
            {
                var args = arg as GetUcsCentralEquipmentServerFeatureCapArgs;
                // Stays null for the default "All" set, so the query is then not restricted to any
                // parent object.
                string parentDn = null;
                switch (args.ParameterSetName)
                {
                    // Each provider parameter set takes the distinguished name of the piped parent
                    // object, which later limits results to that object's subtree.
                    case GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER:
					parentDn = ((ManagedObject)args.EquipmentBladeCapProvider).Dn;
					break;
                    case GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER:
					parentDn = ((ManagedObject)args.RackUnitCapProvider).Dn;
					break;
                    case GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER:
					parentDn = ((ManagedObject)args.EquipmentServerUnitCapProvider).Dn;
					break;
                }

				// All conditions gathered for this argument object go under this AND node, so
				// every one of them must hold for a match.
				AndFilter filter = new AndFilter();
                if (args.IsBound(GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_ADAPTOR_MODEL))
                {
                    // Each bound scalar parameter adds an exact-match condition on the
                    // equipmentServerFeatureCap property of the same name, using the parameter's
                    // string form.
                    filter.AddChild(new EqFilter { Class = "equipmentServerFeatureCap", Property = "adaptorModel", Value = args.AdaptorModel.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_CMOS_RESET_SUPPORTED))
                {
                    filter.AddChild(new EqFilter { Class = "equipmentServerFeatureCap", Property = "cmosResetSupported", Value = args.CmosResetSupported.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_DN))
                {
                    filter.AddChild(new EqFilter { Class = "equipmentServerFeatureCap", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_MAX_VIRTUAL_DRIVES_PER_SERVER))
                {
                    // The ushort values are compared as decimal text, so a bound value of 0
                    // matches the property text "0".
                    filter.AddChild(new EqFilter { Class = "equipmentServerFeatureCap", Property = "maxVirtualDrivesPerServer", Value = args.MaxVirtualDrivesPerServer.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_MAX_VIRTUAL_ETH_IF_PER_SERVER))
                {
                    filter.AddChild(new EqFilter { Class = "equipmentServerFeatureCap", Property = "maxVirtualEthIfPerServer", Value = args.MaxVirtualEthIfPerServer.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_NUMBER_OF_SERVER_UNITS))
                {
                    filter.AddChild(new EqFilter { Class = "equipmentServerFeatureCap", Property = "numberOfServerUnits", Value = args.NumberOfServerUnits.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_STORAGE_JBOD_MODE_SUPPORTED))
                {
                    filter.AddChild(new EqFilter { Class = "equipmentServerFeatureCap", Property = "storageJbodModeSupported", Value = args.StorageJbodModeSupported.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys that are null or empty are skipped; every other key is turned into a
                    // property name through CmdletUtils.FirstCharLower.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            // A null table value is matched as the empty string rather than being
                            // dropped.
                            filter.AddChild(new EqFilter { Class = "equipmentServerFeatureCap", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() });
                        }
                    }
                }
 
				if (!string.IsNullOrEmpty(parentDn))
				{
                        // Regex.Escape makes the parent Dn literal and the "^" anchors it, so for
                        // a parent Dn of "a/b" the pattern "^a/b/" matches only objects whose dn
                        // starts with that parent followed by a slash. This matches descendants
                        // but not the parent itself.
                        filter.AddChild(new WcardFilter { Class = "equipmentServerFeatureCap", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });
				}

				if (args.IsBound(GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_FILTER))
				{
					// The free-text Filter parameter is converted against the
					// equipmentServerFeatureCap class and adjusted by FixFilter before it joins
					// the AND node as one more condition.
					AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "equipmentServerFeatureCap");
					CmdletUtils.FixFilter(userFilter, "equipmentServerFeatureCap");
					filter.AddChild(userFilter);
				}

				// With two or more conditions, the AND node goes through
				// HandleFilterMaxComponentLimit with the connection handle before it is added to
				// the OR.
				if (filter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
				}
				else if (filter.GetChildCount() == 1)
				{
					foreach (AbstractFilter argFilter in filter.GetChild<AbstractFilter>())
					{
						orFilter.AddChild(argFilter);
					}
				}
 
          }
          {
			// Remains null when no argument object produced any condition, so configResolveClass
			// then receives no filter at all.
			FilterFilter fFilter = null;
			// The same size rule as for the AND nodes applies here: several branches go through
			// HandleFilterMaxComponentLimit, while one branch goes into the FilterFilter
			// unwrapped.
			if (orFilter.GetChildCount() > 1)
			{
				fFilter = new FilterFilter();
				fFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
				fFilter = new FilterFilter();
				foreach (AbstractFilter argFilter in orFilter.GetChild<AbstractFilter>())
				{
					fFilter.AddChild(argFilter);
				}
			}
 
				// Only the first argument object decides the hierarchy flag for the whole batched
				// query.
				var args = cmdletArgs[0] as GetUcsCentralEquipmentServerFeatureCapArgs;
				// Asks for all objects of class equipmentServerFeatureCap that match fFilter. The
				// hierarchy argument is "true" whenever Hierarchy was bound on the first argument
				// object, and cb.DumpXml is passed along from the control block.
				ConfigResolveClass configResolveClassTask = MethodFactory.ConfigResolveClass(hUcs, "equipmentServerFeatureCap", fFilter, args.IsBound(GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
				// Runs the request and processes the response through the shared helper, typed as
				// EquipmentServerFeatureCap.
				CmdletUtils.HandleConfigResolveClass<EquipmentServerFeatureCap>(task, hUcs, configResolveClassTask, cb);
		  }
        }

        #endregion

        #region Parameters

        // Each of the three provider parameters is mandatory in its own parameter set and accepts
        // pipeline input. Piping a provider object therefore selects that set, and ProcessUcsTask
        // then reads its Dn.
        [Parameter(ParameterSetName = "EquipmentBladeCapProvider", Mandatory = true, ValueFromPipeline = true)]
        public EquipmentBladeCapProvider EquipmentBladeCapProvider
        {
            get
            {
                return this.equipmentBladeCapProvider;
            }
            set
            {
                this.equipmentBladeCapProvider = value;
            }
        }

        [Parameter(ParameterSetName = "RackUnitCapProvider", Mandatory = true, ValueFromPipeline = true)]
        public EquipmentRackUnitCapProvider RackUnitCapProvider
        {
            get
            {
                return this.rackUnitCapProvider;
            }
            set
            {
                this.rackUnitCapProvider = value;
            }
        }

        [Parameter(ParameterSetName = "EquipmentServerUnitCapProvider", Mandatory = true, ValueFromPipeline = true)]
        public EquipmentServerUnitCapProvider EquipmentServerUnitCapProvider
        {
            get
            {
                return this.equipmentServerUnitCapProvider;
            }
            set
            {
                this.equipmentServerUnitCapProvider = value;
            }
        }

        // PowerShell rejects values longer than 510 characters before the value reaches the field.
        [Parameter]
        [ValidateLength(0, 510)]
        public string AdaptorModel
        {
            get
            {
                return this.adaptorModel;
            }
            set
            {
                this.adaptorModel = value;
            }
        }

        // The accepted values are only the lowercase words false, no, true and yes. Because
        // IgnoreCase is false, "True" fails validation.
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        public string CmosResetSupported
        {
            get
            {
                return this.cmosResetSupported;
            }
            set
            {
                this.cmosResetSupported = value;
            }
        }

        // Limited to 256 characters. This adds an exact-match condition on dn, separate from the
        // prefix condition derived from a piped provider.
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get
            {
                return this.dn;
            }
            set
            {
                this.dn = value;
            }
        }

        // As a ushort, PowerShell accepts only whole numbers from 0 to 65535 here.
        [Parameter]
        public ushort MaxVirtualDrivesPerServer
        {
            get
            {
                return this.maxVirtualDrivesPerServer;
            }
            set
            {
                this.maxVirtualDrivesPerServer = value;
            }
        }

        [Parameter]
        public ushort MaxVirtualEthIfPerServer
        {
            get
            {
                return this.maxVirtualEthIfPerServer;
            }
            set
            {
                this.maxVirtualEthIfPerServer = value;
            }
        }

        [Parameter]
        public ushort NumberOfServerUnits
        {
            get
            {
                return this.numberOfServerUnits;
            }
            set
            {
                this.numberOfServerUnits = value;
            }
        }

        // The same case-sensitive four-value rule as CmosResetSupported applies to this parameter.
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        public string StorageJbodModeSupported
        {
            get
            {
                return this.storageJbodModeSupported;
            }
            set
            {
                this.storageJbodModeSupported = value;
            }
        }

        // Only the binding of this switch is checked when the query is built; see the hierarchy
        // argument of ConfigResolveClass.
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return this.hierarchy;
            }
            set
            {
                this.hierarchy = value;
            }
        }

        // Free-text filter expression that ProcessUcsTask converts with
        // CmdletUtils.ConvertToAbstractFilter.
        [Parameter]
        public string Filter
        {
            get
            {
                return this.filter;
            }
            set
            {
                this.filter = value;
            }
        }

        // Extra property/value pairs, each ANDed in as an exact-match condition.
        [Parameter]
        public System.Collections.Hashtable XtraProperty
        {
            get
            {
                return this.xtraProperty;
            }
            set
            {
                this.xtraProperty = value;
            }
        }

        #endregion

        #region Cmdlet Args Generation

        /// <summary>
        /// Construct the UCS CMDLET ARGS based on the given parameters
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Builds a fresh argument object on each call, copying only the parameters PowerShell
            // reports as bound and setting each one's bit in BoundParameters. ProcessUcsTask tests
            // those bits, not the property values, so unbound properties keep their defaults and
            // are ignored.
            var args = new GetUcsCentralEquipmentServerFeatureCapArgs();
            // The parameter set name is copied so that the switch in ProcessUcsTask can tell which
            // provider, if any, supplies the parent Dn.
            args.ParameterSetName = ParameterSetName;
            if (IsBound("EquipmentBladeCapProvider"))
            {
                args.EquipmentBladeCapProvider = equipmentBladeCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_EQUIPMENT_BLADE_CAP_PROVIDER;
            }
            if (IsBound("RackUnitCapProvider"))
            {
                args.RackUnitCapProvider = rackUnitCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_RACK_UNIT_CAP_PROVIDER;
            }
            if (IsBound("EquipmentServerUnitCapProvider"))
            {
                args.EquipmentServerUnitCapProvider = equipmentServerUnitCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER;
            }
            if (IsBound("AdaptorModel"))
            {
                args.AdaptorModel = adaptorModel;
                args.BoundParameters |= GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_ADAPTOR_MODEL;
            }
            if (IsBound("CmosResetSupported"))
            {
                args.CmosResetSupported = cmosResetSupported;
                args.BoundParameters |= GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_CMOS_RESET_SUPPORTED;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_DN;
            }
            if (IsBound("MaxVirtualDrivesPerServer"))
            {
                args.MaxVirtualDrivesPerServer = maxVirtualDrivesPerServer;
                args.BoundParameters |= GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_MAX_VIRTUAL_DRIVES_PER_SERVER;
            }
            if (IsBound("MaxVirtualEthIfPerServer"))
            {
                args.MaxVirtualEthIfPerServer = maxVirtualEthIfPerServer;
                args.BoundParameters |= GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_MAX_VIRTUAL_ETH_IF_PER_SERVER;
            }
            if (IsBound("NumberOfServerUnits"))
            {
                args.NumberOfServerUnits = numberOfServerUnits;
                args.BoundParameters |= GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_NUMBER_OF_SERVER_UNITS;
            }
            if (IsBound("StorageJbodModeSupported"))
            {
                args.StorageJbodModeSupported = storageJbodModeSupported;
                args.BoundParameters |= GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_STORAGE_JBOD_MODE_SUPPORTED;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralEquipmentServerFeatureCapArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }
        
        // Returns the connection handle of the first piped provider object that carries one,
        // checking the blade, rack-unit and server-unit providers in that order, as a one-element
        // array.
        protected override BaseHandle[] DeductUcsHandle()
        {
			if (equipmentBladeCapProvider != null && equipmentBladeCapProvider.GetHandle() != null)
			    return new BaseHandle[] {equipmentBladeCapProvider.GetHandle()};
        
			if (rackUnitCapProvider != null && rackUnitCapProvider.GetHandle() != null)
			    return new BaseHandle[] {rackUnitCapProvider.GetHandle()};
        
			if (equipmentServerUnitCapProvider != null && equipmentServerUnitCapProvider.GetHandle() != null)
			    return new BaseHandle[] {equipmentServerUnitCapProvider.GetHandle()};
        
            // No provider carries a handle, for example in the "All" set, so no specific
            // connection is returned here.
            return null;
        }
        #endregion

        #region Command execution

        // Passes the control block cb into the static ProcessUcsTask, which needs it for the
        // DumpXml setting and for handling the response.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion

        #region Cmdlet Definition

        // Holds one invocation's bound values together with a bit mask of which parameters were
        // bound, so that several invocations can be batched into one query.
        protected class GetUcsCentralEquipmentServerFeatureCapArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            /// <summary>
            /// These strings must equal the ParameterSetName values on the cmdlet's parameters and
            /// its DefaultParameterSetName, because ProcessUcsTask switches on them.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER = "EquipmentBladeCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER = "EquipmentServerUnitCapProvider";
            public const string ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER = "RackUnitCapProvider";
			/// <summary>
			/// Each parameter has its own distinct power-of-two bit, so the flags can be ORed into
			/// BoundParameters and tested independently. For example, AdaptorModel plus Dn gives
			/// 0x8 | 0x20 = 0x28.
			/// </summary>
			public const ulong ARGS_PARAM_EQUIPMENT_BLADE_CAP_PROVIDER = 0x0000000000000001ul;
            public const ulong ARGS_PARAM_RACK_UNIT_CAP_PROVIDER = 0x0000000000000002ul;
            public const ulong ARGS_PARAM_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER = 0x0000000000000004ul;
            public const ulong ARGS_PARAM_ADAPTOR_MODEL = 0x0000000000000008ul;
            public const ulong ARGS_PARAM_CMOS_RESET_SUPPORTED = 0x0000000000000010ul;
            public const ulong ARGS_PARAM_DN = 0x0000000000000020ul;
            public const ulong ARGS_PARAM_MAX_VIRTUAL_DRIVES_PER_SERVER = 0x0000000000000040ul;
            public const ulong ARGS_PARAM_MAX_VIRTUAL_ETH_IF_PER_SERVER = 0x0000000000000080ul;
            public const ulong ARGS_PARAM_NUMBER_OF_SERVER_UNITS = 0x0000000000000100ul;
            public const ulong ARGS_PARAM_STORAGE_JBOD_MODE_SUPPORTED = 0x0000000000000200ul;
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000000000400ul;
            public const ulong ARGS_PARAM_FILTER = 0x0000000000000800ul;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000000001000ul;
        

            #region Argument Properties

            /// <summary>
            /// Parent objects taken from the pipeline; only the one matching ParameterSetName is
            /// read when the parent Dn is derived.
            /// </summary>
            public EquipmentBladeCapProvider EquipmentBladeCapProvider
            {
                get;
                set;
            }

            public EquipmentRackUnitCapProvider RackUnitCapProvider
            {
                get;
                set;
            }

            public EquipmentServerUnitCapProvider EquipmentServerUnitCapProvider
            {
                get;
                set;
            }

            public string AdaptorModel
            {
                get;
                set;
            }

            public string CmosResetSupported
            {
                get;
                set;
            }

            public string Dn
            {
                get;
                set;
            }

            public ushort MaxVirtualDrivesPerServer
            {
                get;
                set;
            }

            public ushort MaxVirtualEthIfPerServer
            {
                get;
                set;
            }

            public ushort NumberOfServerUnits
            {
                get;
                set;
            }

            public string StorageJbodModeSupported
            {
                get;
                set;
            }

            /// <summary>
            /// Copied here, but ProcessUcsTask reads only its binding bit, and only on the first
            /// argument object.
            /// </summary>
            public SwitchParameter Hierarchy
            {
                get;
                set;
            }

            public string Filter
            {
                get;
                set;
            }

            /// <summary>
            /// Stores the same table reference as the cmdlet field. Its keys and values are read
            /// when the filter is built.
            /// </summary>
            public System.Collections.Hashtable XtraProperty
            {
                get;
                set;
            }

            #endregion
        }

        #endregion
    }
}



#pragma warning restore 1591
