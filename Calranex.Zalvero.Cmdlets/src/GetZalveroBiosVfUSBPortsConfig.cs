using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// The Get-ZalveroBiosVfUSBPortsConfig Cmdlet.
    /// </summary>
    [Cmdlet("Get", "ZalveroBiosVfUSBPortsConfig", DefaultParameterSetName = "All")]
    [OutputType(typeof(BiosVfUSBPortsConfig), typeof(ManagedObject))]
    public class GetZalveroBiosVfUSBPortsConfig : ZalveroConnCmdlet
    {
        #region Constants and Members

        /// <summary>
        /// The VERB constant.
        /// </summary>
        private const string VERB = "Get";

        /// <summary>
        /// The NOUN constant.
        /// </summary>
        private const string NOUN = "ZalveroBiosVfUSBPortsConfig";
        private BiosPlatformDefaults biosPlatformDefaults;
        private BiosSettings biosSettings;
        private string dn;
        /// <summary>
        /// Each setting field holds one of the validated strings, or null when the caller did not
        /// bind it.
        /// </summary>
        private string vpAllUsbDevices;
        private string vpUsbPortFront;
        private string vpUsbPortInternal;
        private string vpUsbPortKVM;
        private string vpUsbPortRear;
        private string vpUsbPortSDCard;
        private string vpUsbPortVMedia;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion        
        #region Parameter Implementation
        
        /// <summary>
        /// The BiosPlatformDefaults Parameter is a ManagedObject.       
        /// </summary>
        [Parameter(ParameterSetName = "BiosPlatformDefaults", Mandatory = true, ValueFromPipeline = true)]
        public BiosPlatformDefaults BiosPlatformDefaults 
        {
            get { return biosPlatformDefaults; }
            set { biosPlatformDefaults = value; }
        }
        
        /// <summary>
        /// The BiosSettings Parameter is a ManagedObject.       
        /// </summary>
        [Parameter(ParameterSetName = "BiosSettings", Mandatory = true, ValueFromPipeline = true)]
        public BiosSettings BiosSettings 
        {
            get { return biosSettings; }
            set { biosSettings = value; }
        }
        
        /// <summary>
        /// The Dn Parameter is a System.String.       
        /// </summary>
        /// <remarks>
        /// A system-supplied globally unique, not user modifiable, hierarchical name.
        /// 
        /// </remarks>
        [Parameter]
        [ValidateLength(0, 255)]
        [Dn]
        public string Dn 
        {
            get { return dn; }
            set { dn = value; }
        }
        
        /// <summary>
        /// The VpAllUsbDevices Parameter is a System.String.       
        /// </summary>
        /// <remarks>
        /// The VpAllUsbDevices Parameter is a System.String.
        /// </remarks>
        [Parameter]
        [ValidateSet("disabled","enabled","platform-default","Disabled","Enabled", IgnoreCase = false)]
        [BooleanAttribute(false, false, false, true)]
        public string VpAllUsbDevices 
        {
            get { return vpAllUsbDevices; }
            set { vpAllUsbDevices = value; }
        }
        
        /// <summary>
        /// The VpUsbPortFront Parameter is a System.String.       
        /// </summary>
        /// <remarks>
        /// The VpUsbPortFront Parameter is a System.String.
        /// </remarks>
        [Parameter]
        [ValidateSet("disabled","enabled","platform-default","Disabled","Enabled", IgnoreCase = false)]
        [BooleanAttribute(false, false, false, true)]
        public string VpUsbPortFront 
        {
            get { return vpUsbPortFront; }
            set { vpUsbPortFront = value; }
        }
        
        /// <summary>
        /// The VpUsbPortInternal Parameter is a System.String.       
        /// </summary>
        /// <remarks>
        /// The VpUsbPortInternal Parameter is a System.String.
        /// </remarks>
        [Parameter]
        [ValidateSet("disabled","enabled","platform-default","Disabled","Enabled", IgnoreCase = false)]
        [BooleanAttribute(false, false, false, true)]
        public string VpUsbPortInternal 
        {
            get { return vpUsbPortInternal; }
            set { vpUsbPortInternal = value; }
        }
        
        /// <summary>
        /// The VpUsbPortKVM Parameter is a System.String.       
        /// </summary>
        /// <remarks>
        /// The VpUsbPortKVM Parameter is a System.String.
        /// </remarks>
        [Parameter]
        [ValidateSet("disabled","enabled","platform-default","Disabled","Enabled", IgnoreCase = false)]
        [BooleanAttribute(false, false, false, true)]
        public string VpUsbPortKVM 
        {
            get { return vpUsbPortKVM; }
            set { vpUsbPortKVM = value; }
        }
        
        /// <summary>
        /// The VpUsbPortRear Parameter is a System.String.       
        /// </summary>
        /// <remarks>
        /// The VpUsbPortRear Parameter is a System.String.
        /// </remarks>
        [Parameter]
        [ValidateSet("disabled","enabled","platform-default","Disabled","Enabled", IgnoreCase = false)]
        [BooleanAttribute(false, false, false, true)]
        public string VpUsbPortRear 
        {
            get { return vpUsbPortRear; }
            set { vpUsbPortRear = value; }
        }
        
        /// <summary>
        /// The VpUsbPortSDCard Parameter is a System.String.       
        /// </summary>
        /// <remarks>
        /// The VpUsbPortSDCard Parameter is a System.String.
        /// </remarks>
        [Parameter]
        [ValidateSet("disabled","enabled","platform-default","Disabled","Enabled", IgnoreCase = false)]
        [BooleanAttribute(false, false, false, true)]
        public string VpUsbPortSDCard 
        {
            get { return vpUsbPortSDCard; }
            set { vpUsbPortSDCard = value; }
        }
        
        /// <summary>
        /// The VpUsbPortVMedia Parameter is a System.String.       
        /// </summary>
        /// <remarks>
        /// The VpUsbPortVMedia Parameter is a System.String.
        /// </remarks>
        [Parameter]
        [ValidateSet("disabled","enabled","platform-default","Disabled","Enabled", IgnoreCase = false)]
        [BooleanAttribute(false, false, false, true)]
        public string VpUsbPortVMedia 
        {
            get { return vpUsbPortVMedia; }
            set { vpUsbPortVMedia = value; }
        }
        
        /// <summary>
        /// The Hierarchy Parameter is a System.Management.Automation.SwitchParameter.       
        /// </summary>
        /// <remarks>
        /// The Hierarchy Parameter is a System.Management.Automation.SwitchParameter.
        /// </remarks>
        [Parameter]
        public SwitchParameter Hierarchy 
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        
        /// <summary>
        /// The Filter Parameter is a System.String.       
        /// </summary>
        /// <remarks>
        /// The Filter Parameter is a System.String.
        /// </remarks>
        [Parameter]
        public string Filter 
        {
            get { return filter; }
            set { filter = value; }
        }
        
        /// <summary>
        /// The XtraProperty Parameter is a System.Collections.Hashtable.       
        /// </summary>
        /// <remarks>
        /// Custom Property
        /// 
        /// </remarks>
        [Parameter]
        public Hashtable XtraProperty 
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        
        #endregion               
        #region Cmdlet Overrides
        
        /// <summary>
        /// Get the Cmdlet Argument.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroBiosVfUSBPortsConfigArgs args = new GetZalveroBiosVfUSBPortsConfigArgs();
            args.ParameterSetName = this.ParameterSetName;
            
            // Only parameters the caller actually bound are copied, and each one sets its bit in
            // BoundParameters. ProcessUcsTask tests these bits rather than null values, so an
            // explicitly bound value is still turned into a filter condition.
            if (this.IsBound("BiosPlatformDefaults"))
            {
                args.BiosPlatformDefaults = this.BiosPlatformDefaults;
                args.BoundParameters |= GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_BIOS_PLATFORM_DEFAULTS;
            }
            if (this.IsBound("BiosSettings"))
            {
                args.BiosSettings = this.BiosSettings;
                args.BoundParameters |= GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_BIOS_SETTINGS;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.Dn;
                args.BoundParameters |= GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("VpAllUsbDevices"))
            {
                args.VpAllUsbDevices = this.VpAllUsbDevices;
                args.BoundParameters |= GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_VP_ALL_USB_DEVICES;
            }
            if (this.IsBound("VpUsbPortFront"))
            {
                args.VpUsbPortFront = this.VpUsbPortFront;
                args.BoundParameters |= GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_VP_USB_PORT_FRONT;
            }
            if (this.IsBound("VpUsbPortInternal"))
            {
                args.VpUsbPortInternal = this.VpUsbPortInternal;
                args.BoundParameters |= GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_VP_USB_PORT_INTERNAL;
            }
            if (this.IsBound("VpUsbPortKVM"))
            {
                args.VpUsbPortKVM = this.VpUsbPortKVM;
                args.BoundParameters |= GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_VP_USB_PORT_KVM;
            }
            if (this.IsBound("VpUsbPortRear"))
            {
                args.VpUsbPortRear = this.VpUsbPortRear;
                args.BoundParameters |= GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_VP_USB_PORT_REAR;
            }
            if (this.IsBound("VpUsbPortSDCard"))
            {
                args.VpUsbPortSDCard = this.VpUsbPortSDCard;
                args.BoundParameters |= GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_VP_USB_PORT_SDCARD;
            }
            if (this.IsBound("VpUsbPortVMedia"))
            {
                args.VpUsbPortVMedia = this.VpUsbPortVMedia;
                args.BoundParameters |= GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_VP_USB_PORT_VMEDIA;
            }
            if (this.IsBound("Hierarchy"))
            {
                // Copying the switch is not enough on its own. ProcessUcsTask checks only whether
                // the Hierarchy bit is set.
                args.Hierarchy = this.Hierarchy;
                args.BoundParameters |= GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.Filter;
                args.BoundParameters |= GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.XtraProperty;
                args.BoundParameters |= GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            
            return args;
        }

        /// <summary>
        /// Deduct Ucs Handle From Cmdlet Parameter.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // The connection handle is taken from the piped parent object, with
            // BiosPlatformDefaults checked before BiosSettings. Null means neither object carries
            // a handle, and the connection must come from elsewhere.
            if ((this.biosPlatformDefaults != null) && (this.biosPlatformDefaults.GetHandle() != null))
            {
                return new BaseHandle[] { this.biosPlatformDefaults.GetHandle() };
            }
            if ((this.biosSettings != null) && (this.biosSettings.GetHandle() != null))
            {
                return new BaseHandle[] { this.biosSettings.GetHandle() };
            }
            return null;
        }
        
        /// <summary>
        /// Determine the Ucs Task Type to invoke.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // The same task type is always used, whatever parameters are bound.
            return UcsTaskType.GetZalveroManagedObject;
        }

        /// <summary>
        /// The BiosVfUSBPortsConfig query Task.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Each piped or batched invocation adds one branch to this OR, so the single query
            // returns objects matching any of the invocations.
            OrFilter passedOrFilter = new OrFilter();
            foreach (UcsCmdletArgs arg in cmdletArgs)
            {
                // This cast assumes every entry was built by GetCmdletArgs below. Any other
                // argument type gives null, and reading ParameterSetName from it then throws.
                GetZalveroBiosVfUSBPortsConfigArgs args = arg as GetZalveroBiosVfUSBPortsConfigArgs;
                string parentDn = null;
                // Only the two object parameter sets give a parent dn. In the "All" set parentDn
                // stays null and no parent restriction is added.
                switch (args.ParameterSetName)
                {
                    case "BiosPlatformDefaults":
                        parentDn = args.BiosPlatformDefaults.Dn;
                        break;
                    case "BiosSettings":
                        parentDn = args.BiosSettings.Dn;
                        break;
                }
                AndFilter andFilter = new AndFilter();
                if(args.IsBound(GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_DN))
                {
                    // Equality conditions compare against the dn and setting strings exactly as
                    // the caller gave them.
                    andFilter.AddChild(new EqFilter { Class = "biosVfUSBPortsConfig",
                                            Property = "dn", 
                                            Value= args.Dn.ToString() });
                }
                if(args.IsBound(GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_VP_ALL_USB_DEVICES))
                {
                    andFilter.AddChild(new EqFilter { Class = "biosVfUSBPortsConfig",
                                            Property = "vpAllUsbDevices", 
                                            Value= args.VpAllUsbDevices.ToString() });
                }
                if(args.IsBound(GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_VP_USB_PORT_FRONT))
                {
                    andFilter.AddChild(new EqFilter { Class = "biosVfUSBPortsConfig",
                                            Property = "vpUsbPortFront", 
                                            Value= args.VpUsbPortFront.ToString() });
                }
                if(args.IsBound(GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_VP_USB_PORT_INTERNAL))
                {
                    andFilter.AddChild(new EqFilter { Class = "biosVfUSBPortsConfig",
                                            Property = "vpUsbPortInternal", 
                                            Value= args.VpUsbPortInternal.ToString() });
                }
                if(args.IsBound(GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_VP_USB_PORT_KVM))
                {
                    andFilter.AddChild(new EqFilter { Class = "biosVfUSBPortsConfig",
                                            Property = "vpUsbPortKVM", 
                                            Value= args.VpUsbPortKVM.ToString() });
                }
                if(args.IsBound(GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_VP_USB_PORT_REAR))
                {
                    andFilter.AddChild(new EqFilter { Class = "biosVfUSBPortsConfig",
                                            Property = "vpUsbPortRear", 
                                            Value= args.VpUsbPortRear.ToString() });
                }
                if(args.IsBound(GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_VP_USB_PORT_SDCARD))
                {
                    andFilter.AddChild(new EqFilter { Class = "biosVfUSBPortsConfig",
                                            Property = "vpUsbPortSDCard", 
                                            Value= args.VpUsbPortSDCard.ToString() });
                }
                if(args.IsBound(GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_VP_USB_PORT_VMEDIA))
                {
                    andFilter.AddChild(new EqFilter { Class = "biosVfUSBPortsConfig",
                                            Property = "vpUsbPortVMedia", 
                                            Value= args.VpUsbPortVMedia.ToString() });
                }
                if(args.IsBound(GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Every extra property becomes its own equality condition, combined by AND
                    // with the parameters above. A key that repeats one of the named parameters
                    // adds a second condition on the same property.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped. A null value is matched as an empty
                        // string, not skipped. Each key's first character is lowered, so
                        // "VpUsbPortRear" and "vpUsbPortRear" address the same property.
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter { Class = "biosVfUSBPortsConfig",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
                // The parent restriction is a regular-expression match on the dn. The parent dn is
                // escaped so that characters like dots or brackets in it are matched literally.
                // The pattern is anchored at the start and ends with a slash, so only objects
                // under that parent match, not the parent itself or a sibling whose dn merely
                // begins with the same text.
                if (!string.IsNullOrEmpty(parentDn))
                {
                    andFilter.AddChild(new WcardFilter { Class = "biosVfUSBPortsConfig",
                            Property = "dn",
                            Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + @"/" });
                }
                if(args.IsBound(GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter f = CmdletUtils.ConvertToAbstractFilter(args.Filter, "biosVfUSBPortsConfig");
                    // The parsed free filter is adjusted for this class. Whether the handle is a
                    // rack model is passed along, so the adjustment can differ by model type.
                    CmdletUtils.FixFilter(f, "biosVfUSBPortsConfig", (((ZalveroHandle)hUcs).ModelType == ModelType.RACK));
                    andFilter.AddChild(f);
                }
                // With two or more conditions the AND node is kept, passed through the
                // component-limit handler. A single condition is added directly, without an AND
                // wrapper. An invocation with no conditions adds nothing here.
                if (andFilter.GetChildCount() > 1)
                {
                    passedOrFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if(andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter f in andFilter.GetChild<AbstractFilter>())
                    {
                        passedOrFilter.AddChild(f);
                    }
                }
            }
            FilterFilter classfilter = null;
            // The OR node is used the same way: it is wrapped only when more than one branch
            // exists, and it is passed through the component-limit handler. With no branches at
            // all, classfilter stays null and the query is sent unfiltered, returning every object
            // of this class.
            if (passedOrFilter.GetChildCount() > 1)
            {
                classfilter = new FilterFilter();
                classfilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, passedOrFilter));
            }
            else if (passedOrFilter.GetChildCount() == 1)
            {
                classfilter = new FilterFilter();
                foreach (AbstractFilter f in passedOrFilter.GetChild<AbstractFilter>())
                {
                    classfilter.AddChild(f);
                }
            }
            // Hierarchy is read from the first argument set only. A value bound on later
            // invocations in the same batch has no effect on the query.
            GetZalveroBiosVfUSBPortsConfigArgs pArgs = cmdletArgs[0] as GetZalveroBiosVfUSBPortsConfigArgs;
            ConfigResolveClass managedObject = MethodFactory.ConfigResolveClass(hUcs, "biosVfUSBPortsConfig", classfilter, (pArgs.IsBound(GetZalveroBiosVfUSBPortsConfigArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<BiosVfUSBPortsConfig>(task, hUcs, managedObject, cb);
        }
        
        /// <summary>
        /// The main Process Cmdlet Method. 
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // All argument sets queued for this handle are handled together, so they produce one
            // combined query.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
        #region Get Arguments
        /// <summary>
        /// The argument class of the <c>Get-ZalveroBiosVfUSBPortsConfig</c> cmdlet.
        /// </summary>
        protected class GetZalveroBiosVfUSBPortsConfigArgs : UcsCmdletArgs
        {
            /// <summary>
            /// The ParameterSet NameAll
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            
            /// <summary>
            /// The ParameterSet Name for BiosPlatformDefaults.
            /// </summary>
            public const string ARGS_PARAM_SET_BIOS_PLATFORM_DEFAULTS = "BiosPlatformDefaults";
            
            /// <summary>
            /// The ParameterSet Name for BiosSettings.
            /// </summary>
            public const string ARGS_PARAM_SET_BIOS_SETTINGS = "BiosSettings";
            
            /// <summary>
            /// The bitmask of BiosPlatformDefaults. This field is a ManagedObject.
            /// </summary>
            public const ulong ARGS_PARAM_BIOS_PLATFORM_DEFAULTS = 1UL;

            /// <summary>
            /// The bitmask of BiosSettings. This field is a ManagedObject.
            /// </summary>
            public const ulong ARGS_PARAM_BIOS_SETTINGS = 2UL;

            /// <summary>
            /// The bitmask of Dn. This field is a System.String.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 4UL;

            /// <summary>
            /// The bitmask of VpAllUsbDevices. This field is a System.String.
            /// </summary>
            public const ulong ARGS_PARAM_VP_ALL_USB_DEVICES = 8UL;

            /// <summary>
            /// The bitmask of VpUsbPortFront. This field is a System.String.
            /// </summary>
            public const ulong ARGS_PARAM_VP_USB_PORT_FRONT = 16UL;

            /// <summary>
            /// The bitmask of VpUsbPortInternal. This field is a System.String.
            /// </summary>
            public const ulong ARGS_PARAM_VP_USB_PORT_INTERNAL = 32UL;

            /// <summary>
            /// The bitmask of VpUsbPortKVM. This field is a System.String.
            /// </summary>
            public const ulong ARGS_PARAM_VP_USB_PORT_KVM = 64UL;

            /// <summary>
            /// The bitmask of VpUsbPortRear. This field is a System.String.
            /// </summary>
            public const ulong ARGS_PARAM_VP_USB_PORT_REAR = 128UL;

            /// <summary>
            /// The bitmask of VpUsbPortSDCard. This field is a System.String.
            /// </summary>
            public const ulong ARGS_PARAM_VP_USB_PORT_SDCARD = 256UL;

            /// <summary>
            /// The bitmask of VpUsbPortVMedia. This field is a System.String.
            /// </summary>
            public const ulong ARGS_PARAM_VP_USB_PORT_VMEDIA = 512UL;

            /// <summary>
            /// The bitmask of Hierarchy. This field is a System.Management.Automation.SwitchParameter.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 1024UL;

            /// <summary>
            /// The bitmask of Filter. This field is a System.String.
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 2048UL;

            /// <summary>
            /// The bitmask of XtraProperty. This field is a System.Collections.Hashtable.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 4096UL;

            /// <summary>
            /// Gets or sets the Cmdlet Parameter.
            /// </summary>
            public BiosPlatformDefaults BiosPlatformDefaults
            {
                get;
                set;
            }
            /// <summary>
            /// Gets or sets the Cmdlet Parameter.
            /// </summary>
            public BiosSettings BiosSettings
            {
                get;
                set;
            }
            /// <summary>
            /// Gets or sets the Cmdlet Parameter.
            /// A system-supplied globally unique, not user modifiable, hierarchical name.
            /// </summary>
            public string Dn
            {
                get;
                set;
            }
            /// <summary>
            /// Gets or sets the Cmdlet Parameter.
            /// </summary>
            public string VpAllUsbDevices
            {
                get;
                set;
            }
            /// <summary>
            /// Gets or sets the Cmdlet Parameter.
            /// </summary>
            public string VpUsbPortFront
            {
                get;
                set;
            }
            /// <summary>
            /// Gets or sets the Cmdlet Parameter.
            /// </summary>
            public string VpUsbPortInternal
            {
                get;
                set;
            }
            /// <summary>
            /// Gets or sets the Cmdlet Parameter.
            /// </summary>
            public string VpUsbPortKVM
            {
                get;
                set;
            }
            /// <summary>
            /// Gets or sets the Cmdlet Parameter.
            /// </summary>
            public string VpUsbPortRear
            {
                get;
                set;
            }
            /// <summary>
            /// Gets or sets the Cmdlet Parameter.
            /// </summary>
            public string VpUsbPortSDCard
            {
                get;
                set;
            }
            /// <summary>
            /// Gets or sets the Cmdlet Parameter.
            /// </summary>
            public string VpUsbPortVMedia
            {
                get;
                set;
            }
            /// <summary>
            /// Gets or sets the Cmdlet Parameter.
            /// </summary>
            public SwitchParameter Hierarchy
            {
                get;
                set;
            }
            /// <summary>
            /// Gets or sets the Cmdlet Parameter.
            /// </summary>
            public string Filter
            {
                get;
                set;
            }
            /// <summary>
            /// Gets or sets the Cmdlet Parameter.
            /// Custom Property
            /// </summary>
            public Hashtable XtraProperty
            {
                get;
                set;
            }
        }
        #endregion    
    }
}
