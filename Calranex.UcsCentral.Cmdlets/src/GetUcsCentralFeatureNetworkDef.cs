/*
 * Provides a PowerShell Get cmdlet that retrieves featureNetworkDef objects over a UCS Central
 * handle. GetCmdletArgs records, per invocation, only the parameters the caller actually bound,
 * each flagged by its own bit in BoundParameters. ProcessUcs hands the records to ProcessUcsTask.
 * That method builds an AND of equality and expression terms for each record, joins the records
 * with an OR and places the result in a FilterFilter. A single ConfigResolveClass request for
 * featureNetworkDef is then built from that filter and the first record's Hierarchy flag, and its
 * reply is processed as FeatureNetworkDef objects.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets {
    /// <summary>
    /// Parameters declare no set of their own, so all of them belong to the default "All" set.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFeatureNetworkDef", DefaultParameterSetName="All")]
    [OutputType(typeof(FeatureNetworkDef), typeof(ManagedObject))]
    public class GetUcsCentralFeatureNetworkDef : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Same verb and noun as the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFeatureNetworkDef";
            
        private string name;
        /// <summary>
        /// Name also binds as the first positional argument. It must be 1 to 64 characters of
        /// letters, digits, '-', '.', ':' or '_', so an empty name fails validation.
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
        /// Any length from 0 to 510 passes, so an empty string binds and is later matched
        /// literally.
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
        /// The distinguished name is treated as one more equality term on "dn", ANDed with the
        /// other bound values.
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
        /// This mask set differs from the one for featureEnvDef. With IgnoreCase false, only the
        /// exact spelling binds: "pvlan_feature_mask" works, "PVLAN_feature_mask" does not.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "defaultValue",
            "netflow_feature_mask",
            "none",
            "pvlan_feature_mask",
            "usnic_vmq_feature_mask",
            "vlan_range_extended_feature_mask",
            "vlan_range_feature_mask",
            "vnic_pairing_feature_mask",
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
        /// Hierarchy adds no filter term. It only chooses "true" or "false" for the request's
        /// hierarchy argument, taken from the first record.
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
            
        private string filter;
        /// <summary>
        /// An expression string, converted to a filter for featureNetworkDef and ANDed with the
        /// property matches of the same invocation.
        /// </summary>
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
            
        private Hashtable xtraProperty;
        /// <summary>
        /// Each non-empty key yields an equality term whose value is the entry's ToString(), or the
        /// empty string when the entry is null.
        /// </summary>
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
        /// Always reports UcsTaskType.mo; neither argument is inspected.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) 
        {
            return UcsTaskType.mo;
        }

        /// <summary>
        /// Creates a new record per invocation. Values are copied only when IsBound reports the
        /// parameter as bound, and the matching bit is ORed in at the same time, so an unbound
        /// parameter leaves no bit behind. Binding Dn and Filter, for instance, adds 4 | 64 = 68.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFeatureNetworkDefArgs cmdletArgs = new GetUcsCentralFeatureNetworkDefArgs();
         
            cmdletArgs.ParameterSetName = ParameterSetName;
            
            if (IsBound("Name")) {                
                cmdletArgs.Name = name;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_NAME;
            }
            
            if (IsBound("Description")) {                
                cmdletArgs.Description = description;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_DESCRIPTION;
            }
            
            if (IsBound("Dn")) {                
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_DN;
            }
            
            if (IsBound("FeatureMask")) {                
                cmdletArgs.FeatureMask = featureMask;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_FEATURE_MASK;
            }
            
            if (IsBound("Version")) {                
                cmdletArgs.Version = version;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_VERSION;
            }
            
            if (IsBound("Hierarchy")) {                
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_HIERARCHY;
            }
            
            if (IsBound("Filter")) {                
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_FILTER;
            }
            
            if (IsBound("XtraProperty")) {                
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            
            return cmdletArgs;
        }

        /// <summary>
        /// Holds one invocation's values plus their flags. The ARGS_PARAM_ constants are single
        /// bits from 1 &lt;&lt; 0 through 1 &lt;&lt; 7 (1 to 128) of a UInt64, so each parameter is
        /// tested independently through IsBound.
        /// </summary>
        protected class GetUcsCentralFeatureNetworkDefArgs: UcsCmdletArgs {    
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
        /// Returns null rather than an array of handles.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() 
        {
            return null;
        }

        /// <summary>
        /// Requires a non-empty cmdletArgs, since the hierarchy choice is read from cmdletArgs[0]
        /// after the loop.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Each record contributes at most one OR member, so the query returns objects matching
            // any record.
            OrFilter totalFilter = new OrFilter();
            foreach(UcsCmdletArgs arg in cmdletArgs) {
                GetUcsCentralFeatureNetworkDefArgs ca = arg as GetUcsCentralFeatureNetworkDefArgs;
                //Build out Filter
                AndFilter childFilter = new AndFilter();
                
                // Terms follow a fixed order: description, dn, featureMask, name, version, extra
                // properties, then the converted Filter. A record matches only when all of its
                // terms match.
                if (ca.IsBound(GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_DESCRIPTION)) {
                    childFilter.AddChild(
                        new EqFilter {
                            Class = "featureNetworkDef",
                            Property = "description",
                            Value = ca.Description.ToString()
                        }
                    );
                }
                
                if (ca.IsBound(GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_DN)) {
                    childFilter.AddChild(
                        new EqFilter {
                            Class = "featureNetworkDef",
                            Property = "dn",
                            Value = ca.Dn.ToString()
                        }
                    );
                }
                
                if (ca.IsBound(GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_FEATURE_MASK)) {
                    childFilter.AddChild(
                        new EqFilter {
                            Class = "featureNetworkDef",
                            Property = "featureMask",
                            Value = ca.FeatureMask.ToString()
                        }
                    );
                }
                
                if (ca.IsBound(GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_NAME)) {
                    childFilter.AddChild(
                        new EqFilter {
                            Class = "featureNetworkDef",
                            Property = "name",
                            Value = ca.Name.ToString()
                        }
                    );
                }
                
                if (ca.IsBound(GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_VERSION)) {
                    childFilter.AddChild(
                        new EqFilter {
                            Class = "featureNetworkDef",
                            Property = "version",
                            Value = ca.Version.ToString()
                        }
                    );
                }
                
                if (ca.IsBound(GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    // Null or empty keys are skipped. Property names come from
                    // CmdletUtils.FirstCharLower applied to the key.
                    foreach(String key in ca.XtraProperty.Keys) {
                        if (!String.IsNullOrEmpty(key)) {
                            childFilter.AddChild(
                                new EqFilter {
                                    Class = "featureNetworkDef",
                                    Property = CmdletUtils.FirstCharLower(key),
                                    Value = ca.XtraProperty[key] == null ? "" : ca.XtraProperty[key].ToString()
                                }
                            );
                        }
                    }
                }
                
                if (ca.IsBound(GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_FILTER)) {
                    // CmdletUtils.FixFilter is applied with the class name after conversion and
                    // before the result is ANDed in.
                    AbstractFilter tmpFilter = CmdletUtils.ConvertToAbstractFilter(ca.Filter, "featureNetworkDef");
                    CmdletUtils.FixFilter(tmpFilter, "featureNetworkDef");
                    childFilter.AddChild(tmpFilter);
                }
                
                //Add one filter per line from a param set to the OR
                if (childFilter.GetChildCount() > 1) {
                    // Two or more terms are sent through CmdletUtils.HandleFilterMaxComponentLimit
                    // with the handle as one AND. A single term is added to the OR directly by the
                    // branch below, and an empty record contributes nothing.
                    totalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, childFilter)); 
                } else if (childFilter.GetChildCount() == 1) {
                    foreach(AbstractFilter c in childFilter.GetChild<AbstractFilter>()) {
                        totalFilter.AddChild(c);
                    }
                }
            }
                                
            //Assign the OR filter to the filterWrapper
            FilterFilter filterWrapper = null;
            // The OR is collapsed the same way. Several members go through
            // HandleFilterMaxComponentLimit, a single member is placed in the FilterFilter as is,
            // and no members leave filterWrapper null. For example, one record with FeatureMask
            // "none" and Version "v" yields FilterFilter(AND(featureMask=none, version=v)).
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
            GetUcsCentralFeatureNetworkDefArgs cArg = cmdletArgs[0] as GetUcsCentralFeatureNetworkDefArgs;
            // Only cmdletArgs[0] decides the hierarchy argument; the Hierarchy switch in later
            // records is not consulted. cb.DumpXml is passed through.
            ConfigResolveClass cResolveClassTmp = MethodFactory.ConfigResolveClass(hUcs, "featureNetworkDef", filterWrapper, (cArg.IsBound(GetUcsCentralFeatureNetworkDefArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml); 
            // The reply is processed with FeatureNetworkDef as the expected type.
            CmdletUtils.HandleConfigResolveClass<FeatureNetworkDef>(task, hUcs, cResolveClassTmp, cb);
            
        }

        /// <summary>
        /// Passes every record and cb to the static worker unchanged.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
                
    }

}
