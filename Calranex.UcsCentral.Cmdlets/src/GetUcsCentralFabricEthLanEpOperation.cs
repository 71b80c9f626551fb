/*
 * Implements a PowerShell Get cmdlet that queries UCS Central for managed objects of class
 * fabricEthLanEpOperation and writes them out as FabricEthLanEpOperation results. GetCmdletArgs
 * copies each parameter the caller bound into a nested args object and sets one bit flag per
 * parameter. DeductUcsHandle picks the connection from a piped FabricEthLan or FabricSubGroup when
 * one is given. ProcessUcsTask turns each args object into an AND of equality, scope-wildcard and
 * user-supplied filters, ORs these across all args objects, and sends one ConfigResolveClass
 * request whose reply CmdletUtils.HandleConfigResolveClass processes. Only parameters flagged as
 * bound become conditions, so defaults such as a zero PortId never filter.
 */
namespace Calranex.UcsCentral.Cmdlets {
    using System;
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    /// <summary>
    /// With no pipeline object the default "All" set applies; its name matches no case in
    /// ProcessUcsTask's switch, so the query is not limited to any parent Dn.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFabricEthLanEpOperation", DefaultParameterSetName = "All")]
    [OutputType(typeof(FabricEthLanEpOperation), typeof(ManagedObject))]
    public class GetUcsCentralFabricEthLanEpOperation : UcsCentralConnCmdlet {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFabricEthLanEpOperation";
    
        /// <summary>
        /// Backing fields for the parameters below. A field's value reaches the query only if its
        /// parameter was bound, so an unbound uint left at 0 or a null string is never sent.
        /// </summary>
        private FabricEthLan fiLanCloud;
        private FabricSubGroup fabricSubGroup;
        private SwitchParameter limitScope;
        private uint portId;
        private uint slotId;
        private string adminSpeed;
        private string adminState;
        private string dn;
        private string epDn;
        private string ethLinkProfileName;
        private string flowCtrlPolicy;
        private string lastModified;
        private string operEthLinkProfileName;
        private string portMode;
        private uint remoteErrorCode;
        private string remoteErrorDescr;
        private string triggerStatus;
        private string usrLbl;
        private string vlanName;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #region Cmdlet Parameters

        /// <summary>
        /// Mandatory pipeline input of the FiLanCloud set: its Dn becomes the scope root for the dn
        /// wildcard filter, and its handle is the first one DeductUcsHandle tries.
        /// </summary>
        [Parameter(ParameterSetName = "FiLanCloud", Mandatory = true, ValueFromPipeline = true)]
        public FabricEthLan FiLanCloud {
            get { return fiLanCloud; }
            set { fiLanCloud = value; }
        }

        /// <summary>
        /// Mandatory pipeline input of the FabricSubGroup set. It supplies the scope root and
        /// fallback handle in the same way as FiLanCloud, but LimitScope cannot be combined with
        /// it.
        /// </summary>
        [Parameter(ParameterSetName = "FabricSubGroup", Mandatory = true, ValueFromPipeline = true)]
        public FabricSubGroup FabricSubGroup {
            get { return fabricSubGroup; }
            set { fabricSubGroup = value; }
        }

        /// <summary>
        /// Declared only in the FiLanCloud set. When bound it adds a second wildcard that keeps
        /// only direct children of the piped object's Dn.
        /// </summary>
        [Parameter(ParameterSetName = "FiLanCloud")]
        public SwitchParameter LimitScope {
            get { return limitScope; }
            set { limitScope = value; }
        }

        /// <summary>
        /// Positional and in every parameter set. Values outside 1 to 48 are rejected at binding,
        /// so an explicit 0 can never reach the filter.
        /// </summary>
        [ValidateRange(1, 48)]
        [Parameter(Position = 1)]
        public uint PortId {
            get { return portId; }
            set { portId = value; }
        }

        /// <summary>
        /// Second positional parameter, limited to 1 through 4 and also shared by all parameter
        /// sets.
        /// </summary>
        [ValidateRange(1, 4)]
        [Parameter(Position = 2)]
        public uint SlotId {
            get { return slotId; }
            set { slotId = value; }
        }

        /// <summary>
        /// IgnoreCase=false makes the set case-sensitive: "10gbps" is accepted but "10Gbps" is
        /// rejected before the cmdlet runs.
        /// </summary>
        [Parameter]
        [ValidateSet("10gbps", "1gbps", "20gbps", "40gbps", "indeterminate", IgnoreCase=false)]
        public string AdminSpeed {
            get { return adminSpeed; }
            set { adminSpeed = value; }
        }

