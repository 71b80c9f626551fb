/*
 * Defines a PowerShell cmdlet that reads equipmentGemCapProvider objects from a UCS Central
 * connection, optionally narrowed by property values. PowerShell binds the parameters into private
 * fields. GetCmdletArgs copies only the bound ones into a nested args object and records each in a
 * BoundParameters bit mask. ProcessUcs hands one or more such args objects to the static
 * ProcessUcsTask. That method turns each args object into an AND of equality and parsed filters,
 * ORs the results, wraps them in a FilterFilter, and sends a ConfigResolveClass request whose
 * reply goes to CmdletUtils.HandleConfigResolveClass typed as EquipmentGemCapProvider.
 */
using System;
using System.Collections;
using System.Management.Automation; // system namespace
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

// cmdlet namespace
namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    ///  The cmdlet class for getting EquipmentGemCapProvider
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentGemCapProvider", DefaultParameterSetName="All")]
    [OutputType(typeof(EquipmentGemCapProvider), typeof(ManagedObject))]
    public class GetUcsCentralEquipmentGemCapProvider : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Verb and noun spelled the same as in the Cmdlet attribute on this class.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentGemCapProvider";

        /// <summary>
        /// Backing fields hold the values PowerShell binds; they are read only by the getters and
        /// by GetCmdletArgs, which copies them into a separate args object.
        /// </summary>
        private string model;
        private string revision;
        private string vendor;
        private string deprecated;
        private string dn;
        /// <summary>
        /// An unbound Gencount stays 0, but it is never sent as 0 because GetCmdletArgs flags it
        /// only when IsBound reports it.
        /// </summary>
        private uint gencount;
        private string mgmtPlaneVer;
        private ushort promCardType;
        /// <summary>
        /// When bound, Hierarchy asks the server to include child objects.
        /// </summary>
        private SwitchParameter hierarchy;
        /// <summary>
        /// Raw filter text, parsed later by CmdletUtils.ConvertToAbstractFilter against the
        /// equipmentGemCapProvider class and ANDed with the other conditions.
        /// </summary>
        private string filter;
        /// <summary>
        /// Extra name/value pairs for properties without a parameter of their own; each non-empty
        /// key becomes one more equality condition.
        /// </summary>
        private Hashtable xtraProperty;

        #region Cmdlet Parameters

        #region Parameter Model
        /// <summary>
        /// Specifies the value of the Model property.
        /// </summary>
        [Parameter(Position=1)]
        [ValidateLength(1,510)]
        public string Model
        {
            // Model, Revision and Vendor are positional (1, 2 and 3), and ValidateLength(1,510)
            // makes PowerShell reject an empty string before this setter runs.
            get
            {
                return model;
            }

            set
            {
                model = value;
            }
        }
        #endregion
        #region Parameter Revision
        /// <summary>
        /// Specifies the value of the Revision property.
        /// </summary>
        [Parameter(Position=2)]
        [ValidateLength(1,510)]
        public string Revision
        {
            get
            {
                return revision;
            }

            set
            {
                revision = value;
            }
        }
        #endregion
        #region Parameter Vendor
        /// <summary>
        /// Specifies the value of the Vendor property.
        /// </summary>
        [Parameter(Position=3)]
        [ValidateLength(1,510)]
        public string Vendor
        {
            get
            {
                return vendor;
            }

            set
            {
                vendor = value;
            }
        }
        #endregion
        #region Parameter Deprecated
        /// <summary>
        /// Specifies the value of the Deprecated property.
        /// </summary>
        [BooleanAttribute(true, true, false, false)]
        [Parameter]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase=false)]
        public string Deprecated
        {
            // ValidateSet has IgnoreCase=false, so only the lowercase forms false, no, true and
            // yes pass binding; a value such as True is rejected.
            get
            {
                return deprecated;
            }

            set
            {
                deprecated = value;
            }
        }
        #endregion
        #region Parameter Dn
        /// <summary>
        /// Specifies the value of the Dn property.
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn
        {
            // ValidateLength(0,256) accepts an empty string here, unlike Model, Revision and
            // Vendor, whose minimum length is 1.
            get
            {
                return dn;
            }

            set
            {
                dn = value;
            }
        }
        #endregion
        #region Parameter Gencount
        /// <summary>
        /// Specifies the value of the Gencount property.
        /// </summary>
        [Parameter]
        public uint Gencount
        {
            // Declared uint, so binding accepts only values from 0 to 4294967295.
            get
            {
                return gencount;
            }

            set
            {
                gencount = value;
            }
        }
        #endregion
        #region Parameter MgmtPlaneVer
        /// <summary>
        /// Specifies the value of the MgmtPlaneVer property.
        /// </summary>
        [Parameter]
        [ValidateLength(0,510)]
        public string MgmtPlaneVer
        {
            // Like Dn, a zero-length string is allowed, with at most 510 characters.
            get
            {
                return mgmtPlaneVer;
            }

            set
            {
                mgmtPlaneVer = value;
            }
        }
        #endregion
        #region Parameter PromCardType
        /// <summary>
        /// Specifies the value of the PromCardType property.
        /// </summary>
        [Parameter]
        public ushort PromCardType
        {
            // Declared ushort, so binding accepts only values from 0 to 65535.
            get
            {
                return promCardType;
            }

            set
            {
                promCardType = value;
            }
        }
        #endregion
        #region Parameter Hierarchy
        /// <summary>
        /// Specifies the value related property.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            // Only the copy in the first args object passed to ProcessUcsTask decides whether the
            // request asks for hierarchy.
            get
            {
                return hierarchy;
            }

            set
            {
                hierarchy = value;
            }
        }
        #endregion
        #region Parameter Filter
        /// <summary>
        /// Specifies the value related property.
        /// </summary>
        [Parameter]
        public string Filter
        {
            // This text is parsed rather than compared as a value, and the result is ANDed with
            // any property conditions in the same invocation.
            get
            {
                return filter;
            }

            set
            {
                filter = value;
            }
        }
        #endregion
        #region Parameter XtraProperty
        /// <summary>
        /// Specifies the value related property.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            // The keys pass through CmdletUtils.FirstCharLower before they are used as property
            // names in the filter.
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

        #endregion



        #region Cmdlet Overrides

        /// <summary>
        /// Processes the UCS check.
        /// </summary>
        /// <param name="hUcs">The h ucs.</param>
        /// <returns></returns>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Returns UcsTaskType.Task regardless of the handle or arguments it receives.
            return UcsTaskType.Task;

        }

        /// <summary>
        /// Processes the ucs task.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <param name="hUcs">The h ucs.</param>
        /// <param name="cmdletArgs">The cmdlet args.</param>
        /// <param name="cb">The cb.</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {

            // create the main filter
            OrFilter allFilter = new OrFilter();
            
            // iterate through the args list to add the request parameter ( which could have multiple instances in one cmdlet )
            
            foreach (GetUcsCentralEquipmentGemCapProviderArgs arg in cmdletArgs)
            {
                // create the individual filter
                AndFilter filter = new AndFilter();

            	// Each bound parameter adds one EqFilter on the equipmentGemCapProvider class. The
            	// checks test bits in BoundParameters, so an unbound field never adds a condition,
            	// even when it holds a default value.
            	if (arg.IsBound(GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_DEPRECATED))
                {
                    filter.AddChild(new EqFilter { Class = "equipmentGemCapProvider", 
                                                             Property = "deprecated", 
                                                             Value = arg.Deprecated.ToString()});
                }
            	// The Dn text is compared as given. Calling ToString on a string returns the same
            	// text.
            	if (arg.IsBound(GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_DN))
                {
                    filter.AddChild(new EqFilter { Class = "equipmentGemCapProvider", 
                                                             Property = "dn", 
                                                             Value = arg.Dn.ToString()});
                }
            	// The number is sent as its decimal text; for example, Gencount 42 becomes the
            	// value "42".
            	if (arg.IsBound(GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_GENCOUNT))
                {
                    filter.AddChild(new EqFilter { Class = "equipmentGemCapProvider", 
                                                             Property = "gencount", 
                                                             Value = arg.Gencount.ToString()});
                }
            	if (arg.IsBound(GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER))
                {
                    filter.AddChild(new EqFilter { Class = "equipmentGemCapProvider", 
                                                             Property = "mgmtPlaneVer", 
                                                             Value = arg.MgmtPlaneVer.ToString()});
                }
            	if (arg.IsBound(GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_MODEL))
                {
                    filter.AddChild(new EqFilter { Class = "equipmentGemCapProvider", 
                                                             Property = "model", 
                                                             Value = arg.Model.ToString()});
                }
            	// Same as Gencount: PromCardType 7 becomes the value "7".
            	if (arg.IsBound(GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE))
                {
                    filter.AddChild(new EqFilter { Class = "equipmentGemCapProvider", 
                                                             Property = "promCardType", 
                                                             Value = arg.PromCardType.ToString()});
                }
            	if (arg.IsBound(GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_REVISION))
                {
                    filter.AddChild(new EqFilter { Class = "equipmentGemCapProvider", 
                                                             Property = "revision", 
                                                             Value = arg.Revision.ToString()});
                }
            	if (arg.IsBound(GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_VENDOR))
                {
                    filter.AddChild(new EqFilter { Class = "equipmentGemCapProvider", 
                                                             Property = "vendor", 
                                                             Value = arg.Vendor.ToString()});
                }
                // The foreach casts each Hashtable key to string, so a non-string key throws
                // InvalidCastException. Null or empty keys are skipped. A null value is sent as an
                // empty string, so calling ToString does not throw.
                if (arg.IsBound(GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in arg.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            filter.AddChild(new EqFilter { Class="equipmentGemCapProvider",
                                                           Property = CmdletUtils.FirstCharLower(key),
                                                           Value = arg.XtraProperty[key] == null ? "" : arg.XtraProperty[key].ToString() });
                        }
                    }
                }
                // The parsed filter is passed through FixFilter for this class and then added as a
                // single child, so a compound filter expression still counts as one AND member.
                if (arg.IsBound(GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter fp = CmdletUtils.ConvertToAbstractFilter(arg.Filter,
                        "equipmentGemCapProvider");
                    CmdletUtils.FixFilter(fp, "equipmentGemCapProvider");
                    filter.AddChild(fp);
                }

                // handle the filter element if multiple filter children are present
                if (filter.GetChildCount() > 1)
                {
                    // add this individual filter into all arg filter
                    allFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
                }
                else if (filter.GetChildCount() == 1)
                {
                    // With one child, that condition is added directly instead of an AND of one.
                    // With more than one, the AND, after HandleFilterMaxComponentLimit, is added
                    // instead. With none, the args object adds nothing to allFilter.
                    foreach (AbstractFilter tempFilter in filter.GetChild<AbstractFilter>())
                    {
                        allFilter.AddChild(tempFilter);
                    }
                }
             }
             
             // handle the filter element if multiple filter children are present
            FilterFilter filterONE = null;
            
            // Example: one args object with Model bound and one with Vendor and Dn bound give
            // allFilter two children, Eq(model) and AND(Eq(vendor), Eq(dn)). These are ORed inside
            // the FilterFilter. If no args object added anything, filterONE stays null and is
            // passed as null to ConfigResolveClass.
            if (allFilter.GetChildCount() > 1)
            {
                filterONE = new FilterFilter();
                filterONE.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, allFilter));
            }
            else if (allFilter.GetChildCount() == 1)
            {
                // A single top-level condition goes straight into the FilterFilter without an OR
                // wrapper.
                filterONE = new FilterFilter();
                foreach (AbstractFilter tempFilter in allFilter.GetChild<AbstractFilter>())
                {
                    filterONE.AddChild(tempFilter);
                }
            }

            // Indexing [0] throws IndexOutOfRangeException on an empty array. The "as" cast yields
            // null for a different args type, and the IsBound call below would then throw
            // NullReferenceException.
            GetUcsCentralEquipmentGemCapProviderArgs firstArg = cmdletArgs[0] as GetUcsCentralEquipmentGemCapProviderArgs;
            // The hierarchy argument is "true" whenever the Hierarchy bit is set in the first args
            // object. The SwitchParameter's stored value is not consulted. DumpXml comes from the
            // control block supplied by the caller.
            ConfigResolveClass muo = MethodFactory.ConfigResolveClass(hUcs, 
            		 	"equipmentGemCapProvider",
                        filterONE,
                        firstArg.IsBound(GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                        cb.DumpXml
                        );
            // Sending the request and handling the reply are left to CmdletUtils, with
            // EquipmentGemCapProvider as the expected object type.
            CmdletUtils.HandleConfigResolveClass<EquipmentGemCapProvider>(task, hUcs, muo, cb);
        }
        #endregion

        #region Private/Protected Data Members
        /// <summary>
        /// Get Ucs Central EquipmentGemCapProvider Cmdlet Data Members
        /// </summary>
        protected class GetUcsCentralEquipmentGemCapProviderArgs: UcsCmdletArgs
        {
            #region Arg Key Words
            /// <summary>
            /// Gets or sets the Model property.
            /// </summary>
            public string Model { get; set; }
            /// <summary>
            /// Each flag is a distinct power of two, so BoundParameters can hold any combination;
            /// for example, Model and Dn bound give 1 | 16 = 17.
            /// </summary>
            public const ulong ARGS_PARAM_MODEL = 1UL;
        
            /// <summary>
            /// Gets or sets the Revision property.
            /// </summary>
            public string Revision { get; set; }
            public const ulong ARGS_PARAM_REVISION = 2UL;
        
            /// <summary>
            /// Gets or sets the Vendor property.
            /// </summary>
            public string Vendor { get; set; }
            public const ulong ARGS_PARAM_VENDOR = 4UL;
        
            /// <summary>
            /// Gets or sets the Deprecated property.
            /// </summary>
            public string Deprecated { get; set; }
            public const ulong ARGS_PARAM_DEPRECATED = 8UL;
        
            /// <summary>
            /// Gets or sets the Dn property.
            /// </summary>
            public string Dn { get; set; }
            public const ulong ARGS_PARAM_DN = 16UL;
        
            /// <summary>
            /// Gets or sets the Gencount property.
            /// </summary>
            public uint Gencount { get; set; }
            public const ulong ARGS_PARAM_GENCOUNT = 32UL;
        
            /// <summary>
            /// Gets or sets the MgmtPlaneVer property.
            /// </summary>
            public string MgmtPlaneVer { get; set; }
            public const ulong ARGS_PARAM_MGMT_PLANE_VER = 64UL;
        
            /// <summary>
            /// Gets or sets the PromCardType property.
            /// </summary>
            public ushort PromCardType { get; set; }
            public const ulong ARGS_PARAM_PROM_CARD_TYPE = 128UL;
        
            /// <summary>
            /// Gets or sets the Hierarchy value.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }
            /// <summary>
            /// Hierarchy has a flag like the other parameters, but ProcessUcsTask reads it only
            /// from the first args object and not while building the filter.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 256UL;
        
            /// <summary>
            /// Gets or sets the Filter value.
            /// </summary>
            public string Filter { get; set; }
            /// <summary>
            /// Filter and XtraProperty (1024) also have flags, but they add conditions in a
            /// different way from the plain properties: parsed text and a key/value loop.
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 512UL;
        
            /// <summary>
            /// Gets or sets the XtraProperty value.
            /// </summary>
            public Hashtable XtraProperty { get; set; }
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1024UL;
        
            #endregion
            /// <summary>
            /// Same name as the DefaultParameterSetName declared on the cmdlet.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";

        }

        #endregion

        /// <summary>
        /// Builds a snapshot of this invocation's bound parameters, with ParameterSetName copied
        /// over. A field is copied, and its bit ORed into BoundParameters, only when base.IsBound
        /// reports it. This keeps an explicit 0 or empty value apart from one that was never given.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // refresh the current status of custom args, and requires to set attribute's value parameter
            GetUcsCentralEquipmentGemCapProviderArgs args = new GetUcsCentralEquipmentGemCapProviderArgs { ParameterSetName = this.ParameterSetName };
            // Example: binding only Model and Vendor copies those two fields and leaves
            // BoundParameters at 1 | 4 = 5.
            if (base.IsBound("Model"))
            {
                args.Model = this.model;
                args.BoundParameters |= GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_MODEL;
            }
            
            if (base.IsBound("Revision"))
            {
                args.Revision = this.revision;
                args.BoundParameters |= GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_REVISION;
            }
            
            if (base.IsBound("Vendor"))
            {
                args.Vendor = this.vendor;
                args.BoundParameters |= GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_VENDOR;
            }
            
            if (base.IsBound("Deprecated"))
            {
                args.Deprecated = this.deprecated;
                args.BoundParameters |= GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_DEPRECATED;
            }
            
            if (base.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_DN;
            }
            
            if (base.IsBound("Gencount"))
            {
                args.Gencount = this.gencount;
                args.BoundParameters |= GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_GENCOUNT;
            }
            
            if (base.IsBound("MgmtPlaneVer"))
            {
                args.MgmtPlaneVer = this.mgmtPlaneVer;
                args.BoundParameters |= GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER;
            }
            
            if (base.IsBound("PromCardType"))
            {
                args.PromCardType = this.promCardType;
                args.BoundParameters |= GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE;
            }
            
            if (base.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }
            
            if (base.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_FILTER;
            }
            
            // The Hashtable reference itself is copied, not its entries.
            if (base.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralEquipmentGemCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// DeductUcsHandle
        /// </summary>
        /// <returns></returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Returns null for every call.
            return null;
            
        }

        /// <summary>
        /// ProcessUcs
        /// </summary>
        /// <param name="task"></param>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Passes this instance's cb into the static method, so the DumpXml setting from the
            // cmdlet's control block reaches ConfigResolveClass.
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }

    }
}
