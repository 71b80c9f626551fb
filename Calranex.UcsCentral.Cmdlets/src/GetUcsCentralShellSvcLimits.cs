/*
 * Implements a PowerShell cmdlet that reads commShellSvcLimits objects over a UCS Central
 * connection. Each invocation's bound parameters are copied by GetCmdletArgs into an args object
 * that records which parameters were set as bit flags. ProcessUcs hands the collected args to
 * ProcessUcsTask, which turns each args object into an AND of equality and dn-pattern conditions
 * and ORs those groups together. It then issues a single ConfigResolveClass request for the class.
 * DeductUcsHandle picks the connection from whichever parent object was piped in.
 */
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.Text.RegularExpressions;
namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// With the default "All" set no parent object is bound, so ProcessUcsTask adds no dn prefix
    /// condition and results are not scoped to a parent.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralShellSvcLimits", DefaultParameterSetName = "All")]
    [OutputType(typeof(CommShellSvcLimits), typeof(ManagedObject))]
    public class GetUcsCentralShellSvcLimits : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralShellSvcLimits";
        private OrgDomainGroup orgDomainGroup;
        private OrgOrg org;
        private PolicyDeviceProfile policyDeviceProfile;
        private SwitchParameter limitScope;
        private string descr;
        private string dn;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private ushort sessionsPerUser;
        private ushort totalSessions;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #region ICmdlet Members
        /// <summary>
        /// Returns the ConfigResolveClass task type for every handle and argument set; its inputs
        /// are not consulted.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.ConfigResolveClass;
        }
        /// <summary>
        /// Builds one filter for all queued args: per args object an AND of its conditions, across
        /// args objects an OR, wrapped in a FilterFilter. It then resolves the class once with that
        /// filter and hands the response to HandleConfigResolveClass.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (UcsConnCmdlet.UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                // Expects every element to be the args type built by GetCmdletArgs, since its bit
                // flags and typed properties are read below.
                var args = cmdletArg as GetUcsCentralShellSvcLimitsArgs;
                string parentMoDn = null;
                // The parameter set decides which piped parent supplies the dn prefix; for "All"
                // parentMoDn stays null and the scoping block below is skipped.
                switch (args.ParameterSetName)
                {
                    case "OrgDomainGroup":
                        parentMoDn = args.OrgDomainGroup.Dn;
                        break;
                    case "Org":
                        parentMoDn = args.Org.Dn;
                        break;
                    case "PolicyDeviceProfile":
                        parentMoDn = args.PolicyDeviceProfile.Dn;
                        break;
                }
                // Collects this args object's conditions; a property is filtered only if its bit
                // was set in GetCmdletArgs, so an unbound numeric property left at 0 adds nothing.
                var cf = new AndFilter();
                if (args.IsBound(GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_DESCR))
                {
                    cf.AddChild(new EqFilter { Class = "commShellSvcLimits", Property = "descr", Value = args.Descr.ToString() });
                }
                if (args.IsBound(GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_DN))
                {
                    cf.AddChild(new EqFilter { Class = "commShellSvcLimits", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_NAME))
                {
                    cf.AddChild(new EqFilter { Class = "commShellSvcLimits", Property = "name", Value = args.Name.ToString() });
                }
                if (args.IsBound(GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    cf.AddChild(new EqFilter { Class = "commShellSvcLimits", Property = "policyLevel", Value = args.PolicyLevel.ToString() });
                }
                if (args.IsBound(GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    cf.AddChild(new EqFilter { Class = "commShellSvcLimits", Property = "policyOwner", Value = args.PolicyOwner.ToString() });
                }
                if (args.IsBound(GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_SESSIONS_PER_USER))
                {
                    cf.AddChild(new EqFilter { Class = "commShellSvcLimits", Property = "sessionsPerUser", Value = args.SessionsPerUser.ToString() });
                }
                if (args.IsBound(GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_TOTAL_SESSIONS))
                {
                    cf.AddChild(new EqFilter { Class = "commShellSvcLimits", Property = "totalSessions", Value = args.TotalSessions.ToString() });
                }
                if (args.IsBound(GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes a property name via CmdletUtils.FirstCharLower,
                    // and a null value is matched as the empty string.
                    foreach (string propName in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(propName))
                        {
                            cf.AddChild(new EqFilter { Class = "commShellSvcLimits", Property = CmdletUtils.FirstCharLower(propName), Value = args.XtraProperty[propName] == null ? "" : args.XtraProperty[propName].ToString() });
                        }
                    }
                }
                if (!string.IsNullOrEmpty(parentMoDn))
                {
                    // Matches objects anywhere under the parent: for parent "org-root/org-a" the
                    // pattern is "^org-root/org-a/", which needs the trailing slash. It therefore
                    // excludes the parent itself and a sibling such as "org-root/org-ab".
                    // Regex.Escape keeps regex metacharacters in the dn literal.
                    cf.AddChild(new WcardFilter { Class="commShellSvcLimits", Property="dn", Value=("^" + Regex.Escape(parentMoDn) + "/")});
                    if (args.IsBound(GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        // LimitScope narrows to direct children: "[^/]+$" allows exactly one more
                        // path segment, so "org-root/org-a/x" matches but "org-root/org-a/y/x"
                        // does not. It is only considered when a parent dn exists.
                        cf.AddChild(new WcardFilter { Class = "commShellSvcLimits", Property = "dn", Value = ("^" + Regex.Escape(parentMoDn) + "/[^/]+$") });
                    }
                }
                if (args.IsBound(GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter string is converted and adjusted for commShellSvcLimits,
                    // then ANDed with the other conditions as one more child.
                    AbstractFilter f = CmdletUtils.ConvertToAbstractFilter(args.Filter, "commShellSvcLimits");
                    CmdletUtils.FixFilter(f, "commShellSvcLimits");
                    cf.AddChild(f);
                }
                // Two or more conditions go in as an AND, passed through
                // HandleFilterMaxComponentLimit. A single condition is added directly without the
                // AND wrapper. An args object with no conditions contributes nothing to the OR.
                if (cf.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, cf));
                }
                else if (cf.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in cf.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }
            // Stays null when no args object produced a condition, and that null is what
            // ConfigResolveClass receives.
            var filter = (FilterFilter)null;
            // Same shape as the per-args step: several OR children are wrapped and limit-checked,
            // and a single child is placed directly in the FilterFilter.
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(child);
                }
            }
            // The hierarchy flag comes only from the first args object, so cmdletArgs must hold at
            // least one element and later objects' Hierarchy values are not used.
            var firstArgs = cmdletArgs[0] as GetUcsCentralShellSvcLimitsArgs;
            // The flag is passed as the strings "true" or "false", alongside the control block's
            // DumpXml setting.
            var ccrm0 = MethodFactory.ConfigResolveClass(hUcs, "commShellSvcLimits", filter, firstArgs.IsBound(GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<CommShellSvcLimits>(task, hUcs, ccrm0, cb);
        }
        #endregion ICmdlet Members
        #region Cmdlet Parameters

        /// <summary>
        /// Each parent parameter is mandatory within its own set and accepts pipeline input, so
        /// piping one kind of parent object selects that set.
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup", Mandatory = true, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup
        {
            get { return orgDomainGroup; }
            set { orgDomainGroup = value; }
        }

        [Parameter(ParameterSetName = "Org", Mandatory = true, ValueFromPipeline = true)]
        public OrgOrg Org
        {
            get { return org; }
            set { org = value; }
        }

        /// <summary>
        /// In the PolicyDeviceProfile set the piped profile's Dn becomes the prefix for the dn
        /// pattern conditions.
        /// </summary>
        [OrgParentMoPattern("policyDeviceProfile", "([^/]+)", "deviceprofile-$1"), Parameter(ParameterSetName = "PolicyDeviceProfile", Mandatory = true, ValueFromPipeline = true)]
        public PolicyDeviceProfile PolicyDeviceProfile
        {
            get { return policyDeviceProfile; }
            set { policyDeviceProfile = value; }
        }

        /// <summary>
        /// Only declared in the Org and OrgDomainGroup sets, so it cannot be combined with a
        /// PolicyDeviceProfile parent.
        /// </summary>
        [Parameter(ParameterSetName = "Org"), Parameter(ParameterSetName = "OrgDomainGroup")]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }

        /// <summary>
        /// Up to 256 characters from the listed set; the value is matched by exact equality on
        /// descr.
        /// </summary>
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$"), Parameter]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }

        /// <summary>
        /// Matched by exact equality on dn, separately from any parent-prefix pattern, and both
        /// must hold when given.
        /// </summary>
        [Parameter, ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// Between 0 and 16 characters, limited to letters, digits and "-", ".", ":" and "_".
        /// </summary>
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$"), Parameter]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Only the bound flag decides whether this is filtered, so an explicit 0 is matched while
        /// an unset value is ignored.
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
            get { return policyLevel; }
            set { policyLevel = value; }
        }

        /// <summary>
        /// Matching is case-sensitive because IgnoreCase is false, so "Local" is rejected before
        /// the query is built.
        /// </summary>
        [ValidateSet(new string[] { @"local", @"pending-policy", @"policy", @"unspecified" }, IgnoreCase = false), Parameter]
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }

        /// <summary>
        /// PowerShell rejects values outside 1 to 32, so a bound value of 0 cannot reach the
        /// filter.
        /// </summary>
        [Parameter, ValidateRange(1, 32)]
        public ushort SessionsPerUser
        {
            get { return sessionsPerUser; }
            set { sessionsPerUser = value; }
        }

        [Parameter, ValidateRange(1, 32)]
        public ushort TotalSessions
        {
            get { return totalSessions; }
            set { totalSessions = value; }
        }

        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Parsed by CmdletUtils.ConvertToAbstractFilter in ProcessUcsTask and ANDed with the other
        /// conditions.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Keys name extra properties to match by equality; see the key and value handling in
        /// ProcessUcsTask.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        #endregion Cmdlet Parameters
        #region ConnCmdlet Implementation
        /// <summary>
        /// Copies each bound parameter and ORs its bit into BoundParameters. ProcessUcsTask tests
        /// only these bits, so a parameter missing here would be silently ignored. The parameter
        /// set name is copied too, because the parent switch depends on it.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var args = new GetUcsCentralShellSvcLimitsArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("OrgDomainGroup"))
            {
                args.OrgDomainGroup = orgDomainGroup;
                args.BoundParameters |= GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound("Org"))
            {
                args.Org = org;
                args.BoundParameters |= GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_ORG;
            }
            if (IsBound("PolicyDeviceProfile"))
            {
                args.PolicyDeviceProfile = policyDeviceProfile;
                args.BoundParameters |= GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
            }
            if (IsBound("LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("PolicyLevel"))
            {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |= GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner"))
            {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |= GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("SessionsPerUser"))
            {
                args.SessionsPerUser = sessionsPerUser;
                args.BoundParameters |= GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_SESSIONS_PER_USER;
            }
            if (IsBound("TotalSessions"))
            {
                args.TotalSessions = totalSessions;
                args.BoundParameters |= GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_TOTAL_SESSIONS;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralShellSvcLimitsArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }
        /// <summary>
        /// Checks OrgDomainGroup first, then Org, then PolicyDeviceProfile, and returns the first
        /// non-null handle as a one-element array. It returns null when no bound parent carries a
        /// handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null)
            {
                return new BaseHandle[] {orgDomainGroup.GetHandle()};
            }
            else if (org != null && org.GetHandle() != null)
            {
                return new BaseHandle[] {org.GetHandle()};
            }
            else if (policyDeviceProfile != null && policyDeviceProfile.GetHandle() != null)
            {
                return new BaseHandle[] {policyDeviceProfile.GetHandle()};
            }
            return null;
        }
        /// <summary>
        /// Forwards to the static worker together with the inherited control block cb, which
        /// supplies DumpXml.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Holds one invocation's parameter values plus a bitmask of which ones were bound, as read
        /// by ProcessUcsTask.
        /// </summary>
        protected class GetUcsCentralShellSvcLimitsArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            #region Public Constants
            /// <summary>
            /// Parameter set names; the switch in ProcessUcsTask compares against the same literal
            /// strings.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";
            /// <summary>
            /// Each flag is a distinct power of two, from 0x1 to 0x2000 across fourteen flags, so
            /// they combine with |= without overlap and can be tested independently.
            /// </summary>
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 0x1UL;
            public const ulong ARGS_PARAM_ORG = 0x2UL;
            public const ulong ARGS_PARAM_POLICY_DEVICE_PROFILE = 0x4UL;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x8UL;
            public const ulong ARGS_PARAM_DESCR = 0x10UL;
            public const ulong ARGS_PARAM_DN = 0x20UL;
            public const ulong ARGS_PARAM_NAME = 0x40UL;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 0x80UL;
            public const ulong ARGS_PARAM_POLICY_OWNER = 0x100UL;
            public const ulong ARGS_PARAM_SESSIONS_PER_USER = 0x200UL;
            public const ulong ARGS_PARAM_TOTAL_SESSIONS = 0x400UL;
            public const ulong ARGS_PARAM_HIERARCHY = 0x800UL;
            public const ulong ARGS_PARAM_FILTER = 0x1000UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x2000UL;
            #endregion Public Constants
            #region Public Properties
            /// <summary>
            /// Each property mirrors the cmdlet parameter of the same name and is only meaningful
            /// when its matching bit is set.
            /// </summary>
            public OrgDomainGroup OrgDomainGroup { get; set; }
            public OrgOrg Org { get; set; }
            public PolicyDeviceProfile PolicyDeviceProfile { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string Name { get; set; }
            public uint PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public ushort SessionsPerUser { get; set; }
            public ushort TotalSessions { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }

            public Hashtable XtraProperty { get; set; }
            #endregion Public Properties
        }
        #endregion ConnCmdlet Implementation
    }
}
