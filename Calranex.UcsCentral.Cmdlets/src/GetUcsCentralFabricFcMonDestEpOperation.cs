/*
 * Implements a PowerShell Get cmdlet that reads fabricFcMonDestEpOperation managed objects from a
 * UCS Central connection. GetCmdletArgs snapshots every bound parameter into an args object and
 * sets one bit per parameter in BoundParameters. ProcessUcsTask turns each args object into an AND
 * of conditions: equality filters, a dn regex under a piped parent, and an optional custom filter.
 * It ORs those groups together and sends a single ConfigResolveClass request, whose results go to
 * CmdletUtils.HandleConfigResolveClass. DeductUcsHandle picks the connection from a piped parent
 * object when that parent carries a handle.
 */
namespace Calranex.UcsCentral.Cmdlets {
    using System;
    using System.Management.Automation;
    using System.Text.RegularExpressions;
    using System.Collections;
    using System.Web;
    using System.Security.Cryptography.X509Certificates;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;
    using Calranex.UcsCentral.Cmdlets;
    
    /// <summary>
    /// The default set "All" applies when neither parent object is supplied. In that set the switch
    /// in ProcessUcsTask leaves dnParent null, so results are not scoped to any parent dn.
    /// </summary>
    [Cmdlet("Get", "UcsCentralFabricFcMonDestEpOperation" , DefaultParameterSetName = "All")]
    [OutputType(new System.Type[] { typeof(FabricFcMonDestEpOperation), typeof(ManagedObject) })]
    public class GetUcsCentralFabricFcMonDestEpOperation : UcsCentralConnCmdlet {
        
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFabricFcMonDestEpOperation";
        
        // Holds the parent objects, one for each parent parameter set. Their Dn values become the
        // prefix that results are matched against, and their handles are tried in DeductUcsHandle.
        private FabricFcMonOperation fabricFcMonOperation;
        private FabricSubGroup fabricSubGroup;
        // LimitScope belongs only to the FabricFcMonOperation set, so the direct-children
        // restriction cannot be requested together with FabricSubGroup.
        private SwitchParameter limitScope;
        // PortId and SlotId are uint, so an unbound value reads as 0. GetCmdletArgs copies them
        // only when IsBound reports them, so that 0 never reaches a filter unless the caller
        // supplied it.
        private uint portId;
        private uint slotId;
        private string adminSpeed;
        private string adminState;
        private string dn;
        private string epDn;
        private string ifRole;
        private string lastModified;
        private string name;
        private uint remoteErrorCode;
        private string remoteErrorDescr;
        private string triggerStatus;
        private string type;
        // Hierarchy, Filter and XtraProperty shape the query rather than match a single attribute.
        // Each is handled separately in ProcessUcsTask.
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        
        #region Cmdlet Parameters
        
        // Mandatory pipeline input for its parameter set. Its Dn is read without a null check in
        // ProcessUcsTask, which relies on this binding having happened whenever the set is
        // selected.
        [Parameter(ParameterSetName = "FabricFcMonOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcMonOperation FabricFcMonOperation {
            get {
                return fabricFcMonOperation;
            }
            set {
                fabricFcMonOperation = value;
            }
        }
        
        [Parameter(ParameterSetName = "FabricSubGroup", Mandatory = true, ValueFromPipeline = true)]
        public FabricSubGroup FabricSubGroup {
            get {
                return fabricSubGroup;
            }
            set {
                fabricSubGroup = value;
            }
        }
        
        // Only checked through IsBound, so the switch's true/false value is not consulted.
        // Supplying it as -LimitScope:$false still adds the direct-children filter.
        [Parameter(ParameterSetName = "FabricFcMonOperation")]
        public SwitchParameter LimitScope {
            get {
                return limitScope;
            }
            set {
                limitScope = value;
            }
        }
        
        // Accepted only in the range 1 to 48. A bound value is compared as its decimal string, so
        // PortId 7 produces the equality value "7".
        [Parameter(Position = 1)]
        [ValidateRange(1, 48)]
        public uint PortId {
            get {
                return portId;
            }
            set {
                portId = value;
            }
        }
        
        // Limited to 1 through 5. Like PortId, it is matched as a decimal string in the slotId
        // equality filter.
        [Parameter(Position = 2)]
        [ValidateRange(1, 5)]
        public uint SlotId {
            get {
                return slotId;
            }
            set {
                slotId = value;
            }
        }
        
        // The ValidateSet is case-sensitive (IgnoreCase=false), so "Auto" is rejected while "auto"
        // is accepted. The accepted value is passed unchanged as the adminSpeed equality value.
        [Parameter()]
        [ValidateSet("16gbps", 
            "1gbps", 
            "2gbps", 
            "4gbps", 
            "8gbps", 
            "auto", 
            "indeterminate", IgnoreCase=false)]
        public string AdminSpeed {
            get {
                return adminSpeed;
            }
            set {
                adminSpeed = value;
            }
        }
        
        /// <summary>
        /// <para>
        /// type: Boolean.
        /// A flag that represents the current admin state of the interface.
        /// Possible values are:
        /// disabled,
        /// enabled.
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateSet("disabled", 
            "enabled", IgnoreCase=false)]
        [BooleanAttribute(false, false, false, true)]
        public string AdminState {
            get {
                return adminState;
            }
            set {
                adminState = value;
            }
        }
        
