/*
 * Retrieves domainEnvironmentFeature managed objects from a connected server as a PowerShell
 * cmdlet. GetCmdletArgs copies each bound parameter into an args object and records it in a bit
 * mask. ProcessUcsTask then turns each args object into an AND of criteria, ORs those across every
 * args object in the batch, wraps the result in a FilterFilter and issues a single
 * ConfigResolveClass query. DeductUcsHandle chooses the connection from a piped parent object that
 * carries a handle, and ProcessUcsCheck asks for sequential task handling.
 */
using System;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets {

    /// <summary>
    /// There are four parameter sets: the default All, plus one per parent type. Each parent
    /// parameter is mandatory inside its own set and takes pipeline input, so piping a parent
    /// object selects that set.
    /// </summary>
    [Cmdlet("Get", "UcsCentralDomainEnvironmentFeature", DefaultParameterSetName="All")]
    [OutputType(new System.Type[] {typeof(DomainEnvironmentFeature), typeof(Calranex.Ucs.Core.ManagedObject)})]
    public class GetUcsCentralDomainEnvironmentFeature : UcsCentralConnCmdlet {
        // Holds a per-call snapshot of the parameter values together with a BoundParameters bit
        // mask, which ProcessUcsTask tests with IsBound instead of checking for null values.
        protected class GetUcsCentralDomainEnvironmentFeatureArgs : UcsCmdletArgs {
            /// <summary>
            /// These names must match the ParameterSetName strings in the Parameter attributes
            /// exactly, because the switch in ProcessUcsTask compares against them to find the
            /// parent DN.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";
            public const string ARGS_PARAM_SET_DOMAIN_FEATURE_CATALOG = "DomainFeatureCatalog";
            public const string ARGS_PARAM_SET_EXTPOL_DOMAIN = "ExtpolDomain";
            /// <summary>
            /// Each flag is a distinct power of two, so the flags can be OR-ed into BoundParameters
            /// and tested independently; for example, binding Name and Type gives 8 | 64 = 72.
            /// </summary>
            public const ulong ARGS_PARAM_COMPUTE_SYSTEM = 1;
            public const ulong ARGS_PARAM_DOMAIN_FEATURE_CATALOG = 2;
            public const ulong ARGS_PARAM_EXTPOL_DOMAIN = 4;
            public const ulong ARGS_PARAM_NAME = 8;
            public const ulong ARGS_PARAM_DN = 16;
            public const ulong ARGS_PARAM_FUNCTIONAL_STATE = 32;
            public const ulong ARGS_PARAM_TYPE = 64;
            public const ulong ARGS_PARAM_HIERARCHY = 128;
            public const ulong ARGS_PARAM_FILTER = 256;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 512;
            public ComputeSystem ComputeSystem { get; set; }
            public DomainFeatureCatalog DomainFeatureCatalog { get; set; }
            public ExtpolDomain ExtpolDomain { get; set; }
            public String Name { get; set; }
            public String Dn { get; set; }
            public String FunctionalState { get; set; }
            public String Type { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public String Filter { get; set; }
            public System.Collections.Hashtable XtraProperty { get; set; }
        }

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralDomainEnvironmentFeature";
        private ComputeSystem computeSystem;
        private DomainFeatureCatalog domainFeatureCatalog;
        private ExtpolDomain extpolDomain;
        private String name;
        private String dn;
        private String functionalState;
        private String type;
        private SwitchParameter hierarchy;
        private String filter;
        private System.Collections.Hashtable xtraProperty;

        [Parameter(Mandatory=true, ValueFromPipeline=true, ParameterSetName="ComputeSystem")]
        [MoPattern("computeSystem", "([^/]+)", "compute/sys-$1")]
        public ComputeSystem ComputeSystem {
            get { return computeSystem; }
            set { computeSystem = value; } }

        [Parameter(Mandatory=true, ValueFromPipeline=true, ParameterSetName="DomainFeatureCatalog")]
        [MoPattern("domainFeatureCatalog", "([^/]+)", "catalog/catalog-$1")]
        public DomainFeatureCatalog DomainFeatureCatalog {
            get { return domainFeatureCatalog; }
            set { domainFeatureCatalog = value; } }

        [Parameter(Mandatory=true, ValueFromPipeline=true, ParameterSetName="ExtpolDomain")]
        [MoPattern("extpolDomain", "([^/]+)", "extpol/reg/clients/domain-$1")]
        public ExtpolDomain ExtpolDomain {
            get { return extpolDomain; }
            set { extpolDomain = value; } }

        // Accepts 1 to 64 characters drawn from letters, digits, hyphen, dot, colon and
        // underscore. It belongs to no parameter set, so it can be combined with any parent.
        [Parameter(Position=1)]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public String Name {
            get { return name; }
            set { name = value; } }

        // When bound, it becomes an exact-match filter on the dn property.
        [Parameter]
        [ValidateLength(0, 256)]
        public String Dn {
            get { return dn; }
            set { dn = value; } }

        // IgnoreCase=false makes the set case-sensitive, so "Enabled" is rejected and only the
        // lowercase values reach the filter.
        [Parameter]
        [ValidateSet(new String[]{"disabled", "enabled"}, IgnoreCase=false )]
        [Boolean(false, false, false, true)]
        public String FunctionalState {
            get { return functionalState; }
            set { functionalState = value; } }

        [Parameter]
        [ValidateSet(new String[]{"major", "minor"}, IgnoreCase=false )]
        public String Type {
            get { return type; }
            set { type = value; } }

        // Only whether this parameter is bound on the first args object of a batch is read, and
        // that becomes the "true" or "false" string passed as the hierarchy argument of the query.
        [Parameter]
        public SwitchParameter Hierarchy {
            get { return hierarchy; }
            set { hierarchy = value; } }

        // The text is converted into a filter for class domainEnvironmentFeature and AND-ed with
        // the other criteria from the same call.
        [Parameter]
        public String Filter {
            get { return filter; }
            set { filter = value; } }

        // Each non-empty key becomes an equality filter on the property named by that key with its
        // first character lowered, so "FunctionalState" targets functionalState. A null value
        // matches the empty string.
        [Parameter]
        public System.Collections.Hashtable XtraProperty {
            get { return xtraProperty; }
            set { xtraProperty = value; } }

        // Returns sequential for every handle and every set of args.
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
            return UcsConnCmdlet.UcsTaskType.sequential;
        }

        // Builds one query for a whole batch of args objects. The batch must be non-empty, because
        // cmdletArgs[0] is read after the loop. Each element must be this cmdlet's args type,
        // because the result of the as-cast is used without a null check.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            OrFilter orFilter = new OrFilter();
            foreach (UcsConnCmdlet.UcsCmdletArgs cArgs in cmdletArgs) {
                GetUcsCentralDomainEnvironmentFeatureArgs args = cArgs as GetUcsCentralDomainEnvironmentFeatureArgs;
                String inDn = null;
                // The three parent sets take their DN from the parent object. The All set leaves
                // inDn null, so no containment filter is added.
                switch (args.ParameterSetName) {
                    case GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM: {
                        inDn = args.ComputeSystem.Dn; break; }
                    case GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_SET_DOMAIN_FEATURE_CATALOG: {
                        inDn = args.DomainFeatureCatalog.Dn; break; }
                    case GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_SET_EXTPOL_DOMAIN: {
                        inDn = args.ExtpolDomain.Dn; break; }
                    default: break;
                } // switch ParameterSetName

                // All criteria from one invocation are combined with AND.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_DN)) {
                    EqFilter eqFilter = new EqFilter();
                    eqFilter.Class = "domainEnvironmentFeature";
                    eqFilter.Property = "dn";
                    eqFilter.Value = args.Dn.ToString();
                    andFilter.AddChild(eqFilter);
                }
                if (args.IsBound(GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_FUNCTIONAL_STATE)) {
                    EqFilter eqFilter = new EqFilter();
                    eqFilter.Class = "domainEnvironmentFeature";
                    eqFilter.Property = "functionalState";
                    eqFilter.Value = args.FunctionalState.ToString();
                    andFilter.AddChild(eqFilter);
                }
                if (args.IsBound(GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_NAME)) {
                    EqFilter eqFilter = new EqFilter();
                    eqFilter.Class = "domainEnvironmentFeature";
                    eqFilter.Property = "name";
                    eqFilter.Value = args.Name.ToString();
                    andFilter.AddChild(eqFilter);
                }
                if (args.IsBound(GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_TYPE)) {
                    EqFilter eqFilter = new EqFilter();
                    eqFilter.Class = "domainEnvironmentFeature";
                    eqFilter.Property = "type";
                    eqFilter.Value = args.Type.ToString();
                    andFilter.AddChild(eqFilter);
                }
                if (args.IsBound(GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    // Empty or null keys are skipped rather than producing a filter with no
                    // property name.
                    foreach (String key in args.XtraProperty.Keys) {
                        if ( string.IsNullOrEmpty(key) ) {
                            continue;
                        }
                        EqFilter eqFilter = new EqFilter();
                        eqFilter.Class = "domainEnvironmentFeature";
                        eqFilter.Property = CmdletUtils.FirstCharLower(key);
                        eqFilter.Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString();
                        andFilter.AddChild(eqFilter);
                    }
                }
                // Restricts results to objects beneath the parent. For example, a parent DN of
                // compute/sys-1001 produces the pattern ^compute/sys-1001/, which matches that
                // parent's descendants but not the parent itself. Regex.Escape makes
                // metacharacters such as dots in the DN match literally.
                if (!string.IsNullOrEmpty(inDn)) {
                    WcardFilter dnFilter = new WcardFilter();
                    dnFilter.Class = "domainEnvironmentFeature";
                    dnFilter.Property = "dn";
                    dnFilter.Value = "^" + Regex.Escape(inDn) + "/";
                    andFilter.AddChild(dnFilter);
                }
                if (args.IsBound(GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_FILTER)) {
                    Calranex.Ucs.Core.AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "domainEnvironmentFeature");
                    CmdletUtils.FixFilter(filter, "domainEnvironmentFeature");
                    andFilter.AddChild(filter);
                }
                // With two or more criteria, the AND passes through HandleFilterMaxComponentLimit.
                // With exactly one, that filter is added directly, avoiding a single-child AND.
                // With none, the invocation adds no term to the OR, so it does not widen the
                // result set.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1) {
                    foreach (Calranex.Ucs.Core.AbstractFilter f in andFilter.GetChild<Calranex.Ucs.Core.AbstractFilter>()) {
                        orFilter.AddChild(f);
                    }
                }
            }
            // The batch is combined the same way. For example, two piped ComputeSystems with no
            // other parameters give two wildcard filters, then an OR of two, inside one
            // FilterFilter. If no invocation added a term, ff stays null and the class is queried
            // without a filter.
            FilterFilter ff = null;
            if (orFilter.GetChildCount() > 1) {
                ff = new FilterFilter();
                ff.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1) {
                ff = new FilterFilter();
                foreach (Calranex.Ucs.Core.AbstractFilter orChildFilter in orFilter.GetChild<Calranex.Ucs.Core.AbstractFilter>()) {
                    ff.AddChild(orChildFilter);
                }
            }

            // The hierarchy flag comes from the first args object only, and DumpXml comes from the
            // control block, so both apply to every invocation in the batch.
            GetUcsCentralDomainEnvironmentFeatureArgs outArgs = cmdletArgs[0] as GetUcsCentralDomainEnvironmentFeatureArgs;
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "domainEnvironmentFeature", ff, outArgs.IsBound(GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);

            // Results are handled as DomainEnvironmentFeature objects using the same task and
            // control block that were passed in.
            CmdletUtils.HandleConfigResolveClass<DomainEnvironmentFeature>(task, hUcs, cResolveClass, cb);
        }

        // Sets a BoundParameters bit only for parameters the caller actually supplied, leaving the
        // rest at their defaults. This lets ProcessUcsTask tell an omitted parameter apart from
        // one given a default-looking value. The set name is copied as well, so the parent DN can
        // be chosen later.
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralDomainEnvironmentFeatureArgs cArgs = new GetUcsCentralDomainEnvironmentFeatureArgs();
            cArgs.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("ComputeSystem")) {
                cArgs.ComputeSystem = this.computeSystem;
                cArgs.BoundParameters |= GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_COMPUTE_SYSTEM;
            }
            if (this.IsBound("DomainFeatureCatalog")) {
                cArgs.DomainFeatureCatalog = this.domainFeatureCatalog;
                cArgs.BoundParameters |= GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_DOMAIN_FEATURE_CATALOG;
            }
            if (this.IsBound("ExtpolDomain")) {
                cArgs.ExtpolDomain = this.extpolDomain;
                cArgs.BoundParameters |= GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_EXTPOL_DOMAIN;
            }
            if (this.IsBound("Name")) {
                cArgs.Name = this.name;
                cArgs.BoundParameters |= GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("Dn")) {
                cArgs.Dn = this.dn;
                cArgs.BoundParameters |= GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("FunctionalState")) {
                cArgs.FunctionalState = this.functionalState;
                cArgs.BoundParameters |= GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_FUNCTIONAL_STATE;
            }
            if (this.IsBound("Type")) {
                cArgs.Type = this.type;
                cArgs.BoundParameters |= GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_TYPE;
            }
            if (this.IsBound("Hierarchy")) {
                cArgs.Hierarchy = this.hierarchy;
                cArgs.BoundParameters |= GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter")) {
                cArgs.Filter = this.filter;
                cArgs.BoundParameters |= GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty")) {
                cArgs.XtraProperty = this.xtraProperty;
                cArgs.BoundParameters |= GetUcsCentralDomainEnvironmentFeatureArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cArgs;
        }

        // Checks the parents in order ComputeSystem, DomainFeatureCatalog, ExtpolDomain and
        // returns the handle of the first non-null parent that has one. It returns null when none
        // qualifies, as in the All set.
        protected override BaseHandle[] DeductUcsHandle() {
            if (computeSystem != null && computeSystem.GetHandle() != null) {
                return new BaseHandle[]{computeSystem.GetHandle()};
            }
            else if (domainFeatureCatalog != null && domainFeatureCatalog.GetHandle() != null) {
                return new BaseHandle[]{domainFeatureCatalog.GetHandle()};
            }
            else if (extpolDomain != null && extpolDomain.GetHandle() != null) {
                return new BaseHandle[]{extpolDomain.GetHandle()};
            }
            return null;
        }

        // Forwards to the static ProcessUcsTask and passes along the inherited cb control block.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
