/*
 * Builds one class query for commSyslog objects from the cmdlet's parameters and hands it to a
 * shared resolve helper. GetCmdletArgs copies each bound parameter into a GetUcsCentralSyslogArgs
 * record and sets a matching bit in BoundParameters. DeductUcsHandle takes the connection handle
 * from whichever piped parent object carries one. ProcessUcsTask turns each record into an AND of
 * equality and dn-pattern filters, ORs the records together and wraps the result in a
 * FilterFilter. The Hierarchy flag is read from the first record only.
 */
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core.Cmdlets;
namespace Calranex.UcsCentral.Cmdlets {
    /// <summary>Retrieves managed object syslog.</summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralSyslog", DefaultParameterSetName="All")]
    [OutputType(typeof(CommSyslog), typeof(ManagedObject))]
    public class GetUcsCentralSyslog : UcsCentralConnCmdlet {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralSyslog";
        /// <summary>
        /// Each parent field belongs to its own mandatory parameter set, so one invocation binds at
        /// most one of them; DeductUcsHandle tests them in a fixed order.
        /// </summary>
        private CommLocale commLocale;
        private CommSvcPolicy commSvcPolicy;
        private OrgDomainGroup orgDomainGroup;
        private OrgOrg org;
        private PolicyDeviceProfile policyDeviceProfile;
        /// <summary>
        /// Declared only for the Org and OrgDomainGroup sets, and it only has an effect when a
        /// parent Dn is present.
        /// </summary>
        private SwitchParameter limitScope;
        private string adminState;
        private string descr;
        private string dn;
        private string name;
        /// <summary>
        /// Stored as uint but limited to 0..65535 by ValidateRange; it reaches the query only when
        /// bound.
        /// </summary>
        private uint operPort;
        private uint policyLevel;
        private string policyOwner;
        private uint port;
        private string proto;
        private string severity;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #region Cmdlet Parameters
        /// <summary>
        /// A piped CommLocale selects this parameter set, and its Dn later becomes the prefix that
        /// scopes the search to its descendants.
        /// </summary>
        [Parameter(ParameterSetName = "CommLocale", Mandatory = true, ValueFromPipeline = true)]
        public CommLocale CommLocale { set { commLocale = value; } get { return commLocale; } }
        [Parameter(ParameterSetName = "CommSvcPolicy", Mandatory = true, ValueFromPipeline = true)]
        [OrgParentMoPatternAttribute("commSvcPolicy", @"([^/]+)", @"comm-pol-$1")]
        public CommSvcPolicy CommSvcPolicy { set { commSvcPolicy = value; } get { return commSvcPolicy; } }
        [Parameter(ParameterSetName = "OrgDomainGroup", Mandatory = true, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup { set { orgDomainGroup = value; } get { return orgDomainGroup; } }
        /// <summary>
        /// A piped org selects the Org set; together with LimitScope it can narrow results to its
        /// direct children.
        /// </summary>
        [Parameter(ParameterSetName = "Org", Mandatory = true, ValueFromPipeline = true)]
        public OrgOrg Org { set { org = value; } get { return org; } }
        [Parameter(ParameterSetName = "PolicyDeviceProfile", Mandatory = true, ValueFromPipeline = true)]
        [OrgParentMoPatternAttribute("policyDeviceProfile", @"([^/]+)", @"deviceprofile-$1")]
        public PolicyDeviceProfile PolicyDeviceProfile { set { policyDeviceProfile = value; } get { return policyDeviceProfile; } }
        /// <summary>
        /// In ProcessUcsTask this adds a second dn pattern that keeps only objects one level below
        /// the parent Dn.
        /// </summary>
        [Parameter(ParameterSetName = "Org")]
        [Parameter(ParameterSetName = "OrgDomainGroup")]
        public SwitchParameter LimitScope { set { limitScope = value; } get { return limitScope; } }
        /// <summary>
        /// ValidateSet is case-sensitive here, so "Enabled" is rejected while "enabled" is
        /// accepted.
        /// </summary>
        [Parameter]
        [ValidateSet("disabled","enabled", IgnoreCase = false)]
        [Calranex.Ucs.Core.Cmdlets.BooleanAttribute(false, false, false, true)]
        public string AdminState { set { adminState = value; } get { return adminState; } }
        /// <summary>
        /// The quantifier {0,256} also accepts an empty string, so an empty Descr can be bound and
        /// then searched for literally.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr { set { descr = value; } get { return descr; } }
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn { set { dn = value; } get { return dn; } }
        /// <summary>
        /// Allows up to 16 letters, digits, hyphens, dots, colons or underscores; an empty name
        /// also matches the pattern.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name { set { name = value; } get { return name; } }
        [Parameter]
        [ValidateRange(0,65535)]
        public uint OperPort { set { operPort = value; } get { return operPort; } }
        /// <summary>
        /// Unlike Port and OperPort there is no range check, so any uint value can be bound.
        /// </summary>
        [Parameter]
        public uint PolicyLevel { set { policyLevel = value; } get { return policyLevel; } }
        [Parameter]
        [ValidateSet("local","pending-policy","policy","unspecified", IgnoreCase = false)]
        public string PolicyOwner { set { policyOwner = value; } get { return policyOwner; } }
        [Parameter]
        [ValidateRange(0,65535)]
        public uint Port { set { port = value; } get { return port; } }
        [Parameter]
        [ValidateSet("all","none","tcp","udp", IgnoreCase = false)]
        public string Proto { set { proto = value; } get { return proto; } }
        [Parameter]
        [ValidateSet("alerts","critical","debugging","emergencies","errors","information","notifications","warnings", IgnoreCase = false)]
        public string Severity { set { severity = value; } get { return severity; } }
        /// <summary>
        /// Only the first args record's value is used when the query is sent, even if several
        /// records are processed together.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { set { hierarchy = value; } get { return hierarchy; } }
        /// <summary>
        /// Converted against the commSyslog class in ProcessUcsTask and ANDed with every other
        /// criterion of the same record.
        /// </summary>
        [Parameter]
        public string Filter { set { filter = value; } get { return filter; } }
        /// <summary>
        /// Each non-empty key becomes an extra equality on the property with its first letter
        /// lowered, so "OperState" is matched as "operState"; a null value is matched as an empty
        /// string.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { set { xtraProperty = value; } get { return xtraProperty; } }
        #endregion
        /// <summary>
        /// Copies only the parameters the caller bound and ORs a distinct bit for each, so
        /// ProcessUcsTask can tell an unbound uint from a bound zero; for example -Name x -Port 514
        /// gives BoundParameters 0x200 | 0x2000 = 0x2200.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralSyslogArgs args = new GetUcsCentralSyslogArgs();
            // Recorded so the switch in ProcessUcsTask knows which parent to read a Dn from; the
            // "All" set matches no case and leaves the parent Dn null.
            args.ParameterSetName = ParameterSetName;
            // ManagedObject
            if (IsBound("CommLocale")) {
                args.CommLocale = commLocale;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_COMM_LOCALE;
            }
            // ManagedObject
            if (IsBound("CommSvcPolicy")) {
                args.CommSvcPolicy = commSvcPolicy;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_COMM_SVC_POLICY;
            }
            // ManagedObject
            if (IsBound("OrgDomainGroup")) {
                args.OrgDomainGroup = orgDomainGroup;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            // ManagedObject
            if (IsBound("Org")) {
                args.Org = org;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_ORG;
            }
            // ManagedObject
            if (IsBound("PolicyDeviceProfile")) {
                args.PolicyDeviceProfile = policyDeviceProfile;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
            }
            // Direct bool or enum
            if (IsBound("LimitScope")) {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            // Direct bool or enum
            if (IsBound("AdminState")) {
                args.AdminState = adminState;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("Descr")) {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Name")) {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("OperPort")) {
                args.OperPort = operPort;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_OPER_PORT;
            }
            if (IsBound("PolicyLevel")) {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            // Direct bool or enum
            if (IsBound("PolicyOwner")) {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("Port")) {
                args.Port = port;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_PORT;
            }
            // Direct bool or enum
            if (IsBound("Proto")) {
                args.Proto = proto;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_PROTO;
            }
            // Direct bool or enum
            if (IsBound("Severity")) {
                args.Severity = severity;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_SEVERITY;
            }
            // Direct bool or enum
            if (IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralSyslogArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }
        /// <summary>
        /// Returns the handle of the first parent that is non-null and has a handle, checked in the
        /// order CommLocale, CommSvcPolicy, OrgDomainGroup, Org, PolicyDeviceProfile; returns null
        /// when none qualifies.
        /// </summary>
        protected override BaseHandle [] DeductUcsHandle() {
            // ManagedObject
            if (commLocale != null && commLocale.GetHandle() != null) {
                return new BaseHandle[] {commLocale.GetHandle()};
            }
            // ManagedObject
            if (commSvcPolicy != null && commSvcPolicy.GetHandle() != null) {
                return new BaseHandle[] {commSvcPolicy.GetHandle()};
            }
            // ManagedObject
            if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null) {
                return new BaseHandle[] {orgDomainGroup.GetHandle()};
            }
            // ManagedObject
            if (org != null && org.GetHandle() != null) {
                return new BaseHandle[] {org.GetHandle()};
            }
            // ManagedObject
            if (policyDeviceProfile != null && policyDeviceProfile.GetHandle() != null) {
                return new BaseHandle[] {policyDeviceProfile.GetHandle()};
            }
            return null;
        }
        /// <summary>
        /// Forwards all args records in one call, so a single query covers every record.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        /// <summary>
        /// Reports the same task type whatever the arguments are.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.Nicos;
        }
        /// <summary>
        /// One record per invocation, holding the bound values plus the BoundParameters bitmask
        /// that ProcessUcsTask tests through IsBound.
        /// </summary>
        protected class GetUcsCentralSyslogArgs : UcsCmdletArgs {
            #region Argument Specific Param Set
            /// <summary>
            /// These strings must equal the ParameterSetName values in the Parameter attributes
            /// above, or the switch in ProcessUcsTask finds no parent.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_COMM_LOCALE = "CommLocale";
            public const string ARGS_PARAM_SET_COMM_SVC_POLICY = "CommSvcPolicy";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";
            #endregion
            /// <summary>
            /// Each flag is a distinct power of two from 0x1 to 0x40000, so all nineteen can be
            /// combined in one ulong without overlap.
            /// </summary>
            public const ulong ARGS_PARAM_COMM_LOCALE = 0x1;
            public const ulong ARGS_PARAM_COMM_SVC_POLICY = 0x2;
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 0x4;
            public const ulong ARGS_PARAM_ORG = 0x8;
            public const ulong ARGS_PARAM_POLICY_DEVICE_PROFILE = 0x10;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x20;
            public const ulong ARGS_PARAM_ADMIN_STATE = 0x40;
            public const ulong ARGS_PARAM_DESCR = 0x80;
            public const ulong ARGS_PARAM_DN = 0x100;
            public const ulong ARGS_PARAM_NAME = 0x200;
            public const ulong ARGS_PARAM_OPER_PORT = 0x400;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 0x800;
            public const ulong ARGS_PARAM_POLICY_OWNER = 0x1000;
            public const ulong ARGS_PARAM_PORT = 0x2000;
            public const ulong ARGS_PARAM_PROTO = 0x4000;
            public const ulong ARGS_PARAM_SEVERITY = 0x8000;
            public const ulong ARGS_PARAM_HIERARCHY = 0x10000;
            public const ulong ARGS_PARAM_FILTER = 0x20000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x40000;
            #region Cmdlet Arg Variables
            public CommLocale CommLocale { set; get; }
            public CommSvcPolicy CommSvcPolicy { set; get; }
            public OrgDomainGroup OrgDomainGroup { set; get; }
            public OrgOrg Org { set; get; }
            public PolicyDeviceProfile PolicyDeviceProfile { set; get; }
            public SwitchParameter LimitScope { set; get; }
            public string AdminState { set; get; }
            public string Descr { set; get; }
            public string Dn { set; get; }
            public string Name { set; get; }
            public uint OperPort { set; get; }
            public uint PolicyLevel { set; get; }
            public string PolicyOwner { set; get; }
            public uint Port { set; get; }
            public string Proto { set; get; }
            public string Severity { set; get; }
            public SwitchParameter Hierarchy { set; get; }
            public string Filter { set; get; }
            public Hashtable XtraProperty { set; get; }
            #endregion
        }
        /// <summary>
        /// For each record it builds an AND of the bound criteria, adds it as one branch of an OR,
        /// then wraps the OR in a FilterFilter and sends a class query for commSyslog with it.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // Collects one branch per args record; a record that adds nothing leaves no branch.
            OrFilter orFilter = new OrFilter();
            foreach(UcsCmdletArgs arg in cmdletArgs) {
                GetUcsCentralSyslogArgs castedArg = arg as GetUcsCentralSyslogArgs;
                string parentDn = null;
                // Only the parent that matches the recorded parameter set is read; the "All" set
                // leaves parentDn null, so no dn scoping is added.
                switch(castedArg.ParameterSetName) {
                    case GetUcsCentralSyslogArgs.ARGS_PARAM_SET_COMM_LOCALE:
                        parentDn = castedArg.CommLocale.Dn;
                        break;
                    case GetUcsCentralSyslogArgs.ARGS_PARAM_SET_COMM_SVC_POLICY:
                        parentDn = castedArg.CommSvcPolicy.Dn;
                        break;
                    case GetUcsCentralSyslogArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                        parentDn = castedArg.OrgDomainGroup.Dn;
                        break;
                    case GetUcsCentralSyslogArgs.ARGS_PARAM_SET_ORG:
                        parentDn = castedArg.Org.Dn;
                        break;
                    case GetUcsCentralSyslogArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE:
                        parentDn = castedArg.PolicyDeviceProfile.Dn;
                        break;
                }
                // Gathers every criterion of this record; all of them must hold for an object to
                // match.
                AndFilter andFilter = new AndFilter();
                if (castedArg.IsBound(GetUcsCentralSyslogArgs.ARGS_PARAM_ADMIN_STATE)) {
                    // Every value is compared as a string, so uint fields go through ToString; for
                    // example Port 514 becomes "514".
                    andFilter.AddChild(new EqFilter { Class = "commSyslog", Property = "adminState", Value=castedArg.AdminState.ToString()});
                }
                if (castedArg.IsBound(GetUcsCentralSyslogArgs.ARGS_PARAM_DESCR)) {
                    andFilter.AddChild(new EqFilter { Class = "commSyslog", Property = "descr", Value=castedArg.Descr.ToString()});
                }
                if (castedArg.IsBound(GetUcsCentralSyslogArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter { Class = "commSyslog", Property = "dn", Value=castedArg.Dn.ToString()});
                }
                if (castedArg.IsBound(GetUcsCentralSyslogArgs.ARGS_PARAM_NAME)) {
                    andFilter.AddChild(new EqFilter { Class = "commSyslog", Property = "name", Value=castedArg.Name.ToString()});
                }
                if (castedArg.IsBound(GetUcsCentralSyslogArgs.ARGS_PARAM_OPER_PORT)) {
                    andFilter.AddChild(new EqFilter { Class = "commSyslog", Property = "operPort", Value=castedArg.OperPort.ToString()});
                }
                if (castedArg.IsBound(GetUcsCentralSyslogArgs.ARGS_PARAM_POLICY_LEVEL)) {
                    andFilter.AddChild(new EqFilter { Class = "commSyslog", Property = "policyLevel", Value=castedArg.PolicyLevel.ToString()});
                }
                if (castedArg.IsBound(GetUcsCentralSyslogArgs.ARGS_PARAM_POLICY_OWNER)) {
                    andFilter.AddChild(new EqFilter { Class = "commSyslog", Property = "policyOwner", Value=castedArg.PolicyOwner.ToString()});
                }
                if (castedArg.IsBound(GetUcsCentralSyslogArgs.ARGS_PARAM_PORT)) {
                    andFilter.AddChild(new EqFilter { Class = "commSyslog", Property = "port", Value=castedArg.Port.ToString()});
                }
                if (castedArg.IsBound(GetUcsCentralSyslogArgs.ARGS_PARAM_PROTO)) {
                    andFilter.AddChild(new EqFilter { Class = "commSyslog", Property = "proto", Value=castedArg.Proto.ToString()});
                }
                if (castedArg.IsBound(GetUcsCentralSyslogArgs.ARGS_PARAM_SEVERITY)) {
                    andFilter.AddChild(new EqFilter { Class = "commSyslog", Property = "severity", Value=castedArg.Severity.ToString()});
                }
                if (castedArg.IsBound(GetUcsCentralSyslogArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string key in castedArg.XtraProperty.Keys) {
                        // Empty or null keys are skipped so no equality with an empty property
                        // name is added.
                        if (!string.IsNullOrEmpty(key)) {
                            andFilter.AddChild(new EqFilter { Class = "commSyslog", Property = CmdletUtils.FirstCharLower(key) , Value = (castedArg.XtraProperty[key] == null ? "" : castedArg.XtraProperty[key].ToString()) });
                        }
                    }
                }
                // Now combine all the ParameterSet together to form a complete filter
                if (!string.IsNullOrEmpty(parentDn)) {
                    // Regex.Escape keeps special characters in the parent Dn literal, and the
                    // trailing slash matches descendants only, not the parent itself; a parent of
                    // "org-root" gives the pattern "^org-root/".
                    andFilter.AddChild(new WcardFilter { Class = "commSyslog", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });
                    // Both dn patterns are ANDed, so with parent "org-root" the dn "org-root/x"
                    // passes while "org-root/x/y" fails the "/[^/]+$" part; without a parent Dn
                    // this switch has no effect.
                    if (castedArg.IsBound(GetUcsCentralSyslogArgs.ARGS_PARAM_LIMIT_SCOPE)) {
                        // Limit the scope to just one level under parent Dn
                        andFilter.AddChild(new WcardFilter { Class = "commSyslog", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/[^/]+$" });
                    }
                }
                // The user's filter text is converted for the commSyslog class, passed through
                // FixFilter, and added as one more AND child, so it narrows the record's other
                // criteria rather than replacing them.
                if (castedArg.IsBound(GetUcsCentralSyslogArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter tmpFilter = CmdletUtils.ConvertToAbstractFilter(castedArg.Filter, "commSyslog");
                    CmdletUtils.FixFilter(tmpFilter, "commSyslog");
                    andFilter.AddChild(tmpFilter);
                }
                // Two or more children go through the component limit helper as an AND; a single
                // child is added on its own without an AND wrapper; a record with no children adds
                // nothing to the OR.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1) {
                    foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(filter);
                    }
                }
                // If no search parameter is bound, there is no filter generated.
            }
            // Stays null when no record produced a branch, and that null is passed to the query as
            // is.
            FilterFilter filterFilter = null;
            // The same rule as for each record: several OR branches go through the limit helper,
            // while a single branch goes into the FilterFilter unwrapped.
            if (orFilter.GetChildCount() > 1) {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1) {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>()) {
                    filterFilter.AddChild(filter);
                }
            }
            // If no search parameter is bound, there is no filter generated.
            GetUcsCentralSyslogArgs tmpArgs = cmdletArgs[0] as GetUcsCentralSyslogArgs;
            // The Hierarchy flag is sent as the literal string "true" or "false"; only the first
            // record is consulted, so Hierarchy values on later records are not used.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "commSyslog", filterFilter, (tmpArgs.IsBound(GetUcsCentralSyslogArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
            // The shared helper runs the prepared query and handles its results typed as
            // CommSyslog.
            CmdletUtils.HandleConfigResolveClass<CommSyslog>(task, hUcs, configResolveClass, cb);
        }
    }
}
