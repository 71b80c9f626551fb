/*
 * Exposes a PowerShell Get cmdlet that queries a management endpoint for objects of class
 * firmwareConnectionPolicy, optionally narrowed by attribute values, a parent org or domain group,
 * a free-form filter string and extra property pairs. PowerShell binds parameters to the private
 * fields, GetCmdletArgs copies only the bound ones into an args object and records each in a
 * bitmask, and ProcessUcs hands the args to ProcessUcsTask. There, each args object becomes an AND
 * of conditions, the ANDs of all args objects are joined by OR, and the result is sent as a single
 * ConfigResolveClass request. DeductUcsHandle picks the connection from a piped OrgDomainGroup
 * when that object carries a handle.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// The default parameter set "All" applies when OrgDomainGroup is not bound. Piping or passing
    /// an OrgDomainGroup selects the "OrgDomainGroup" set, which is the only set that accepts
    /// LimitScope.
    /// </summary>
    [Cmdlet(VerbsCommon.Get,
        "UcsCentralFirmwareConnectionPolicy",
        DefaultParameterSetName = "All")]
    [OutputType(typeof(FirmwareConnectionPolicy), typeof(ManagedObject))]
    public class GetUcsCentralFirmwareConnectionPolicy : UcsCentralConnCmdlet
    {
        #region Cmdlet Constants
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralFirmwareConnectionPolicy";
        /// <summary>
        /// Snapshot of one invocation's bound parameters. Each ARGS_PARAM_* constant is a distinct
        /// power of two, so the flags can be ORed into BoundParameters without clashing. For
        /// example, binding Dn (16) and Name (256) gives a mask of 272. Properties whose flag is
        /// clear keep their defaults and are ignored by ProcessUcsTask.
        /// </summary>
        protected class GetUcsCentralFirmwareConnectionPolicyArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These strings must match the ParameterSetName values used in the Parameter
            /// attributes and the DefaultParameterSetName on the class.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            /// <summary>
            /// The flags run from 1 to 2^21 (2097152), so 22 bits of the ulong mask are in use and
            /// a new parameter would take 4194304.
            /// </summary>
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 1UL;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 2UL;
            public const ulong ARGS_PARAM_TYPE = 4UL;
            public const ulong ARGS_PARAM_DESCR = 8UL;
            public const ulong ARGS_PARAM_DN = 16UL;
            public const ulong ARGS_PARAM_ENC_PASSWORD = 32UL;
            public const ulong ARGS_PARAM_ENC_PROXY_PWD = 64UL;
            public const ulong ARGS_PARAM_HTTP_PROXY = 128UL;
            public const ulong ARGS_PARAM_NAME = 256UL;
            public const ulong ARGS_PARAM_PASSWORD = 512UL;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 1024UL;
            public const ulong ARGS_PARAM_POLICY_OWNER = 2048UL;
            public const ulong ARGS_PARAM_PROXY_PWD = 4096UL;
            public const ulong ARGS_PARAM_PROXY_PWD_SET = 8192UL;
            public const ulong ARGS_PARAM_PROXY_USER = 16384UL;
            public const ulong ARGS_PARAM_PWD_SET = 32768UL;
            public const ulong ARGS_PARAM_USE_FOR_FW_DLD = 65536UL;
            public const ulong ARGS_PARAM_USE_FOR_HCL_DLD = 131072UL;
            public const ulong ARGS_PARAM_USERNAME = 262144UL;
            public const ulong ARGS_PARAM_HIERARCHY = 524288UL;
            public const ulong ARGS_PARAM_FILTER = 1048576UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 2097152UL;

            public OrgDomainGroup OrgDomainGroup
            {
                get;
                set;
            }

            public SwitchParameter LimitScope
            {
                get;
                set;
            }

            public string Type
            {
                get;
                set;
            }

            public string Descr
            {
                get;
                set;
            }

            public string Dn
            {
                get;
                set;
            }

            public string EncPassword
            {
                get;
                set;
            }

            public string EncProxyPwd
            {
                get;
                set;
            }

            public string HttpProxy
            {
                get;
                set;
            }

            public string Name
            {
                get;
                set;
            }

            public string Password
            {
                get;
                set;
            }

            /// <summary>
            /// The uint default of 0 is never used as a filter by itself, because the policyLevel
            /// condition is added only when ARGS_PARAM_POLICY_LEVEL is set in the mask.
            /// </summary>
            public uint PolicyLevel
            {
                get;
                set;
            }

            public string PolicyOwner
            {
                get;
                set;
            }

            public string ProxyPwd
            {
                get;
                set;
            }

            public string ProxyPwdSet
            {
                get;
                set;
            }

            public string ProxyUser
            {
                get;
                set;
            }

            public string PwdSet
            {
                get;
                set;
            }

            public string UseForFwDld
            {
                get;
                set;
            }

            public string UseForHclDld
            {
                get;
                set;
            }

            public string Username
            {
                get;
                set;
            }

            public SwitchParameter Hierarchy
            {
                get;
                set;
            }

            public string Filter
            {
                get;
                set;
            }

            public Hashtable XtraProperty
            {
                get;
                set;
            }

        }
        #endregion

        #region Cmdlet Methods
        /// <summary>
        /// Returns ucsTaskAll for every handle and every args set, without inspecting either.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.ucsTaskAll;
        }

        /// <summary>
        /// Builds one query from all collected args and issues it on hUcs. cmdletArgs must hold at
        /// least one element, because the hierarchy flag is read from cmdletArgs[0]. Every element
        /// must be this cmdlet's args type, or the foreach cast throws InvalidCastException.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs,
                                         UcsControlBlock cb)
        {
            // Collects one branch per args object that contributed at least one condition. An args
            // object with nothing bound adds no branch.
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralFirmwareConnectionPolicyArgs cmdletArg in cmdletArgs)
            {
                // parentDn stays null unless an OrgDomainGroup was bound. It drives the dn
                // wildcard conditions further down.
                string parentDn = null;
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_ORG_DOMAIN_GROUP))
                {
                    parentDn = cmdletArg.OrgDomainGroup.Dn;
                }
                // Every condition from this one args object goes into this AND, so a policy must
                // satisfy all of them to match the branch.
                AndFilter andFilter = new AndFilter();
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_DESCR))
                {
                    // Each bound attribute becomes an exact-equality test on the named
                    // firmwareConnectionPolicy property. The property strings use lower camel
                    // case, unlike the PowerShell parameter names.
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "descr", Value = cmdletArg.Descr.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "dn", Value = cmdletArg.Dn.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_ENC_PASSWORD))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "encPassword", Value = cmdletArg.EncPassword.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_ENC_PROXY_PWD))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "encProxyPwd", Value = cmdletArg.EncProxyPwd.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_HTTP_PROXY))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "httpProxy", Value = cmdletArg.HttpProxy.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "name", Value = cmdletArg.Name.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_PASSWORD))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "password", Value = cmdletArg.Password.ToString()
                    });
                }
                // This is the only non-string attribute. It is compared as its decimal text, so
                // PolicyLevel 3 is sent as "3".
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "policyLevel", Value = cmdletArg.PolicyLevel.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "policyOwner", Value = cmdletArg.PolicyOwner.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_PROXY_PWD))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "proxyPwd", Value = cmdletArg.ProxyPwd.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_PROXY_PWD_SET))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "proxyPwdSet", Value = cmdletArg.ProxyPwdSet.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_PROXY_USER))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "proxyUser", Value = cmdletArg.ProxyUser.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_PWD_SET))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "pwdSet", Value = cmdletArg.PwdSet.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "type", Value = cmdletArg.Type.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_USE_FOR_FW_DLD))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "useForFwDld", Value = cmdletArg.UseForFwDld.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_USE_FOR_HCL_DLD))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "useForHclDld", Value = cmdletArg.UseForHclDld.ToString()
                    });
                }
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_USERNAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "username", Value = cmdletArg.Username.ToString()
                    });
                }
                // Handle user defined properties
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are cast to string by the foreach, so a non-string key in the Hashtable
                    // throws InvalidCastException. Each key is passed through
                    // CmdletUtils.FirstCharLower to match the property naming above. A null value
                    // is compared as the empty string, so @{Foo=$null} becomes foo = "".
                    foreach (string xtraPropName in cmdletArg.XtraProperty.Keys)
                    {
                        // handle empty args...
                        if (!string.IsNullOrEmpty(xtraPropName))
                            andFilter.AddChild(new EqFilter()
                            {
                                Class = "firmwareConnectionPolicy",
                                Property = CmdletUtils.FirstCharLower(xtraPropName),
                                Value = cmdletArg.XtraProperty[xtraPropName] == null ? "" :
                                    cmdletArg.XtraProperty[xtraPropName].ToString()
                            });
                    }
                }

                // The org scope is applied only when a parent DN exists. LimitScope on its own,
                // without a non-empty OrgDomainGroup DN, adds no condition.
                if (!string.IsNullOrEmpty(parentDn))
                {
                    // Regex.Escape keeps metacharacters in the DN literal, and the trailing "/"
                    // demands at least one more path segment. With parentDn "org-root/org-A", the
                    // DN "org-root/org-A/pol-x" and "org-root/org-A/sub/pol-y" both match, but
                    // "org-root/org-AB/pol-z" and the parent's own DN do not.
                    andFilter.AddChild(new WcardFilter()
                    {
                        Class = "firmwareConnectionPolicy", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/"
                    });

                    // if the scope is limited, only direct children are fetched
                    if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_LIMIT_SCOPE))
                        andFilter.AddChild(new WcardFilter()
                        {
                            Class = "firmwareConnectionPolicy",
                            Property = "dn",
                            Value = "^" + Regex.Escape(parentDn) + "/[^/]+$"
                        });
                }

                // The Filter string is parsed into a filter tree against the
                // firmwareConnectionPolicy class, adjusted by FixFilter, and then ANDed with the
                // other conditions rather than replacing them.
                if (cmdletArg.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter ft = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, "firmwareConnectionPolicy");
                    CmdletUtils.FixFilter(ft, "firmwareConnectionPolicy");
                    andFilter.AddChild(ft);
                }

                // With two or more conditions, the AND is passed through
                // HandleFilterMaxComponentLimit before joining the OR. A single condition is added
                // without the AND wrapper, and zero conditions add nothing. For example, binding
                // only Name adds the bare equality filter as one OR branch.
                if (andFilter.GetChildCount() > 1)
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                else if (andFilter.GetChildCount() == 1)
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                        orFilter.AddChild(child);
            }
            // The filter stays null when no args object produced a condition, so the request is
            // then sent with no filter at all.
            FilterFilter filter = null;
            // The same collapsing rule as for the AND: several branches keep the OR, after the
            // component limit handling, and a single branch is placed directly under the
            // FilterFilter.
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                    filter.AddChild(child);
            }
            // Hierarchy is read from the first args object only. A Hierarchy value bound on later
            // args objects has no effect on the request.
            GetUcsCentralFirmwareConnectionPolicyArgs args =
                cmdletArgs[0] as GetUcsCentralFirmwareConnectionPolicyArgs;
            // The hierarchy flag is sent as the text "true" or "false" depending only on whether
            // the switch was bound. cb.DumpXml is passed along from the control block.
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "firmwareConnectionPolicy", filter,
                args.IsBound(GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml);
            // The response is handled as FirmwareConnectionPolicy objects through the shared
            // helper, which also receives the task and control block.
            CmdletUtils.HandleConfigResolveClass<FirmwareConnectionPolicy>(task, hUcs, cResolveClass, cb);

        }
        #endregion

        #region Input Parameters
        /// <summary>
        /// Mandatory only inside the OrgDomainGroup set, and accepted from the pipeline by value.
        /// Its DN becomes the parentDn prefix in ProcessUcsTask, and its handle is offered by
        /// DeductUcsHandle.
        /// </summary>
        [Parameter(Mandatory = true,
            ValueFromPipeline = true,
            ParameterSetName = GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP)]
        public OrgDomainGroup OrgDomainGroup
        {
            get { return orgDomainGroup; }
            set { orgDomainGroup = value; }
        }
        private OrgDomainGroup orgDomainGroup;

        /// <summary>
        /// Available only in the OrgDomainGroup set. It narrows the DN wildcard so that only
        /// policies one level below the group's DN match.
        /// </summary>
        [Parameter(
            ParameterSetName = GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP)]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }
        private SwitchParameter limitScope;

        /// <summary>
        /// Can be given positionally at position 1. ValidateSet with IgnoreCase false makes the two
        /// allowed values case-sensitive.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet("Calranex", "local", IgnoreCase = false)]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        private string type;

        /// <summary>
        /// Accepts 0 to 256 characters drawn from letters, digits, space and the listed
        /// punctuation, so the empty string is valid.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }
        private string descr;

        /// <summary>
        /// Only the length is checked (0 to 256), and the value is then matched exactly against the
        /// object's dn.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        private string dn;

        [Parameter]
        public string EncPassword
        {
            get { return encPassword; }
            set { encPassword = value; }
        }
        private string encPassword;

        [Parameter]
        public string EncProxyPwd
        {
            get { return encProxyPwd; }
            set { encProxyPwd = value; }
        }
        private string encProxyPwd;

        /// <summary>
        /// The whole value is optional, so "" passes. Otherwise it is a host of 1 to 64 characters
        /// that starts with a letter or digit, optionally followed by a colon and a port from 0 to
        /// 65535 written without leading zeros. For example, "proxy.lab:8080" passes, while
        /// "proxy.lab:08080" and "proxy.lab:65536" fail.
        /// </summary>
        [Parameter]
        [ValidatePattern("^^([a-zA-Z0-9][a-zA-Z0-9_.@-]{0,63}(:[0-9]|:[1-9][0-9]|:[1-9][0-9][0-9]|:[1-9][0-9][0-9][0-9]|:[1-5][0-9][0-9][0-9][0-9]|:6[0-4][0-9][0-9][0-9]|:65[0-4][0-9][0-9]|:655[0-2][0-9]|:6553[0-5])?)?$$")]
        public string HttpProxy
        {
            get { return httpProxy; }
            set { httpProxy = value; }
        }
        private string httpProxy;

        /// <summary>
        /// Allows at most 16 characters from letters, digits, hyphen, dot, colon and underscore.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string name;

        /// <summary>
        /// Only the length (0 to 64) is validated, and the value is sent verbatim in an equality
        /// condition.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 64)]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
        private string password;

        [Parameter]
        public uint PolicyLevel
        {
            get { return policyLevel; }
            set { policyLevel = value; }
        }
        private uint policyLevel;

        /// <summary>
        /// Case-sensitive, and limited to the four listed owner values.
        /// </summary>
        [Parameter]
        [ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase = false)]
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }
        private string policyOwner;

        [Parameter]
        [ValidateLength(0, 64)]
        public string ProxyPwd
        {
            get { return proxyPwd; }
            set { proxyPwd = value; }
        }
        private string proxyPwd;

        /// <summary>
        /// Case-sensitive, and limited to the four listed strings. The value is compared as the
        /// exact text given, so "yes" and "true" produce different filters.
        /// </summary>
        [Parameter]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string ProxyPwdSet
        {
            get { return proxyPwdSet; }
            set { proxyPwdSet = value; }
        }
        private string proxyPwdSet;

        /// <summary>
        /// Allows 0 to 64 characters of letters, digits, underscore, dot, at-sign and hyphen. The
        /// empty string passes.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^^([a-zA-Z0-9_.@-]{0,64})?$$")]
        public string ProxyUser
        {
            get { return proxyUser; }
            set { proxyUser = value; }
        }
        private string proxyUser;

        [Parameter]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string PwdSet
        {
            get { return pwdSet; }
            set { pwdSet = value; }
        }
        private string pwdSet;

        [Parameter]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string UseForFwDld
        {
            get { return useForFwDld; }
            set { useForFwDld = value; }
        }
        private string useForFwDld;

        [Parameter]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string UseForHclDld
        {
            get { return useForHclDld; }
            set { useForHclDld = value; }
        }
        private string useForHclDld;

        [Parameter]
        [ValidatePattern(@"^^([a-zA-Z0-9_.@-]{0,64})?$$")]
        public string Username
        {
            get { return username; }
            set { username = value; }
        }
        private string username;

        /// <summary>
        /// Only its presence matters. GetCmdletArgs sets the flag when it is bound, and
        /// ProcessUcsTask sends "true" when the first args object has the flag.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        private SwitchParameter hierarchy;

        /// <summary>
        /// The text must be parseable by CmdletUtils.ConvertToAbstractFilter for the
        /// firmwareConnectionPolicy class.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        private string filter;

        /// <summary>
        /// Each non-empty key becomes an additional equality condition on the property of that
        /// name. This allows filtering on attributes that have no dedicated parameter.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        private Hashtable xtraProperty;

        /// <summary>
        /// Copies each parameter that PowerShell reports as bound and sets its flag in
        /// BoundParameters. Unbound parameters leave both the property and the flag untouched. The
        /// flags are the only signal ProcessUcsTask uses to decide which conditions to emit.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFirmwareConnectionPolicyArgs args = new GetUcsCentralFirmwareConnectionPolicyArgs();
            // The active parameter set name is recorded alongside the values.
            args.ParameterSetName = ParameterSetName;
            // IsBound is checked by parameter name here. The names must stay in step with the
            // public property names, or a bound value would be silently dropped.
            if (IsBound("OrgDomainGroup"))
            {
                args.OrgDomainGroup = orgDomainGroup;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound("LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("Type"))
            {
                args.Type = type;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_DN;
            }
            if (IsBound("EncPassword"))
            {
                args.EncPassword = encPassword;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_ENC_PASSWORD;
            }
            if (IsBound("EncProxyPwd"))
            {
                args.EncProxyPwd = encProxyPwd;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_ENC_PROXY_PWD;
            }
            if (IsBound("HttpProxy"))
            {
                args.HttpProxy = httpProxy;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_HTTP_PROXY;
            }
            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Password"))
            {
                args.Password = password;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_PASSWORD;
            }
            if (IsBound("PolicyLevel"))
            {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner"))
            {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("ProxyPwd"))
            {
                args.ProxyPwd = proxyPwd;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_PROXY_PWD;
            }
            if (IsBound("ProxyPwdSet"))
            {
                args.ProxyPwdSet = proxyPwdSet;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_PROXY_PWD_SET;
            }
            if (IsBound("ProxyUser"))
            {
                args.ProxyUser = proxyUser;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_PROXY_USER;
            }
            if (IsBound("PwdSet"))
            {
                args.PwdSet = pwdSet;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_PWD_SET;
            }
            if (IsBound("UseForFwDld"))
            {
                args.UseForFwDld = useForFwDld;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_USE_FOR_FW_DLD;
            }
            if (IsBound("UseForHclDld"))
            {
                args.UseForHclDld = useForHclDld;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_USE_FOR_HCL_DLD;
            }
            if (IsBound("Username"))
            {
                args.Username = username;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_USERNAME;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFirmwareConnectionPolicyArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // The returned object carries the values from this call only.
            return args;
        }

        /// <summary>
        /// Uses the connection stored on the piped or passed OrgDomainGroup when it has one, and
        /// otherwise returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null)
            {
                return new BaseHandle[] { orgDomainGroup.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Forwards to the static worker, adding the inherited control block cb, which supplies the
        /// DumpXml flag and is passed on to the result handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
    }
}
