namespace Calranex.Zalvero.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.Ucs.Core;

    /// <summary>
    /// This class (API) defines a command to get one or more kmipServerLogin Zalvero MO(s).
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroKmipServerLogin", DefaultParameterSetName="All")]
    [OutputType(typeof(KmipServerLogin), typeof(ManagedObject))]
    public class GetZalveroKmipServerLogin : ZalveroConnCmdlet
    {

        /// <summary>
        /// Reports NON_UCS_TASK so the base class treats this command as one that does not target
        /// UCS.
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.NON_UCS_TASK;
        }
        /// <summary>
        /// Builds one query for all argument sets collected on this handle and passes the resolved
        /// kmipServerLogin objects to HandleConfigResolveClass.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orOfAllFilter = new OrFilter();
            foreach (Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs p in cmdletArgs)
            {
                // Every element is expected to be this command's own argument type. Any other
                // UcsCmdletArgs gives null here and fails at the first IsBound call.
                GetZalveroKmipServerLoginArgs args = p as GetZalveroKmipServerLoginArgs;

                AndFilter filter = new AndFilter();
                if (args.IsBound(GetZalveroKmipServerLoginArgs.ARGS_PARAM_ACCOUNT_STATUS))
                {
                    // AccountStatus is compared as the exact bound text. Because ValidateSet is
                    // case-sensitive and lists both spellings, "Enabled" and "enabled" are both
                    // accepted and sent to the server unchanged.
                    filter.AddChild(new EqFilter
                    {
                        Class = "kmipServerLogin",
                        Property = "accountStatus",
                        Value = args.AccountStatus.ToString()
                    });
                }
                if (args.IsBound(GetZalveroKmipServerLoginArgs.ARGS_PARAM_ADMIN_ACTION))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "kmipServerLogin",
                        Property = "adminAction",
                        Value = args.AdminAction.ToString()
                    });
                }
                if (args.IsBound(GetZalveroKmipServerLoginArgs.ARGS_PARAM_DN))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "kmipServerLogin",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }
                if (args.IsBound(GetZalveroKmipServerLoginArgs.ARGS_PARAM_NAME))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "kmipServerLogin",
                        Property = "name",
                        Value = args.Name.ToString()
                    });
                }
                if (args.IsBound(GetZalveroKmipServerLoginArgs.ARGS_PARAM_PWD))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "kmipServerLogin",
                        Property = "pwd",
                        Value = args.Pwd.ToString()
                    });
                }
                if (args.IsBound(GetZalveroKmipServerLoginArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes an equality condition on the property of that
                    // name with its first letter lowered, so "AccountStatus" matches
                    // "accountStatus". Null or empty keys are skipped, and a null value is matched
                    // as an empty string.
                    foreach (string xtraKey in args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(xtraKey))
                        {
                            filter.AddChild(new EqFilter
                            {
                                Class = "kmipServerLogin",
                                Property = CmdletUtils.FirstCharLower(xtraKey),
                                Value = (args.XtraProperty[xtraKey] == null? "" : args.XtraProperty[xtraKey].ToString())
                            });
                        }
                    }
                }
                if (args.IsBound(GetZalveroKmipServerLoginArgs.ARGS_PARAM_FILTER))
                {
                    // The free filter text is converted for this class and then adjusted according
                    // to whether the handle's model is single-server, before it is ANDed with the
                    // other conditions. A handle that is not an ZalveroHandle makes this cast throw.
                    AbstractFilter convertedFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "kmipServerLogin");
                    CmdletUtils.FixFilter(convertedFilter, "kmipServerLogin",
                    ((ZalveroHandle)hUcs).ModelType == ModelType.SINGLE_SERVER);
                    filter.AddChild(convertedFilter);
                }

                // Several conditions are wrapped in an AND filter, passed through
                // HandleFilterMaxComponentLimit so the server's limit on filter components is
                // handled. A single condition is added directly, and a call with no narrowing
                // parameters adds nothing.
                if (filter.GetChildCount() > 1)
                {
                    orOfAllFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
                }
                else if (filter.GetChildCount() == 1)
                {
                    foreach(AbstractFilter each in filter.GetChild<AbstractFilter>())
                    {
                        orOfAllFilter.AddChild(each);
                    }
                }

            }

            // Stays null when no argument set produced a condition, so the query is sent
            // unfiltered and returns every kmipServerLogin object.
            FilterFilter systemFilter = null;
            // Each argument set gives one alternative and the sets are ORed, so an object matching
            // any one set is returned. Two sets with one condition each yield an OR of two
            // EqFilters.
            if (orOfAllFilter.GetChildCount() > 1)
            {
                systemFilter = new FilterFilter();
                systemFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orOfAllFilter));
            }
            else if (orOfAllFilter.GetChildCount() == 1)
            {
                // With exactly one alternative the OR wrapper is dropped and the condition goes
                // straight under the FilterFilter.
                systemFilter = new FilterFilter();
                foreach(AbstractFilter each in orOfAllFilter.GetChild<AbstractFilter>())
                {
                    systemFilter.AddChild(each);
                }
            }

            // Only the first argument set decides Hierarchy for the whole query, because a single
            // ConfigResolveClass call serves every set. cmdletArgs must hold at least one element
            // or this indexing throws.
            GetZalveroKmipServerLoginArgs argsFirst = cmdletArgs[0] as GetZalveroKmipServerLoginArgs;
            ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, 
                                                                      "kmipServerLogin", 
                                                                      systemFilter, 
                                                                      argsFirst.IsBound(GetZalveroKmipServerLoginArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                                                                      cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<KmipServerLogin>(task, hUcs, crc, cb);
        }

        /// <summary>
        /// 
        ///  This property indicates the account state that is useful for notification purposes. Possible values: Enabled, Disabled.
        /// 
        /// </summary>
        [Parameter()]
        [BooleanAttribute(false, false, false, true)]
        [ValidateSet("Disabled", "Enabled", "disabled", "enabled", IgnoreCase = false)]
        public string AccountStatus
        {
            get
            {
                return accountStatus;
            }

            set
            {
                accountStatus = value;
            }
        }
        private string accountStatus;

        /// <summary>
        /// 
        ///  This property indicates an action to be taken on the metadata, used for notification purposes. This is an optional field, possible value is: Clear.                    If the action is clear, then all the account details will be cleared.
        /// 
        /// </summary>
        [Parameter()]
        [ValidateSet("clear", IgnoreCase = false)]
        public string AdminAction
        {
            get
            {
                return adminAction;
            }

            set
            {
                adminAction = value;
            }
        }
        private string adminAction;

        /// <summary>
        /// 
        ///  This field identifies the object's dn.
        /// 
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 255)]
        [Dn]
        public string Dn
        {
            get
            {
                return dn;
            }

            set
            {
                dn = value;
            }
        }
        private string dn;

        /// <summary>
        /// 
        ///  This property indicates the account this notification is intended for.
        /// 
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 255)]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }
        private string name;

        /// <summary>
        /// 
        ///  This property stores the account password, used for notification purposes.
        /// 
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 255)]
        public string Pwd
        {
            get
            {
                return pwd;
            }

            set
            {
                pwd = value;
            }
        }
        private string pwd;
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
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
                return filter;
            }

            set
            {
                filter = value;
            }
        }
        private string filter;

        [Parameter]
        public Hashtable XtraProperty
        {
            get
            {
                return xtraProperty;
            }

            set
            {
                xtraProperty = value;
            }
        }
        private Hashtable xtraProperty;


        /// <summary>
        /// Copies only the parameters the caller actually bound and records each one in the
        /// BoundParameters bit mask. ProcessUcsTask relies on that mask, not on null checks, to
        /// decide which conditions to add.
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroKmipServerLoginArgs args = new GetZalveroKmipServerLoginArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("AccountStatus"))
            {
                args.AccountStatus = accountStatus;
                args.BoundParameters |= GetZalveroKmipServerLoginArgs.ARGS_PARAM_ACCOUNT_STATUS;
            }
            if (IsBound("AdminAction"))
            {
                args.AdminAction = adminAction;
                args.BoundParameters |= GetZalveroKmipServerLoginArgs.ARGS_PARAM_ADMIN_ACTION;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetZalveroKmipServerLoginArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetZalveroKmipServerLoginArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Pwd"))
            {
                args.Pwd = pwd;
                args.BoundParameters |= GetZalveroKmipServerLoginArgs.ARGS_PARAM_PWD;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetZalveroKmipServerLoginArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetZalveroKmipServerLoginArgs.ARGS_PARAM_FILTER;
            }
            
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetZalveroKmipServerLoginArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Returning null leaves handle selection to the base class.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Hands the collected argument sets to the static worker, together with this cmdlet's
        /// control block cb.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        private const string VERB = "Get";
        private const string NOUN = "ZalveroKmipServerLogin";
        
        /// <summary>
        /// This class defines the input arguments for 
        /// GetZalveroKmipServerLogin command.</summary>
        protected class GetZalveroKmipServerLoginArgs : Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs
        {
            /// <summary>
            /// Parameter Set for All
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";

            /// <summary>
            /// AccountStatus of kmipServerLogin
            /// </summary>
            public const ulong ARGS_PARAM_ACCOUNT_STATUS = 1UL;
            /// <summary>
            /// AdminAction of kmipServerLogin
            /// </summary>
            public const ulong ARGS_PARAM_ADMIN_ACTION = 2UL;
            /// <summary>
            /// Dn of kmipServerLogin
            /// </summary>
            public const ulong ARGS_PARAM_DN = 4UL;
            /// <summary>
            /// Name of kmipServerLogin
            /// </summary>
            public const ulong ARGS_PARAM_NAME = 8UL;
            /// <summary>
            /// Pwd of kmipServerLogin
            /// </summary>
            public const ulong ARGS_PARAM_PWD = 16UL;
            /// <summary>
            /// Hierarchy
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 32UL;
            /// <summary>
            /// Filter
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 64UL;
            /// <summary>
            /// XtraProperty
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 128UL;

            /// <summary>
            /// 
            ///  This property indicates the account state that is useful for notification purposes.         Possible values: Enabled, Disabled.
            /// </summary>
            public string AccountStatus{get; set;}
             
            /// <summary>
            /// 
            ///  This property indicates an action to be taken on the metadata, used for notification purposes. This is an optional         field, possible value is: Clear.                    If the action is clear, then all the account details will be cleared.
            /// </summary>
            public string AdminAction{get; set;}
             
            /// <summary>
            /// 
            ///  This field identifies the object's dn.
            /// </summary>
            public string Dn{get; set;}
             
            /// <summary>
            /// 
            ///  This property indicates the account this notification is intended for.
            /// </summary>
            public string Name{get; set;}
             
            /// <summary>
            /// 
            ///  This property stores the account password, used for notification purposes.
            /// </summary>
            public string Pwd{get; set;}
             
            public SwitchParameter Hierarchy{get; set;}
             
            /// <summary>
            /// 
            ///  This property is used to hold the AbstractFilter between the complexType FilterFilter and the other MO types.
            /// </summary>
            public string Filter{get; set;}
            public Hashtable XtraProperty{get; set;}
        };
    }
}
