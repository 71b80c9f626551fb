/*
 * Implements a PowerShell Get cmdlet that reads commHttps managed objects from a UCS Central
 * connection and optionally narrows them by property values, a parent object, a free-form filter
 * or extra properties. GetCmdletArgs copies each bound parameter into a GetUcsCentralHttpsArgs
 * record and sets that parameter's bit in BoundParameters. ProcessUcs hands an array of such
 * records to ProcessUcsTask. That method ANDs each record's conditions together, ORs the records,
 * wraps the result in a FilterFilter and issues one ConfigResolveClass query. DeductUcsHandle
 * picks the connection handle from whichever parent object was piped in, and ProcessUcsCheck
 * classifies every run as a query.
 */
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// The default set "All" has no parameter of its own, so it binds when no parent object is
    /// given. Parameters declared without a ParameterSetName belong to every set, which lets the
    /// property filters work in all five sets. Under "All" no parent DN is known, so the query is
    /// not limited to one subtree.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralHttps", DefaultParameterSetName = "All")]
    [OutputType(typeof(CommHttps), typeof(ManagedObject))]
    public class GetUcsCentralHttps : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Snapshot of one invocation's parameters, so ProcessUcsTask can work from the array of
        /// records alone and not from the cmdlet instance. Each property is meaningful only when
        /// its flag bit is set in BoundParameters, because unbound properties keep their type
        /// defaults.
        /// </summary>
        protected class GetUcsCentralHttpsArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These strings must equal the ParameterSetName values in the Parameter attributes
            /// below, because ProcessUcsTask switches on args.ParameterSetName to choose the parent
            /// DN.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";
            public const string ARGS_PARAM_SET_SVC_EP = "SvcEp";
            /// <summary>
            /// Each flag is a distinct power of two, running from 0x1 up to 0x80000, so any
            /// combination ORs into one ulong without collision. A new parameter would take the
            /// next free bit, 0x100000.
            /// </summary>
            public const ulong ARGS_PARAM_SVC_EP = 0x0000000000000001UL;
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 0x0000000000000002UL;
            public const ulong ARGS_PARAM_ORG = 0x0000000000000004UL;
            public const ulong ARGS_PARAM_POLICY_DEVICE_PROFILE = 0x0000000000000008UL;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x0000000000000010UL;
            public const ulong ARGS_PARAM_ADMIN_STATE = 0x0000000000000020UL;
            public const ulong ARGS_PARAM_DESCR = 0x0000000000000040UL;
            public const ulong ARGS_PARAM_DN = 0x0000000000000080UL;
            public const ulong ARGS_PARAM_KEY_RING = 0x0000000000000100UL;
            public const ulong ARGS_PARAM_KEYRING_CERT = 0x0000000000000200UL;
            public const ulong ARGS_PARAM_NAME = 0x0000000000000400UL;
            public const ulong ARGS_PARAM_OPER_PORT = 0x0000000000000800UL;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 0x0000000000001000UL;
            public const ulong ARGS_PARAM_POLICY_OWNER = 0x0000000000002000UL;
            public const ulong ARGS_PARAM_PORT = 0x0000000000004000UL;
            public const ulong ARGS_PARAM_PROTO = 0x0000000000008000UL;
            public const ulong ARGS_PARAM_TP = 0x0000000000010000UL;
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000000020000UL;
            public const ulong ARGS_PARAM_FILTER = 0x0000000000040000UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000000080000UL;

            public CommSvcEp SvcEp { get; set; }

            public OrgDomainGroup OrgDomainGroup { get; set; }

            public OrgOrg Org { get; set; }

            public PolicyDeviceProfile PolicyDeviceProfile { get; set; }

            public SwitchParameter LimitScope { get; set; }

            public string AdminState { get; set; }

            public string Descr { get; set; }

            public string Dn { get; set; }

            public string KeyRing { get; set; }

            public string KeyringCert { get; set; }

            public string Name { get; set; }

            public uint OperPort { get; set; }

            public uint PolicyLevel { get; set; }

            public string PolicyOwner { get; set; }

            public uint Port { get; set; }

            public string Proto { get; set; }

            public string Tp { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Filter { get; set; }

            public Hashtable XtraProperty { get; set; }
        }

