/*
 * Queries managed objects of class certificateManagement, matched by description, dn, extra
 * properties or a filter expression. GetCmdletArgs records each bound parameter together with its
 * own bit, and ProcessUcs forwards the records to ProcessUcsTask. That method ANDs each record's
 * criteria, ORs the records together and issues one ConfigResolveClass request whose results are
 * handled as CertificateManagement objects. No parameter carries a handle, so DeductUcsHandle
 * offers none.
 */
namespace Calranex.Zalvero.Cmdlets {
    using System;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using System.Collections;

    [Cmdlet(VerbsCommon.Get, "ZalveroCertificateManagement", DefaultParameterSetName = "All")]
    [OutputType(typeof(CertificateManagement), typeof(ManagedObject))]
    public class GetZalveroCertificateManagement : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroCertificateManagement";
        /// <summary>
        /// Returns the same task type on every call and ignores both the handle and the arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.BodAndDme;
        }

        /// <summary>
        /// Criteria from one record form an AND group, and the groups are joined by OR. A group of
        /// one criterion goes in unwrapped and an empty group is dropped. For example, two records
        /// that each bind only Description give OR(eq description, eq description), while a single
        /// record with nothing bound leaves the filter null.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (var arg in cmdletArgs)
            {
                GetZalveroCertificateManagementArgs moArg = arg as GetZalveroCertificateManagementArgs;
                AndFilter andFilter = new AndFilter();
                // Description and dn are compared for exact equality, using the strings as given.
                if (moArg.IsBound(GetZalveroCertificateManagementArgs.ARGS_PARAM_DESCRIPTION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "certificateManagement",
                        Property = "description",
                        Value = moArg.Description.ToString()   
                    }); 
                }
                if (moArg.IsBound(GetZalveroCertificateManagementArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "certificateManagement",
                        Property = "dn",
                        Value = moArg.Dn.ToString()   
                    }); 
                }
                if (moArg.IsBound(GetZalveroCertificateManagementArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each extra property adds one equality criterion. Null or empty keys are
                    // skipped, and a null value is compared as the empty string.
                    foreach(string propName in moArg.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(propName))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "certificateManagement",
                                Property = CmdletUtils.FirstCharLower(propName),
                                Value = (moArg.XtraProperty[propName] == null ? "" : moArg.XtraProperty[propName].ToString())
                            });
                        }
                    }    
                }
                if (moArg.IsBound(GetZalveroCertificateManagementArgs.ARGS_PARAM_FILTER))
                {
                    // Parses the filter text for this class, adjusts it with a flag that is true
                    // only for a Modular connection, and ANDs it with the other criteria.
                    AbstractFilter userProvidedFilter = CmdletUtils.ConvertToAbstractFilter(moArg.Filter, "certificateManagement");
                    CmdletUtils.FixFilter(userProvidedFilter,
                                                   "certificateManagement", 
                                                   (hUcs as ZalveroHandle).ModelType == ModelType.Modular);
                    andFilter.AddChild(userProvidedFilter);
                }
                // A group with several criteria goes through HandleFilterMaxComponentLimit before
                // it joins the OR, while a single criterion is added as is.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1) 
                {
                    foreach (var filter in andFilter.GetChild<AbstractFilter>())
                    {
                       orFilter.AddChild(filter);
                    }
                }
            }
            // Left null when no record supplied any criterion.
            FilterFilter filterFilter = null;
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1) 
            {
                filterFilter = new FilterFilter();
                foreach (var filter in orFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(filter);
                }
            }
            // Only the first record decides hierarchy, and a bound Hierarchy yields "true" even
            // when the switch was given as false.
            GetZalveroCertificateManagementArgs cmdArg  = cmdletArgs[0] as GetZalveroCertificateManagementArgs;
            ConfigResolveClass cResolveClassCmd = MethodFactory.ConfigResolveClass(hUcs, "certificateManagement", filterFilter, (cmdArg.IsBound(GetZalveroCertificateManagementArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<CertificateManagement>(task, hUcs, cResolveClassCmd, cb);
        }
        protected class GetZalveroCertificateManagementArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Bit flags for BoundParameters, one distinct power of two per parameter. For example,
            /// a call binding Description and Hierarchy stores 1 | 4 = 5.
            /// </summary>
            public const ulong ARGS_PARAM_DESCRIPTION = 1UL;
            public const ulong ARGS_PARAM_DN = 2UL;
            public const ulong ARGS_PARAM_HIERARCHY = 4UL;
            public const ulong ARGS_PARAM_FILTER = 8UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 16UL;
            public string Description { get; set; }
            public string Dn { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty {get; set;}
        }
        private string description;
        /// <summary>
        /// A bound value must be 0 to 510 characters long.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        private string dn;
        [Dn]
        [Parameter]
        [ValidateLength(0, 255)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        private SwitchParameter hierarchy;
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        private string filter;
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        private Hashtable xtraProperty;
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Builds the record from bound parameters only, so an unbound parameter leaves both its
        /// property and its bit unset.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroCertificateManagementArgs args = new GetZalveroCertificateManagementArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("Description"))
            {
                args.Description = description;
                args.BoundParameters |= GetZalveroCertificateManagementArgs.ARGS_PARAM_DESCRIPTION;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetZalveroCertificateManagementArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetZalveroCertificateManagementArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetZalveroCertificateManagementArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetZalveroCertificateManagementArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// None of this cmdlet's parameters holds an object with a handle, and null is returned on
        /// every call.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }


        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Forwards to the static worker with the base class's control block, whose DumpXml
            // value is passed on to ConfigResolveClass.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

    }
}
