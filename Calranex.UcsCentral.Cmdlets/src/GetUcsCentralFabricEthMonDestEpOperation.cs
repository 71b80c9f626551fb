/*
 * Implements a PowerShell Get cmdlet that reads fabricEthMonDestEpOperation objects from a UCS
 * Central connection. GetCmdletArgs copies the bound parameters into an args object and records
 * each one as a bit in BoundParameters. DeductUcsHandle takes the connection handle from a piped
 * parent object. ProcessUcsTask turns each args object into an AND clause of equality and
 * dn-prefix matches and ORs the clauses together. It wraps the result in a FilterFilter and sends
 * one ConfigResolveClass request, whose reply goes to HandleConfigResolveClass.
 */
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// With the default "All" set no parent object is bound, so ProcessUcsTask adds no dn-prefix
    /// scoping and matches only on the other parameters.
    /// </summary>
    [Cmdlet("Get", "UcsCentralFabricEthMonDestEpOperation", DefaultParameterSetName = "All")]
    [OutputType(typeof (FabricEthMonDestEpOperation), typeof (ManagedObject))]
    public class GetUcsCentralFabricEthMonDestEpOperation : UcsCentralConnCmdlet
    {
        /// <summary>
        /// These match the verb and noun given in the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFabricEthMonDestEpOperation";

        /// <summary>
        /// Holds one snapshot of the parameter values together with the BoundParameters bitmask.
        /// ProcessUcsTask is static and reads only these objects, never the cmdlet's own
        /// properties.
        /// </summary>
        protected class GetUcsCentralFabricEthMonDestEpOperationArgs : UcsCmdletArgs
        {
            /// <summary>
            /// The parameter set names must equal the ParameterSetName strings on the Parameter
            /// attributes, because ProcessUcsTask's switch compares arg.ParameterSetName against
            /// these constants to find the parent dn.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_FABRIC_ETH_MON_OPERATION = "FabricEthMonOperation";
            public const string ARGS_PARAM_SET_FABRIC_FC_MON_OPERATION = "FabricFcMonOperation";
            public const string ARGS_PARAM_SET_FABRIC_SUB_GROUP = "FabricSubGroup";
            /// <summary>
            /// Each flag is a distinct power of two, so flags OR together into BoundParameters
            /// without clashing; binding PortId and Name gives 0x10 | 0x1000 = 0x1010.
            /// </summary>
            public const ulong ARGS_PARAM_FABRIC_ETH_MON_OPERATION = 0x1UL;
            public const ulong ARGS_PARAM_FABRIC_FC_MON_OPERATION = 0x2UL;
            public const ulong ARGS_PARAM_FABRIC_SUB_GROUP = 0x4UL;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x8UL;
            public const ulong ARGS_PARAM_PORT_ID = 0x10UL;
            public const ulong ARGS_PARAM_SLOT_ID = 0x20UL;
            public const ulong ARGS_PARAM_ADMIN_SPEED = 0x40UL;
            public const ulong ARGS_PARAM_ADMIN_STATE = 0x80UL;
            public const ulong ARGS_PARAM_DN = 0x100UL;
            public const ulong ARGS_PARAM_EP_DN = 0x200UL;
            public const ulong ARGS_PARAM_IF_ROLE = 0x400UL;
            public const ulong ARGS_PARAM_LAST_MODIFIED = 0x800UL;
            public const ulong ARGS_PARAM_NAME = 0x1000UL;
            public const ulong ARGS_PARAM_REMOTE_ERROR_CODE = 0x2000UL;
            public const ulong ARGS_PARAM_REMOTE_ERROR_DESCR = 0x4000UL;
            public const ulong ARGS_PARAM_TRIGGER_STATUS = 0x8000UL;
            public const ulong ARGS_PARAM_TYPE = 0x10000UL;
            public const ulong ARGS_PARAM_HIERARCHY = 0x20000UL;
            public const ulong ARGS_PARAM_FILTER = 0x40000UL;
            /// <summary>
            /// The highest flag in use is 0x80000; another parameter would need the next free bit,
            /// 0x100000.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x80000UL;

            /// <summary>
            /// A parent property is only meaningful when its flag is set; otherwise it keeps its
            /// default.
            /// </summary>
            public FabricEthMonOperation FabricEthMonOperation { get; set; }

            public FabricFcMonOperation FabricFcMonOperation { get; set; }

            public FabricSubGroup FabricSubGroup { get; set; }

            public SwitchParameter LimitScope { get; set; }

            public uint PortId { get; set; }

            public uint SlotId { get; set; }

            public string AdminSpeed { get; set; }

            public string AdminState { get; set; }

            public string Dn { get; set; }

            public string EpDn { get; set; }

            public string IfRole { get; set; }

            public string LastModified { get; set; }

            public string Name { get; set; }

            public uint RemoteErrorCode { get; set; }

            public string RemoteErrorDescr { get; set; }

            public string TriggerStatus { get; set; }

            public string Type { get; set; }

            public SwitchParameter Hierarchy { get; set; }
            /// <summary>
            /// Kept as raw text here; ProcessUcsTask parses it into a filter tree.
            /// </summary>
            public string Filter { get; set; }

            /// <summary>
            /// Only the keys are read as property names; the values are compared as strings.
            /// </summary>
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Each of the three parent parameters is mandatory in its own set and taken from the
        /// pipeline, so each piped object selects one set. That parent's Dn then scopes the search
        /// to objects below it.
        /// </summary>
        [Parameter(ParameterSetName = "FabricEthMonOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricEthMonOperation FabricEthMonOperation { get; set; }

        [Parameter(ParameterSetName = "FabricFcMonOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcMonOperation FabricFcMonOperation { get; set; }

        [Parameter(ParameterSetName = "FabricSubGroup", Mandatory = true, ValueFromPipeline = true)]
        public FabricSubGroup FabricSubGroup { get; set; }

        /// <summary>
        /// LimitScope is available only in the two monitor-operation sets, and ProcessUcsTask uses
        /// it only when a parent dn is present.
        /// </summary>
        [Parameter(ParameterSetName = "FabricFcMonOperation")]
        [Parameter(ParameterSetName = "FabricEthMonOperation")]
        public SwitchParameter LimitScope { get; set; }

        /// <summary>
        /// Accepted values are 1 through 48. The default 0 is never sent, because the filter step
        /// checks the bound flag rather than the value.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateRange(1, 48)]
        public uint PortId { get; set; }

        /// <summary>
        /// Accepted values are 1 through 4; like PortId, it is ignored unless bound.
        /// </summary>
        [Parameter(Position = 2)]
        [ValidateRange(1, 4)]
        public uint SlotId { get; set; }

        /// <summary>
        /// Matching is case-sensitive (IgnoreCase = false), and the accepted string is sent
        /// unchanged as an equality value.
        /// </summary>
        [Parameter]
        [ValidateSet("10gbps", "1gbps", "20gbps", "40gbps", "indeterminate", IgnoreCase = false)]
        public string AdminSpeed { get; set; }

        /// <summary>
        /// Only the exact lowercase strings are accepted, and the chosen one becomes the equality
        /// value for adminState.
        /// </summary>
        [Parameter]
        [ValidateSet("disabled", "enabled", IgnoreCase = false)]
        [Boolean(false, false, false, true)]
        public string AdminState { get; set; }

        /// <summary>
        /// Compared by exact equality against dn. Any parent-based prefix match is added as a
        /// separate AND child.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn { get; set; }

        [Parameter]
        [ValidateLength(0, 256)]
        public string EpDn { get; set; }

        [Parameter]
        [ValidateSet(
            "diag",
            "fcoe-nas-storage",
            "fcoe-storage",
            "fcoe-uplink",
            "mgmt",
            "monitor",
            "nas-storage",
            "network",
            "network-fcoe-uplink",
            "server",
            "service",
            "storage",
            "unknown",
            IgnoreCase = false)]
        public string IfRole { get; set; }

        /// <summary>
        /// Requires a four-digit year, a two-digit month and day, 'T', and hh:mm:ss, with an
        /// optional dot followed by exactly three digits. The string is then matched by exact
        /// equality, so a value without milliseconds does not match one stored with them.
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string LastModified { get; set; }

        /// <summary>
        /// Up to 16 characters, using letters, digits, hyphen, dot, colon or underscore; an empty
        /// string also passes the pattern.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name { get; set; }

        /// <summary>
        /// No range check is applied; the number is sent in its decimal string form.
        /// </summary>
        [Parameter]
        public uint RemoteErrorCode { get; set; }

        [Parameter]
        [ValidateLength(0, 510)]
        public string RemoteErrorDescr { get; set; }

        [Parameter]
        [ValidateSet("trigger-acked", "trigger-failed", "triggered", "unknown", IgnoreCase = false)]
        public string TriggerStatus { get; set; }

        [Parameter]
        [ValidateSet("defaultValue", "ipc", "lan", "san", "unknown", IgnoreCase = false)]
        public string Type { get; set; }

        /// <summary>
        /// Only the first args object's Hierarchy flag is used, to set the single request's
        /// hierarchy option.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { get; set; }
        /// <summary>
        /// Parsed by CmdletUtils.ConvertToAbstractFilter against the fabricEthMonDestEpOperation
        /// class and ANDed with the other criteria.
        /// </summary>
        [Parameter]
        public string Filter { get; set; }

        /// <summary>
        /// Supplies extra equality matches on properties that have no parameter of their own.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { get; set; }

        /// <summary>
        /// Copies only the parameters PowerShell reports as bound and sets the matching flag for
        /// each. An unbound parameter keeps its default and no flag, so ProcessUcsTask adds no
        /// filter for it. IsBound here takes a parameter name; the args object's IsBound takes a
        /// flag.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // The parameter set name is copied so ProcessUcsTask can tell which parent object, if
            // any, carries the scoping dn.
            var args = new GetUcsCentralFabricEthMonDestEpOperationArgs
                {
                    ParameterSetName = ParameterSetName
                };
            if (IsBound("FabricEthMonOperation"))
            {
                args.FabricEthMonOperation = FabricEthMonOperation;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_FABRIC_ETH_MON_OPERATION;
            }
            if (IsBound("FabricFcMonOperation"))
            {
                args.FabricFcMonOperation = FabricFcMonOperation;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_FABRIC_FC_MON_OPERATION;
            }
            if (IsBound("FabricSubGroup"))
            {
                args.FabricSubGroup = FabricSubGroup;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_FABRIC_SUB_GROUP;
            }
            if (IsBound("LimitScope"))
            {
                args.LimitScope = LimitScope;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("PortId"))
            {
                args.PortId = PortId;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_PORT_ID;
            }
            if (IsBound("SlotId"))
            {
                args.SlotId = SlotId;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_SLOT_ID;
            }
            if (IsBound("AdminSpeed"))
            {
                args.AdminSpeed = AdminSpeed;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_ADMIN_SPEED;
            }
            if (IsBound("AdminState"))
            {
                args.AdminState = AdminState;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_DN;
            }
            if (IsBound("EpDn"))
            {
                args.EpDn = EpDn;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_EP_DN;
            }
            if (IsBound("IfRole"))
            {
                args.IfRole = IfRole;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_IF_ROLE;
            }
            if (IsBound("LastModified"))
            {
                args.LastModified = LastModified;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_LAST_MODIFIED;
            }
            if (IsBound("Name"))
            {
                args.Name = Name;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("RemoteErrorCode"))
            {
                args.RemoteErrorCode = RemoteErrorCode;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE;
            }
            if (IsBound("RemoteErrorDescr"))
            {
                args.RemoteErrorDescr = RemoteErrorDescr;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR;
            }
            if (IsBound("TriggerStatus"))
            {
                args.TriggerStatus = TriggerStatus;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS;
            }
            if (IsBound("Type"))
            {
                args.Type = Type;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Checks the parents in a fixed order (Ethernet monitor operation, FC monitor operation,
        /// sub-group) and returns the first non-null handle as a one-element array. It returns null
        /// when none of them is bound or has a handle, as in the "All" set.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return (FabricEthMonOperation != null && FabricEthMonOperation.GetHandle() != null)
                       ? new[] {FabricEthMonOperation.GetHandle()}
                       : (FabricFcMonOperation != null && FabricFcMonOperation.GetHandle() != null)
                             ? new[] {FabricFcMonOperation.GetHandle()}
                             : (FabricSubGroup != null && FabricSubGroup.GetHandle() != null)
                                   ? new[] {FabricSubGroup.GetHandle()}
                                   : null;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask along with the control block cb, which supplies
        /// the DumpXml flag for the request.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Returns the same task type for every input; the args are not inspected.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.TASK_TYPE_HANDLE_CMDLET_PROGRESS_EVENTS_IF_AVAIL;
        }

        /// <summary>
        /// Builds one combined filter for every args object in cmdletArgs and issues a single
        /// ConfigResolveClass call. An empty cmdletArgs throws when arg0 is read. The foreach casts
        /// each element, so an element of another args type would throw InvalidCastException.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs,
                                             UcsControlBlock cb)
        {
            // Collects one clause per args object; a record matches if it satisfies any of the
            // clauses.
            var fOr = new OrFilter();

            //
            // A. Go through all the [Get-/Remove-] cmdlets
            //
            foreach (GetUcsCentralFabricEthMonDestEpOperationArgs arg in cmdletArgs)
            {
                // Stays null in the "All" set because no case matches, and that skips the
                // dn-prefix filters further down.
                string strInputDn = null;
                switch (arg.ParameterSetName)
                {
                    case GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_MON_OPERATION:
                        strInputDn = arg.FabricEthMonOperation.Dn;
                        break;
                    case GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_SET_FABRIC_FC_MON_OPERATION:
                        strInputDn = arg.FabricFcMonOperation.Dn;
                        break;
                    case GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_SET_FABRIC_SUB_GROUP:
                        strInputDn = arg.FabricSubGroup.Dn;
                        break;
                }
                // Collects the criteria for this args object; a record must satisfy all of them.
                var fAnd = new AndFilter();

                // Each bound property adds one exact-match EqFilter on the named attribute.
                // Unbound properties add nothing, so they are not constrained.
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_ADMIN_SPEED))
                {
                    fAnd.AddChild(new EqFilter
                        {
                            Class = "fabricEthMonDestEpOperation",
                            Property = "adminSpeed",
                            Value = arg.AdminSpeed.ToString()
                        });
                }
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    fAnd.AddChild(new EqFilter
                        {
                            Class = "fabricEthMonDestEpOperation",
                            Property = "adminState",
                            Value = arg.AdminState.ToString()
                        });
                }
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_DN))
                {
                    fAnd.AddChild(new EqFilter
                        {
                            Class = "fabricEthMonDestEpOperation",
                            Property = "dn",
                            Value = arg.Dn.ToString()
                        });
                }
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_EP_DN))
                {
                    fAnd.AddChild(new EqFilter
                        {
                            Class = "fabricEthMonDestEpOperation",
                            Property = "epDn",
                            Value = arg.EpDn.ToString()
                        });
                }
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_IF_ROLE))
                {
                    fAnd.AddChild(new EqFilter
                        {
                            Class = "fabricEthMonDestEpOperation",
                            Property = "ifRole",
                            Value = arg.IfRole.ToString()
                        });
                }
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_LAST_MODIFIED))
                {
                    fAnd.AddChild(new EqFilter
                        {
                            Class = "fabricEthMonDestEpOperation",
                            Property = "lastModified",
                            Value = arg.LastModified.ToString()
                        });
                }
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_NAME))
                {
                    fAnd.AddChild(new EqFilter
                        {
                            Class = "fabricEthMonDestEpOperation",
                            Property = "name",
                            Value = arg.Name.ToString()
                        });
                }
                // The numeric value is converted to its decimal string, so PortId 7 becomes the
                // filter value "7".
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_PORT_ID))
                {
                    fAnd.AddChild(new EqFilter
                        {
                            Class = "fabricEthMonDestEpOperation",
                            Property = "portId",
                            Value = arg.PortId.ToString()
                        });
                }
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE))
                {
                    fAnd.AddChild(new EqFilter
                        {
                            Class = "fabricEthMonDestEpOperation",
                            Property = "remoteErrorCode",
                            Value = arg.RemoteErrorCode.ToString()
                        });
                }
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR))
                {
                    fAnd.AddChild(new EqFilter
                        {
                            Class = "fabricEthMonDestEpOperation",
                            Property = "remoteErrorDescr",
                            Value = arg.RemoteErrorDescr.ToString()
                        });
                }
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_SLOT_ID))
                {
                    fAnd.AddChild(new EqFilter
                        {
                            Class = "fabricEthMonDestEpOperation",
                            Property = "slotId",
                            Value = arg.SlotId.ToString()
                        });
                }
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS))
                {
                    fAnd.AddChild(new EqFilter
                        {
                            Class = "fabricEthMonDestEpOperation",
                            Property = "triggerStatus",
                            Value = arg.TriggerStatus.ToString()
                        });
                }
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_TYPE))
                {
                    fAnd.AddChild(new EqFilter
                        {
                            Class = "fabricEthMonDestEpOperation",
                            Property = "type",
                            Value = arg.Type.ToString()
                        });
                }
                // Each non-empty key becomes a property name with its first character lowercased,
                // so "AdminSpeed" becomes "adminSpeed". A null value is sent as an empty string.
                // Empty or null keys are skipped, and a non-string key makes the foreach cast
                // throw.
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string property in arg.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(property))
                        {
                            fAnd.AddChild(new EqFilter
                                {
                                    Class = "fabricEthMonDestEpOperation",
                                    Property = CmdletUtils.FirstCharLower(property),
                                    Value =
                                        (arg.XtraProperty[property] == null)
                                            ? ""
                                            : arg.XtraProperty[property].ToString()
                                });
                        }
                    }
                }

                // The parent dn is regex-escaped and followed by "/", so parent "org-root/x"
                // matches "org-root/x/a" and "org-root/x/a/b" but not "org-root/xy/a".
                if (!string.IsNullOrEmpty(strInputDn))
                {
                    fAnd.AddChild(new WcardFilter
                        {
                            Class = "fabricEthMonDestEpOperation",
                            Property = "dn",
                            Value = "^" + Regex.Escape(strInputDn) + "/"
                        });
                    // If LimitScope has been specified, narrow to looking 1 level under the specified parent
                    if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        // This is ANDed with the prefix filter above and allows exactly one more
                        // dn segment. "org-root/x/a" still matches, but "org-root/x/a/b" does not.
                        fAnd.AddChild(new WcardFilter
                            {
                                Class = "fabricEthMonDestEpOperation",
                                Property = "dn",
                                Value = "^" + Regex.Escape(strInputDn) + "/[^/]+$"
                            });
                    }
                }
                // The parsed tree is adjusted for this class by FixFilter and added as one AND
                // child. It therefore narrows the other criteria rather than replacing them.
                if (arg.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter pComplexFilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter,
                                                                                        "fabricEthMonDestEpOperation");
                    CmdletUtils.FixFilter(pComplexFilter, "fabricEthMonDestEpOperation");
                    fAnd.AddChild(pComplexFilter);
                }
                // With two or more criteria the AND goes through HandleFilterMaxComponentLimit.
                // With exactly one, that child is added directly and the single-element AND is
                // dropped. With none, this args object adds no clause at all.
                if (fAnd.GetChildCount() > 1)
                {
                    fOr.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, fAnd));
                }
                else if (fAnd.GetChildCount() == 1)
                {
                    foreach (AbstractFilter filter in fAnd.GetChild<AbstractFilter>())
                    {
                        fOr.AddChild(filter);
                    }
                }
            }
            // Stays null when no args object produced a clause, and is passed to
            // ConfigResolveClass as null.
            FilterFilter fFilter = null;
            // Same unwrapping as for the AND: several clauses go through the component-limit
            // helper, and a single clause is placed directly under the FilterFilter.
            if (fOr.GetChildCount() > 1)
            {
                fFilter = new FilterFilter();

                fFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, fOr));
            }
            else if (fOr.GetChildCount() == 1)
            {
                fFilter = new FilterFilter();
                foreach (AbstractFilter filter in fOr.GetChild<AbstractFilter>())
                {
                    fFilter.AddChild(filter);
                }
            }

            // Only the first args object decides the request-wide options; the Hierarchy flags of
            // later args objects are not read.
            GetUcsCentralFabricEthMonDestEpOperationArgs arg0 = cmdletArgs[0] as GetUcsCentralFabricEthMonDestEpOperationArgs;

            // Hierarchy is passed as the string "true" or "false", and cb.DumpXml is passed on
            // from the control block.
            ConfigResolveClass pCrc = MethodFactory.ConfigResolveClass(hUcs, "fabricEthMonDestEpOperation",
                fFilter, (arg0.IsBound(GetUcsCentralFabricEthMonDestEpOperationArgs.ARGS_PARAM_HIERARCHY))
                    ?
                       "true"
                    :
                       "false",
                cb.DumpXml, null, null, 0, 0);

            // HandleConfigResolveClass takes over the reply with FabricEthMonDestEpOperation as
            // the expected object type.
            CmdletUtils.HandleConfigResolveClass<FabricEthMonDestEpOperation>(task, hUcs, pCrc, cb);
        }
    }
}
