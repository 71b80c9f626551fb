/*
 * Queries UCS Central for chassis discovery policy objects (class computeChassisDiscPolicy) as a
 * PowerShell Get cmdlet. GetCmdletArgs copies each bound parameter into an args object and sets a
 * bit for it. ProcessUcsTask turns each args element into an AND of attribute, dn-scope and
 * free-form filters, ORs those branches together and sends one ConfigResolveClass request on the
 * handle. DeductUcsHandle takes that handle from a piped Org or OrgDomainGroup when one carries
 * it. Results go to CmdletUtils.HandleConfigResolveClass, typed as ComputeChassisDiscPolicy.
 */
using System;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

using System.Collections;
using System.Text.RegularExpressions;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// When neither Org nor OrgDomainGroup is given, the "All" set applies. ProcessUcsTask then
    /// leaves dn null and adds no scope filter.
    /// </summary>
    [Cmdlet("Get", "UcsCentralChassisDiscoveryPolicy", DefaultParameterSetName = "All")]
    [OutputType(typeof(ComputeChassisDiscPolicy), typeof(ManagedObject))]
    public class GetUcsCentralChassisDiscoveryPolicy : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralChassisDiscoveryPolicy";

        /// <summary>
        /// Returns QueryTask for every invocation, whatever the handle or arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.QueryTask;
        }
        

        /// <summary>
        /// Each element of cmdletArgs becomes one alternative in the OR. A policy is returned if it
        /// meets every criterion of any one element. The method is static and uses only its
        /// parameters.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per args element; its children are combined with OR.
            OrFilter orFilter = new OrFilter();
            GetUcsCentralChassisDiscoveryPolicyArgs vArgs; 
            foreach(UcsCmdletArgs vA in cmdletArgs)
            {
                vArgs = vA as GetUcsCentralChassisDiscoveryPolicyArgs;
                // Stays null in the "All" set, which skips both dn scope filters further down.
                string dn = null;
                // The parameter set name decides whether Org or OrgDomainGroup supplies the scope,
                // not which property happens to be non-null.
                switch (vArgs.ParameterSetName)
                {
                    case "OrgDomainGroup":
                        dn = vArgs.OrgDomainGroup.Dn;
                        break;
                    case "Org":
                        dn = vArgs.Org.Dn;
                        break;
                }

                // Holds every criterion of this one element; its children are combined with AND.
                AndFilter andFilter = new AndFilter();
                
                // Each bound attribute parameter becomes an equality test on the matching
                // property, with the value converted by ToString. An unbound parameter adds
                // nothing, so leaving it out means any value matches.
                if (vArgs.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_ACTION))
                {
                    EqFilter valueFilter = new EqFilter() {Class =  "computeChassisDiscPolicy", Property = "action"};
                    valueFilter.Value = vArgs.Action.ToString();
                    andFilter.AddChild(valueFilter);
                }
                if (vArgs.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_BACKPLANE_SPEED_PREF))
                {
                    EqFilter valueFilter = new EqFilter() {Class =  "computeChassisDiscPolicy", Property = "backplaneSpeedPref"};
                    valueFilter.Value = vArgs.BackplaneSpeedPref.ToString();
                    andFilter.AddChild(valueFilter);
                }
                if (vArgs.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_DESCR))
                {
                    EqFilter valueFilter = new EqFilter() {Class =  "computeChassisDiscPolicy", Property = "descr"};
                    valueFilter.Value = vArgs.Descr.ToString();
                    andFilter.AddChild(valueFilter);
                }
                if (vArgs.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_DN))
                {
                    EqFilter valueFilter = new EqFilter() {Class =  "computeChassisDiscPolicy", Property = "dn"};
                    valueFilter.Value = vArgs.Dn.ToString();
                    andFilter.AddChild(valueFilter);
                }
                if (vArgs.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_LINK_AGGREGATION_PREF))
                {
                    EqFilter valueFilter = new EqFilter() {Class =  "computeChassisDiscPolicy", Property = "linkAggregationPref"};
                    valueFilter.Value = vArgs.LinkAggregationPref.ToString();
                    andFilter.AddChild(valueFilter);
                }
                if (vArgs.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_MULTICAST_HW_HASH))
                {
                    EqFilter valueFilter = new EqFilter() {Class =  "computeChassisDiscPolicy", Property = "multicastHwHash"};
                    valueFilter.Value = vArgs.MulticastHwHash.ToString();
                    andFilter.AddChild(valueFilter);
                }
                if (vArgs.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_NAME))
                {
                    EqFilter valueFilter = new EqFilter() {Class =  "computeChassisDiscPolicy", Property = "name"};
                    valueFilter.Value = vArgs.Name.ToString();
                    andFilter.AddChild(valueFilter);
                }
                // PolicyLevel is a uint, so a bound 0 yields the equality value "0". The bit test
                // keeps that apart from a level that was never given.
                if (vArgs.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    EqFilter valueFilter = new EqFilter() {Class =  "computeChassisDiscPolicy", Property = "policyLevel"};
                    valueFilter.Value = vArgs.PolicyLevel.ToString();
                    andFilter.AddChild(valueFilter);
                }
                if (vArgs.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    EqFilter valueFilter = new EqFilter() {Class =  "computeChassisDiscPolicy", Property = "policyOwner"};
                    valueFilter.Value = vArgs.PolicyOwner.ToString();
                    andFilter.AddChild(valueFilter);
                }
                if (vArgs.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_QUALIFIER))
                {
                    EqFilter valueFilter = new EqFilter() {Class =  "computeChassisDiscPolicy", Property = "qualifier"};
                    valueFilter.Value = vArgs.Qualifier.ToString();
                    andFilter.AddChild(valueFilter);
                }
                if (vArgs.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_REBALANCE))
                {
                    EqFilter valueFilter = new EqFilter() {Class =  "computeChassisDiscPolicy", Property = "rebalance"};
                    valueFilter.Value = vArgs.Rebalance.ToString();
                    andFilter.AddChild(valueFilter);
                }
                // XtraProperty lets the caller match properties that have no dedicated parameter,
                // using the same equality form.
                if (vArgs.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are cast to string by the foreach, so a non-string key throws
                    // InvalidCastException. Null or empty keys are skipped.
                    foreach (string xtraProperty in vArgs.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(xtraProperty))
                        {
                            // The key goes through CmdletUtils.FirstCharLower before it becomes
                            // the property name.
                            EqFilter valueFilter = new EqFilter() {Class =  "computeChassisDiscPolicy", 
                                Property = CmdletUtils.FirstCharLower(xtraProperty)};
                            // A null value in the hashtable is compared as an empty string rather
                            // than skipped.
                            valueFilter.Value = vArgs.XtraProperty[xtraProperty] == null ? "" : vArgs.XtraProperty[xtraProperty].ToString();
                            andFilter.AddChild(valueFilter);
                        }
                    }
                }
                // Scope filters apply only when an Org or OrgDomainGroup dn was taken from the
                // parameter set above.
                if (!String.IsNullOrEmpty(dn))
                {
                    // The pattern is anchored at the start, and the dn is passed through
                    // Regex.Escape so characters such as dots match literally. The trailing slash
                    // excludes the org itself and any sibling whose dn merely shares the prefix.
                    // With scope "org-root/org-A", the dns "org-root/org-A/x" and
                    // "org-root/org-A/org-B/y" match, but "org-root/org-AB/x" does not.
                    WcardFilter dnFilter = new WcardFilter()
                    {
                        Class = "computeChassisDiscPolicy",
                        Property = "dn",
                        Value = "^" + Regex.Escape(dn) + "/"
                    };
                    andFilter.AddChild(dnFilter);

                    // LimitScope adds a second, stricter pattern that the AND combines with the
                    // first. Only objects exactly one segment below the scope remain:
                    // "org-root/org-A/x" matches, but "org-root/org-A/org-B/y" no longer does.
                    if (vArgs.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        dnFilter = new WcardFilter()
                        {
                            Class = "computeChassisDiscPolicy",
                            Property = "dn",
                            Value = "^" + Regex.Escape(dn) + "/[^/]+$"
                        };

                        andFilter.AddChild(dnFilter);
                    }
                }
                
                // The free-form filter string is converted for this class and added as one more
                // AND child. It narrows the result together with the other criteria rather than
                // replacing them.
                if (vArgs.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filterObject = CmdletUtils.ConvertToAbstractFilter(vArgs.Filter, "computeChassisDiscPolicy");

                    CmdletUtils.FixFilter(filterObject,  "computeChassisDiscPolicy");

                    andFilter.AddChild(filterObject);
                }
                
                
                // Two or more criteria go through HandleFilterMaxComponentLimit before joining the
                // OR. A single criterion is added directly without an AND wrapper. An element with
                // no criteria adds nothing to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter attrFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(attrFilter);
                    }
                }
            }

            // Remains null when no element produced any criterion, and the request is then built
            // with a null filter.
            FilterFilter wrapFilter = null;
            // The same collapse happens at the OR level: several branches pass through
            // HandleFilterMaxComponentLimit, while a single branch sits directly under the
            // FilterFilter.
            if (orFilter.GetChildCount() > 1)
            {
                wrapFilter = new FilterFilter();
                wrapFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                wrapFilter = new FilterFilter();
                foreach (AbstractFilter attrFilter in orFilter.GetChild<AbstractFilter>())
                {
                    wrapFilter.AddChild(attrFilter);
                }
            }

            // Hierarchy is read only from the first element, so values bound in later elements
            // have no effect. This line needs at least one element.
            GetUcsCentralChassisDiscoveryPolicyArgs args = (cmdletArgs[0] as GetUcsCentralChassisDiscoveryPolicyArgs);

            // Builds one request for the whole batch from the class name, the combined filter, the
            // hierarchy flag as the text "true" or "false", and cb.DumpXml.
            ConfigResolveClass cmd = MethodFactory.ConfigResolveClass(
                hUcs,
                "computeChassisDiscPolicy",
                wrapFilter, 
                args.IsBound(GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml);

            // CmdletUtils carries out the request and handles the results typed as
            // ComputeChassisDiscPolicy.
            CmdletUtils.HandleConfigResolveClass<ComputeChassisDiscPolicy>(task, hUcs, cmd, cb);
        }

        /// <summary>
        /// Mandatory only in its own set. Piping an OrgDomainGroup selects this set, and
        /// DeductUcsHandle can take the connection handle from it.
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup", Mandatory = true, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup
        {
            get { return this.orgDomainGroup; }
            set { this.orgDomainGroup = value; }
        }

        private OrgDomainGroup orgDomainGroup;
    
        /// <summary>
        /// Same role as OrgDomainGroup for the "Org" set. DeductUcsHandle checks it second.
        /// </summary>
        [Parameter(ParameterSetName = "Org", Mandatory = true, ValueFromPipeline = true)]
        public OrgOrg Org
        {
            get { return this.org; }
            set { this.org = value; }
        }

        private OrgOrg org;
    
    
        /// <summary>
        /// Declared only in the two org sets, because it only refines the dn scope that those sets
        /// provide.
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup")]
        [Parameter(ParameterSetName = "Org")]
        public SwitchParameter LimitScope
        {
            get { return this.limitScope; }
            set { this.limitScope = value; }
        }
        
        private SwitchParameter limitScope;
        
        
        /// <summary>
        /// Because IgnoreCase is false, PowerShell rejects values whose case differs. The string
        /// reaching the EqFilter is therefore exactly one of the listed values.
        /// </summary>
        [Parameter]
        [ValidateSet("1-link",
            "2-link",
            "4-link",
            "8-link",
            "immediate",
            "platform-max",
            "user-acknowledged", IgnoreCase = false)]
        public string Action
        {
            get { return this.action; }
            set { this.action = value; }
        }

        private string action;
        
        
        [Parameter]
        [ValidateSet("40G",
            "4x10G", IgnoreCase = false)]
        public string BackplaneSpeedPref
        {
            get { return this.backplaneSpeedPref; }
            set { this.backplaneSpeedPref = value; }
        }

        private string backplaneSpeedPref;
        
        
        /// <summary>
        /// Accepts 0 to 256 characters drawn from the listed punctuation, letters and digits. An
        /// empty string passes and is then matched as an empty description.
        /// </summary>
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        [Parameter]
        public string Descr
        {
            get { return this.descr; }
            set { this.descr = value; }
        }

        private string descr;
        
        
        /// <summary>
        /// Only the length is checked. This is an exact equality test on dn, unlike the prefix
        /// patterns built from Org or OrgDomainGroup.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn
        {
            get { return this.dn; }
            set { this.dn = value; }
        }

        private string dn;
        
        
        [Parameter]
        [ValidateSet("none",
            "port-channel", IgnoreCase = false)]
        public string LinkAggregationPref
        {
            get { return this.linkAggregationPref; }
            set { this.linkAggregationPref = value; }
        }

        private string linkAggregationPref;
        
        
        /// <summary>
        /// Carries no validation attribute, so any string goes straight into the equality filter.
        /// </summary>
        [Parameter]
        public string MulticastHwHash
        {
            get { return this.multicastHwHash; }
            set { this.multicastHwHash = value; }
        }

        private string multicastHwHash;
        
        
        /// <summary>
        /// Accepts 0 to 16 characters from hyphen, dot, colon, underscore, letters and digits.
        /// Qualifier uses the same rule.
        /// </summary>
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        private string name;
        
        
        /// <summary>
        /// Being a uint, a negative value fails parameter binding before the cmdlet runs.
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
            get { return this.policyLevel; }
            set { this.policyLevel = value; }
        }

        private uint policyLevel;
        
        
        [Parameter]
        [ValidateSet("local",
            "pending-policy",
            "policy",
            "unspecified", IgnoreCase = false)]
        public string PolicyOwner
        {
            get { return this.policyOwner; }
            set { this.policyOwner = value; }
        }

        private string policyOwner;
        
        
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]
        public string Qualifier
        {
            get { return this.qualifier; }
            set { this.qualifier = value; }
        }

        private string qualifier;
        
        
        [Parameter]
        [ValidateSet("immediate",
            "user-acknowledged", IgnoreCase = false)]
        public string Rebalance
        {
            get { return this.rebalance; }
            set { this.rebalance = value; }
        }

        private string rebalance;
        
        
        /// <summary>
        /// Affects only the flag passed to ConfigResolveClass, and only when bound on the first
        /// args element.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return this.hierarchy; }
            set { this.hierarchy = value; }
        }

        private SwitchParameter hierarchy;
        
        
        /// <summary>
        /// Not validated here. ProcessUcsTask parses it with CmdletUtils.ConvertToAbstractFilter
        /// against computeChassisDiscPolicy.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }

        private string filter;
    
    
        /// <summary>
        /// Keys name extra properties and values give the text to match. Entries with null or empty
        /// keys are ignored when filters are built.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return this.xtraProperty; }
            set { this.xtraProperty = value; }
        }

        private Hashtable xtraProperty;

        /// <summary>
        /// Copies only the parameters the user actually bound and marks each with its flag bit. The
        /// query code tests those bits instead of the values, which keeps "not given" distinct from
        /// defaults such as 0 or null.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralChassisDiscoveryPolicyArgs args = new GetUcsCentralChassisDiscoveryPolicyArgs();
            // ProcessUcsTask switches on this name to decide whether Org or OrgDomainGroup
            // provides the dn scope.
            args.ParameterSetName = this.ParameterSetName;
            if (IsBound("OrgDomainGroup"))
            {
                args.OrgDomainGroup = orgDomainGroup;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound("Org"))
            {
                args.Org = org;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_ORG;
            }
            if (IsBound("LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("Action"))
            {
                args.Action = action;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_ACTION;
            }
            if (IsBound("BackplaneSpeedPref"))
            {
                args.BackplaneSpeedPref = backplaneSpeedPref;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_BACKPLANE_SPEED_PREF;
            }
            if (IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_DN;
            }
            if (IsBound("LinkAggregationPref"))
            {
                args.LinkAggregationPref = linkAggregationPref;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_LINK_AGGREGATION_PREF;
            }
            if (IsBound("MulticastHwHash"))
            {
                args.MulticastHwHash = multicastHwHash;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_MULTICAST_HW_HASH;
            }
            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("PolicyLevel"))
            {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner"))
            {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("Qualifier"))
            {
                args.Qualifier = qualifier;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_QUALIFIER;
            }
            if (IsBound("Rebalance"))
            {
                args.Rebalance = rebalance;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_REBALANCE;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralChassisDiscoveryPolicyArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Holds a snapshot of one invocation's bound parameters for ProcessUcsTask, together with
        /// the bit constants that mark which of them were set.
        /// </summary>
        protected class GetUcsCentralChassisDiscoveryPolicyArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These names must equal the ParameterSetName strings in the attributes and the case
            /// labels in ProcessUcsTask.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            
            /// <summary>
            /// Each flag is a distinct power of two from 1 up to 65536 (2^0 through 2^16). OR-ing
            /// them into the ulong BoundParameters keeps every flag independent, so a new parameter
            /// needs the next unused power of two.
            /// </summary>
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 1UL;
            public const ulong ARGS_PARAM_ORG = 2UL;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 4UL;
            public const ulong ARGS_PARAM_ACTION = 8UL;
            public const ulong ARGS_PARAM_BACKPLANE_SPEED_PREF = 16UL;
            public const ulong ARGS_PARAM_DESCR = 32UL;
            public const ulong ARGS_PARAM_DN = 64UL;
            public const ulong ARGS_PARAM_LINK_AGGREGATION_PREF = 128UL;
            public const ulong ARGS_PARAM_MULTICAST_HW_HASH = 256UL;
            public const ulong ARGS_PARAM_NAME = 512UL;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 1024UL;
            public const ulong ARGS_PARAM_POLICY_OWNER = 2048UL;
            public const ulong ARGS_PARAM_QUALIFIER = 4096UL;
            public const ulong ARGS_PARAM_REBALANCE = 8192UL;
            public const ulong ARGS_PARAM_HIERARCHY = 16384UL;
            public const ulong ARGS_PARAM_FILTER = 32768UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 65536UL;

        
            public OrgDomainGroup OrgDomainGroup { get; set; }

        
            public OrgOrg Org { get; set; }

        
            public SwitchParameter LimitScope { get; set; }

        
            public string Action { get; set; }

        
            public string BackplaneSpeedPref { get; set; }

        
            public string Descr { get; set; }

        
            public string Dn { get; set; }

        
            public string LinkAggregationPref { get; set; }

        
            public string MulticastHwHash { get; set; }

        
            public string Name { get; set; }

        
            public uint PolicyLevel { get; set; }

        
            public string PolicyOwner { get; set; }

        
            public string Qualifier { get; set; }

        
            public string Rebalance { get; set; }

        
            public SwitchParameter Hierarchy { get; set; }

        
            public string Filter { get; set; }

        
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// The piped OrgDomainGroup is checked before Org, and its handle wins when it has one.
        /// Null is returned when neither object supplies a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (this.orgDomainGroup != null && this.orgDomainGroup.GetHandle() != null)
            {
                return new BaseHandle[] {this.orgDomainGroup.GetHandle()};
            }
            if (this.org != null && this.org.GetHandle() != null)
            {
                return new BaseHandle[] {this.org.GetHandle()};
            }
            return null;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask, adding the control block cb that supplies the
        /// DumpXml setting.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
