/*
 * Implements a PowerShell Get cmdlet that queries UCS Central for firmwareDownloadPolicy objects,
 * optionally narrowed to those under a piped FirmwareSource or OrgDomainGroup. PowerShell stores
 * the bound parameters in private fields. GetCmdletArgs then copies only the bound ones into an
 * args object and records each one as a bit in a mask. ProcessUcs passes a batch of these args
 * objects to ProcessUcsTask, which turns each into an AND of property matches, ORs the batch
 * together and sends a single configResolveClass request. The parameter set names, bit constants
 * and filter property names must stay consistent across these methods.
 */
namespace Calranex.UcsCentral.Cmdlets {
    using System;
    using System.Collections.Generic;
    using System.Management.Automation;
    using System.Collections;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;

    /// <summary>
    /// With no piped parent object, PowerShell uses the "All" set. In that set ProcessUcsTask adds
    /// no dn prefix, so the query covers every firmwareDownloadPolicy the filters allow.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFirmwareDownloadPolicy", DefaultParameterSetName = "All")]
    [OutputType(new Type[]
        {
            typeof(Calranex.UcsCentral.FirmwareDownloadPolicy),
            typeof(Calranex.Ucs.Core.ManagedObject)
        })]
    public class GetUcsCentralFirmwareDownloadPolicy : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Parameters for GetUcsCentralFirmwareDownloadPolicy
        /// </summary>
        protected class GetUcsCentralFirmwareDownloadPolicyArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These strings must equal the ParameterSetName values in the attributes below and in
            /// the switch in ProcessUcsTask. "All" must also equal DefaultParameterSetName, or the
            /// default set would never match a case. Parameters declared without a ParameterSetName
            /// belong to every set.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_FIRMWARE_SOURCE = "FirmwareSource";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            /// <summary>
            /// Each flag is a distinct power of two, from 1 (2^0) up to 16777216 (2^24), so several
            /// can be ORed into BoundParameters without overlapping. For example, binding Name and
            /// Type gives 4096 | 8 = 4104. A new parameter needs a power of two not used here,
            /// otherwise two parameters would share a bit and both IsBound checks would answer
            /// alike.
            /// </summary>
            public const ulong ARGS_PARAM_FIRMWARE_SOURCE = 1UL;
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 2UL;
            /// <summary>
            /// Only bindable in the OrgDomainGroup set, and ProcessUcsTask only honours it when a
            /// parent dn is present.
            /// </summary>
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 4UL;
            public const ulong ARGS_PARAM_TYPE = 8UL;
            public const ulong ARGS_PARAM_ADMIN_EULASTATUS = 16UL;
            public const ulong ARGS_PARAM_DESCR = 32UL;
            public const ulong ARGS_PARAM_DN = 64UL;
            public const ulong ARGS_PARAM_DOWNLOAD_INTERVAL = 128UL;
            public const ulong ARGS_PARAM_ENC_PASSWORD = 256UL;
            public const ulong ARGS_PARAM_ENC_PROXY_PWD = 512UL;
            public const ulong ARGS_PARAM_HTTP_PROXY = 1024UL;
            public const ulong ARGS_PARAM_HTTP_URL = 2048UL;
            public const ulong ARGS_PARAM_NAME = 4096UL;
            public const ulong ARGS_PARAM_PASSWORD = 8192UL;
            public const ulong ARGS_PARAM_POLICY_ADMIN_STATE = 16384UL;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 32768UL;
            public const ulong ARGS_PARAM_POLICY_OWNER = 65536UL;
            public const ulong ARGS_PARAM_PROXY_PWD = 131072UL;
            public const ulong ARGS_PARAM_PROXY_PWD_SET = 262144UL;
            public const ulong ARGS_PARAM_PROXY_USER = 524288UL;
            public const ulong ARGS_PARAM_PWD_SET = 1048576UL;
            public const ulong ARGS_PARAM_USERNAME = 2097152UL;
            /// <summary>
            /// Hierarchy, Filter and XtraProperty do not map to a single equality test. They change
            /// the request flag, add a parsed filter tree, or add one test per hashtable key.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 4194304UL;
            public const ulong ARGS_PARAM_FILTER = 8388608UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 16777216UL;

