using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System;
using System.Collections;
using System.Linq;
using System.Management.Automation;
using System.Text.RegularExpressions;
using System.Xml.XPath;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Get the DNS configuration from the policy applied to an org or service profile.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralDns", DefaultParameterSetName = "All")]
    [OutputType(typeof(CommDns), typeof(ManagedObject))]
    public class GetUcsCentralDns : UcsCentralConnCmdlet
    {
        #region Members

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralDns";
        private CommLocale commLocale;
        private CommSvcPolicy commSvcPolicy;
        private OrgDomainGroup orgDomainGroup;
        private OrgOrg org;
        private PolicyDeviceProfile policyDeviceProfile;
        /// <summary>
        /// Limit the query scope, not to query sub-orgs.
        /// </summary>
        private SwitchParameter limitScope;
        private string adminState;
        private string descr;
        private string dn;
        private string domain;
        private string name;
        private uint operPort;
        private uint policyLevel;
        private string policyOwner;
        private uint port;
        private string proto;
        private SwitchParameter hierarchy;
        private string filter;
        private System.Collections.Hashtable xtraProperty;

        #endregion //Members

        #region Parameters

        /// <summary>
        /// The parent MO is commLocale.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralDnsArgs.ARGS_PARAM_SET_COMM_LOCALE, ValueFromPipeline = true)]
        public CommLocale CommLocale
        {
            get { return commLocale; }
            set { commLocale = value; }
        }

        /// <summary>
        /// The parent MO is commSvcPolicy.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralDnsArgs.ARGS_PARAM_SET_COMM_SVC_POLICY, ValueFromPipeline = true)]
        [OrgParentMoPattern("commSvcPolicy", @"([^/]+)", @"comm-pol-$1")]
        public CommSvcPolicy CommSvcPolicy
        {
            get { return commSvcPolicy; }
            set { commSvcPolicy = value; }
        }

        /// <summary>
        /// The parent MO is orgDomainGroup.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralDnsArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup
        {
            get { return orgDomainGroup; }
            set { orgDomainGroup = value; }
        }

        /// <summary>
        /// The parent MO is org.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralDnsArgs.ARGS_PARAM_SET_ORG, ValueFromPipeline = true)]
        public OrgOrg Org
        {
            get { return org; }
            set { org = value; }
        }

        /// <summary>
        /// The parent MO is policyDeviceProfile.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralDnsArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE, ValueFromPipeline = true)]
        [OrgParentMoPattern("policyDeviceProfile", @"([^/]+)", @"deviceprofile-$1")]
        public PolicyDeviceProfile PolicyDeviceProfile
        {
            get { return policyDeviceProfile; }
            set { policyDeviceProfile = value; }
        }

        /// <summary>
        /// Limit the query scope, not to query sub-orgs.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralDnsArgs.ARGS_PARAM_SET_ORG)]
        [Parameter(ParameterSetName = GetUcsCentralDnsArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP)]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }

        /// <summary>
        /// Administrative state of the interface
        /// </summary>
        [Parameter]
        [BooleanAttribute(false, false, false, true)]
        [ValidateSet(new string[] { "disabled", "enabled" }, IgnoreCase = false)]
        public string AdminState
        {
            get { return adminState; }
            set { adminState = value; }
        }

        /// <summary>
        /// Description for the object
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }

        /// <summary>
        /// The object distinguished name
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// DNS domain system will use to complete unqualified host names
        /// </summary>
        [Parameter]
        public string Domain
        {
            get { return domain; }
            set { domain = value; }
        }

        /// <summary>
        /// A user provided name that resolves to an IP address
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// DNS Congis - Actual port calranex UCS Central will use to verify the state of the server
        /// </summary>
        [Parameter]
        [ValidateRange(0, 65535)]
        public uint OperPort
        {
            get { return operPort; }
            set { operPort = value; }
        }

        [Parameter]
        public uint PolicyLevel
        {
            get { return policyLevel; }
            set { policyLevel = value; }
        }

        [Parameter]
        [ValidateSet(new string[] { "local", "pending-policy", "policy", "unspecified" }, IgnoreCase = false)]
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }

        /// <summary>
        /// DNS Config - Actual or customized port calranex UCS Central will use to verify state of the server using protocol mentioned in Protocol field
        /// </summary>
        [Parameter]
        [ValidateRange(0, 65535)]
        public uint Port
        {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// The protocol calranex UCS Central will use to verify state of the server
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "all", "none", "tcp", "udp" }, IgnoreCase = false)]
        public string Proto
        {
            get { return proto; }
            set { proto = value; }
        }

        /// <summary>
        /// Scan all sub-direcotries.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// The LDAP search filter in conjunction with server-side property filtering
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Hash table of extra properties for the GET operation
        /// </summary>
        [Parameter]
        public System.Collections.Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        #endregion //Parameters

        #region Cmdlet Overrides

        /// <summary>
        /// Check if the given handle is legal for the cmdlet
        /// </summary>
        /// <param name="hUcs">A handle to UCS instance</param>
        /// <param name="cmdletArgs">Cmdlet args</param>
        /// <returns>Return the task required for the execution of cmdlet</returns>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            // Every call is reported as a configuration-type task, whatever the arguments are.
            return UcsTaskType.ucsConComTypeConfig;
        }

        /// <summary>
        /// Build the list of tasks from the given arguments.
        /// </summary>
        /// <param name="task">Ucs Task instance</param>
        /// <param name="hUcs">A handle to UCS instance</param>
        /// <param name="cmdletArgs">Cmdlet args</param>
        /// <param name="cb">Control block instance for callback</param>
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            // Every argument set collected here (one per pipeline input) becomes one branch of a
            // single OR. All inputs are resolved together in one ConfigResolveClass request
            // instead of one request each.
            foreach (UcsCmdletArgs tmpArgs in cmdletArgs)
            {
                GetUcsCentralDnsArgs inArgs = tmpArgs as GetUcsCentralDnsArgs;
                string dn = null;
                // The "All" set matches no case, so dn stays null and no parent-scope clause is
                // added. The query then covers every commDns the handle can reach.
                switch (inArgs.ParameterSetName)
                {
                    case GetUcsCentralDnsArgs.ARGS_PARAM_SET_COMM_LOCALE:
                        dn = inArgs.CommLocale.Dn;
                        break;
                    case GetUcsCentralDnsArgs.ARGS_PARAM_SET_COMM_SVC_POLICY:
                        dn = inArgs.CommSvcPolicy.Dn;
                        break;
                    case GetUcsCentralDnsArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                        dn = inArgs.OrgDomainGroup.Dn;
                        break;
                    case GetUcsCentralDnsArgs.ARGS_PARAM_SET_ORG:
                        dn = inArgs.Org.Dn;
                        break;
                    case GetUcsCentralDnsArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE:
                        dn = inArgs.PolicyDeviceProfile.Dn;
                        break;
                }
                AndFilter andFilter = new AndFilter();
                // Each bound parameter adds one equality clause. IsBound reads the bit mask, so a
                // parameter that was explicitly passed counts even when its value is empty or
                // zero.
                if (inArgs.IsBound(GetUcsCentralDnsArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    // The value is already limited to the exact lower-case forms by the
                    // ValidateSet, which has IgnoreCase = false.
                    andFilter.AddChild(new EqFilter { Class = "commDns", Property = "adminState", Value = inArgs.AdminState.ToString() });
                }
                if (inArgs.IsBound(GetUcsCentralDnsArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter { Class = "commDns", Property = "descr", Value = inArgs.Descr.ToString() });
                }
                if (inArgs.IsBound(GetUcsCentralDnsArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "commDns", Property = "dn", Value = inArgs.Dn.ToString() });
                }
                if (inArgs.IsBound(GetUcsCentralDnsArgs.ARGS_PARAM_DOMAIN))
                {
                    andFilter.AddChild(new EqFilter { Class = "commDns", Property = "domain", Value = inArgs.Domain.ToString() });
                }
                if (inArgs.IsBound(GetUcsCentralDnsArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter { Class = "commDns", Property = "name", Value = inArgs.Name.ToString() });
                }
                if (inArgs.IsBound(GetUcsCentralDnsArgs.ARGS_PARAM_OPER_PORT))
                {
                    // Numeric properties are compared as their decimal string, so OperPort 53
                    // becomes "53".
                    andFilter.AddChild(new EqFilter { Class = "commDns", Property = "operPort", Value = inArgs.OperPort.ToString() });
                }
                if (inArgs.IsBound(GetUcsCentralDnsArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter { Class = "commDns", Property = "policyLevel", Value = inArgs.PolicyLevel.ToString() });
                }
                if (inArgs.IsBound(GetUcsCentralDnsArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter { Class = "commDns", Property = "policyOwner", Value = inArgs.PolicyOwner.ToString() });
                }
                if (inArgs.IsBound(GetUcsCentralDnsArgs.ARGS_PARAM_PORT))
                {
                    andFilter.AddChild(new EqFilter { Class = "commDns", Property = "port", Value = inArgs.Port.ToString() });
                }
                if (inArgs.IsBound(GetUcsCentralDnsArgs.ARGS_PARAM_PROTO))
                {
                    andFilter.AddChild(new EqFilter { Class = "commDns", Property = "proto", Value = inArgs.Proto.ToString() });
                }
                if (inArgs.IsBound(GetUcsCentralDnsArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // No ValidateSet applies to these keys, so any property name reaches the
                    // server as typed, apart from the first-letter change.
                    foreach (string key in inArgs.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            // Keys are given a lower-case first letter to follow the server's
                            // property naming, so "AdminState" becomes "adminState". A null value
                            // is matched as the empty string. Empty or null keys are skipped.
                            andFilter.AddChild(new EqFilter { Class = "commDns", Property = CmdletUtils.FirstCharLower(key), Value = inArgs.XtraProperty[key] == null ? "" : inArgs.XtraProperty[key].ToString() });
                        }
                    }
                }
                if (!String.IsNullOrEmpty(dn))
                {
                    // Every result must lie below the parent object. Regex.Escape makes characters
                    // such as '.' in the parent DN match literally. The trailing '/' stops a
                    // sibling that shares a prefix from matching: with parent "org-root/org-A",
                    // "org-root/org-A/x" matches but "org-root/org-AB/x" does not.
                    andFilter.AddChild(new WcardFilter { Class = "commDns", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/" });
                    // LimitScope can only be bound in the Org and OrgDomainGroup parameter sets.
                    // In every other set this branch never runs and all descendants are returned.
                    if (inArgs.IsBound(GetUcsCentralDnsArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        // This is added as a second AND child next to the prefix clause, so both
                        // must hold. "[^/]+$" allows exactly one more path segment, so only direct
                        // children of the parent match. For "org-root/org-A", "org-root/org-A/x"
                        // matches and "org-root/org-A/sub/x" does not.
                        andFilter.AddChild(new WcardFilter { Class = "commDns", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/[^/]+$" });
                    }
                }
                if (inArgs.IsBound(GetUcsCentralDnsArgs.ARGS_PARAM_FILTER))
                {
                    // The free-form filter text is converted against the commDns class. It is then
                    // AND-ed with the property and scope clauses, not used in place of them.
                    Calranex.Ucs.Core.AbstractFilter customFilter = CmdletUtils.ConvertToAbstractFilter(inArgs.Filter, "commDns");
                    // FixFilter runs on the converted filter before it is added, so the tree that
                    // is added is the adjusted one.
                    CmdletUtils.FixFilter(customFilter, "commDns");
                    andFilter.AddChild(customFilter);
                }
                // An AND with two or more clauses is passed through the component-limit handling
                // before it is OR-ed in. A single clause is added on its own, without an AND
                // wrapper. An argument set with no clauses adds nothing, so it places no
                // restriction of its own on the combined OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (Calranex.Ucs.Core.AbstractFilter childFilter in andFilter.GetChild<Calranex.Ucs.Core.AbstractFilter>())
                    {
                        orFilter.AddChild(childFilter);
                    }
                }
            }
            // This stays null when no argument set produced a clause. The resolve call then
            // receives no filter at all, rather than an empty one.
            FilterFilter filterFilter = null;
            // The filter wrapper is built the same way as the AND step: several branches go
            // through the component-limit handling, and a single branch is added directly.
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (Calranex.Ucs.Core.AbstractFilter childFilter in orFilter.GetChild<Calranex.Ucs.Core.AbstractFilter>())
                {
                    filterFilter.AddChild(childFilter);
                }
            }
            // Hierarchy is read only from the first argument set, because there is one request for
            // the whole batch. A Hierarchy value on later inputs has no effect.
            GetUcsCentralDnsArgs castArgs = cmdletArgs[0] as GetUcsCentralDnsArgs;
            // The class name "commDns" must match the class used in every EqFilter and WcardFilter
            // above, and the CommDns type passed to the result handler.
            ConfigResolveClass aci = MethodFactory.ConfigResolveClass(hUcs, "commDns", filterFilter, castArgs.IsBound(GetUcsCentralDnsArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<CommDns>(
                task, hUcs,
                aci,
                cb);
        }

        /// <summary>
        /// Collect the cmdlet args based on the set parameter.
        /// </summary>
        /// <param name="hUcs">A handle to UCS instance</param>
        /// <returns>Cmdlet Args</returns>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralDnsArgs cmdLineArgs = new GetUcsCentralDnsArgs();
            // The switch on ParameterSetName in ProcessUcsTask needs this copy to decide which
            // parent object supplies the scope DN.
            cmdLineArgs.ParameterSetName = ParameterSetName;
            // Each bound parameter sets its own bit in BoundParameters. A value is only copied
            // when it was passed, so an unset uint stays 0 but is not treated as a 0 filter.
            if (IsBound(nameof(CommLocale)))
            {
                cmdLineArgs.CommLocale = commLocale;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_COMM_LOCALE;
            }
            if (IsBound(nameof(CommSvcPolicy)))
            {
                cmdLineArgs.CommSvcPolicy = commSvcPolicy;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_COMM_SVC_POLICY;
            }
            if (IsBound(nameof(OrgDomainGroup)))
            {
                cmdLineArgs.OrgDomainGroup = orgDomainGroup;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound(nameof(Org)))
            {
                cmdLineArgs.Org = org;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_ORG;
            }
            if (IsBound(nameof(PolicyDeviceProfile)))
            {
                cmdLineArgs.PolicyDeviceProfile = policyDeviceProfile;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
            }

            if (IsBound(nameof(LimitScope)))
            {
                cmdLineArgs.LimitScope = limitScope;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound(nameof(AdminState)))
            {
                cmdLineArgs.AdminState = adminState;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound(nameof(Descr)))
            {
                cmdLineArgs.Descr = descr;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound(nameof(Dn)))
            {
                cmdLineArgs.Dn = dn;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_DN;
            }
            if (IsBound(nameof(Domain)))
            {
                cmdLineArgs.Domain = domain;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_DOMAIN;
            }
            if (IsBound(nameof(Name)))
            {
                cmdLineArgs.Name = name;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_NAME;
            }
            if (IsBound(nameof(OperPort)))
            {
                cmdLineArgs.OperPort = operPort;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_OPER_PORT;
            }
            if (IsBound(nameof(PolicyLevel)))
            {
                cmdLineArgs.PolicyLevel = policyLevel;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound(nameof(PolicyOwner)))
            {
                cmdLineArgs.PolicyOwner = policyOwner;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound(nameof(Port)))
            {
                cmdLineArgs.Port = port;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_PORT;
            }
            if (IsBound(nameof(Proto)))
            {
                cmdLineArgs.Proto = proto;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_PROTO;
            }

            if (IsBound(nameof(Hierarchy)))
            {
                cmdLineArgs.Hierarchy = hierarchy;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound(nameof(Filter)))
            {
                cmdLineArgs.Filter = filter;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound(nameof(XtraProperty)))
            {
                cmdLineArgs.XtraProperty = xtraProperty;
                cmdLineArgs.BoundParameters |= GetUcsCentralDnsArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdLineArgs;
        }

        /// <summary>
        /// Find the ucs handle based on the required input in the cmdlet args..
        /// </summary>
        /// <returns>A list of handles</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // The first bound parent with a handle decides the connection, checked in this order.
            // Only one parent set can be bound per call, so the order matters only for which
            // parent is checked first. Null is returned when no parent carries a handle.
            if (commLocale != null && commLocale.GetHandle() != null)
            {
                return new BaseHandle[] { commLocale.GetHandle() };
            }
            if (commSvcPolicy != null && commSvcPolicy.GetHandle() != null)
            {
                return new BaseHandle[] { commSvcPolicy.GetHandle() };
            }
            if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null)
            {
                return new BaseHandle[] { orgDomainGroup.GetHandle() };
            }
            if (org != null && org.GetHandle() != null)
            {
                return new BaseHandle[] { org.GetHandle() };
            }
            if (policyDeviceProfile != null && policyDeviceProfile.GetHandle() != null)
            {
                return new BaseHandle[] { policyDeviceProfile.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Each cmdlet must overwrite this helper method to collect tasks required for the command execution.
        /// </summary>
        /// <param name="task">Task to which new task will be added.</param>
        /// <param name="hUcs">UCS handle on which the execution will be run.</param>
        /// <param name="cmdletArgs">Collection of cmdlet arguments for multiple runs.</param>
        /// <seealso cref="Task"/>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            // cb is the control block supplied by the base cmdlet. It carries the DumpXml setting
            // and the callback used when handling the results.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion //Cmdlet Overrides

        #region Nested Type: GetUcsCentralDnsArgs

        protected class GetUcsCentralDnsArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These strings must equal the ParameterSetName values in the Parameter attributes and
            /// DefaultParameterSetName, because they are compared by value.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_COMM_LOCALE = "CommLocale";
            public const string ARGS_PARAM_SET_COMM_SVC_POLICY = "CommSvcPolicy";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";
            /// <summary>
            /// Each flag must be a distinct power of two, because the flags are OR-ed into one
            /// mask. A new parameter takes the next free bit, 524288. ulong leaves room for 64
            /// flags.
            /// </summary>
            public const ulong ARGS_PARAM_COMM_LOCALE = (ulong)1;
            public const ulong ARGS_PARAM_COMM_SVC_POLICY = (ulong)2;
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = (ulong)4;
            public const ulong ARGS_PARAM_ORG = (ulong)8;
            public const ulong ARGS_PARAM_POLICY_DEVICE_PROFILE = (ulong)16;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = (ulong)32;
            public const ulong ARGS_PARAM_ADMIN_STATE = (ulong)64;
            public const ulong ARGS_PARAM_DESCR = (ulong)128;
            public const ulong ARGS_PARAM_DN = (ulong)256;
            public const ulong ARGS_PARAM_DOMAIN = (ulong)512;
            public const ulong ARGS_PARAM_NAME = (ulong)1024;
            public const ulong ARGS_PARAM_OPER_PORT = (ulong)2048;
            public const ulong ARGS_PARAM_POLICY_LEVEL = (ulong)4096;
            public const ulong ARGS_PARAM_POLICY_OWNER = (ulong)8192;
            public const ulong ARGS_PARAM_PORT = (ulong)16384;
            public const ulong ARGS_PARAM_PROTO = (ulong)32768;
            public const ulong ARGS_PARAM_HIERARCHY = (ulong)65536;
            public const ulong ARGS_PARAM_FILTER = (ulong)131072;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)262144;
            /// <summary>
            /// The parent MO is commLocale.
            /// </summary>
            public CommLocale CommLocale { get; set; }
            /// <summary>
            /// The parent MO is commSvcPolicy.
            /// </summary>
            public CommSvcPolicy CommSvcPolicy { get; set; }
            /// <summary>
            /// The parent MO is orgDomainGroup.
            /// </summary>
            public OrgDomainGroup OrgDomainGroup { get; set; }
            /// <summary>
            /// The parent MO is org.
            /// </summary>
            public OrgOrg Org { get; set; }
            /// <summary>
            /// The parent MO is policyDeviceProfile.
            /// </summary>
            public PolicyDeviceProfile PolicyDeviceProfile { get; set; }
            /// <summary>
            /// Limit the query scope, not to query sub-orgs.
            /// </summary>
            public SwitchParameter LimitScope { get; set; }
            /// <summary>
            /// Administrative state of the interface
            /// </summary>
            public string AdminState { get; set; }
            /// <summary>
            /// Description for the object
            /// </summary>
            public string Descr { get; set; }
            /// <summary>
            /// The object distinguished name
            /// </summary>
            public string Dn { get; set; }
            /// <summary>
            /// DNS domain system will use to complete unqualified host names
            /// </summary>
            public string Domain { get; set; }
            /// <summary>
            /// A user provided name that resolves to an IP address
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// DNS Congis - Actual port calranex UCS Central will use to verify the state of the server
            /// </summary>
            public uint OperPort { get; set; }
            public uint PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            /// <summary>
            /// DNS Config - Actual or customized port calranex UCS Central will use to verify state of the server using protocol mentioned in Protocol field
            /// </summary>
            public uint Port { get; set; }
            /// <summary>
            /// The protocol calranex UCS Central will use to verify state of the server
            /// </summary>
            public string Proto { get; set; }
            /// <summary>
            /// Scan all sub-direcotries.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }
            /// <summary>
            /// The LDAP search filter in conjunction with server-side property filtering
            /// </summary>
            public string Filter { get; set; }
            /// <summary>
            /// Hash table of extra properties for the GET operation
            /// </summary>
            public System.Collections.Hashtable XtraProperty { get; set; }

            public GetUcsCentralDnsArgs()
            {
            }
        }
        #endregion // Nested Type: GetUcsCentralDnsArgs

        #region Constructor

        public GetUcsCentralDns()
        {
        }

        #endregion // Constructor
    }
}
