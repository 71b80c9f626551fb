/*
 * Queries managed objects of class chassisPIDCatalog by dn, name, extra properties or a filter
 * expression. Each bound parameter becomes a bit plus a value in a GetZalveroChassisPIDCatalogArgs
 * record. ProcessUcsTask ANDs each record's criteria, ORs the records and sends a single
 * ConfigResolveClass request, and HandleConfigResolveClass turns the results into
 * ChassisPIDCatalog objects. DeductUcsHandle returns null.
 */
namespace Calranex.Zalvero.Cmdlets {
    using System;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using System.Collections;

    [Cmdlet(VerbsCommon.Get, "ZalveroChassisPIDCatalog", DefaultParameterSetName = "All")]
    [OutputType(typeof(ChassisPIDCatalog), typeof(ManagedObject))]
    public class GetZalveroChassisPIDCatalog : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroChassisPIDCatalog";
        /// <summary>
        /// Returns one fixed task type whatever the arguments are.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.BodAndDme;
        }

        /// <summary>
        /// Turns all records into one filter: AND within a record and OR across records, with a
        /// lone criterion added unwrapped at either level. For example, one record binding Dn and
        /// Name yields a FilterFilter holding the AND(eq dn, eq name) returned by
        /// HandleFilterMaxComponentLimit. One record binding only Name yields FilterFilter(eq
        /// name).
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (var arg in cmdletArgs)
            {
                GetZalveroChassisPIDCatalogArgs moArg = arg as GetZalveroChassisPIDCatalogArgs;
                AndFilter andFilter = new AndFilter();
                if (moArg.IsBound(GetZalveroChassisPIDCatalogArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "chassisPIDCatalog",
                        Property = "dn",
                        Value = moArg.Dn.ToString()   
                    }); 
                }
                // Name is compared for exact equality, and no length limit is set on this
                // parameter.
                if (moArg.IsBound(GetZalveroChassisPIDCatalogArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "chassisPIDCatalog",
                        Property = "name",
                        Value = moArg.Name.ToString()   
                    }); 
                }
                if (moArg.IsBound(GetZalveroChassisPIDCatalogArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key adds one equality criterion, and a null value becomes the
                    // empty string.
                    foreach(string propName in moArg.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(propName))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "chassisPIDCatalog",
                                Property = CmdletUtils.FirstCharLower(propName),
                                Value = (moArg.XtraProperty[propName] == null ? "" : moArg.XtraProperty[propName].ToString())
                            });
                        }
                    }    
                }
                if (moArg.IsBound(GetZalveroChassisPIDCatalogArgs.ARGS_PARAM_FILTER))
                {
                    // Parsed for this class and adjusted by FixFilter, whose flag is true only
                    // when the connection's model type is Modular.
                    AbstractFilter userProvidedFilter = CmdletUtils.ConvertToAbstractFilter(moArg.Filter, "chassisPIDCatalog");
                    CmdletUtils.FixFilter(userProvidedFilter,
                                                   "chassisPIDCatalog", 
                                                   (hUcs as ZalveroHandle).ModelType == ModelType.Modular);
                    andFilter.AddChild(userProvidedFilter);
                }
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
            // Null when nothing was bound in any record. Otherwise it wraps either the lone
            // criterion or the limit-checked OR group.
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
            // Hierarchy comes from the first record only and depends on whether it was bound, not
            // on the switch value.
            GetZalveroChassisPIDCatalogArgs cmdArg  = cmdletArgs[0] as GetZalveroChassisPIDCatalogArgs;
            ConfigResolveClass cResolveClassCmd = MethodFactory.ConfigResolveClass(hUcs, "chassisPIDCatalog", filterFilter, (cmdArg.IsBound(GetZalveroChassisPIDCatalogArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<ChassisPIDCatalog>(task, hUcs, cResolveClassCmd, cb);
        }
        protected class GetZalveroChassisPIDCatalogArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Distinct powers of two, so the flags combine in BoundParameters. For example, Dn and
            /// XtraProperty together give 1 | 16 = 17.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 1UL;
            public const ulong ARGS_PARAM_NAME = 2UL;
            public const ulong ARGS_PARAM_HIERARCHY = 4UL;
            public const ulong ARGS_PARAM_FILTER = 8UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 16UL;
            public string Dn { get; set; }
            public string Name { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty {get; set;}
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
        private string name;
        [Parameter]
        public string Name
        {
            get { return name; }
            set { name = value; }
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
        /// Copies each bound parameter and sets its bit, and keeps the parameter set name as well.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroChassisPIDCatalogArgs args = new GetZalveroChassisPIDCatalogArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetZalveroChassisPIDCatalogArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetZalveroChassisPIDCatalogArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetZalveroChassisPIDCatalogArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetZalveroChassisPIDCatalogArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetZalveroChassisPIDCatalogArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Returns null on every call, since none of these parameters holds an object with its own
        /// handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }


        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Hands the base class's control block to the static worker, and its DumpXml value
            // feeds the ConfigResolveClass request.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

    }
}
