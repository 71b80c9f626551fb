/*
 * A PowerShell cmdlet that queries a UCS Central connection for mgmtBackup objects that match the
 * given parameters. GetCmdletArgs copies each bound parameter into a GetUcsCentralMgmtBackupArgs
 * object and sets one bit per parameter. ProcessUcs passes an array of these objects to
 * ProcessUcsTask. For each object, that method builds an AND of equality tests, an optional
 * DN-prefix test taken from a piped parent object, and an optional user filter. It ORs these
 * groups together, wraps the result in a FilterFilter and sends one ConfigResolveClass request.
 * DeductUcsHandle picks the connection from the first piped parent object that has a handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Fetches one or more UCSC MgmtBackup Managed Objects.
    /// </summary>
    [Cmdlet(VERB, NOUN, DefaultParameterSetName = "All")]
    [OutputType(typeof(MgmtBackup), typeof(ManagedObject))]
    public class GetUcsCentralMgmtBackup : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralMgmtBackup";

        #region Cmdlet Parameters

        /// <summary>
        /// Mandatory in the ComputeSystem parameter set and accepted from the pipeline.
        /// ProcessUcsTask reads its Dn as the parent prefix that limits results. DeductUcsHandle
        /// checks its handle first.
        /// </summary>
        private ComputeSystem computeSystem;
        [MoPattern("computeSystem", "([^/]+)", "compute/sys-$1")]
        [Parameter(ParameterSetName = GetUcsCentralMgmtBackupArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM, Mandatory = true, ValueFromPipeline = true)]
        public ComputeSystem ComputeSystem
        {
            get
            {
                return this.computeSystem;
            }
            set
            {
                this.computeSystem = value;
            }
        }

        /// <summary>
        /// Mandatory in the ExtpolClient parameter set and accepted from the pipeline. Its Dn
        /// becomes the parent prefix, and DeductUcsHandle checks its handle second, after
        /// ComputeSystem.
        /// </summary>
        private ExtpolClient extpolClient;
        [MoPattern("extpolClient", "([^/]+)", "extpol/reg/clients/client-$1")]
        [Parameter(ParameterSetName = GetUcsCentralMgmtBackupArgs.ARGS_PARAM_SET_EXTPOL_CLIENT, Mandatory = true, ValueFromPipeline = true)]
        public ExtpolClient ExtpolClient
        {
            get
            {
                return this.extpolClient;
            }
            set
            {
                this.extpolClient = value;
            }
        }

        /// <summary>
        /// Mandatory in the TopSystem parameter set and accepted from the pipeline. Its Dn becomes
        /// the parent prefix, and DeductUcsHandle checks its handle last.
        /// </summary>
        private TopSystem topSystem;
        [MoPattern("topSystem", @"[\.]?", "sys")]
        [Parameter(ParameterSetName = GetUcsCentralMgmtBackupArgs.ARGS_PARAM_SET_TOP_SYSTEM, Mandatory = true, ValueFromPipeline = true)]
        public TopSystem TopSystem
        {
            get
            {
                return this.topSystem;
            }
            set
            {
                this.topSystem = value;
            }
        }

        /// <summary>
        /// The only parameter with a Position, so it can be given without its name. When bound, it
        /// becomes an equality test on the hostname property.
        /// </summary>
        private string hostname;
        [Parameter(Position = 1)]
        public string Hostname
        {
            get
            {
                return this.hostname;
            }
            set
            {
                this.hostname = value;
            }
        }

        /// <summary>
        /// Because IgnoreCase is false, only the exact lower-case strings "disabled" and "enabled"
        /// pass validation. The accepted string is sent unchanged as the adminState value.
        /// </summary>
        private string adminState;
        [Parameter]
        [ValidateSet(
            "disabled",
            "enabled",
            IgnoreCase = false)]
        [Boolean(false, false, false, true)]
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                this.adminState = value;
            }
        }

        /// <summary>
        /// Accepts only the four listed lower-case spellings, matched case-sensitively. Whichever
        /// one is given is compared literally, so "yes" and "true" produce different filter values.
        /// </summary>
        private string atVMLevel;
        [Parameter]
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string AtVMLevel
        {
            get
            {
                return this.atVMLevel;
            }
            set
            {
                this.atVMLevel = value;
            }
        }

        /// <summary>
        /// The pattern allows zero to 256 characters from a fixed set of printable characters. An
        /// empty string passes and still adds an equality test when bound.
        /// </summary>
        private string descr;
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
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

        /// <summary>
        /// Matches one dn exactly by equality. This is separate from the parent-prefix wildcard
        /// that a piped ComputeSystem, ExtpolClient or TopSystem adds, and both tests can apply at
        /// once.
        /// </summary>
        private string dn;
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

        /// <summary>
        /// "immediate" is the only accepted value, matched case-sensitively.
        /// </summary>
        private string job;
        [Parameter]
        [ValidateSet(
            "immediate",
            IgnoreCase = false)]
        public string Job
        {
            get
            {
                return this.job;
            }
            set
            {
                this.job = value;
            }
        }

        /// <summary>
        /// Because a uint defaults to 0, the code uses the bound bit, not the value, to decide
        /// whether to filter. Binding -MaxFiles 0 still adds maxFiles = "0", while leaving it out
        /// adds no test.
        /// </summary>
        private uint maxFiles;
        [Parameter]
        public uint MaxFiles
        {
            get
            {
                return this.maxFiles;
            }
            set
            {
                this.maxFiles = value;
            }
        }

        private string name;
        /// <summary>
        /// Zero to 16 characters from letters, digits, '-', '.', ':' and '_'. For example,
        /// "backup_1" passes but "my backup" fails because it contains a space.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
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

        /// <summary>
        /// Validated against the same six case-sensitive status strings as OverAllStatus, but it
        /// filters the opStatus property.
        /// </summary>
        private string opStatus;
        [Parameter]
        [ValidateSet(
            "all-success",
            "domain-suspended",
            "failed",
            "not-started",
            "partial-failed",
            "work-in-progress",
            IgnoreCase = false)]
        public string OpStatus
        {
            get
            {
                return this.opStatus;
            }
            set
            {
                this.opStatus = value;
            }
        }

        /// <summary>
        /// Filters the overAllStatus property and uses the same allowed values as OpStatus.
        /// </summary>
        private string overAllStatus;
        [Parameter]
        [ValidateSet(
            "all-success",
            "domain-suspended",
            "failed",
            "not-started",
            "partial-failed",
            "work-in-progress",
            IgnoreCase = false)]
        public string OverAllStatus
        {
            get
            {
                return this.overAllStatus;
            }
            set
            {
                this.overAllStatus = value;
            }
        }

        private string ownerPolicy;
        [Parameter]
        [ValidateLength(0, 256)]
        public string OwnerPolicy
        {
            get
            {
                return this.ownerPolicy;
            }
            set
            {
                this.ownerPolicy = value;
            }
        }

        /// <summary>
        /// Like MaxFiles, an unsigned value where 0 is filtered only when the parameter was bound
        /// explicitly.
        /// </summary>
        private uint policyLevel;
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

        private string policyOwner;
        [Parameter]
        [ValidateSet(
            "local",
            "pending-policy",
            "policy",
            "unspecified",
            IgnoreCase = false)]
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

        /// <summary>
        /// Has no validation attribute, so any string, including an empty one, is sent as the
        /// postAction value.
        /// </summary>
        private string postAction;
        [Parameter]
        public string PostAction
        {
            get
            {
                return this.postAction;
            }
            set
            {
                this.postAction = value;
            }
        }

        private string preservePooledValues;
        [Parameter]
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string PreservePooledValues
        {
            get
            {
                return this.preservePooledValues;
            }
            set
            {
                this.preservePooledValues = value;
            }
        }

        /// <summary>
        /// Only the seven listed lower-case protocol names are accepted, matched case-sensitively.
        /// </summary>
        private string proto;
        [Parameter]
        [ValidateSet(
            "ftp",
            "http",
            "nfs-copy",
            "none",
            "scp",
            "sftp",
            "tftp",
            IgnoreCase = false)]
        public string Proto
        {
            get
            {
                return this.proto;
            }
            set
            {
                this.proto = value;
            }
        }

        /// <summary>
        /// Length 0 to 64. When bound, the value goes into an equality test like every other string
        /// parameter.
        /// </summary>
        private string pwd;
        [Parameter]
        [ValidateLength(0, 64)]
        public string Pwd
        {
            get
            {
                return this.pwd;
            }
            set
            {
                this.pwd = value;
            }
        }

        /// <summary>
        /// Unlike the other length-checked strings, the minimum here is 1, so an empty string fails
        /// validation.
        /// </summary>
        private string remoteFile;
        [Parameter]
        [ValidateLength(1, 128)]
        public string RemoteFile
        {
            get
            {
                return this.remoteFile;
            }
            set
            {
                this.remoteFile = value;
            }
        }

        /// <summary>
        /// Length 0 to 512, compared by equality against statusReport.
        /// </summary>
        private string statusReport;
        [Parameter]
        [ValidateLength(0, 512)]
        public string StatusReport
        {
            get
            {
                return this.statusReport;
            }
            set
            {
                this.statusReport = value;
            }
        }

        private string type;
        [Parameter]
        [ValidateSet(
            "config-all",
            "config-logical",
            "config-system",
            "full-state",
            IgnoreCase = false)]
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

        /// <summary>
        /// Length 0 to 510, compared by equality against the user property.
        /// </summary>
        private string user;
        [Parameter]
        [ValidateLength(0, 510)]
        public string User
        {
            get
            {
                return this.user;
            }
            set
            {
                this.user = value;
            }
        }

        private SwitchParameter hierarchy;
        /// <summary>
        /// Only whether this switch is bound is checked when the query is built.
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

        /// <summary>
        /// Free-form filter text. CmdletUtils.ConvertToAbstractFilter turns it into a filter tree
        /// for class mgmtBackup, which is ANDed with the other conditions for the same invocation.
        /// </summary>
        private string filter;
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

        /// <summary>
        /// Each non-empty key names a property, and its value is the required value. This lets
        /// queries use properties that have no dedicated parameter, and ProcessUcsTask turns each
        /// entry into an equality test.
        /// </summary>
        private Hashtable xtraProperty;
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

        #endregion

        #region Cmdlet Arguments

        /// <summary>
        /// Holds the bound values for one invocation, plus the BoundParameters bitmask that
        /// ProcessUcsTask tests with IsBound. Each ARGS_PARAM_ constant is a distinct power of two,
        /// so bits combine with |=. For example, binding Name and Type gives 0x400 | 0x400000 =
        /// 0x400400.
        /// </summary>
        protected class GetUcsCentralMgmtBackupArgs : UcsCmdletArgs
        {
            public ComputeSystem ComputeSystem { get; set; }
            public ExtpolClient ExtpolClient { get; set; }
            public TopSystem TopSystem { get; set; }
            public string Hostname { get; set; }
            public string AdminState { get; set; }
            public string AtVMLevel { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string Job { get; set; }
            public uint MaxFiles { get; set; }
            public string Name { get; set; }
            public string OpStatus { get; set; }
            public string OverAllStatus { get; set; }
            public string OwnerPolicy { get; set; }
            public uint PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public string PostAction { get; set; }
            public string PreservePooledValues { get; set; }
            public string Proto { get; set; }
            public string Pwd { get; set; }
            public string RemoteFile { get; set; }
            public string StatusReport { get; set; }
            public string Type { get; set; }
            public string User { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }

            /// <summary>
            /// These strings must match the ParameterSetName values in the Parameter attributes and
            /// the Cmdlet's default "All". ProcessUcsTask compares against them, and "All" falls to
            /// its default branch, which adds no parent DN.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";
            public const string ARGS_PARAM_SET_EXTPOL_CLIENT = "ExtpolClient";
            public const string ARGS_PARAM_SET_TOP_SYSTEM = "TopSystem";
            public const ulong ARGS_PARAM_COMPUTE_SYSTEM = 0x0000000000000001;
            public const ulong ARGS_PARAM_EXTPOL_CLIENT = 0x0000000000000002;
            public const ulong ARGS_PARAM_TOP_SYSTEM = 0x0000000000000004;
            public const ulong ARGS_PARAM_HOSTNAME = 0x0000000000000008;
            public const ulong ARGS_PARAM_ADMIN_STATE = 0x0000000000000010;
            public const ulong ARGS_PARAM_AT_VMLEVEL = 0x0000000000000020;
            public const ulong ARGS_PARAM_DESCR = 0x0000000000000040;
            public const ulong ARGS_PARAM_DN = 0x0000000000000080;
            public const ulong ARGS_PARAM_JOB = 0x0000000000000100;
            public const ulong ARGS_PARAM_MAX_FILES = 0x0000000000000200;
            public const ulong ARGS_PARAM_NAME = 0x0000000000000400;
            public const ulong ARGS_PARAM_OP_STATUS = 0x0000000000000800;
            public const ulong ARGS_PARAM_OVER_ALL_STATUS = 0x0000000000001000;
            public const ulong ARGS_PARAM_OWNER_POLICY = 0x0000000000002000;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 0x0000000000004000;
            public const ulong ARGS_PARAM_POLICY_OWNER = 0x0000000000008000;
            public const ulong ARGS_PARAM_POST_ACTION = 0x0000000000010000;
            public const ulong ARGS_PARAM_PRESERVE_POOLED_VALUES = 0x0000000000020000;
            public const ulong ARGS_PARAM_PROTO = 0x0000000000040000;
            public const ulong ARGS_PARAM_PWD = 0x0000000000080000;
            public const ulong ARGS_PARAM_REMOTE_FILE = 0x0000000000100000;
            public const ulong ARGS_PARAM_STATUS_REPORT = 0x0000000000200000;
            public const ulong ARGS_PARAM_TYPE = 0x0000000000400000;
            public const ulong ARGS_PARAM_USER = 0x0000000000800000;
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000001000000;
            public const ulong ARGS_PARAM_FILTER = 0x0000000002000000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000004000000;
        }

        #endregion

        #region Cmdlet specific method overridee

        /// <summary>
        /// Always returns TypeExecutable, whatever handle and arguments it gets.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.TypeExecutable;
        }

        #endregion

        #region UcsCentralConnCmdlet Method overrides

        /// <summary>
        /// Static, so the control block comes in as cb instead of from an instance. It combines all
        /// argument objects into one filter and issues a single request, so each argument object
        /// adds one alternative to the result set.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Gathers one term per argument object that has at least one condition, and these
            // terms are ORed together.
            OrFilter orFilter = new OrFilter();

            // The typed foreach casts each element, so any element that is not a
            // GetUcsCentralMgmtBackupArgs throws InvalidCastException.
            foreach (GetUcsCentralMgmtBackupArgs args in cmdletArgs)
            {
                string parentDn = null;

                // In the three parent sets, the parent object is mandatory, and its Dn limits the
                // results to objects beneath it. Any other set name leaves parentDn null.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralMgmtBackupArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM:
                        parentDn = args.ComputeSystem.Dn;
                        break;
                    case GetUcsCentralMgmtBackupArgs.ARGS_PARAM_SET_EXTPOL_CLIENT:
                        parentDn = args.ExtpolClient.Dn;
                        break;
                    case GetUcsCentralMgmtBackupArgs.ARGS_PARAM_SET_TOP_SYSTEM:
                        parentDn = args.TopSystem.Dn;
                        break;
                    default:
                        break;
                }

                // Every test for this argument object goes into one AND, so all of them must hold
                // together.
                var andFilter = new AndFilter();

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    // Each bound parameter adds an exact-equality test on the mgmtBackup property
                    // of the matching camel-case name, using the stored string.
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "adminState", Value = args.AdminState.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_AT_VMLEVEL))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "atVMLevel", Value = args.AtVMLevel.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "descr", Value = args.Descr.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "dn", Value = args.Dn.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_HOSTNAME))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "hostname", Value = args.Hostname.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_JOB))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "job", Value = args.Job.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_MAX_FILES))
                {
                    // Numeric parameters are turned into decimal text, so MaxFiles 5 is compared
                    // as "5".
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "maxFiles", Value = args.MaxFiles.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "name", Value = args.Name.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_OP_STATUS))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "opStatus", Value = args.OpStatus.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_OVER_ALL_STATUS))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "overAllStatus", Value = args.OverAllStatus.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_OWNER_POLICY))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "ownerPolicy", Value = args.OwnerPolicy.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "policyLevel", Value = args.PolicyLevel.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "policyOwner", Value = args.PolicyOwner.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_POST_ACTION))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "postAction", Value = args.PostAction.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_PRESERVE_POOLED_VALUES))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "preservePooledValues", Value = args.PreservePooledValues.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_PROTO))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "proto", Value = args.Proto.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_PWD))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "pwd", Value = args.Pwd.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_REMOTE_FILE))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "remoteFile", Value = args.RemoteFile.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_STATUS_REPORT))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "statusReport", Value = args.StatusReport.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "type", Value = args.Type.ToString() });
                }

                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_USER))
                {
                    andFilter.AddChild(new EqFilter { Class = "mgmtBackup", Property = "user", Value = args.User.ToString() });
                }

                // The foreach casts each Hashtable key to string, so a key of another type throws.
                // Null or empty keys are skipped, and a null value is compared as the empty
                // string.
                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string propertyName in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(propertyName))
                        {
                            // Each key goes through CmdletUtils.FirstCharLower before it becomes
                            // the property name.
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "mgmtBackup",
                                Property = CmdletUtils.FirstCharLower(propertyName),
                                Value = args.XtraProperty[propertyName] == null ? "" : args.XtraProperty[propertyName].ToString()
                            });
                        }
                    }
                }

                // The value is built as a regular expression: "^", the escaped parent DN, then
                // "/". For example, a parent Dn "org-root/a.b" gives "^org-root/a\.b/". Escaping
                // keeps the dot literal, and the trailing slash stops "org-root/a.bc" from
                // matching.
                if (!string.IsNullOrEmpty(parentDn))
                {
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = "mgmtBackup",
                        Property = "dn",
                        Value = "^" + Regex.Escape(parentDn) + "/"
                    });
                }

                // The converted tree goes through CmdletUtils.FixFilter for class mgmtBackup
                // before it is ANDed in with the other tests.
                if (args.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_FILTER))
                {
                    var filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "mgmtBackup");
                    CmdletUtils.FixFilter(filter, "mgmtBackup");
                    andFilter.AddChild(filter);
                }

                // An AND with several children goes through HandleFilterMaxComponentLimit. With
                // exactly one child, that child is added directly without the AND wrapper. With no
                // children, this argument object adds nothing to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (var filter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(filter);
                    }
                }
            }

            // Stays null when no argument object contributed a term, so the request then carries
            // no filter.
            FilterFilter xfilter = null;

            // Uses the same collapsing as for the AND: several terms pass through
            // HandleFilterMaxComponentLimit, and a single term goes into the FilterFilter
            // directly.
            if (orFilter.GetChildCount() > 1)
            {
                xfilter = new FilterFilter();
                xfilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                xfilter = new FilterFilter();

                foreach (var filter in orFilter.GetChild<AbstractFilter>())
                {
                    xfilter.AddChild(filter);
                }
            }

            // Only the first argument object decides the Hierarchy flag. cmdletArgs must therefore
            // contain at least one element, and that element must be a
            // GetUcsCentralMgmtBackupArgs, or this line fails. cb.DumpXml is passed through to the
            // request.
            GetUcsCentralMgmtBackupArgs firstArgs = cmdletArgs[0] as GetUcsCentralMgmtBackupArgs;
            // The hierarchy flag is passed as the text "true" or "false", based on whether
            // Hierarchy was bound.
            ConfigResolveClass ccrc = MethodFactory.ConfigResolveClass(hUcs, "mgmtBackup", xfilter, firstArgs.IsBound(GetUcsCentralMgmtBackupArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
            // Passes the response to CmdletUtils.HandleConfigResolveClass typed as MgmtBackup,
            // along with the same task, handle and control block.
            CmdletUtils.HandleConfigResolveClass<MgmtBackup>(task, hUcs, ccrc, cb);
        }

        #endregion

        /// <summary>
        /// Checks the three parent objects in a fixed order, ComputeSystem, then ExtpolClient, then
        /// TopSystem. It returns the handle of the first one that is set and has a handle. If none
        /// qualifies, it returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (null != this.computeSystem && null != this.computeSystem.GetHandle())
            {
                return new BaseHandle[] { this.computeSystem.GetHandle() };
            }

            if (null != this.extpolClient && null != this.extpolClient.GetHandle())
            {
                return new BaseHandle[] { this.extpolClient.GetHandle() };
            }

            if (null != this.topSystem && null != this.topSystem.GetHandle())
            {
                return new BaseHandle[] { this.topSystem.GetHandle() };
            }

            return null;
        }

        /// <summary>
        /// Takes a snapshot of the parameters for this invocation. ParameterSetName is copied so
        /// ProcessUcsTask can switch on it.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralMgmtBackupArgs args = new GetUcsCentralMgmtBackupArgs();
            args.ParameterSetName = this.ParameterSetName;

            // Each block copies a value and sets its bit. A value copied without its bit is
            // ignored by ProcessUcsTask. The string given to IsBound must match the property name
            // exactly, or the parameter is never picked up.
            if (this.IsBound("ComputeSystem"))
            {
                args.ComputeSystem = this.ComputeSystem;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_COMPUTE_SYSTEM;
            }

            if (this.IsBound("ExtpolClient"))
            {
                args.ExtpolClient = this.ExtpolClient;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_EXTPOL_CLIENT;
            }

            if (this.IsBound("TopSystem"))
            {
                args.TopSystem = this.TopSystem;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_TOP_SYSTEM;
            }

            if (this.IsBound("Hostname"))
            {
                args.Hostname = this.Hostname;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_HOSTNAME;
            }

            if (this.IsBound("AdminState"))
            {
                args.AdminState = this.AdminState;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_ADMIN_STATE;
            }

            if (this.IsBound("AtVMLevel"))
            {
                args.AtVMLevel = this.AtVMLevel;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_AT_VMLEVEL;
            }

            if (this.IsBound("Descr"))
            {
                args.Descr = this.Descr;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_DESCR;
            }

            if (this.IsBound("Dn"))
            {
                args.Dn = this.Dn;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_DN;
            }

            if (this.IsBound("Job"))
            {
                args.Job = this.Job;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_JOB;
            }

            if (this.IsBound("MaxFiles"))
            {
                args.MaxFiles = this.MaxFiles;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_MAX_FILES;
            }

            if (this.IsBound("Name"))
            {
                args.Name = this.Name;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_NAME;
            }

            if (this.IsBound("OpStatus"))
            {
                args.OpStatus = this.OpStatus;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_OP_STATUS;
            }

            if (this.IsBound("OverAllStatus"))
            {
                args.OverAllStatus = this.OverAllStatus;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_OVER_ALL_STATUS;
            }

            if (this.IsBound("OwnerPolicy"))
            {
                args.OwnerPolicy = this.OwnerPolicy;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_OWNER_POLICY;
            }

            if (this.IsBound("PolicyLevel"))
            {
                args.PolicyLevel = this.PolicyLevel;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_POLICY_LEVEL;
            }

            if (this.IsBound("PolicyOwner"))
            {
                args.PolicyOwner = this.PolicyOwner;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_POLICY_OWNER;
            }

            if (this.IsBound("PostAction"))
            {
                args.PostAction = this.PostAction;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_POST_ACTION;
            }

            if (this.IsBound("PreservePooledValues"))
            {
                args.PreservePooledValues = this.PreservePooledValues;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_PRESERVE_POOLED_VALUES;
            }

            if (this.IsBound("Proto"))
            {
                args.Proto = this.Proto;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_PROTO;
            }

            if (this.IsBound("Pwd"))
            {
                args.Pwd = this.Pwd;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_PWD;
            }

            if (this.IsBound("RemoteFile"))
            {
                args.RemoteFile = this.RemoteFile;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_REMOTE_FILE;
            }

            if (this.IsBound("StatusReport"))
            {
                args.StatusReport = this.StatusReport;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_STATUS_REPORT;
            }

            if (this.IsBound("Type"))
            {
                args.Type = this.Type;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_TYPE;
            }

            if (this.IsBound("User"))
            {
                args.User = this.User;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_USER;
            }

            // Only the bit matters here, because ProcessUcsTask checks whether Hierarchy was
            // bound, not its value.
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.Hierarchy;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_HIERARCHY;
            }

            if (this.IsBound("Filter"))
            {
                args.Filter = this.Filter;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_FILTER;
            }

            // The Hashtable reference is copied as is, not duplicated.
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.XtraProperty;
                args.BoundParameters |= GetUcsCentralMgmtBackupArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Forwards the array to the static ProcessUcsTask along with this cmdlet's control block
        /// cb.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
    }
}
