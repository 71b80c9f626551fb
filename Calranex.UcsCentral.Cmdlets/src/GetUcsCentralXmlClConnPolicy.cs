/*
 * Retrieves commXmlClConnPolicy managed objects from a UCS Central connection and writes them out
 * as CommXmlClConnPolicy results. For each connection, GetCmdletArgs copies every bound parameter
 * into a fresh args object and sets a matching bit in BoundParameters. ProcessUcs then hands the
 * batch of args objects to ProcessUcsTask. That method builds one AND filter per args object,
 * combines the args objects with OR, and sends a single ConfigResolveClass request. When an
 * OrgDomainGroup is piped in, DeductUcsHandle takes the connection handle from it, and its Dn
 * restricts the results to objects below it.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    [Cmdlet(VerbsCommon.Get, "UcsCentralXmlClConnPolicy", DefaultParameterSetName = "All")]
    [OutputType(typeof (CommXmlClConnPolicy), typeof (ManagedObject))]
    public class GetUcsCentralXmlClConnPolicy: UcsCentralConnCmdlet
    {
        #region fields

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralXmlClConnPolicy";
        /// <summary>
        /// Holds the most recently bound pipeline input. Its Dn becomes the prefix that results
        /// must sit under, and its handle becomes the connection that is queried.
        /// </summary>
        private OrgDomainGroup orgDomainGroup;
        /// <summary>
        /// Only whether this switch was bound matters: ProcessUcsTask tests the bound bit and never
        /// reads the switch value.
        /// </summary>
        private SwitchParameter limitScope;
        private string clientType;
        private string adminState;
        private string descr;
        private string dn;
        private string name;
        /// <summary>
        /// The uint fields default to 0, but an unbound 0 never reaches the query, because filters
        /// are added only for bound parameters.
        /// </summary>
        private uint operPort;
        private uint policyLevel;
        private string policyOwner;
        private uint port;
        private string proto;
        /// <summary>
        /// As with LimitScope, only binding counts: the value itself is never read.
        /// </summary>
        private SwitchParameter hierarchy;
        private string filter;
        /// <summary>
        /// Extra key/value pairs that become additional equality tests on properties that have no
        /// dedicated parameter.
        /// </summary>
        private Hashtable xtraProperty;

        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// Defines commXmlClConnPolicy DN
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "OrgDomainGroup", ValueFromPipeline = true)] 
        public OrgDomainGroup OrgDomainGroup
        {
            get { return this.orgDomainGroup; }
            set { this.orgDomainGroup = value; }
        }

        /// <summary>
        /// Limits search scope to OrgDomainGroup
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup", Mandatory = false)] public SwitchParameter LimitScope
        {
            get { return this.limitScope; }

            set { this.limitScope = value; }
        }

        /// <summary>
        /// Client Type
        /// </summary>
        [Parameter(Mandatory = false, Position = 1)]
        [ValidateSet("extrenal-api-client", "flex-ui", "java-ui", IgnoreCase = false)]
        public string ClientType
        {
            set { this.clientType = value; }
            get { return this.clientType; }
        }

        /// <summary>
        /// Administrative state
        /// </summary>
        [Parameter(Mandatory = false)]
        [Boolean(false, false, false, true)]
        [ValidateSet("disabled", "enabled", IgnoreCase = false)]
        public string AdminState
        {
            set { this.adminState = value; }
            get { return this.adminState; }
        }

        /// <summary>
        /// Description
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            // Because the pattern allows zero characters, binding an empty Descr adds a test that
            // matches only objects whose descr is the empty string.
            set { this.descr = value; }
            get { return this.descr; }
        }

        /// <summary>
        /// The dn property
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter(Mandatory = false)]
        public string Dn
        {
            set { this.dn = value; }
            get { return this.dn; }
        }

        /// <summary>
        /// Name
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            // The pattern accepts 0 to 16 characters drawn from letters, digits, '-', '.', ':' and
            // '_'.
            set { this.name = value; }
            get { return this.name; }
        }

        /// <summary>
        /// Operational port
        /// </summary>
        [ValidateRange(0, 65535)]
        [Parameter(Mandatory = false)]
        public uint OperPort
        {
            // ValidateRange caps this at 65535 even though the type is uint; Port below follows
            // the same rule.
            set { this.operPort = value; }
            get { return this.operPort; }
        }

        /// <summary>
        /// Policy Level
        /// </summary>
        [Parameter(Mandatory = false)]
        public uint PolicyLevel
        {
            set { this.policyLevel = value; }
            get { return this.policyLevel; }
        }

        /// <summary>
        /// Policy Owner
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase = false)]
        public string PolicyOwner
        {
            set { this.policyOwner = value; }
            get { return this.policyOwner; }
        }

        /// <summary>
        /// Port
        /// </summary>
        [ValidateRange(0, 65535)]
        [Parameter(Mandatory = false)]
        public uint Port
        {
            set { this.port = value; }
            get { return this.port; }
        }

        /// <summary>
        /// Protocol
        /// </summary>
        [Parameter(Mandatory = false)]
        [ValidateSet("all", "none", "tcp", "udp", IgnoreCase = false)]
        public string Proto
        {
            set { this.proto = value; }
            get { return this.proto; }
        }

        /// <summary>
        /// Expand Hierarchically
        /// </summary>
        [Parameter(Mandatory = false)] 
        public SwitchParameter Hierarchy
        {
            get { return this.hierarchy; }
            set { this.hierarchy = value; }
        }

        /// <summary>
        /// Expert XPath filter
        /// </summary>
        [Parameter(Mandatory = false)] 
        public string Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }

        /// <summary>
        /// Use xtraProperty as Key/Value Pairs to assign values for currently unsupported parameters
        /// </summary>
        [Parameter(Mandatory = false)]
        public Hashtable XtraProperty
        {
            get { return this.xtraProperty; }
            set { this.xtraProperty = value; }
        }

        #endregion

        #region Cmdlet overrides

        /// <summary>
        /// Returns SyncConfigMos no matter which handle or arguments are passed.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.SyncConfigMos;
        }

        /// <summary>
        /// Static, so it relies only on its parameters and not on cmdlet fields. It receives every
        /// args object collected for this handle, ORs their criteria together and sends one query.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Each args object adds at most one branch to this filter, and the query matches an
            // object if any branch matches.
            OrFilter orFilter = new OrFilter();

            foreach (UcsCmdletArgs arg in cmdletArgs)
            {
                // Each element is expected to be the args type built by GetCmdletArgs in this
                // class.
                GetUcsCentralXmlClConnPolicyArgs args = arg as GetUcsCentralXmlClConnPolicyArgs;
                // Parent Mo passed
                string orgDomainGroupDn = null;
                // The Dn is read only when the bound bit is set, so an unbound OrgDomainGroup
                // leaves the prefix null and no scope filter is added.
                if (args.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_ORG_DOMAIN_GROUP))
                {
                    orgDomainGroupDn = args.OrgDomainGroup.Dn;
                }

                // Collects every test for this args object; the object must pass all of them.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    // Values are sent exactly as bound. The ValidateSet attributes on the string
                    // parameters are case-sensitive, so only the listed lowercase spellings arrive
                    // here.
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "commXmlClConnPolicy", 
                        Property = "adminState", 
                        Value = args.AdminState.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_CLIENT_TYPE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "commXmlClConnPolicy", 
                        Property = "clientType", 
                        Value = args.ClientType.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "commXmlClConnPolicy", 
                        Property = "descr", 
                        Value = args.Descr.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "commXmlClConnPolicy", 
                        Property = "dn", 
                        Value = args.Dn.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "commXmlClConnPolicy", 
                        Property = "name", 
                        Value = args.Name.ToString() 
                    });
                }
                // Numeric parameters are compared as decimal text, so an OperPort of 8080 becomes
                // the value "8080".
                if (args.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_OPER_PORT))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "commXmlClConnPolicy", 
                        Property = "operPort", 
                        Value = args.OperPort.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "commXmlClConnPolicy", 
                        Property = "policyLevel", 
                        Value = args.PolicyLevel.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "commXmlClConnPolicy", 
                        Property = "policyOwner", 
                        Value = args.PolicyOwner.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_PORT))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "commXmlClConnPolicy", 
                        Property = "port", 
                        Value = args.Port.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_PROTO))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "commXmlClConnPolicy", 
                        Property = "proto", 
                        Value = args.Proto.ToString() 
                    });
                }
                // Keys are iterated as strings and empty keys are skipped. Each key passes through
                // CmdletUtils.FirstCharLower to form the property name. A null value becomes an
                // empty-string match instead of being skipped.
                if (args.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "commXmlClConnPolicy", 
                                Property = CmdletUtils.FirstCharLower(key), 
                                Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                            });
                        }
                    }
                }

                // The escaped Dn is anchored at the start and followed by "/". For
                // "org-root/domaingroup-a" this gives "^org-root/domaingroup-a/", which matches
                // every descendant but not the sibling "org-root/domaingroup-ab".
                if (!String.IsNullOrEmpty(orgDomainGroupDn))
                {
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = "commXmlClConnPolicy",
                        Property = "dn",
                        Value = "^" + System.Text.RegularExpressions.Regex.Escape(orgDomainGroupDn) + "/"
                    });

                    // This adds a second pattern requiring exactly one more path segment, so only
                    // direct children pass. "org-root/domaingroup-a/x" matches, while
                    // "org-root/domaingroup-a/domaingroup-b/x" does not. The test sits inside the
                    // Dn check, so LimitScope has no effect without an OrgDomainGroup.
                    if(args.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(new WcardFilter
                        {
                            Class = "commXmlClConnPolicy",
                            Property = "dn",
                            Value = "^" + System.Text.RegularExpressions.Regex.Escape(orgDomainGroupDn) + "/[^/]+$"
                        });
                    }
                }

                // User provided --Filter
                if (args.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter text is turned into a filter tree for this class and
                    // passed through FixFilter. It is then ANDed with the parameter tests rather
                    // than replacing them.
                    var argsFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "commXmlClConnPolicy");
                    CmdletUtils.FixFilter(argsFilter, "commXmlClConnPolicy");
                    andFilter.AddChild(argsFilter);
                }

                // Two or more tests are ANDed through HandleFilterMaxComponentLimit with this
                // handle. A single test is added directly without an AND wrapper. An args object
                // with no tests adds no branch, so beside a filtered args object it does not widen
                // the result.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }

            // This stays null when no args object added any test, and the request is then sent
            // with no filter.
            FilterFilter filter = null;

            // The same one-versus-many rule as for the AND filter applies. Two or more branches go
            // through HandleFilterMaxComponentLimit, and a single branch is placed alone under the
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
                {
                    filter.AddChild(child);
                }
            }

            // The hierarchy flag is read from the first args object only, so within a batch the
            // first input decides whether "true" or "false" is sent.
            GetUcsCentralXmlClConnPolicyArgs arguments = cmdletArgs[0] as GetUcsCentralXmlClConnPolicyArgs;
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs,
                "commXmlClConnPolicy", filter, arguments.IsBound(GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_HIERARCHY) 
                    ? "true" : "false", cb.DumpXml);

            // Executes the request and processes the response as CommXmlClConnPolicy objects,
            // using the task, the handle and cb.
            CmdletUtils.HandleConfigResolveClass<CommXmlClConnPolicy>(task, hUcs, configResolveClass, cb);
        }

        #endregion

        #region helper class

        /// <summary>
        /// A per-call snapshot of the bound parameters. Each value property is meaningful only when
        /// its bit is set in BoundParameters.
        /// </summary>
        protected class GetUcsCentralXmlClConnPolicyArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These names match the parameter set names used in the Cmdlet and Parameter
            /// attributes.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            /// <summary>
            /// Each constant is a distinct power of two so that several can be ORed into
            /// BoundParameters. For example, binding Name and Port gives 64 | 1024 = 1088.
            /// </summary>
            public const UInt64 ARGS_PARAM_ORG_DOMAIN_GROUP = 1;
            public const UInt64 ARGS_PARAM_LIMIT_SCOPE = 2;
            public const UInt64 ARGS_PARAM_CLIENT_TYPE = 4;
            public const UInt64 ARGS_PARAM_ADMIN_STATE = 8;
            public const UInt64 ARGS_PARAM_DESCR = 16;
            public const UInt64 ARGS_PARAM_DN = 32;
            public const UInt64 ARGS_PARAM_NAME = 64;
            public const UInt64 ARGS_PARAM_OPER_PORT = 128;
            public const UInt64 ARGS_PARAM_POLICY_LEVEL = 256;
            public const UInt64 ARGS_PARAM_POLICY_OWNER = 512;
            public const UInt64 ARGS_PARAM_PORT = 1024;
            public const UInt64 ARGS_PARAM_PROTO = 2048;
            public const UInt64 ARGS_PARAM_HIERARCHY = 4096;
            public const UInt64 ARGS_PARAM_FILTER = 8192;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 16384;

            /// <summary>
            /// Plain storage filled by GetCmdletArgs. An unset uint here reads as 0, so callers
            /// must check the bit first.
            /// </summary>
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
            public string ClientType
            {
                get;
                set;
            }
            public string AdminState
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
            public string Name
            {
                get;
                set;
            }
            public uint OperPort
            {
                get;
                set;
            }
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
            public uint Port
            {
                get;
                set;
            }
            public string Proto
            {
                get;
                set;
            }
            /// <summary>
            /// Copied for completeness; ProcessUcsTask checks only the bit.
            /// </summary>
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

        #endregion //protected class GetUcsCentralXmlClConnPolicyArgs

        #region UcsConnCmdlet overrides

        /// <summary>
        /// Deduct UcsHandle from the arguments
        /// </summary>
        /// <returns>All valid UcsHandle; null if not found</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // A handle is returned only when an OrgDomainGroup is bound and GetHandle yields a
            // non-null value. Otherwise the method returns null, meaning no handle was found from
            // the arguments.
            if (this.orgDomainGroup != null && this.orgDomainGroup.GetHandle() != null)
            {
                return new[] { this.orgDomainGroup.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Builds a new args object on each call, capturing the field values before later pipeline
        /// input overwrites them.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralXmlClConnPolicyArgs args = new GetUcsCentralXmlClConnPolicyArgs();
            // The parameter set name is copied alongside the values, although ProcessUcsTask does
            // not read it.
            args.ParameterSetName = ParameterSetName;

            // Each block copies a value only when PowerShell reports the parameter as bound, and
            // ORs in that parameter's bit. The string passed to IsBound must match the public
            // property name exactly.
            if (IsBound("OrgDomainGroup"))
            {
                args.OrgDomainGroup = this.orgDomainGroup;
                // Without this bit, ProcessUcsTask would ignore the copied OrgDomainGroup and
                // apply no Dn scope.
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }

            if (IsBound("LimitScope"))
            {
                args.LimitScope = this.limitScope;
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_LIMIT_SCOPE;
            }

            if (IsBound("ClientType"))
            {
                args.ClientType = this.clientType;
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_CLIENT_TYPE;
            }

            if (IsBound("AdminState"))
            {
                args.AdminState = this.adminState;
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_ADMIN_STATE;
            }

            if (IsBound("Descr"))
            {
                args.Descr = this.descr;
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_DESCR;
            }

            if (IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_DN;
            }

            if (IsBound("Name"))
            {
                args.Name = this.name;
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_NAME;
            }

            if (IsBound("OperPort"))
            {
                args.OperPort = this.operPort;
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_OPER_PORT;
            }

            if (IsBound("PolicyLevel"))
            {
                args.PolicyLevel = this.policyLevel;
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_POLICY_LEVEL;
            }

            if (IsBound("PolicyOwner"))
            {
                args.PolicyOwner = this.policyOwner;
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_POLICY_OWNER;
            }

            if (IsBound("Port"))
            {
                args.Port = this.port;
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_PORT;
            }

            if (IsBound("Proto"))
            {
                args.Proto = this.proto;
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_PROTO;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                // The Hashtable reference itself is stored, so the args object and the cmdlet
                // field point to the same table.
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralXmlClConnPolicyArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Passes all args objects gathered for this handle, together with the cmdlet's cb, to the
        /// static ProcessUcsTask.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // cb.DumpXml is read downstream when the request is built.
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
        #endregion // protected override void ProcessUcs()
    }
}
