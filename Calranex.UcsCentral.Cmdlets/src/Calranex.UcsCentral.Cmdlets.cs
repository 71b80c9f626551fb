/*
 * Two PowerShell cmdlets query a UCS Central connection: one returns DomainEnvironmentParam
 * objects, optionally only those below a piped parent object, and the other returns DomainEp
 * objects. Each cmdlet overrides GetCmdletArgs, which copies the bound parameters into a snapshot
 * with a bit mask. It also overrides ProcessUcsCheck, which always picks the CONFIG_RESOLVE_CLASS
 * task; DeductUcsHandle, which takes a connection from piped input where it can; and ProcessUcs,
 * which receives an array of snapshots. The static ProcessUcsTask turns each snapshot into an AND
 * of conditions and ORs the snapshots together. It then builds one ConfigResolveClass request and
 * passes it to CmdletUtils.HandleConfigResolveClass with the task and control block.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security;
using System.Security.Cryptography.X509Certificates;

using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;


namespace Calranex.UcsCentral.Cmdlets {
    /// <summary>
    /// With no piped parent the All set applies; All matches no case in the switch in
    /// ProcessUcsTask, so no dn prefix condition is added and only Name, Dn, Value, XtraProperty
    /// and Filter narrow the query.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralDomainEnvironmentParam", DefaultParameterSetName = "All")]
    [OutputType(typeof(DomainEnvironmentParam), typeof(ManagedObject))]
    public class GetUcsCentralDomainEnvironmentParam : UcsCentralConnCmdlet {
        /// <summary>
        /// Verb and noun are kept as constants and match the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralDomainEnvironmentParam";

        /// <summary>
        /// The static ProcessUcsTask reads only this snapshot. ParameterSetName chooses which piped
        /// parent supplies the dn prefix, and BoundParameters holds the OR of the ARGS_PARAM bits
        /// below.
        /// </summary>
        protected class GetUcsCentralDomainEnvironmentParamArgs : UcsConnCmdlet.UcsCmdletArgs {
            /// <summary>
            /// Each set name must equal the ParameterSetName string in the matching Parameter
            /// attribute, because the switch in ProcessUcsTask compares the stored name with these
            /// constants.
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
            /// <summary>
            /// Each parameter has one bit, and each bit is a distinct power of two, so ORing them
            /// never collides; sixteen bits are used here, 0x1 through 0x8000.
            /// </summary>
            public const ulong ARGS_PARAM_DOMAIN_ENVIRONMENT_FEATURE = 0x0000000000000001UL;
            public const ulong ARGS_PARAM_DOMAIN_FEATURE_CATALOG = 0x0000000000000002UL;
            public const ulong ARGS_PARAM_DOMAIN_NETWORK_FEATURE = 0x0000000000000004UL;
            public const ulong ARGS_PARAM_DOMAIN_SERVER_FEATURE = 0x0000000000000008UL;
            public const ulong ARGS_PARAM_DOMAIN_STORAGE_FEATURE = 0x0000000000000010UL;
            public const ulong ARGS_PARAM_FEATURE_ENV_DEF = 0x0000000000000020UL;
            public const ulong ARGS_PARAM_FEATURE_NETWORK_DEF = 0x0000000000000040UL;
            public const ulong ARGS_PARAM_FEATURE_SERVER_DEF = 0x0000000000000080UL;
            public const ulong ARGS_PARAM_FEATURE_STORAGE_DEF = 0x0000000000000100UL;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x0000000000000200UL;
            public const ulong ARGS_PARAM_NAME = 0x0000000000000400UL;
            public const ulong ARGS_PARAM_DN = 0x0000000000000800UL;
            public const ulong ARGS_PARAM_VALUE = 0x0000000000001000UL;
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000000002000UL;
            public const ulong ARGS_PARAM_FILTER = 0x0000000000004000UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000000008000UL;

            /// <summary>
            /// These properties mirror the cmdlet's parameters. Only properties whose bit is set in
            /// BoundParameters were assigned by GetCmdletArgs; the others keep their defaults.
            /// </summary>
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

        }

        #region Cmdlet Parameters

        /// <summary>
        /// Each parent type is mandatory and pipeline-bound in its own parameter set. Piping an
        /// object of one of these types binds it in that set, and that set name later selects the
        /// matching case in ProcessUcsTask.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "DomainEnvironmentFeature")]
        public DomainEnvironmentFeature DomainEnvironmentFeature {
            get { return domainEnvironmentFeature; }
            set { domainEnvironmentFeature = value; }
        }
        private DomainEnvironmentFeature domainEnvironmentFeature;
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "DomainFeatureCatalog")]
        [MoPattern("domainFeatureCatalog", "([^/]+)", "catalog/catalog-$1")]
        public DomainFeatureCatalog DomainFeatureCatalog {
            get { return domainFeatureCatalog; }
            set { domainFeatureCatalog = value; }
        }
        private DomainFeatureCatalog domainFeatureCatalog;
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "DomainNetworkFeature")]
        public DomainNetworkFeature DomainNetworkFeature {
            get { return domainNetworkFeature; }
            set { domainNetworkFeature = value; }
        }
        private DomainNetworkFeature domainNetworkFeature;
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "DomainServerFeature")]
        public DomainServerFeature DomainServerFeature {
            get { return domainServerFeature; }
            set { domainServerFeature = value; }
        }
        private DomainServerFeature domainServerFeature;
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "DomainStorageFeature")]
        public DomainStorageFeature DomainStorageFeature {
            get { return domainStorageFeature; }
            set { domainStorageFeature = value; }
        }
        private DomainStorageFeature domainStorageFeature;
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "FeatureEnvDef")]
        [MoPattern("featureEnvDef", "([^/]+)", "sys/feature-catalog/env-feature-$1")]
        public FeatureEnvDef FeatureEnvDef {
            get { return featureEnvDef; }
            set { featureEnvDef = value; }
        }
        private FeatureEnvDef featureEnvDef;
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "FeatureNetworkDef")]
        [MoPattern("featureNetworkDef", "([^/]+)", "sys/feature-catalog/network-feature-$1")]
        public FeatureNetworkDef FeatureNetworkDef {
            get { return featureNetworkDef; }
            set { featureNetworkDef = value; }
        }
        private FeatureNetworkDef featureNetworkDef;
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "FeatureServerDef")]
        [MoPattern("featureServerDef", "([^/]+)", "sys/feature-catalog/server-feature-$1")]
        public FeatureServerDef FeatureServerDef {
            get { return featureServerDef; }
            set { featureServerDef = value; }
        }
        private FeatureServerDef featureServerDef;
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "FeatureStorageDef")]
        [MoPattern("featureStorageDef", "([^/]+)", "sys/feature-catalog/storage-feature-$1")]
        public FeatureStorageDef FeatureStorageDef {
            get { return featureStorageDef; }
            set { featureStorageDef = value; }
        }
        private FeatureStorageDef featureStorageDef;
        /// <summary>
        /// LimitScope exists only in the DomainFeatureCatalog set. When it is given, ProcessUcsTask
        /// adds a second dn pattern that allows exactly one path segment below the catalog.
        /// </summary>
        [Parameter(Mandatory = false, ParameterSetName = "DomainFeatureCatalog")]
        public SwitchParameter LimitScope {
            get { return limitScope; }
            set { limitScope = value; }
        }
        private SwitchParameter limitScope;
        /// <summary>
        /// Name is the only positional parameter and belongs to every set. ValidateLength rejects
        /// an empty string here, unlike Dn and Value, which accept length 0.
        /// </summary>
        [Parameter(Position = 1, Mandatory = false)]
        [ValidateLength(1, 510)]
        public string Name {
            get { return name; }
            set { name = value; }
        }
        private string name;
        /// <summary>
        /// An empty Dn passes validation and becomes an equality test against an empty string.
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateLength(0, 256)]
        public string Dn {
            get { return dn; }
            set { dn = value; }
        }
        private string dn;
        [Parameter(Mandatory = false)]
        [ValidateLength(0, 510)]
        public string Value {
            get { return value; }
            // The getter can return the field by its bare name, but the setter needs this.value
            // because inside a setter the name value refers to the incoming argument.
            set { this.value = value; }
        }
        private string value;
        [Parameter(Mandatory = false)]
        public SwitchParameter Hierarchy {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        private SwitchParameter hierarchy;
        /// <summary>
        /// Filter is text that CmdletUtils.ConvertToAbstractFilter parses against the
        /// DomainEnvironmentParam class id.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Filter {
            get { return filter; }
            set { filter = value; }
        }
        private string filter;
        /// <summary>
        /// Each non-empty key becomes one more equality condition. Keys must be strings:
        /// ProcessUcsTask iterates Keys as string, so a key of another type throws
        /// InvalidCastException.
        /// </summary>
        [Parameter(Mandatory = false)]
        public Hashtable XtraProperty {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        private Hashtable xtraProperty;
        #endregion

        /// <summary>
        /// Every call is a class query whatever the parameters are, so neither the handle nor the
        /// arguments are read.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs,
            UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.CONFIG_RESOLVE_CLASS;
        }


        /// <summary>
        /// Builds one filter covering all snapshots and issues one class query. The method is
        /// static, so it reads parameter values only from the snapshots and never from the cmdlet's
        /// fields. cmdletArgs must not be empty, because the Hierarchy flag is read from element 0.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // Holds one branch per snapshot that has conditions; an object matching any branch is
            // returned.
            OrFilter orFilter = new OrFilter();
            // Each element is cast to the derived args type, so an element of another type would
            // throw InvalidCastException.
            foreach (GetUcsCentralDomainEnvironmentParamArgs cmdletArg in cmdletArgs) {
                // Holds the piped parent's Dn. It stays null in the All set, and a null or empty
                // value skips the prefix condition below.
                string mo = null;
                switch (cmdletArg.ParameterSetName) {
                    case GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_SET_DOMAIN_ENVIRONMENT_FEATURE:
                        // Each case reads Dn from the object bound in that set, where the
                        // parameter is mandatory.
                        mo = cmdletArg.DomainEnvironmentFeature.Dn;
                        break;
                    case GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_SET_DOMAIN_FEATURE_CATALOG:
                        mo = cmdletArg.DomainFeatureCatalog.Dn;
                        break;
                    case GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_SET_DOMAIN_NETWORK_FEATURE:
                        mo = cmdletArg.DomainNetworkFeature.Dn;
                        break;
                    case GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_SET_DOMAIN_SERVER_FEATURE:
                        mo = cmdletArg.DomainServerFeature.Dn;
                        break;
                    case GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_SET_DOMAIN_STORAGE_FEATURE:
                        mo = cmdletArg.DomainStorageFeature.Dn;
                        break;
                    case GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_SET_FEATURE_ENV_DEF:
                        mo = cmdletArg.FeatureEnvDef.Dn;
                        break;
                    case GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_SET_FEATURE_NETWORK_DEF:
                        mo = cmdletArg.FeatureNetworkDef.Dn;
                        break;
                    case GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_SET_FEATURE_SERVER_DEF:
                        mo = cmdletArg.FeatureServerDef.Dn;
                        break;
                    case GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_SET_FEATURE_STORAGE_DEF:
                        mo = cmdletArg.FeatureStorageDef.Dn;
                        break;

                }
                // Collects the conditions for this one snapshot; all of them must hold together.
                AndFilter andFilter = new AndFilter();
                // Inclusion depends on the bits set in GetCmdletArgs, not on the values, so an
                // explicitly passed empty Dn still adds a condition.
                if (cmdletArg.IsBound(GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter {
                        Class = DomainEnvironmentParam.CONST_CLASS_ID,
                        Property = DomainEnvironmentParam.CONST_PROP_DN,
                        Value = cmdletArg.Dn.ToString()
                    });
                }
                // Name and Value use the DomainEnvironmentParam property constants, and every
                // condition carries the same class id.
                if (cmdletArg.IsBound(GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_NAME)) {
                    andFilter.AddChild(new EqFilter {	
                        Class = DomainEnvironmentParam.CONST_CLASS_ID,
                        Property = DomainEnvironmentParam.CONST_PROP_NAME,
                        Value = cmdletArg.Name.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_VALUE)) {
                    andFilter.AddChild(new EqFilter {	
                        Class = DomainEnvironmentParam.CONST_CLASS_ID,
                        Property = DomainEnvironmentParam.CONST_PROP_VALUE,
                        Value = cmdletArg.Value.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    // Hashtable iteration order is unspecified, so the order of these conditions
                    // can vary, but the AND gives the same result in any order.
                    foreach (string key in cmdletArg.XtraProperty.Keys) {
                        if (!String.IsNullOrEmpty(key)) {
                            // A null value is compared as an empty string. The key is passed
                            // through FirstCharLower before it is used as the property name.
                            andFilter.AddChild(new EqFilter {                            Class = DomainEnvironmentParam.CONST_CLASS_ID,
                            Property = key.FirstCharLower(),
                            Value = (cmdletArg.XtraProperty[key] == null)? "" : cmdletArg.XtraProperty[key].ToString()
                        });
                        }
                    }                
                }
                // Keeps only objects whose dn starts with the parent's dn followed by a slash,
                // which are the objects below the parent.
                if (!String.IsNullOrEmpty(mo)) {
                    var wcardFilter = new WcardFilter {
                        Class = DomainEnvironmentParam.CONST_CLASS_ID,
                        Property = DomainEnvironmentParam.CONST_PROP_DN,
                        Value = "^" + Regex.Escape(mo)  +"/"
                    };
                    andFilter.AddChild(wcardFilter);
                    // Adds a stricter pattern on top: one more segment with no slash, then the end
                    // of the string. For catalog/catalog-x, the dn catalog/catalog-x/p matches and
                    // catalog/catalog-x/p/q does not. The first pattern stays, and the AND keeps
                    // both.
                    if (cmdletArg.IsBound(GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_LIMIT_SCOPE)) {
                        wcardFilter = new WcardFilter {
                            Class = DomainEnvironmentParam.CONST_CLASS_ID,
                            Property = DomainEnvironmentParam.CONST_PROP_DN,
                            Value = "^" + Regex.Escape(mo)  +"/[^/]+$"
                        };
                        andFilter.AddChild(wcardFilter);
                    } 
                }
                // FixFilter adjusts the parsed filter for the class id before it is ANDed with the
                // other conditions.
                if (cmdletArg.IsBound(GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_FILTER)) {
                    var complexFilter = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, DomainEnvironmentParam.CONST_CLASS_ID);
                    CmdletUtils.FixFilter(complexFilter, DomainEnvironmentParam.CONST_CLASS_ID);
                    andFilter.AddChild(complexFilter);
                }
                // With two or more conditions, the AND is passed through
                // HandleFilterMaxComponentLimit together with the handle. With one condition, the
                // bare condition is used. With none, this snapshot adds no branch.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                } else if (andFilter.GetChildCount() == 1) {
                    // GetChild yields the single child here, so the loop runs once.
                    foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(filter);
                    }
                }
            }
            // Stays null when no snapshot contributed a condition, and that null is what
            // ConfigResolveClass receives as its filter.
            FilterFilter filterFilter = null;
            // Applies the same reduction to the OR across snapshots: wrap the OR when it has two
            // or more branches, use the bare branch when it has one.
            if (orFilter.GetChildCount() > 1) {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            } else if (orFilter.GetChildCount() == 1) {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>()) {
                    filterFilter.AddChild(filter);
                }
            }
            
            // Only the first snapshot's Hierarchy bit is read, for the whole query.
            GetUcsCentralDomainEnvironmentParamArgs cmdletArg0 = cmdletArgs[0] as GetUcsCentralDomainEnvironmentParamArgs;
            
	        // The Hierarchy flag is sent as the text true or false. cb.DumpXml is passed through,
	        // and the last two arguments are null.
	        var resolveClass = MethodFactory.ConfigResolveClass(hUcs, DomainEnvironmentParam.CONST_CLASS_ID, filterFilter, (cmdletArg0.IsBound(GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml, null, null);
            
	        // This call is generic over DomainEnvironmentParam and receives the task, handle,
	        // request and control block unchanged.
	        CmdletUtils.HandleConfigResolveClass<DomainEnvironmentParam>(task, hUcs, resolveClass, cb);
        }


        /// <summary>
        /// Copies every explicitly bound parameter into a per-call snapshot and records it as a
        /// bit. The static task code tests those bits, so a non-switch parameter given with its
        /// default value still counts as bound, and one left out never does.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            // A new snapshot is made on each call, so a parameter not bound this time keeps its
            // default in the snapshot even if the cmdlet field still holds an earlier value.
            var cmdletArgs = new GetUcsCentralDomainEnvironmentParamArgs();
            // The set name is stored as text for the switch in ProcessUcsTask.
            cmdletArgs.ParameterSetName = ParameterSetName;
	
            // Each block copies one field and ORs in its bit. The string passed to IsBound is the
            // parameter's name, so renaming a parameter means changing this string too.
            if (IsBound("DomainEnvironmentFeature")) {
                cmdletArgs.DomainEnvironmentFeature = domainEnvironmentFeature;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_DOMAIN_ENVIRONMENT_FEATURE;
            }
            if (IsBound("DomainFeatureCatalog")) {
                cmdletArgs.DomainFeatureCatalog = domainFeatureCatalog;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_DOMAIN_FEATURE_CATALOG;
            }
            if (IsBound("DomainNetworkFeature")) {
                cmdletArgs.DomainNetworkFeature = domainNetworkFeature;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_DOMAIN_NETWORK_FEATURE;
            }
            if (IsBound("DomainServerFeature")) {
                cmdletArgs.DomainServerFeature = domainServerFeature;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_DOMAIN_SERVER_FEATURE;
            }
            if (IsBound("DomainStorageFeature")) {
                cmdletArgs.DomainStorageFeature = domainStorageFeature;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_DOMAIN_STORAGE_FEATURE;
            }
            if (IsBound("FeatureEnvDef")) {
                cmdletArgs.FeatureEnvDef = featureEnvDef;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_FEATURE_ENV_DEF;
            }
            if (IsBound("FeatureNetworkDef")) {
                cmdletArgs.FeatureNetworkDef = featureNetworkDef;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_FEATURE_NETWORK_DEF;
            }
            if (IsBound("FeatureServerDef")) {
                cmdletArgs.FeatureServerDef = featureServerDef;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_FEATURE_SERVER_DEF;
            }
            if (IsBound("FeatureStorageDef")) {
                cmdletArgs.FeatureStorageDef = featureStorageDef;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_FEATURE_STORAGE_DEF;
            }
            // LimitScope can only be recorded in the DomainFeatureCatalog set, the only set that
            // declares it.
            if (IsBound("LimitScope")) {
                cmdletArgs.LimitScope = limitScope;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("Name")) {
                cmdletArgs.Name = name;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Dn")) {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Value")) {
                cmdletArgs.Value = value;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_VALUE;
            }
            // Hierarchy is copied into every snapshot, but ProcessUcsTask reads it from the first
            // one only.
            if (IsBound("Hierarchy")) {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEnvironmentParamArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// Returns the handle of the first piped parent that has one, checking the fields in
        /// declaration order. It returns null when none has a handle, as in the All set where none
        /// of these fields is bound.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
	        if (domainEnvironmentFeature != null && domainEnvironmentFeature.GetHandle() != null) {
  	            return new BaseHandle[] { domainEnvironmentFeature.GetHandle() };  
	        }
	        if (domainFeatureCatalog != null && domainFeatureCatalog.GetHandle() != null) {
  	            return new BaseHandle[] { domainFeatureCatalog.GetHandle() };  
	        }
	        if (domainNetworkFeature != null && domainNetworkFeature.GetHandle() != null) {
  	            return new BaseHandle[] { domainNetworkFeature.GetHandle() };  
	        }
	        if (domainServerFeature != null && domainServerFeature.GetHandle() != null) {
  	            return new BaseHandle[] { domainServerFeature.GetHandle() };  
	        }
	        if (domainStorageFeature != null && domainStorageFeature.GetHandle() != null) {
  	            return new BaseHandle[] { domainStorageFeature.GetHandle() };  
	        }
	        if (featureEnvDef != null && featureEnvDef.GetHandle() != null) {
  	            return new BaseHandle[] { featureEnvDef.GetHandle() };  
	        }
	        if (featureNetworkDef != null && featureNetworkDef.GetHandle() != null) {
  	            return new BaseHandle[] { featureNetworkDef.GetHandle() };  
	        }
	        if (featureServerDef != null && featureServerDef.GetHandle() != null) {
  	            return new BaseHandle[] { featureServerDef.GetHandle() };  
	        }
	        if (featureStorageDef != null && featureStorageDef.GetHandle() != null) {
  	            return new BaseHandle[] { featureStorageDef.GetHandle() };  
	        }
  	        // A null result means the input gave no handle to use.
  	        return null;      
        }


        /// <summary>
        /// Passes the snapshots to the static worker together with this cmdlet's control block cb.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs,
            params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Nothing is set here; the fields start as null and the switches as not present.
        /// </summary>
        public GetUcsCentralDomainEnvironmentParam() {
        }

    }



    /// <summary>
    /// This cmdlet takes no parent object, so only Dn, XtraProperty and Filter narrow the query,
    /// and Hierarchy sets the flag.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralDomainEp", DefaultParameterSetName = "All")]
    [OutputType(typeof(DomainEp), typeof(ManagedObject))]
    public class GetUcsCentralDomainEp : UcsCentralConnCmdlet {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralDomainEp";

        /// <summary>
        /// This snapshot uses four bits, 0x1 through 0x8. ParameterSetName is stored, but no code
        /// here branches on it.
        /// </summary>
        protected class GetUcsCentralDomainEpArgs : UcsConnCmdlet.UcsCmdletArgs {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const ulong ARGS_PARAM_DN = 0x0000000000000001UL;
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000000000002UL;
            public const ulong ARGS_PARAM_FILTER = 0x0000000000000004UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000000000008UL;

            public string Dn { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }

        }

        #region Cmdlet Parameters

        /// <summary>
        /// Length 0 is allowed, so an empty Dn still produces an equality condition.
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateLength(0, 256)]
        public string Dn {
            get { return dn; }
            set { dn = value; }
        }
        private string dn;
        [Parameter(Mandatory = false)]
        public SwitchParameter Hierarchy {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        private SwitchParameter hierarchy;
        [Parameter(Mandatory = false)]
        public string Filter {
            get { return filter; }
            set { filter = value; }
        }
        private string filter;
        [Parameter(Mandatory = false)]
        public Hashtable XtraProperty {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        private Hashtable xtraProperty;
        #endregion

        /// <summary>
        /// This is always a class query, as in the parameter cmdlet.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs,
            UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.CONFIG_RESOLVE_CLASS;
        }


        /// <summary>
        /// Same reduction as in the parameter cmdlet but without a parent prefix: each snapshot
        /// gives an AND of its Dn, XtraProperty and Filter conditions, and the snapshots are then
        /// ORed together.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralDomainEpArgs cmdletArg in cmdletArgs) {
                AndFilter andFilter = new AndFilter();
                if (cmdletArg.IsBound(GetUcsCentralDomainEpArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter {
                        Class = DomainEp.CONST_CLASS_ID,
                        Property = DomainEp.CONST_PROP_DN,
                        Value = cmdletArg.Dn.ToString()
                    });
                }
                // Empty keys are skipped, and null values are compared as an empty string.
                if (cmdletArg.IsBound(GetUcsCentralDomainEpArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string key in cmdletArg.XtraProperty.Keys) {
                        if (!String.IsNullOrEmpty(key)) {
                            andFilter.AddChild(new EqFilter {                            Class = DomainEp.CONST_CLASS_ID,
                            Property = key.FirstCharLower(),
                            Value = (cmdletArg.XtraProperty[key] == null)? "" : cmdletArg.XtraProperty[key].ToString()
                        });
                        }
                    }                
                }
                // FixFilter adjusts the parsed Filter text for the DomainEp class before it joins
                // the AND.
                if (cmdletArg.IsBound(GetUcsCentralDomainEpArgs.ARGS_PARAM_FILTER)) {
                    var complexFilter = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, DomainEp.CONST_CLASS_ID);
                    CmdletUtils.FixFilter(complexFilter, DomainEp.CONST_CLASS_ID);
                    andFilter.AddChild(complexFilter);
                }
                // A snapshot with zero conditions adds no branch; if every snapshot is empty,
                // filterFilter stays null.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                } else if (andFilter.GetChildCount() == 1) {
                    foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(filter);
                    }
                }
            }
            FilterFilter filterFilter = null;
            if (orFilter.GetChildCount() > 1) {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            } else if (orFilter.GetChildCount() == 1) {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>()) {
                    filterFilter.AddChild(filter);
                }
            }
            
            // Hierarchy comes from the first snapshot, so cmdletArgs must hold at least one
            // element.
            GetUcsCentralDomainEpArgs cmdletArg0 = cmdletArgs[0] as GetUcsCentralDomainEpArgs;
            
	        // The Hierarchy flag is sent as the text true or false, alongside cb.DumpXml.
	        var resolveClass = MethodFactory.ConfigResolveClass(hUcs, DomainEp.CONST_CLASS_ID, filterFilter, (cmdletArg0.IsBound(GetUcsCentralDomainEpArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml, null, null);
            
	        CmdletUtils.HandleConfigResolveClass<DomainEp>(task, hUcs, resolveClass, cb);
        }


        /// <summary>
        /// Uses the same copy-and-flag pattern as the parameter cmdlet, with four parameters.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            var cmdletArgs = new GetUcsCentralDomainEpArgs();
            cmdletArgs.ParameterSetName = ParameterSetName;
	
            if (IsBound("Dn")) {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEpArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Hierarchy")) {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEpArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEpArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralDomainEpArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// No parameter here carries a handle, so this always returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {  	
  	        return null;      
        }


        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs,
            params UcsCmdletArgs[] cmdletArgs) {
            // Delegates to the static worker with the control block cb.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        public GetUcsCentralDomainEp() {
        }

    }

}
