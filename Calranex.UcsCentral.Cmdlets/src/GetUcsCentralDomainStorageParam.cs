/*
 * Retrieves domainStorageParam managed objects from a UCS Central connection, optionally scoped
 * under a parent object piped in through one of several parameter sets. GetCmdletArgs copies each
 * bound parameter into an args object and sets a matching bit, ProcessUcsCheck sends every call
 * down the task path, and ProcessUcs hands the collected args array to the static ProcessUcsTask.
 * That method turns each args entry into an AND of criteria, ORs the entries together, and issues
 * one ConfigResolveClass query whose results go to CmdletUtils.HandleConfigResolveClass.
 * DeductUcsHandle picks the connection from the first piped parent object that carries a handle.
 */
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// With the default "All" set no parent object is bound, so no case in ProcessUcsTask's switch
    /// matches, dn stays null, and the query is not scoped under any parent.
    /// </summary>
    [CmdletAttribute(VerbsCommon.Get, "UcsCentralDomainStorageParam", DefaultParameterSetName = "All")]
    [OutputType(typeof(DomainStorageParam), typeof(ManagedObject))]
    public class GetUcsCentralDomainStorageParam : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralDomainStorageParam";

        #region Cmdlet Parameters

        /// <summary>
        /// Each parent-object parameter is mandatory only within its own parameter set, so one call
        /// binds at most one parent. ProcessUcsTask uses that parent's Dn as a regex prefix on the
        /// dn of returned objects.
        /// </summary>
        [Parameter(Mandatory = true,
            ValueFromPipeline = true, ParameterSetName = "DomainEnvironmentFeature")]
        public DomainEnvironmentFeature DomainEnvironmentFeature { get { return domainEnvironmentFeature; } set { domainEnvironmentFeature = value; } }
        private DomainEnvironmentFeature domainEnvironmentFeature;

        [Parameter(Mandatory = true,
            ValueFromPipeline = true, ParameterSetName = "DomainFeatureCatalog")]

        [MoPatternAttribute("domainFeatureCatalog", "([^/]+)", "catalog/catalog-$1")]
        public DomainFeatureCatalog DomainFeatureCatalog { get { return domainFeatureCatalog; } set { domainFeatureCatalog = value; } }
        private DomainFeatureCatalog domainFeatureCatalog;

        [Parameter(Mandatory = true,
            ValueFromPipeline = true, ParameterSetName = "DomainNetworkFeature")]
        public DomainNetworkFeature DomainNetworkFeature { get { return domainNetworkFeature; } set { domainNetworkFeature = value; } }
        private DomainNetworkFeature domainNetworkFeature;

        [Parameter(Mandatory = true,
            ValueFromPipeline = true, ParameterSetName = "DomainServerFeature")]
        public DomainServerFeature DomainServerFeature { get { return domainServerFeature; } set { domainServerFeature = value; } }
        private DomainServerFeature domainServerFeature;

        [Parameter(Mandatory = true,
            ValueFromPipeline = true, ParameterSetName = "DomainStorageFeature")]
        public DomainStorageFeature DomainStorageFeature { get { return domainStorageFeature; } set { domainStorageFeature = value; } }
        private DomainStorageFeature domainStorageFeature;

        [Parameter(Mandatory = true,
            ValueFromPipeline = true, ParameterSetName = "FeatureEnvDef")]

        [MoPatternAttribute("featureEnvDef", "([^/]+)", "sys/feature-catalog/env-feature-$1")]
        public FeatureEnvDef FeatureEnvDef { get { return featureEnvDef; } set { featureEnvDef = value; } }
        private FeatureEnvDef featureEnvDef;

        [Parameter(Mandatory = true,
            ValueFromPipeline = true, ParameterSetName = "FeatureNetworkDef")]

        [MoPatternAttribute("featureNetworkDef", "([^/]+)", "sys/feature-catalog/network-feature-$1")]
        public FeatureNetworkDef FeatureNetworkDef { get { return featureNetworkDef; } set { featureNetworkDef = value; } }
        private FeatureNetworkDef featureNetworkDef;

        [Parameter(Mandatory = true,
            ValueFromPipeline = true, ParameterSetName = "FeatureServerDef")]

        [MoPatternAttribute("featureServerDef", "([^/]+)", "sys/feature-catalog/server-feature-$1")]
        public FeatureServerDef FeatureServerDef { get { return featureServerDef; } set { featureServerDef = value; } }
        private FeatureServerDef featureServerDef;

        [Parameter(Mandatory = true,
            ValueFromPipeline = true, ParameterSetName = "FeatureStorageDef")]

        [MoPatternAttribute("featureStorageDef", "([^/]+)", "sys/feature-catalog/storage-feature-$1")]
        public FeatureStorageDef FeatureStorageDef { get { return featureStorageDef; } set { featureStorageDef = value; } }
        private FeatureStorageDef featureStorageDef;

        /// <summary>
        /// Exists only in the DomainFeatureCatalog set; when bound together with a parent dn it
        /// narrows results to direct children of that dn.
        /// </summary>
        [Parameter(ParameterSetName = "DomainFeatureCatalog")]
        public SwitchParameter LimitScope { get { return limitScope; } set { limitScope = value; } }
        private SwitchParameter limitScope;

        /// <summary>
        /// Matched by exact equality on the "name" property, and may be given by position.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1, 510)]
        public string Name { get { return name; } set { name = value; } }
        private string name;

        /// <summary>
        /// Exact match on the object's full dn, unlike the parent-dn filter, which is a regex
        /// prefix match.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn { get { return dn; } set { dn = value; } }
        private string dn;

        /// <summary>
        /// Exact match on the "value" property; the backing field shares its name with the setter
        /// keyword, hence the this. qualifier.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Value { get { return value; } set { this.value = value; } }
        private string value;

        /// <summary>
        /// Only its presence matters: when bound, ProcessUcsTask passes "true" as the hierarchy
        /// argument of ConfigResolveClass, otherwise "false".
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { get { return hierarchy; } set { hierarchy = value; } }
        private SwitchParameter hierarchy;

        /// <summary>
        /// Parsed by CmdletUtils.ConvertToAbstractFilter against the domainStorageParam class and
        /// then added as a single child of the entry's AND filter.
        /// </summary>
        [Parameter]
        public string Filter { get { return filter; } set { filter = value; } }
        private string filter;

        /// <summary>
        /// Each non-empty key becomes an extra equality criterion on the property named by
        /// CmdletUtils.FirstCharLower(key); a null value is compared as an empty string.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { get { return xtraProperty; } set { xtraProperty = value; } }
        private Hashtable xtraProperty;

        #endregion

        #region Cmdlet Processing

        /// <summary>
        /// Snapshot of one invocation's parameters, carried into the static ProcessUcsTask, which
        /// has no access to the cmdlet instance's fields. The set-name constants equal the
        /// ParameterSetName strings the switch compares against.
        /// </summary>
        protected class GetUcsCentralDomainStorageParamArgs : UcsCmdletArgs
        {
            // Available Parameter Sets (to be set by Cmdlet)
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_DOMAIN_ENVIRONMENT_FEATURE = "DomainEnvironmentFeature";
            public const string ARGS_PARAM_SET_DOMAIN_FEATURE_CATALOG = "DomainFeatureCatalog";
            public const string ARGS_PARAM_SET_DOMAIN_NETWORK_FEATURE = "DomainNetworkFeature";
            public const string ARGS_PARAM_SET_DOMAIN_SERVER_FEATURE = "DomainServerFeature";
            public const string ARGS_PARAM_SET_DOMAIN_STORAGE_FEATURE = "DomainStorageFeature";
            public const string ARGS_PARAM_SET_FEATURE_ENV_DEF = "FeatureEnvDef";
            public const string ARGS_PARAM_SET_FEATURE_NETWORK_DEF = "FeatureNetworkDef";
            public const string ARGS_PARAM_SET_FEATURE_SERVER_DEF = "FeatureServerDef";
            public const string ARGS_PARAM_SET_FEATURE_STORAGE_DEF = "FeatureStorageDef";

            /// <summary>
            /// Each parameter owns a distinct power-of-two bit, 0x1 through 0x8000 for sixteen
            /// parameters, so GetCmdletArgs can OR them into BoundParameters and IsBound can test
            /// each one alone. A new parameter needs the next free bit, 0x10000, or it would
            /// collide with an existing flag.
            /// </summary>
            public const ulong ARGS_PARAM_DOMAIN_ENVIRONMENT_FEATURE = 0x1;
            public const ulong ARGS_PARAM_DOMAIN_FEATURE_CATALOG = 0x2;
            public const ulong ARGS_PARAM_DOMAIN_NETWORK_FEATURE = 0x4;
            public const ulong ARGS_PARAM_DOMAIN_SERVER_FEATURE = 0x8;
            public const ulong ARGS_PARAM_DOMAIN_STORAGE_FEATURE = 0x10;
            public const ulong ARGS_PARAM_FEATURE_ENV_DEF = 0x20;
            public const ulong ARGS_PARAM_FEATURE_NETWORK_DEF = 0x40;
            public const ulong ARGS_PARAM_FEATURE_SERVER_DEF = 0x80;
            public const ulong ARGS_PARAM_FEATURE_STORAGE_DEF = 0x100;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x200;
            public const ulong ARGS_PARAM_NAME = 0x400;
            public const ulong ARGS_PARAM_DN = 0x800;
            public const ulong ARGS_PARAM_VALUE = 0x1000;
            public const ulong ARGS_PARAM_HIERARCHY = 0x2000;
            public const ulong ARGS_PARAM_FILTER = 0x4000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x8000;

            public DomainEnvironmentFeature DomainEnvironmentFeature { get; set; }
            public DomainFeatureCatalog DomainFeatureCatalog { get; set; }
            public DomainNetworkFeature DomainNetworkFeature { get; set; }
            public DomainServerFeature DomainServerFeature { get; set; }
            public DomainStorageFeature DomainStorageFeature { get; set; }
            public FeatureEnvDef FeatureEnvDef { get; set; }
            public FeatureNetworkDef FeatureNetworkDef { get; set; }
            public FeatureServerDef FeatureServerDef { get; set; }
            public FeatureStorageDef FeatureStorageDef { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public string Name { get; set; }
            public string Dn { get; set; }
            public string Value { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        };

        /// <summary>
        /// Always returns ucsProcessTask, whatever the arguments, so every invocation goes to
        /// ProcessUcs.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ucsProcessTask;
        }

        /// <summary>
        /// Hides the base member with new and is static, so all of its state comes from the
        /// arguments: the args array, the connection handle and the control block.
        /// </summary>
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per args entry, so an object is returned if it meets the
            // criteria of any entry.
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralDomainStorageParamArgs nArgs in cmdletArgs)
            {
                // Reset for each entry; the switch fills it from whichever parent object the
                // entry's parameter set names.
                string dn = null;
                switch (nArgs.ParameterSetName)
                {
                case "DomainEnvironmentFeature":
                    dn = nArgs.DomainEnvironmentFeature.Dn;
                    break;
                case "DomainFeatureCatalog":
                    dn = nArgs.DomainFeatureCatalog.Dn;
                    break;
                case "DomainNetworkFeature":
                    dn = nArgs.DomainNetworkFeature.Dn;
                    break;
                case "DomainServerFeature":
                    dn = nArgs.DomainServerFeature.Dn;
                    break;
                case "DomainStorageFeature":
                    dn = nArgs.DomainStorageFeature.Dn;
                    break;
                case "FeatureEnvDef":
                    dn = nArgs.FeatureEnvDef.Dn;
                    break;
                case "FeatureNetworkDef":
                    dn = nArgs.FeatureNetworkDef.Dn;
                    break;
                case "FeatureServerDef":
                    dn = nArgs.FeatureServerDef.Dn;
                    break;
                case "FeatureStorageDef":
                    dn = nArgs.FeatureStorageDef.Dn;
                    break;
                }
                // Holds every criterion of one entry; all of them must hold for a match.
                AndFilter andFilter = new AndFilter();
                // Tested through the bitmask rather than for null, so only parameters actually
                // supplied add criteria.
                if (nArgs.IsBound(GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "domainStorageParam",
                        Property = "dn",
                        Value = nArgs.Dn.ToString()
                    });
                }
        
                if (nArgs.IsBound(GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "domainStorageParam",
                        Property = "name",
                        Value = nArgs.Name.ToString()
                    });
                }
                if (nArgs.IsBound(GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_VALUE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "domainStorageParam",
                        Property = "value",
                        Value = nArgs.Value.ToString()
                    });
                }
                if (nArgs.IsBound(GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    
                    // Null or empty keys are skipped, so they add no criterion.
                    foreach(string key in nArgs.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key)) {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "domainStorageParam",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = (nArgs.XtraProperty[key] == null) ? "" : nArgs.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
                if (!string.IsNullOrEmpty(dn))
                {
                    // Regex.Escape makes characters such as '.' in the parent dn literal. For dn
                    // "catalog/catalog-a" the pattern is "^catalog/catalog-a/", matching any
                    // descendant, while the trailing slash keeps a sibling like
                    // "catalog/catalog-ab" out.
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = "domainStorageParam",
                        Property = "dn",
                        Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/"
                    });
                    // Adds "/[^/]+$", so with parent "catalog/catalog-a" the object
                    // "catalog/catalog-a/x" matches but "catalog/catalog-a/x/y" does not. The
                    // broader prefix filter above stays in the AND; this one already implies it.
                    if (nArgs.IsBound(GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(new WcardFilter
                        {
                            Class = "domainStorageParam",
                            Property = "dn",
                            Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/[^/]+$"
                        });
                    }
                }
        
            if (nArgs.IsBound(GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter string is converted and adjusted for the
                    // domainStorageParam class before it joins the AND, so it combines with the
                    // other criteria rather than replacing them.
                    AbstractFilter cfm = CmdletUtils.ConvertToAbstractFilter(nArgs.Filter, "domainStorageParam");
                    CmdletUtils.FixFilter(cfm, "domainStorageParam");
                    andFilter.AddChild(cfm);
                }
                // With two or more criteria the AND passes through HandleFilterMaxComponentLimit
                // for this connection; a lone criterion goes straight into the OR, and an entry
                // with no criteria adds no branch at all.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // Do not include a single AndFilter
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                        orFilter.AddChild(child);
                }
            }
            {
                // Stays null when no entry produced a branch, and is handed as null to
                // ConfigResolveClass.
                FilterFilter filter = null;
                // Same unwrapping as for the AND: several branches pass through the
                // component-limit handler, a single branch is added to the outer filter directly.
                if (orFilter.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                }
                else if (orFilter.GetChildCount() == 1)
                {
                    // Do not include a single OrFilter
                    filter = new FilterFilter();
                    foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                        filter.AddChild(child);
                }
                {
                    // Only the first entry's Hierarchy bit is read, and it applies to the one
                    // query built from all entries.
                    GetUcsCentralDomainStorageParamArgs nArgs = cmdletArgs[0] as GetUcsCentralDomainStorageParamArgs;
                    ConfigResolveClass cc = MethodFactory.ConfigResolveClass(hUcs, "domainStorageParam", filter, (nArgs.IsBound(GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_HIERARCHY))?"true":"false", cb.DumpXml);
                    // Results are handled as DomainStorageParam objects together with the task and
                    // control block.
                    CmdletUtils.HandleConfigResolveClass<DomainStorageParam>(task, hUcs, cc, cb);
                }
            }
        }

        /// <summary>
        /// Runs on the cmdlet instance and copies fields into a new args object. IsBound checks by
        /// name, so a parameter left at its default sets no bit and adds no filter later.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralDomainStorageParamArgs args = new GetUcsCentralDomainStorageParamArgs();
            // Copied so ProcessUcsTask can choose which parent object's Dn to use.
            args.ParameterSetName = ParameterSetName;
            if (IsBound("DomainEnvironmentFeature"))
            {
                args.DomainEnvironmentFeature = domainEnvironmentFeature;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_DOMAIN_ENVIRONMENT_FEATURE;
            }
            if (IsBound("DomainFeatureCatalog"))
            {
                args.DomainFeatureCatalog = domainFeatureCatalog;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_DOMAIN_FEATURE_CATALOG;
            }
            if (IsBound("DomainNetworkFeature"))
            {
                args.DomainNetworkFeature = domainNetworkFeature;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_DOMAIN_NETWORK_FEATURE;
            }
            if (IsBound("DomainServerFeature"))
            {
                args.DomainServerFeature = domainServerFeature;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_DOMAIN_SERVER_FEATURE;
            }
            if (IsBound("DomainStorageFeature"))
            {
                args.DomainStorageFeature = domainStorageFeature;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_DOMAIN_STORAGE_FEATURE;
            }
            if (IsBound("FeatureEnvDef"))
            {
                args.FeatureEnvDef = featureEnvDef;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_FEATURE_ENV_DEF;
            }
            if (IsBound("FeatureNetworkDef"))
            {
                args.FeatureNetworkDef = featureNetworkDef;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_FEATURE_NETWORK_DEF;
            }
            if (IsBound("FeatureServerDef"))
            {
                args.FeatureServerDef = featureServerDef;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_FEATURE_SERVER_DEF;
            }
            if (IsBound("FeatureStorageDef"))
            {
                args.FeatureStorageDef = featureStorageDef;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_FEATURE_STORAGE_DEF;
            }
            if (IsBound("LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Value"))
            {
                args.Value = value;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_VALUE;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralDomainStorageParamArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        // Deducting the UCS Central handle to which the command is being applied to 
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Checks the parent-object fields in a fixed order and returns the handle of the first
            // one that is set and has a handle. Returns null when none does, as in the "All" set.
            if (domainEnvironmentFeature != null && domainEnvironmentFeature.GetHandle() != null)
            {
                return new BaseHandle[]{domainEnvironmentFeature.GetHandle()};
            }
            if (domainFeatureCatalog != null && domainFeatureCatalog.GetHandle() != null)
            {
                return new BaseHandle[]{domainFeatureCatalog.GetHandle()};
            }
            if (domainNetworkFeature != null && domainNetworkFeature.GetHandle() != null)
            {
                return new BaseHandle[]{domainNetworkFeature.GetHandle()};
            }
            if (domainServerFeature != null && domainServerFeature.GetHandle() != null)
            {
                return new BaseHandle[]{domainServerFeature.GetHandle()};
            }
            if (domainStorageFeature != null && domainStorageFeature.GetHandle() != null)
            {
                return new BaseHandle[]{domainStorageFeature.GetHandle()};
            }
            if (featureEnvDef != null && featureEnvDef.GetHandle() != null)
            {
                return new BaseHandle[]{featureEnvDef.GetHandle()};
            }
            if (featureNetworkDef != null && featureNetworkDef.GetHandle() != null)
            {
                return new BaseHandle[]{featureNetworkDef.GetHandle()};
            }
            if (featureServerDef != null && featureServerDef.GetHandle() != null)
            {
                return new BaseHandle[]{featureServerDef.GetHandle()};
            }
            if (featureStorageDef != null && featureStorageDef.GetHandle() != null)
            {
                return new BaseHandle[]{featureStorageDef.GetHandle()};
            }
            return null;
        }
        /// <summary>
        /// Forwards to the static ProcessUcsTask together with the cb control block, which supplies
        /// the DumpXml setting and is passed on to result handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            GetUcsCentralDomainStorageParam.ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion
    };
}
