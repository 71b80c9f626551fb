/*
 * Lists UCS Central firmwareBootDefinition objects through a PowerShell cmdlet and turns its
 * parameters into one server query. GetCmdletArgs copies each bound parameter into an args object
 * and records it in a bitmask. DeductUcsHandle takes the connection from a piped parent object
 * when one is given. ProcessUcs passes an array of those args objects to ProcessUcsTask. That
 * method builds an AND filter for each args object, ORs them together, and issues a single
 * ConfigResolveClass call for the class. The Hierarchy flag is read from the first args object
 * only.
 */
using System;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// "All" is the default set and carries no parent object. In that set the switch in
    /// ProcessUcsTask matches no case, so no dn-prefix condition is added.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFirmwareBootDefinition", DefaultParameterSetName = "All")]
    [OutputType(typeof(FirmwareBootDefinition))]
    [OutputType(typeof(ManagedObject))]
    public class GetUcsCentralFirmwareBootDefinition : UcsCentralConnCmdlet
    {
        #region "Constants"
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFirmwareBootDefinition";
        #endregion "Constants"
        
        #region "Parameter Sets"
        /// <summary>
        /// Holds one invocation's parameter values plus a BoundParameters bitmask, so
        /// ProcessUcsTask can tell an unset parameter from one set to a default. Properties that
        /// were not bound keep their defaults, such as null or an unset switch.
        /// </summary>
        protected class GetUcsCentralFirmwareBootDefinitionArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These strings must equal the ParameterSetName values in the attributes and the
            /// switch cases in ProcessUcsTask. A mismatch would silently skip the parent-dn
            /// condition.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
                        public const string ARGS_PARAM_SET_OS_CONTROLLER = "OsController";
            public const string ARGS_PARAM_SET_PSU = "Psu";
            public const string ARGS_PARAM_SET_STORAGE_CONTROLLER = "StorageController";
            public const string ARGS_PARAM_SET_STORAGE_LOCAL_DISK = "StorageLocalDisk";
            public const string ARGS_PARAM_SET_STORAGE_ONBOARD_DEVICE = "StorageOnboardDevice";
            public const string ARGS_PARAM_SET_STORAGE_SAS_EXPANDER = "StorageSasExpander";
            /// <summary>
            /// Each flag is a distinct power of two, so flags can be ORed into BoundParameters
            /// without colliding. For example, binding Dn and Type gives 128 | 256 = 384, and both
            /// IsBound checks then succeed.
            /// </summary>
            public const ulong ARGS_PARAM_PSU = 1UL;
            public const ulong ARGS_PARAM_OS_CONTROLLER = 2UL;
            public const ulong ARGS_PARAM_STORAGE_CONTROLLER = 4UL;
            public const ulong ARGS_PARAM_STORAGE_LOCAL_DISK = 8UL;
            public const ulong ARGS_PARAM_STORAGE_ONBOARD_DEVICE = 16UL;
            public const ulong ARGS_PARAM_STORAGE_SAS_EXPANDER = 32UL;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 64UL;
            public const ulong ARGS_PARAM_DN = 128UL;
            public const ulong ARGS_PARAM_TYPE = 256UL;
            public const ulong ARGS_PARAM_HIERARCHY = 512UL;
            public const ulong ARGS_PARAM_FILTER = 1024UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 2048UL;
            public EquipmentPsu Psu { get; set; }
            public OsController OsController { get; set; }
            public StorageController StorageController { get; set; }
            public StorageLocalDisk StorageLocalDisk { get; set; }
            public StorageOnboardDevice StorageOnboardDevice { get; set; }
            public StorageSasExpander StorageSasExpander { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public string Dn { get; set; }
			public string Type { get; set; }
			public SwitchParameter Hierarchy { get; set; }            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        #endregion "Parameter Sets"

        #region "Constructors"
        public GetUcsCentralFirmwareBootDefinition() { }
        #endregion "Constructors"
      
        /// <summary>
        /// ProcessUcsCheck
        /// </summary>
        /// <param name="hUcs">
        /// Handle to UcsCentral
        /// </param>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
                        // Returns MERGE for every handle and argument set, without inspecting
                        // either.
                        return UcsConnCmdlet.UcsTaskType.MERGE;
        }

        /// <summary>
        /// Builds the filter tree and runs the query. For each args object it collects the optional
        /// exact dn, type, XtraProperty, parent-dn prefix and free-form Filter conditions under an
        /// AndFilter. It then adds that AndFilter, or its lone child, to one OrFilter. The OrFilter
        /// is wrapped in a FilterFilter and sent in one ConfigResolveClass request. A result
        /// therefore matches every condition of at least one input.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs,
            UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            var resolveFilter = new OrFilter(); 
            // The foreach casts each element to this args type, so an element of another type
            // throws InvalidCastException.
            foreach (GetUcsCentralFirmwareBootDefinitionArgs args in cmdletArgs)
            {
                string dn = null;
                // In a parent-object set, the parent's dn becomes the prefix that scopes results
                // to that parent's subtree. The default "All" set leaves dn null.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_SET_PSU:
                        dn = args.Psu.Dn;
                        break;
                    case GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_SET_OS_CONTROLLER:
                        dn = args.OsController.Dn;
                        break;
                    case GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_SET_STORAGE_CONTROLLER:
                        dn = args.StorageController.Dn;
                        break;
                    case GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_SET_STORAGE_LOCAL_DISK:
                        dn = args.StorageLocalDisk.Dn;
                        break;
                    case GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_SET_STORAGE_ONBOARD_DEVICE:
                        dn = args.StorageOnboardDevice.Dn;
                        break;
                    case GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_SET_STORAGE_SAS_EXPANDER:
                        dn = args.StorageSasExpander.Dn;
                        break;
                }
                
                // Conditions from one invocation are combined with AND, so an object must satisfy
                // all of them.
                var filter = new AndFilter();
                if (args.IsBound(GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_DN))
                {
                    // Dn gives an exact equality match on the full dn. It is independent of the
                    // parent-prefix condition below, and both can apply together.
                    filter.AddChild(new EqFilter { Class = "firmwareBootDefinition", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_TYPE))
                {
                    // Type can only hold one of the lowercase values accepted by ValidateSet.
                    // Those values are compared case-sensitively when the parameter is bound.
                    filter.AddChild(new EqFilter { Class = "firmwareBootDefinition", Property = "type", Value = args.Type.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts each key to string, so a non-string key throws
                    // InvalidCastException. Empty keys are skipped. Each remaining key becomes an
                    // equality condition on the property named by CmdletUtils.FirstCharLower(key).
                    // A null value is sent as an empty string.
                    foreach (string keyString in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(keyString))
                        {
                            filter.AddChild(new EqFilter { Class = "firmwareBootDefinition", Property = CmdletUtils.FirstCharLower(keyString), Value = args.XtraProperty[keyString]==null?"":args.XtraProperty[keyString].ToString() });
                        }
                    }
                }
                // Regex.Escape makes any regex metacharacters in the parent dn literal. The
                // leading "^" and the trailing "/" then match only descendants, never the parent
                // itself. For example, dn "sys/chassis-1/psu-1" gives "^sys/chassis-1/psu-1/",
                // because the hyphens are not escaped.
                if (!String.IsNullOrEmpty(dn))
                {
                    filter.AddChild(new WcardFilter { Class = "firmwareBootDefinition", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/" });
                    // LimitScope adds a stricter pattern under the same AND, requiring exactly one
                    // more path segment after the parent. With parent "sys/a", "sys/a/x" matches
                    // but "sys/a/x/y" does not.
                    if (args.IsBound(GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        filter.AddChild(new WcardFilter { Class = "firmwareBootDefinition", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/[^/]+$" });
                    }
                }



                // The user's filter text is converted into a filter object for this class and
                // passed through FixFilter. It is then ANDed with the other conditions of this
                // invocation.
                if (args.IsBound(GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_FILTER))
                {
                    var filterString = CmdletUtils.ConvertToAbstractFilter(args.Filter, "firmwareBootDefinition");
                    CmdletUtils.FixFilter(filterString, "firmwareBootDefinition");
                    filter.AddChild(filterString);
                }
                // With two or more conditions, the AND is passed through
                // HandleFilterMaxComponentLimit before joining the OR. With exactly one, that
                // child is added directly, without an AND wrapper. With none, this invocation adds
                // nothing, so it does not widen the OR to every object when other inputs did add
                // conditions.
                if (filter.GetChildCount() > 1)
                {
                    resolveFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
                }
                else if (filter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in filter.GetChild<AbstractFilter>())
                    {
                        resolveFilter.AddChild(child);
                    }
                }
            }
            {
                // This stays null when no invocation produced any condition, and null is then
                // passed to ConfigResolveClass as the filter.
                FilterFilter finalFilter = null;
                
                // This mirrors the per-invocation step. Several OR branches go through
                // HandleFilterMaxComponentLimit, while a single branch is placed in the
                // FilterFilter on its own.
                if (resolveFilter.GetChildCount() > 1)
                {
                    finalFilter = new FilterFilter();
                    finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, resolveFilter));
                }
                else if (resolveFilter.GetChildCount() == 1)
                {
                    finalFilter = new FilterFilter();
                    foreach (AbstractFilter child in resolveFilter.GetChild<AbstractFilter>())
                    {
                        finalFilter.AddChild(child);
                    }
                }
                // Only the first args object decides the Hierarchy setting for the combined query.
                // The array must hold at least one element, or indexing throws.
                var args = cmdletArgs[0] as GetUcsCentralFirmwareBootDefinitionArgs;
                {
                    // One request covers all invocations in cmdletArgs. inHierarchical is sent as
                    // the literal string "true" or "false", and dumpXml comes from the control
                    // block.
                    var ccl = MethodFactory.ConfigResolveClass(hUcs, "firmwareBootDefinition",
                                                   finalFilter, inHierarchical: args.IsBound(GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", dumpXml: cb.DumpXml);
                    // The response is handled through HandleConfigResolveClass with
                    // FirmwareBootDefinition as the result type.
                    CmdletUtils.HandleConfigResolveClass<FirmwareBootDefinition>(task, hUcs, ccl, cb);
                }

            }
        }

        #region "Cmdlet Parameters"
                                
                /// <summary>
                /// Each parent-object parameter is mandatory only in its own set and binds from
                /// pipeline input by value. Since each set declares just one of them, a single
                /// invocation binds at most one parent.
                /// </summary>
                [Parameter(ParameterSetName = GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_SET_PSU, Mandatory = true, ValueFromPipeline = true)]
        public EquipmentPsu Psu
        {
            get { return psu; }
            set { psu = value; }
        }
        private EquipmentPsu psu;
        
                
                [Parameter(ParameterSetName = GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_SET_OS_CONTROLLER, Mandatory = true, ValueFromPipeline = true)]
        public OsController OsController
        {
            get { return osController; }
            set { osController = value; }
        }
        private OsController osController;
        
                
                [Parameter(ParameterSetName = GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_SET_STORAGE_CONTROLLER, Mandatory = true, ValueFromPipeline = true)]
        public StorageController StorageController
        {
            get { return storageController; }
            set { storageController = value; }
        }
        private StorageController storageController;
        
                
                [Parameter(ParameterSetName = GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_SET_STORAGE_LOCAL_DISK, Mandatory = true, ValueFromPipeline = true)]
        public StorageLocalDisk StorageLocalDisk
        {
            get { return storageLocalDisk; }
            set { storageLocalDisk = value; }
        }
        private StorageLocalDisk storageLocalDisk;
        
                
                [Parameter(ParameterSetName = GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_SET_STORAGE_ONBOARD_DEVICE, Mandatory = true, ValueFromPipeline = true)]
        public StorageOnboardDevice StorageOnboardDevice
        {
            get { return storageOnboardDevice; }
            set { storageOnboardDevice = value; }
        }
        private StorageOnboardDevice storageOnboardDevice;
        
                
                [Parameter(ParameterSetName = GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_SET_STORAGE_SAS_EXPANDER, Mandatory = true, ValueFromPipeline = true)]
        public StorageSasExpander StorageSasExpander
        {
            get { return storageSasExpander; }
            set { storageSasExpander = value; }
        }
        private StorageSasExpander storageSasExpander;
        
                /// <summary>
                /// LimitScope is declared only in the StorageController and StorageSasExpander
                /// sets. Elsewhere it cannot be bound, so the direct-child pattern is never added.
                /// </summary>
                [Parameter(ParameterSetName = GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_SET_STORAGE_CONTROLLER)]
        [Parameter(ParameterSetName = GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_SET_STORAGE_SAS_EXPANDER)]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }
        private SwitchParameter limitScope;
        
                                
                /// <summary>
                /// Accepts from 0 to 256 characters. The value is used for an exact dn equality
                /// match, not a prefix match.
                /// </summary>
                [Parameter()]
                [ValidateLength(0, 256)]

                public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        private string dn;
        
                                
                /// <summary>
                /// IgnoreCase = false means input must match a listed value exactly in case. For
                /// example, "PSU" is rejected while "psu" is accepted.
                /// </summary>
                [Parameter()]
                    [ValidateSet(
                                                "adaptor",                            "blade-bios",                            "blade-controller",                            "board-controller",                            "catalog",                            "chassis-board-controller",                            "cmc",                            "core",                            "debug-plug-in",                            "diag",                            "fex",                            "flexflash-controller",                            "graphics-card",                            "host-hba",                            "host-hba-optionrom",                            "host-nic",                            "host-nic-optionrom",                            "identifier-mgr",                            "iocard",                            "local-disk",                            "mgmt-ext",                            "operation-mgr",                            "policy-mgr",                            "provider",                            "psu",                            "resource-aggr",                            "sas-exp-reg-fw",                            "sas-expander",                            "service-reg",                            "stats-mgr",                            "storage-broker",                            "storage-controller",                            "storage-controller-onboard-device",                            "storage-controller-onboard-device-cpld",                            "storage-dev-bridge",                            "switch",                            "switch-kernel",                            "switch-software",                            "system",                            "unspecified",
                                                IgnoreCase = false)]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        private string type;
        
                /// <summary>
                /// Controls only the inHierarchical argument of the query, and that argument is
                /// taken from the first args object.
                /// </summary>
                [Parameter()]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        private SwitchParameter hierarchy;
        
                /// <summary>
                /// Free-form filter text that ProcessUcsTask converts and ANDs with the other
                /// conditions of the same invocation.
                /// </summary>
                [Parameter()]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        private string filter;

        /// <summary>
        /// Each entry adds an equality condition on a property of firmwareBootDefinition, keyed by
        /// the entry's name.
        /// </summary>
        [Parameter()]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        private Hashtable xtraProperty;
        #endregion "Cmdlet Parameters"

        /// <summary>
        /// GetCmdletArgs
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // A new args object is built on each call, so every pipeline record keeps its own
            // snapshot of the parameter values.
            var args = new GetUcsCentralFirmwareBootDefinitionArgs();
            
            // The parameter set name is what ProcessUcsTask switches on to choose which parent's
            // dn scopes the query.
            args.ParameterSetName = ParameterSetName;
                        // Each block copies a field and sets its flag only when PowerShell reports
                        // the parameter as bound. Unbound parameters stay at their defaults and
                        // fail the IsBound checks later.
                        if (IsBound("Psu"))
            {                                                                                                                
                args.Psu = psu;
                args.BoundParameters |= GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_PSU;

            }
            if (IsBound("OsController"))
            {                                                                                                                
                args.OsController = osController;
                args.BoundParameters |= GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_OS_CONTROLLER;

            }
            if (IsBound("StorageController"))
            {                                                                                                                
                args.StorageController = storageController;
                args.BoundParameters |= GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_STORAGE_CONTROLLER;

            }
            if (IsBound("StorageLocalDisk"))
            {                                                                                                                
                args.StorageLocalDisk = storageLocalDisk;
                args.BoundParameters |= GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_STORAGE_LOCAL_DISK;

            }
            if (IsBound("StorageOnboardDevice"))
            {                                                                                                                
                args.StorageOnboardDevice = storageOnboardDevice;
                args.BoundParameters |= GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_STORAGE_ONBOARD_DEVICE;

            }
            if (IsBound("StorageSasExpander"))
            {                                                                                                                
                args.StorageSasExpander = storageSasExpander;
                args.BoundParameters |= GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_STORAGE_SAS_EXPANDER;

            }
            // Switch parameters are recorded by binding, not by value. ProcessUcsTask tests only
            // the LimitScope and Hierarchy flags, so an explicitly false switch still counts as
            // bound.
            if (IsBound("LimitScope"))
            {                                                                                        
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_LIMIT_SCOPE;

            } 
            if (IsBound("Dn"))
            {                                                                                                                
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_DN;

            }
            if (IsBound("Type"))
            {                                                                                                                
                args.Type = type;
                args.BoundParameters |= GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_TYPE;

            }
            if (IsBound("Hierarchy"))
            {                                                                                        
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_HIERARCHY;

            } 
            if (IsBound("Filter"))
            {                                                                                                        
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_FILTER;

            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFirmwareBootDefinitionArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }
    
        /// <summary>
        /// DeductUcsHandle
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
                                                // Returns the handle of the first non-null parent
                                                // object that carries one, checked in the order Psu,
                                                // OsController, StorageController, StorageLocalDisk,
                                                // StorageOnboardDevice, StorageSasExpander. It
                                                // returns null when there is no such parent, as in
                                                // the default set.
                                                if ((psu != null) && (psu.GetHandle() != null))
            {
                return new BaseHandle[] { psu.GetHandle() };
            }
            if ((osController != null) && (osController.GetHandle() != null))
            {
                return new BaseHandle[] { osController.GetHandle() };
            }
            if ((storageController != null) && (storageController.GetHandle() != null))
            {
                return new BaseHandle[] { storageController.GetHandle() };
            }
            if ((storageLocalDisk != null) && (storageLocalDisk.GetHandle() != null))
            {
                return new BaseHandle[] { storageLocalDisk.GetHandle() };
            }
            if ((storageOnboardDevice != null) && (storageOnboardDevice.GetHandle() != null))
            {
                return new BaseHandle[] { storageOnboardDevice.GetHandle() };
            }
            if ((storageSasExpander != null) && (storageSasExpander.GetHandle() != null))
            {
                return new BaseHandle[] { storageSasExpander.GetHandle() };
            }
            
            return null;
        }
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        { 
            // Passes the inherited control block along so ProcessUcsTask can read DumpXml and hand
            // it to the result handler.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
