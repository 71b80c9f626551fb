/*
 * Implements a PowerShell "Get" cmdlet that looks up "commSnmpUser" objects over an existing
 * connection and returns them as CommSnmpUser results. GetCmdletArgs copies each bound parameter
 * into a GetZalveroSnmpUserArgs object and sets a matching bit in its BoundParameters mask.
 * ProcessUcs then hands the collected argument objects to ProcessUcsTask. That method turns each
 * argument object into an AND of equality and custom-filter conditions and joins those with OR. It
 * wraps the result in a FilterFilter and issues one ConfigResolveClass query, with the hierarchy
 * flag taken from the first argument object.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// The default parameter set name "All" is the same string as
    /// GetZalveroSnmpUserArgs.ARGS_PARAM_SET_ALL, and every parameter below belongs to it.
    /// </summary>
    [Cmdlet("Get", "ZalveroSnmpUser", DefaultParameterSetName="All")]
    [OutputType(typeof(CommSnmpUser), typeof(ManagedObject))]
    public class GetZalveroSnmpUser : ZalveroConnCmdlet
    {
        /// <summary>
        /// These repeat the verb and noun given in the Cmdlet attribute, so a rename must change
        /// both places.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "ZalveroSnmpUser";
        /// <summary>
        /// The backing fields hold whatever PowerShell bound; GetCmdletArgs copies a field only
        /// when its parameter was actually supplied, so unbound fields never reach the query.
        /// </summary>
        private UInt32 id;
        private string adminAction;
        private string auth;
        private string authPwd;
        private string dn;
        private string name;
        private string privacy;
        private string privacyPwd;
        private string securityLevel;
        private SwitchParameter hierarchy;
        private String filter;
        private Hashtable xtraProperty;
        
        #region Cmdlet Parameters

        /// <summary>
        /// Id defaults to 0, which is outside the 1 to 15 range, but that default never becomes a
        /// filter because the Id condition is added only when the parameter is bound.
        /// </summary>
        [Parameter(Position=1)]
        [ValidateRange(1, 15)]
        public UInt32 Id { get { return id; } set { id = value; } }


        //  <summary>
        //  User access configuration.
        //  </summary>
        [ValidateSet("clear", IgnoreCase = false)]
        [Parameter]
        public string AdminAction { get { return adminAction; } set { adminAction = value; } }


        //  <summary>
        //  Authorization Type (netsnmp specific).
        //  </summary>
        [ValidateSet("", "MD5", "SHA", IgnoreCase = false)]
        [Parameter]
        public string Auth { get { return auth; } set { auth = value; } }


        //  <summary>
        //  Authentication Password (netsnmp specific).
        //  </summary>
        [ValidatePattern("^(.{8,64})?$")]
        [Parameter]
        public string AuthPwd { get { return authPwd; } set { authPwd = value; } }


        //  <summary>
        //  The distinguished name (DN) uniquely identifies an object within the system.
        //  </summary>
        [Dn]
        [ValidateLength(0, 255)]
        [Parameter]
        public string Dn { get { return dn; } set { dn = value; } }


        //  <summary>
        //  SNMP v3 user name.
        //  </summary>
        [ValidateLength(0, 31)]
        [Parameter]
        public string Name { get { return name; } set { name = value; } }


        //  <summary>
        //  Privacy type (netsnmp specific).
        //  </summary>
        [ValidateSet("", "AES", "DES", "SHA", IgnoreCase = false)]
        [Parameter]
        public string Privacy { get { return privacy; } set { privacy = value; } }


        //  <summary>
        //  Privacy Password (netsnmp specific).
        //  </summary>
        [ValidatePattern("^(.{8,64})?$")]
        [Parameter]
        public string PrivacyPwd { get { return privacyPwd; } set { privacyPwd = value; } }


        //  <summary>
        //  Security Levels associated with each user.
        //  </summary>
        [ValidateSet("", "authnopriv", "authpriv", "noauthnopriv", IgnoreCase = false)]
        [Parameter]
        public string SecurityLevel { get { return securityLevel; } set { securityLevel = value; } }

        /// <summary>
        /// ProcessUcsTask checks only whether this switch was bound, not its value, so supplying it
        /// at all, even as -Hierarchy:$false, sends "true" to the query.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { get { return hierarchy; } set { hierarchy = value; } }
        /// <summary>
        /// The text is turned into a filter for class "commSnmpUser" by
        /// CmdletUtils.ConvertToAbstractFilter and is ANDed with any other conditions from the same
        /// call.
        /// </summary>
        [Parameter]
        public String Filter { get { return filter; } set { filter = value; } }
        /// <summary>
        /// Each non-empty key becomes an extra equality condition: its first character is lowered
        /// to form the property name, and its value is converted with ToString, with null sent as
        /// an empty string.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { get { return xtraProperty; } set { xtraProperty = value; } }
        #endregion


        /// <summary>
        /// Returns Consumed for every call without looking at the handle or the arguments.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Consumed;
        }

        /// <summary>
        /// Builds the query in two levels: each argument object yields one AND group of conditions,
        /// the groups are ORed, and the OR is wrapped in a FilterFilter before the single
        /// ConfigResolveClass call.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs,
                                      UcsControlBlock cb)
        {
            // Collects one term per argument object that contributed at least one condition;
            // argument objects with nothing bound add nothing here.
            OrFilter orFilter = new OrFilter();
            foreach (GetZalveroSnmpUserArgs args in cmdletArgs)
            {
                // Every bound named parameter adds an equality condition on the matching
                // camel-case property of "commSnmpUser", so all supplied values must match
                // together.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetZalveroSnmpUserArgs.ARGS_PARAM_ADMIN_ACTION))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commSnmpUser",
                                               Property = "adminAction",
                                               Value = args.AdminAction.ToString()
                                           });
                }
                if (args.IsBound(GetZalveroSnmpUserArgs.ARGS_PARAM_AUTH))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commSnmpUser",
                                               Property = "auth",
                                               Value = args.Auth.ToString()
                                           });
                }
                // The password values are compared as plain strings, just like the other string
                // properties.
                if (args.IsBound(GetZalveroSnmpUserArgs.ARGS_PARAM_AUTH_PWD))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commSnmpUser",
                                               Property = "authPwd",
                                               Value = args.AuthPwd.ToString()
                                           });
                }
                if (args.IsBound(GetZalveroSnmpUserArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commSnmpUser",
                                               Property = "dn",
                                               Value = args.Dn.ToString()
                                           });
                }
                // Id is sent as its decimal text, so an Id of 3 becomes the value "3".
                if (args.IsBound(GetZalveroSnmpUserArgs.ARGS_PARAM_ID))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commSnmpUser",
                                               Property = "id",
                                               Value = args.Id.ToString()
                                           });
                }
                if (args.IsBound(GetZalveroSnmpUserArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commSnmpUser",
                                               Property = "name",
                                               Value = args.Name.ToString()
                                           });
                }
                if (args.IsBound(GetZalveroSnmpUserArgs.ARGS_PARAM_PRIVACY))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commSnmpUser",
                                               Property = "privacy",
                                               Value = args.Privacy.ToString()
                                           });
                }
                if (args.IsBound(GetZalveroSnmpUserArgs.ARGS_PARAM_PRIVACY_PWD))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commSnmpUser",
                                               Property = "privacyPwd",
                                               Value = args.PrivacyPwd.ToString()
                                           });
                }
                if (args.IsBound(GetZalveroSnmpUserArgs.ARGS_PARAM_SECURITY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter
                                           {
                                               Class = "commSnmpUser",
                                               Property = "securityLevel",
                                               Value = args.SecurityLevel.ToString()
                                           });
                }
                if (args.IsBound(GetZalveroSnmpUserArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Example: a key "SecurityLevel" with a null value becomes property
                    // "securityLevel" with value "". Null or empty keys are skipped. A key that
                    // repeats a named parameter adds a second condition on the same property
                    // rather than replacing the first.
                    foreach (string propName in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(propName))
                        {
                            andFilter.AddChild(new EqFilter
                                                   {
                                                       Class = "commSnmpUser",
                                                       Property = CmdletUtils.FirstCharLower(propName),
                                                       Value =
                                                           args.XtraProperty[propName] == null
                                                               ? ""
                                                               : args.XtraProperty[propName].ToString()
                                                   });
                        }
                    }
                }
                if (args.IsBound(GetZalveroSnmpUserArgs.ARGS_PARAM_FILTER))
                {
                    // The custom filter is added as a single child of the AND group, so its own
                    // internal logic stays nested under the AND.
                    AbstractFilter filterCondition = CmdletUtils.ConvertToAbstractFilter(args.Filter,"commSnmpUser");
                    // The handle must be a ZalveroHandle here, or the cast throws
                    // InvalidCastException. Whether its model type is Ucsb is passed to FixFilter
                    // along with the class name.
                    CmdletUtils.FixFilter(filterCondition, "commSnmpUser", ((ZalveroHandle) hUcs).ModelType == ModelType.Ucsb);
                    andFilter.AddChild(filterCondition);
                }

                // Avoids needless nesting. Two or more conditions keep the AND group, passed
                // through HandleFilterMaxComponentLimit. Exactly one condition is added to the OR
                // by itself. Zero conditions add nothing. For example, Name and Id bound give an
                // AND of two equalities, while only Name bound gives a bare equality.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter f in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(f);
                    }
                }                

            }
            {
                // Remains null when no argument object produced a condition, and that null is
                // passed straight into ConfigResolveClass.
                FilterFilter filter = null;
                // The same collapsing is applied to the OR. Several groups stay under an OR that
                // goes through HandleFilterMaxComponentLimit, and a single group becomes the
                // FilterFilter's only child.
                if (orFilter.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs,orFilter));
                }
                else if (orFilter.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                    foreach (AbstractFilter f in orFilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(f);
                    }
                }

                {
                    // Only the first argument object decides the hierarchy flag, so cmdletArgs
                    // must hold at least one element, or indexing it throws
                    // IndexOutOfRangeException.
                    GetZalveroSnmpUserArgs args = (GetZalveroSnmpUserArgs)cmdletArgs[0];
                    {
                        // The hierarchy flag goes to the query as the literal strings "true" or
                        // "false".
                        ConfigResolveClass cmd = MethodFactory.ConfigResolveClass(hUcs,"commSnmpUser",filter, args.IsBound(GetZalveroSnmpUserArgs.ARGS_PARAM_HIERARCHY) ?  "true":"false", cb.DumpXml);
                        // The query and its result handling are delegated to
                        // CmdletUtils.HandleConfigResolveClass, typed to CommSnmpUser, together
                        // with the task and cb.
                        CmdletUtils.HandleConfigResolveClass<CommSnmpUser>(task, hUcs, cmd, cb);
                    }
                }
            }
        }

        public GetZalveroSnmpUser()
        {
        }

        /// <summary>
        /// Snapshot of one invocation's parameters, passed from GetCmdletArgs to ProcessUcsTask.
        /// BoundParameters records which of them were supplied, and IsBound tests it with the
        /// constants below.
        /// </summary>
        protected class GetZalveroSnmpUserArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each constant is a distinct power of two, so they combine without overlap. For
            /// example, binding Id and Name gives 1 | 32 = 33. A new parameter needs the next free
            /// bit, 4096.
            /// </summary>
            public const ulong ARGS_PARAM_ID = 1ul;
            public const ulong ARGS_PARAM_ADMIN_ACTION = 2ul;
            public const ulong ARGS_PARAM_AUTH = 4ul;
            public const ulong ARGS_PARAM_AUTH_PWD = 8ul;
            public const ulong ARGS_PARAM_DN = 16ul;
            public const ulong ARGS_PARAM_NAME = 32ul;
            public const ulong ARGS_PARAM_PRIVACY = 64ul;
            public const ulong ARGS_PARAM_PRIVACY_PWD = 128ul;
            public const ulong ARGS_PARAM_SECURITY_LEVEL = 256ul;
            public const ulong ARGS_PARAM_HIERARCHY = 512ul;
            public const ulong ARGS_PARAM_FILTER = 1024ul;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 2048ul;

            /// <summary>
            /// These properties are set only for bound parameters. Unbound ones keep their
            /// defaults, which ProcessUcsTask ignores because it checks the bit mask first.
            /// </summary>
            public UInt32 Id { get; set; }
            public string AdminAction { get; set; }
            public string Auth { get; set; }
            public string AuthPwd { get; set; }
            public string Dn { get; set; }
            public string Name { get; set; }
            public string Privacy { get; set; }
            public string PrivacyPwd { get; set; }
            public string SecurityLevel { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public String Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        
        /// <summary>
        /// Copies each bound parameter into a new args object and ORs its bit into BoundParameters,
        /// so the filter builder can tell an omitted parameter from one explicitly set to an empty
        /// or default value.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroSnmpUserArgs cmdletArgs = new GetZalveroSnmpUserArgs();
            // Carries the active parameter set name along with the values.
            cmdletArgs.ParameterSetName = ParameterSetName;

            // The strings given to IsBound must match the public property names exactly, or that
            // parameter is never copied and never filtered on.
            if (IsBound("Id"))
            {
                cmdletArgs.Id = id;
                cmdletArgs.BoundParameters |= GetZalveroSnmpUserArgs.ARGS_PARAM_ID;
            }
            if (IsBound("AdminAction"))
            {
                cmdletArgs.AdminAction = adminAction;
                cmdletArgs.BoundParameters |= GetZalveroSnmpUserArgs.ARGS_PARAM_ADMIN_ACTION;
            }
            if (IsBound("Auth"))
            {
                cmdletArgs.Auth = auth;
                cmdletArgs.BoundParameters |= GetZalveroSnmpUserArgs.ARGS_PARAM_AUTH;
            }
            if (IsBound("AuthPwd"))
            {
                cmdletArgs.AuthPwd = authPwd;
                cmdletArgs.BoundParameters |= GetZalveroSnmpUserArgs.ARGS_PARAM_AUTH_PWD;
            }
            if (IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetZalveroSnmpUserArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Name"))
            {
                cmdletArgs.Name = name;
                cmdletArgs.BoundParameters |= GetZalveroSnmpUserArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Privacy"))
            {
                cmdletArgs.Privacy = privacy;
                cmdletArgs.BoundParameters |= GetZalveroSnmpUserArgs.ARGS_PARAM_PRIVACY;
            }
            if (IsBound("PrivacyPwd"))
            {
                cmdletArgs.PrivacyPwd = privacyPwd;
                cmdletArgs.BoundParameters |= GetZalveroSnmpUserArgs.ARGS_PARAM_PRIVACY_PWD;
            }
            if (IsBound("SecurityLevel"))
            {
                cmdletArgs.SecurityLevel = securityLevel;
                cmdletArgs.BoundParameters |= GetZalveroSnmpUserArgs.ARGS_PARAM_SECURITY_LEVEL;
            }
            // Only the bit matters downstream, since ProcessUcsTask never reads the stored
            // Hierarchy value.
            if(IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetZalveroSnmpUserArgs.ARGS_PARAM_HIERARCHY;
            }
            if(IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetZalveroSnmpUserArgs.ARGS_PARAM_FILTER;
            }
            // The Hashtable reference is stored as is, so ProcessUcsTask reads the same table
            // object the caller passed in.
            if (IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetZalveroSnmpUserArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// Returns null for every call.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Forwards the task, handle and all argument objects, together with cb, to the static
        /// ProcessUcsTask, which does all of the filter building and querying.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
