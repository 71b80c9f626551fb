/*
 * Retrieves domainStorageFeature managed objects from a connected server as a PowerShell cmdlet.
 * GetCmdletArgs copies each bound parameter into an args object and records it in a bit mask.
 * ProcessUcsTask turns each args object into an AND of equality, parent-prefix and user-supplied
 * filters, then ORs those branches together under one top filter. It then issues a single
 * ConfigResolveClass query for the class. When a parent object is piped in, its Dn limits results
 * to that parent's children, and DeductUcsHandle takes the connection handle from that parent.
 */
namespace Calranex.UcsCentral.Cmdlets {
    using System.Management.Automation;
    using System;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;
    using Calranex.UcsCentral;
    using Calranex.Ucs.Core.Cmdlets;
    
    
    /// <summary>
    /// Gets a Ucs Central domain storage feature managed object.
    /// </summary>
    /// <description>
    /// Gets a Ucs Central domain storage feature managed object.
    /// <br/>
    /// <br/><pre>PS C:\&gt; <c>Get-UcsCentralDomainStorageFeature</c></pre>
    /// <br/>
    /// Gets all domain storage features.
    /// </description>
    /// <example>
    /// <code>
    /// PS C:\&gt; Connect-UcsCentral -Name 203.0.113.4 -Username admin -Password pass@word
    /// PS C:\&gt; Get-UcsCentralDomainStorageFeature
    /// </code>
    /// <para>Gets all domain storage features.</para>
    /// </example>
    [Cmdlet(VerbsCommon.Get, "UcsCentralDomainStorageFeature", DefaultParameterSetName="All")]
    [OutputType(typeof(DomainStorageFeature), typeof(ManagedObject))]
    public class GetUcsCentralDomainStorageFeature : UcsCentralConnCmdlet {
        private const string VERB = "Get";

        private const string NOUN = "UcsCentralDomainStorageFeature";

        private ComputeSystem computeSystem;

        private DomainFeatureCatalog domainFeatureCatalog;

        private ExtpolDomain extpolDomain;

        private string name;

        private string dn;

        private string functionalState;

        private string type;

        private SwitchParameter hierarchy;

        private string filter;

        private System.Collections.Hashtable xtraProperty;

        /// <summary>
        /// The task type is fixed and does not depend on the handle or on the arguments.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
                return UcsTaskType.GetManagedObjectOrChild;
        }

