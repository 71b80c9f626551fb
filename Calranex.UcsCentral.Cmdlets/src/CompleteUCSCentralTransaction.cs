/*
 * Two PowerShell cmdlets run against a UCS Central connection handle.
 * Complete-UcsCentralTransaction may ask the user for confirmation when configuration is pending
 * on the handle, then commits it and writes each returned managed object or the error result.
 * Get-UcsCentralNativeAuth turns its bound parameters into filters on the aaaAuthRealm class and
 * issues one class-resolve query for all collected argument sets. In both cmdlets, GetCmdletArgs
 * copies the bound parameters into an args object tagged with bit flags, and ProcessUcsCheck picks
 * the task type. ProcessUcs then hands the args to a static ProcessUcsTask.
 */
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Cmdlet that commits the pending configuration held by a UcsCentralHandle and emits the
    /// managed objects returned by the commit.
    /// </summary>
    [Cmdlet(VerbsLifecycle.Complete, "UcsCentralTransaction")]
    [OutputType(typeof(ManagedObject))]
    public class CompleteUcsCentralTransaction : UcsCentralConnCmdlet
    {
        private const string VERB = "Complete";
        private const string NOUN = "UcsCentralTransaction";
        /// <summary>
        /// Passed by ref to ShouldContinue, so a "Yes to All" or "No to All" answer is kept for
        /// later records processed by the same cmdlet instance.
        /// </summary>
        private bool yesToAll;
        private bool noToAll;
        private SwitchParameter force;

        /// <summary>
        /// Force complete transaction
        /// </summary>
        [Parameter]
        public SwitchParameter Force
        {
            get { return force; }
            set { force = value; }
        }

        /// <summary>
        /// Snapshot of this cmdlet's parameters, handed to ProcessUcsTask in place of the cmdlet's
        /// own fields.
        /// </summary>
        protected class CompleteUcsCentralTransactionArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Bit set in BoundParameters when -Force was supplied on the command line.
            /// </summary>
            public const ulong ARGS_PARAM_FORCE = 0x0001;
            public SwitchParameter Force { get; set; }
        };

        /// <summary>
        /// Decides whether the commit runs: NO_OP skips it, SINGLE runs it once. The prompt is
        /// shown only when the handle asks for it, -Force is absent and at least one configuration
        /// is pending.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // ShouldContinue comes last in the short-circuit chain, so the user is asked only
            // after the other three conditions hold; with zero pending configs there is no prompt
            // and the commit proceeds.
            if (hUcs.PromptOnCompleteTransaction && !Force && ((UcsCentralHandle)hUcs).NumPendingConfigs >= 1 && !ShouldContinue("Are you sure you want to modify MOs?", Cmdlet, ref yesToAll, ref noToAll))
            {
                // The prompt flag is cleared on both branches, so a later check on the same handle
                // skips the prompt unless something sets the flag again.
                hUcs.PromptOnCompleteTransaction = false;
                return UcsTaskType.NO_OP;
            }
            else
            {
                hUcs.PromptOnCompleteTransaction = false;
                return UcsTaskType.SINGLE;
            }
        }

        /// <summary>
        /// Commits on the handle and routes the outcome: on success each returned object is
        /// written, otherwise the whole result goes to the error writer.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // The handle is cast to UcsCentralHandle, so a handle of another BaseHandle type
            // throws InvalidCastException here.
            ConfigConfMos ret = ((UcsCentralHandle)hUcs).CompleteTransaction((cb.DumpXml));

            // An ErrorCode of zero is taken as success; any other value reaches
            // WriteUcsErrorMethod with the full result.
            if (ret.ErrorCode == 0)
            {
                // Each Pair child of OutConfigs wraps one changed object, and the ManagedObject
                // inside it is written out.
                foreach (Pair outConfigs in ret.OutConfigs.GetChild<Pair>())
                {
                    cb.WriteUcsObject(task, outConfigs.GetChild<ManagedObject>(), true);
                }
            }
            else
            {
                cb.WriteUcsErrorMethod(task, hUcs, ret);
            }
        }

        /// <summary>
        /// Builds the args object from the cmdlet's current state, copying ParameterSetName along
        /// with it.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            CompleteUcsCentralTransactionArgs ret = new CompleteUcsCentralTransactionArgs();
            ret.ParameterSetName = ParameterSetName;

            // Force is recorded only when it was given as true.
            if (IsBound("Force"))
            {
                ret.Force = Force;
                // The flag marks that the parameter was supplied, so ProcessUcsTask can tell an
                // explicit value apart from the unset default.
                ret.BoundParameters |= CompleteUcsCentralTransactionArgs.ARGS_PARAM_FORCE;
            }

            return ret;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }

    /// <summary>
    /// Cmdlet that lists aaaAuthRealm objects. It can be scoped under a piped org-domain-group,
    /// device profile or top-system object, and filtered by property values, a FIQL string or extra
    /// properties.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralNativeAuth", DefaultParameterSetName = "All")]
    [OutputType(typeof(AaaAuthRealm), typeof(ManagedObject))]
    public class GetUcsCentralNativeAuth : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralNativeAuth";
        private OrgDomainGroup orgDomainGroup;
        private PolicyDeviceProfile policyDeviceProfile;
        private TopSystem topSystem;
        private SwitchParameter limitScope;
        private string conLogin;
        private string defLogin;
        private string defRolePolicy;
        private string descr;
        private string dn;
        private string name;
        /// <summary>
        /// A uint defaults to 0, so only the ARGS_PARAM_POLICY_LEVEL bit tells "-PolicyLevel 0"
        /// apart from no PolicyLevel at all.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private SwitchParameter hierarchy;
        private string filter;
        private System.Collections.Hashtable xtraProperty;
        
        /// <summary>
        /// <para type="description">The PowerShell object that specifies the org-domain-group MO associated with this cmdlet.</para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "OrgDomainGroup")]
        public OrgDomainGroup OrgDomainGroup
        {
            get { return orgDomainGroup; }
            set { orgDomainGroup = value; }
        }
        /// <summary>
        /// <para type="description">The PowerShell object that specifies the PolicyDeviceProfile MO associated with this cmdlet.</para>
        /// </summary>
        [OrgParentMoPattern("policyDeviceProfile", "([^/]+)", "deviceprofile-$1")]
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "PolicyDeviceProfile")]
        public PolicyDeviceProfile PolicyDeviceProfile
        {
            get { return policyDeviceProfile; }
            set { policyDeviceProfile = value; }
        }
        /// <summary>
        /// <para type="description">The PowerShell object that specifies the topSystem MO associated with this cmdlet.</para>
        /// </summary>
        [MoPattern("topSystem", @"[\.]?", "sys")]
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "TopSystem")]
        public TopSystem TopSystem
        {
            get { return topSystem; }
            set { topSystem = value; }
        }
        /// <summary>
        /// <para type="description">Get the native auth MOs under the org-domain-group based on the specified criteria. Parameters are constructed as filters on the native auth MOs. Implementation of the filter is AND between parameters and OR among multiple instances of same parameter. All string parameters support PowerShell wildcard for filtering. This parameter is supported for the org-domain-group parameter set only.</para>
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup")]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }

        /// <summary>
        /// <para type="description">Possible values are: ldap, local, none, radius, tacacs</para>
        /// </summary>
        [Parameter]
        [ValidateSet("ldap", "local", "none", "radius", "tacacs", IgnoreCase = false)]
        public string ConLogin
        {
            get { return conLogin; }
            set { conLogin = value; }
        }
        /// <summary>
        /// <para type="description">Possible values are: ldap, local, none, radius, tacacs</para>
        /// </summary>
        [Parameter]
        [ValidateSet("ldap", "local", "none", "radius", "tacacs", IgnoreCase = false)]
        public string DefLogin
        {
            get { return defLogin; }
            set { defLogin = value; }
        }
        /// <summary>
        /// <para type="description">Possible values are: assign-default-role, no-login</para>
        /// </summary>
        [Parameter]
        [ValidateSet("assign-default-role", "no-login", IgnoreCase = false)]
        public string DefRolePolicy
        {
            get { return defRolePolicy; }
            set { defRolePolicy = value; }
        }
        /// <summary>
        /// Allows 0 to 256 characters drawn from the listed punctuation, space and ASCII letters
        /// and digits; other characters fail validation before the cmdlet runs.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }
        /// <summary>
        /// Only the length is checked, from 0 to 256 characters; the value becomes an exact-match
        /// dn filter.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        /// <summary>
        /// Allows up to 16 characters from letters, digits, '-', '.', ':' and '_'; the empty string
        /// also passes.
        /// </summary>
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        [Parameter]
        public uint PolicyLevel
        {
            get { return policyLevel; }
            set { policyLevel = value; }
        }
        /// <summary>
        /// <para type="description">Possible values are: local, pending-policy, policy, unspecified</para>
        /// </summary>
        [Parameter]
        [ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase = false)]
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }
        /// <summary>
        /// <para type="description">A parameter flag for hierarchical level traversal.</para>
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        /// <summary>
        /// <para type="description">A string representing a conforming FIQL. If -Filter parameter is provided, the filter is logically ANDed with the rest of the pre-defined optional cmdlet parameters.</para>
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        /// <summary>
        /// <para type="description">Xtra properties as hashtable where key is the FENVEZO property name (caml cased) and value is the property value. Example: -XtraProperties @{'Cookie'='123';'Dn'='org-root'}</para>
        /// </summary>
        [Parameter]
        public System.Collections.Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Snapshot of one set of parameters. ProcessUcsTask receives an array of these and turns
        /// each one into its own AND group.
        /// </summary>
        protected class GetUcsCentralNativeAuthArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These strings must equal the ParameterSetName values in the Parameter attributes,
            /// because ProcessUcsTask switches on them to find the scope object.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";
            public const string ARGS_PARAM_SET_TOP_SYSTEM = "TopSystem";
            /// <summary>
            /// Each flag is a distinct power of two from 0x0001 to 0x4000, one per parameter, so
            /// they OR together into BoundParameters without clashing; a new parameter would take
            /// 0x8000.
            /// </summary>
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 0x0001;
            public const ulong ARGS_PARAM_POLICY_DEVICE_PROFILE = 0x0002;
            public const ulong ARGS_PARAM_TOP_SYSTEM = 0x0004;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x0008;
            public const ulong ARGS_PARAM_CON_LOGIN = 0x0010;
            public const ulong ARGS_PARAM_DEF_LOGIN = 0x0020;
            public const ulong ARGS_PARAM_DEF_ROLE_POLICY = 0x0040;
            public const ulong ARGS_PARAM_DESCR = 0x0080;
            public const ulong ARGS_PARAM_DN = 0x0100;
            public const ulong ARGS_PARAM_NAME = 0x0200;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 0x0400;
            public const ulong ARGS_PARAM_POLICY_OWNER = 0x0800;
            public const ulong ARGS_PARAM_HIERARCHY = 0x1000;
            public const ulong ARGS_PARAM_FILTER = 0x2000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x4000;
            public OrgDomainGroup OrgDomainGroup { get; set; }

            public PolicyDeviceProfile PolicyDeviceProfile { get; set; }

            public TopSystem TopSystem { get; set; }

            public SwitchParameter LimitScope { get; set; }

            public string ConLogin { get; set; }

            public string DefLogin { get; set; }

            public string DefRolePolicy { get; set; }

            public string Descr { get; set; }

            public string Dn { get; set; }

            public string Name { get; set; }

            public uint PolicyLevel { get; set; }

            public string PolicyOwner { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Filter { get; set; }

            public System.Collections.Hashtable XtraProperty { get; set; }
        };

        /// <summary>
        /// MULTI_METHOD lets several argument sets feed one ProcessUcsTask call, which merges them
        /// into a single query.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.MULTI_METHOD;
        }

        /// <summary>
        /// Builds one AND group per argument set and ORs the groups together. It then sends a
        /// single ConfigResolveClass for aaaAuthRealm and hands the result to
        /// HandleConfigResolveClass.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Despite its name, this OrFilter collects the per-argument AND groups, so an object
            // matching any one group is returned.
            OrFilter andFilters = new OrFilter();

            foreach (GetUcsCentralNativeAuthArgs args in cmdletArgs)
            {
                // Set only for the three scoped parameter sets; in the "All" set it stays null and
                // no dn prefix restriction is added.
                string scopeDn = null;
                // The scope object is mandatory in its parameter set, so the matching property is
                // set when that case is taken.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralNativeAuthArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP: scopeDn = args.OrgDomainGroup.Dn; break;
                    case GetUcsCentralNativeAuthArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE: scopeDn = args.PolicyDeviceProfile.Dn; break;
                    case GetUcsCentralNativeAuthArgs.ARGS_PARAM_SET_TOP_SYSTEM: scopeDn = args.TopSystem.Dn; break;
                }

                // Collects every condition for this argument set; all of them must hold for an
                // object to match this group.
                AndFilter andFilter = new AndFilter();

                // Each bound string or number parameter becomes an exact-match EqFilter on the
                // aaaAuthRealm property of the same camel-cased name.
                if (args.IsBound(GetUcsCentralNativeAuthArgs.ARGS_PARAM_CON_LOGIN))
                { andFilter.AddChild(new EqFilter { Class = "aaaAuthRealm", Property = "conLogin", Value = args.ConLogin.ToString() }); }

                if (args.IsBound(GetUcsCentralNativeAuthArgs.ARGS_PARAM_DEF_LOGIN))
                { andFilter.AddChild(new EqFilter { Class = "aaaAuthRealm", Property = "defLogin", Value = args.DefLogin.ToString() }); }

                if (args.IsBound(GetUcsCentralNativeAuthArgs.ARGS_PARAM_DEF_ROLE_POLICY))
                { andFilter.AddChild(new EqFilter { Class = "aaaAuthRealm", Property = "defRolePolicy", Value = args.DefRolePolicy.ToString() }); }

                if (args.IsBound(GetUcsCentralNativeAuthArgs.ARGS_PARAM_DESCR))
                { andFilter.AddChild(new EqFilter { Class = "aaaAuthRealm", Property = "descr", Value = args.Descr.ToString() }); }

                if (args.IsBound(GetUcsCentralNativeAuthArgs.ARGS_PARAM_DN))
                { andFilter.AddChild(new EqFilter { Class = "aaaAuthRealm", Property = "dn", Value = args.Dn.ToString() }); }

                if (args.IsBound(GetUcsCentralNativeAuthArgs.ARGS_PARAM_NAME))
                { andFilter.AddChild(new EqFilter { Class = "aaaAuthRealm", Property = "name", Value = args.Name.ToString() }); }

                if (args.IsBound(GetUcsCentralNativeAuthArgs.ARGS_PARAM_POLICY_LEVEL))
                { andFilter.AddChild(new EqFilter { Class = "aaaAuthRealm", Property = "policyLevel", Value = args.PolicyLevel.ToString() }); }

                if (args.IsBound(GetUcsCentralNativeAuthArgs.ARGS_PARAM_POLICY_OWNER))
                { andFilter.AddChild(new EqFilter { Class = "aaaAuthRealm", Property = "policyOwner", Value = args.PolicyOwner.ToString() }); }

                // Each extra property adds one more equality condition to this argument set's AND
                // group.
                if (args.IsBound(GetUcsCentralNativeAuthArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string prop in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(prop))
                        {
                            // Null or empty keys are skipped, and a null value is compared as the
                            // empty string; e.g. @{'Cookie'='123'} passes "Cookie" through
                            // FirstCharLower and compares the result with "123".
                            andFilter.AddChild(new EqFilter { Class = "aaaAuthRealm", Property = CmdletUtils.FirstCharLower(prop), Value = args.XtraProperty[prop] == null ? "" : args.XtraProperty[prop].ToString() });
                        }
                    }
                }

                // The scope restriction uses the piped object's dn, escaped with Regex.Escape so
                // characters such as '.' or '(' in it match only themselves.
                if (!string.IsNullOrEmpty(scopeDn))
                {
                    // Matches every dn below the scope at any depth; with scope "org-root" the
                    // pattern is "^org-root/", which matches both "org-root/a" and "org-root/b/c".
                    andFilter.AddChild(new WcardFilter { Class = "aaaAuthRealm", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(scopeDn) + "/" });
                    // LimitScope adds a second pattern that allows exactly one more path segment;
                    // with scope "org-root", "org-root/a" still matches but "org-root/b/c" does
                    // not.
                    if (args.IsBound(GetUcsCentralNativeAuthArgs.ARGS_PARAM_LIMIT_SCOPE))
                    { andFilter.AddChild(new WcardFilter { Class = "aaaAuthRealm", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(scopeDn) + @"/[^/]+$" }); }
                }

                // The FIQL string is converted and adjusted for aaaAuthRealm, then ANDed with the
                // conditions built from the other parameters.
                if (args.IsBound(GetUcsCentralNativeAuthArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "aaaAuthRealm");
                    CmdletUtils.FixFilter(abstractFilter, "aaaAuthRealm");
                    andFilter.AddChild(abstractFilter);
                }

                // Two or more conditions go in as an AND group, passed through
                // HandleFilterMaxComponentLimit with the handle. A single condition is added on
                // its own without a wrapper. An argument set with no conditions adds no term.
                if (andFilter.GetChildCount() > 1)
                {
                    andFilters.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // Unwraps the lone condition so the OR holds the filter directly rather than
                    // an AND with one child.
                    foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
                    {
                        andFilters.AddChild(filter);
                    }
                }
            }

            // Stays null when no argument set produced a condition, and ConfigResolveClass then
            // receives no filter.
            FilterFilter filterFilter = null;
            // Same unwrapping rule as for each AND group: two or more terms are wrapped as an OR
            // after the component-limit check, and exactly one term is placed in the FilterFilter
            // by itself.
            if (andFilters.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilters));
            }
            else if (andFilters.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter filter in andFilters.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(filter);
                }
            }

            {
                // One query covers all argument sets, so the hierarchy setting is read from the
                // first set only.
                GetUcsCentralNativeAuthArgs args = cmdletArgs[0] as GetUcsCentralNativeAuthArgs;

                // The hierarchy argument is passed as the string "true" or "false", chosen by
                // whether the Hierarchy bit was set.
                ConfigResolveClass result = MethodFactory.ConfigResolveClass(hUcs, "aaaAuthRealm", filterFilter, args.IsBound(GetUcsCentralNativeAuthArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                CmdletUtils.HandleConfigResolveClass<AaaAuthRealm>(task, hUcs, result, cb);
            }
        }

        /// <summary>
        /// Copies each parameter that was supplied into the args object and sets its bit.
        /// ProcessUcsTask reads the bits through IsBound and ignores any parameter whose bit is
        /// clear.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralNativeAuthArgs ret = new GetUcsCentralNativeAuthArgs();
            ret.ParameterSetName = ParameterSetName;

            if (IsBound("OrgDomainGroup"))
            {
                ret.OrgDomainGroup = orgDomainGroup;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound("PolicyDeviceProfile"))
            {
                ret.PolicyDeviceProfile = policyDeviceProfile;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
            }
            if (IsBound("TopSystem"))
            {
                ret.TopSystem = topSystem;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_TOP_SYSTEM;
            }

            if (IsBound("LimitScope"))
            {
                ret.LimitScope = limitScope;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_LIMIT_SCOPE;
            }

            if (IsBound("ConLogin"))
            {
                ret.ConLogin = conLogin;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_CON_LOGIN;
            }

            if (IsBound("DefLogin"))
            {
                ret.DefLogin = defLogin;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_DEF_LOGIN;
            }

            if (IsBound("DefRolePolicy"))
            {
                ret.DefRolePolicy = defRolePolicy;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_DEF_ROLE_POLICY;
            }

            if (IsBound("Descr"))
            {
                ret.Descr = descr;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_DESCR;
            }

            if (IsBound("Dn"))
            {
                ret.Dn = dn;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_DN;
            }

            if (IsBound("Name"))
            {
                ret.Name = name;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_NAME;
            }

            if (IsBound("PolicyLevel"))
            {
                ret.PolicyLevel = policyLevel;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_POLICY_LEVEL;
            }

            if (IsBound("PolicyOwner"))
            {
                ret.PolicyOwner = policyOwner;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_POLICY_OWNER;
            }

            if (IsBound("Hierarchy"))
            {
                ret.Hierarchy = hierarchy;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                ret.Filter = filter;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                ret.XtraProperty = xtraProperty;
                ret.BoundParameters |= GetUcsCentralNativeAuthArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return ret;
        }

        /// <summary>
        /// Picks the connection from the first piped object that has a handle, checking
        /// OrgDomainGroup, then PolicyDeviceProfile, then TopSystem. If several are set, the
        /// earlier one in that order wins.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null)
            {
                return new BaseHandle[] { orgDomainGroup.GetHandle() };
            }
            if (policyDeviceProfile != null && policyDeviceProfile.GetHandle() != null)
            {
                return new BaseHandle[] { policyDeviceProfile.GetHandle() };
            }
            if (topSystem != null && topSystem.GetHandle() != null)
            {
                return new BaseHandle[] { topSystem.GetHandle() };
            }
            // Reached when no piped object carries a handle, as in the "All" parameter set.
            return null;
        }

        /// <summary>
        /// ProcessUcs passes the cb field into the static ProcessUcsTask.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
