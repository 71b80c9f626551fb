/*
 * Runs a PowerShell Get command that fetches vnicIpV4MgmtPooledAddr managed objects over a UCS
 * Central connection. PowerShell binds parameters to the private fields. GetCmdletArgs copies each
 * bound value into a nested args object and records a bit for it in BoundParameters. ProcessUcs
 * passes an array of those args objects to ProcessUcsTask. That method builds one AND filter per
 * args object from the bound values, parent DN scoping and any user filter, ORs these together and
 * sends one ConfigResolveClass query. DeductUcsHandle picks the connection from the first parent
 * object that carries a handle. The masks must be set before ProcessUcsTask reads them.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets{
    /// <summary>
    /// When no parent object is bound, the set is "All". That name matches no case in
    /// ProcessUcsTask's switch, so no parent DN scoping is added.
    /// </summary>
    [Cmdlet("Get","UcsCentralVnicIpV4MgmtPooledAddr",DefaultParameterSetName="All")]
    [OutputType(new Type[] {typeof(VnicIpV4MgmtPooledAddr), typeof(ManagedObject)})]
    public class GetUcsCentralVnicIpV4MgmtPooledAddr : UcsCentralConnCmdlet
    {
        #region verb and noun for command building
        // These repeat the verb and noun given in the Cmdlet attribute. If the command is renamed,
        // change both places together.
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralVnicIpV4MgmtPooledAddr";
        #endregion verb and noun for command building

        #region Cmdlet Reflection Class
        // Holds a snapshot of one invocation's bound parameters, passed to the static
        // ProcessUcsTask. It keeps the values together with an inherited BoundParameters mask that
        // says which of them were actually bound.
        protected class GetUcsCentralVnicIpV4MgmtPooledAddrArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            #region Cmdlet Args
            #region ARGS_PARAM_SETs
            /// <summary>
            /// These names must match the strings in the Parameter attributes and the case labels
            /// in ProcessUcsTask. "All" is used only as the default set, since no parameter
            /// declares it.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_COMPUTE_INSTANCE = "ComputeInstance";
            public const string ARGS_PARAM_SET_MGMT_VNET = "MgmtVnet";
            public const string ARGS_PARAM_SET_SERVICE_PROFILE = "ServiceProfile";
            public const string ARGS_PARAM_SET_VNIC_IPV4_IF = "VnicIPv4If";
            public const string ARGS_PARAM_SET_VNIC_MGMT_IF = "VnicMgmtIf";

            #endregion ARGS_PARAM_SETs
            #region Bound Param masks
            /// <summary>
            /// Each parameter owns one distinct bit, from 1&lt;&lt;0 to 1&lt;&lt;16. GetCmdletArgs
            /// ORs them into BoundParameters, and IsBound tests them. For example, binding Addr and
            /// Subnet gives 64 | 8192 = 8256. A new parameter needs an unused bit, starting at
            /// 1&lt;&lt;17.
            /// </summary>
            public const ulong ARGS_PARAM_COMPUTE_INSTANCE = (ulong)(1L << 0);
            public const ulong ARGS_PARAM_SERVICE_PROFILE = (ulong)(1L << 1);
            public const ulong ARGS_PARAM_MGMT_VNET = (ulong)(1L << 2);
            public const ulong ARGS_PARAM_VNIC_IPV4_IF = (ulong)(1L << 3);
            public const ulong ARGS_PARAM_VNIC_MGMT_IF = (ulong)(1L << 4);
            public const ulong ARGS_PARAM_LIMIT_SCOPE = (ulong)(1L << 5);
            public const ulong ARGS_PARAM_ADDR = (ulong)(1L << 6);
            public const ulong ARGS_PARAM_DEF_GW = (ulong)(1L << 7);
            public const ulong ARGS_PARAM_DN = (ulong)(1L << 8);
            public const ulong ARGS_PARAM_NAME = (ulong)(1L << 9);
            public const ulong ARGS_PARAM_OPER_NAME = (ulong)(1L << 10);
            public const ulong ARGS_PARAM_PRIM_DNS = (ulong)(1L << 11);
            public const ulong ARGS_PARAM_SEC_DNS = (ulong)(1L << 12);
            public const ulong ARGS_PARAM_SUBNET = (ulong)(1L << 13);
            public const ulong ARGS_PARAM_HIERARCHY = (ulong)(1L << 14);
            public const ulong ARGS_PARAM_FILTER = (ulong)(1L << 15);
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)(1L << 16);
            #endregion Bound Param masks

            #region Prameter Set Properties
            /// <summary>
            /// Of the five parent properties, ProcessUcsTask reads only the one that matches
            /// ParameterSetName, and only to get its Dn.
            /// </summary>
            public ComputeInstance ComputeInstance
            {
                get;
                set;
            }

            public LsServer ServiceProfile
            {
                get;
                set;
            }

            public MgmtVnet MgmtVnet
            {
                get;
                set;
            }

            public VnicIPv4If VnicIPv4If
            {
                get;
                set;
            }

            public VnicMgmtIf VnicMgmtIf
            {
                get;
                set;
            }

            /// <summary>
            /// This has an effect only when a parent DN was found. It then narrows the match to
            /// direct children.
            /// </summary>
            public SwitchParameter LimitScope
            {
                get;
                set;
            }

            public string Addr
            {
                get;
                set;
            }

            public string DefGw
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

            public string OperName
            {
                get;
                set;
            }

            public string PrimDns
            {
                get;
                set;
            }

            public string SecDns
            {
                get;
                set;
            }

            public string Subnet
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
            #endregion Prameter Set Properties
            #endregion Cmdlet Args
        }
        #endregion Cmdlet Reflection Class

        #region Cmdlet Processing Methods

        // Every call returns Cmdlet; the arguments are not inspected.
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Cmdlet;
        }

        // Builds a single query for the whole batch of args objects and issues it. Objects that
        // match any one args object are returned together by one ConfigResolveClass call.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            #region Filter Construction
            // Each args object adds at most one entry here, so the conditions of different
            // invocations are alternatives, not requirements.
            var filterCollection = new OrFilter();

            GetUcsCentralVnicIpV4MgmtPooledAddrArgs _args = null;
            string _parentDn = null;
            AndFilter _andFilter;
            foreach(UcsCmdletArgs ar in cmdletArgs)
            {
                _args = ar as GetUcsCentralVnicIpV4MgmtPooledAddrArgs;
                // This is reset on every pass so that a parent DN from an earlier args object
                // cannot scope a later one.
                _parentDn = null;
                // The parameter set decides which parent object supplies the DN. Each parent
                // parameter is mandatory in its own set, so the selected property was bound.
                switch (_args.ParameterSetName)
                {
                    case GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SET_COMPUTE_INSTANCE:
                        _parentDn = _args.ComputeInstance.Dn;
                        break;
                    case GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SET_SERVICE_PROFILE:
                        _parentDn = _args.ServiceProfile.Dn;
                        break;
                    case GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SET_MGMT_VNET:
                        _parentDn = _args.MgmtVnet.Dn;
                        break;
                    case GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SET_VNIC_IPV4_IF:
                        _parentDn = _args.VnicIPv4If.Dn;
                        break;
                    case GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SET_VNIC_MGMT_IF:
                        _parentDn = _args.VnicMgmtIf.Dn;
                        break;
                }

                // A fresh AND filter per args object keeps one invocation's conditions from mixing
                // with another's.
                _andFilter = new AndFilter();

                // Each bound scalar adds an equality test on the attribute of the same name in
                // lower-camel spelling. An unbound parameter adds nothing at all, which is
                // different from matching an empty value.
                if(_args.IsBound(GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_ADDR))
                {
                    _andFilter.AddChild(new EqFilter { Class = "vnicIpV4MgmtPooledAddr", Property = "addr", Value = _args.Addr.ToString() });
                }

                if(_args.IsBound(GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_DEF_GW))
                {
                    _andFilter.AddChild(new EqFilter { Class = "vnicIpV4MgmtPooledAddr", Property = "defGw", Value = _args.DefGw.ToString() });
                }

                if(_args.IsBound(GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_DN))
                {
                    _andFilter.AddChild(new EqFilter { Class = "vnicIpV4MgmtPooledAddr", Property = "dn", Value = _args.Dn.ToString() });
                }

                if(_args.IsBound(GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_NAME))
                {
                    _andFilter.AddChild(new EqFilter { Class = "vnicIpV4MgmtPooledAddr", Property = "name", Value = _args.Name.ToString() });
                }

                if(_args.IsBound(GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_OPER_NAME))
                {
                    _andFilter.AddChild(new EqFilter { Class = "vnicIpV4MgmtPooledAddr", Property = "operName", Value = _args.OperName.ToString() });
                }

                if(_args.IsBound(GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_PRIM_DNS))
                {
                    _andFilter.AddChild(new EqFilter { Class = "vnicIpV4MgmtPooledAddr", Property = "primDns", Value = _args.PrimDns.ToString() });
                }

                if(_args.IsBound(GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SEC_DNS))
                {
                    _andFilter.AddChild(new EqFilter { Class = "vnicIpV4MgmtPooledAddr", Property = "secDns", Value = _args.SecDns.ToString() });
                }

                if(_args.IsBound(GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SUBNET))
                {
                    _andFilter.AddChild(new EqFilter { Class = "vnicIpV4MgmtPooledAddr", Property = "subnet", Value = _args.Subnet.ToString() });
                }

                // Each non-empty key becomes an extra equality test. The key is passed through
                // CmdletUtils.FirstCharLower to form the property name. A null value is compared
                // as "".
                if(_args.IsBound(GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string property in _args.XtraProperty.Keys)
                    {

                        if (!string.IsNullOrEmpty(property))
                        {
                            _andFilter.AddChild(new EqFilter { Class = "vnicIpV4MgmtPooledAddr", Property = CmdletUtils.FirstCharLower(property), Value = _args.XtraProperty[property] == null ? "" : _args.XtraProperty[property].ToString() });
                        }
                    }
                }
                // The regex is "^" plus the escaped parent DN plus "/". For a parent
                // "org-root/ls-web" this matches "org-root/ls-web/x" but not "org-root/ls-web2/x".
                // The trailing slash stops siblings that share the prefix from matching.
                if (!string.IsNullOrEmpty(_parentDn))
                {
                    // Scope to parent DN
                    _andFilter.AddChild(new WcardFilter { Class = "vnicIpV4MgmtPooledAddr", Property = "dn", Value = "^" + Regex.Escape(_parentDn) + "/" });

                    // The second regex allows exactly one more path segment. With the parent
                    // above, "org-root/ls-web/a" matches and "org-root/ls-web/a/b" does not. Both
                    // wildcard tests stay in the AND, and the second implies the first.
                    if (_args.IsBound(GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        // Scope to immediate children only
                        _andFilter.AddChild(new WcardFilter { Class = "vnicIpV4MgmtPooledAddr", Property = "dn", Value = "^" + Regex.Escape(_parentDn) + "/[^/]+$" });
                    }
                }

                // The free-text filter is converted for this class, then passed to
                // CmdletUtils.FixFilter, and then added as one more AND term. It therefore narrows
                // the result rather than replacing the other conditions.
                if(_args.IsBound(GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_FILTER))
                {
                    var _filter = CmdletUtils.ConvertToAbstractFilter(_args.Filter, "vnicIpV4MgmtPooledAddr");
                    CmdletUtils.FixFilter(_filter, "vnicIpV4MgmtPooledAddr");
                    _andFilter.AddChild(_filter);
                }
               
                // With two or more conditions, the AND is passed through
                // CmdletUtils.HandleFilterMaxComponentLimit before it is added. With one
                // condition, that condition is added on its own without the AND wrapper. With
                // none, this args object adds nothing to the OR.
                if(_andFilter.GetChildCount() > 1)
                {
                    filterCollection.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, _andFilter));
                }
                else if(_andFilter.GetChildCount() == 1)
                {
                    // add it to the "or" filter
                    foreach (var _filter in _andFilter.GetChild<AbstractFilter>())
                    {
                        // The break stops after the first child; there is exactly one here because
                        // the count is 1.
                        filterCollection.AddChild(_filter);
                        break;
                    }
                }
            }

            // ff stays null when no args object contributed a condition. Because empty args
            // objects add nothing, one unrestricted invocation in a batch with a restricted one
            // does not widen the OR.
            FilterFilter ff = null;
            if(filterCollection.GetChildCount() > 1)
            {
                // The same collapse rule as above applies to the OR: several entries pass through
                // HandleFilterMaxComponentLimit, and a single entry is used directly.
                ff = new FilterFilter();
                ff.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filterCollection));
            }
            else if(filterCollection.GetChildCount() == 1)
            {
                ff = new FilterFilter();
                foreach (var _filter in filterCollection.GetChild<AbstractFilter>())
                {
                    ff.AddChild(_filter);
                    break;
                }
            }
            #endregion Filter Construction

            #region Config
            
            // Hierarchy is read from the first args object only, so it applies to the whole batch.
            // This indexing expects cmdletArgs to hold at least one element.
            var _typedArgs = cmdletArgs[0] as GetUcsCentralVnicIpV4MgmtPooledAddrArgs;
            // The hierarchy flag is sent as the string "true" or "false" and depends only on
            // whether the Hierarchy bit was set, not on the switch value. ff may be null here.
            // cb.DumpXml is passed through unchanged.
            var _dGC = MethodFactory.ConfigResolveClass(hUcs, @"vnicIpV4MgmtPooledAddr", ff, _typedArgs.IsBound(GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // The response is handled as VnicIpV4MgmtPooledAddr objects, using the same task and
            // control block.
            CmdletUtils.HandleConfigResolveClass<VnicIpV4MgmtPooledAddr>(task, hUcs, _dGC, cb);
            #endregion Config
        }

        #endregion Cmdlet Processing Methods

        #region Cmdlet Overrides

        /// <summary>
        /// Cmdlet Attributes/Parameters
        /// </summary>

        [OrgParentMoPattern("computeInstance", "([^/]+)/([^/]+)", "req-$1/inst-$2")]
        [Parameter(ParameterSetName = GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SET_COMPUTE_INSTANCE, Mandatory = true, ValueFromPipeline = true)]
        public ComputeInstance ComputeInstance
        {
            // This is mandatory and taken from the pipeline within the ComputeInstance set. Piping
            // a compute instance therefore selects that set, and its Dn becomes the scope.
            get
            {
                return computeInstance;
            }

            set
            {
                computeInstance = value;
            }
        }
        // GetCmdletArgs copies fields like this one into the args snapshot only when the matching
        // parameter name is reported as bound.
        private ComputeInstance computeInstance;

        [Parameter(ParameterSetName = GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SET_SERVICE_PROFILE, Mandatory = true, ValueFromPipeline = true)]
        public LsServer ServiceProfile
        {
            // This is the mandatory pipeline input of the ServiceProfile set. Its Dn scopes the
            // search in the same way as the other parents.
            get
            {
                return serviceProfile;
            }

            set
            {
                serviceProfile = value;
            }
        }
        private LsServer serviceProfile;

        [Parameter(ParameterSetName = GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SET_MGMT_VNET, Mandatory = true, ValueFromPipeline = true)]
        public MgmtVnet MgmtVnet
        {
            // Binding a MgmtVnet selects the MgmtVnet set. LimitScope cannot be bound in this set,
            // so all descendants of the vnet DN match.
            get
            {
                return mgmtVnet;
            }

            set
            {
                mgmtVnet = value;
            }
        }
        private MgmtVnet mgmtVnet;

        [Parameter(ParameterSetName = GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SET_VNIC_IPV4_IF, Mandatory = true, ValueFromPipeline = true)]
        public VnicIPv4If VnicIPv4If
        {
            // As with MgmtVnet, the VnicIPv4If set offers no LimitScope, so the scope always
            // covers the whole subtree under this object's Dn.
            get
            {
                return vnicIPv4If;
            }

            set
            {
                vnicIPv4If = value;
            }
        }
        private VnicIPv4If vnicIPv4If;

        [Parameter(ParameterSetName = GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SET_VNIC_MGMT_IF, Mandatory = true, ValueFromPipeline = true)]
        public VnicMgmtIf VnicMgmtIf
        {
            get
            {
                // The VnicMgmtIf set also lacks LimitScope. DeductUcsHandle checks this parent
                // last.
                return vnicMgmtIf;
            }

            set
            {
                vnicMgmtIf = value;
            }
        }
        private VnicMgmtIf vnicMgmtIf;

        [Parameter(ParameterSetName = GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SET_COMPUTE_INSTANCE)]
        [Parameter(ParameterSetName = GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SET_SERVICE_PROFILE)]
        public SwitchParameter LimitScope
        {
            // This parameter is declared only for the ComputeInstance and ServiceProfile sets.
            // Only the bound bit is tested later, not the switch value.
            get
            {
                return limitScope;
            }

            set
            {
                limitScope = value;
            }
        }
        private SwitchParameter limitScope;

        [Parameter]
[ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
        public string Addr
        {
            get
            {
                return addr;
            }

            set
            {
                addr = value;
            }
        }
        private string addr;

        [Parameter]
[ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
        public string DefGw
        {
            get
            {
                // This uses the same dotted-quad pattern as Addr, checked before the value reaches
                // the equality filter.
                return defGw;
            }

            set
            {
                defGw = value;
            }
        }
        private string defGw;

        [Parameter]
[ValidateLength(0, 256)]


        public string Dn
        {
            get
            {
                // ValidateLength allows 0 to 256 characters, so an empty Dn is accepted and
                // produces an equality test against "".
                return dn;
            }

            set
            {
                dn = value;
            }
        }
        private string dn;

        [Parameter]

        public string Name
        {
            get
            {
                // This has no validation, so any string is compared as given.
                return name;
            }

            set
            {
                name = value;
            }
        }
        private string name;

        [Parameter]
[ValidateLength(0, 256)]


        public string OperName
        {
            get
            {
                // This is limited to 0 to 256 characters, like Dn.
                return operName;
            }

            set
            {
                operName = value;
            }
        }
        private string operName;

        [Parameter]
[ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
        public string PrimDns
        {
            get
            {
                // The value is validated by the dotted-quad pattern and then matched exactly
                // against the primDns attribute.
                return primDns;
            }

            set
            {
                primDns = value;
            }
        }
        private string primDns;

        [Parameter]
[ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
        public string SecDns
        {
            get
            {
                // The value is validated the same way and matched exactly against secDns.
                return secDns;
            }

            set
            {
                secDns = value;
            }
        }
        private string secDns;

        [Parameter]
[ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
        public string Subnet
        {
            get
            {
                // The value is validated the same way and matched exactly against subnet.
                return subnet;
            }

            set
            {
                subnet = value;
            }
        }
        private string subnet;

        [Parameter]

        public SwitchParameter Hierarchy
        {
            get
            {
                // Only the bound bit of this switch reaches ProcessUcsTask, and only the first
                // args object's bit is used.
                return hierarchy;
            }

            set
            {
                hierarchy = value;
            }
        }
        private SwitchParameter hierarchy;


        [Parameter]

        public string Filter
        {
            get
            {
                // This is raw filter text, converted by CmdletUtils.ConvertToAbstractFilter when
                // the query is built.
                return filter;
            }

            set
            {
                filter = value;
            }
        }
        private string filter;

        /// <summary>
        /// Other properties for the managed object that are not exposed
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get
            {
                // Keys name managed-object attributes that have no parameter here, and values are
                // compared as strings.
                return xtraProperty;
            }

            set
            {
                xtraProperty = value;
            }
        }
        private Hashtable xtraProperty;



        // Produces one args snapshot per invocation. ParameterSetName is copied so that
        // ProcessUcsTask's switch can pick the parent, and every copied value sets its mask bit.
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)

        {
            GetUcsCentralVnicIpV4MgmtPooledAddrArgs _args = new GetUcsCentralVnicIpV4MgmtPooledAddrArgs
            {
                ParameterSetName = this.ParameterSetName,
            };
            // Each block copies the field and sets its bit together. The bit must be the one that
            // ProcessUcsTask tests for the same parameter, or the value is silently ignored.
            if(IsBound("ComputeInstance"))
            {
                _args.ComputeInstance = this.computeInstance;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_COMPUTE_INSTANCE;

            }
            if(IsBound("ServiceProfile"))
            {
                _args.ServiceProfile = this.serviceProfile;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SERVICE_PROFILE;

            }
            if(IsBound("MgmtVnet"))
            {
                _args.MgmtVnet = this.mgmtVnet;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_MGMT_VNET;

            }
            if(IsBound("VnicIPv4If"))
            {
                _args.VnicIPv4If = this.vnicIPv4If;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_VNIC_IPV4_IF;

            }
            if(IsBound("VnicMgmtIf"))
            {
                _args.VnicMgmtIf = this.vnicMgmtIf;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_VNIC_MGMT_IF;

            }
            if(IsBound("LimitScope"))
            {
                _args.LimitScope = this.limitScope;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_LIMIT_SCOPE;

            }
            if(IsBound("Addr"))
            {
                _args.Addr = this.addr;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_ADDR;

            }
            if(IsBound("DefGw"))
            {
                _args.DefGw = this.defGw;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_DEF_GW;

            }
            if(IsBound("Dn"))
            {
                _args.Dn = this.dn;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_DN;

            }
            if(IsBound("Name"))
            {
                _args.Name = this.name;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_NAME;

            }
            if(IsBound("OperName"))
            {
                _args.OperName = this.operName;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_OPER_NAME;

            }
            if(IsBound("PrimDns"))
            {
                _args.PrimDns = this.primDns;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_PRIM_DNS;

            }
            if(IsBound("SecDns"))
            {
                _args.SecDns = this.secDns;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SEC_DNS;

            }
            if(IsBound("Subnet"))
            {
                _args.Subnet = this.subnet;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_SUBNET;

            }
            if(IsBound("Hierarchy"))
            {
                _args.Hierarchy = this.hierarchy;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_HIERARCHY;

            }
            if(IsBound("Filter"))
            {
                _args.Filter = this.filter;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_FILTER;

            }
            if(IsBound("XtraProperty"))
            {
                _args.XtraProperty = this.xtraProperty;
                _args.BoundParameters |= GetUcsCentralVnicIpV4MgmtPooledAddrArgs.ARGS_PARAM_XTRA_PROPERTY;

            }

            return _args;
        }

        /// <summary>
        /// Deduce UCS from objects people filled in
        /// </summary>
        /// <returns>UCS object that will be used for command</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // The parents are checked in a fixed order, and the first one with a non-null handle
            // wins. Each parent is mandatory in its own parameter set, so normally at most one is
            // set.
            if(computeInstance != null && computeInstance.GetHandle() != null)
            {
                return new BaseHandle[] { computeInstance.GetHandle() };
            }
            if(serviceProfile != null && serviceProfile.GetHandle() != null)
            {
                return new BaseHandle[] { serviceProfile.GetHandle() };
            }
            if(mgmtVnet != null && mgmtVnet.GetHandle() != null)
            {
                return new BaseHandle[] { mgmtVnet.GetHandle() };
            }
            if(vnicIPv4If != null && vnicIPv4If.GetHandle() != null)
            {
                return new BaseHandle[] { vnicIPv4If.GetHandle() };
            }
            if(vnicMgmtIf != null && vnicMgmtIf.GetHandle() != null)
            {
                return new BaseHandle[] { vnicMgmtIf.GetHandle() };
            }

            // This is reached in the "All" set, and when the bound parent has no handle.
            return null;
        }

        // This is a cmdlet so we need to override the process method to provide powershell a mechanism to call ProcessUcs(...)
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // cb is not declared in this class, so it comes from the base class. It supplies
            // DumpXml and is passed on to the result handling.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

    #endregion Cmdlet Overrides
    }
}