        /// <summary>
        /// Builds one combined filter from every args object in the batch and runs a single class
        /// query, so the number of server calls does not grow with the number of piped objects.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
                // Gets one branch for each args object that has at least one criterion; an args
                // object with nothing bound adds no branch.
                OrFilter orFilter = new OrFilter();
                foreach (UcsCmdletArgs args in cmdletArgs) {
                    // Every element is expected to be this args type; any other type gives null
                    // here, and the switch below then dereferences it.
                    GetUcsCentralDomainStorageFeatureArgs frArgs = args as GetUcsCentralDomainStorageFeatureArgs;
                    string parentMo = null;
                    // The parameter set decides which piped parent, if any, scopes the search; the
                    // "All" set leaves parentMo null, so no parent restriction is added.
                    switch (frArgs.ParameterSetName) {
                        case "ComputeSystem": parentMo = ((frArgs.ComputeSystem).Dn);break;
                        case "DomainFeatureCatalog": parentMo = ((frArgs.DomainFeatureCatalog).Dn);break;
                        case "ExtpolDomain": parentMo = ((frArgs.ExtpolDomain).Dn);break;
                    }
                    // Collects every criterion for this one args object, all of which must match.
                    AndFilter andFilter = new AndFilter();
                    if (frArgs.IsBound(GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_DN)) {
                        andFilter.AddChild(new EqFilter {
                            Class = "domainStorageFeature", 
                            Property = "dn", 
                            Value = (frArgs.Dn).ToString() });
                    }
                    if (frArgs.IsBound(GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_FUNCTIONAL_STATE)) {
                        andFilter.AddChild(new EqFilter {
                            Class = "domainStorageFeature", 
                            Property = "functionalState", 
                            Value = (frArgs.FunctionalState).ToString() });
                    }
                    if (frArgs.IsBound(GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_NAME)) {
                        andFilter.AddChild(new EqFilter {
                            Class = "domainStorageFeature", 
                            Property = "name", 
                            Value = (frArgs.Name).ToString() });
                    }
                    if (frArgs.IsBound(GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_TYPE)) {
                        andFilter.AddChild(new EqFilter {
                            Class = "domainStorageFeature", 
                            Property = "type", 
                            Value = (frArgs.Type).ToString() });
                    }
                    // Each non-empty key becomes an equality test on the property name returned by
                    // CmdletUtils.FirstCharLower; a null value is compared as String.Empty, and
                    // null or empty keys are skipped.
                    if (frArgs.IsBound(GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                        foreach (string p in (frArgs.XtraProperty).Keys) {
                            if (!String.IsNullOrEmpty(p)) {
                                andFilter.AddChild(new EqFilter {
                                    Class = "domainStorageFeature", 
                                    Property = CmdletUtils.FirstCharLower(p),
                                    Value = (frArgs.XtraProperty)[p] != null ? (frArgs.XtraProperty)[p].ToString() : String.Empty });
                            }
                        }
                    }
                    // The regex is anchored at the start and ends in a slash. A parent Dn
                    // "compute/sys-1001" gives "^compute/sys-1001/", which matches its children
                    // but not the parent itself or a sibling such as "compute/sys-10010".
                    if (!String.IsNullOrEmpty(parentMo)) {
                        andFilter.AddChild(new WcardFilter {
                            Class = "domainStorageFeature",
                            Property = "dn", 
                            Value = "^" + Regex.Escape(parentMo) + "/" });
                    }
                    // The free-form filter string is parsed and adjusted for this class, then
                    // ANDed with the other criteria rather than replacing them.
                    if (frArgs.IsBound(GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_FILTER)) {
                        AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(frArgs.Filter, "domainStorageFeature");
                        CmdletUtils.FixFilter(abstractFilter, "domainStorageFeature");
                        andFilter.AddChild(abstractFilter);
                    }
                    // With two or more criteria, the AND goes through
                    // HandleFilterMaxComponentLimit. A single criterion is added bare, so no
                    // one-child AND is built. With none, nothing is added.
                    if (andFilter.GetChildCount() > 1) {
                        orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                    } else if (andFilter.GetChildCount() == 1) {
                        foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>()) {
                            orFilter.AddChild(child);
                        }
                    }
                }
                {
                    // Stays null when no args object produced any criterion, so the query then
                    // returns every object of the class.
                    FilterFilter topFilter = null;
                    if (orFilter.GetChildCount() > 1) {
                        topFilter = new FilterFilter();
                        topFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                    } else if (orFilter.GetChildCount() == 1) {
                        topFilter = new FilterFilter();
                        foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>()) {
                            topFilter.AddChild(child);
                        }
                    }
                    {
                        // Only the first args object's Hierarchy flag is used for the whole
                        // batched query; cmdletArgs must have at least one element.
                        GetUcsCentralDomainStorageFeatureArgs MainArgs = cmdletArgs[0] as GetUcsCentralDomainStorageFeatureArgs;
                        {
                            // The check is on whether Hierarchy was bound, not on its value, so
                            // passing -Hierarchy:$false also sends "true".
                            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "domainStorageFeature", topFilter, (MainArgs.IsBound(GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
                            // The returned objects are handled as DomainStorageFeature, the type
                            // declared in OutputType.
                            CmdletUtils.HandleConfigResolveClass<DomainStorageFeature>(task, hUcs, cResolveClass, cb);
                        }
                    }
                }
        } // end of Process

