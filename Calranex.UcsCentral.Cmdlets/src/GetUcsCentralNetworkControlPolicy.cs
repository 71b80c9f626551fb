/*
 * Retrieves network control policy objects (class nwctrlDefinition) from UCS Central as a
 * PowerShell Get cmdlet. GetCmdletArgs copies each bound parameter into an args object and marks
 * it in a bitmask. ProcessUcsTask receives a batch of these args objects for one handle. It turns
 * each into an AND of exact-match, DN-prefix and user-supplied filter conditions, ORs those
 * together and sends a single ConfigResolveClass request. DeductUcsHandle picks the connection
 * from whichever piped parent object carries a handle.
 */
namespace Calranex.UcsCentral.Cmdlets {
    using System;
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using System.Text.RegularExpressions;

    ///<summary>
    /// Getting the list of NetworkControlPolicy.
    ///</summary>
    [Cmdlet("Get", "UcsCentralNetworkControlPolicy", DefaultParameterSetName = "All")]
    [OutputType(typeof(NwctrlDefinition), typeof(ManagedObject))]
    public class GetUcsCentralNetworkControlPolicy : UcsCentralConnCmdlet {
        /// <summary>
        /// Hold the same verb and noun strings as the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralNetworkControlPolicy";

        /// <summary>
        /// Holds the parameters of one invocation. The BoundParameters bitmask records which ones
        /// the caller actually set, so defaults such as PolicyLevel 0 or a null Name never become
        /// filter conditions.
        /// </summary>
        protected class GetUcsCentralNetworkControlPolicyArgs : UcsCmdletArgs {
            /// <summary>
            /// These set names must match the ParameterSetName strings in the Parameter attributes,
            /// because ProcessUcsTask switches on ParameterSetName against them.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL            = "All";
            public const string ARGS_PARAM_SET_APPLIANCE_CLOUD = "ApplianceCloud";
            public const string ARGS_PARAM_SET_ORG            = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            public const string ARGS_PARAM_SET_POLICY_SYSTEM_EP = "PolicySystemEp";
            /// <summary>
            /// Each flag is a distinct power of two so flags can be ORed into BoundParameters and
            /// tested one at a time. For example, binding Name and Cdp gives 32 | 64 = 96. A new
            /// parameter would take the next free bit, 262144.
            /// </summary>
            public const ulong ARGS_PARAM_APPLIANCE_CLOUD     = 1;
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP    = 2;
            public const ulong ARGS_PARAM_ORG                 = 4;
            public const ulong ARGS_PARAM_POLICY_SYSTEM_EP    = 8;
            public const ulong ARGS_PARAM_LIMIT_SCOPE         = 16;
            public const ulong ARGS_PARAM_NAME               =  32;
            public const ulong ARGS_PARAM_CDP                =  64;
            public const ulong ARGS_PARAM_DESCR              =  128;
            public const ulong ARGS_PARAM_DN                 =  256;
            public const ulong ARGS_PARAM_LLDP_RECEIVE       =  512;
            public const ulong ARGS_PARAM_LLDP_TRANSMIT      =  1024;
            public const ulong ARGS_PARAM_MAC_REGISTER_MODE  =  2048;
            public const ulong ARGS_PARAM_POLICY_LEVEL       =  4096;
            public const ulong ARGS_PARAM_POLICY_OWNER       =  8192;
            public const ulong ARGS_PARAM_UPLINK_FAIL_ACTION =  16384;
            public const ulong ARGS_PARAM_HIERARCHY          =  32768;
            public const ulong ARGS_PARAM_FILTER             =  65536;
            public const ulong ARGS_PARAM_XTRA_PROPERTY      =  131072;

