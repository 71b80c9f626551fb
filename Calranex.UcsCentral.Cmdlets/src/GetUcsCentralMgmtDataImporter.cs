/*
 * Implements a PowerShell Get cmdlet that queries a UcsCentral connection for objects of class
 * mgmtDataImporter and writes them out as MgmtDataImporter results. GetCmdletArgs copies the
 * explicitly bound parameters into a nested args object and marks each one with a bit flag;
 * ProcessUcs then passes those args to ProcessUcsTask. ProcessUcsTask turns each args object into
 * an AND of equality tests, joins the args objects with OR, wraps the result in a FilterFilter,
 * and sends a single ConfigResolveClass request whose response CmdletUtils turns into output. Only
 * parameters that were actually bound take part in the query, so defaults such as a zero uint
 * never narrow the result.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Cmdlet to Get Managed Object of UcsCentral
    /// </summary>    
    [Cmdlet(VERB, NOUN, DefaultParameterSetName = "All")]
    [OutputType(
        typeof(MgmtDataImporter),
        typeof(ManagedObject))]
    public class GetUcsCentralMgmtDataImporter : UcsCentralConnCmdlet
    {
        #region UcsCentralCmdlet members

        /// <summary>
        /// Copies each parameter into a new args object only when IsBound reports it was supplied,
        /// and ORs that parameter's flag into BoundParameters. ProcessUcsTask later tests exactly
        /// these flags, so a parameter that is set here without its flag would be ignored when the
        /// query is built. The hUcs argument is not read.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralMgmtDataImporterArgs args = new GetUcsCentralMgmtDataImporterArgs();
            args.ParameterSetName = ParameterSetName;
            // Hostname is copied first here, but in ProcessUcsTask its equality term is added
            // after Dn. The order of AND children follows ProcessUcsTask, not this method.
            if (IsBound("Hostname"))
            {
                args.Hostname = hostname;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_HOSTNAME;
            }
            if (IsBound("Action"))
            {
                args.Action = action;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_ACTION;
            }
            if (IsBound("AdminState"))
            {
                args.AdminState = adminState;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("AtVMLevel"))
            {
                args.AtVMLevel = atVMLevel;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_AT_VMLEVEL;
            }
            if (IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_NAME;
            }
            // The flag matters most for the uint parameters: an unbound NumOfPending still holds
            // 0, and without the flag check it would turn into a filter for "0".
            if (IsBound("NumOfPending"))
            {
                args.NumOfPending = numOfPending;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_NUM_OF_PENDING;
            }
            if (IsBound("OpStatus"))
            {
                args.OpStatus = opStatus;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_OP_STATUS;
            }
            if (IsBound("OverAllStatus"))
            {
                args.OverAllStatus = overAllStatus;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_OVER_ALL_STATUS;
            }
            if (IsBound("PolicyLevel"))
            {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner"))
            {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("PostAction"))
            {
                args.PostAction = postAction;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_POST_ACTION;
            }
            if (IsBound("Proto"))
            {
                args.Proto = proto;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_PROTO;
            }
            if (IsBound("Pwd"))
            {
                args.Pwd = pwd;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_PWD;
            }
            if (IsBound("RemoteFile"))
            {
                args.RemoteFile = remoteFile;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_REMOTE_FILE;
            }
            if (IsBound("StatusReport"))
            {
                args.StatusReport = statusReport;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_STATUS_REPORT;
            }
            if (IsBound("User"))
            {
                args.User = user;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_USER;
            }
            // The Hierarchy flag is recorded for every args object, but ProcessUcsTask reads it
            // only from the first one.
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_HIERARCHY;
            }
            // Filter is kept as the raw string here and is converted into a filter tree only in
            // ProcessUcsTask.
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // The same ParameterSetName is also stored, so the args object carries everything
            // ProcessUcsTask needs without reading the cmdlet's fields.
            return args;
        }

        /// <summary>
        /// Returns null rather than an array of handles.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        } 

        /// <summary>
        /// Forwards to the static ProcessUcsTask, adding the cmdlet's cb control block so the
        /// request and its output handling can use it.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);

        }

        /// <summary>
        /// Returns PROCESS_TASK for every handle and every args object, whatever they contain.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.PROCESS_TASK;
        }

        /// <summary>
        /// Builds one query for all the args objects and resolves it in a single request. Each args
        /// object becomes an AND of its bound properties, and the args objects are combined with
        /// OR. For example, one args object with Name "a" and Proto "scp" gives AND(name = "a",
        /// proto = "scp"). A second args object with only Dn "x" adds an OR branch holding just dn
        /// = "x".
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // The same class id is used as the class resolved by ConfigResolveClass, as the Class
            // on every EqFilter, and for converting the user's Filter string, so all terms refer
            // to one class.
            const string classId = "mgmtDataImporter";
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                // Each element must be a GetUcsCentralMgmtDataImporterArgs. Another type would
                // leave args null, and the following IsBound call would throw.
                GetUcsCentralMgmtDataImporterArgs args = cmdletArg as GetUcsCentralMgmtDataImporterArgs;
                // A fresh AndFilter per args object keeps the terms of different invocations from
                // mixing.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_ACTION))
                {
                    // Each term compares one property name in lower camel case with the
                    // parameter's string value. The ValidateSet attributes keep these values to
                    // the exact case-sensitive spellings listed on the parameters.
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "action", Value = args.Action.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "adminState", Value = args.AdminState.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_AT_VMLEVEL))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "atVMLevel", Value = args.AtVMLevel.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "descr", Value = args.Descr.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_HOSTNAME))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "hostname", Value = args.Hostname.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "name", Value = args.Name.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_NUM_OF_PENDING))
                {
                    // The uint is sent as its decimal text; for example, NumOfPending 5 becomes
                    // the value "5".
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "numOfPending", Value = args.NumOfPending.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_OP_STATUS))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "opStatus", Value = args.OpStatus.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_OVER_ALL_STATUS))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "overAllStatus", Value = args.OverAllStatus.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "policyLevel", Value = args.PolicyLevel.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "policyOwner", Value = args.PolicyOwner.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_POST_ACTION))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "postAction", Value = args.PostAction.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_PROTO))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "proto", Value = args.Proto.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_PWD))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "pwd", Value = args.Pwd.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_REMOTE_FILE))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "remoteFile", Value = args.RemoteFile.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_STATUS_REPORT))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "statusReport", Value = args.StatusReport.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_USER))
                {
                    andFilter.AddChild(new EqFilter() { Class = classId, Property = "user", Value = args.User.ToString() });
                }
                // Each non-empty key of XtraProperty adds one more equality term, so properties
                // without their own parameter can also be matched. Null or empty keys are skipped.
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            object value = args.XtraProperty[key];
                            // The key is passed through CmdletUtils.FirstCharLower before it
                            // becomes the property name. A null value is sent as an empty string
                            // instead of failing on ToString.
                            andFilter.AddChild(new EqFilter() { Class = classId, Property = CmdletUtils.FirstCharLower(key), Value = value == null ? "" : value.ToString() });
                        }
                    }
                }
                if (args.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_FILTER))
                {
                    // The Filter string is converted into a filter tree for classId, adjusted by
                    // FixFilter, and then ANDed with the other terms as a single child.
                    AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, classId);
                    CmdletUtils.FixFilter(userFilter, classId);
                    andFilter.AddChild(userFilter);
                }
                // With two or more terms, the AndFilter goes through HandleFilterMaxComponentLimit
                // before joining the OR. With exactly one term, that term is added on its own.
                // With none, this args object adds nothing to the query.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // Unwrapping the lone child avoids sending an AND with a single operand. For
                    // example, Name "a" alone becomes just name = "a" inside the OR.
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }

            // When no args object contributed a term, inFilter stays null and ConfigResolveClass
            // is called without a filter.
            FilterFilter inFilter = null;
            // The same collapse rule as for the AND: several branches are wrapped as an OR, after
            // HandleFilterMaxComponentLimit, while a single branch goes straight into the
            // FilterFilter.
            if (orFilter.GetChildCount() > 1)
            {
                inFilter = new FilterFilter();
                inFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                inFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    inFilter.AddChild(child);
                }
            }

            // Reads the first element, so cmdletArgs must hold at least one args object. The
            // Hierarchy choice of any later elements is not used.
            GetUcsCentralMgmtDataImporterArgs firstArgs = cmdletArgs[0] as GetUcsCentralMgmtDataImporterArgs;
            // Hierarchy is passed as the text "true" or "false" based only on whether the switch
            // was bound, so an explicit -Hierarchy:$false is also sent as "true". cb.DumpXml is
            // passed through with the request.
            ConfigResolveClass response = MethodFactory.ConfigResolveClass(hUcs, classId, inFilter, firstArgs.IsBound(GetUcsCentralMgmtDataImporterArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
            // The response is passed to the generic handler with MgmtDataImporter as the type for
            // the returned objects, together with the task and control block.
            CmdletUtils.HandleConfigResolveClass<MgmtDataImporter>(task, hUcs, response, cb);
        }
        #endregion

        #region implementing class
        /// <summary>
        /// Holds one invocation's parameter values together with the BoundParameters bit mask.
        /// ProcessUcsTask relies on the mask, not on the property values, to decide which values
        /// are real input.
        /// </summary>
        protected class GetUcsCentralMgmtDataImporterArgs : UcsCmdletArgs
        {
            #region Managed Arguments
            /// <summary>
            /// Same string as DefaultParameterSetName on the cmdlet attribute.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each flag is a distinct power of two, from 0x1 to 0x100000 (21 flags), so any
            /// combination fits in the ulong mask without overlap.
            /// </summary>
            public const ulong ARGS_PARAM_HOSTNAME = 0x1;
            public const ulong ARGS_PARAM_ACTION = 0x2;
            public const ulong ARGS_PARAM_ADMIN_STATE = 0x4;
            public const ulong ARGS_PARAM_AT_VMLEVEL = 0x8;
            public const ulong ARGS_PARAM_DESCR = 0x10;
            public const ulong ARGS_PARAM_DN = 0x20;
            public const ulong ARGS_PARAM_NAME = 0x40;
            public const ulong ARGS_PARAM_NUM_OF_PENDING = 0x80;
            public const ulong ARGS_PARAM_OP_STATUS = 0x100;
            public const ulong ARGS_PARAM_OVER_ALL_STATUS = 0x200;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 0x400;
            public const ulong ARGS_PARAM_POLICY_OWNER = 0x800;
            public const ulong ARGS_PARAM_POST_ACTION = 0x1000;
            public const ulong ARGS_PARAM_PROTO = 0x2000;
            public const ulong ARGS_PARAM_PWD = 0x4000;
            public const ulong ARGS_PARAM_REMOTE_FILE = 0x8000;
            public const ulong ARGS_PARAM_STATUS_REPORT = 0x10000;
            public const ulong ARGS_PARAM_USER = 0x20000;
            /// <summary>
            /// Only this flag's presence is checked for Hierarchy; the switch value itself is never
            /// read in ProcessUcsTask.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 0x40000;
            public const ulong ARGS_PARAM_FILTER = 0x80000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x100000; 
            #endregion

            public string Hostname
            {
                get;
                set;
            }
            public string Action
            {
                get;
                set;
            }
            public string AdminState
            {
                get;
                set;
            }
            public string AtVMLevel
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
            /// <summary>
            /// A uint, so an unbound value is 0 and cannot be told apart from an explicit 0 without
            /// its flag.
            /// </summary>
            public uint NumOfPending
            {
                get;
                set;
            }
            public string OpStatus
            {
                get;
                set;
            }
            public string OverAllStatus
            {
                get;
                set;
            }
            /// <summary>
            /// Also a uint and handled like NumOfPending: the value is sent as decimal text only
            /// when its flag is set.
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
            public string PostAction
            {
                get;
                set;
            }
            public string Proto
            {
                get;
                set;
            }
            public string Pwd
            {
                get;
                set;
            }
            public string RemoteFile
            {
                get;
                set;
            }
            public string StatusReport
            {
                get;
                set;
            }
            public string User
            {
                get;
                set;
            }
            #region Xtra
            /// <summary>
            /// Stored as a SwitchParameter to mirror the cmdlet property, though only its bound
            /// flag is used.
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
            /// <summary>
            /// Keys become property names and values become compared strings, as described in
            /// ProcessUcsTask.
            /// </summary>
            public Hashtable XtraProperty
            {
                get;
                set;
            }
            #endregion
        }
        #endregion

        #region Parameters available for this cmdlet

        #region UcsBase params

        /// <summary>
        /// The only positional parameter, at position 1. Its value is matched against the hostname
        /// property.
        /// </summary>
        [Parameter(Position = 1)]
        public string Hostname
        {
            get
            {
                return hostname;
            }
            set
            {
                hostname = value;
            }
        }

        /// <summary>
        /// IgnoreCase = false makes PowerShell reject values that differ only in case, for example
        /// "Merge".
        /// </summary>
        [Parameter]
        [ValidateSet(
            "merge",
            "replace",
            IgnoreCase = false)]
        public string Action
        {
            get
            {
                return action;
            }
            set
            {
                action = value;
            }
        }

        /// <summary>
        /// Accepts only the exact lowercase strings "disabled" and "enabled". The chosen string is
        /// sent as the adminState value unchanged.
        /// </summary>
        [Parameter]
        [Boolean(false, false, false, true)]
        [ValidateSet(
            "disabled",
            "enabled",
            IgnoreCase = false)]
        public string AdminState
        {
            get
            {
                return adminState;
            }
            set
            {
                adminState = value;
            }
        }

        /// <summary>
        /// Any of the four listed strings is accepted and sent as typed; "yes" and "true" are
        /// compared as different strings.
        /// </summary>
        [Parameter]
        [Boolean(true, true, false, false)]
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false)]
        public string AtVMLevel
        {
            get
            {
                return atVMLevel;
            }
            set
            {
                atVMLevel = value;
            }
        }

        /// <summary>
        /// Allows 0 to 256 characters drawn from letters, digits, space and the listed punctuation.
        /// An empty string passes the pattern.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                descr = value;
            }
        }

        /// <summary>
        /// Limited to 0 to 256 characters. An empty string passes validation and still adds an
        /// equality term because the parameter is bound.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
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

        /// <summary>
        /// Allows 0 to 16 characters from letters, digits, hyphen, dot, colon and underscore.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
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

        /// <summary>
        /// Any uint value is accepted; there is no range check beyond the type.
        /// </summary>
        [Parameter]
        public uint NumOfPending
        {
            get
            {
                return numOfPending;
            }
            set
            {
                numOfPending = value;
            }
        }

        /// <summary>
        /// Accepts the same six status strings as OverAllStatus, each compared case-sensitively.
        /// </summary>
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
                return opStatus;
            }
            set
            {
                opStatus = value;
            }
        }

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
                return overAllStatus;
            }
            set
            {
                overAllStatus = value;
            }
        }

        /// <summary>
        /// Like NumOfPending, any uint value is accepted and is compared as its decimal text.
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
            get
            {
                return policyLevel;
            }
            set
            {
                policyLevel = value;
            }
        }

        /// <summary>
        /// One of four case-sensitive owner strings is accepted and matched against policyOwner as
        /// typed.
        /// </summary>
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
                return policyOwner;
            }
            set
            {
                policyOwner = value;
            }
        }

        /// <summary>
        /// No validation attribute, so any string, including an empty one, is accepted and
        /// compared.
        /// </summary>
        [Parameter]
        public string PostAction
        {
            get
            {
                return postAction;
            }
            set
            {
                postAction = value;
            }
        }

        /// <summary>
        /// Accepts one of the seven listed protocol strings, case-sensitive. The value is matched
        /// against the proto property.
        /// </summary>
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
                return proto;
            }
            set
            {
                proto = value;
            }
        }

        /// <summary>
        /// Limited to 0 to 64 characters. The value is sent as an equality term on the pwd property
        /// like any other parameter.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 64)]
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

        /// <summary>
        /// Length 1 to 128, so unlike most string parameters here, an empty string is rejected.
        /// </summary>
        [Parameter]
        [ValidateLength(1, 128)]
        public string RemoteFile
        {
            get
            {
                return remoteFile;
            }
            set
            {
                remoteFile = value;
            }
        }

        /// <summary>
        /// Limited to 0 to 512 characters and compared against statusReport.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 512)]
        public string StatusReport
        {
            get
            {
                return statusReport;
            }
            set
            {
                statusReport = value;
            }
        }

        /// <summary>
        /// Limited to 0 to 510 characters and compared against user.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string User
        {
            get
            {
                return user;
            }
            set
            {
                user = value;
            }
        }

        #endregion

        #region Xtra
        /// <summary>
        /// Makes the request ask for hierarchy by sending "true" to ConfigResolveClass whenever the
        /// switch is bound.
        /// </summary>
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
        /// <summary>
        /// A filter expression in string form, converted by CmdletUtils.ConvertToAbstractFilter and
        /// ANDed with the other terms.
        /// </summary>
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
        /// <summary>
        /// Lets callers match properties that have no dedicated parameter. Entries with null or
        /// empty keys are ignored.
        /// </summary>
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
        #endregion
        #endregion

        #region Cmdlet data members
        /// <summary>
        /// VERB and NOUN feed the Cmdlet attribute at the top of the class.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralMgmtDataImporter";
        /// <summary>
        /// Backing fields for the parameters. GetCmdletArgs copies them into the args object, and
        /// nothing else reads them.
        /// </summary>
        private string hostname;
        private string action;
        private string adminState;
        private string atVMLevel;
        private string descr;
        private string dn;
        private string name;
        private uint numOfPending;
        private string opStatus;
        private string overAllStatus;
        private uint policyLevel;
        private string policyOwner;
        private string postAction;
        private string proto;
        private string pwd;
        private string remoteFile;
        private string statusReport;
        private string user;

        #region Xtra
        /// <summary>
        /// Backing fields for the Xtra parameters, copied in GetCmdletArgs like the rest.
        /// </summary>
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion
        #endregion
    }
}