        /// <summary>
        /// Mandatory in its own parameter set and taken from the pipeline; its Dn becomes the
        /// prefix filter in ProcessUcsTask, and its handle is chosen in DeductUcsHandle.
        /// </summary>
        [MoPattern("computeSystem", "([^/]+)", "compute/sys-$1")]
        [Parameter(ParameterSetName="ComputeSystem", Mandatory=true, ValueFromPipeline=true)]
        public ComputeSystem ComputeSystem {
                get { return computeSystem; }
                set { computeSystem = value; }
        }

        [Parameter(ParameterSetName="DomainFeatureCatalog", Mandatory=true, ValueFromPipeline=true)]
        [MoPattern("domainFeatureCatalog", "([^/]+)", "catalog/catalog-$1")]
        public DomainFeatureCatalog DomainFeatureCatalog {
                get { return domainFeatureCatalog; }
                set { domainFeatureCatalog = value; }
        }

        [MoPattern("extpolDomain", "([^/]+)", "extpol/reg/clients/domain-$1")]
        [Parameter(ParameterSetName="ExtpolDomain", Mandatory=true, ValueFromPipeline=true)]
        public ExtpolDomain ExtpolDomain {
                get { return extpolDomain; }
                set { extpolDomain = value; }
        }

        /// <summary>
        /// Positional at index 1; accepts 1 to 64 letters, digits, hyphens, dots, colons or
        /// underscores, and is matched by exact equality.
        /// </summary>
        [Parameter(Position=1)]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
                get { return name; }
                set { name = value; }
        }

        /// <summary>
        /// Matched by exact equality on the full Dn, not as a prefix; allows 0 to 256 characters.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn {
                get { return dn; }
                set { dn = value; }
        }

        /// <summary>
        /// Only the lower-case values "disabled" and "enabled" are accepted, because IgnoreCase is
        /// false.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "disabled", 
            "enabled", 
            IgnoreCase=false)]
        [Boolean(false, false, false, true)]
        public string FunctionalState {
                get { return functionalState; }
                set { functionalState = value; }
        }

        /// <summary>
        /// Only the lower-case values "major" and "minor" are accepted, because IgnoreCase is
        /// false.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "major", 
            "minor", 
            IgnoreCase=false)]
        public string Type {
                get { return type; }
                set { type = value; }
        }

        /// <summary>
        /// Applies to the whole query and is read from the first args object only.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {
                get { return hierarchy; }
                set { hierarchy = value; }
        }

        /// <summary>
        /// Parsed by CmdletUtils.ConvertToAbstractFilter against domainStorageFeature and ANDed
        /// with the other criteria.
        /// </summary>
        [Parameter]
        public string Filter {
                get { return filter; }
                set { filter = value; }
        }

        /// <summary>
        /// Each entry adds an extra property-equals-value criterion on top of the named parameters.
        /// </summary>
        [Parameter]
        public System.Collections.Hashtable XtraProperty {
                get { return xtraProperty; }
                set { xtraProperty = value; }
        }


        /// <summary>
        /// Snapshots the current parameter values into a separate args object and sets a bit for
        /// each bound one. Later code tests those bits instead of checking for null, so an
        /// explicitly bound empty value still counts as a criterion.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
                var args = new GetUcsCentralDomainStorageFeatureArgs();
                // Copied so that ProcessUcsTask can pick the parent object from the parameter set
                // without access to the cmdlet instance.
                args.ParameterSetName = base.ParameterSetName;
                if (IsBound("ComputeSystem")) {
                    args.ComputeSystem = computeSystem;
                    args.BoundParameters |= GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_COMPUTE_SYSTEM;
                }
                if (IsBound("DomainFeatureCatalog")) {
                    args.DomainFeatureCatalog = domainFeatureCatalog;
                    args.BoundParameters |= GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_DOMAIN_FEATURE_CATALOG;
                }
                if (IsBound("ExtpolDomain")) {
                    args.ExtpolDomain = extpolDomain;
                    args.BoundParameters |= GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_EXTPOL_DOMAIN;
                }
                if (IsBound("Name")) {
                    args.Name = name;
                    args.BoundParameters |= GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_NAME;
                }
                if (IsBound("Dn")) {
                    args.Dn = dn;
                    args.BoundParameters |= GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_DN;
                }
                if (IsBound("FunctionalState")) {
                    args.FunctionalState = functionalState;
                    args.BoundParameters |= GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_FUNCTIONAL_STATE;
                }
                if (IsBound("Type")) {
                    args.Type = type;
                    args.BoundParameters |= GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_TYPE;
                }
                if (IsBound("Hierarchy")) {
                    args.Hierarchy = hierarchy;
                    args.BoundParameters |= GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_HIERARCHY;
                }
                if (IsBound("Filter")) {
                    args.Filter = filter;
                    args.BoundParameters |= GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_FILTER;
                }
                if (IsBound("XtraProperty")) {
                    args.XtraProperty = xtraProperty;
                    args.BoundParameters |= GetUcsCentralDomainStorageFeatureArgs.ARGS_PARAM_XTRA_PROPERTY;
                }
                return args;
        }

        /// <summary>
        /// Returns the handle of the first parent that has one, checking ComputeSystem,
        /// DomainFeatureCatalog and ExtpolDomain in that order. It returns null when no parent
        /// carries a handle, as in the "All" set.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()  {
                if (computeSystem != null && computeSystem.GetHandle() != null) {
                    return new BaseHandle[] { computeSystem.GetHandle() };
                }
                if (domainFeatureCatalog != null && domainFeatureCatalog.GetHandle() != null) {
                    return new BaseHandle[] { domainFeatureCatalog.GetHandle() };
                }
                if (extpolDomain != null && extpolDomain.GetHandle() != null) {
                    return new BaseHandle[] { extpolDomain.GetHandle() };
                }
                return null;
        }

        /// <summary>
        /// Passes the base class's control block cb through, so the static method gets XML-dump
        /// settings and other state without an instance.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)  {
                ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Carries one invocation's parameter values, plus a BoundParameters mask that
        /// ProcessUcsTask tests with IsBound.
        /// </summary>
        protected class GetUcsCentralDomainStorageFeatureArgs : UcsCmdletArgs {
                public const string ARGS_PARAM_SET_ALL = "All";
    
                public const string ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";
    
                public const string ARGS_PARAM_SET_DOMAIN_FEATURE_CATALOG = "DomainFeatureCatalog";
    
                public const string ARGS_PARAM_SET_EXTPOL_DOMAIN = "ExtpolDomain";
    
                /// <summary>
                /// Each flag is a distinct power of two ORed into BoundParameters. For example,
                /// binding Name and Type gives 8 | 64 = 72, and each bit can then be tested
                /// independently.
                /// </summary>
                public const UInt64 ARGS_PARAM_COMPUTE_SYSTEM = 1UL;
    
                public const UInt64 ARGS_PARAM_DOMAIN_FEATURE_CATALOG = 2UL;
    
                public const UInt64 ARGS_PARAM_EXTPOL_DOMAIN = 4UL;
    
                public const UInt64 ARGS_PARAM_NAME = 8UL;
    
                public const UInt64 ARGS_PARAM_DN = 16UL;
    
                public const UInt64 ARGS_PARAM_FUNCTIONAL_STATE = 32UL;
    
                public const UInt64 ARGS_PARAM_TYPE = 64UL;
    
                public const UInt64 ARGS_PARAM_HIERARCHY = 128UL;
    
                public const UInt64 ARGS_PARAM_FILTER = 256UL;
    
                public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 512UL;
    
                public ComputeSystem ComputeSystem { get; set; }
    
                public DomainFeatureCatalog DomainFeatureCatalog { get; set; }
    
                public ExtpolDomain ExtpolDomain { get; set; }
    
                public string Name { get; set; }
    
                public string Dn { get; set; }
    
                public string FunctionalState { get; set; }
    
                public string Type { get; set; }
    
                public SwitchParameter Hierarchy { get; set; }
    
                public string Filter { get; set; }
    
                public System.Collections.Hashtable XtraProperty { get; set; }

        }
    }
}
