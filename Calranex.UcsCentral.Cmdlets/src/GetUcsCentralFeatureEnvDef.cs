/*
 * Implements a PowerShell Get cmdlet that looks up featureEnvDef objects through a UCS Central
 * handle. For each invocation, GetCmdletArgs copies only the parameters the caller bound into a
 * GetUcsCentralFeatureEnvDefArgs record and sets one bit per bound parameter in BoundParameters.
 * ProcessUcs passes the collected records to ProcessUcsTask. That method turns each record into an
 * AND of match terms, ORs the records together and wraps the result in a FilterFilter. The filter
 * and the first record's Hierarchy flag become one ConfigResolveClass request, and
 * CmdletUtils.HandleConfigResolveClass handles its reply as FeatureEnvDef objects.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets {
    /// <summary>
    /// No parameter below names a parameter set, so each one is available under the default "All"
    /// set.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFeatureEnvDef", DefaultParameterSetName="All")]
    [OutputType(typeof(FeatureEnvDef), typeof(ManagedObject))]
    public class GetUcsCentralFeatureEnvDef : UcsCentralConnCmdlet
    {
        /// <summary>
        /// These constants repeat the verb and noun given in the Cmdlet attribute.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFeatureEnvDef";
            
        private string name;
        /// <summary>
        /// Name can be passed positionally. The pattern admits 1 to 64 characters drawn from
        /// letters, digits, hyphen, dot, colon and underscore, so an empty string or "a b" is
        /// rejected at binding.
        /// </summary>
        [Parameter( Position = 1)]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get {
                return name;
            }
                
            set {
                name = value;
            }
        }
            
        private string description;
        /// <summary>
        /// The length may be 0 to 510, so an empty Description binds and later becomes a match
        /// against an empty value.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Description
        {
            get {
                return description;
            }
                
            set {
                description = value;
            }
        }
            
        private string dn;
        /// <summary>
        /// Dn is not used to address an object directly; it becomes one more equality term on the
        /// "dn" property.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get {
                return dn;
            }
                
            set {
                dn = value;
            }
        }
            
        private string featureMask;
        /// <summary>
        /// IgnoreCase is false, so matching is case sensitive: "none" binds but "None" fails. The
        /// chosen string is sent unchanged as the featureMask value.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "dc_power_group_feature_mask",
            "defaultValue",
            "estimate_impact_on_reconnect_feature_mask",
            "health_reporting_feature_mask",
            "none",
            "power_group_feature_mask",
            "remote_operation_feature_mask",
            "ucs_registration_feature_mask",
            IgnoreCase = false
        )]
        public string FeatureMask
        {
            get {
                return featureMask;
            }
                
            set {
                featureMask = value;
            }
        }
            
        private string version;
        [Parameter]
        [ValidateLength(0, 510)]
        public string Version
        {
            get {
                return version;
            }
                
            set {
                version = value;
            }
        }
            
        /// <summary>
        /// Hierarchy never becomes a filter term. It only sets the hierarchy argument of the
        /// request, and only the first record's value is read.
        /// </summary>
        private SwitchParameter hierarchy;
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get {
                return hierarchy;
            }
                
            set {
                hierarchy = value;
            }
        }
            
        /// <summary>
        /// ProcessUcsTask converts this expression string with CmdletUtils.ConvertToAbstractFilter
        /// and ANDs it with the property terms of the same invocation.
        /// </summary>
        private string filter;
        [Parameter]
        public string Filter
        {
            get {
                return filter;
            }
                
            set {
                filter = value;
            }
        }
            
        /// <summary>
        /// Each key that is neither null nor empty adds an equality term on featureEnvDef, and a
        /// null value is matched as the empty string.
        /// </summary>
        private Hashtable xtraProperty;
        [Parameter]
        public Hashtable XtraProperty
        {
            get {
                return xtraProperty;
            }
                
            set {
                xtraProperty = value;
            }
        }
            
        /// <summary>
        /// Every invocation is classified as UcsTaskType.mo, whatever the handle or arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) 
        {
            return UcsTaskType.mo;
        }

        /// <summary>
        /// Builds one record per call. A parameter the caller did not bind is neither copied nor
        /// flagged, so ProcessUcsTask can tell an unbound parameter from one bound to an empty or
        /// false value. For example, binding Name and Version ORs 1 and 16, which is 17, into
        /// BoundParameters.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFeatureEnvDefArgs cmdletArgs = new GetUcsCentralFeatureEnvDefArgs();
         
            cmdletArgs.ParameterSetName = ParameterSetName;
            
            if (IsBound("Name")) {                
                cmdletArgs.Name = name;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_NAME;
            }
            
            if (IsBound("Description")) {                
                cmdletArgs.Description = description;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_DESCRIPTION;
            }
            
            if (IsBound("Dn")) {                
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_DN;
            }
            
            if (IsBound("FeatureMask")) {                
                cmdletArgs.FeatureMask = featureMask;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_FEATURE_MASK;
            }
            
            if (IsBound("Version")) {                
                cmdletArgs.Version = version;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_VERSION;
            }
            
            if (IsBound("Hierarchy")) {                
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_HIERARCHY;
            }
            
            if (IsBound("Filter")) {                
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_FILTER;
            }
            
            if (IsBound("XtraProperty")) {                
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            
            return cmdletArgs;
        }

        /// <summary>
        /// Carries one invocation's bound values. Each ARGS_PARAM_ constant is a distinct bit of a
        /// UInt64, from 1 for Name up to 128 for XtraProperty. The bits must stay distinct so they
        /// can be combined with | and tested one at a time through IsBound.
        /// </summary>
        protected class GetUcsCentralFeatureEnvDefArgs: UcsCmdletArgs {    
            public const string ARGS_PARAM_SET_ALL = "All";
            
            public const UInt64 ARGS_PARAM_NAME = (UInt64)1 << 0;
            
            public const UInt64 ARGS_PARAM_DESCRIPTION = (UInt64)1 << 1;
            
            public const UInt64 ARGS_PARAM_DN = (UInt64)1 << 2;
            
            public const UInt64 ARGS_PARAM_FEATURE_MASK = (UInt64)1 << 3;
            
            public const UInt64 ARGS_PARAM_VERSION = (UInt64)1 << 4;
            
            public const UInt64 ARGS_PARAM_HIERARCHY = (UInt64)1 << 5;
            
            public const UInt64 ARGS_PARAM_FILTER = (UInt64)1 << 6;
            
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = (UInt64)1 << 7;
            
            public string Name { get; set; }
                        
            public string Description { get; set; }
                        
            public string Dn { get; set; }
                        
            public string FeatureMask { get; set; }
                        
            public string Version { get; set; }
                        
            public SwitchParameter Hierarchy { get; set; }
                        
            public string Filter { get; set; }
                        
            public Hashtable XtraProperty { get; set; }
                    }

        /// <summary>
        /// Returns null; this cmdlet supplies no handle array of its own here.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() 
        {
            return null;
        }

        /// <summary>
        /// cmdletArgs must hold at least one record, because cmdletArgs[0] is read after the loop
        /// to choose the hierarchy setting.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one term per record; because the records are ORed, an object is returned if
            // it satisfies any one of them.
            OrFilter totalFilter = new OrFilter();
            foreach(UcsCmdletArgs arg in cmdletArgs) {
                GetUcsCentralFeatureEnvDefArgs ca = arg as GetUcsCentralFeatureEnvDefArgs;
                //Build out Filter
                AndFilter childFilter = new AndFilter();
                
                // Terms are added in a fixed order: description, dn, featureMask, name, version,
                // extra properties, then the user filter. All of a record's terms must match
                // together.
                if (ca.IsBound(GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_DESCRIPTION)) {
                    childFilter.AddChild(
                        new EqFilter {
                            Class = "featureEnvDef",
                            Property = "description",
                            Value = ca.Description.ToString()
                        }
                    );
                }
                
                if (ca.IsBound(GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_DN)) {
                    childFilter.AddChild(
                        new EqFilter {
                            Class = "featureEnvDef",
                            Property = "dn",
                            Value = ca.Dn.ToString()
                        }
                    );
                }
                
                if (ca.IsBound(GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_FEATURE_MASK)) {
                    childFilter.AddChild(
                        new EqFilter {
                            Class = "featureEnvDef",
                            Property = "featureMask",
                            Value = ca.FeatureMask.ToString()
                        }
                    );
                }
                
                if (ca.IsBound(GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_NAME)) {
                    childFilter.AddChild(
                        new EqFilter {
                            Class = "featureEnvDef",
                            Property = "name",
                            Value = ca.Name.ToString()
                        }
                    );
                }
                
                if (ca.IsBound(GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_VERSION)) {
                    childFilter.AddChild(
                        new EqFilter {
                            Class = "featureEnvDef",
                            Property = "version",
                            Value = ca.Version.ToString()
                        }
                    );
                }
                
                if (ca.IsBound(GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    // Keys are read as String. Null or empty keys are skipped, and each remaining
                    // key is passed through CmdletUtils.FirstCharLower to form the property name.
                    foreach(String key in ca.XtraProperty.Keys) {
                        if (!String.IsNullOrEmpty(key)) {
                            childFilter.AddChild(
                                new EqFilter {
                                    Class = "featureEnvDef",
                                    Property = CmdletUtils.FirstCharLower(key),
                                    Value = ca.XtraProperty[key] == null ? "" : ca.XtraProperty[key].ToString()
                                }
                            );
                        }
                    }
                }
                
                if (ca.IsBound(GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_FILTER)) {
                    // The converted expression is passed to CmdletUtils.FixFilter with the class
                    // name before being added beside the other terms.
                    AbstractFilter tmpFilter = CmdletUtils.ConvertToAbstractFilter(ca.Filter, "featureEnvDef");
                    CmdletUtils.FixFilter(tmpFilter, "featureEnvDef");
                    childFilter.AddChild(tmpFilter);
                }
                
                //Add one filter per line from a param set to the OR
                if (childFilter.GetChildCount() > 1) {
                    // With two or more terms, the AND goes through
                    // CmdletUtils.HandleFilterMaxComponentLimit with the handle. With exactly one
                    // term, the branch below adds that term to the OR without an AND wrapper. A
                    // record with no terms adds nothing.
                    totalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, childFilter)); 
                } else if (childFilter.GetChildCount() == 1) {
                    foreach(AbstractFilter c in childFilter.GetChild<AbstractFilter>()) {
                        totalFilter.AddChild(c);
                    }
                }
            }
                                
            //Assign the OR filter to the filterWrapper
            FilterFilter filterWrapper = null;
            // The same collapsing applies to the OR. Two or more terms are wrapped through
            // HandleFilterMaxComponentLimit, one term goes straight into the FilterFilter, and
            // none leaves filterWrapper null, so the request carries no filter. For example,
            // records {Name=a} and {Name=b, Version=v} give OR(name=a, AND(name=b, version=v)).
            if (totalFilter.GetChildCount() > 1) {
                filterWrapper = new FilterFilter();
                filterWrapper.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, totalFilter));
            } else if (totalFilter.GetChildCount() == 1) {
                filterWrapper = new FilterFilter();
                foreach(AbstractFilter c in totalFilter.GetChild<AbstractFilter>()) {
                    filterWrapper.AddChild(c);
                }
            }
            
            //Getting multiple MOs so just grab the first on in the param set list
            GetUcsCentralFeatureEnvDefArgs cArg = cmdletArgs[0] as GetUcsCentralFeatureEnvDefArgs;
            // Hierarchy is sent as the string "true" or "false" and comes from cmdletArgs[0]
            // alone. cb.DumpXml is passed along unchanged.
            ConfigResolveClass cResolveClassTmp = MethodFactory.ConfigResolveClass(hUcs, "featureEnvDef", filterWrapper, (cArg.IsBound(GetUcsCentralFeatureEnvDefArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml); 
            // The reply is processed with FeatureEnvDef as the expected result type.
            CmdletUtils.HandleConfigResolveClass<FeatureEnvDef>(task, hUcs, cResolveClassTmp, cb);
            
        }

        /// <summary>
        /// Forwards every collected record, together with cb, to the static worker.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
                
    }

}