            /// <summary>
            /// Constructor
            /// </summary>
            public GetUcsCentralFirmwareDownloadPolicyArgs()
                : base()
            {
            }

            /// <summary>
            /// FirmwareSource
            /// </summary>
            public FirmwareSource FirmwareSource { get; set; }

            /// <summary>
            /// OrgDomainGroup
            /// </summary>
            public OrgDomainGroup OrgDomainGroup { get; set; }

            /// <summary>
            /// LimitScope
            /// </summary>
            public SwitchParameter LimitScope { get; set; }

            /// <summary>
            /// Type
            /// </summary>
            public string Type { get; set; }

            /// <summary>
            /// AdminEULAStatus
            /// </summary>
            public string AdminEULAStatus { get; set; }

            /// <summary>
            /// Descr
            /// </summary>
            public string Descr { get; set; }

            /// <summary>
            /// Dn
            /// </summary>
            public string Dn { get; set; }

            /// <summary>
            /// DownloadInterval
            /// </summary>
            public string DownloadInterval { get; set; }

            /// <summary>
            /// EncPassword
            /// </summary>
            public string EncPassword { get; set; }

            /// <summary>
            /// EncProxyPwd
            /// </summary>
            public string EncProxyPwd { get; set; }

            /// <summary>
            /// HttpProxy
            /// </summary>
            public string HttpProxy { get; set; }

            /// <summary>
            /// HttpURL
            /// </summary>
            public string HttpURL { get; set; }

            /// <summary>
            /// Name
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Password
            /// </summary>
            public string Password { get; set; }

            /// <summary>
            /// PolicyAdminState
            /// </summary>
            public string PolicyAdminState { get; set; }

            /// <summary>
            /// PolicyLevel
            /// </summary>
            public uint PolicyLevel { get; set; }

            /// <summary>
            /// PolicyOwner
            /// </summary>
            public string PolicyOwner { get; set; }

            /// <summary>
            /// ProxyPwd
            /// </summary>
            public string ProxyPwd { get; set; }

            /// <summary>
            /// ProxyPwdSet
            /// </summary>
            public string ProxyPwdSet { get; set; }

            /// <summary>
            /// ProxyUser
            /// </summary>
            public string ProxyUser { get; set; }

            /// <summary>
            /// PwdSet
            /// </summary>
            public string PwdSet { get; set; }

            /// <summary>
            /// Username
            /// </summary>
            public string Username { get; set; }

