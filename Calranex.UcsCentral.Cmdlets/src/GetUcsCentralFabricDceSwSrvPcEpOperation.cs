/*
 * Retrieves fabricDceSwSrvPcEpOperation managed objects from a UCS Central connection as a
 * PowerShell Get cmdlet. GetCmdletArgs copies the bound parameters into an args object and marks
 * each one with a bit in BoundParameters. ProcessUcs then hands one or more such args objects to
 * ProcessUcsTask. That method turns each args object into an AND of equality, wildcard and user
 * filters, ORs those across all args objects and wraps the result in a FilterFilter. It then
 * issues one ConfigResolveClass request, whose response CmdletUtils.HandleConfigResolveClass
 * processes, while DeductUcsHandle picks the connection from a piped parent object when that
 * parent carries a handle.
 */
namespace Calranex.UcsCentral.Cmdlets {
    using System;
    using System.Collections;
    using System.Management.Automation;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    /// <summary>
    /// Because the default parameter set is All, a call with neither parent object binds no parent,
    /// so ProcessUcsTask adds no dn scoping and searches the whole class.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFabricDceSwSrvPcEpOperation", DefaultParameterSetName = "All")]
    [OutputType(typeof(FabricDceSwSrvPcEpOperation), typeof(ManagedObject))]
    public class GetUcsCentralFabricDceSwSrvPcEpOperation : UcsCentralConnCmdlet {
        #region Constants

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFabricDceSwSrvPcEpOperation";

        #endregion

        #region Fields

        /// <summary>
        /// These are the backing fields for the parameters below. GetCmdletArgs copies a field into
        /// the args object only when PowerShell reports its parameter as bound, so an unbound
        /// field's default is never used as a filter.
        /// </summary>
        private FabricDceSwSrvPcOperation fabricDceSwSrvPcOperation;
        private FabricSubGroup fabricSubGroup;
        private SwitchParameter limitScope;
        private uint portId;
        private uint slotId;
        private string adminState;
        private string dn;
        private string epDn;
        private string lastModified;
        private string membership;
        private uint remoteErrorCode;
        private string remoteErrorDescr;
        private string triggerStatus;
        private string usrLbl;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #endregion

        #region Property

        /// <summary>
        /// This parameter is mandatory only inside its own parameter set. When it is piped in, its
        /// Dn becomes the parent prefix that scopes results in ProcessUcsTask, and DeductUcsHandle
        /// checks its handle first.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "FabricDceSwSrvPcOperation")]
        public FabricDceSwSrvPcOperation FabricDceSwSrvPcOperation {
            get { return fabricDceSwSrvPcOperation; }
            set { fabricDceSwSrvPcOperation = value; }
        }

        /// <summary>
        /// This is the alternative parent, in a separate parameter set, so it cannot be bound
        /// together with the one above. Its Dn scopes results the same way.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "FabricSubGroup")]
        public FabricSubGroup FabricSubGroup {
            get { return fabricSubGroup; }
            set { fabricSubGroup = value; }
        }

        /// <summary>
        /// This switch is declared only in the FabricDceSwSrvPcOperation set, so PowerShell rejects
        /// it together with FabricSubGroup or with no parent. When bound, it narrows results from
        /// all descendants of the parent to its direct children.
        /// </summary>
        [Parameter(ParameterSetName = "FabricDceSwSrvPcOperation")]
        public SwitchParameter LimitScope {
            get { return this.limitScope; }
            set { limitScope = value; }
        }

        /// <summary>
        /// PowerShell rejects values outside 1..48 before the setter runs, so 0, the uint default,
        /// never reaches a filter. Position 1 lets the value be given without its name.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateRange(1, 48)]
        public uint PortId {
            get { return this.portId; }
            set { portId = value; }
        }

        /// <summary>
        /// The range 1..4 is enforced the same way, and the value is later compared as its decimal
        /// string, so 3 becomes "3".
        /// </summary>
        [Parameter(Position = 2)]
        [ValidateRange(1, 4)]
        public uint SlotId {
            get { return this.slotId; }
            set { slotId = value; }
        }