#pragma warning disable 1591

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralHttps";

        /// <summary>
        /// Mandatory within its own set and accepted from the pipeline, so piping a CommSvcEp
        /// selects the "SvcEp" set and scopes the query under that object's Dn.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "SvcEp", ValueFromPipeline = true)]
        public CommSvcEp SvcEp
        {
            get { return svcEp; }
            set { svcEp = value; }
        }

        private CommSvcEp svcEp;

        [Parameter(Mandatory = true, ParameterSetName = "OrgDomainGroup", ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup
        {
            get { return orgDomainGroup; }
            set { orgDomainGroup = value; }
        }

        private OrgDomainGroup orgDomainGroup;

        [Parameter(Mandatory = true, ParameterSetName = "Org", ValueFromPipeline = true)]
        public OrgOrg Org
        {
            get { return org; }
            set { org = value; }
        }

        private OrgOrg org;

        [OrgParentMoPattern("policyDeviceProfile", "([^/]+)", "deviceprofile-$1")]
        [Parameter(Mandatory = true, ParameterSetName = "PolicyDeviceProfile", ValueFromPipeline = true)]
        public PolicyDeviceProfile PolicyDeviceProfile
        {
            get { return policyDeviceProfile; }
            set { policyDeviceProfile = value; }
        }

        private PolicyDeviceProfile policyDeviceProfile;

        /// <summary>
        /// Available only with OrgDomainGroup or Org. ProcessUcsTask checks it only after it has
        /// found a non-empty parent DN, and then restricts matches to direct children of that
        /// parent.
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup")]
        [Parameter(ParameterSetName = "Org")]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }

        private SwitchParameter limitScope;

        /// <summary>
        /// Case-sensitive: "Enabled" is rejected and only the exact lowercase values pass
        /// validation.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] {
            "disabled", 
            "enabled"}, IgnoreCase=false)]
        [Boolean(false, false, false, true)]
        public string AdminState
        {
            get { return adminState; }
            set { adminState = value; }
        }

        private string adminState;

        /// <summary>
        /// Allows zero to 256 characters from the listed punctuation and alphanumerics, so an empty
        /// description passes validation and becomes an EqFilter with an empty value.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }

        private string descr;

        /// <summary>
        /// Only the length is checked here. The value is later matched exactly against the dn
        /// property, not as a prefix.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        private string dn;

        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string KeyRing
        {
            get { return keyRing; }
            set { keyRing = value; }
        }

        private string keyRing;

        [Parameter]
        public string KeyringCert
        {
            get { return keyringCert; }
            set { keyringCert = value; }
        }

        private string keyringCert;

        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string name;

        /// <summary>
        /// OperPort accepts 0, whereas Port below starts at 1. A bound OperPort of 0 is told apart
        /// from an unbound one only by its flag bit, since both leave the field at 0.
        /// </summary>
        [Parameter]
        [ValidateRange(0x00000000, 0x0000ffff)]
        public uint OperPort
        {
            get { return operPort; }
            set { operPort = value; }
        }

        private uint operPort;

        /// <summary>
        /// Carries no range validation, so any uint value is turned into a decimal string filter.
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
            get { return policyLevel; }
            set { policyLevel = value; }
        }

        private uint policyLevel;

        [Parameter]
        [ValidateSet(new string[] {
            "local", 
            "pending-policy", 
            "policy", 
            "unspecified"}, IgnoreCase=false)]
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }

        private string policyOwner;

        [Parameter]
        [ValidateRange(0x00000001, 0x0000ffff)]
        public uint Port
        {
            get { return port; }
            set { port = value; }
        }

        private uint port;

        [Parameter]
        [ValidateSet(new string[] {
            "all", 
            "none", 
            "tcp", 
            "udp"}, IgnoreCase=false)]
        public string Proto
        {
            get { return proto; }
            set { proto = value; }
        }

        private string proto;

        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Tp
        {
            get { return tp; }
            set { tp = value; }
        }

        private string tp;

        /// <summary>
        /// Sent to ConfigResolveClass as the string "true" or "false". Only the first args record's
        /// flag is read, so this setting applies to the whole combined query.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        private SwitchParameter hierarchy;

        /// <summary>
        /// Free-form filter text. ProcessUcsTask converts it into a filter tree for class commHttps
        /// and ANDs it with the other conditions.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        private string filter;

        /// <summary>
        /// Arbitrary property/value pairs, each matched for equality. A null value is matched as an
        /// empty string.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        private Hashtable xtraProperty;
        /// <summary>
        /// Returns QUERY whatever the arguments, since this cmdlet only reads objects.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.QUERY;
        }

        /// <summary>
        /// Builds one combined filter from all args records and runs a single class query. Within a
        /// record, every condition must hold (AND); across records, any record may match (OR).
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // OrFilterOperator is implicit with concatenation
            OrFilter orFilter = new OrFilter();
            // The explicit loop variable type casts each element, so an element of another
            // UcsCmdletArgs type throws InvalidCastException here.
            foreach (GetUcsCentralHttpsArgs args in cmdletArgs)
            {
                string parentDn = null;
                // The "All" set matches no case, so parentDn stays null and the parent-scoping
                // block below is skipped.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralHttpsArgs.ARGS_PARAM_SET_SVC_EP:
                        parentDn = args.SvcEp.Dn;
                        break;
                    case GetUcsCentralHttpsArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                        parentDn = args.OrgDomainGroup.Dn;
                        break;
                    case GetUcsCentralHttpsArgs.ARGS_PARAM_SET_ORG:
                        parentDn = args.Org.Dn;
                        break;
                    case GetUcsCentralHttpsArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE:
                        parentDn = args.PolicyDeviceProfile.Dn;
                        break;
                }
                // AndFilterOperator is implicit with concatenation
                AndFilter andFilter = new AndFilter();
                // AdminState property
                if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    // Each bound property adds one equality test on commHttps. Values are compared
                    // as strings, so numeric parameters are sent in their decimal ToString form.
                    andFilter.AddChild(new EqFilter { Class = "commHttps", Property = "adminState", Value = args.AdminState.ToString() });
                }
                // Descr property
                if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter { Class = "commHttps", Property = "descr", Value = args.Descr.ToString() });
                }
                // Dn property
                if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "commHttps", Property = "dn", Value = args.Dn.ToString() });
                }
                // KeyRing property
                if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_KEY_RING))
                {
                    andFilter.AddChild(new EqFilter { Class = "commHttps", Property = "keyRing", Value = args.KeyRing.ToString() });
                }
                // KeyringCert property
                if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_KEYRING_CERT))
                {
                    andFilter.AddChild(new EqFilter { Class = "commHttps", Property = "keyringCert", Value = args.KeyringCert.ToString() });
                }
                // Name property
                if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter { Class = "commHttps", Property = "name", Value = args.Name.ToString() });
                }
                // OperPort property
                if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_OPER_PORT))
                {
                    andFilter.AddChild(new EqFilter { Class = "commHttps", Property = "operPort", Value = args.OperPort.ToString() });
                }
                // PolicyLevel property
                if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter { Class = "commHttps", Property = "policyLevel", Value = args.PolicyLevel.ToString() });
                }
                // PolicyOwner property
                if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter { Class = "commHttps", Property = "policyOwner", Value = args.PolicyOwner.ToString() });
                }
                // Port property
                if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_PORT))
                {
                    andFilter.AddChild(new EqFilter { Class = "commHttps", Property = "port", Value = args.Port.ToString() });
                }
                // Proto property
                if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_PROTO))
                {
                    andFilter.AddChild(new EqFilter { Class = "commHttps", Property = "proto", Value = args.Proto.ToString() });
                }
                // Tp property
                if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_TP))
                {
                    andFilter.AddChild(new EqFilter { Class = "commHttps", Property = "tp", Value = args.Tp.ToString() });
                }
                // XtraProperty
                if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are cast to string by the loop, so a non-string key throws
                    // InvalidCastException. Null or empty keys are skipped, and each name passes
                    // through CmdletUtils.FirstCharLower before use as the property name.
                    foreach (string property in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(property))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "commHttps",
                                Property = CmdletUtils.FirstCharLower(property),
                                Value = (args.XtraProperty[property] == null) ? "" : args.XtraProperty[property].ToString()
                            });
                        }
                    }
                }
                // extra filters
                if (!string.IsNullOrEmpty(parentDn))
                {
                    // Regex.Escape makes DN characters such as '.' or '[' match literally. For
                    // parentDn "sys/svc-ext" the pattern is "^sys/svc-ext/", which matches every
                    // descendant. The trailing slash keeps a sibling like "sys/svc-ext2/..." from
                    // matching.
                    andFilter.AddChild(
                        new WcardFilter
                        {
                            Class = "commHttps",
                            Property = "dn",
                            Value = "^" + Regex.Escape(parentDn) + "/"
                        });
                    // Adds a second pattern such as "^sys/svc-ext/[^/]+$", which allows exactly
                    // one more path segment. So "sys/svc-ext/https" matches, while
                    // "sys/svc-ext/a/https" does not.
                    if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(
                            new WcardFilter
                            {
                                Class = "commHttps",
                                Property = "dn",
                                Value = "^" + Regex.Escape(parentDn) + "/[^/]+$"
                            });
                    }
                }
                // The user's filter is converted and adjusted for class commHttps before being
                // ANDed, so it narrows the results further instead of replacing the generated
                // conditions.
                if (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filterObj = CmdletUtils.ConvertToAbstractFilter(args.Filter, "commHttps");
                    CmdletUtils.FixFilter(filterObj, "commHttps");
                    andFilter.AddChild(filterObj);
                }
                // With two or more conditions, the AND node passes through
                // HandleFilterMaxComponentLimit. With exactly one, that condition is added to the
                // OR directly, with no single-child AND node. A record with no conditions adds
                // nothing to orFilter.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(filter);
                    }
                }
            }
            {
                // Stays null when no record produced any condition, and that null is what reaches
                // ConfigResolveClass.
                FilterFilter filter = null;
                // If more than one filter condition is specified the parent node will be a
                // logical operator node, if only one condition use this as the condition node
                if (orFilter.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                }
                else if (orFilter.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                    foreach (AbstractFilter tempFilter in orFilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(tempFilter);
                    }
                }
                // Call method according to arguments
                {
                    // Only the first record is read here, so cmdletArgs must hold at least one
                    // element. A non-matching type would leave args null and fail at IsBound.
                    GetUcsCentralHttpsArgs args = cmdletArgs[0] as GetUcsCentralHttpsArgs;
                    {
                        // Issues one class-wide query for commHttps, however many records were
                        // combined. cb.DumpXml is passed through with the filter and the hierarchy
                        // flag.
                        ConfigResolveClass cmd = MethodFactory.ConfigResolveClass(hUcs, "commHttps", filter, (args.IsBound(GetUcsCentralHttpsArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
                        // The query object, the task and the control block go to
                        // CmdletUtils.HandleConfigResolveClass, typed to CommHttps.
                        CmdletUtils.HandleConfigResolveClass<CommHttps>(task, hUcs, cmd, cb);
                    }
                }
            }
        }

        #region implementing abstract methods

        /// <summary>
        /// Copies only parameters the caller actually bound, and records each one in the bitmask.
        /// For example, a bound OperPort of 0 sets bit 0x800, and that bit is what ProcessUcsTask
        /// tests, not the field value.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralHttpsArgs args = new GetUcsCentralHttpsArgs();
            // Specify ParameterSetName
            args.ParameterSetName = this.ParameterSetName;
            // These names must match the public property names exactly, since IsBound looks
            // parameters up by string.
            if (IsBound("SvcEp"))
            {
                args.SvcEp = this.svcEp;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_SVC_EP;
            }
            if (IsBound("OrgDomainGroup"))
            {
                args.OrgDomainGroup = this.orgDomainGroup;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound("Org"))
            {
                args.Org = this.org;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_ORG;
            }
            if (IsBound("PolicyDeviceProfile"))
            {
                args.PolicyDeviceProfile = this.policyDeviceProfile;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
            }
            if (IsBound("LimitScope"))
            {
                args.LimitScope = this.limitScope;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("AdminState"))
            {
                args.AdminState = this.adminState;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("Descr"))
            {
                args.Descr = this.descr;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_DN;
            }
            if (IsBound("KeyRing"))
            {
                args.KeyRing = this.keyRing;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_KEY_RING;
            }
            if (IsBound("KeyringCert"))
            {
                args.KeyringCert = this.keyringCert;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_KEYRING_CERT;
            }
            if (IsBound("Name"))
            {
                args.Name = this.name;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("OperPort"))
            {
                args.OperPort = this.operPort;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_OPER_PORT;
            }
            if (IsBound("PolicyLevel"))
            {
                args.PolicyLevel = this.policyLevel;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner"))
            {
                args.PolicyOwner = this.policyOwner;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("Port"))
            {
                args.Port = this.port;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_PORT;
            }
            if (IsBound("Proto"))
            {
                args.Proto = this.proto;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_PROTO;
            }
            if (IsBound("Tp"))
            {
                args.Tp = this.tp;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_TP;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralHttpsArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Checks the parent objects in a fixed order: SvcEp, OrgDomainGroup, Org, then
        /// PolicyDeviceProfile. It returns the handle of the first parent that has one. A parent
        /// whose GetHandle() is null is passed over. With no usable parent, as under "All", it
        /// returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (svcEp != null && svcEp.GetHandle() != null)
            {
                return new BaseHandle[] { svcEp.GetHandle() };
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
        /// Delegates to the static ProcessUcsTask and supplies the control block cb from the base
        /// cmdlet, whose DumpXml setting reaches the query.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion

#pragma warning restore 1591
    }
}
