#pragma warning disable 1591

namespace Calranex.Zalvero.Cmdlets
{
    using System.Management.Automation;
    using System.Collections;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.Zalvero;
    using System.Text.RegularExpressions;


    /// <summary>
    /// Gets MO(s) of type StorageFlexFlashControllerProps
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroStorageFlexFlashControllerProps", DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageFlexFlashControllerProps), typeof(ManagedObject))]
    public partial class GetZalveroStorageFlexFlashControllerProps : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroStorageFlexFlashControllerProps";

        /// <summary>
        /// This backing field is read by DeductUcsHandle to choose the handle, so the property
        /// setter must keep storing into it.
        /// </summary>
        private StorageFlexFlashController storageFlexFlashController;

        #region Parameters

        /// <summary>
        /// <para> Specifies StorageFlexFlashController object to use as context to filter MO(s) to get. </para>
        /// </summary>
        [Parameter(ParameterSetName= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_SET_STORAGE_FLEX_FLASH_CONTROLLER, Mandatory = true, ValueFromPipeline = true)]
        public StorageFlexFlashController StorageFlexFlashController
        {
            get { return storageFlexFlashController; }
            set { storageFlexFlashController = value; }
        }

        /// <summary>
        /// <para> Specifies value of attribute &quot;AdminAction&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string AdminAction { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;AutoSync&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string AutoSync { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;CardSlot&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string CardSlot { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;CardsManageable&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string CardsManageable { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;ConfiguredMode&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string ConfiguredMode { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;ControllerName&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string ControllerName { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;ControllerStatus&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string ControllerStatus { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;Dn&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 255. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 255 )]
        [Dn]
        public string Dn { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;FwVersion&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string FwVersion { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;Health&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string Health { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;InternalState&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string InternalState { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;NonUtilPartitionName&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string NonUtilPartitionName { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;OperatingMode&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string OperatingMode { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;PartitionName&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string PartitionName { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;PhysicalDriveCount&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string PhysicalDriveCount { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;ProductName&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string ProductName { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;RunningFwVersion&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string RunningFwVersion { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;StartupFwVersion&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string StartupFwVersion { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;Vendor&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string Vendor { get; set; }

        /// <summary>
        /// <para> Specifies value of attribute &quot;VirtualDriveCount&quot; to use to filter MO(s) to get.
        /// 0 &lt;= value.Length &lt;= 510. </para>
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string VirtualDriveCount { get; set; }

        /// <summary>
        /// <para> When present, indicates recursive retrieval of dependent MOs required. </para>
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        /// <summary>
        /// <para> Specifies server-like filter expression to filter MO(s) to get. </para>
        /// </summary>
        [Parameter]
        public string Filter { get; set; }

        /// <summary>
        /// <para> Specifies a subset of dynamic properties to work with. </para>
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GetZalveroStorageFlexFlashControllerProps() {}

        #endregion

        #region Cmdlet Methods

        /// <summary>
        /// Make function
        /// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
		    // This check never blocks or alters the task and always reports OK.
		    UcsTaskType taskType = UcsTaskType.OK;
            
             return taskType;
        }

        /// <summary>
        /// This method is static and keeps no state between calls. Every input arrives through the
        /// args, the handle and the control block, and results are written through task.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // One OR collects the criteria of all args processed together for this handle, and a
            // single query is sent for all of them. Objects matching any one args are returned.
            OrFilter orFilter = new OrFilter();
            
            foreach (GetZalveroStorageFlexFlashControllerPropsArgs args in cmdletArgs)
            {
                
                
                // parent stays null unless the controller parameter was bound, so the dn-prefix
                // clause below is added only in that parameter set.
                string parent = null;
                if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_STORAGE_FLEX_FLASH_CONTROLLER))
                {
                    parent = args.StorageFlexFlashController.Dn;
                }
                // The criteria of one args are ANDed, so an object must match every bound
                // attribute, every extra property, the parent prefix and the user filter together.
                AndFilter andFilter = new AndFilter();
                                
                    // Each attribute is added only when its bit is set in BoundParameters, not
                    // when its value is non-null. A parameter bound to an empty string still
                    // produces an equality test against "".
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_ADMIN_ACTION))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "adminAction", Value = args.AdminAction.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_AUTO_SYNC))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "autoSync", Value = args.AutoSync.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_CARD_SLOT))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "cardSlot", Value = args.CardSlot.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_CARDS_MANAGEABLE))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "cardsManageable", Value = args.CardsManageable.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_CONFIGURED_MODE))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "configuredMode", Value = args.ConfiguredMode.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_CONTROLLER_NAME))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "controllerName", Value = args.ControllerName.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_CONTROLLER_STATUS))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "controllerStatus", Value = args.ControllerStatus.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_DN))
                    {
                        // This is an exact equality test on dn, which is separate from the prefix
                        // match that the parent controller produces. When both are present, an
                        // object must satisfy both.
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "dn", Value = args.Dn.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_FW_VERSION))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "fwVersion", Value = args.FwVersion.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_HEALTH))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "health", Value = args.Health.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_INTERNAL_STATE))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "internalState", Value = args.InternalState.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_NON_UTIL_PARTITION_NAME))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "nonUtilPartitionName", Value = args.NonUtilPartitionName.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_OPERATING_MODE))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "operatingMode", Value = args.OperatingMode.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_PARTITION_NAME))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "partitionName", Value = args.PartitionName.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_PHYSICAL_DRIVE_COUNT))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "physicalDriveCount", Value = args.PhysicalDriveCount.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_PRODUCT_NAME))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "productName", Value = args.ProductName.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_RUNNING_FW_VERSION))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "runningFwVersion", Value = args.RunningFwVersion.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_STARTUP_FW_VERSION))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "startupFwVersion", Value = args.StartupFwVersion.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_VENDOR))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "vendor", Value = args.Vendor.ToString() } );
                    }
                    if (args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_VIRTUAL_DRIVE_COUNT))
                    {
                        andFilter.AddChild( new EqFilter { Class = "storageFlexFlashControllerProps", Property = "virtualDriveCount", Value = args.VirtualDriveCount.ToString() } );
                    }
                    if(args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_XTRA_PROPERTY))
                    {
                        // Each non-empty key becomes an equality test on the property named by the
                        // key with its first letter lowered, so "ProductName" becomes
                        // "productName". A null value is matched as an empty string. Null or empty
                        // keys are skipped without an error.
                        foreach (string key in args.XtraProperty.Keys)
                        {
                            if (!string.IsNullOrEmpty(key) ) 
                            {
                                andFilter.AddChild(new EqFilter { Class = "storageFlexFlashControllerProps", Property = CmdletUtils.FirstCharLower(key), 
                                                                    Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()} );
                            }
                        }
                    }
                    // Parent scoping is a regular-expression match on dn, not an equality test.
                    // Regex.Escape makes characters such as '.' or '-' in the parent dn match
                    // literally. The trailing "/" limits the match to objects below the parent.
                    // For a parent "sys/a", "sys/a/props" matches, but "sys/a" itself and
                    // "sys/ab/props" do not.
                    if (!(string.IsNullOrEmpty(parent)))
                    {
                        andFilter.AddChild(new WcardFilter { Class = "storageFlexFlashControllerProps", 
                                                             Property = "dn",
                                                             Value = "^" + Regex.Escape(parent) + "/"});
                   
                    }
                    // The user expression is parsed against this class and then adjusted by
                    // FixFilter, which receives whether the handle's model type is ThreeSeries. It
                    // is ANDed with every other criterion from the same args, not used in place of
                    // them.
                    if(args.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_FILTER))
                    {
                        // ConvertToAbstractFilter receives the raw expression text. Any parse
                        // failure it raises ends processing for this handle before the query is
                        // sent.
                        AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "storageFlexFlashControllerProps");
                        CmdletUtils.FixFilter(userFilter, "storageFlexFlashControllerProps", ((ZalveroHandle)hUcs).ModelType 
                            == ModelType.ThreeSeries);
                            
                        andFilter.AddChild(userFilter);
                    }

                    // Only an AND with two or more children is kept as an AND. A single child is
                    // unwrapped and added by itself. An empty AND, meaning no filtering input on
                    // this args, adds nothing to the OR. The OR therefore holds one entry per args
                    // that actually constrains the query.
                    if(andFilter.GetChildCount() > 1)
                    {
                        // The AND is passed through HandleFilterMaxComponentLimit with the handle,
                        // so the handle's cap on filter components applies before the AND joins
                        // the OR.
                        orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                     }
                     else if(1 == andFilter.GetChildCount())
                     {
                        foreach ( AbstractFilter filter in andFilter.GetChild<AbstractFilter>() )
                        {
                            orFilter.AddChild(filter);
                        }
                    }
            }
                
                FilterFilter filterFilter = null;
                // Zero criteria leave filterFilter null, so the class query runs unfiltered and
                // returns every storageFlexFlashControllerProps on the handle. One criterion is
                // placed directly, without an OR wrapper. Two or more are wrapped in the OR and
                // passed through the component limit check.
                if(1 < orFilter.GetChildCount())
                {
                    filterFilter = new FilterFilter();
                    filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                }
                else if(1 == orFilter.GetChildCount())
                {
                    filterFilter = new FilterFilter();
                    foreach ( AbstractFilter filter in orFilter.GetChild<AbstractFilter>() )
                    {
                        filterFilter.AddChild(filter);
                    }
                }

                    // The hierarchy flag is read from the first args only, while the filter above
                    // merges every args in the batch. A later args with a different Hierarchy
                    // setting has no effect on the request.
                    GetZalveroStorageFlexFlashControllerPropsArgs firstArgs = (GetZalveroStorageFlexFlashControllerPropsArgs) cmdletArgs[0];
                    
                    // The class name string must match the one used in every filter above, or the
                    // server compares properties of a different class. cb.DumpXml is passed
                    // through as given.
                    ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(
                                                        hUcs, 
                                                        "storageFlexFlashControllerProps", 
                                                        filterFilter,
                                                        firstArgs.IsBound(GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", 
                                                        cb.DumpXml);
                    // Results are typed as StorageFlexFlashControllerProps and delivered through
                    // task by the shared handler.
                    CmdletUtils.HandleConfigResolveClass<StorageFlexFlashControllerProps>(task, hUcs, configResolveClass, cb);
        }

        #endregion

        #region Cmdlet overrides

        /// <summary>
        /// Gets the args for the cmdlet
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // A fresh args object is built for each call, copying only parameters that were
            // explicitly bound and recording each one as a bit in BoundParameters. ProcessUcsTask
            // tests those bits rather than checking the values for null.
            GetZalveroStorageFlexFlashControllerPropsArgs args = new GetZalveroStorageFlexFlashControllerPropsArgs();
            // The parameter set name is copied so that downstream code can tell the "All" query
            // from the controller-scoped one.
            args.ParameterSetName = ParameterSetName;
            
            if(IsBound("StorageFlexFlashController"))
            {
                // The controller reference is copied as it stands, and ProcessUcsTask later reads
                // its Dn to build the prefix match.
                args.StorageFlexFlashController = this.storageFlexFlashController;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_STORAGE_FLEX_FLASH_CONTROLLER;
            }
            if(IsBound("AdminAction"))
            {
                args.AdminAction = this.AdminAction;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_ADMIN_ACTION;
             }
            if(IsBound("AutoSync"))
            {
                args.AutoSync = this.AutoSync;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_AUTO_SYNC;
             }
            if(IsBound("CardSlot"))
            {
                args.CardSlot = this.CardSlot;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_CARD_SLOT;
             }
            if(IsBound("CardsManageable"))
            {
                args.CardsManageable = this.CardsManageable;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_CARDS_MANAGEABLE;
             }
            if(IsBound("ConfiguredMode"))
            {
                args.ConfiguredMode = this.ConfiguredMode;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_CONFIGURED_MODE;
             }
            if(IsBound("ControllerName"))
            {
                args.ControllerName = this.ControllerName;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_CONTROLLER_NAME;
             }
            if(IsBound("ControllerStatus"))
            {
                args.ControllerStatus = this.ControllerStatus;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_CONTROLLER_STATUS;
             }
            if(IsBound("Dn"))
            {
                args.Dn = this.Dn;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_DN;
             }
            if(IsBound("FwVersion"))
            {
                args.FwVersion = this.FwVersion;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_FW_VERSION;
             }
            if(IsBound("Health"))
            {
                args.Health = this.Health;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_HEALTH;
             }
            if(IsBound("InternalState"))
            {
                args.InternalState = this.InternalState;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_INTERNAL_STATE;
             }
            if(IsBound("NonUtilPartitionName"))
            {
                args.NonUtilPartitionName = this.NonUtilPartitionName;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_NON_UTIL_PARTITION_NAME;
             }
            if(IsBound("OperatingMode"))
            {
                args.OperatingMode = this.OperatingMode;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_OPERATING_MODE;
             }
            if(IsBound("PartitionName"))
            {
                args.PartitionName = this.PartitionName;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_PARTITION_NAME;
             }
            if(IsBound("PhysicalDriveCount"))
            {
                args.PhysicalDriveCount = this.PhysicalDriveCount;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_PHYSICAL_DRIVE_COUNT;
             }
            if(IsBound("ProductName"))
            {
                args.ProductName = this.ProductName;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_PRODUCT_NAME;
             }
            if(IsBound("RunningFwVersion"))
            {
                args.RunningFwVersion = this.RunningFwVersion;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_RUNNING_FW_VERSION;
             }
            if(IsBound("StartupFwVersion"))
            {
                args.StartupFwVersion = this.StartupFwVersion;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_STARTUP_FW_VERSION;
             }
            if(IsBound("Vendor"))
            {
                args.Vendor = this.Vendor;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_VENDOR;
             }
            if(IsBound("VirtualDriveCount"))
            {
                args.VirtualDriveCount = this.VirtualDriveCount;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_VIRTUAL_DRIVE_COUNT;
             }
            if(IsBound("Hierarchy"))
            {
                args.Hierarchy = this.Hierarchy;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_HIERARCHY;
            }
            if(IsBound("Filter"))
            {
                args.Filter = this.Filter;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_FILTER;
            }
            if(IsBound("XtraProperty"))
            {
                // The hashtable reference is shared with the cmdlet, not copied.
                args.XtraProperty = this.XtraProperty;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerPropsArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Gets the handle to operate on, if not specified 
        /// the function should return all connected handles
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // When a controller object was supplied and carries a handle, the query runs only on
            // that handle. Otherwise null is returned and the base class selects the handles,
            // which per the summary means all connected ones. With pipeline input the field holds
            // the most recently bound controller.
            if(null != storageFlexFlashController && null !=  ((UcsBase)storageFlexFlashController).GetHandle())
            {
                return new BaseHandle[] {((UcsBase)storageFlexFlashController).GetHandle()};
            }
           
            
            return null;
        }

        /// <summary>
        /// Worker function for the cmdlet
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // cb is the control block from the base class. It supplies DumpXml to the query and is
            // passed to the result handler.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion

        #region Cmdlet Args

        /// <summary>
        /// Cmdlet Args
        /// </summary>
        protected class GetZalveroStorageFlexFlashControllerPropsArgs : UcsCmdletArgs
        {
            /// <summary>
            /// This value must equal the DefaultParameterSetName in the Cmdlet attribute.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// This value must equal the ParameterSetName on the StorageFlexFlashController
            /// parameter, because that is the set in which the parameter is mandatory and accepts
            /// pipeline input.
            /// </summary>
            public const string ARGS_PARAM_SET_STORAGE_FLEX_FLASH_CONTROLLER = "StorageFlexFlashController";

            /// <summary>
            /// StorageFlexFlashController - Specifies StorageFlexFlashController object to use as context to filter MO(s) to get.
            /// </summary>
            public StorageFlexFlashController StorageFlexFlashController { get; set; }
            /// <summary>
            /// AdminAction - Specifies value of attribute &quot;AdminAction&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string AdminAction { get; set; }
            /// <summary>
            /// AutoSync - Specifies value of attribute &quot;AutoSync&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string AutoSync { get; set; }
            /// <summary>
            /// CardSlot - Specifies value of attribute &quot;CardSlot&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string CardSlot { get; set; }
            /// <summary>
            /// CardsManageable - Specifies value of attribute &quot;CardsManageable&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string CardsManageable { get; set; }
            /// <summary>
            /// ConfiguredMode - Specifies value of attribute &quot;ConfiguredMode&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string ConfiguredMode { get; set; }
            /// <summary>
            /// ControllerName - Specifies value of attribute &quot;ControllerName&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string ControllerName { get; set; }
            /// <summary>
            /// ControllerStatus - Specifies value of attribute &quot;ControllerStatus&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string ControllerStatus { get; set; }
            /// <summary>
            /// Dn - Specifies value of attribute &quot;Dn&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 255.
            /// </summary>
            public string Dn { get; set; }
            /// <summary>
            /// FwVersion - Specifies value of attribute &quot;FwVersion&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string FwVersion { get; set; }
            /// <summary>
            /// Health - Specifies value of attribute &quot;Health&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string Health { get; set; }
            /// <summary>
            /// InternalState - Specifies value of attribute &quot;InternalState&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string InternalState { get; set; }
            /// <summary>
            /// NonUtilPartitionName - Specifies value of attribute &quot;NonUtilPartitionName&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string NonUtilPartitionName { get; set; }
            /// <summary>
            /// OperatingMode - Specifies value of attribute &quot;OperatingMode&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string OperatingMode { get; set; }
            /// <summary>
            /// PartitionName - Specifies value of attribute &quot;PartitionName&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string PartitionName { get; set; }
            /// <summary>
            /// PhysicalDriveCount - Specifies value of attribute &quot;PhysicalDriveCount&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string PhysicalDriveCount { get; set; }
            /// <summary>
            /// ProductName - Specifies value of attribute &quot;ProductName&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string ProductName { get; set; }
            /// <summary>
            /// RunningFwVersion - Specifies value of attribute &quot;RunningFwVersion&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string RunningFwVersion { get; set; }
            /// <summary>
            /// StartupFwVersion - Specifies value of attribute &quot;StartupFwVersion&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string StartupFwVersion { get; set; }
            /// <summary>
            /// Vendor - Specifies value of attribute &quot;Vendor&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string Vendor { get; set; }
            /// <summary>
            /// VirtualDriveCount - Specifies value of attribute &quot;VirtualDriveCount&quot; to use to filter MO(s) to get.
            /// 0 &lt;= value.Length &lt;= 510.
            /// </summary>
            public string VirtualDriveCount { get; set; }
            /// <summary>
            /// Hierarchy - When present, indicates recursive retrieval of dependent MOs required.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }
            /// <summary>
            /// Filter - Specifies server-like filter expression to filter MO(s) to get.
            /// </summary>
            public string Filter { get; set; }
            /// <summary>
            /// XtraProperty - Specifies a subset of dynamic properties to work with.
            /// </summary>
            public Hashtable XtraProperty { get; set; }

            /// <summary>
            /// Each flag is a distinct power of two, so BoundParameters can hold any combination in
            /// one ulong. Twenty-four bits are used, from 1 for bit 0 to 8388608 for bit 23. A new
            /// parameter needs the next unused power of two, here 16777216, and any reused value
            /// would make two parameters indistinguishable.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_FLEX_FLASH_CONTROLLER = 1UL;
            public const ulong ARGS_PARAM_ADMIN_ACTION = 2UL;
            public const ulong ARGS_PARAM_AUTO_SYNC = 4UL;
            public const ulong ARGS_PARAM_CARD_SLOT = 8UL;
            public const ulong ARGS_PARAM_CARDS_MANAGEABLE = 16UL;
            public const ulong ARGS_PARAM_CONFIGURED_MODE = 32UL;
            public const ulong ARGS_PARAM_CONTROLLER_NAME = 64UL;
            public const ulong ARGS_PARAM_CONTROLLER_STATUS = 128UL;
            /// <summary>
            /// Dn alone has a length limit of 255, while every other string attribute here allows
            /// up to 510.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 256UL;
            public const ulong ARGS_PARAM_FW_VERSION = 512UL;
            public const ulong ARGS_PARAM_HEALTH = 1024UL;
            public const ulong ARGS_PARAM_INTERNAL_STATE = 2048UL;
            public const ulong ARGS_PARAM_NON_UTIL_PARTITION_NAME = 4096UL;
            public const ulong ARGS_PARAM_OPERATING_MODE = 8192UL;
            public const ulong ARGS_PARAM_PARTITION_NAME = 16384UL;
            public const ulong ARGS_PARAM_PHYSICAL_DRIVE_COUNT = 32768UL;
            public const ulong ARGS_PARAM_PRODUCT_NAME = 65536UL;
            public const ulong ARGS_PARAM_RUNNING_FW_VERSION = 131072UL;
            public const ulong ARGS_PARAM_STARTUP_FW_VERSION = 262144UL;
            public const ulong ARGS_PARAM_VENDOR = 524288UL;
            public const ulong ARGS_PARAM_VIRTUAL_DRIVE_COUNT = 1048576UL;
            /// <summary>
            /// Hierarchy, Filter and XtraProperty are not attribute equality tests. Each is handled
            /// by its own branch in ProcessUcsTask.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 2097152UL;
            public const ulong ARGS_PARAM_FILTER = 4194304UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 8388608UL;
        }

        #endregion
    }
}
#pragma warning restore 1591