        /// <summary>
        /// Setting IgnoreCase = false makes the set check case-sensitive: "enabled" binds, but
        /// "Enabled" is rejected.
        /// </summary>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.BooleanAttribute(false, false, false, true)]
        [ValidateSet("disabled", "enabled", IgnoreCase = false)]
        public string AdminState {
            get { return this.adminState; }
            set { adminState = value; }
        }

        /// <summary>
        /// The length 0..256 is checked at binding. This value is matched exactly, unlike the
        /// prefix match built from a parent's Dn.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn {
            get { return this.dn; }
            set { dn = value; }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string EpDn {
            get { return this.epDn; }
            set { epDn = value; }
        }

        /// <summary>
        /// The pattern accepts four digits, a dash, two digits, a dash, two digits, a T, then three
        /// colon-separated two-digit groups, with an optional dot followed by exactly three
        /// fraction digits; a two-digit fraction fails. The value is then compared as a string, not
        /// as a parsed time.
        /// </summary>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.DateTime]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        public string LastModified {
            get { return this.lastModified; }
            set { lastModified = value; }
        }

        /// <summary>
        /// This check is case-sensitive like AdminState, so only the eight listed states, spelled
        /// exactly, will bind.
        /// </summary>
        [Parameter]
        [ValidateSet("down", "hot-standby", "incompatible-speed", "individual", "module-removed", "suspended", "unknown", "up", IgnoreCase = false)]
        public string Membership {
            get { return this.membership; }
            set { membership = value; }
        }

        /// <summary>
        /// There is no validation attribute, so any uint, including 0, can be filtered on once the
        /// parameter is bound.
        /// </summary>
        [Parameter]
        public uint RemoteErrorCode {
            get { return this.remoteErrorCode; }
            set { remoteErrorCode = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string RemoteErrorDescr {
            get { return this.remoteErrorDescr; }
            set { remoteErrorDescr = value; }
        }

        [Parameter]
        [ValidateSet("trigger-acked", "trigger-failed", "triggered", "unknown", IgnoreCase = false)]
        public string TriggerStatus {
            get { return this.triggerStatus; }
            set { triggerStatus = value; }
        }

        /// <summary>
        /// The pattern allows 0 to 32 characters drawn from letters, digits, space and the listed
        /// punctuation. An empty string matches it, so an empty value binds and filters for an
        /// empty label.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,32}$")]
        public string UsrLbl {
            get { return this.usrLbl; }
            set { usrLbl = value; }
        }

        /// <summary>
        /// ProcessUcsTask reads this switch only from the first args object and passes "true" or
        /// "false" to ConfigResolveClass. Only whether the switch was bound is tested, not its
        /// value.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {
            get { return this.hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// CmdletUtils.ConvertToAbstractFilter parses this text against the
        /// fabricDceSwSrvPcEpOperation class, and the result is ANDed with the other conditions.
        /// </summary>
        [Parameter]
        public string Filter {
            get { return this.filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Each non-empty key adds one more equality condition. ProcessUcsTask converts the keys
        /// and any null values.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        #endregion

        #region Cmdlet Overrides

        // return either UcsAll or UcsPartial
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs,UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
            // This method reports UcsPartial whatever the handle or arguments are.
            return UcsConnCmdlet.UcsTaskType.UcsPartial;
        }

        /// <summary>
        /// Builds one query for a batch of args objects: conditions inside one args object are
        /// ANDed, separate args objects are ORed, and the whole query goes out as a single
        /// ConfigResolveClass call. The caller's task, handle and control block are passed through
        /// to the response handler.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            OrFilter orFilter = new OrFilter();
            foreach(GetUcsCentralFabricDceSwSrvPcEpOperationArgs curCmdletArgs in cmdletArgs) {
                string parentDn = null;
                // Parameter set names must match these literals exactly. The All set matches no
                // case, which leaves parentDn null so that no scoping is added.
                switch (curCmdletArgs.ParameterSetName) {
                    case "FabricDceSwSrvPcOperation":
                        parentDn = curCmdletArgs.FabricDceSwSrvPcOperation.Dn;
                        break;
                    case "FabricSubGroup":
                        parentDn = curCmdletArgs.FabricSubGroup.Dn;
                        break;
                }

                AndFilter andFilter = new AndFilter();

                // Each condition is added only when its bit is set in BoundParameters, so an
                // unbound property never narrows the result even if its field holds a value.
                if (curCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_ADMIN_STATE)) {
                    andFilter.AddChild(new EqFilter(){Class = "fabricDceSwSrvPcEpOperation", Property="adminState", Value = curCmdletArgs.AdminState.ToString()});
                }

                if (curCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter(){Class = "fabricDceSwSrvPcEpOperation", Property="dn", Value = curCmdletArgs.Dn.ToString()});
                }

                if (curCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_EP_DN)) {
                    andFilter.AddChild(new EqFilter(){Class = "fabricDceSwSrvPcEpOperation", Property="epDn", Value = curCmdletArgs.EpDn.ToString()});
                }

                if (curCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_LAST_MODIFIED)) {
                    andFilter.AddChild(new EqFilter(){Class = "fabricDceSwSrvPcEpOperation", Property="lastModified", Value = curCmdletArgs.LastModified.ToString()});
                }

                if (curCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_MEMBERSHIP)) {
                    andFilter.AddChild(new EqFilter(){Class = "fabricDceSwSrvPcEpOperation", Property="membership", Value = curCmdletArgs.Membership.ToString()});
                }