        // This is an exact equality match on dn, and it is ANDed with any parent-dn regex. If the
        // Dn given does not lie under the piped parent, nothing matches.
        [Parameter()]
        [ValidateLength(0, 256)]
        public string Dn {
            get {
                return dn;
            }
            set {
                dn = value;
            }
        }
        
        [Parameter()]
        [ValidateLength(0, 256)]
        public string EpDn {
            get {
                return epDn;
            }
            set {
                epDn = value;
            }
        }
        
        [Parameter()]
        [ValidateSet("diag", 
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
            "unknown", IgnoreCase=false)]
        public string IfRole {
            get {
                return ifRole;
            }
            set {
                ifRole = value;
            }
        }
        
        // Requires four digits, two, two, a literal T, then hh:mm:ss with an optional dot and
        // exactly three fraction digits. No time zone suffix is allowed, and the accepted text is
        // matched literally.
        [Parameter()]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})" +
            "){0,1}$")]
        [DateTimeAttribute()]
        public string LastModified {
            get {
                return lastModified;
            }
            set {
                lastModified = value;
            }
        }
        
        // Allows zero to sixteen characters drawn from letters, digits, hyphen, dot, colon and
        // underscore. Because an empty string passes the pattern, -Name "" adds an equality filter
        // on an empty name.
        [Parameter()]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name {
            get {
                return name;
            }
            set {
                name = value;
            }
        }
        
        // Has no range validation. A bound value of 0 still adds a remoteErrorCode equality filter
        // with the value "0".
        [Parameter()]
        public uint RemoteErrorCode {
            get {
                return remoteErrorCode;
            }
            set {
                remoteErrorCode = value;
            }
        }
        
        [Parameter()]
        [ValidateLength(0, 510)]
        public string RemoteErrorDescr {
            get {
                return remoteErrorDescr;
            }
            set {
                remoteErrorDescr = value;
            }
        }
        
        [Parameter()]
        [ValidateSet("trigger-acked", 
            "trigger-failed", 
            "triggered", 
            "unknown", IgnoreCase=false)]
        public string TriggerStatus {
            get {
                return triggerStatus;
            }
            set {
                triggerStatus = value;
            }
        }
        
        [Parameter()]
        [ValidateSet("defaultValue", 
            "ipc", 
            "lan", 
            "san", 
            "unknown", IgnoreCase=false)]
        public string Type {
            get {
                return type;
            }
            set {
                type = value;
            }
        }
        
        // Only the first args object's Hierarchy bit is read when the request is built. In a batch
        // of several args, the later ones cannot change whether the request asks for hierarchy.
        [Parameter()]
        public SwitchParameter Hierarchy {
            get {
                return hierarchy;
            }
            set {
                hierarchy = value;
            }
        }
        
        // The text is parsed by CmdletUtils.ConvertToAbstractFilter against the
        // fabricFcMonDestEpOperation class. The result is then ANDed with this invocation's other
        // conditions instead of replacing them.
        [Parameter()]
        public string Filter {
            get {
                return filter;
            }
            set {
                filter = value;
            }
        }
        
        // Each key becomes a property name passed through CmdletUtils.FirstCharLower and gets its
        // own equality filter. A null value is matched as the empty string, and an empty key is
        // skipped.
        [Parameter()]
        public Hashtable XtraProperty {
            get {
                return xtraProperty;
            }
            set {
                xtraProperty = value;
            }
        }
        
        #endregion
        
        #region Infrastructure Methods
        
        // Carries one invocation's parameters from GetCmdletArgs to ProcessUcsTask. The bits in
        // BoundParameters, tested through IsBound, record which parameters were actually supplied.
        protected class GetUcsCentralFabricFcMonDestEpOperationArgs : UcsCmdletArgs {
            // constant variable for available parameter sets
            public const string ARGS_PARAM_SET_ALL = "All";
            
            /// <summary>
            /// These strings must equal the ParameterSetName values in the Parameter attributes.
            /// The switch in ProcessUcsTask compares against them, and a mismatch would leave
            /// dnParent null.
            /// </summary>
            public const string ARGS_PARAM_SET_FABRIC_FC_MON_OPERATION = "FabricFcMonOperation";
            
            public const string ARGS_PARAM_SET_FABRIC_SUB_GROUP = "FabricSubGroup";
            
            // constant variable for parameters
            public const ulong ARGS_PARAM_FABRIC_FC_MON_OPERATION = 1;
            
            /// <summary>
            /// Each parameter constant is a distinct power of two, so they combine by OR without
            /// overlap. For example, PortId (8) plus Name (2048) gives a mask of 2056.
            /// </summary>
            public const ulong ARGS_PARAM_FABRIC_SUB_GROUP = 2;
            
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 4;
            
            public const ulong ARGS_PARAM_PORT_ID = 8;
            
            public const ulong ARGS_PARAM_SLOT_ID = 16;
            
            public const ulong ARGS_PARAM_ADMIN_SPEED = 32;
            
            public const ulong ARGS_PARAM_ADMIN_STATE = 64;
            
            public const ulong ARGS_PARAM_DN = 128;
            
            public const ulong ARGS_PARAM_EP_DN = 256;
            
            public const ulong ARGS_PARAM_IF_ROLE = 512;
            
            public const ulong ARGS_PARAM_LAST_MODIFIED = 1024;
            
            public const ulong ARGS_PARAM_NAME = 2048;
            
            public const ulong ARGS_PARAM_REMOTE_ERROR_CODE = 4096;
            
            public const ulong ARGS_PARAM_REMOTE_ERROR_DESCR = 8192;
            
            public const ulong ARGS_PARAM_TRIGGER_STATUS = 16384;
            
            public const ulong ARGS_PARAM_TYPE = 32768;
            
            public const ulong ARGS_PARAM_HIERARCHY = 65536;
            
            public const ulong ARGS_PARAM_FILTER = 131072;
            
            /// <summary>
            /// At 2^18 this is the highest bit used, so nineteen bits of the ulong mask are in use.
            /// A new parameter would need the next power of two.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 262144;
            
            public FabricFcMonOperation FabricFcMonOperation {
                get;
                set;
            }
            
            public FabricSubGroup FabricSubGroup {
                get;
                set;
            }
            
            public SwitchParameter LimitScope {
                get;
                set;
            }
            
            public uint PortId {
                get;
                set;
            }
            
            public uint SlotId {
                get;
                set;
            }
            
            public string AdminSpeed {
                get;
                set;
            }
            
            public string AdminState {
                get;
                set;
            }
            
            public string Dn {
                get;
                set;
            }
            
            public string EpDn {
                get;
                set;
            }
            
            public string IfRole {
                get;
                set;
            }
            
            public string LastModified {
                get;
                set;
            }
            
            public string Name {
                get;
                set;
            }
            
            public uint RemoteErrorCode {
                get;
                set;
            }
            
            public string RemoteErrorDescr {
                get;
                set;
            }
            
            public string TriggerStatus {
                get;
                set;
            }
            
            public string Type {
                get;
                set;
            }
            
            public SwitchParameter Hierarchy {
                get;
                set;
            }
            
            public string Filter {
                get;
                set;
            }
            
            public Hashtable XtraProperty {
                get;
                set;
            }
        }
        
        #region 2. Required Overrides
        /// <summary>
        /// <para>
        /// This method is to handle process verification before proceeding to ProcessUcs.
        /// </para>
        /// <para>
        /// type: hUcs UcsHandle
        /// this is an input parameter.
        /// use this parameter to pass in the handle to operate on.
        /// </para>
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
            // Returns ResolveClass for every handle and args object without inspecting either, so
            // each invocation proceeds to the class query.
            return UcsConnCmdlet.UcsTaskType.ResolveClass;
        }
        
        // Receives one or more args objects, one per pipeline record, from the base class. It
        // builds one combined filter and issues one ConfigResolveClass call for all of them.
        // cmdletArgs must hold at least one element, because element 0 is read after the loop.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // build query filter
            OrFilter orFilter = new OrFilter();
            
            // Each args object becomes one AND group. The groups are ORed, so an object matches if
            // it satisfies the conditions of any single invocation.
            foreach (UcsCmdletArgs arg in cmdletArgs) {
                // A direct cast, so any args object of another type raises InvalidCastException
                // and stops the whole batch.
                GetUcsCentralFabricFcMonDestEpOperationArgs args = (GetUcsCentralFabricFcMonDestEpOperationArgs)arg;
                
                // When a parent Dn is set, it is regex-escaped and used in the pattern "^" + dn +
                // "/", which matches descendants at any depth. With LimitScope, the pattern "^" +
                // dn + "/[^/]+$" is ANDed in as well, which keeps only direct children. For
                // example, parent "a.b" escapes to "a\.b": "a.b/x" matches both patterns, while
                // "a.b/x/y" matches only the first.
                string dnParent = null;
                switch (args.ParameterSetName) {
                    case GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_SET_FABRIC_FC_MON_OPERATION:
                        // ParameterSetName selects which parent is read. The All set matches no
                        // case and leaves dnParent null.
                        dnParent = args.FabricFcMonOperation.Dn;
                        break;
                    case GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_SET_FABRIC_SUB_GROUP:
                        dnParent = args.FabricSubGroup.Dn;
                        break;
                }
                
                // add filter for single property
                AndFilter topAndFilter = new AndFilter();
                // Every bound attribute adds one exact-match EqFilter to this group's AND, and
                // unbound attributes add nothing. The string ToString calls return the same text,
                // while the uint ones produce decimal strings.
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_ADMIN_SPEED)) {
                    // add single property filter
                    topAndFilter.AddChild(new EqFilter {
                        Class = "fabricFcMonDestEpOperation", 
                        Property = "adminSpeed", 
                        Value = args.AdminSpeed.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_ADMIN_STATE)) {
                    // add single property filter
                    topAndFilter.AddChild(new EqFilter {
                        Class = "fabricFcMonDestEpOperation", 
                        Property = "adminState", 
                        Value = args.AdminState.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_DN)) {
                    // add single property filter
                    topAndFilter.AddChild(new EqFilter {
                        Class = "fabricFcMonDestEpOperation", 
                        Property = "dn", 
                        Value = args.Dn.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_EP_DN)) {
                    // add single property filter
                    topAndFilter.AddChild(new EqFilter {
                        Class = "fabricFcMonDestEpOperation", 
                        Property = "epDn", 
                        Value = args.EpDn.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_IF_ROLE)) {
                    // add single property filter
                    topAndFilter.AddChild(new EqFilter {
                        Class = "fabricFcMonDestEpOperation", 
                        Property = "ifRole", 
                        Value = args.IfRole.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_LAST_MODIFIED)) {
                    // add single property filter
                    topAndFilter.AddChild(new EqFilter {
                        Class = "fabricFcMonDestEpOperation", 
                        Property = "lastModified", 
                        Value = args.LastModified.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_NAME)) {
                    // add single property filter
                    topAndFilter.AddChild(new EqFilter {
                        Class = "fabricFcMonDestEpOperation", 
                        Property = "name", 
                        Value = args.Name.ToString()
                    });
                }
                // PortId and SlotId are checked in a different order than they are copied in
                // GetCmdletArgs. This does not change the result, because all children are ANDed.
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_PORT_ID)) {
                    // add single property filter
                    topAndFilter.AddChild(new EqFilter {
                        Class = "fabricFcMonDestEpOperation", 
                        Property = "portId", 
                        Value = args.PortId.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE)) {
                    // add single property filter
                    topAndFilter.AddChild(new EqFilter {
                        Class = "fabricFcMonDestEpOperation", 
                        Property = "remoteErrorCode", 
                        Value = args.RemoteErrorCode.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR)) {
                    // add single property filter
                    topAndFilter.AddChild(new EqFilter {
                        Class = "fabricFcMonDestEpOperation", 
                        Property = "remoteErrorDescr", 
                        Value = args.RemoteErrorDescr.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_SLOT_ID)) {
                    // add single property filter
                    topAndFilter.AddChild(new EqFilter {
                        Class = "fabricFcMonDestEpOperation", 
                        Property = "slotId", 
                        Value = args.SlotId.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS)) {
                    // add single property filter
                    topAndFilter.AddChild(new EqFilter {
                        Class = "fabricFcMonDestEpOperation", 
                        Property = "triggerStatus", 
                        Value = args.TriggerStatus.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_TYPE)) {
                    // add single property filter
                    topAndFilter.AddChild(new EqFilter {
                        Class = "fabricFcMonDestEpOperation", 
                        Property = "type", 
                        Value = args.Type.ToString()
                    });
                }
                // add xtra property filter
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    // Iterating as string casts each Hashtable key, so a non-string key throws
                    // InvalidCastException. Keys are visited in Hashtable order, which does not
                    // matter under AND.
                    foreach(string propName in args.XtraProperty.Keys) {
                        // Skipping empty keys prevents an EqFilter with a blank property name.
                        if (!string.IsNullOrEmpty(propName)) {
                            // Repeats the Class used by the other filters, so extra properties are
                            // matched on the same object class as the named parameters.
                            topAndFilter.AddChild(new EqFilter {
                                Class = "fabricFcMonDestEpOperation", 
                                Property = (CmdletUtils.FirstCharLower(propName)), 
                                Value = args.XtraProperty[propName] == null ? "" : args.XtraProperty[propName].ToString() 
            				});
            			}
            		}
                }
                
                // add dn filter if parent is defined
                if (!string.IsNullOrEmpty(dnParent)) {
                    // add filter to retrieve every child MO's recursively that has the parent's dn
                    topAndFilter.AddChild(new WcardFilter {
                        Class = "fabricFcMonDestEpOperation", 
                        Property = "dn", 
                        Value = ("^" + Regex.Escape(dnParent) + "/")
                    });
                    
                    // limit the search to direct children when the scope is limited
                    if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE)) {
                        // add filter to only retrieve first child MO's
                        topAndFilter.AddChild(new WcardFilter {
                            Class = "fabricFcMonDestEpOperation", 
                            Property = "dn", 
                            Value = ("^" + Regex.Escape(dnParent) + "/[^/]+$")
                        });
                    }
                }
                
                // add filter for custom filter
                if (args.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_FILTER)) {
                    // convert to abstract filter
                    AbstractFilter tmpFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricFcMonDestEpOperation");
                    // The converted filter goes through CmdletUtils.FixFilter with the class name
                    // before being attached, so the custom filter is adjusted for this class like
                    // the generated ones.
                    CmdletUtils.FixFilter(tmpFilter, "fabricFcMonDestEpOperation");
                    // The whole custom filter is added as one child, so its internal logic is
                    // preserved inside this group's AND.
                    topAndFilter.AddChild(tmpFilter);
                }
                
                // add and filter into or filter
                if (topAndFilter.GetChildCount() > 1) {
                    // A group with several conditions is first passed through
                    // HandleFilterMaxComponentLimit with the connection handle. A single condition
                    // is unwrapped and added alone. A group with no conditions adds nothing, so an
                    // unfiltered invocation in a batch does not widen the OR to every object.
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, topAndFilter));
                } else if (topAndFilter.GetChildCount() == 1) {
                    // Adds the only child directly, which avoids wrapping a single condition in an
                    // AND.
                    foreach(AbstractFilter abstractFilter in topAndFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(abstractFilter);
                    }
                }
            }
            
            // set condition to retrieve everything
            FilterFilter condFilter = null;
            
            // build config resolve class filter
            if (orFilter.GetChildCount() > 1) {
                // Applies the same rule one level up. Several groups go through
                // HandleFilterMaxComponentLimit as an OR, and a single group is placed directly
                // under the FilterFilter. If no group produced a condition, condFilter stays null
                // and is passed to ConfigResolveClass as null.
                condFilter = new FilterFilter();
                condFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            } else if (orFilter.GetChildCount() == 1) {
                condFilter = new FilterFilter();
                
                // Moves the lone OR child straight into the FilterFilter so no one-element OR is
                // sent.
                foreach(AbstractFilter abstractFilter in orFilter.GetChild<AbstractFilter>()) {
                    condFilter.AddChild(abstractFilter);
                }
            }
            
            // main processing area
            GetUcsCentralFabricFcMonDestEpOperationArgs mainArgs = cmdletArgs[0] as GetUcsCentralFabricFcMonDestEpOperationArgs;
            {
                // Only this one request is made per batch. It combines the shared filter, the
                // first args object's Hierarchy flag rendered as "true" or "false", and the
                // control block's DumpXml setting.
                ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "fabricFcMonDestEpOperation" , condFilter, (mainArgs.IsBound(GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
                
                // save processed task
                CmdletUtils.HandleConfigResolveClass<FabricFcMonDestEpOperation>(task, hUcs, configResolveClass , cb);
            }
        }
        
        // return unique UcsHandle, derive from first unique parent UcsBase
        protected override BaseHandle[] DeductUcsHandle() {
            // The FabricFcMonOperation parent is checked first, so its handle wins if both parents
            // were somehow set. A parent without a handle is skipped.
            if (fabricFcMonOperation != null && fabricFcMonOperation.GetHandle() != null) {
                return new BaseHandle[] { 
                    fabricFcMonOperation.GetHandle()
                };
            } else if (fabricSubGroup != null && fabricSubGroup.GetHandle() != null) {
                return new BaseHandle[] { 
                    fabricSubGroup.GetHandle()
                };
            }
            // Returned when no parent was piped, or when no piped parent carries a handle.
            return null;
        }
        
        // Each parameter is copied only if IsBound reports it by name. The name strings must match
        // the property names exactly, or the value and its BoundParameters bit are silently
        // dropped. The hUcs argument is not used here.
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralFabricFcMonDestEpOperationArgs args = new GetUcsCentralFabricFcMonDestEpOperationArgs();
            // Copies the active parameter set name, which ProcessUcsTask's switch needs to choose
            // the parent Dn.
            args.ParameterSetName = ParameterSetName;
            if (IsBound("FabricFcMonOperation")) {
                args.FabricFcMonOperation = fabricFcMonOperation;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_FABRIC_FC_MON_OPERATION;
            }
            if (IsBound("FabricSubGroup")) {
                args.FabricSubGroup = fabricSubGroup;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_FABRIC_SUB_GROUP;
            }
            if (IsBound("LimitScope")) {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("PortId")) {
                args.PortId = portId;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_PORT_ID;
            }
            if (IsBound("SlotId")) {
                args.SlotId = slotId;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_SLOT_ID;
            }
            if (IsBound("AdminSpeed")) {
                args.AdminSpeed = adminSpeed;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_ADMIN_SPEED;
            }
            if (IsBound("AdminState")) {
                args.AdminState = adminState;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_DN;
            }
            if (IsBound("EpDn")) {
                args.EpDn = epDn;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_EP_DN;
            }
            if (IsBound("IfRole")) {
                args.IfRole = ifRole;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_IF_ROLE;
            }
            if (IsBound("LastModified")) {
                args.LastModified = lastModified;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_LAST_MODIFIED;
            }
            if (IsBound("Name")) {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("RemoteErrorCode")) {
                args.RemoteErrorCode = remoteErrorCode;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE;
            }
            if (IsBound("RemoteErrorDescr")) {
                args.RemoteErrorDescr = remoteErrorDescr;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR;
            }
            if (IsBound("TriggerStatus")) {
                args.TriggerStatus = triggerStatus;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS;
            }
            if (IsBound("Type")) {
                args.Type = type;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFabricFcMonDestEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }
        
        // Forwards to the static worker and passes this cmdlet's control block cb along with the
        // batched args.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
        #endregion
    }
}
