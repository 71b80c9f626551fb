/*
 * Implements a PowerShell Get command that reads objects of class domainNetworkParam from a UCS
 * Central connection. PowerShell binds parameters into the private fields. GetCmdletArgs copies
 * the bound ones into an args record and marks each with a bit. DeductUcsHandle takes the
 * connection handle from a piped parent object, and ProcessUcs passes the collected records to the
 * static ProcessUcsTask. That method turns each record into an AND of conditions, joins the
 * records with an OR and sends one ConfigResolveClass query. CmdletUtils.HandleConfigResolveClass
 * then handles the returned DomainNetworkParam objects.
 */
namespace Calranex.UcsCentral.Cmdlets {
    using System;
    using System.Management.Automation;
    using System.Collections;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.Ucs.Core;
    using Calranex.UcsCentral;
    /// <summary>
    /// The default set "All" has no parent parameter, so a call with nothing piped in lands there,
    /// and the switch in ProcessUcsTask leaves moRn null for it.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, GetUcsCentralDomainNetworkParam.NOUN, DefaultParameterSetName = "All")]
    [OutputType(new Type[] {
            typeof(Calranex.UcsCentral.DomainNetworkParam),
            typeof(Calranex.Ucs.Core.ManagedObject)})]
    public class GetUcsCentralDomainNetworkParam : UcsCentralConnCmdlet {
        #region Command Members
        private const string VERB = "Get";
        // Used as the noun in the Cmdlet attribute, so together with VerbsCommon.Get it forms the
        // command name Get-UcsCentralDomainNetworkParam.
        private const string NOUN = "UcsCentralDomainNetworkParam";
        // Backing fields for the nine parent parameters. Each one is mandatory in its own
        // parameter set, so PowerShell binds at most one of them per call, and its Dn scopes the
        // query.
        private Calranex.UcsCentral.DomainEnvironmentFeature domainEnvironmentFeature;
        private Calranex.UcsCentral.DomainFeatureCatalog domainFeatureCatalog;
        private Calranex.UcsCentral.DomainNetworkFeature domainNetworkFeature;
        private Calranex.UcsCentral.DomainServerFeature domainServerFeature;
        private Calranex.UcsCentral.DomainStorageFeature domainStorageFeature;
        private Calranex.UcsCentral.FeatureEnvDef featureEnvDef;
        private Calranex.UcsCentral.FeatureNetworkDef featureNetworkDef;
        private Calranex.UcsCentral.FeatureServerDef featureServerDef;
        private Calranex.UcsCentral.FeatureStorageDef featureStorageDef;
        // Backing fields for the search options, which can combine with any parent. LimitScope can
        // be bound only in the DomainFeatureCatalog set.
        private SwitchParameter limitScope;
        private string name;
        private string dn;
        private string value;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion
        #region Cmdlet Overrides
        // Returns the same task type for every handle and argument set, without looking at either;
        // the base class decides what that value means.
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
            return UcsConnCmdlet.UcsTaskType.UcsTaskTypeSmNonActiveConnection;
        }

