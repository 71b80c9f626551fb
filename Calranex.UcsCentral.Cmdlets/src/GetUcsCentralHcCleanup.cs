namespace Calranex.UcsCentral.Cmdlets {
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Retrieves HcCleanup.
    /// </summary>
    [Cmdlet(VerbsCommon.Get,
        "UcsCentralHcCleanup",
        DefaultParameterSetName = "All")]
    [OutputType(typeof(HcCleanup), typeof(ManagedObject))]
    public class GetUcsCentralHcCleanup : UcsCentralConnCmdlet {
        #region Members
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralHcCleanup";
        private string refDn;
        private string dn;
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
            // Every call is handled as a server task.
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
            // All conditions from one input are ANDed. Separate inputs are ORed, so Dn=X in one
            // input and RefDn=Y in another returns records that match either.
            OrFilter orFilterMaster = new OrFilter();
            foreach (UcsCmdletArgs arg in cmdletArgs) {
                GetUcsCentralHcCleanupArgs args = arg as GetUcsCentralHcCleanupArgs;
                AndFilter filter = new AndFilter();
                if (args.IsBound(GetUcsCentralHcCleanupArgs.ARGS_PARAM_DN)) {
                        filter.AddChild(new EqFilter() { 
                            Class = "hcCleanup", 
                            Property = "dn", 
                            Value = args.Dn.ToString()
                        });
                }
                if (args.IsBound(GetUcsCentralHcCleanupArgs.ARGS_PARAM_REF_DN)) {
                        filter.AddChild(new EqFilter() { 
                            Class = "hcCleanup", 
                            Property = "refDn", 
                            Value = args.RefDn.ToString()
                        });
                }
                // Each XtraProperty key adds an equality condition. Null or empty keys are
                // skipped, a null value matches the empty string, and the key's first character is
                // lowered. A key that is not a string throws InvalidCastException here.
                if (args.IsBound(GetUcsCentralHcCleanupArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string propName in args.XtraProperty.Keys) {
                        if (!string.IsNullOrEmpty(propName)) {
                            filter.AddChild(new EqFilter() {
                                Class = "hcCleanup",
                                Property = CmdletUtils.FirstCharLower(propName),
                                Value = args.XtraProperty[propName] == null ? "" : args.XtraProperty[propName].ToString()
                            });
                        }
                    }
                }
                // The expression is parsed for the hcCleanup class and fixed up before it is ANDed
                // with the other conditions.
                if (args.IsBound(GetUcsCentralHcCleanupArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter filterChild = CmdletUtils.ConvertToAbstractFilter(args.Filter, "hcCleanup");
                    CmdletUtils.FixFilter(filterChild, "hcCleanup");
                    filter.AddChild(filterChild);
                }

                // Two or more conditions stay grouped under AND with the component limit applied.
                // One condition is added by itself. An input with none contributes nothing.
                if ((filter.GetChildCount() > 1)) {
                    orFilterMaster.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
                } else if (filter.GetChildCount() == 1) {
                    foreach (AbstractFilter filterChild in filter.GetChild<AbstractFilter>()) {
                        orFilterMaster.AddChild(filterChild);
                    }
                }
            }// for arg in cmdletArgs

            // The filter stays null when nothing was bound, and then every hcCleanup record is
            // returned.
            FilterFilter filterFinal = null;
            if (orFilterMaster.GetChildCount() > 1) {
                filterFinal = new FilterFilter();
                filterFinal.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilterMaster));
            } else if (orFilterMaster.GetChildCount() == 1) {
                filterFinal = new FilterFilter();
                foreach (AbstractFilter filterChild in orFilterMaster.GetChild<AbstractFilter>()) {
                    filterFinal.AddChild(filterChild);
                }
            }       
            // Only the first input's Hierarchy bit decides whether child objects are fetched for
            // the whole query.
            GetUcsCentralHcCleanupArgs args1 = cmdletArgs[0] as GetUcsCentralHcCleanupArgs;
             
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "hcCleanup", filterFinal, args1.IsBound(GetUcsCentralHcCleanupArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);

            CmdletUtils.HandleConfigResolveClass<HcCleanup>(task, hUcs, configResolveClass, cb);
}
        #endregion //Utilty methods
        #region Cmdlet Parameters

        /// <summary>
        /// Gets or sets the RefDn of the HcCleanup.
        /// </summary>
        /// <value>
        /// This is used to hold Reference Distinguished name of the HcCleanup. 
        /// </value>
        [Parameter(Mandatory = false, Position = 1)]
        [ValidateLength(1, 510)]
        public string RefDn {
            get {
                return refDn;
            }
        
            set {
                refDn = value;
            }
        }

        /// <summary>
        /// Gets or sets the Distinguished name of the HcCleanup.
        /// </summary>
        /// <value>
        /// This is used to hold Distinguished name of the HcCleanup. 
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
        /// gets the Extra properties of the HcCleanup.
        /// </summary>
        /// <value>
        /// This is used to hold Extra properties of the HcCleanup 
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
            // Unbound parameters leave both their property and their bit unset, so they add no
            // filter condition.
            GetUcsCentralHcCleanupArgs args = new GetUcsCentralHcCleanupArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("RefDn")) {
                args.RefDn = refDn;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCleanupArgs.ARGS_PARAM_REF_DN;
            }
            if (IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCleanupArgs.ARGS_PARAM_DN;
            }
            // The bit alone turns on the hierarchical query.
            if (IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCleanupArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCleanupArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters = args.BoundParameters | GetUcsCentralHcCleanupArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }//end GetCmdletArgs()

        /// <summary>
        /// Function to dediuce Handle to be used for the Cmdlet has to be executed on.
        /// </summary>
        /// <returns>BaseHandle array should be returned.</returns>
        protected override BaseHandle[] DeductUcsHandle() {
            // A null return leaves the choice of handles to the base class.
            return null;
        }//end DeductUcsHandle()

        /// <summary>
        /// Calls ProcessUcsTask static function to set up a new task in Powershell's runspace environment..
        /// </summary>
        /// <param name="task">The task has to be executed.</param>
        /// <param name="hUcs">Handle to UCS the Task should be executed on.</param>
        /// <param name="cmdletArgs">Cmdlet Args.</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion // Cmdlet overrides

        #region Cmdlet Args Inner Class
        /// <summary>
        /// Get UcsCentralHcCleanup Cmdlet Arguments Inner Class.
        /// </summary>
        protected class GetUcsCentralHcCleanupArgs : UcsCmdletArgs {
            #region Args Parameters
            /// <summary>
            /// ARGS_PARAM_SET_ALL.
            /// </summary>
            new public const string ARGS_PARAM_SET_ALL = "All";

            /// <summary>
            /// ARGS_PARAM_REF_DN. 
            /// 
            /// This is used to hold Reference Distinguished name of the HcCleanup.
            /// </summary>
            public const ulong ARGS_PARAM_REF_DN = 0x1u;

            /// <summary>
            /// ARGS_PARAM_DN. 
            /// 
            /// This is used to hold Distinguished name of the HcCleanup.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 0x2u;

            /// <summary>
            /// ARGS_PARAM_HIERARCHY. 
            /// 
            /// This is set for hierarchical query. 
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 0x4u;

            /// <summary>
            /// ARGS_PARAM_FILTER. 
            /// 
            /// String that holds property filter. 
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 0x8u;

            /// <summary>
            /// ARGS_PARAM_XTRA_PROPERTY. 
            /// 
            /// This is used to hold Extra properties of the HcCleanup.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x10u /*total 5 params*/;

            #endregion // Params

            #region Properties
            /// <summary>
            /// Gets or sets the RefDn of the HcCleanup.
            /// </summary>
            /// <value>
            /// This is used to hold Reference Distinguished name of the HcCleanup. 
            /// </value>
            public string RefDn { get; set; }

            /// <summary>
            /// Gets or sets the Distinguished name of the HcCleanup.
            /// </summary>
            /// <value>
            /// This is used to hold Distinguished name of the HcCleanup. 
            /// </value>
            public string Dn { get; set; }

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
            /// gets the Extra properties of the HcCleanup.
            /// </summary>
            /// <value>
            /// This is used to hold Extra properties of the HcCleanup 
            /// </value>
            public Hashtable XtraProperty { get; set; }

            #endregion // Properties.
        }
        #endregion //Cmdlet Args Inner Class
    }//end class GetUcsCentralHcCleanup
}//end namespace Calranex.UcsCentral.Cmdlets
