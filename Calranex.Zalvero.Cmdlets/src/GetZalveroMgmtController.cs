/*
 * A PowerShell cmdlet that reads mgmtController objects through a connection handle. GetCmdletArgs
 * copies the parameters the caller bound into an args object and marks each one in a bit mask.
 * ProcessUcsTask turns each args element into an AND group of conditions, combines the groups with
 * OR, wraps the result in a FilterFilter and sends one ConfigResolveClass query, whose reply goes
 * to HandleConfigResolveClass<MgmtController>. A piped-in parent object limits the query to
 * objects under its Dn, and DeductUcsHandle takes the handle from the first such parent that has
 * one.
 */
using System.Collections;
using System;
using System.Management.Automation;
using System.Text.RegularExpressions;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;
using Calranex.Ucs;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// With no parent object given, the set is "All", so the switch in ProcessUcsTask leaves baseDn
    /// null and no dn scope is added.
    /// </summary>
    [Cmdlet("Get", "ZalveroMgmtController", DefaultParameterSetName = "All")]
    [OutputType(typeof(MgmtController)
        ,typeof(ManagedObject)
        )]
    public class GetZalveroMgmtController : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroMgmtController";    

        /// <summary>
        /// Backing fields for the cmdlet parameters; GetCmdletArgs copies one into the args object
        /// only when the caller bound that parameter.
        /// </summary>
        private AdaptorUnit adaptorUnit;
        private ComputeRackUnit rackUnit;
        private ComputeServerNode serverNode;
        private EquipmentSharedIOModule equipmentSharedIOModule;
        private EquipmentSystemIOController equipmentSystemIOController;
        private StorageSasExpander storageSasExpander;
        private SwitchParameter limitScope;
        private string dn;
        private string model;
        private string serial;
        private string subject;
        private string vendor;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #region Param Sets
        /// <summary>
        /// Holds one invocation's parameter values, with BoundParameters recording which ones were
        /// bound. Each flag below is a distinct power of two, so they combine with OR: binding Dn
        /// and Model gives 0x80 | 0x100 = 0x180.
        /// </summary>
        protected class GetZalveroMgmtControllerArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            /// <summary>
            /// These names must match the ParameterSetName values in the Parameter attributes,
            /// because the switch in ProcessUcsTask compares against them to find the parent
            /// object.
            /// </summary>
            public const string ARGS_PARAM_SET_ADAPTOR_UNIT = "AdaptorUnit";
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_EQUIPMENT_SHARED_IOMODULE = "EquipmentSharedIOModule";
            public const string ARGS_PARAM_SET_EQUIPMENT_SYSTEM_IOCONTROLLER = "EquipmentSystemIOController";
            public const string ARGS_PARAM_SET_RACK_UNIT = "RackUnit";
            public const string ARGS_PARAM_SET_SERVER_NODE = "ServerNode";
            public const string ARGS_PARAM_SET_STORAGE_SAS_EXPANDER = "StorageSasExpander";
            /// <summary>
            /// Bit values tested by IsBound in ProcessUcsTask; each must stay unique or two
            /// parameters would read as bound together.
            /// </summary>
            public const UInt64 ARGS_PARAM_ADAPTOR_UNIT = 0x1;
            public const UInt64 ARGS_PARAM_RACK_UNIT = 0x2;
            public const UInt64 ARGS_PARAM_SERVER_NODE = 0x4;
            public const UInt64 ARGS_PARAM_EQUIPMENT_SHARED_IOMODULE = 0x8;
            public const UInt64 ARGS_PARAM_EQUIPMENT_SYSTEM_IOCONTROLLER = 0x10;
            public const UInt64 ARGS_PARAM_STORAGE_SAS_EXPANDER = 0x20;
            public const UInt64 ARGS_PARAM_LIMIT_SCOPE = 0x40;
            public const UInt64 ARGS_PARAM_DN = 0x80;
            public const UInt64 ARGS_PARAM_MODEL = 0x100;
            public const UInt64 ARGS_PARAM_SERIAL = 0x200;
            public const UInt64 ARGS_PARAM_SUBJECT = 0x400;
            public const UInt64 ARGS_PARAM_VENDOR = 0x800;
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x1000;
            public const UInt64 ARGS_PARAM_FILTER = 0x2000;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x4000;

            public AdaptorUnit AdaptorUnit { get; set; }
            public ComputeRackUnit RackUnit { get; set; }
            public ComputeServerNode ServerNode { get; set; }
            public EquipmentSharedIOModule EquipmentSharedIOModule { get; set; }
            public EquipmentSystemIOController EquipmentSystemIOController { get; set; }
            public StorageSasExpander StorageSasExpander { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public string Dn { get; set; }
            public string Model { get; set; }
            public string Serial { get; set; }
            public string Subject { get; set; }
            public string Vendor { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        #endregion
        #region cmdlet processing methods

        /// <summary>
        /// Any arguments are classed as a read task.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.READ;
        }

        /// <summary>
        /// Builds one AND group per args element and ORs the groups, so a controller that matches
        /// any element's conditions is returned; the query itself is issued once, after the loop.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // build filter section
            OrFilter filter = new OrFilter();
            foreach (UcsCmdletArgs c in cmdletArgs)
            {
                // The args objects are always produced by GetCmdletArgs of this class, so the cast
                // yields a GetZalveroMgmtControllerArgs.
                GetZalveroMgmtControllerArgs args = c as GetZalveroMgmtControllerArgs;

                // baseDn stays null in the "All" set, which skips the dn-prefix conditions below.
                string baseDn = null;
                // Only the parent parameter of the active set is read; the other parent properties
                // are not consulted here.
                switch (args.ParameterSetName)
                {
                    case GetZalveroMgmtController.GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_ADAPTOR_UNIT:
                        baseDn = args.AdaptorUnit.Dn;
                        break;
                    case GetZalveroMgmtController.GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_RACK_UNIT:
                        baseDn = args.RackUnit.Dn;
                        break;
                    case GetZalveroMgmtController.GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_SERVER_NODE:
                        baseDn = args.ServerNode.Dn;
                        break;
                    case GetZalveroMgmtController.GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_EQUIPMENT_SHARED_IOMODULE:
                        baseDn = args.EquipmentSharedIOModule.Dn;
                        break;
                    case GetZalveroMgmtController.GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_EQUIPMENT_SYSTEM_IOCONTROLLER:
                        baseDn = args.EquipmentSystemIOController.Dn;
                        break;
                    case GetZalveroMgmtController.GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_STORAGE_SAS_EXPANDER:
                        baseDn = args.StorageSasExpander.Dn;
                        break;
                    default:
                        break;
                }

                // Collects this element's conditions; all of its children must match.
                AndFilter af = new AndFilter();
                
                //Naming Property
                
                if (args.IsBound(GetZalveroMgmtController.GetZalveroMgmtControllerArgs.ARGS_PARAM_DN))
                    af.AddChild(new EqFilter() { Class = "mgmtController", Property = "dn", Value = args.Dn.ToString() });
                

                // Model, Serial, Subject and Vendor each add an exact-equality condition only when
                // bound, so an unbound one places no limit at all.
                if (args.IsBound(GetZalveroMgmtController.GetZalveroMgmtControllerArgs.ARGS_PARAM_MODEL))
                    af.AddChild(new EqFilter() { Class = "mgmtController", Property = "model", Value = args.Model.ToString() });

                if (args.IsBound(GetZalveroMgmtController.GetZalveroMgmtControllerArgs.ARGS_PARAM_SERIAL))
                    af.AddChild(new EqFilter() { Class = "mgmtController", Property = "serial", Value = args.Serial.ToString() });

                if (args.IsBound(GetZalveroMgmtController.GetZalveroMgmtControllerArgs.ARGS_PARAM_SUBJECT))
                    af.AddChild(new EqFilter() { Class = "mgmtController", Property = "subject", Value = args.Subject.ToString() });

                if (args.IsBound(GetZalveroMgmtController.GetZalveroMgmtControllerArgs.ARGS_PARAM_VENDOR))
                    af.AddChild(new EqFilter() { Class = "mgmtController", Property = "vendor", Value = args.Vendor.ToString() });

                // Each key becomes an equality condition on the property name produced by
                // CmdletUtils.FirstCharLower from that key.
                if (args.IsBound(GetZalveroMgmtController.GetZalveroMgmtControllerArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string propName in args.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped instead of producing a condition on an
                        // empty property name.
                        if (!String.IsNullOrEmpty(propName))
                        {
                            // A null value is sent as an empty string, so it matches an empty
                            // property value rather than being dropped.
                            af.AddChild(new EqFilter() { Class = "mgmtController", Property = CmdletUtils.FirstCharLower(propName),
                                Value = args.XtraProperty[propName] == null ? "" : args.XtraProperty[propName].ToString() });
                        }
                    }
                }

                // The prefix pattern matches descendants at any depth. For baseDn
                // "sys/rack-unit-1" the pattern is "^sys/rack-unit-1/": it matches
                // "sys/rack-unit-1/x" and "sys/rack-unit-1/a/x", and the trailing slash keeps
                // "sys/rack-unit-10/x" out. Regex.Escape makes any regex metacharacters in the Dn
                // match literally.
                if (!String.IsNullOrEmpty(baseDn))
                {
                    af.AddChild(
                        new WcardFilter()
                        {
                            Class = "mgmtController",
                            Property = "dn",
                            Value = "^" + Regex.Escape(baseDn) + "/"
                        }
                       );

                    // The second pattern permits exactly one more path segment. Since both
                    // patterns sit in the same AND group, only direct children are kept:
                    // "sys/rack-unit-1/x" still matches, while "sys/rack-unit-1/a/x" no longer
                    // does.
                    if (args.IsBound(GetZalveroMgmtController.GetZalveroMgmtControllerArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        af.AddChild(
                            new WcardFilter()
                            {
                                Class = "mgmtController",
                                Property = "dn",
                                Value = "^" + Regex.Escape(baseDn) + @"/[^/]+$"
                            }
                          );
                    }
                }

                // The caller's filter text becomes a filter tree, and this element's other
                // conditions are ANDed onto it.
                if (args.IsBound(GetZalveroMgmtController.GetZalveroMgmtControllerArgs.ARGS_PARAM_FILTER))
                {
                    // The text is converted against the "mgmtController" class so that its
                    // property names refer to that class.
                    AbstractFilter flt = CmdletUtils.ConvertToAbstractFilter(args.Filter, "mgmtController");
                    // The filter text is converted against the "mgmtController" class. FixFilter
                    // is also told whether the handle is a PRODUCT_GENERATION_ZALVERO_BLADE_M3 model.
                    // This cast assumes the handle is an ZalveroHandle.
                    CmdletUtils.FixFilter(flt, "mgmtController", (hUcs as ZalveroHandle).ModelType == ModelType.PRODUCT_GENERATION_ZALVERO_BLADE_M3);
                    af.AddChild(flt);
                }

                // Two or more conditions go through HandleFilterMaxComponentLimit as an AND group.
                // A single condition is added directly, without an AND wrapper. An element with no
                // conditions adds nothing to the OR.
                if (af.GetChildCount() > 1)
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, af));
                else if (af.GetChildCount() == 1)
                {
                    // The lone child is moved to the OR filter as it is.
                    foreach (AbstractFilter item in af.GetChild<AbstractFilter>())
                        filter.AddChild(item);
                }
            }

            // set filter and return
            FilterFilter fFilter = null;
            // The top level follows the same rule. The OR node is used only when it has two or
            // more children, and a single child is placed directly under the FilterFilter.
            if (filter.GetChildCount() > 1)
            {
                fFilter = new FilterFilter();
                fFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
            }
            else if (filter.GetChildCount() == 1)
            {
                // If no element added any condition, this branch is skipped and fFilter stays null
                // when it is passed to the query.
                fFilter = new FilterFilter();
                foreach (AbstractFilter item in filter.GetChild<AbstractFilter>())
                    fFilter.AddChild(item);
            }

            // Hierarchy is read from the first element only, which assumes cmdletArgs has at least
            // one entry.
            GetZalveroMgmtControllerArgs cmdletArg = cmdletArgs[0] as GetZalveroMgmtControllerArgs;
            // return
            {
                // Queries class "mgmtController" with the combined filter. The hierarchy flag goes
                // in as the string "true" or "false", and cb.DumpXml is passed through.
                var returnValue = MethodFactory.ConfigResolveClass(hUcs
                    ,"mgmtController"
                    , fFilter
                    , cmdletArg.IsBound(GetZalveroMgmtControllerArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"
                    , cb.DumpXml
                );
                // Passes the reply, along with the task and control block, to the shared handler
                // typed for MgmtController results.
                CmdletUtils.HandleConfigResolveClass<MgmtController>(task, hUcs, returnValue, cb);
            }
            
            
        }


        #endregion
        #region cmdlet params
		/// <summary>
		/// Each parent parameter is the mandatory member of its own parameter set and takes
		/// pipeline input, so a piped parent object selects that set.
		/// </summary>
		[Parameter(ParameterSetName=GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_ADAPTOR_UNIT, Mandatory=true,ValueFromPipeline=true)]
        public AdaptorUnit AdaptorUnit { get { return adaptorUnit; } set { adaptorUnit = value; } }
		[MoPatternAttribute(@"computeRackUnit", @"([^/]+)", @"sys/rack-unit-$1")]
        [Parameter(ParameterSetName=GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_RACK_UNIT, Mandatory=true,ValueFromPipeline=true)]
        public ComputeRackUnit RackUnit { get { return rackUnit; } set { rackUnit = value; } }
		[Parameter(ParameterSetName=GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_SERVER_NODE, Mandatory=true,ValueFromPipeline=true)]
        [MoPatternAttribute(@"computeServerNode", @"([^/]+)", @"sys/chassis-1/server-$1")]
        public ComputeServerNode ServerNode { get { return serverNode; } set { serverNode = value; } }
		[Parameter(ParameterSetName=GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_EQUIPMENT_SHARED_IOMODULE, Mandatory=true,ValueFromPipeline=true)]
        [MoPatternAttribute(@"equipmentSharedIOModule", @"([^/]+)/([^/]+)", @"sys/chassis-1/slot-$1/shared-io-module-$2")]
        public EquipmentSharedIOModule EquipmentSharedIOModule { get { return equipmentSharedIOModule; } set { equipmentSharedIOModule = value; } }
		[MoPatternAttribute(@"equipmentSystemIOController", @"([^/]+)", @"sys/chassis-1/slot-$1")]
        [Parameter(ParameterSetName=GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_EQUIPMENT_SYSTEM_IOCONTROLLER, Mandatory=true,ValueFromPipeline=true)]
        public EquipmentSystemIOController EquipmentSystemIOController { get { return equipmentSystemIOController; } set { equipmentSystemIOController = value; } }
        /// <summary>
        /// Unlike most of the other parent parameters, this one has no MoPatternAttribute.
        /// </summary>
        [Parameter(ParameterSetName=GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_STORAGE_SAS_EXPANDER, Mandatory=true,ValueFromPipeline=true)]
        public StorageSasExpander StorageSasExpander { get { return storageSasExpander; } set { storageSasExpander = value; } }
        /// <summary>
        /// LimitScope can only be bound in these three sets. ProcessUcsTask checks it only when a
        /// baseDn exists, and in these sets a baseDn does exist.
        /// </summary>
        [Parameter(ParameterSetName=GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_EQUIPMENT_SYSTEM_IOCONTROLLER)]
        [Parameter(ParameterSetName=GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_RACK_UNIT)]
        [Parameter(ParameterSetName=GetZalveroMgmtControllerArgs.ARGS_PARAM_SET_SERVER_NODE)]
		public SwitchParameter LimitScope { get { return limitScope; } set { limitScope = value; } }
        /// <summary>
        /// Limited to 0–255 characters and compared exactly, so it selects at most the object with
        /// that dn.
        /// </summary>
        [Parameter ]
        [ValidateLength(0,255)]
        [Dn]
        public string Dn { get { return dn; } set { dn = value; } }
        /// <summary>
        /// Model, Serial and Vendor accept up to 510 characters each.
        /// </summary>
        [Parameter ]
        [ValidateLength(0,510)]
        public string Model { get { return model; } set { model = value; } }
        [Parameter ]
        [ValidateLength(0,510)]
        public string Serial { get { return serial; } set { serial = value; } }
        /// <summary>
        /// Only the listed values are accepted, and case must match exactly because IgnoreCase is
        /// false.
        /// </summary>
        [Parameter ]
        [ValidateSet("SAS Expander" 
                    ,"adaptor" 
                    ,"blade" 
                    ,"board-controller" 
                    ,"sioc" 
                    ,"system" 
                    ,"unknown" 
                , IgnoreCase = false)]

        public string Subject { get { return subject; } set { subject = value; } }

        [Parameter ]
        [ValidateLength(0,510)]
        public string Vendor { get { return vendor; } set { vendor = value; } }
        /// <summary>
        /// Bound or not, this only switches the hierarchy argument of the query between "true" and
        /// "false".
        /// </summary>
        [Parameter ]
        public SwitchParameter Hierarchy { get { return hierarchy; } set { hierarchy = value; } }
        /// <summary>
        /// Free filter text, converted by CmdletUtils.ConvertToAbstractFilter when the task runs.
        /// </summary>
        [Parameter ]        
        public string Filter { get { return filter; } set { filter = value; } }
        /// <summary>
        /// Keys name extra properties and values give the exact value to match; see the handling in
        /// ProcessUcsTask.
        /// </summary>
        [Parameter ]        
        public Hashtable XtraProperty { get { return xtraProperty; } set { xtraProperty = value; } }
        #endregion

        /// <summary>
        /// Takes a snapshot of the parameters bound for this call. ProcessUcsTask reads only this
        /// snapshot, never the fields themselves.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroMgmtControllerArgs args = new GetZalveroMgmtControllerArgs();
            // The set name is copied so that the switch in ProcessUcsTask can find which parent's
            // Dn to use as the scope.
            args.ParameterSetName = ParameterSetName;
        
            // A parameter is recorded only when the caller bound it. IsBound later tells "not
            // given" apart from a given default value.
            if(IsBound("AdaptorUnit"))
            {
                // Each bound value is copied and its flag ORed into BoundParameters, so previously
                // set flags are kept.
                args.AdaptorUnit = adaptorUnit;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_ADAPTOR_UNIT;            
            }

            if(IsBound("RackUnit"))
            {
                args.RackUnit = rackUnit;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_RACK_UNIT;            
            }

            if(IsBound("ServerNode"))
            {
                args.ServerNode = serverNode;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_SERVER_NODE;            
            }

            if(IsBound("EquipmentSharedIOModule"))
            {
                args.EquipmentSharedIOModule = equipmentSharedIOModule;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_EQUIPMENT_SHARED_IOMODULE;            
            }

            if(IsBound("EquipmentSystemIOController"))
            {
                args.EquipmentSystemIOController = equipmentSystemIOController;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_EQUIPMENT_SYSTEM_IOCONTROLLER;            
            }

            if(IsBound("StorageSasExpander"))
            {
                args.StorageSasExpander = storageSasExpander;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_STORAGE_SAS_EXPANDER;            
            }

            // LimitScope is recorded even when passed as -LimitScope:$false. ProcessUcsTask checks
            // only whether it was bound, so that still narrows the scope.
            if(IsBound("LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_LIMIT_SCOPE;            
            }
        
            if(IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_DN;            
            }

            if(IsBound("Model"))
            {
                args.Model = model;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_MODEL;            
            }

            if(IsBound("Serial"))
            {
                args.Serial = serial;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_SERIAL;            
            }

            if(IsBound("Subject"))
            {
                args.Subject = subject;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_SUBJECT;            
            }

            if(IsBound("Vendor"))
            {
                args.Vendor = vendor;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_VENDOR;            
            }
            // Hierarchy follows the same rule: ProcessUcsTask sends "true" whenever it was bound,
            // whatever value it was given.
            if(IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_HIERARCHY;            
            }
            
            if(IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_FILTER;            
            }
            
            if(IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetZalveroMgmtControllerArgs.ARGS_PARAM_XTRA_PROPERTY;            
            }
            return args;
        }

        /// <summary>
        /// Checks the parent fields in a fixed order and returns the handle of the first one that
        /// is set and carries a handle. Returns null when none does.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
        
            if (adaptorUnit != null && adaptorUnit.GetHandle() != null) return new BaseHandle[] {adaptorUnit.GetHandle()};
            if (rackUnit != null && rackUnit.GetHandle() != null) return new BaseHandle[] {rackUnit.GetHandle()};
            if (serverNode != null && serverNode.GetHandle() != null) return new BaseHandle[] {serverNode.GetHandle()};
            if (equipmentSharedIOModule != null && equipmentSharedIOModule.GetHandle() != null) return new BaseHandle[] {equipmentSharedIOModule.GetHandle()};
            if (equipmentSystemIOController != null && equipmentSystemIOController.GetHandle() != null) return new BaseHandle[] {equipmentSystemIOController.GetHandle()};
            if (storageSasExpander != null && storageSasExpander.GetHandle() != null) return new BaseHandle[] {storageSasExpander.GetHandle()};

            return null;
        }

        /// <summary>
        /// Passes this object's cb control block to the static ProcessUcsTask, which keeps the
        /// query building independent of instance state.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