        /// <summary>
        /// Only the three listed spellings pass validation, matched with exact case.
        /// </summary>
        [Parameter]
        [Boolean(false, false, false, true)]
        [ValidateSet("disabled", "enabled", "remoteTrigger", IgnoreCase=false)]
        public string AdminState {
            get { return adminState; }
            set { adminState = value; }
        }

        /// <summary>
        /// Matched by exact equality on the object's dn property, unlike the prefix wildcard built
        /// from a piped parent's Dn.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn {
            get { return dn; }
            set { dn = value; }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string EpDn {
            get { return epDn; }
            set { epDn = value; }
        }

        /// <summary>
        /// Accepts up to 16 letters, digits, '-', '.', ':' or '_'; the {0,16} quantifier also lets
        /// an empty string through.
        /// </summary>
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]
        public string EthLinkProfileName {
            get { return ethLinkProfileName; }
            set { ethLinkProfileName = value; }
        }

        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string FlowCtrlPolicy {
            get { return flowCtrlPolicy; }
            set { flowCtrlPolicy = value; }
        }

        /// <summary>
        /// Must look like four digits, '-', two digits, '-', two digits, 'T', then hh:mm:ss with an
        /// optional '.' and exactly three digits; the string is compared as given.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string LastModified {
            get { return lastModified; }
            set { lastModified = value; }
        }

        [ValidateLength(0, 256)]
        [Parameter]
        public string OperEthLinkProfileName {
            get { return operEthLinkProfileName; }
            set { operEthLinkProfileName = value; }
        }

        [Parameter]
        [ValidateSet("access", "trunk", IgnoreCase=false)]
        public string PortMode {
            get { return portMode; }
            set { portMode = value; }
        }

        /// <summary>
        /// Carries no range check; the uint is sent as its decimal string, so 42 becomes "42".
        /// </summary>
        [Parameter]
        public uint RemoteErrorCode {
            get { return remoteErrorCode; }
            set { remoteErrorCode = value; }
        }

        /// <summary>
        /// Length is capped at 510 characters and the text is compared by exact equality.
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string RemoteErrorDescr {
            get { return remoteErrorDescr; }
            set { remoteErrorDescr = value; }
        }

        /// <summary>
        /// Case-sensitive set of four trigger states; any other spelling fails at binding.
        /// </summary>
        [Parameter]
        [ValidateSet("trigger-acked", "trigger-failed", "triggered", "unknown", IgnoreCase=false)]
        public string TriggerStatus {
            get { return triggerStatus; }
            set { triggerStatus = value; }
        }

        /// <summary>
        /// Up to 32 characters drawn from letters, digits, space and the listed punctuation.
        /// </summary>
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,32}$")]
        [Parameter]
        public string UsrLbl {
            get { return usrLbl; }
            set { usrLbl = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string VlanName {
            get { return vlanName; }
            set { vlanName = value; }
        }

        /// <summary>
        /// Controls the hierarchy argument of ConfigResolveClass; only the first args object's
        /// bound flag is consulted.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Filter expression converted by CmdletUtils into a filter tree for the
        /// fabricEthLanEpOperation class and ANDed with the other conditions.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Each non-empty key becomes one more equality condition on a property of the same name,
        /// passed through CmdletUtils.FirstCharLower.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        #endregion

        #region Command execution

        // Return appropriate arg object.
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            // Builds one args object per invocation, copying each bound parameter together with
            // its flag so later code can tell an explicit value from a default.
            GetUcsCentralFabricEthLanEpOperationArgs args = new GetUcsCentralFabricEthLanEpOperationArgs();
            // Copied because ProcessUcsTask switches on the set name to decide whether a parent Dn
            // scopes the query.
            args.ParameterSetName = ParameterSetName;
    
            // Each block pairs the value with its flag bit, and the bits are ORed in. For example,
            // binding only PortId and SlotId leaves BoundParameters at 8 | 16 = 24.
            if (IsBound("FiLanCloud")) {
                args.FiLanCloud = fiLanCloud;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_FI_LAN_CLOUD;
            }
    
            if (IsBound("FabricSubGroup")) {
                args.FabricSubGroup = fabricSubGroup;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_FABRIC_SUB_GROUP;
            }
    
            if (IsBound("LimitScope")) {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
    
            if (IsBound("PortId")) {
                args.PortId = portId;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_PORT_ID;
            }
    
            if (IsBound("SlotId")) {
                args.SlotId = slotId;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_SLOT_ID;
            }
    
            if (IsBound("AdminSpeed")) {
                args.AdminSpeed = adminSpeed;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_ADMIN_SPEED;
            }
    
            if (IsBound("AdminState")) {
                args.AdminState = adminState;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_ADMIN_STATE;
            }
    
            if (IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_DN;
            }
    
            if (IsBound("EpDn")) {
                args.EpDn = epDn;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_EP_DN;
            }
    
            if (IsBound("EthLinkProfileName")) {
                args.EthLinkProfileName = ethLinkProfileName;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_ETH_LINK_PROFILE_NAME;
            }
    
            if (IsBound("FlowCtrlPolicy")) {
                args.FlowCtrlPolicy = flowCtrlPolicy;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_FLOW_CTRL_POLICY;
            }
    
            if (IsBound("LastModified")) {
                args.LastModified = lastModified;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_LAST_MODIFIED;
            }
    
            if (IsBound("OperEthLinkProfileName")) {
                args.OperEthLinkProfileName = operEthLinkProfileName;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_OPER_ETH_LINK_PROFILE_NAME;
            }
    
            if (IsBound("PortMode")) {
                args.PortMode = portMode;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_PORT_MODE;
            }
    
            if (IsBound("RemoteErrorCode")) {
                args.RemoteErrorCode = remoteErrorCode;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE;
            }
    
            if (IsBound("RemoteErrorDescr")) {
                args.RemoteErrorDescr = remoteErrorDescr;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR;
            }
    
            if (IsBound("TriggerStatus")) {
                args.TriggerStatus = triggerStatus;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS;
            }
    
            if (IsBound("UsrLbl")) {
                args.UsrLbl = usrLbl;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_USR_LBL;
            }
    
            if (IsBound("VlanName")) {
                args.VlanName = vlanName;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_VLAN_NAME;
            }
    
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_HIERARCHY;
            }
    
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            // Unbound parameters stay at their defaults in args, and their flag bits stay clear.
            return args;
        }

        // Return appropriate handle.
        protected override BaseHandle[] DeductUcsHandle() {
            // A piped FiLanCloud takes precedence: its handle is used even when a FabricSubGroup
            // is also set.
            if (fiLanCloud != null && fiLanCloud.GetHandle() != null) {
                return new BaseHandle[] { fiLanCloud.GetHandle() };
            }
    
            // Reached only when no FiLanCloud handle is available.
            if (fabricSubGroup != null && fabricSubGroup.GetHandle() != null) {
                return new BaseHandle[] { fabricSubGroup.GetHandle() };
            }

            // Reached when neither pipeline object carries a handle.
            return null;
        }

        // Entry method for validation check
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            // Returns the same task type whatever the arguments hold.
            return UcsTaskType.ucsManagedObject;
        }
        
        // Entry method
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            // Passes the control block cb along because ProcessUcsTask is static and can reach no
            // instance state.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        // Entry method for processing mo(s).
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
    
            // Collects one condition per args object; objects from different pipeline inputs are
            // alternatives, so they are ORed.
            OrFilter orFilter = new OrFilter();
    
            foreach (UcsCmdletArgs arg in cmdletArgs) {
                // Each element is expected to be the type GetCmdletArgs produced.
                GetUcsCentralFabricEthLanEpOperationArgs args = arg as GetUcsCentralFabricEthLanEpOperationArgs;
    
                // Stays null for the "All" set, which has no parent object and therefore no scope
                // restriction.
                string inDn = null;
                switch (args.ParameterSetName) {
                    case "FiLanCloud":
                        inDn = args.FiLanCloud.Dn;
                        break;
                    case "FabricSubGroup":
                        inDn = args.FabricSubGroup.Dn;
                        break;
                }
    
                // Every condition for this single args object goes here, and all of them must hold
                // together.
                AndFilter andFilter = new AndFilter();
                // Each bound property adds an EqFilter whose Value is the string form of the
                // argument.
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_ADMIN_SPEED))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "adminSpeed",
                        Value = args.AdminSpeed.ToString()
                    }
                    );
                }
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "adminState",
                        Value = args.AdminState.ToString()
                    }
                    );
                }
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    }
                    );
                }
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_EP_DN))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "epDn",
                        Value = args.EpDn.ToString()
                    }
                    );
                }
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_ETH_LINK_PROFILE_NAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "ethLinkProfileName",
                        Value = args.EthLinkProfileName.ToString()
                    }
                    );
                }
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_FLOW_CTRL_POLICY))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "flowCtrlPolicy",
                        Value = args.FlowCtrlPolicy.ToString()
                    }
                    );
                }
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_LAST_MODIFIED))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "lastModified",
                        Value = args.LastModified.ToString()
                    }
                    );
                }
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_OPER_ETH_LINK_PROFILE_NAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "operEthLinkProfileName",
                        Value = args.OperEthLinkProfileName.ToString()
                    }
                    );
                }
                // uint values are compared through their decimal text, so PortId 3 is sent as "3".
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_PORT_ID))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "portId",
                        Value = args.PortId.ToString()
                    }
                    );
                }
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_PORT_MODE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "portMode",
                        Value = args.PortMode.ToString()
                    }
                    );
                }
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "remoteErrorCode",
                        Value = args.RemoteErrorCode.ToString()
                    }
                    );
                }
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "remoteErrorDescr",
                        Value = args.RemoteErrorDescr.ToString()
                    }
                    );
                }
                // SlotId is handled in the same way as PortId.
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_SLOT_ID))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "slotId",
                        Value = args.SlotId.ToString()
                    }
                    );
                }
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "triggerStatus",
                        Value = args.TriggerStatus.ToString()
                    }
                    );
                }
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_USR_LBL))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "usrLbl",
                        Value = args.UsrLbl.ToString()
                    }
                    );
                }
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_VLAN_NAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthLanEpOperation",
                        Property = "vlanName",
                        Value = args.VlanName.ToString()
                    }
                    );
                }
                #region Add XtraProperty Filter
                // Keys are visited in the Hashtable's own enumeration order, which affects only
                // the order of the ANDed children.
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string key in args.XtraProperty.Keys) {
                        // Null or empty keys are skipped, so they add no condition.
                        if (!String.IsNullOrEmpty(key)) {
                            // A null value is sent as an empty string instead of being skipped.
                            andFilter.AddChild(new EqFilter() {
                                Class = "fabricEthLanEpOperation",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
                #endregion

                // Restricts results to objects below the piped parent. Regex.Escape neutralises
                // regex metacharacters in the Dn, for example a '.' becomes "\.".
                if (!String.IsNullOrEmpty(inDn)) {
                    // With inDn "x/y" the pattern "^x/y/" matches "x/y/z" and "x/y/z/w", that is,
                    // every descendant but not the parent itself.
                    andFilter.AddChild(new WcardFilter() {
                        Class = "fabricEthLanEpOperation",
                        Property = "dn",
                        // Escape regex text since Dn contains special chars
                        Value = "^" + System.Text.RegularExpressions.Regex.Escape(inDn) + "/"
                    });
    
                    // Added next to the prefix filter: "^x/y/[^/]+$" still matches "x/y/z" but
                    // rejects "x/y/z/w", leaving direct children only.
                    if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE)) {
                        andFilter.AddChild(new WcardFilter() {
                            Class = "fabricEthLanEpOperation",
                            Property = "dn",
                            // Escape regex text since Dn contains special chars
                            Value = "^" + System.Text.RegularExpressions.Regex.Escape(inDn) + "/[^/]+$"
                        });
                    }
                }
                
                // The user's filter is added as one child, so it combines with the parameter
                // conditions by AND.
                if (args.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_FILTER))
                {
                    var fil = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricEthLanEpOperation");
                    CmdletUtils.FixFilter(fil, "fabricEthLanEpOperation");
                    andFilter.AddChild(fil);
                }
                
                // Two or more conditions go through HandleFilterMaxComponentLimit before joining
                // the OR. A single condition is added unwrapped, and an empty AND contributes
                // nothing.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // Lifts the lone child out so no one-element AND is sent.
                    foreach (var f in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(f);
                    }
                }
            }
        
            // Stays null when no args object produced any condition, and in that case the request
            // carries no filter.
            FilterFilter fFilter = null;
            // Several alternatives are size-checked by HandleFilterMaxComponentLimit and then
            // wrapped in the top-level FilterFilter.
            if (orFilter.GetChildCount() > 1)
            {
                fFilter = new FilterFilter();
                fFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                // A single alternative is placed directly under FilterFilter, without an OR node
                // around it.
                fFilter = new FilterFilter();
                foreach (var f in orFilter.GetChild<AbstractFilter>())
                {
                    fFilter.AddChild(f);
                }
            }
            
            // Only the first args object supplies the hierarchy choice, even when several objects
            // were piped in.
            var args1 = cmdletArgs[0] as GetUcsCentralFabricEthLanEpOperationArgs;
            
            // One request covers every args object; hierarchy is sent as the text "true" or
            // "false" depending on whether the Hierarchy flag is set.
            ConfigResolveClass cClass = MethodFactory.ConfigResolveClass(
                hUcs,
                "fabricEthLanEpOperation",
                fFilter, (args1.IsBound(GetUcsCentralFabricEthLanEpOperationArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml
            );
            // The typed reply is handed to CmdletUtils together with the task and the control
            // block.
            CmdletUtils.HandleConfigResolveClass<FabricEthLanEpOperation>(task, hUcs, cClass, cb);
        }

        // Utility class for this Cmdlet to wrap arguments which will
        // be passed into worker processing thread.
        protected class GetUcsCentralFabricEthLanEpOperationArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Parameter set names; they must match the ParameterSetName strings in the attributes
            /// and the switch cases.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_FABRIC_SUB_GROUP = "FabricSubGroup";
            public const string ARGS_PARAM_SET_FI_LAN_CLOUD = "FiLanCloud";

            /// <summary>
            /// Each flag is a distinct power of two from 1 to 2097152, 22 bits in total, so any
            /// combination ORed into BoundParameters can be tested bit by bit.
            /// </summary>
            public const ulong ARGS_PARAM_FI_LAN_CLOUD = 1;
            public const ulong ARGS_PARAM_FABRIC_SUB_GROUP = 2;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 4;
            public const ulong ARGS_PARAM_PORT_ID = 8;
            public const ulong ARGS_PARAM_SLOT_ID = 16;
            public const ulong ARGS_PARAM_ADMIN_SPEED = 32;
            public const ulong ARGS_PARAM_ADMIN_STATE = 64;
            public const ulong ARGS_PARAM_DN = 128;
            public const ulong ARGS_PARAM_EP_DN = 256;
            public const ulong ARGS_PARAM_ETH_LINK_PROFILE_NAME = 512;
            public const ulong ARGS_PARAM_FLOW_CTRL_POLICY = 1024;
            public const ulong ARGS_PARAM_LAST_MODIFIED = 2048;
            public const ulong ARGS_PARAM_OPER_ETH_LINK_PROFILE_NAME = 4096;
            public const ulong ARGS_PARAM_PORT_MODE = 8192;
            public const ulong ARGS_PARAM_REMOTE_ERROR_CODE = 16384;
            public const ulong ARGS_PARAM_REMOTE_ERROR_DESCR = 32768;
            public const ulong ARGS_PARAM_TRIGGER_STATUS = 65536;
            public const ulong ARGS_PARAM_USR_LBL = 131072;
            public const ulong ARGS_PARAM_VLAN_NAME = 262144;
            public const ulong ARGS_PARAM_HIERARCHY = 524288;
            public const ulong ARGS_PARAM_FILTER = 1048576;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 2097152;
    
            /// <summary>
            /// These properties mirror the cmdlet parameters. A value here is meaningful only when
            /// its flag bit is set in BoundParameters.
            /// </summary>
            public FabricEthLan FiLanCloud {get; set;}
            public FabricSubGroup FabricSubGroup {get; set;}
            public SwitchParameter LimitScope {get; set;}
            public uint PortId {get; set;}
            public uint SlotId {get; set;}
            public string AdminSpeed {get; set;}
            public string AdminState {get; set;}
            public string Dn {get; set;}
            public string EpDn {get; set;}
            public string EthLinkProfileName {get; set;}
            public string FlowCtrlPolicy {get; set;}
            public string LastModified {get; set;}
            public string OperEthLinkProfileName {get; set;}
            public string PortMode {get; set;}
            public uint RemoteErrorCode {get; set;}
            public string RemoteErrorDescr {get; set;}
            public string TriggerStatus {get; set;}
            public string UsrLbl {get; set;}
            public string VlanName {get; set;}
            public SwitchParameter Hierarchy {get; set;}
            public string Filter {get; set;}
            public Hashtable XtraProperty {get; set;}
         }
         #endregion
     }
}