        // Static, so it works only from the args records and the handle, not from the cmdlet's
        // fields. The foreach casts each element to GetUcsCentralDomainNetworkParamArgs, so an
        // element of another type throws InvalidCastException.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // Collects one entry per args record that has at least one condition, so the final
            // query returns objects that match any record.
            OrFilter topOrFilter = new OrFilter();
            foreach (GetUcsCentralDomainNetworkParamArgs p in cmdletArgs) {
                // Stays null for the "All" set, because no case below matches "All", and then no
                // dn prefix condition is added.
                string moRn = null;
                // The case strings are the same constants used in the Parameter attributes, so the
                // parameter set PowerShell chose always names the parent whose Dn is read.
                switch (p.ParameterSetName) {
                    case GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_DOMAIN_ENVIRONMENT_FEATURE: {
                            moRn = p.DomainEnvironmentFeature.Dn;
                        } break;
                    case GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_DOMAIN_FEATURE_CATALOG: {
                            moRn = p.DomainFeatureCatalog.Dn;
                        } break;
                    case GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_DOMAIN_NETWORK_FEATURE: {
                            moRn = p.DomainNetworkFeature.Dn;
                        } break;
                    case GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_DOMAIN_SERVER_FEATURE: {
                            moRn = p.DomainServerFeature.Dn;
                        } break;
                    case GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_DOMAIN_STORAGE_FEATURE: {
                            moRn = p.DomainStorageFeature.Dn;
                        } break;
                    case GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_FEATURE_ENV_DEF: {
                            moRn = p.FeatureEnvDef.Dn;
                        } break;
                    case GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_FEATURE_NETWORK_DEF: {
                            moRn = p.FeatureNetworkDef.Dn;
                        } break;
                    case GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_FEATURE_SERVER_DEF: {
                            moRn = p.FeatureServerDef.Dn;
                        } break;
                    case GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_FEATURE_STORAGE_DEF: {
                            moRn = p.FeatureStorageDef.Dn;
                        } break;
                }
                // Holds every condition for this record; a returned object must satisfy all of
                // them.
                AndFilter andFilter = new AndFilter();
                // Tests the bit GetCmdletArgs set rather than the value. Dn allows length 0, so an
                // explicitly empty -Dn still adds an equality on the empty string.
                if (p.IsBound((ulong)GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "domainNetworkParam",
                        Property = "dn",
                        Value = p.Dn.ToString(),
                    });
                }
                // Name requires length 1 to 510, so an empty name never reaches this point; the
                // match is exact equality, not a pattern.
                if (p.IsBound((ulong)GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_NAME)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "domainNetworkParam",
                        Property = "name",
                        Value = p.Name.ToString(),
                    });
                }
                if (p.IsBound((ulong)GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_VALUE)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "domainNetworkParam",
                        Property = "value",
                        Value = p.Value.ToString(),
                    });
                }
                // Each non-empty key becomes one more equality. The key's first letter is lowered,
                // so key "Descr" gives property "descr", and a null value is compared as "". The
                // foreach casts keys to string, so a non-string key throws InvalidCastException.
                if (p.IsBound((ulong)GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string prop in p.XtraProperty.Keys) {
                        if (!string.IsNullOrEmpty(prop)) {
                            andFilter.AddChild(new EqFilter {
                                Class = "domainNetworkParam",
                                Property = CmdletUtils.FirstCharLower(prop),
                                Value = p.XtraProperty[prop] == null ? "" : p.XtraProperty[prop].ToString(),
                            });
                        }
                    }
                }
                // Regex.Escape makes characters such as dots in the parent dn literal. For moRn
                // "catalog/catalog-x" the pattern is "^catalog/catalog-x/", which matches every
                // descendant at any depth.
                if (!string.IsNullOrEmpty(moRn)) {
                    andFilter.AddChild(new WcardFilter {
                        Class = "domainNetworkParam",
                        Property = "dn",
                        Value = ("^" + Regex.Escape(moRn) + "/"),
                    });
                    // Adds a second pattern ANDed with the first. For moRn "catalog/catalog-x",
                    // "^catalog/catalog-x/[^/]+$" matches "catalog/catalog-x/p1" but not
                    // "catalog/catalog-x/a/p1", so only direct children remain. Only whether the
                    // switch was bound is checked, not its value.
                    if (p.IsBound((ulong)GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_LIMIT_SCOPE)) {
                        andFilter.AddChild(new WcardFilter {
                            Class = "domainNetworkParam",
                            Property = "dn",
                            Value = ("^" + Regex.Escape(moRn) + "/[^/]+$"),
                        });
                    }
                }
                // The user's filter text is converted into a filter tree for domainNetworkParam
                // and adjusted by FixFilter before it joins the AND, so it narrows the other
                // conditions instead of replacing them.
                if (p.IsBound((ulong)GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter f = CmdletUtils.ConvertToAbstractFilter(p.Filter, "domainNetworkParam");
                    CmdletUtils.FixFilter(f, "domainNetworkParam");
                    andFilter.AddChild(f);
                }
                // Two or more conditions keep their AND node, passed through
                // HandleFilterMaxComponentLimit, and whatever that returns is added. A single
                // condition is added without an AND wrapper. A record with no conditions adds
                // nothing, so it does not widen the OR built from the other records.
                if (andFilter.GetChildCount() > 1) {
                    topOrFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1) {
                    foreach (var filterChild in andFilter.GetChild<AbstractFilter>()) {
                        topOrFilter.AddChild(filterChild);
                    }
                }
            }
            // Stays null when no record produced a condition, and the null is then passed to
            // ConfigResolveClass as the filter.
            FilterFilter filterF = null;
            // Same collapse at the OR level: several entries keep the OR node, passed through the
            // limit helper, while a single entry goes straight under the FilterFilter.
            if (topOrFilter.GetChildCount() > 1) {
                filterF = new FilterFilter();
                filterF.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, topOrFilter));
            }
            else if (topOrFilter.GetChildCount() == 1) {
                filterF = new FilterFilter();
                foreach (var filterChild in topOrFilter.GetChild<AbstractFilter>()) {
                    filterF.AddChild(filterChild);
                }
            }
            // Hierarchy is read from the first record only and applies to the whole single query.
            // The foreach above runs zero times on an empty array, but this index needs at least
            // one element.
            GetUcsCentralDomainNetworkParamArgs cmdletArgsInst = (cmdletArgs[0] as GetUcsCentralDomainNetworkParamArgs);
            // One query covers every record, with class domainNetworkParam, the combined filter,
            // the hierarchy flag as the string "true" or "false", and the control block's DumpXml
            // setting.
            ConfigResolveClass moResolver = MethodFactory.ConfigResolveClass(
                hUcs,
                "domainNetworkParam",
                filterF,
                cmdletArgsInst.IsBound((ulong)GetUcsCentralDomainNetworkParam.GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml);
            // The generic argument fixes the type of the returned objects; the task and the
            // control block go along with the query.
            CmdletUtils.HandleConfigResolveClass<DomainNetworkParam>(
                task,
                hUcs,
                moResolver,
                cb);
        }
        #endregion
        #region Parameter Members
        // A snapshot of one invocation's parameters. BoundParameters records which ones were
        // supplied, so ProcessUcsTask tests bits instead of null or default values.
        protected class GetUcsCentralDomainNetworkParamArgs : UcsConnCmdlet.UcsCmdletArgs {
            #region Parameter Sets
            /// <summary>
            /// These strings must equal the ParameterSetName values in the attributes. "All"
            /// matches DefaultParameterSetName only by its text and has no case in the switch.
            /// </summary>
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
            #endregion
            #region Property Bits
            /// <summary>
            /// Each parameter owns one distinct bit, bits 0 to 15. A new parameter needs the next
            /// free bit, 1UL &lt;&lt; 16, and the ulong holds up to 64 parameters.
            /// </summary>
            public const ulong ARGS_PARAM_DOMAIN_ENVIRONMENT_FEATURE = (1UL << 0);
            public const ulong ARGS_PARAM_DOMAIN_FEATURE_CATALOG = (1UL << 1);
            public const ulong ARGS_PARAM_DOMAIN_NETWORK_FEATURE = (1UL << 2);
            public const ulong ARGS_PARAM_DOMAIN_SERVER_FEATURE = (1UL << 3);
            public const ulong ARGS_PARAM_DOMAIN_STORAGE_FEATURE = (1UL << 4);
            public const ulong ARGS_PARAM_FEATURE_ENV_DEF = (1UL << 5);
            public const ulong ARGS_PARAM_FEATURE_NETWORK_DEF = (1UL << 6);
            public const ulong ARGS_PARAM_FEATURE_SERVER_DEF = (1UL << 7);
            public const ulong ARGS_PARAM_FEATURE_STORAGE_DEF = (1UL << 8);
            public const ulong ARGS_PARAM_LIMIT_SCOPE = (1UL << 9);
            public const ulong ARGS_PARAM_NAME = (1UL << 10);
            public const ulong ARGS_PARAM_DN = (1UL << 11);
            public const ulong ARGS_PARAM_VALUE = (1UL << 12);
            public const ulong ARGS_PARAM_HIERARCHY = (1UL << 13);
            public const ulong ARGS_PARAM_FILTER = (1UL << 14);
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (1UL << 15);
            #endregion
            #region Parameter Values
            /// <summary>
            /// Set only when the matching parameter was bound; otherwise it keeps its default, null
            /// for objects and false for switches.
            /// </summary>
            public DomainEnvironmentFeature DomainEnvironmentFeature {
                get;
                set;
            }

            public DomainFeatureCatalog DomainFeatureCatalog {
                get;
                set;
            }

            public DomainNetworkFeature DomainNetworkFeature {
                get;
                set;
            }

            public DomainServerFeature DomainServerFeature {
                get;
                set;
            }

            public DomainStorageFeature DomainStorageFeature {
                get;
                set;
            }

            public FeatureEnvDef FeatureEnvDef {
                get;
                set;
            }

            public FeatureNetworkDef FeatureNetworkDef {
                get;
                set;
            }

            public FeatureServerDef FeatureServerDef {
                get;
                set;
            }

            public FeatureStorageDef FeatureStorageDef {
                get;
                set;
            }

            /// <summary>
            /// For this switch and for Hierarchy, ProcessUcsTask reads the ARGS_PARAM bit, not the
            /// stored value.
            /// </summary>
            public SwitchParameter LimitScope {
                get;
                set;
            }

            public string Name {
                get;
                set;
            }

            public string Dn {
                get;
                set;
            }

            public string Value {
                get;
                set;
            }

            public SwitchParameter Hierarchy {
                get;
                set;
            }

            public string Filter {
                get;
                set;
            }

            public Hashtable XtraProperty {
                get;
                set;
            }

            #endregion
        }

        // Each parent parameter is mandatory and accepts pipeline input within its own set, so the
        // type of the piped object picks the parameter set and the Dn scope.
        [Parameter(
            Mandatory = true,
            ValueFromPipeline = true,
            ParameterSetName = GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_DOMAIN_ENVIRONMENT_FEATURE)]
        public DomainEnvironmentFeature DomainEnvironmentFeature {
            get {
                return domainEnvironmentFeature;
            }
            set {
                domainEnvironmentFeature = value;
            }
        }

        [Parameter(
            Mandatory = true,
            ValueFromPipeline = true,
            ParameterSetName = GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_DOMAIN_FEATURE_CATALOG)]
        [MoPattern(
            "domainFeatureCatalog",
            "([^/]+)", 
            "catalog/catalog-$1")]
        public DomainFeatureCatalog DomainFeatureCatalog {
            get {
                return domainFeatureCatalog;
            }
            set {
                domainFeatureCatalog = value;
            }
        }

        [Parameter(
            Mandatory = true,
            ValueFromPipeline = true,
            ParameterSetName = GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_DOMAIN_NETWORK_FEATURE)]
        public DomainNetworkFeature DomainNetworkFeature {
            get {

                return domainNetworkFeature;
            }
            set {
                domainNetworkFeature = value;
            }
        }

        [Parameter(
            Mandatory = true,
            ValueFromPipeline = true,
            ParameterSetName = GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_DOMAIN_SERVER_FEATURE)]
        public DomainServerFeature DomainServerFeature {
            get {

                return domainServerFeature;
            }
            set {
                domainServerFeature = value;
            }
        }

        [Parameter(
            Mandatory = true,
            ValueFromPipeline = true,
            ParameterSetName = GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_DOMAIN_STORAGE_FEATURE)]
        public DomainStorageFeature DomainStorageFeature {
            get {

                return domainStorageFeature;
            }
            set {
                domainStorageFeature = value;
            }
        }

        [Parameter(
            Mandatory = true,
            ValueFromPipeline = true,
            ParameterSetName = GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_FEATURE_ENV_DEF)]
        [MoPattern(
            "featureEnvDef",
            "([^/]+)", 
            "sys/feature-catalog/env-feature-$1")]
        public FeatureEnvDef FeatureEnvDef {
            get {
                return featureEnvDef;
            }
            set {
                featureEnvDef = value;
            }
        }

        [Parameter(
            Mandatory = true,
            ValueFromPipeline = true,
            ParameterSetName = GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_FEATURE_NETWORK_DEF)]
        [MoPattern(
            "featureNetworkDef",
            "([^/]+)", 
            "sys/feature-catalog/network-feature-$1")]
        public FeatureNetworkDef FeatureNetworkDef {
            get {
                return featureNetworkDef;
            }
            set {
                featureNetworkDef = value;
            }
        }

        [Parameter(
            Mandatory = true,
            ValueFromPipeline = true,
            ParameterSetName = GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_FEATURE_SERVER_DEF)]
        [MoPattern(
            "featureServerDef",
            "([^/]+)", 
            "sys/feature-catalog/server-feature-$1")]
        public FeatureServerDef FeatureServerDef {
            get {
                return featureServerDef;
            }
            set {
                featureServerDef = value;
            }
        }

        [Parameter(
            Mandatory = true,
            ValueFromPipeline = true,
            ParameterSetName = GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_FEATURE_STORAGE_DEF)]
        [MoPattern(
            "featureStorageDef",
            "([^/]+)", 
            "sys/feature-catalog/storage-feature-$1")]
        public FeatureStorageDef FeatureStorageDef {
            get {
                return featureStorageDef;
            }
            set {
                featureStorageDef = value;
            }
        }

        // Belongs only to the DomainFeatureCatalog set. Binding it alongside another parent
        // parameter leaves PowerShell with no valid set, so it never scopes the other parents.
        [Parameter(
            ParameterSetName = GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_SET_DOMAIN_FEATURE_CATALOG)]
        public SwitchParameter LimitScope {
            get {
                return limitScope;
            }
            set {
                limitScope = value;
            }
        }

        // The only parameter with a Position, so the first unnamed argument binds here. Length 1
        // to 510 is enforced before the value is stored.
        [Parameter(Position = 1)]
        [ValidateLength(1, 510)]
        public string Name {
            get {
                return name;
            }
            set {
                name = value;
            }
        }

        // A minimum length of 0 accepts an empty string, which becomes an exact match on an empty
        // dn.
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn {
            get {
                return dn;
            }
            set {
                dn = value;
            }
        }

        // The backing field shares the setter's implicit parameter name, so both accessors write
        // this.value to reach the field.
        [Parameter]
        [ValidateLength(0, 510)]
        public string Value {
            get {
                return this.value;
            }

            set {
                this.value = value;
            }
        }

        // Whether it was bound, taken only from the first args record, turns into the "true" or
        // "false" argument of ConfigResolveClass.
        [Parameter]
        public SwitchParameter Hierarchy {
            get {
                return hierarchy;
            }
            set {
                hierarchy = value;
            }
        }

        // Free text; ProcessUcsTask converts it with CmdletUtils.ConvertToAbstractFilter, so its
        // syntax is whatever that helper accepts.
        [Parameter]
        public string Filter {
            get {
                return filter;
            }
            set {
                filter = value;
            }
        }

        // Keys name extra properties and values give the exact values to match; entries with null
        // or empty keys are skipped.
        [Parameter]
        public Hashtable XtraProperty {
          get {
            return xtraProperty;
          }
          set {
            xtraProperty = value;
          }
        }

        #endregion

        // This method copies the parameters into an args object and records which ones were bound.
        // Every bound parameter sets its own bit in BoundParameters. ProcessUcsTask tests those
        // bits and not the values.
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            // A new record is made on each call, and ParameterSetName is copied so the switch in
            // ProcessUcsTask can find the parent whose Dn scopes the query.
            GetUcsCentralDomainNetworkParamArgs args = new GetUcsCentralDomainNetworkParamArgs();
            args.ParameterSetName = ParameterSetName;
            // nameof keeps the checked name in step with the property. The private field is copied
            // rather than the property, which returns the same value.
            if (IsBound(nameof(this.DomainEnvironmentFeature))) {
                args.DomainEnvironmentFeature = this.domainEnvironmentFeature;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_DOMAIN_ENVIRONMENT_FEATURE;
            }
            if (IsBound(nameof(this.DomainFeatureCatalog))) {
                args.DomainFeatureCatalog = this.domainFeatureCatalog;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_DOMAIN_FEATURE_CATALOG;
            }
            if (IsBound(nameof(this.DomainNetworkFeature))) {
                args.DomainNetworkFeature = this.domainNetworkFeature;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_DOMAIN_NETWORK_FEATURE;
            }
            if (IsBound(nameof(this.DomainServerFeature))) {
                args.DomainServerFeature = this.domainServerFeature;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_DOMAIN_SERVER_FEATURE;
            }
            if (IsBound(nameof(this.DomainStorageFeature))) {
                args.DomainStorageFeature = this.domainStorageFeature;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_DOMAIN_STORAGE_FEATURE;
            }
            if (IsBound(nameof(this.FeatureEnvDef))) {
                args.FeatureEnvDef = this.featureEnvDef;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_FEATURE_ENV_DEF;
            }
            if (IsBound(nameof(this.FeatureNetworkDef))) {
                args.FeatureNetworkDef = this.featureNetworkDef;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_FEATURE_NETWORK_DEF;
            }
            if (IsBound(nameof(this.FeatureServerDef))) {
                args.FeatureServerDef = this.featureServerDef;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_FEATURE_SERVER_DEF;
            }
            if (IsBound(nameof(this.FeatureStorageDef))) {
                args.FeatureStorageDef = this.featureStorageDef;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_FEATURE_STORAGE_DEF;
            }
            if (IsBound(nameof(this.LimitScope))) {
                args.LimitScope = this.limitScope;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound(nameof(this.Name))) {
                args.Name = this.name;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_NAME;
            }
            if (IsBound(nameof(this.Dn))) {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_DN;
            }
            if (IsBound(nameof(this.Value))) {
                args.Value = this.value;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_VALUE;
            }
            if (IsBound(nameof(this.Hierarchy))) {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound(nameof(this.Filter))) {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound(nameof(this.XtraProperty))) {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralDomainNetworkParamArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        // Walks the parent fields in a fixed order and returns a one-element array with the first
        // non-null handle. It returns null when no parent is bound, as in the "All" set, or when
        // the bound parent carries no handle.
        protected override BaseHandle[] DeductUcsHandle() {
            // GetHandle is called twice, once to test it and once to return it, so the two calls
            // are assumed to return the same handle.
            if (domainEnvironmentFeature != null && domainEnvironmentFeature.GetHandle() != null) {
                return new[] { domainEnvironmentFeature.GetHandle(), };
            }
            if (domainFeatureCatalog != null && domainFeatureCatalog.GetHandle() != null) {
                return new[] { domainFeatureCatalog.GetHandle(), };
            }
            if (domainNetworkFeature != null && domainNetworkFeature.GetHandle() != null) {
                return new[] { domainNetworkFeature.GetHandle(), };
            }
            if (domainServerFeature != null && domainServerFeature.GetHandle() != null) {
                return new[] { domainServerFeature.GetHandle(), };
            }
            if (domainStorageFeature != null && domainStorageFeature.GetHandle() != null) {
                return new[] { domainStorageFeature.GetHandle(), };
            }
            if (featureEnvDef != null && featureEnvDef.GetHandle() != null) {
                return new[] { featureEnvDef.GetHandle(), };
            }
            if (featureNetworkDef != null && featureNetworkDef.GetHandle() != null) {
                return new[] { featureNetworkDef.GetHandle(), };
            }
            if (featureServerDef != null && featureServerDef.GetHandle() != null) {
                return new[] { featureServerDef.GetHandle(), };
            }
            if (featureStorageDef != null && featureStorageDef.GetHandle() != null) {
                return new[] { featureStorageDef.GetHandle(), };
            }
            return null;
        }

        // Forwards to the static worker with the base class's control block this.cb, passing on
        // the whole array of args records the base class supplied.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            GetUcsCentralDomainNetworkParam.ProcessUcsTask(
                task,
                hUcs,
                cmdletArgs,
                this.cb);
        }
    }
}