            /// <summary>
            /// Hierarchy
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }

            /// <summary>
            /// Filter
            /// </summary>
            public string Filter { get; set; }

            /// <summary>
            /// XtraProperty
            /// </summary>
            public Hashtable XtraProperty { get; set; }
        };
        // The new modifier hides the base class constants of the same name. The values match the
        // verb and noun in the Cmdlet attribute.
        private new const string VERB = "Get";
        private new const string NOUN = "UcsCentralFirmwareDownloadPolicy";

        /// <summary>
        /// GetUcsCentralFirmwareDownloadPolicy
        /// </summary>
        public GetUcsCentralFirmwareDownloadPolicy() : base() {}

        /// <summary>
        /// Parameter: FirmwareSource
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_SET_FIRMWARE_SOURCE, ValueFromPipeline = true)]
        [MoPattern("firmwareSource", "([^/]+)", "sys/fw-catalogue/source-$1")]
        public FirmwareSource FirmwareSource
        {  
            get 
            { 
                return this.firmwareSource;
            }
            set
            {
                this.firmwareSource = value;
            }
        }
        // Filled by PowerShell, from the pipeline or an argument, when the FirmwareSource set is
        // active. GetCmdletArgs and DeductUcsHandle both read it.
        private FirmwareSource firmwareSource;

        /// <summary>
        /// Parameter: OrgDomainGroup
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup
        {  
            get 
            { 
                return this.orgDomainGroup;
            }
            set
            {
                this.orgDomainGroup = value;
            }
        }
        // Filled when the OrgDomainGroup set is active. DeductUcsHandle only consults it after
        // FirmwareSource has given no handle.
        private OrgDomainGroup orgDomainGroup;

        /// <summary>
        /// Parameter: LimitScope
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP)]
        public SwitchParameter LimitScope
        {  
            get 
            { 
                return this.limitScope;
            }
            set
            {
                this.limitScope = value;
            }
        }
        // Stays at its default (switch not present) in the FirmwareSource and All sets, because
        // the parameter is only declared for OrgDomainGroup.
        private SwitchParameter limitScope;

        /// <summary>
        /// Parameter: Type
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet(
            "Calranex",
            "local",
            IgnoreCase = false
        )]
        public string Type
        {  
            get 
            { 
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }
        // ValidateSet with IgnoreCase = false accepts only the exact strings "Calranex" and
        // "local". For example, "Local" is rejected during binding, before any filter is built.
        private string type;

        /// <summary>
        /// Parameter: AdminEULAStatus
        /// </summary>
        [Parameter]
        [BooleanAttribute(true, true, false, false)]
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false
        )]
        public string AdminEULAStatus
        {  
            get 
            { 
                return this.adminEULAStatus;
            }
            set
            {
                this.adminEULAStatus = value;
            }
        }
        // Only the four lowercase values pass validation, and the string goes into the filter
        // exactly as typed. So "yes" and "true" produce two different EqFilter values.
        private string adminEULAStatus;

        /// <summary>
        /// Parameter: Descr
        /// </summary>
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {  
            get 
            { 
                return this.descr;
            }
            set
            {
                this.descr = value;
            }
        }
        // The pattern allows 0 to 256 characters from the listed punctuation, space, letters and
        // digits. A description containing an apostrophe, for example "it's", fails binding
        // because the apostrophe is not in the class. An empty string passes.
        private string descr;

        /// <summary>
        /// Parameter: Dn
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {  
            get 
            { 
                return this.dn;
            }
            set
            {
                this.dn = value;
            }
        }
        // Only the length, 0 to 256, is checked. When set, this exact dn match sits in the same
        // AND as the parent-prefix wildcard, so a piped parent and a Dn outside it match nothing.
        private string dn;

        /// <summary>
        /// Parameter: DownloadInterval
        /// </summary>
        [Parameter]
        [ValidateSet(
            "1day",
            "1week",
            "2week",
            "on-demand",
            IgnoreCase = false
        )]
        public string DownloadInterval
        {  
            get 
            { 
                return this.downloadInterval;
            }
            set
            {
                this.downloadInterval = value;
            }
        }
        // Exact, case-sensitive choice among "1day", "1week", "2week" and "on-demand".
        private string downloadInterval;

        /// <summary>
        /// Parameter: EncPassword
        /// </summary>
        [Parameter]
        public string EncPassword
        {  
            get 
            { 
                return this.encPassword;
            }
            set
            {
                this.encPassword = value;
            }
        }
        // No validation attribute, so any string is forwarded as an equality value.
        private string encPassword;

        /// <summary>
        /// Parameter: EncProxyPwd
        /// </summary>
        [Parameter]
        public string EncProxyPwd
        {  
            get 
            { 
                return this.encProxyPwd;
            }
            set
            {
                this.encProxyPwd = value;
            }
        }
        private string encProxyPwd;

        /// <summary>
        /// Parameter: HttpProxy
        /// </summary>
        [Parameter]
        [ValidatePattern("^^([a-zA-Z0-9][a-zA-Z0-9_.@-]{0,63}(:[0-9]|:[1-9][0-9]|:[1-9][0-9][0-9]|:[1-9][0-9][0-9][0-9]|:[1-5][0-9][0-9][0-9][0-9]|:6[0-4][0-9][0-9][0-9]|:65[0-4][0-9][0-9]|:655[0-2][0-9]|:6553[0-5])?)?$$")]
        public string HttpProxy
        {  
            get 
            { 
                return this.httpProxy;
            }
            set
            {
                this.httpProxy = value;
            }
        }
        // Accepts a host that starts with a letter or digit, followed by up to 63 letters, digits,
        // '_', '.', '@' or '-', with an optional port from 0 to 65535 and no leading zeros. The
        // whole group is optional, so an empty string passes. For example, "proxy1:8080" matches
        // the four-digit branch, while "proxy1:65536" and "proxy1:080" fail.
        private string httpProxy;

        /// <summary>
        /// Parameter: HttpURL
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string HttpURL
        {  
            get 
            { 
                return this.httpURL;
            }
            set
            {
                this.httpURL = value;
            }
        }
        // Only the length is checked, from 0 to 510 characters.
        private string httpURL;

        /// <summary>
        /// Parameter: Name
        /// </summary>
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {  
            get 
            { 
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        // Up to 16 characters of '-', '.', ':', '_', letters or digits. For example, "fw policy"
        // fails on the space and a 17-character name fails on length.
        private string name;

        /// <summary>
        /// Parameter: Password
        /// </summary>
        [Parameter]
        [ValidateLength(0, 64)]
        public string Password
        {  
            get 
            { 
                return this.password;
            }
            set
            {
                this.password = value;
            }
        }
        // Only the length is checked, 0 to 64. When bound, the value is placed in an EqFilter on
        // the password property like any other field.
        private string password;

        /// <summary>
        /// Parameter: PolicyAdminState
        /// </summary>
        [Parameter]
        [BooleanAttribute(false, false, true, false)]
        [ValidateSet(
            "disable",
            "enable",
            IgnoreCase = false
        )]
        public string PolicyAdminState
        {  
            get 
            { 
                return this.policyAdminState;
            }
            set
            {
                this.policyAdminState = value;
            }
        }
        // Exact lowercase "disable" or "enable". The string is forwarded unchanged into the
        // filter.
        private string policyAdminState;

        /// <summary>
        /// Parameter: PolicyLevel
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {  
            get 
            { 
                return this.policyLevel;
            }
            set
            {
                this.policyLevel = value;
            }
        }
        // A uint defaults to 0, so only the IsBound check tells an explicit 0 from an unset value.
        // ToString gives the decimal form, for example 2 becomes "2".
        private uint policyLevel;

        /// <summary>
        /// Parameter: PolicyOwner
        /// </summary>
        [Parameter]
        [ValidateSet(
            "local",
            "pending-policy",
            "policy",
            "unspecified",
            IgnoreCase = false
        )]
        public string PolicyOwner
        {  
            get 
            { 
                return this.policyOwner;
            }
            set
            {
                this.policyOwner = value;
            }
        }
        // One of four exact, case-sensitive values; anything else fails binding.
        private string policyOwner;

        /// <summary>
        /// Parameter: ProxyPwd
        /// </summary>
        [Parameter]
        [ValidateLength(0, 64)]
        public string ProxyPwd
        {  
            get 
            { 
                return this.proxyPwd;
            }
            set
            {
                this.proxyPwd = value;
            }
        }
        // Only the length is checked, 0 to 64.
        private string proxyPwd;

        /// <summary>
        /// Parameter: ProxyPwdSet
        /// </summary>
        [Parameter]
        [BooleanAttribute(true, true, false, false)]
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false
        )]
        public string ProxyPwdSet
        {  
            get 
            { 
                return this.proxyPwdSet;
            }
            set
            {
                this.proxyPwdSet = value;
            }
        }
        // Same four-value, case-sensitive set as AdminEULAStatus, forwarded as typed.
        private string proxyPwdSet;

        /// <summary>
        /// Parameter: ProxyUser
        /// </summary>
        [Parameter]
        [ValidatePattern("^^([a-zA-Z0-9_.@-]{0,64})?$$")]
        public string ProxyUser
        {  
            get 
            { 
                return this.proxyUser;
            }
            set
            {
                this.proxyUser = value;
            }
        }
        // Zero to 64 characters of letters, digits, '_', '.', '@' or '-'. The empty string is
        // accepted.
        private string proxyUser;

        /// <summary>
        /// Parameter: PwdSet
        /// </summary>
        [Parameter]
        [BooleanAttribute(true, true, false, false)]
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false
        )]
        public string PwdSet
        {  
            get 
            { 
                return this.pwdSet;
            }
            set
            {
                this.pwdSet = value;
            }
        }
        // Same four-value set as ProxyPwdSet.
        private string pwdSet;

        /// <summary>
        /// Parameter: Username
        /// </summary>
        [Parameter]
        [ValidatePattern("^^([a-zA-Z0-9_.@-]{0,64})?$$")]
        public string Username
        {  
            get 
            { 
                return this.username;
            }
            set
            {
                this.username = value;
            }
        }
        // Same character rule and 64-character limit as ProxyUser.
        private string username;

        /// <summary>
        /// Parameter: Hierarchy
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {  
            get 
            { 
                return this.hierarchy;
            }
            set
            {
                this.hierarchy = value;
            }
        }
        // Presence is turned into the string "true" passed to ConfigResolveClass. ProcessUcsTask
        // reads it only from the first args entry of a batch.
        private SwitchParameter hierarchy;

        /// <summary>
        /// Parameter: Filter
        /// </summary>
        [Parameter]
        public string Filter
        {  
            get 
            { 
                return this.filter;
            }
            set
            {
                this.filter = value;
            }
        }
        // Free text with no validation here. CmdletUtils.ConvertToAbstractFilter parses it in
        // ProcessUcsTask.
        private string filter;

        /// <summary>
        /// Parameter: XtraProperty
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {  
            get 
            { 
                return this.xtraProperty;
            }
            set
            {
                this.xtraProperty = value;
            }
        }
        // Each non-empty key becomes an extra property name in the AND. A null value is matched as
        // an empty string.
        private Hashtable xtraProperty;

        // Returns REQUIRE_NEW_MANAGED_OBJECT for every handle and argument set; neither input is
        // inspected.
        protected override UcsCentralConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.REQUIRE_NEW_MANAGED_OBJECT;
        }

        /// <summary>
        /// ProcessUcsTask
        /// </summary>
        /// <param name="task">Managed Object's Task</param>
        /// <param name="hUcs">Ucs Handle</param>
        /// <param name="cmdletArgs">List of Cmdlet Parameters</param>
        /// <param name="cb">Control Block for sending out asynchronous response from methods to Cmdlet</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per args entry that produced at least one criterion. An entry
            // with no criteria adds nothing here, so it does not widen the final OR.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs args in cmdletArgs)
            {
                // Each entry is expected to come from this class's GetCmdletArgs, so it carries
                // the bit mask and ParameterSetName tested below.
                GetUcsCentralFirmwareDownloadPolicyArgs firmwareDownloadPolicyArgs = args as GetUcsCentralFirmwareDownloadPolicyArgs;

                // Stays null in the All set, which leaves out the parent-dn wildcard further down.
                String inDns = null;

                // The case labels are the same constants as the Parameter attributes, so the
                // active set decides which piped parent supplies the dn.
                switch (firmwareDownloadPolicyArgs.ParameterSetName)
                {
                    case GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_SET_FIRMWARE_SOURCE:
                        inDns = firmwareDownloadPolicyArgs.FirmwareSource.Dn;
                        break;
                    case GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                        inDns = firmwareDownloadPolicyArgs.OrgDomainGroup.Dn;
                        break;
                }

                // Every child added to this AndFilter must hold for a policy to match the entry.
                // The order of children only follows the order of the checks below.
                AndFilter andFilter = new AndFilter();
                // Each of these blocks runs only when its bit is set in BoundParameters. An
                // unbound property therefore never becomes a test against its default value. The
                // Property strings are the attribute names sent in the filter.
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_ADMIN_EULASTATUS))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "adminEULAStatus",
                            Value = firmwareDownloadPolicyArgs.AdminEULAStatus.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "descr",
                            Value = firmwareDownloadPolicyArgs.Descr.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "dn",
                            Value = firmwareDownloadPolicyArgs.Dn.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_DOWNLOAD_INTERVAL))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "downloadInterval",
                            Value = firmwareDownloadPolicyArgs.DownloadInterval.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_ENC_PASSWORD))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "encPassword",
                            Value = firmwareDownloadPolicyArgs.EncPassword.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_ENC_PROXY_PWD))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "encProxyPwd",
                            Value = firmwareDownloadPolicyArgs.EncProxyPwd.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_HTTP_PROXY))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "httpProxy",
                            Value = firmwareDownloadPolicyArgs.HttpProxy.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_HTTP_URL))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "httpURL",
                            Value = firmwareDownloadPolicyArgs.HttpURL.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "name",
                            Value = firmwareDownloadPolicyArgs.Name.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_PASSWORD))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "password",
                            Value = firmwareDownloadPolicyArgs.Password.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_POLICY_ADMIN_STATE))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "policyAdminState",
                            Value = firmwareDownloadPolicyArgs.PolicyAdminState.ToString(),
                        }
                    );

                }
                // The uint is rendered in decimal. An explicitly bound 0 yields "0", which is why
                // the IsBound guard matters.
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "policyLevel",
                            Value = firmwareDownloadPolicyArgs.PolicyLevel.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "policyOwner",
                            Value = firmwareDownloadPolicyArgs.PolicyOwner.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_PROXY_PWD))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "proxyPwd",
                            Value = firmwareDownloadPolicyArgs.ProxyPwd.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_PROXY_PWD_SET))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "proxyPwdSet",
                            Value = firmwareDownloadPolicyArgs.ProxyPwdSet.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_PROXY_USER))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "proxyUser",
                            Value = firmwareDownloadPolicyArgs.ProxyUser.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_PWD_SET))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "pwdSet",
                            Value = firmwareDownloadPolicyArgs.PwdSet.ToString(),
                        }
                    );

                }
                // Type is checked after the other scalar properties. Its value is limited by the
                // ValidateSet above.
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "type",
                            Value = firmwareDownloadPolicyArgs.Type.ToString(),
                        }
                    );

                }
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_USERNAME))
                {
                    andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "username",
                            Value = firmwareDownloadPolicyArgs.Username.ToString(),
                        }
                    );

                }
                // Adds one equality test per hashtable entry, alongside any named parameter tests.
                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in firmwareDownloadPolicyArgs.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped, so a key of "" adds no test. A null
                        // value is sent as "" rather than being skipped.
                        if (!string.IsNullOrEmpty(key))
                        {
                            // The key is passed through CmdletUtils.FirstCharLower before being
                            // used as the property name, so callers can write keys in the same
                            // casing as the named parameters.
                            andFilter.AddChild(new EqFilter
                                {
                                    Class = "firmwareDownloadPolicy",
                                    Property = CmdletUtils.FirstCharLower(key),
                                    Value = firmwareDownloadPolicyArgs.XtraProperty[key] == null ? "" : firmwareDownloadPolicyArgs.XtraProperty[key].ToString(),
                                }
                                );
                        }
                    }
                }

                // Only a non-empty parent dn restricts the search by location. A parent whose Dn
                // is empty behaves like the All set.
                if (!string.IsNullOrEmpty(inDns))
                {

                    // Regex.Escape protects regex metacharacters in the parent dn, for example
                    // "a.b" becomes "a\.b". The trailing "/" requires at least one more segment.
                    // With parent "A", "A/x" matches, while "A" itself and "AB/x" do not.
                    andFilter.AddChild(
                        new WcardFilter
                        {
                            Class = "firmwareDownloadPolicy",
                            Property = "dn",
                            Value = "^" + Regex.Escape(inDns) + "/"
                        });


                    // This second pattern is ANDed with the first. It allows exactly one segment
                    // after the parent, so with parent "A", "A/x" still matches but "A/x/y" no
                    // longer does.
                    if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicy.GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(
                            new WcardFilter
                            {
                                Class = "firmwareDownloadPolicy",
                                Property = "dn",
                                Value = "^" + Regex.Escape(inDns) + "/[^/]+$"
                            });
                    }

                }

                if (firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_FILTER))
                {
                    // The parsed tree is scoped to the firmwareDownloadPolicy class and then joins
                    // the same AND, so it narrows rather than replaces the other criteria.
                    AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(
                        firmwareDownloadPolicyArgs.Filter,
                        "firmwareDownloadPolicy");
                    // FixFilter is applied to the parsed tree before it is attached. Attaching
                    // first would add the unadjusted tree.
                    CmdletUtils.FixFilter(af, "firmwareDownloadPolicy");
                    andFilter.AddChild(af);
                }

                // if andFilter has multiple child, OrFilter must be OR with FilterFilter
                if (andFilter.GetChildCount() > 1)
                {
                    // The combined AND is passed through CmdletUtils.HandleFilterMaxComponentLimit
                    // with the handle, and its result, not the raw AndFilter, becomes this entry's
                    // branch.
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // if andFilter only has 1 child, OrFilter can have the child directly
                    foreach (AbstractFilter af in andFilter.GetChild<AbstractFilter>())
                    {
                        // A single child is added without an AND wrapper. When the AndFilter has
                        // no children, nothing at all is added for this entry.
                        orFilter.AddChild(af);
                    }
                }
            }

            {
                // Remains null when no entry in the batch produced a criterion. That null is then
                // passed straight into ConfigResolveClass.
                FilterFilter filterFilter = null;
                if (orFilter.GetChildCount() > 1)
                {
                    filterFilter = new FilterFilter();
                    // Several branches are combined under the OrFilter, after the same
                    // component-limit handling used for the AND above.
                    filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                }
                else if (orFilter.GetChildCount() == 1)
                {
                    // With exactly one branch, that branch sits directly under the FilterFilter,
                    // without an OR wrapper.
                    filterFilter = new FilterFilter();
                    foreach (AbstractFilter cf in orFilter.GetChild<AbstractFilter>())
                    {
                        filterFilter.AddChild(cf);
                    }
                }
                {
                    // Only the first entry is read here, to decide the Hierarchy flag for the
                    // whole batch, which assumes cmdletArgs holds at least one element. Hierarchy
                    // set on later entries has no effect.
                    GetUcsCentralFirmwareDownloadPolicyArgs firmwareDownloadPolicyArgs = cmdletArgs[0] as GetUcsCentralFirmwareDownloadPolicyArgs;
                    {
                        // configResolveClass
                        ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(
                            hUcs,
                            "firmwareDownloadPolicy",
                            filterFilter,
                            firmwareDownloadPolicyArgs.IsBound(GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                            cb.DumpXml);
                        
                        // One request covers every args entry in the batch. The results are
                        // handled as FirmwareDownloadPolicy objects.
                        CmdletUtils.HandleConfigResolveClass<FirmwareDownloadPolicy>(task, hUcs, configResolveClass, cb);
                    }

                }
            }
        }

        /// <summary>
        /// GetCmdletArgs
        /// </summary>
        /// <param name="hUcs">Ucs Handle</param>
        /// <returns>UcsCmdletArgs</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Builds a snapshot of the parameters bound for this invocation, so ProcessUcsTask can
            // work from args objects instead of the cmdlet's own fields.
            GetUcsCentralFirmwareDownloadPolicyArgs cmdletArgs = new GetUcsCentralFirmwareDownloadPolicyArgs();
            // Copied so the switch in ProcessUcsTask can tell which piped parent, if any, supplies
            // the dn prefix.
            cmdletArgs.ParameterSetName = this.ParameterSetName;

            // Each block pairs a parameter name string with its bit. The string must match the
            // property name and the bit must match the constant that ProcessUcsTask tests, or a
            // bound value would be ignored.
            if (this.IsBound("FirmwareSource"))
            {
                cmdletArgs.FirmwareSource = this.firmwareSource;
                // The bits accumulate with |=. For example, FirmwareSource then Name gives 1 |
                // 4096 = 4097.
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_FIRMWARE_SOURCE;
            }
            if (this.IsBound("OrgDomainGroup"))
            {
                cmdletArgs.OrgDomainGroup = this.orgDomainGroup;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (this.IsBound("LimitScope"))
            {
                cmdletArgs.LimitScope = this.limitScope;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (this.IsBound("Type"))
            {
                cmdletArgs.Type = this.type;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_TYPE;
            }
            if (this.IsBound("AdminEULAStatus"))
            {
                cmdletArgs.AdminEULAStatus = this.adminEULAStatus;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_ADMIN_EULASTATUS;
            }
            if (this.IsBound("Descr"))
            {
                cmdletArgs.Descr = this.descr;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_DESCR;
            }
            if (this.IsBound("Dn"))
            {
                cmdletArgs.Dn = this.dn;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("DownloadInterval"))
            {
                cmdletArgs.DownloadInterval = this.downloadInterval;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_DOWNLOAD_INTERVAL;
            }
            if (this.IsBound("EncPassword"))
            {
                cmdletArgs.EncPassword = this.encPassword;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_ENC_PASSWORD;
            }
            if (this.IsBound("EncProxyPwd"))
            {
                cmdletArgs.EncProxyPwd = this.encProxyPwd;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_ENC_PROXY_PWD;
            }
            if (this.IsBound("HttpProxy"))
            {
                cmdletArgs.HttpProxy = this.httpProxy;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_HTTP_PROXY;
            }
            if (this.IsBound("HttpURL"))
            {
                cmdletArgs.HttpURL = this.httpURL;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_HTTP_URL;
            }
            if (this.IsBound("Name"))
            {
                cmdletArgs.Name = this.name;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("Password"))
            {
                cmdletArgs.Password = this.password;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_PASSWORD;
            }
            if (this.IsBound("PolicyAdminState"))
            {
                cmdletArgs.PolicyAdminState = this.policyAdminState;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_POLICY_ADMIN_STATE;
            }
            if (this.IsBound("PolicyLevel"))
            {
                // Copied even when it is 0. The bit, not the value, tells ProcessUcsTask the
                // parameter was given.
                cmdletArgs.PolicyLevel = this.policyLevel;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (this.IsBound("PolicyOwner"))
            {
                cmdletArgs.PolicyOwner = this.policyOwner;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (this.IsBound("ProxyPwd"))
            {
                cmdletArgs.ProxyPwd = this.proxyPwd;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_PROXY_PWD;
            }
            if (this.IsBound("ProxyPwdSet"))
            {
                cmdletArgs.ProxyPwdSet = this.proxyPwdSet;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_PROXY_PWD_SET;
            }
            if (this.IsBound("ProxyUser"))
            {
                cmdletArgs.ProxyUser = this.proxyUser;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_PROXY_USER;
            }
            if (this.IsBound("PwdSet"))
            {
                cmdletArgs.PwdSet = this.pwdSet;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_PWD_SET;
            }
            if (this.IsBound("Username"))
            {
                cmdletArgs.Username = this.username;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_USERNAME;
            }
            // The switch value is copied, but ProcessUcsTask tests only the bit. So
            // -Hierarchy:$false still counts as bound and requests "true".
            if (this.IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = this.hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                cmdletArgs.Filter = this.filter;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = this.xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareDownloadPolicyArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // Parameters that were never bound keep their defaults, and their bits stay clear.
            return cmdletArgs;
        }

        /// <summary>
        /// DeductUcsHandle
        /// </summary>
        /// <returns>UcsHandle[]</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Prefers the handle carried by a piped FirmwareSource. Both the object and its handle
            // must be non-null, so a parent with no handle falls through to the next check.
            if (this.firmwareSource != null && this.firmwareSource.GetHandle() != null)
            {
                return new BaseHandle[] { this.firmwareSource.GetHandle() };
            }
            else if (this.orgDomainGroup != null && this.orgDomainGroup.GetHandle() != null)
            {
                // Used only when FirmwareSource gave no handle. In practice the parameter sets
                // allow only one of the two parents per invocation.
                return new BaseHandle[] { this.orgDomainGroup.GetHandle() };
            }
            // Returned when neither parent carries a handle, for example in the All set.
            return null;
        }

        #region Cmdlet Override Methods

        // Forwards the batch and the inherited cb unchanged to the static ProcessUcsTask, which
        // does all filter building and querying.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion
    }
}
