/*
 * Implements a PowerShell Get cmdlet that looks up equipmentFanModuleCapProvider objects on a UCS
 * Central connection and narrows them by the parameters the caller bound. GetCmdletArgs copies
 * each bound parameter into a GetUcsCentralFanModuleCapProviderArgs object and records it as a bit
 * in BoundParameters. ProcessUcs passes the args array and the control block cb to the static
 * ProcessUcsTask. ProcessUcsTask turns each args object into an AND of equality tests, joins the
 * args objects with OR, and wraps the result in a FilterFilter for a ConfigResolveClass query.
 * CmdletUtils.HandleConfigResolveClass then processes that query for the task.
 */
namespace Calranex.UcsCentral.Cmdlets {
    using System;
    using System.Collections;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;

    /// <summary>
    /// The default parameter set name equals ARGS_PARAM_SET_ALL, and no parameter below names
    /// another set, so every invocation runs under "All".
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFanModuleCapProvider", DefaultParameterSetName = "All")]
    [OutputType(typeof(EquipmentFanModuleCapProvider), typeof(ManagedObject))]
    public class GetUcsCentralFanModuleCapProvider : UcsCentralConnCmdlet
    {
        #region Cmdlet Definition

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFanModuleCapProvider";

        /// <summary>
        /// Carries the state of one invocation to ProcessUcsTask: the values of bound parameters
        /// plus a BoundParameters bit mask saying which of them the caller supplied.
        /// </summary>
        protected class GetUcsCentralFanModuleCapProviderArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each flag is a distinct power of two so flags can be OR-ed into BoundParameters and
            /// tested one by one; for example, binding Model and Vendor gives 1 | 4 = 5.
            /// </summary>
            public const ulong ARGS_PARAM_MODEL = 1UL;
            public const ulong ARGS_PARAM_REVISION = 2UL;
            public const ulong ARGS_PARAM_VENDOR = 4UL;
            public const ulong ARGS_PARAM_DEPRECATED = 8UL;
            public const ulong ARGS_PARAM_DN = 16UL;
            public const ulong ARGS_PARAM_GENCOUNT = 32UL;
            public const ulong ARGS_PARAM_MGMT_PLANE_VER = 64UL;
            public const ulong ARGS_PARAM_PROM_CARD_TYPE = 128UL;
            public const ulong ARGS_PARAM_HIERARCHY = 256UL;
            public const ulong ARGS_PARAM_FILTER = 512UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1024UL;


            public string Model { get; set; }
            public string Revision { get; set; }
            public string Vendor { get; set; }
            public string Deprecated { get; set; }
            public string Dn { get; set; }
            public uint Gencount { get; set; }
            public string MgmtPlaneVer { get; set; }
            public ushort PromCardType { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        #endregion

        #region Parameter Declaration
        /// <summary>
        /// Backing fields for the parameters; the numeric ones read 0 when unbound, which is why
        /// later code checks IsBound rather than the stored value.
        /// </summary>
        private string model;
        private string revision;
        private string vendor;
        private string deprecated;
        private string dn;
        private uint gencount;
        private string mgmtPlaneVer;
        private ushort promCardType;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// Model, Revision and Vendor are positional (positions 1 to 3) and must be 1 to 510
        /// characters, so an empty string is rejected at binding time.
        /// </summary>
        [ValidateLength(1, 510)]
        [Parameter(Position = 1)]
        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        [ValidateLength(1, 510)]
        [Parameter(Position = 2)]
        public string Revision
        {
            get { return revision; }
            set { revision = value; }
        }

        [ValidateLength(1, 510)]
        [Parameter(Position = 3)]
        public string Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }

        /// <summary>
        /// Only the exact lowercase strings false, no, true or yes pass validation because
        /// IgnoreCase is false; the chosen string is copied unchanged into the deprecated filter
        /// value.
        /// </summary>
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        [Parameter]
        [BooleanAttribute(true, true, false, false)]
        public string Deprecated
        {
            get { return deprecated; }
            set { deprecated = value; }
        }

        /// <summary>
        /// Unlike Model, a minimum length of 0 lets an empty Dn bind, which then yields a filter
        /// testing dn against an empty string.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// Because Gencount is a uint, an explicit 0 cannot be told apart from "not given" by
        /// value; GetCmdletArgs relies on IsBound to tell them apart.
        /// </summary>
        [Parameter]
        public uint Gencount
        {
            get { return gencount; }
            set { gencount = value; }
        }

        [ValidateLength(0, 510)]
        [Parameter]
        public string MgmtPlaneVer
        {
            get { return mgmtPlaneVer; }
            set { mgmtPlaneVer = value; }
        }

        [Parameter]
        public ushort PromCardType
        {
            get { return promCardType; }
            set { promCardType = value; }
        }