                if (curCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_PORT_ID)) {
                    // The uint is rendered with ToString, so a PortId of 12 is compared as the
                    // string "12".
                    andFilter.AddChild(new EqFilter(){Class = "fabricDceSwSrvPcEpOperation", Property="portId", Value = curCmdletArgs.PortId.ToString()});
                }

                if (curCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE)) {
                    andFilter.AddChild(new EqFilter(){Class = "fabricDceSwSrvPcEpOperation", Property="remoteErrorCode", Value = curCmdletArgs.RemoteErrorCode.ToString()});
                }

                if (curCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR)) {
                    andFilter.AddChild(new EqFilter(){Class = "fabricDceSwSrvPcEpOperation", Property="remoteErrorDescr", Value = curCmdletArgs.RemoteErrorDescr.ToString()});
                }

                if (curCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_SLOT_ID)) {
                    andFilter.AddChild(new EqFilter(){Class = "fabricDceSwSrvPcEpOperation", Property="slotId", Value = curCmdletArgs.SlotId.ToString()});
                }

                if (curCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS)) {
                    andFilter.AddChild(new EqFilter(){Class = "fabricDceSwSrvPcEpOperation", Property="triggerStatus", Value = curCmdletArgs.TriggerStatus.ToString()});
                }

                if (curCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_USR_LBL)) {
                    andFilter.AddChild(new EqFilter(){Class = "fabricDceSwSrvPcEpOperation", Property="usrLbl", Value = curCmdletArgs.UsrLbl.ToString()});
                }
                // The foreach casts each key to string, and null or empty keys are skipped. A null
                // value is sent as an empty string, so it matches an empty property instead of
                // failing on ToString.
                if (curCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string xtraPropKey in curCmdletArgs.XtraProperty.Keys) {
                        if (!string.IsNullOrEmpty(xtraPropKey)) {
                            // The key's first character is passed through
                            // CmdletUtils.FirstCharLower before the key is used as the property
                            // name.
                            andFilter.AddChild(new EqFilter() { Class = "fabricDceSwSrvPcEpOperation", Property=CmdletUtils.FirstCharLower(xtraPropKey), Value = curCmdletArgs.XtraProperty[xtraPropKey] == null ? "" : curCmdletArgs.XtraProperty[xtraPropKey].ToString()});
                        }
                    }
                }
                // Regex.Escape keeps the characters of the parent Dn literal. For a parentDn of
                // a/b, the pattern ^a/b/ matches a/b/x and a/b/x/y but not a/bc/x.
                if (!string.IsNullOrEmpty(parentDn)) {
                    andFilter.AddChild(new WcardFilter() { Class = "fabricDceSwSrvPcEpOperation", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/"});
                    // Both wildcard filters are ANDed. The second one, ^a/b/[^/]+$, allows a/b/x
                    // but rejects a/b/x/y, which leaves only direct children.
                    if (curCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE)) {
                        andFilter.AddChild(new WcardFilter() { Class = "fabricDceSwSrvPcEpOperation", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/[^/]+$"});
                    }
                }
                if (curCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_FILTER)) {
                    // The parsed filter goes through FixFilter with the same class name and is
                    // then added as a single child of the AND.
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(curCmdletArgs.Filter, "fabricDceSwSrvPcEpOperation");
                    CmdletUtils.FixFilter(filter, "fabricDceSwSrvPcEpOperation");
                    andFilter.AddChild(filter);
                }
                // Two or more conditions are wrapped through HandleFilterMaxComponentLimit with
                // the handle. A single condition is added bare, without the AND wrapper, and zero
                // conditions add nothing to the OR.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter)); 
                }
                else if (andFilter.GetChildCount() == 1) {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(child);
                    }
                }
            }

            // The same one-versus-many rule applies at the OR level. If no args object yields a
            // condition, filterFilter stays null and is passed as null to ConfigResolveClass.
            FilterFilter filterFilter = null;
            if (orFilter.GetChildCount() > 1) {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1) {
                filterFilter = new FilterFilter();
                foreach(AbstractFilter child in orFilter.GetChild<AbstractFilter>()) {
                    filterFilter.AddChild(child);
                }
            }
            // Only the first args object supplies the Hierarchy flag, and cb.DumpXml is passed
            // along too, so both settings apply to the whole batch rather than to each args
            // object.
            GetUcsCentralFabricDceSwSrvPcEpOperationArgs firstCmdletArgs = cmdletArgs[0] as GetUcsCentralFabricDceSwSrvPcEpOperationArgs;
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "fabricDceSwSrvPcEpOperation",filterFilter, (firstCmdletArgs.IsBound(GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
            // Results are handled as FabricDceSwSrvPcEpOperation, using the same task and control
            // block the caller supplied.
            CmdletUtils.HandleConfigResolveClass<FabricDceSwSrvPcEpOperation>(task, hUcs, configResolveClass, cb);
        }

        #endregion

        #region ParamBlock

        /// <summary>
        /// Holds a snapshot of one invocation's bound parameters, kept apart from the cmdlet's
        /// fields so that several invocations can be batched into one ProcessUcsTask call.
        /// </summary>
        protected class GetUcsCentralFabricDceSwSrvPcEpOperationArgs : UcsConnCmdlet.UcsCmdletArgs {
            /// <summary>
            /// These set-name constants are the same strings used in the Parameter attributes and
            /// in the switch in ProcessUcsTask.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_FABRIC_DCE_SW_SRV_PC_OPERATION = "FabricDceSwSrvPcOperation";
            public const string ARGS_PARAM_SET_FABRIC_SUB_GROUP = "FabricSubGroup";
            /// <summary>
            /// Each flag is a distinct power of two, so the flags combine with bitwise OR in
            /// BoundParameters: binding PortId (8) and SlotId (16) gives 24, and IsBound tests a
            /// single bit. A new parameter needs the next free bit, 131072.
            /// </summary>
            public const ulong ARGS_PARAM_FABRIC_DCE_SW_SRV_PC_OPERATION = 1ul;
            public const ulong ARGS_PARAM_FABRIC_SUB_GROUP = 2ul;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 4ul;
            public const ulong ARGS_PARAM_PORT_ID = 8ul;
            public const ulong ARGS_PARAM_SLOT_ID = 16ul;
            public const ulong ARGS_PARAM_ADMIN_STATE = 32ul;
            public const ulong ARGS_PARAM_DN = 64ul;
            public const ulong ARGS_PARAM_EP_DN = 128ul;
            public const ulong ARGS_PARAM_LAST_MODIFIED = 256ul;
            public const ulong ARGS_PARAM_MEMBERSHIP = 512ul;
            public const ulong ARGS_PARAM_REMOTE_ERROR_CODE = 1024ul;
            public const ulong ARGS_PARAM_REMOTE_ERROR_DESCR = 2048ul;
            public const ulong ARGS_PARAM_TRIGGER_STATUS = 4096ul;
            public const ulong ARGS_PARAM_USR_LBL = 8192ul;
            public const ulong ARGS_PARAM_HIERARCHY = 16384ul;
            public const ulong ARGS_PARAM_FILTER = 32768ul;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 65536ul;

            public FabricDceSwSrvPcOperation FabricDceSwSrvPcOperation { get; set; }
            public FabricSubGroup FabricSubGroup { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public uint PortId { get; set; }
            public uint SlotId { get; set; }
            public string AdminState { get; set; }
            public string Dn { get; set; }
            public string EpDn { get; set; }
            public string LastModified { get; set; }
            public string Membership { get; set; }
            public uint RemoteErrorCode { get; set; }
            public string RemoteErrorDescr { get; set; }
            public string TriggerStatus { get; set; }
            public string UsrLbl { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }

        }

        /// <summary>
        /// Copies each bound parameter and sets its bit. The string passed to IsBound must equal
        /// the PowerShell parameter name, or that parameter is silently left out of the filter.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralFabricDceSwSrvPcEpOperationArgs args = new GetUcsCentralFabricDceSwSrvPcEpOperationArgs();
            // ParameterSetName is copied so that ProcessUcsTask can pick the parent Dn without
            // checking which parent object is non-null.
            args.ParameterSetName = this.ParameterSetName;
            if (IsBound("FabricDceSwSrvPcOperation")) {
                args.FabricDceSwSrvPcOperation = this.fabricDceSwSrvPcOperation;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_FABRIC_DCE_SW_SRV_PC_OPERATION;
            }
            if (IsBound("FabricSubGroup")) {
                args.FabricSubGroup = this.fabricSubGroup;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_FABRIC_SUB_GROUP;
            }
            if (IsBound("LimitScope")) {
                args.LimitScope = this.limitScope;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("PortId")) {
                args.PortId = this.portId;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_PORT_ID;
            }
            if (IsBound("SlotId")) {
                args.SlotId = this.slotId;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_SLOT_ID;
            }
            if (IsBound("AdminState")) {
                args.AdminState = this.adminState;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("Dn")) {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_DN;
            }
            if (IsBound("EpDn")) {
                args.EpDn = this.epDn;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_EP_DN;
            }
            if (IsBound("LastModified")) {
                args.LastModified = this.lastModified;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_LAST_MODIFIED;
            }
            if (IsBound("Membership")) {
                args.Membership = this.membership;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_MEMBERSHIP;
            }
            if (IsBound("RemoteErrorCode")) {
                args.RemoteErrorCode = this.remoteErrorCode;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE;
            }
            if (IsBound("RemoteErrorDescr")) {
                args.RemoteErrorDescr = this.remoteErrorDescr;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR;
            }
            if (IsBound("TriggerStatus")) {
                args.TriggerStatus = this.triggerStatus;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS;
            }
            if (IsBound("UsrLbl")) {
                args.UsrLbl = this.usrLbl;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_USR_LBL;
            }
            if (IsBound("Hierarchy")) {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralFabricDceSwSrvPcEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Tries the FabricDceSwSrvPcOperation parent first, then FabricSubGroup, skipping any
        /// parent whose GetHandle returns null. Returns null when neither parent yields a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            if (fabricDceSwSrvPcOperation != null && fabricDceSwSrvPcOperation.GetHandle() != null) {
                return new BaseHandle[]{fabricDceSwSrvPcOperation.GetHandle()};
            }
            else if (fabricSubGroup != null && fabricSubGroup.GetHandle() != null) {
                return new BaseHandle[]{fabricSubGroup.GetHandle()};
            }
            return null;
        }
        /// <summary>
        /// Forwards to the static ProcessUcsTask with the cmdlet's cb, which supplies DumpXml and
        /// is passed on to the response handler.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion
    }
}