            public FabricEthEstcCloud ApplianceCloud { get; set; }
            public OrgDomainGroup OrgDomainGroup { get; set; }
            public OrgOrg Org { get; set; }
            public PolicySystemEp PolicySystemEp { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public string Name { get; set; }
            public string Cdp { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string LldpReceive { get; set; }
            public string LldpTransmit { get; set; }
            public string MacRegisterMode { get; set; }
            public uint PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public string UplinkFailAction { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
    }

        /// <summary>
        /// Returns the same task type for every handle and argument set; neither argument is read.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck (BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.CcmNonFi;
        }

        /// <summary>
        /// Runs once per handle with every args object batched for it. All of them are folded into
        /// one filter, so a single request answers the whole batch.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            const string classId = "nwctrlDefinition";
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs arg in cmdletArgs) {
                // Each element is expected to be this args type; any other type yields null here,
                // and the switch below dereferences it.
                GetUcsCentralNetworkControlPolicyArgs args = arg as GetUcsCentralNetworkControlPolicyArgs;
                string parentDn = null;
                // The parameter set decides which piped parent scopes the search. The "All" set
                // matches no case, leaves parentDn null and adds no DN restriction.
                switch (args.ParameterSetName) {
                    case GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_SET_APPLIANCE_CLOUD:
                        parentDn = args.ApplianceCloud.Dn;
                        break;
                    case GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                        parentDn = args.OrgDomainGroup.Dn;
                        break;
                    case GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_SET_ORG:
                        parentDn = args.Org.Dn;
                        break;
                    case GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_SET_POLICY_SYSTEM_EP:
                        parentDn = args.PolicySystemEp.Dn;
                        break;
                }

                // Conditions from one invocation are ANDed, so an object must satisfy every
                // parameter the caller bound in that invocation.
                AndFilter andFilter = new AndFilter();
                // Each bound property becomes an exact string equality on the matching
                // nwctrlDefinition attribute, which is named in camel case.
                if (args.IsBound(GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_CDP)) {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "cdp", Value = args.Cdp.ToString() });
                }
                if (args.IsBound(GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_DESCR)) {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "descr", Value = args.Descr.ToString() });
                }
                if (args.IsBound(GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_LLDP_RECEIVE)) {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "lldpReceive", Value = args.LldpReceive.ToString() });
                }
                if (args.IsBound(GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_LLDP_TRANSMIT)) {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "lldpTransmit", Value = args.LldpTransmit.ToString() });
                }
                if (args.IsBound(GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_MAC_REGISTER_MODE)) {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "macRegisterMode", Value = args.MacRegisterMode.ToString() });
                }
                if (args.IsBound(GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_NAME)) {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "name", Value = args.Name.ToString() });
                }
                if (args.IsBound(GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_POLICY_LEVEL)) {
                    // PolicyLevel is a uint, so it is compared as its decimal text, e.g. 3 becomes
                    // "3". The bound check lets a caller filter on level 0.
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "policyLevel", Value = args.PolicyLevel.ToString() });
                }
                if (args.IsBound(GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_POLICY_OWNER)) {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "policyOwner", Value = args.PolicyOwner.ToString() });
                }
                if (args.IsBound(GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_UPLINK_FAIL_ACTION)) {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "uplinkFailAction", Value = args.UplinkFailAction.ToString() });
                }
                // Each XtraProperty entry adds one more equality. Null or empty keys are skipped,
                // and each key is passed through CmdletUtils.FirstCharLower to form the attribute
                // name. A null value is matched against the empty string. A key naming an
                // attribute that already has an explicit parameter adds a second condition, and
                // both must hold.
                if (args.IsBound(GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string key in args.XtraProperty.Keys) {
                        if (string.IsNullOrEmpty(key)) {
                            continue;
                        }
                        object propValue = args.XtraProperty[key];
                        andFilter.AddChild(new EqFilter() { Class = classId, Property = CmdletUtils.FirstCharLower(key), Value = propValue == null ? "" : propValue.ToString() });
                    }
                }
                // Regex.Escape makes characters such as '.' in the parent DN match literally. The
                // first wildcard accepts any descendant: parent "org-root" gives "^org-root/",
                // which matches both "org-root/nwctrl-a" and "org-root/org-X/nwctrl-b".
                if (!string.IsNullOrEmpty(parentDn)) {
                    string escapedDn = Regex.Escape(parentDn);
                    andFilter.AddChild(new WcardFilter() { Class = classId, Property = "dn", Value = "^" + escapedDn + "/" });
                    // LimitScope narrows the match to direct children only. "^org-root/[^/]+$"
                    // still matches "org-root/nwctrl-a" but rejects "org-root/org-X/nwctrl-b". The
                    // attributes allow LimitScope only in the Org and OrgDomainGroup sets.
                    if (args.IsBound(GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_LIMIT_SCOPE)) {
                        andFilter.AddChild(new WcardFilter() { Class = classId, Property = "dn", Value = "^" + escapedDn + "/[^/]+$" });
                    }
                }
                // The user's filter string is converted for this class and adjusted by
                // CmdletUtils.FixFilter before it joins the other conditions.
                if (args.IsBound(GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, classId);
                    CmdletUtils.FixFilter(userFilter, classId);
                    andFilter.AddChild(userFilter);
                }

                // An AND with several children is added after passing through
                // HandleFilterMaxComponentLimit. A single child is added directly, without an AND
                // wrapper. An invocation with no conditions adds nothing to the OR.
                int andCount = andFilter.GetChildCount();
                if (andCount > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                } else if (andCount == 1) {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(child);
                    }
                }
            }

            // The OR collapses the same way. When no invocation produced a condition, orCount is
            // 0, inFilter stays null and the class is requested without a filter.
            FilterFilter inFilter = null;
            int orCount = orFilter.GetChildCount();
            if (orCount > 1) {
                inFilter = new FilterFilter();
                inFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            } else if (orCount == 1) {
                inFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>()) {
                    inFilter.AddChild(child);
                }
            }

            // Only the first args object decides the hierarchical flag, so it applies to the whole
            // batch. The batch must also be non-empty for this index to succeed.
            GetUcsCentralNetworkControlPolicyArgs firstArgs = cmdletArgs[0] as GetUcsCentralNetworkControlPolicyArgs;
            string inHierarchical = firstArgs.IsBound(GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false";
            // The hierarchical flag is sent as the literal text "true" or "false". cb.DumpXml is
            // passed through unchanged with the request.
            ConfigResolveClass response = MethodFactory.ConfigResolveClass(hUcs, classId, inFilter, inHierarchical, cb.DumpXml, null, null, 0, 0);
            // Results are read as NwctrlDefinition objects and handed off for output together with
            // the task and control block.
            CmdletUtils.HandleConfigResolveClass<NwctrlDefinition>(task, hUcs, response, cb);
        }

        /// <summary>
        /// Each parent parameter is mandatory in its own set and accepts pipeline input. Piping an
        /// object of one of the four parent types therefore selects that set, and its Dn becomes
        /// the search prefix.
        /// </summary>
        [Parameter(ParameterSetName = "ApplianceCloud", Mandatory = true, ValueFromPipeline = true)]
        public FabricEthEstcCloud ApplianceCloud {
          get {
            return applianceCloud;
          }
           set {
            applianceCloud = value;
          }
        }

        [Parameter(ParameterSetName = "OrgDomainGroup", Mandatory = true, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup {
          get {
            return orgDomainGroup;
          }
           set {
            orgDomainGroup = value;
          }
        }

        [Parameter(ParameterSetName = "Org", Mandatory = true, ValueFromPipeline = true)]
        public OrgOrg Org {
          get {
            return org;
          }
           set {
            org = value;
          }
        }

        /// <summary>
        /// MoPatternAttribute attaches a naming pattern to this parent parameter alongside its
        /// parameter set.
        /// </summary>
        [Parameter(ParameterSetName = "PolicySystemEp", Mandatory = true, ValueFromPipeline = true)]
        [MoPatternAttribute("policySystemEp", @"[\.]?", @"policy-ep/system-policies")]
        public PolicySystemEp PolicySystemEp {
          get {
            return policySystemEp;
          }
           set {
            policySystemEp = value;
          }
        }

                /// <summary>
                /// A switch that takes effect only when a parent DN exists, in the Org and
                /// OrgDomainGroup sets.
                /// </summary>
                [Parameter(ParameterSetName = "Org")]
        [Parameter(ParameterSetName = "OrgDomainGroup")]
        public SwitchParameter LimitScope {
          get {
            return limitScope;
          }
           set {
            limitScope = value;
          }
        }

                /// <summary>
                /// Name can be given positionally. The pattern limits it to 1 to 16 letters,
                /// digits, '-', '.', ':' or '_'.
                /// </summary>
                [Parameter(Position = 1)]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name {
          get {
            return name;
          }
           set {
            name = value;
          }
        }

                /// <summary>
                /// ValidateSet is case-sensitive here, so "Enabled" is rejected and only "disabled"
                /// or "enabled" pass.
                /// </summary>
                [ValidateSet("disabled", "enabled", IgnoreCase = false)]
        [Parameter]
        [Boolean(false, false, false, true)]
        public string Cdp {
          get {
            return cdp;
          }
           set {
            cdp = value;
          }
        }

                /// <summary>
                /// Allows an empty description and up to 256 characters from the listed set.
                /// Characters outside it, such as quotes or '&lt;', fail validation.
                /// </summary>
                [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        [Parameter]
        public string Descr {
          get {
            return descr;
          }
           set {
            descr = value;
          }
        }

                /// <summary>
                /// The value is compared for exact equality with each object's dn, unlike the
                /// prefix matching used for parent scoping.
                /// </summary>
                [ValidateLength(0, 256)]
        [Parameter]
        public string Dn {
          get {
            return dn;
          }
           set {
            dn = value;
          }
        }

                [ValidateSet("disabled", "enabled", IgnoreCase = false)]
        [Parameter]
        [Boolean(false, false, false, true)]
        public string LldpReceive {
          get {
            return lldpReceive;
          }
           set {
            lldpReceive = value;
          }
        }

                [ValidateSet("disabled", "enabled", IgnoreCase = false)]
        [Parameter]
        [Boolean(false, false, false, true)]
        public string LldpTransmit {
          get {
            return lldpTransmit;
          }
           set {
            lldpTransmit = value;
          }
        }

                /// <summary>
                /// Only these two exact lowercase values pass validation.
                /// </summary>
                [ValidateSet("all-host-vlans", "only-native-vlan", IgnoreCase = false)]
        [Parameter]
        public string MacRegisterMode {
          get {
            return macRegisterMode;
          }
           set {
            macRegisterMode = value;
          }
        }

        /// <summary>
        /// No validation attribute applies, so any uint is accepted and compared as decimal text.
        /// </summary>
        [Parameter]
        public uint PolicyLevel {
          get {
            return policyLevel;
          }
           set {
            policyLevel = value;
          }
        }

        /// <summary>
        /// The accepted owner values are case-sensitive; any other spelling fails before the query
        /// is built.
        /// </summary>
        [Parameter]
        [ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase = false)]
        public string PolicyOwner {
          get {
            return policyOwner;
          }
           set {
            policyOwner = value;
          }
        }

                [ValidateSet("link-down", "warning", IgnoreCase = false)]
        [Parameter]
        public string UplinkFailAction {
          get {
            return uplinkFailAction;
          }
           set {
            uplinkFailAction = value;
          }
        }

        /// <summary>
        /// Read only from the first args object of a batch; setting it on later piped invocations
        /// has no effect on the request.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {
          get {
            return hierarchy;
          }
           set {
            hierarchy = value;
          }
        }

        /// <summary>
        /// Free-form filter text, parsed later by CmdletUtils.ConvertToAbstractFilter for class
        /// nwctrlDefinition and ANDed with the other conditions.
        /// </summary>
        [Parameter]
        public string Filter {
          get {
            return filter;
          }
           set {
            filter = value;
          }
        }

        /// <summary>
        /// Keys name extra attributes to match exactly and values give the text to match. This lets
        /// callers filter on attributes that have no dedicated parameter.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty {
          get {
            return xtraProperty;
          }
           set {
            xtraProperty = value;
          }
        }

        /// <summary>
        /// Copies only the parameters PowerShell reports as bound and sets the matching bit for
        /// each. Unbound members keep their defaults and a clear bit. A new parameter needs a
        /// field, a property, a copy here and a filter clause in ProcessUcsTask, or it is silently
        /// ignored.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs (BaseHandle hUcs) {
            GetUcsCentralNetworkControlPolicyArgs cmdletArgs = new GetUcsCentralNetworkControlPolicyArgs();
            // The set name is copied because ProcessUcsTask works on batched args objects after
            // the cmdlet's own state may have moved on, and needs it to pick the parent DN.
            cmdletArgs.ParameterSetName = this.ParameterSetName;
            if (IsBound("ApplianceCloud")) {
                cmdletArgs.ApplianceCloud = this.applianceCloud;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_APPLIANCE_CLOUD;
            }
            if (IsBound("OrgDomainGroup")) {
                cmdletArgs.OrgDomainGroup = this.orgDomainGroup;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound("Org")) {
                cmdletArgs.Org = this.org;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_ORG;
            }
            if (IsBound("PolicySystemEp")) {
                cmdletArgs.PolicySystemEp = this.policySystemEp;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_POLICY_SYSTEM_EP;
            }
            if (IsBound("LimitScope")) {
                cmdletArgs.LimitScope = this.limitScope;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("Name")) {
                cmdletArgs.Name = this.name;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Cdp")) {
                cmdletArgs.Cdp = this.cdp;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_CDP;
            }
            if (IsBound("Descr")) {
                cmdletArgs.Descr = this.descr;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn")) {
                cmdletArgs.Dn = this.dn;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_DN;
            }
            if (IsBound("LldpReceive")) {
                cmdletArgs.LldpReceive = this.lldpReceive;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_LLDP_RECEIVE;
            }
            if (IsBound("LldpTransmit")) {
                cmdletArgs.LldpTransmit = this.lldpTransmit;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_LLDP_TRANSMIT;
            }
            if (IsBound("MacRegisterMode")) {
                cmdletArgs.MacRegisterMode = this.macRegisterMode;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_MAC_REGISTER_MODE;
            }
            if (IsBound("PolicyLevel")) {
                cmdletArgs.PolicyLevel = this.policyLevel;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner")) {
                cmdletArgs.PolicyOwner = this.policyOwner;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("UplinkFailAction")) {
                cmdletArgs.UplinkFailAction = this.uplinkFailAction;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_UPLINK_FAIL_ACTION;
            }
            if (IsBound("Hierarchy")) {
                cmdletArgs.Hierarchy = this.hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                cmdletArgs.Filter = this.filter;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                cmdletArgs.XtraProperty = this.xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralNetworkControlPolicyArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// Checks the parents in a fixed order and returns a one-element array with the first
        /// handle found. Returns null when no parent object carries a handle, as in the "All" set.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle () {
            if (applianceCloud != null && applianceCloud.GetHandle() != null) {
                return new BaseHandle[]{ applianceCloud.GetHandle() };
            }
            if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null) {
                return new BaseHandle[]{ orgDomainGroup.GetHandle() };
            }
            if (org != null && org.GetHandle() != null) {
                return new BaseHandle[]{ org.GetHandle() };
            }
            if (policySystemEp != null && policySystemEp.GetHandle() != null) {
                return new BaseHandle[]{ policySystemEp.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Forwards to the static worker, passing the inherited control block cb, which supplies
        /// DumpXml and the output handling.
        /// </summary>
        protected override void ProcessUcs (UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
            /// <summary>
            /// Backing fields that PowerShell fills during binding; GetCmdletArgs snapshots them
            /// into an args object for each invocation.
            /// </summary>
            private FabricEthEstcCloud applianceCloud;
        private OrgDomainGroup orgDomainGroup;
        private OrgOrg org;
        private PolicySystemEp policySystemEp;
        private SwitchParameter limitScope;
        private string name;
        private string cdp;
        private string descr;
        private string dn;
        private string lldpReceive;
        private string lldpTransmit;
        private string macRegisterMode;
        private uint policyLevel;
        private string policyOwner;
        private string uplinkFailAction;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
    }
}