        /// <summary>
        /// Hierarchy does not add a filter term; it only sets the hierarchy flag of the
        /// ConfigResolveClass query, and only the first args object's setting is read.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Filter is a free-form filter expression that ProcessUcsTask converts with
        /// CmdletUtils.ConvertToAbstractFilter and ANDs with the other conditions.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Each non-empty key of XtraProperty becomes an extra equality test on the property of
        /// that name, with its first character lowercased.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }


        #endregion

        #region Cmdlet Overrides

        /// <summary>
        /// Builds a new args object on each call, copying only parameters PowerShell actually bound
        /// and setting the matching bit for each, so ProcessUcsTask can skip the rest.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFanModuleCapProviderArgs args = new GetUcsCentralFanModuleCapProviderArgs();
            args.ParameterSetName = this.ParameterSetName;
            // IsBound tests whether the caller supplied the parameter, not its value, so an
            // explicitly passed default such as -Gencount 0 still becomes a filter term.
            if ((this.IsBound("Model")))
            {
                args.Model = this.model;
                args.BoundParameters |= GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_MODEL;
            }
            if ((this.IsBound("Revision")))
            {
                args.Revision = this.revision;
                args.BoundParameters |= GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_REVISION;
            }
            if ((this.IsBound("Vendor")))
            {
                args.Vendor = this.vendor;
                args.BoundParameters |= GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_VENDOR;
            }
            if ((this.IsBound("Deprecated")))
            {
                args.Deprecated = this.deprecated;
                args.BoundParameters |= GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_DEPRECATED;
            }
            if ((this.IsBound("Dn")))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_DN;
            }
            if ((this.IsBound("Gencount")))
            {
                args.Gencount = this.gencount;
                args.BoundParameters |= GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_GENCOUNT;
            }
            if ((this.IsBound("MgmtPlaneVer")))
            {
                args.MgmtPlaneVer = this.mgmtPlaneVer;
                args.BoundParameters |= GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER;
            }
            if ((this.IsBound("PromCardType")))
            {
                args.PromCardType = this.promCardType;
                args.BoundParameters |= GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE;
            }
            if ((this.IsBound("Hierarchy")))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }
            if ((this.IsBound("Filter")))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_FILTER;
            }
            if ((this.IsBound("XtraProperty")))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Delegates to the static task processor, supplying the cmdlet's control block cb, which
        /// ProcessUcsTask needs for the DumpXml setting and for result handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        /// <summary>
        /// Every call is classed as a Regular task; neither the handle nor the args change this.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
                return UcsTaskType.Regular;
        }

        #endregion

        #region Task Processor

        /// <summary>
        /// Each args object in cmdletArgs yields one branch (one equality test, or an AND of
        /// several); the branches are OR-ed, so a result matches if it satisfies every bound
        /// condition of any one args object. Single-child AND or OR nodes are flattened before the
        /// query is built.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            //Local Variables
            AbstractFilter filter = null;
            AndFilter andFilter = null;
            EqFilter eqFilter = null;
            GetUcsCentralFanModuleCapProviderArgs args = null;
            // Created once, outside the loop, so that branches from all args objects collect in
            // the same OR node.
            OrFilter orFilter = new OrFilter();
            //Iteration through each of the arguments passed
            foreach (UcsCmdletArgs arg in cmdletArgs)
            {
                args = arg as GetUcsCentralFanModuleCapProviderArgs;
                // A new AndFilter for each args object keeps conditions from different args
                // objects from mixing.
                andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_DEPRECATED))
                {
                    // Terms are added in a fixed order (deprecated, dn, gencount, mgmtPlaneVer,
                    // model, promCardType, revision, vendor), not in parameter position order.
                    eqFilter = new EqFilter()
                    {
                        Class = "equipmentFanModuleCapProvider",
                        Property = "deprecated",
                        Value = args.Deprecated.ToString(),
                    };
                    andFilter.AddChild(eqFilter);
                }
                if (args.IsBound(GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_DN))
                {
                    eqFilter = new EqFilter()
                    {
                        Class = "equipmentFanModuleCapProvider",
                        Property = "dn",
                        Value = args.Dn.ToString(),
                    };
                    andFilter.AddChild(eqFilter);
                }
                if (args.IsBound(GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_GENCOUNT))
                {
                    eqFilter = new EqFilter()
                    {
                        Class = "equipmentFanModuleCapProvider",
                        Property = "gencount",
                        Value = args.Gencount.ToString(),
                    };
                    andFilter.AddChild(eqFilter);
                }
                if (args.IsBound(GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER))
                {
                    eqFilter = new EqFilter()
                    {
                        Class = "equipmentFanModuleCapProvider",
                        Property = "mgmtPlaneVer",
                        Value = args.MgmtPlaneVer.ToString(),
                    };
                    andFilter.AddChild(eqFilter);
                }
                if (args.IsBound(GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_MODEL))
                {
                    eqFilter = new EqFilter()
                    {
                        Class = "equipmentFanModuleCapProvider",
                        Property = "model",
                        Value = args.Model.ToString(),
                    };
                    andFilter.AddChild(eqFilter);
                }
                if (args.IsBound(GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE))
                {
                    eqFilter = new EqFilter()
                    {
                        Class = "equipmentFanModuleCapProvider",
                        Property = "promCardType",
                        Value = args.PromCardType.ToString(),
                    };
                    andFilter.AddChild(eqFilter);
                }
                if (args.IsBound(GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_REVISION))
                {
                    eqFilter = new EqFilter()
                    {
                        Class = "equipmentFanModuleCapProvider",
                        Property = "revision",
                        Value = args.Revision.ToString(),
                    };
                    andFilter.AddChild(eqFilter);
                }
                if (args.IsBound(GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_VENDOR))
                {
                    eqFilter = new EqFilter()
                    {
                        Class = "equipmentFanModuleCapProvider",
                        Property = "vendor",
                        Value = args.Vendor.ToString(),
                    };
                    andFilter.AddChild(eqFilter);
                }
                if (args.IsBound(GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string prop in args.XtraProperty.Keys)
                    {
                        // Empty or null keys are skipped; a null value becomes an empty-string
                        // match, so @{Serial=$null} adds the test serial = "".
                        if (!String.IsNullOrEmpty(prop))
                        {
                            eqFilter = new EqFilter()
                            {
                                Class = "equipmentFanModuleCapProvider",
                                Property = CmdletUtils.FirstCharLower(prop),
                                Value = (args.XtraProperty[prop] == null) ? "" : args.XtraProperty[prop].ToString(),
                            };
                            andFilter.AddChild(eqFilter);
                        }
                    }
                }
                // The converted user filter is passed through CmdletUtils.FixFilter for this class
                // and added as a single child, so it is ANDed with any parameter-based terms.
                if (args.IsBound(GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_FILTER))
                {
                    filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "equipmentFanModuleCapProvider");
                    CmdletUtils.FixFilter(filter, "equipmentFanModuleCapProvider");
                    andFilter.AddChild(filter);
                }
                // With two or more terms the AND node is kept and passed through
                // HandleFilterMaxComponentLimit; with one term (say only -Model) that term joins
                // the OR directly; with none the args object adds nothing.
                if (andFilter.GetChildCount() > 1)
                {
                    // Add the AndFilter only if there are more than one components in the filter
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // Do not add the AndFilter if there is only one component in the filter
                    // Instead add the component of andFilter directly to orFilter
                    foreach (AbstractFilter fl in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(fl); // only one iteration
                    }
                }
            }

            // Stays null when no args object produced any term, and in that case the query is
            // built with a null filter.
            FilterFilter mainFilter = null;
            if (orFilter.GetChildCount() > 1)
            {
                // Add the OrFilter only if there are more than one components in the filter
                mainFilter = new FilterFilter();
                // For example, two args objects, one binding Model and the other Vendor, give an
                // OR of two equality tests wrapped in the FilterFilter.
                mainFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                // Do not add the OrFilter if there is only one component in the filter
                // Instead add the component of OrFilter directly to mainFilter
                mainFilter = new FilterFilter();
                foreach (AbstractFilter fl in orFilter.GetChild<AbstractFilter>())
                {
                    mainFilter.AddChild(fl); // only one iteration
                }
            }
            
            // Only the first args object is consulted for Hierarchy, so cmdletArgs must hold at
            // least one element here even when no filter was built.
            GetUcsCentralFanModuleCapProviderArgs tempArgs = cmdletArgs[0] as GetUcsCentralFanModuleCapProviderArgs;
            // The hierarchy flag is sent as the string "true" or "false" according to whether
            // Hierarchy was bound in the first args object, and cb.DumpXml is passed through with
            // the query.
            ConfigResolveClass configResolveClassCmd = MethodFactory.ConfigResolveClass(hUcs, 
                                                            "equipmentFanModuleCapProvider",
                                                            mainFilter, (tempArgs.IsBound(GetUcsCentralFanModuleCapProviderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"),
                cb.DumpXml);
            // Common function call to handle ConfigResolveClass and return the results
            // CmdletUtils class is used to avoid code duplication across cmdlets
            CmdletUtils.HandleConfigResolveClass<EquipmentFanModuleCapProvider>(task, hUcs, configResolveClassCmd, cb);
        }
        #endregion
    }
}
