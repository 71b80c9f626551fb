/*
 * Implements a PowerShell Get cmdlet that reads extmgmtIfMonPolicy managed objects from a UCS
 * Central connection and can narrow them by parent object, property values or an advanced filter
 * string. GetCmdletArgs copies each bound parameter into a nested args object and sets one bit per
 * parameter, so later code can tell "not given" from a default value. ProcessUcsTask turns each
 * args object into an AND of conditions, joins those with OR, and sends a single
 * ConfigResolveClass request whose results go to CmdletUtils. DeductUcsHandle picks the connection
 * from a piped parent object when that object carries a handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{

    /// <summary>
    /// The default set "All" applies when neither OrgDomainGroup nor PolicyDeviceProfile is bound,
    /// so ProcessUcsTask adds no DN prefix condition and the query spans every extmgmtIfMonPolicy
    /// object the connection returns.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralMgmtInterfaceMonitorPolicy", DefaultParameterSetName = "All")]
    [OutputType(typeof(ExtmgmtIfMonPolicy))]
    [OutputType(typeof(ManagedObject))]
    public class GetUcsCentralMgmtInterfaceMonitorPolicy : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Verb and noun as text, matching the values given in the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralMgmtInterfaceMonitorPolicy";

        // Parameters --------
        // parameter #0
        [Parameter(ParameterSetName = "OrgDomainGroup", Mandatory = true, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup { get; set; }

        // parameter #1
        [OrgParentMoPattern("policyDeviceProfile", @"([^/]+)", @"deviceprofile-$1")]
        [Parameter(ParameterSetName = "PolicyDeviceProfile", Mandatory = true, ValueFromPipeline = true)]
        public PolicyDeviceProfile PolicyDeviceProfile { get; set; }

        // parameter #2
        [Parameter(ParameterSetName = "OrgDomainGroup")]
        public SwitchParameter LimitScope { get; set; }

        // parameter #3
        [Parameter]
        [Boolean(false, false, false, true)]
        [ValidateSet("disabled", "enabled", IgnoreCase = false)]
        public string AdminState { get; set; }

        // parameter #4
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")] 
        [Parameter]
        public string Descr { get; set; }

        // parameter #5
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn { get; set; }

        // parameter #6
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        [Parameter]
        [Boolean(true, true, false, false)]
        public string EnableHAFailover { get; set; }

        // parameter #7
        [ValidateRange(2, 5)]
        [Parameter]
        public UInt32 MaxFailReportCount { get; set; }

        // parameter #8
        [Parameter]
        public string MonitorMechanism { get; set; }

        // parameter #9
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")] 
        public string Name { get; set; }

        // parameter #10
        [Parameter]
        public UInt32 PolicyLevel { get; set; }

        // parameter #11
        [Parameter]
        [ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase = false)]
        public string PolicyOwner { get; set; }

        // parameter #12
        [ValidateRange(90, 300)]
        [Parameter]
        public UInt32 PollInterval { get; set; }

        // parameter #13
        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        // parameter #14
        [Parameter]
        public string Filter { get; set; }

        // parameter #15
        [Parameter]
        public Hashtable XtraProperty { get; set; }

        /// <summary>
        /// Holds a snapshot of one invocation's bound parameters, and BoundParameters gets one bit
        /// per parameter, numbered as in the cmdlet (bits 0 to 15). ProcessUcsTask tests these bits
        /// rather than the field values, because value-type fields such as PollInterval read 0 both
        /// when unset and when set to 0.
        /// </summary>
        protected class GetUcsCentralMgmtInterfaceMonitorPolicyArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These strings must equal the ParameterSetName values in the attributes, since
            /// ProcessUcsTask compares the copied set name against them to decide which parent Dn
            /// becomes the prefix.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";


            // parameters #0
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = (ulong)1UL << 0;
            public OrgDomainGroup OrgDomainGroup { get; set; } // directly used in static method
      
            // parameters #1
            public const ulong ARGS_PARAM_POLICY_DEVICE_PROFILE = (ulong)1UL << 1;
            public PolicyDeviceProfile PolicyDeviceProfile { get; set; } // directly used in static method
      
            // parameters #2
            public const ulong ARGS_PARAM_LIMIT_SCOPE = (ulong)1UL << 2;
            /// <summary>
            /// Has effect only when a parent Dn exists, because ProcessUcsTask reads this bit
            /// inside the DN prefix branch.
            /// </summary>
            public SwitchParameter LimitScope { get; set; }
      
            // parameters #3
            public const ulong ARGS_PARAM_ADMIN_STATE = (ulong)1UL << 3;
            public string AdminState { get; set; }
      
            // parameters #4
            public const ulong ARGS_PARAM_DESCR = (ulong)1UL << 4;
            public string Descr { get; set; }
      
            // parameters #5
            public const ulong ARGS_PARAM_DN = (ulong)1UL << 5;
            public string Dn { get; set; }
      
            // parameters #6
            public const ulong ARGS_PARAM_ENABLE_HAFAILOVER = (ulong)1UL << 6;
            public string EnableHAFailover { get; set; }
      
            // parameters #7
            public const ulong ARGS_PARAM_MAX_FAIL_REPORT_COUNT = (ulong)1UL << 7;
            /// <summary>
            /// Sent to the server as its decimal text, so a bound value of 3 becomes the equality
            /// value "3".
            /// </summary>
            public UInt32 MaxFailReportCount { get; set; }
      
            // parameters #8
            public const ulong ARGS_PARAM_MONITOR_MECHANISM = (ulong)1UL << 8;
            public string MonitorMechanism { get; set; }
      
            // parameters #9
            public const ulong ARGS_PARAM_NAME = (ulong)1UL << 9;
            public string Name { get; set; }
      
            // parameters #10
            public const ulong ARGS_PARAM_POLICY_LEVEL = (ulong)1UL << 10;
            public UInt32 PolicyLevel { get; set; }
      
            // parameters #11
            public const ulong ARGS_PARAM_POLICY_OWNER = (ulong)1UL << 11;
            public string PolicyOwner { get; set; }
      
            // parameters #12
            public const ulong ARGS_PARAM_POLL_INTERVAL = (ulong)1UL << 12;
            public UInt32 PollInterval { get; set; }
      
            // parameters #13
            public const ulong ARGS_PARAM_HIERARCHY = (ulong)1UL << 13;
            /// <summary>
            /// Only the first args object's Hierarchy bit reaches the request; the value in any
            /// later args is never read.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }
      
            // parameters #14
            public const ulong ARGS_PARAM_FILTER = (ulong)1UL << 14;
            public string Filter { get; set; }
      
            // parameters #15
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)1UL << 15;
            /// <summary>
            /// Each non-empty key becomes a property name passed through
            /// CmdletUtils.FirstCharLower, and its value an equality condition; a null value is
            /// compared as the empty string.
            /// </summary>
            public Hashtable XtraProperty { get; set; }
      
        }

        /// <summary>
        /// Returns Parallel for every connection and argument set, without inspecting either.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Parallel;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask together with the control block cb, which supplies
        /// the DumpXml setting used when building the request.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Builds the args object by copying only the parameters PowerShell actually bound and
        /// OR-ing in their bits; unbound fields keep their defaults. For example, -Name p1
        /// -PollInterval 120 sets bits 9 and 12, giving BoundParameters = 512 + 4096 = 4608.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralMgmtInterfaceMonitorPolicyArgs args = new GetUcsCentralMgmtInterfaceMonitorPolicyArgs();
            // The set name is copied because the static ProcessUcsTask cannot read the cmdlet
            // instance and uses this value to choose between OrgDomainGroup.Dn and
            // PolicyDeviceProfile.Dn.
            args.ParameterSetName = ParameterSetName;
      
            // The check is by parameter name, so each string here must match its property name
            // exactly or that parameter is silently dropped from the query.
            if (IsBound("OrgDomainGroup"))
            {
                args.OrgDomainGroup = this.OrgDomainGroup;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
      
            if (IsBound("PolicyDeviceProfile"))
            {
                args.PolicyDeviceProfile = this.PolicyDeviceProfile;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
            }
      
            if (IsBound("LimitScope"))
            {
                args.LimitScope = this.LimitScope;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
      
            if (IsBound("AdminState"))
            {
                args.AdminState = this.AdminState;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_ADMIN_STATE;
            }
      
            if (IsBound("Descr"))
            {
                args.Descr = this.Descr;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_DESCR;
            }
      
            if (IsBound("Dn"))
            {
                args.Dn = this.Dn;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_DN;
            }
      
            if (IsBound("EnableHAFailover"))
            {
                args.EnableHAFailover = this.EnableHAFailover;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_ENABLE_HAFAILOVER;
            }
      
            if (IsBound("MaxFailReportCount"))
            {
                args.MaxFailReportCount = this.MaxFailReportCount;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_MAX_FAIL_REPORT_COUNT;
            }
      
            if (IsBound("MonitorMechanism"))
            {
                args.MonitorMechanism = this.MonitorMechanism;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_MONITOR_MECHANISM;
            }
      
            if (IsBound("Name"))
            {
                args.Name = this.Name;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_NAME;
            }
      
            if (IsBound("PolicyLevel"))
            {
                args.PolicyLevel = this.PolicyLevel;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_POLICY_LEVEL;
            }
      
            if (IsBound("PolicyOwner"))
            {
                args.PolicyOwner = this.PolicyOwner;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_POLICY_OWNER;
            }
      
            if (IsBound("PollInterval"))
            {
                args.PollInterval = this.PollInterval;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_POLL_INTERVAL;
            }
      
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = this.Hierarchy;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_HIERARCHY;
            }
      
            if (IsBound("Filter"))
            {
                args.Filter = this.Filter;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_FILTER;
            }
      
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.XtraProperty;
                args.BoundParameters |= GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
      
            return args;
        }

        /// <summary>
        /// Chooses the connection from the piped parent object: OrgDomainGroup is tried first, then
        /// PolicyDeviceProfile. Null is returned when neither is set or neither carries a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (OrgDomainGroup != null && OrgDomainGroup.GetHandle() != null)
            {
                return new BaseHandle[] { OrgDomainGroup.GetHandle() };
            }

         
            if (PolicyDeviceProfile != null && PolicyDeviceProfile.GetHandle() != null)
            {
                return new BaseHandle[] { PolicyDeviceProfile.GetHandle() };
            }

         return null;
        }

        /// <summary>
        /// Combines all given args objects into one query: each contributes an AND of its
        /// conditions, and these are joined by OR, so an object matches if it satisfies any single
        /// invocation's full set of conditions.
        /// </summary>
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
      
      
            foreach (UcsCmdletArgs args in cmdletArgs)
            {
                GetUcsCentralMgmtInterfaceMonitorPolicyArgs cArgs = args as GetUcsCentralMgmtInterfaceMonitorPolicyArgs;
      
                // Stays null in the "All" set, so the DN prefix conditions further down are
                // skipped.
                string inMoIdx = null;
                switch (cArgs.ParameterSetName)
                {
                  case GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                    inMoIdx = cArgs.OrgDomainGroup.Dn;
                    break;
      
                  case GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE:
                    inMoIdx = cArgs.PolicyDeviceProfile.Dn;
                    break;
                }
      
                // A fresh AND group per args object keeps the conditions of different invocations
                // from mixing.
                AndFilter andFilter = new AndFilter();
      
                // Each bound property adds an exact equality on the matching extmgmtIfMonPolicy
                // attribute; the string values go out as given, already limited by the ValidateSet
                // and ValidatePattern attributes.
                if (cArgs.IsBound(GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "extmgmtIfMonPolicy",
                        Property = "adminState",
                        Value = cArgs.AdminState.ToString()
                    });
                }
      
                if (cArgs.IsBound(GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "extmgmtIfMonPolicy",
                        Property = "descr",
                        Value = cArgs.Descr.ToString()
                    });
                }
      
                // Matches the full Dn exactly; a partial Dn does not match here, unlike the parent
                // prefix condition below.
                if (cArgs.IsBound(GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "extmgmtIfMonPolicy",
                        Property = "dn",
                        Value = cArgs.Dn.ToString()
                    });
                }
      
                if (cArgs.IsBound(GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_ENABLE_HAFAILOVER))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "extmgmtIfMonPolicy",
                        Property = "enableHAFailover",
                        Value = cArgs.EnableHAFailover.ToString()
                    });
                }
      
                // Numeric parameters are already limited by ValidateRange (2 to 5 here, 90 to 300
                // for PollInterval) before they reach this point.
                if (cArgs.IsBound(GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_MAX_FAIL_REPORT_COUNT))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "extmgmtIfMonPolicy",
                        Property = "maxFailReportCount",
                        Value = cArgs.MaxFailReportCount.ToString()
                    });
                }
      
                if (cArgs.IsBound(GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_MONITOR_MECHANISM))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "extmgmtIfMonPolicy",
                        Property = "monitorMechanism",
                        Value = cArgs.MonitorMechanism.ToString()
                    });
                }
      
                if (cArgs.IsBound(GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "extmgmtIfMonPolicy",
                        Property = "name",
                        Value = cArgs.Name.ToString()
                    });
                }
      
                if (cArgs.IsBound(GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "extmgmtIfMonPolicy",
                        Property = "policyLevel",
                        Value = cArgs.PolicyLevel.ToString()
                    });
                }
      
                if (cArgs.IsBound(GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "extmgmtIfMonPolicy",
                        Property = "policyOwner",
                        Value = cArgs.PolicyOwner.ToString()
                    });
                }
      
                if (cArgs.IsBound(GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_POLL_INTERVAL))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "extmgmtIfMonPolicy",
                        Property = "pollInterval",
                        Value = cArgs.PollInterval.ToString()
                    });
                }
      
                if (cArgs.IsBound(GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys that are null or empty are skipped, so they add no condition.
                    foreach (string key in cArgs.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter()
                            {
                                Class = "extmgmtIfMonPolicy",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = (cArgs.XtraProperty[key] != null) ? cArgs.XtraProperty[key].ToString() : ""
                            });
                        }
                    }
                }
                
                // Restricts results to objects below the parent. Regex.Escape protects regex
                // characters in the Dn, e.g. "a.b" becomes "^a\.b/". The trailing slash keeps a
                // sibling such as "a.b2/..." from matching the parent "a.b".
                if (!String.IsNullOrEmpty(inMoIdx))
                {
                    WcardFilter wcardFilter = new WcardFilter()
                    {
                        Class = "extmgmtIfMonPolicy",
                        Property = "dn",
                        Value = "^" + Regex.Escape(inMoIdx) + @"/"
                    };
                    andFilter.AddChild(wcardFilter);
      
                    
                    // Adds a second pattern requiring exactly one more path segment after the
                    // parent, so "P/x" matches while "P/y/x" does not; with LimitScope only direct
                    // children are returned.
                    if (cArgs.IsBound(GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        WcardFilter wcardFilter2 = new WcardFilter()
                        {
                            Class = "extmgmtIfMonPolicy",
                            Property = "dn",
                            Value = "^" + Regex.Escape(inMoIdx) + @"/[^/]+$"
                        };
                        andFilter.AddChild(wcardFilter2);
                    }
                }
      
                // The advanced filter text is converted to a filter tree for the same class and
                // adjusted by FixFilter, then ANDed with the other conditions.
                if (cArgs.IsBound(GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter advFilter = CmdletUtils.ConvertToAbstractFilter(cArgs.Filter, "extmgmtIfMonPolicy");
                    CmdletUtils.FixFilter(advFilter, "extmgmtIfMonPolicy");
                    andFilter.AddChild(advFilter);
                }
      
                
                // Two or more conditions go in as an AND group, passed through
                // HandleFilterMaxComponentLimit; a single condition is added alone, without an AND
                // wrapper. With no conditions, this args object adds nothing to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter item in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(item);
                    }
                }
            }
            
            // Remains null when no args object produced any condition, so ConfigResolveClass
            // receives no filter.
            FilterFilter filter = null;
            // Follows the same rule as the AND level: OR-wrap and limit only when there are two or
            // more branches, and add a single branch directly.
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter item in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(item);
                }
            }
            
            {
            // Requires at least one element in cmdletArgs; the Hierarchy setting for the whole
            // batch comes from this first element only.
            GetUcsCentralMgmtInterfaceMonitorPolicyArgs args = cmdletArgs[0] as GetUcsCentralMgmtInterfaceMonitorPolicyArgs;
            // Hierarchy is sent as the text "true" or "false", and DumpXml comes from the control
            // block.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "extmgmtIfMonPolicy", filter, (args.IsBound(GetUcsCentralMgmtInterfaceMonitorPolicyArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
      
            // The response is handed to CmdletUtils together with the task and control block,
            // typed as ExtmgmtIfMonPolicy, which matches the cmdlet's declared output type.
            CmdletUtils.HandleConfigResolveClass<ExtmgmtIfMonPolicy>(task, hUcs, configResolveClass, cb);
            }
      
        }
    }
}
