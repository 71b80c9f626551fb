namespace Calranex.UcsCentral.Cmdlets {
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Retrieves HcCatalogVersion.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, 
        "UcsCentralHcCatalogVersion",
        DefaultParameterSetName = "All")]
    [OutputType(typeof(HcCatalogVersion), typeof(ManagedObject))]
    public class GetUcsCentralHcCatalogVersion : UcsCentralConnCmdlet {
        #region Members
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralHcCatalogVersion";
        private uint id;
        private string catalogName;
        private string catalogUpdatedDate;
        private string catalogVersion;
        private string dn;
        private string fileCreateDate;
        private string importMethod;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion

        #region Utility methods
        /// <summary>
        /// Function to check whether Task for the Cmdlet needs to be executed on the server or not.
        /// </summary>
        /// <param name="hUcs">handle delegated from UCS class</param>
        /// <param name="cmdletArgs">Cmdlet Arguments</param>
        /// <returns>Type of Task for the Cmdlet</returns>
        protected override UcsTaskType ProcessUcsCheck(
            BaseHandle hUcs, 
            UcsCmdletArgs cmdletArgs) {
            // Every call is handled as a server task. No parameter combination is resolved
            // locally.
            return UcsTaskType.Ucs;
        }

        /// <summary>
        /// Task to be executed in the background by the runspace. 
        /// </summary>
        /// <param name="task">Task to be executed</param>
        /// <param name="hUcs">UCS Handler on which the Task is to be executed</param>
        /// <param name="cmdletArgs">Cmdlet Arguments</param>
        /// <param name="cb">Control Block of the Cmdlet</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // This method is static, so it sees only the argument objects and never the cmdlet's
            // fields. Everything it filters on has to be copied into the args by GetCmdletArgs
            // first.
            OrFilter orFilterMaster = new OrFilter();
            foreach (UcsCmdletArgs arg in cmdletArgs) {
                GetUcsCentralHcCatalogVersionArgs args = arg as GetUcsCentralHcCatalogVersionArgs;
                // All conditions from one input are ANDed together. The conditions from separate
                // inputs are later ORed, so piping two inputs returns records that match either
                // one. For example, CatalogName=A with Id=3 in one input and Dn=X in another gives
                // (A and 3) or X.
                AndFilter filter = new AndFilter();
                if (args.IsBound(GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_CATALOG_NAME)) {
                        filter.AddChild(new EqFilter() { 
                            Class = "hcCatalogVersion", 
                            Property = "catalogName", 
                            Value = args.CatalogName.ToString()
                        });
                }
                if (args.IsBound(GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_CATALOG_UPDATED_DATE)) {
                        filter.AddChild(new EqFilter() { 
                            Class = "hcCatalogVersion", 
                            Property = "catalogUpdatedDate", 
                            Value = args.CatalogUpdatedDate.ToString()
                        });
                }
                if (args.IsBound(GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_CATALOG_VERSION)) {
                        filter.AddChild(new EqFilter() { 
                            Class = "hcCatalogVersion", 
                            Property = "catalogVersion", 
                            Value = args.CatalogVersion.ToString()
                        });
                }
                if (args.IsBound(GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_DN)) {
                        filter.AddChild(new EqFilter() { 
                            Class = "hcCatalogVersion", 
                            Property = "dn", 
                            Value = args.Dn.ToString()
                        });
                }
                if (args.IsBound(GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_FILE_CREATE_DATE)) {
                        filter.AddChild(new EqFilter() { 
                            Class = "hcCatalogVersion", 
                            Property = "fileCreateDate", 
                            Value = args.FileCreateDate.ToString()
                        });
                }
                // Bound status comes from the flag bits and not from the value. An explicit -Id 0
                // therefore still filters on id "0", while an Id that was never given adds no
                // condition even though the field also holds 0.
                if (args.IsBound(GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_ID)) {
                        filter.AddChild(new EqFilter() { 
                            Class = "hcCatalogVersion", 
                            Property = "id", 
                            Value = args.Id.ToString()
                        });
                }
                if (args.IsBound(GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_IMPORT_METHOD)) {
                        filter.AddChild(new EqFilter() { 
                            Class = "hcCatalogVersion", 
                            Property = "importMethod", 
                            Value = args.ImportMethod.ToString()
                        });
                }
                // Each key of XtraProperty becomes one more equality condition. Null or empty keys
                // are skipped. A null value is matched as the empty string. The key has its first
                // character lowered, so "ImportMethod" is compared as "importMethod". Iterating as
                // string means a key of any other type throws InvalidCastException.
                if (args.IsBound(GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string propName in args.XtraProperty.Keys) {
                        if (!string.IsNullOrEmpty(propName)) {
                            filter.AddChild(new EqFilter() {
                                Class = "hcCatalogVersion",
                                Property = CmdletUtils.FirstCharLower(propName),
                                Value = args.XtraProperty[propName] == null ? "" : args.XtraProperty[propName].ToString()
                            });
                        }
                    }
                }
                if (args.IsBound(GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_FILTER)) {
                    // The Filter string is parsed against the hcCatalogVersion class, then passed
                    // through FixFilter before it is added. It joins the same AND group as the
                    // named parameters, so a record must match both the expression and every other
                    // bound field.
                    AbstractFilter filterChild = CmdletUtils.ConvertToAbstractFilter(args.Filter, "hcCatalogVersion");
                    CmdletUtils.FixFilter(filterChild, "hcCatalogVersion");
                    filter.AddChild(filterChild);
                }

                // Each pipeline input is reduced to a single node. Two or more conditions stay
                // under the AND and go through the component-limit handling. A single condition is
                // lifted out and added on its own. An input with no conditions adds nothing to the
                // OR, so it neither narrows nor widens the query.
                if ((filter.GetChildCount() > 1)) {
                    orFilterMaster.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
                } else if (filter.GetChildCount() == 1) {
                    foreach (AbstractFilter filterChild in filter.GetChild<AbstractFilter>()) {
                        orFilterMaster.AddChild(filterChild);
                    }
                }
            }// for arg in cmdletArgs

            // filterFinal stays null when no input bound any filtering parameter. In that case the
            // request carries no filter and every hcCatalogVersion record is returned.
            FilterFilter filterFinal = null;
            // The same rule as for each input applies here. Several OR branches are wrapped and
            // checked against the component limit, while a single branch goes into the final
            // filter without an OR around it.
            if (orFilterMaster.GetChildCount() > 1) {
                filterFinal = new FilterFilter();
                filterFinal.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilterMaster));
            } else if (orFilterMaster.GetChildCount() == 1) {
                filterFinal = new FilterFilter();
                foreach (AbstractFilter filterChild in orFilterMaster.GetChild<AbstractFilter>()) {
                    filterFinal.AddChild(filterChild);
                }
            }       
            // Hierarchy is read only from the first input. A Hierarchy switch on any later piped
            // input has no effect on the single request made below.
            GetUcsCentralHcCatalogVersionArgs args1 = cmdletArgs[0] as GetUcsCentralHcCatalogVersionArgs;
             
            // Everything becomes one class query. The hierarchy flag is sent as the strings "true"
            // or "false", and cb.DumpXml comes from the control block.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "hcCatalogVersion", filterFinal, args1.IsBound(GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);

            CmdletUtils.HandleConfigResolveClass<HcCatalogVersion>(task, hUcs, configResolveClass, cb);
}
        #endregion //Utilty methods
        #region Cmdlet Parameters

        /// <summary>
        /// Gets or sets the Id of the HcCatalogVersion.
        /// </summary>
        /// <value>
        /// Holds Id of the HcCatalogVersion. 
        /// </value>
        [Parameter(Mandatory = false, Position = 1)]
        public uint Id {
            get {
                return id;
            }
        
            set {
                id = value;
            }
        }

        /// <summary>
        /// Gets or sets the Catalog Name of the HcCatalogVersion.
        /// </summary>
        /// <value>
        /// This is used to hold Catalog Name of the HcCatalogVersion. 
        /// </value>
        [Parameter(Mandatory=false)]
        [ValidateLength(0, 510)]
        public string CatalogName {
            get {
                return catalogName;
            }
        
            set {
                catalogName = value;
            }
        }

        /// <summary>
        /// Gets or sets the Catalog Updated Date of the HcCatalogVersion.
        /// </summary>
        /// <value>
        /// This is used to hold Catalog Updated Date of the HcCatalogVersion. 
        /// </value>
        [Parameter(Mandatory=false)]
        [ValidateLength(0, 510)]
        public string CatalogUpdatedDate {
            get {
                return catalogUpdatedDate;
            }
        
            set {
                catalogUpdatedDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the Catalog Version of the HcCatalogVersion.
        /// </summary>
        /// <value>
        /// This is used to hold Catalog Version of the HcCatalogVersion. 
        /// </value>
        [Parameter(Mandatory=false)]
        [ValidateLength(0, 510)]
        public string CatalogVersion {
            get {
                return catalogVersion;
            }
        
            set {
                catalogVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets the Distinguished name of the HcCatalogVersion.
        /// </summary>
        /// <value>
        /// This is used to hold Distinguished name of the HcCatalogVersion. 
        /// </value>
        [Parameter(Mandatory=false)]
        [ValidateLength(0, 256)]
        public string Dn {
            get {
                return dn;
            }
        
            set {
                dn = value;
            }
        }

        /// <summary>
        /// Gets or sets the File Create Date of the HcCatalogVersion.
        /// </summary>
        /// <value>
        /// This is used to hold File Create Date of the HcCatalogVersion. 
        /// </value>
        [Parameter(Mandatory=false)]
        [ValidateLength(0, 510)]
        public string FileCreateDate {
            get {
                return fileCreateDate;
            }
        
            set {
                fileCreateDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the Import Method of the HcCatalogVersion.
        /// </summary>
        /// <value>
        /// This is used to hold Import Method of the HcCatalogVersion. 
        /// </value>
        [Parameter(Mandatory=false)]
        [ValidateSet("Calranex", "local", IgnoreCase = false)]
        public string ImportMethod {
            get {
                return importMethod;
            }
        
            set {
                importMethod = value;
            }
        }

        /// <summary>
        /// Set True to retrieve child objects.
        /// </summary>
        /// <value>
        /// This is set for hierarchical query. 
        /// </value>
        [Parameter(Mandatory=false)]
        public SwitchParameter Hierarchy {
            get {
                return hierarchy;
            }
        
            set {
                hierarchy = value;
            }
        }

        /// <summary>
        /// Property Filter.
        /// </summary>
        /// <value>
        /// String that holds property filter. 
        /// </value>
        [Parameter(Mandatory=false)]
        public string Filter {
            get {
                return filter;
            }
        
            set {
                filter = value;
            }
        }

        /// <summary>
        /// gets the Extra properties of the HcCatalogVersion.
        /// </summary>
        /// <value>
        /// This is used to hold Extra properties of the HcCatalogVersion 
        /// </value>
        [Parameter(Mandatory = false)]
        public Hashtable XtraProperty {
            get {
                return xtraProperty;
            }
        
            set {
                xtraProperty = value;
            }
        }
        #endregion // Cmdlet parameters

        #region Cmdlet overrides
        /// <summary>
        /// Gets the Cmdlet Arguments
        /// </summary>
        /// <returns>Cmdlet Args</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            // Only parameters the caller actually bound are copied. Each one sets its own bit, so
            // with CatalogName and Dn bound, BoundParameters is 0x2 | 0x10 = 0x12, and
            // ProcessUcsTask tests those bits.
            GetUcsCentralHcCatalogVersionArgs args = new GetUcsCentralHcCatalogVersionArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("Id")) {
                args.Id = id;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_ID;
            }
            if (IsBound("CatalogName")) {
                args.CatalogName = catalogName;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_CATALOG_NAME;
            }
            if (IsBound("CatalogUpdatedDate")) {
                args.CatalogUpdatedDate = catalogUpdatedDate;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_CATALOG_UPDATED_DATE;
            }
            if (IsBound("CatalogVersion")) {
                args.CatalogVersion = catalogVersion;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_CATALOG_VERSION;
            }
            if (IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_DN;
            }
            if (IsBound("FileCreateDate")) {
                args.FileCreateDate = fileCreateDate;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_FILE_CREATE_DATE;
            }
            if (IsBound("ImportMethod")) {
                args.ImportMethod = importMethod;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_IMPORT_METHOD;
            }
            if (IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCatalogVersionArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }//end GetCmdletArgs()

        /// <summary>
        /// Function to dediuce Handle to be used for the Cmdlet has to be executed on.
        /// </summary>
        /// <returns>BaseHandle array should be returned.</returns>
        protected override BaseHandle[] DeductUcsHandle() {
            // No handle is chosen here. A null return leaves the choice of handles to the base
            // class.
            return null;
        }//end DeductUcsHandle()

        /// <summary>
        /// Calls ProcessUcsTask static function to set up a new task in Powershell's runspace environment..
        /// </summary>
        /// <param name="task">The task has to be executed.</param>
        /// <param name="hUcs">Handle to UCS the Task should be executed on.</param>
        /// <param name="cmdletArgs">Cmdlet Args.</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            // The cmdlet's control block is handed to the static worker, which has no other access
            // to it.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion // Cmdlet overrides

        #region Cmdlet Args Inner Class
        /// <summary>
        /// Get UcsCentralHcCatalogVersion Cmdlet Arguments Inner Class.
        /// </summary>
        protected class GetUcsCentralHcCatalogVersionArgs : UcsCmdletArgs {
            #region Args Parameters
            /// <summary>
            /// ARGS_PARAM_SET_ALL.
            /// </summary>
            new public const string ARGS_PARAM_SET_ALL = "All";

            /// <summary>
            /// ARGS_PARAM_ID
            /// </summary>
            new public const ulong ARGS_PARAM_ID = 0x1u;
            /// <summary>
            /// ARGS_PARAM_CATALOG_NAME. 
            /// 
            /// This is used to hold Catalog Name of the HcCatalogVersion.
            /// </summary>
            public const ulong ARGS_PARAM_CATALOG_NAME = 0x2u;

            /// <summary>
            /// ARGS_PARAM_CATALOG_UPDATED_DATE. 
            /// 
            /// This is used to hold Catalog Updated Date of the HcCatalogVersion.
            /// </summary>
            public const ulong ARGS_PARAM_CATALOG_UPDATED_DATE = 0x4u;

            /// <summary>
            /// ARGS_PARAM_CATALOG_VERSION. 
            /// 
            /// This is used to hold Catalog Version of the HcCatalogVersion.
            /// </summary>
            public const ulong ARGS_PARAM_CATALOG_VERSION = 0x8u;

            /// <summary>
            /// ARGS_PARAM_DN. 
            /// 
            /// This is used to hold Distinguished name of the HcCatalogVersion.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 0x10u;

            /// <summary>
            /// ARGS_PARAM_FILE_CREATE_DATE. 
            /// 
            /// This is used to hold File Create Date of the HcCatalogVersion.
            /// </summary>
            public const ulong ARGS_PARAM_FILE_CREATE_DATE = 0x20u;

            /// <summary>
            /// ARGS_PARAM_IMPORT_METHOD. 
            /// 
            /// This is used to hold Import Method of the HcCatalogVersion.
            /// </summary>
            public const ulong ARGS_PARAM_IMPORT_METHOD = 0x40u;

            /// <summary>
            /// ARGS_PARAM_HIERARCHY. 
            /// 
            /// This is set for hierarchical query. 
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 0x80u;

            /// <summary>
            /// ARGS_PARAM_FILTER. 
            /// 
            /// String that holds property filter. 
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 0x100u;

            /// <summary>
            /// ARGS_PARAM_XTRA_PROPERTY. 
            /// 
            /// This is used to hold Extra properties of the HcCatalogVersion.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x200u /*total 10 params*/;

            #endregion // Params

            #region Properties
            /// <summary>
            /// Gets or sets the Id of the HcCatalogVersion.
            /// </summary>
            /// <value>
            /// Holds Id of the HcCatalogVersion. 
            /// </value>
            public uint Id { get; set; }

            /// <summary>
            /// Gets or sets the Catalog Name of the HcCatalogVersion.
            /// </summary>
            /// <value>
            /// This is used to hold Catalog Name of the HcCatalogVersion. 
            /// </value>
            public string CatalogName { get; set; }

            /// <summary>
            /// Gets or sets the Catalog Updated Date of the HcCatalogVersion.
            /// </summary>
            /// <value>
            /// This is used to hold Catalog Updated Date of the HcCatalogVersion. 
            /// </value>
            public string CatalogUpdatedDate { get; set; }

            /// <summary>
            /// Gets or sets the Catalog Version of the HcCatalogVersion.
            /// </summary>
            /// <value>
            /// This is used to hold Catalog Version of the HcCatalogVersion. 
            /// </value>
            public string CatalogVersion { get; set; }

            /// <summary>
            /// Gets or sets the Distinguished name of the HcCatalogVersion.
            /// </summary>
            /// <value>
            /// This is used to hold Distinguished name of the HcCatalogVersion. 
            /// </value>
            public string Dn { get; set; }

            /// <summary>
            /// Gets or sets the File Create Date of the HcCatalogVersion.
            /// </summary>
            /// <value>
            /// This is used to hold File Create Date of the HcCatalogVersion. 
            /// </value>
            public string FileCreateDate { get; set; }

            /// <summary>
            /// Gets or sets the Import Method of the HcCatalogVersion.
            /// </summary>
            /// <value>
            /// This is used to hold Import Method of the HcCatalogVersion. 
            /// </value>
            public string ImportMethod { get; set; }

            /// <summary>
            /// Set True to retrieve child objects.
            /// </summary>
            /// <value>
            /// This is set for hierarchical query. 
            /// </value>
            public SwitchParameter Hierarchy { get; set; }

            /// <summary>
            /// Property Filter.
            /// </summary>
            /// <value>
            /// String that holds property filter. 
            /// </value>
            public string Filter { get; set; }

            /// <summary>
            /// gets the Extra properties of the HcCatalogVersion.
            /// </summary>
            /// <value>
            /// This is used to hold Extra properties of the HcCatalogVersion 
            /// </value>
            public Hashtable XtraProperty { get; set; }

            #endregion // Properties.
        }
        #endregion //Cmdlet Args Inner Class
    }//end class GetUcsCentralHcCatalogVersion
}//end namespace Calranex.UcsCentral.Cmdlets
