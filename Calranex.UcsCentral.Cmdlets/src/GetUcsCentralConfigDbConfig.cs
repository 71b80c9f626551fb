/*
 * Implements a PowerShell Get cmdlet that reads configDbConfig objects with one ConfigResolveClass
 * request per handle. GetCmdletArgs copies each bound parameter into an args object and records it
 * as a bit in BoundParameters. ProcessUcsTask turns every argument set into an AND of exact-match
 * conditions, ORs the sets, wraps the result in a FilterFilter and passes the response to
 * CmdletUtils.HandleConfigResolveClass. No pipeline object is accepted, so DeductUcsHandle offers
 * no handle and no dn prefix condition is built.
 */
using System;
using System.Management.Automation;

using Calranex.Ucs.Core;
using Calranex.UcsCentral;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Cmdlet to get ConfigDbConfig managed object.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralConfigDbConfig", DefaultParameterSetName = "All")]
    [OutputType(typeof(ConfigDbConfig), typeof(ManagedObject))]
    public class GetUcsCentralConfigDbConfig : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Verb and noun strings that repeat the names in the Cmdlet attribute.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralConfigDbConfig";

        #region Cmdlet Parameters

        /// <summary>
        /// Database accepts 0 to 510 characters, so an empty string passes validation and becomes
        /// an equality match on an empty value.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public String Database { get; set; }

        /// <summary>
        /// Database error.
        /// </summary>
        [Parameter]
        [ValidateSet("false",
"no",
"true",
"yes", IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public String DbError { get; set; }

        /// <summary>
        /// Dn is limited to 256 characters and, when bound, is matched exactly rather than as a
        /// prefix.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public String Dn { get; set; }

        /// <summary>
        /// Hostname needs 1 to 255 characters, so unlike the other string parameters an empty value
        /// is rejected during binding.
        /// </summary>
        [Parameter]
        [ValidateLength(1, 255)]
        public String Hostname { get; set; }

        /// <summary>
        /// Instance is limited to 32 characters.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 32)]
        public String Instance { get; set; }

        /// <summary>
        /// LastDbStatus accepts up to 999 characters and is compared by exact equality.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 999)]
        public String LastDbStatus { get; set; }

        /// <summary>
        /// Port is a UInt16, so binding limits it to 0 to 65535, and it is sent as decimal text
        /// such as "5432".
        /// </summary>
        [Parameter]
        public System.UInt16 Port { get; set; }

        /// <summary>
        /// Pwd accepts up to 64 characters and, like the other properties, becomes a plain equality
        /// condition on the pwd property.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 64)]
        public String Pwd { get; set; }

        /// <summary>
        /// Database Type.
        /// </summary>
        [Parameter]
        [ValidateSet("mssql",
"oracle",
"postgres",
"unknown", IgnoreCase = false)]
        public String Type { get; set; }

        /// <summary>
        /// User accepts 0 to 510 characters.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public String User { get; set; }

        #endregion

        #region Cmdlet Parameters for Filters

        /// <summary>
        /// Specifies to query children of the managed object.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        /// <summary>
        /// Filter specifying the query criteria.
        /// </summary>
        [Parameter]
        public String Filter { get; set; }
        #endregion

        #region Cmdlet XtraProperty
        /// <summary>
        /// Specifies to list out the properties. If the properties are not listed then the most commonly used properties specific to MO are listed out.
        /// </summary>
        [Parameter]
        public System.Collections.Hashtable XtraProperty { get; set; }
        #endregion

        #region Abstract Method Implementation

        /// <summary>
        /// Verify that the input is correct
        /// </summary>
        /// <param name="hUcs">UCS Handle</param>
        /// <param name="cmdletArgs">arguments passed by user on cmdlet line</param>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Every call is classed as a regular task, and no argument combination is rejected
            // here.
            return UcsTaskType.REGULAR_TASK;
        }

        /// <summary>
        /// Process the cmdlet request.
        /// </summary>
        /// <param name="task">Thread object to process the request</param>
        /// <param name="hUcs">UCS Handle</param>
        /// <param name="cmdletArgs">arguments passed by user on cmdlet line</param>
        /// <param name="cb">object to process in real time and return the response</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // The OrFilter joins the argument sets for this handle, so an object is returned if it
            // satisfies any one set's conditions.
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralConfigDbConfigArgs args in cmdletArgs)
            {
                // All conditions from one argument set are AND-ed together; for example, Type
                // "postgres" with Port 5432 gives AND(type=postgres, port=5432).
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_DATABASE))
                    andFilter.AddChild(new EqFilter { Class = "configDbConfig", Property = "database", Value = args.Database.ToString() });
                // DbError is sent as the exact string bound, "yes" or "true" for instance, and no
                // mapping between those spellings happens in this method.
                if (args.IsBound(GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_DB_ERROR))
                    andFilter.AddChild(new EqFilter { Class = "configDbConfig", Property = "dbError", Value = args.DbError.ToString() });
                if (args.IsBound(GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_DN))
                    andFilter.AddChild(new EqFilter { Class = "configDbConfig", Property = "dn", Value = args.Dn.ToString() });
                if (args.IsBound(GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_HOSTNAME))
                    andFilter.AddChild(new EqFilter { Class = "configDbConfig", Property = "hostname", Value = args.Hostname.ToString() });
                if (args.IsBound(GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_INSTANCE))
                    andFilter.AddChild(new EqFilter { Class = "configDbConfig", Property = "instance", Value = args.Instance.ToString() });
                if (args.IsBound(GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_LAST_DB_STATUS))
                    andFilter.AddChild(new EqFilter { Class = "configDbConfig", Property = "lastDbStatus", Value = args.LastDbStatus.ToString() });
                // The bound bit decides whether Port is used, so a bound Port of 0 adds port="0"
                // and an unbound Port adds nothing.
                if (args.IsBound(GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_PORT))
                    andFilter.AddChild(new EqFilter { Class = "configDbConfig", Property = "port", Value = args.Port.ToString() });
                if (args.IsBound(GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_PWD))
                    andFilter.AddChild(new EqFilter { Class = "configDbConfig", Property = "pwd", Value = args.Pwd.ToString() });
                if (args.IsBound(GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_TYPE))
                    andFilter.AddChild(new EqFilter { Class = "configDbConfig", Property = "type", Value = args.Type.ToString() });
                if (args.IsBound(GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_USER))
                    andFilter.AddChild(new EqFilter { Class = "configDbConfig", Property = "user", Value = args.User.ToString() });
                // Each XtraProperty entry adds an equality condition; its key passes through
                // CmdletUtils.FirstCharLower and a null value is matched as an empty string. Null
                // or empty keys are skipped.
                if (args.IsBound(GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string propName in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(propName))
                            andFilter.AddChild(new EqFilter { Class = "configDbConfig", Property = CmdletUtils.FirstCharLower(propName), Value = args.XtraProperty[propName] == null ? "" : args.XtraProperty[propName].ToString() });
                    }
                }

                // The Filter string is parsed for configDbConfig and passed to
                // CmdletUtils.FixFilter. It is then AND-ed with the typed conditions, so it
                // narrows them rather than replacing them.
                if (args.IsBound(GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filterFromString = CmdletUtils.ConvertToAbstractFilter(args.Filter, "configDbConfig");
                    CmdletUtils.FixFilter(filterFromString, "configDbConfig");
                    andFilter.AddChild(filterFromString);
                }

                // Two or more conditions go through HandleFilterMaxComponentLimit for this handle.
                // A single condition goes straight into the OR. An argument set with no conditions
                // adds nothing.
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

            // If no argument set produced a condition, filterFilter stays null and is passed to
            // ConfigResolveClass as null. Otherwise it wraps either the single condition or the
            // limited OR.
            FilterFilter filterFilter = null;
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(child);
                }
            }

            // Hierarchy comes only from the first argument set and applies to the whole request,
            // so at least one argument set must be present.
            GetUcsCentralConfigDbConfigArgs cmdletArgs0 = cmdletArgs[0] as GetUcsCentralConfigDbConfigArgs;
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "configDbConfig", filterFilter, cmdletArgs0.IsBound(GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // Response handling is left to CmdletUtils.HandleConfigResolveClass, typed to
            // ConfigDbConfig and given the task and the control block.
            CmdletUtils.HandleConfigResolveClass<ConfigDbConfig>(task, hUcs, cResolveClass, cb);
        }

        /// <summary>
        /// Sets the cmdlet parameters
        /// </summary>
        /// <param name="hUcs">UCS Handle</param>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // The parameter set name is copied across, and each named parameter that IsBound
            // reports sets its bit. An unbound parameter leaves both its value and its bit
            // untouched.
            GetUcsCentralConfigDbConfigArgs args = new GetUcsCentralConfigDbConfigArgs();
            args.ParameterSetName = this.ParameterSetName;
            if (IsBound("Database"))
            {
                args.Database = Database;
                args.BoundParameters |= GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_DATABASE;
            }
            if (IsBound("DbError"))
            {
                args.DbError = DbError;
                args.BoundParameters |= GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_DB_ERROR;
            }
            if (IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Hostname"))
            {
                args.Hostname = Hostname;
                args.BoundParameters |= GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_HOSTNAME;
            }
            if (IsBound("Instance"))
            {
                args.Instance = Instance;
                args.BoundParameters |= GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_INSTANCE;
            }
            if (IsBound("LastDbStatus"))
            {
                args.LastDbStatus = LastDbStatus;
                args.BoundParameters |= GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_LAST_DB_STATUS;
            }
            if (IsBound("Port"))
            {
                args.Port = Port;
                args.BoundParameters |= GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_PORT;
            }
            if (IsBound("Pwd"))
            {
                args.Pwd = Pwd;
                args.BoundParameters |= GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_PWD;
            }
            if (IsBound("Type"))
            {
                args.Type = Type;
                args.BoundParameters |= GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound("User"))
            {
                args.User = User;
                args.BoundParameters |= GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_USER;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters |= GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralConfigDbConfigArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Automatically finds ucshandle from ManagedObject
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // No piped object carries a handle for this cmdlet, so null is always returned.
            return null;
        }

        /// <summary>
        /// Processes the request with the arguments collected for the handle.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Forwards to the static ProcessUcsTask together with this instance's control block
            // cb.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion Abstract Method Implementation

        /// <summary>
        /// Helper class for storing cmdlet parameters 
        /// </summary>
        protected class GetUcsCentralConfigDbConfigArgs : UcsCmdletArgs
        {
            #region Parameter Set
            /// <summary>
            /// "All" is the only set name and matches DefaultParameterSetName in the Cmdlet
            /// attribute.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            #endregion

            #region Cmdlet Parameter Bitmasks

            /// <summary>
            /// Each constant is one distinct bit, from 0x1 up to 0x1000 for thirteen parameters, so
            /// several can be OR-ed together and tested independently; for example, Hostname and
            /// Port give 0x8 | 0x40 = 0x48.
            /// </summary>
            public const ulong ARGS_PARAM_DATABASE = 0x0000000000000001;
            public const ulong ARGS_PARAM_DB_ERROR = 0x0000000000000002;
            public const ulong ARGS_PARAM_DN = 0x0000000000000004;
            public const ulong ARGS_PARAM_HOSTNAME = 0x0000000000000008;
            public const ulong ARGS_PARAM_INSTANCE = 0x0000000000000010;
            public const ulong ARGS_PARAM_LAST_DB_STATUS = 0x0000000000000020;
            public const ulong ARGS_PARAM_PORT = 0x0000000000000040;
            public const ulong ARGS_PARAM_PWD = 0x0000000000000080;
            public const ulong ARGS_PARAM_TYPE = 0x0000000000000100;
            public const ulong ARGS_PARAM_USER = 0x0000000000000200;
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000000000400;
            public const ulong ARGS_PARAM_FILTER = 0x0000000000000800;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000000001000;
            #endregion

            /// <summary>
            /// These properties mirror the cmdlet parameters, and each is read only when its bit is
            /// set in BoundParameters.
            /// </summary>
            public String Database { get; set; }
            public String DbError { get; set; }
            public String Dn { get; set; }
            public String Hostname { get; set; }
            public String Instance { get; set; }
            public String LastDbStatus { get; set; }
            public System.UInt16 Port { get; set; }
            public String Pwd { get; set; }
            public String Type { get; set; }
            public String User { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public String Filter { get; set; }
            public System.Collections.Hashtable XtraProperty { get; set; }
        }
    }
}
