/*
 * Implements the Get-UcsCentralFabricCartridgeSlotEp PowerShell cmdlet, which reads
 * fabricCartridgeSlotEp objects from a UCS Central connection and narrows them by whichever
 * parameters the caller binds. GetCmdletArgs runs first and copies each bound parameter into an
 * args object, setting one bit per parameter in BoundParameters so later code can tell a bound
 * zero or null from an unbound one. ProcessUcsTask then receives an array of such args objects and
 * turns each one into an AND of equality, wildcard and user-supplied filters. It ORs those
 * together and sends them in a single ConfigResolveClass request, whose reply
 * HandleConfigResolveClass processes. When a FabricChassisEp is piped in, its dn limits the search
 * to objects under it, and DeductUcsHandle offers that object's handle as the connection.
 */
namespace Calranex.UcsCentral.Cmdlets {
    using System;
    using System.Text.RegularExpressions;
    using System.Management.Automation;
    using Calranex.UcsCentral;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral.Cmdlets;

    /// <remarks>
    ///
    ///    Query and Get from the UCS system's management information tree (MO). Note that the parameters that apply to the cmdlet allow you to refine your request.
    ///
    /// </remarks>
    ///<example>Get a list of all Managed Objects (MO) that are in the UCS Central system's management information tree
    ///    <code>PS C:\> Get-UcsCentralFabricCartridgeSlotEp</code>
    ///</example>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFabricCartridgeSlotEp", DefaultParameterSetName = "All")]
    [OutputType(typeof(FabricCartridgeSlotEp), typeof(Calranex.Ucs.Core.ManagedObject))]
    public class GetUcsCentralFabricCartridgeSlotEp : UcsCentralConnCmdlet {
        #region Command Line Arguments
        /// <summary>
        /// Carries one invocation's parameter values from GetCmdletArgs into the static
        /// ProcessUcsTask. Each parameter has its own power-of-two flag, from 1 for FabricChassisEp
        /// doubling up to 137438953472 (2^37) for XtraProperty. That makes 38 flags that fit in a
        /// ulong and can be ORed into BoundParameters in any combination without collisions. A new
        /// parameter needs the next unused power of two; reusing a value would make two parameters
        /// look bound together.
        /// </summary>
        protected class GetUcsCentralFabricCartridgeSlotEpArgs : UcsCmdletArgs {
            #region ParameterSet Name Scheme
            // Command Line Parameter Sets
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// These names must match the ParameterSetName strings on the Parameter attributes.
            /// FabricChassisEp is the only parameter tied to a named set. Every other parameter has
            /// no set name, so it is available both in the default All set and in the
            /// FabricChassisEp set.
            /// </summary>
            public const string ARGS_PARAM_SET_FABRIC_CHASSIS_EP = "FabricChassisEp";
            #endregion
            #region Command Line Arguments
            // FabricChassisEp
            public const ulong ARGS_PARAM_FABRIC_CHASSIS_EP = 1UL;
            // SlotId
            public const ulong ARGS_PARAM_SLOT_ID = 2UL;
            // AdminState
            public const ulong ARGS_PARAM_ADMIN_STATE = 4UL;
            // AggrPortId
            public const ulong ARGS_PARAM_AGGR_PORT_ID = 8UL;
            // AutoNegotiate
            public const ulong ARGS_PARAM_AUTO_NEGOTIATE = 16UL;
            // ChassisId
            public const ulong ARGS_PARAM_CHASSIS_ID = 32UL;
            // ConnPath
            public const ulong ARGS_PARAM_CONN_PATH = 64UL;
            // ConnStatus
            public const ulong ARGS_PARAM_CONN_STATUS = 128UL;
            // DiscoveryStatus
            public const ulong ARGS_PARAM_DISCOVERY_STATUS = 256UL;
            // Dn
            public const ulong ARGS_PARAM_DN = 512UL;
            // EpDn
            public const ulong ARGS_PARAM_EP_DN = 1024UL;
            // IfRole
            public const ulong ARGS_PARAM_IF_ROLE = 2048UL;
            // IfType
            public const ulong ARGS_PARAM_IF_TYPE = 4096UL;
            // LicGP
            public const ulong ARGS_PARAM_LIC_GP = 8192UL;
            // LicState
            public const ulong ARGS_PARAM_LIC_STATE = 16384UL;
            // Locale
            public const ulong ARGS_PARAM_LOCALE = 32768UL;
            // ManagingInst
            public const ulong ARGS_PARAM_MANAGING_INST = 65536UL;
            // Model
            public const ulong ARGS_PARAM_MODEL = 131072UL;
            // Name
            public const ulong ARGS_PARAM_NAME = 262144UL;
            // OperState
            public const ulong ARGS_PARAM_OPER_STATE = 524288UL;
            // OperStateReason
            public const ulong ARGS_PARAM_OPER_STATE_REASON = 1048576UL;
            // PeerAggrPortId
            public const ulong ARGS_PARAM_PEER_AGGR_PORT_ID = 2097152UL;
            // PeerChassisId
            public const ulong ARGS_PARAM_PEER_CHASSIS_ID = 4194304UL;
            // PeerDn
            public const ulong ARGS_PARAM_PEER_DN = 8388608UL;
            // PeerPortId
            public const ulong ARGS_PARAM_PEER_PORT_ID = 16777216UL;
            // PeerSlotId
            public const ulong ARGS_PARAM_PEER_SLOT_ID = 33554432UL;
            // PortId
            public const ulong ARGS_PARAM_PORT_ID = 67108864UL;
            // Presence
            public const ulong ARGS_PARAM_PRESENCE = 134217728UL;
            // Revision
            public const ulong ARGS_PARAM_REVISION = 268435456UL;
            // Serial
            public const ulong ARGS_PARAM_SERIAL = 536870912UL;
            // SlotAdminState
            public const ulong ARGS_PARAM_SLOT_ADMIN_STATE = 1073741824UL;
            // SwitchId
            public const ulong ARGS_PARAM_SWITCH_ID = 2147483648UL;
            // Transport
            public const ulong ARGS_PARAM_TRANSPORT = 4294967296UL;
            // Type
            public const ulong ARGS_PARAM_TYPE = 8589934592UL;
            // Vendor
            public const ulong ARGS_PARAM_VENDOR = 17179869184UL;
            // Hierarchy
            public const ulong ARGS_PARAM_HIERARCHY = 34359738368UL;
            // Filter
            public const ulong ARGS_PARAM_FILTER = 68719476736UL;
            // XtraProperty
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 137438953472UL;
            /// <summary>
            /// A property value means something only when its flag is set in BoundParameters.
            /// Numeric properties default to 0 and strings to null, so ProcessUcsTask checks
            /// IsBound rather than the value. For example, AggrPortId left unbound and AggrPortId
            /// bound to 0 both read 0 here, but only the bound case adds an aggrPortId condition.
            /// </summary>
            public FabricChassisEp FabricChassisEp { get; set; }
            public UInt32 SlotId { get; set; }
            public string AdminState { get; set; }
            public UInt32 AggrPortId { get; set; }
            public string AutoNegotiate { get; set; }
            public string ChassisId { get; set; }
            public string ConnPath { get; set; }
            public string ConnStatus { get; set; }
            public string DiscoveryStatus { get; set; }
            public string Dn { get; set; }
            public string EpDn { get; set; }
            public string IfRole { get; set; }
            public string IfType { get; set; }
            public UInt64 LicGP { get; set; }
            public string LicState { get; set; }
            public string Locale { get; set; }
            public string ManagingInst { get; set; }
            public string Model { get; set; }
            public string Name { get; set; }
            public string OperState { get; set; }
            public string OperStateReason { get; set; }
            public UInt32 PeerAggrPortId { get; set; }
            public string PeerChassisId { get; set; }
            public string PeerDn { get; set; }
            public UInt32 PeerPortId { get; set; }
            public UInt32 PeerSlotId { get; set; }
            public UInt32 PortId { get; set; }
            public string Presence { get; set; }
            public string Revision { get; set; }
            public string Serial { get; set; }
            public string SlotAdminState { get; set; }
            public string SwitchId { get; set; }
            public string Transport { get; set; }
            public string Type { get; set; }
            public string Vendor { get; set; }
            /// <summary>
            /// Stored as a SwitchParameter, but ProcessUcsTask reads only the Hierarchy flag in
            /// BoundParameters, never this value.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            /// <summary>
            /// Maps extra property names to values to match. Null or empty keys are skipped, and a
            /// null value is matched as an empty string.
            /// </summary>
            public System.Collections.Hashtable XtraProperty { get; set; }
        }
        #endregion
        #region Command Line Constructs
        /// <summary>
        /// VERB and NOUN hold the same verb and noun as the Cmdlet attribute on the class.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFabricCartridgeSlotEp";
        /// <summary>
        /// Backing fields that PowerShell fills through the public parameter properties during
        /// binding. GetCmdletArgs copies them into a fresh args object, and DeductUcsHandle also
        /// reads fabricChassisEp directly.
        /// </summary>
        private FabricChassisEp fabricChassisEp;
        private UInt32 slotId;
        private string adminState;
        private UInt32 aggrPortId;
        private string autoNegotiate;
        private string chassisId;
        private string connPath;
        private string connStatus;
        private string discoveryStatus;
        private string dn;
        private string epDn;
        private string ifRole;
        private string ifType;
        /// <summary>
        /// The only 64-bit field; every other numeric parameter is a UInt32.
        /// </summary>
        private UInt64 licGP;
        private string licState;
        private string locale;
        private string managingInst;
        private string model;
        private string name;
        private string operState;
        private string operStateReason;
        private UInt32 peerAggrPortId;
        private string peerChassisId;
        private string peerDn;
        private UInt32 peerPortId;
        private UInt32 peerSlotId;
        private UInt32 portId;
        private string presence;
        private string revision;
        private string serial;
        private string slotAdminState;
        private string switchId;
        private string transport;
        private string type;
        private string vendor;
        private SwitchParameter hierarchy;
        private string filter;
        private System.Collections.Hashtable xtraProperty;
        #endregion

        #region Cmdlet Overrides
        /// <summary>
        /// Process Ucs Check
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            // Tells the base class that this cmdlet performs a ConfigResolveClass query. The
            // answer is the same every time, because the method ignores both the handle and the
            // args.
            return UcsTaskType.ConfigResolveClass;
        }

        /// <summary>
        /// Process Ucs Task
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            #region Variables Declaration
            // Collects one condition per args object. The args objects are alternatives, so an
            // item matches if it satisfies any one of them. The filter is created outside the loop
            // so that the whole batch ends up in a single request.
            OrFilter orFilter = new OrFilter();
            #endregion

            // The foreach casts each element to this cmdlet's args type, so an element of any
            // other UcsCmdletArgs type would throw InvalidCastException here.
            foreach(GetUcsCentralFabricCartridgeSlotEpArgs args in cmdletArgs) {
                // Declared inside the loop so the parent dn from one piped FabricChassisEp never
                // carries over to the next args object.
                string dn = null;
                #region Parameter Set All
                // cmdletArgs.ParameterSetName is ARGS_PARAM_SET_ALL
                // cmdletArgs.ParameterSetName is ARGS_PARAM_SET_FABRIC_CHASSIS_EP
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_FABRIC_CHASSIS_EP)) {
                   // Only the FabricChassisEp set binds this parameter, and there it is mandatory,
                   // so in that set dn becomes the parent's distinguished name. In the All set dn
                   // stays null and no scoping condition is added below.
                   dn = args.FabricChassisEp.Dn;
                }
                #endregion
                #region Command Line Arguments
                // All conditions for one args object are ANDed, so a match must satisfy every
                // bound parameter at once. For example, -AdminState enabled -PortId 3 requires
                // adminState equal to enabled and portId equal to 3.
                AndFilter frtrCartridgeSlotEp = new AndFilter();
                // Each block below follows the same pattern: when the parameter's flag is bound,
                // it adds an equality test on class fabricCartridgeSlotEp, using the camel-case
                // property name and the value rendered as text. ValidateSet has already limited
                // AdminState to disabled or enabled by this point.
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_ADMIN_STATE)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "adminState", 
Value = args.AdminState.ToString() 
});
                 }
                // Numeric parameters are compared as text. A bound AggrPortId of 0 still produces
                // the condition aggrPortId equal to "0", because the bound flag, not the value,
                // selects this branch.
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_AGGR_PORT_ID)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "aggrPortId", 
Value = args.AggrPortId.ToString() 
});
                 }
                // AutoNegotiate is already a string, so ToString returns the same text, including
                // the exact spelling the caller chose.
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_AUTO_NEGOTIATE)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "autoNegotiate", 
Value = args.AutoNegotiate.ToString() 
});
                 }
                // ChassisId is a string parameter, so whatever text UcsValidate accepted is passed
                // through unchanged as the filter value.
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_CHASSIS_ID)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "chassisId", 
Value = args.ChassisId.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_CONN_PATH)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "connPath", 
Value = args.ConnPath.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_CONN_STATUS)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "connStatus", 
Value = args.ConnStatus.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_DISCOVERY_STATUS)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "discoveryStatus", 
Value = args.DiscoveryStatus.ToString() 
});
                 }
                // Dn is an exact equality match on the full distinguished name. It differs from
                // the prefix match built from a piped FabricChassisEp further down, and both can
                // apply together.
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_DN)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "dn", 
Value = args.Dn.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_EP_DN)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "epDn", 
Value = args.EpDn.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_IF_ROLE)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "ifRole", 
Value = args.IfRole.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_IF_TYPE)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "ifType", 
Value = args.IfType.ToString() 
});
                 }
                // LicGP is a UInt64, so ToString renders values beyond the UInt32 range in full;
                // 5000000000 becomes "5000000000".
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_LIC_GP)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "licGP", 
Value = args.LicGP.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_LIC_STATE)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "licState", 
Value = args.LicState.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_LOCALE)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "locale", 
Value = args.Locale.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_MANAGING_INST)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "managingInst", 
Value = args.ManagingInst.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_MODEL)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "model", 
Value = args.Model.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_NAME)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "name", 
Value = args.Name.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_OPER_STATE)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "operState", 
Value = args.OperState.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_OPER_STATE_REASON)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "operStateReason", 
Value = args.OperStateReason.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_PEER_AGGR_PORT_ID)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "peerAggrPortId", 
Value = args.PeerAggrPortId.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_PEER_CHASSIS_ID)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "peerChassisId", 
Value = args.PeerChassisId.ToString() 
});
                 }
                // PeerDn, like Dn, is compared for exact equality; no prefix matching is applied
                // to it.
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_PEER_DN)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "peerDn", 
Value = args.PeerDn.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_PEER_PORT_ID)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "peerPortId", 
Value = args.PeerPortId.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_PEER_SLOT_ID)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "peerSlotId", 
Value = args.PeerSlotId.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_PORT_ID)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "portId", 
Value = args.PortId.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_PRESENCE)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "presence", 
Value = args.Presence.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_REVISION)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "revision", 
Value = args.Revision.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_SERIAL)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "serial", 
Value = args.Serial.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_SLOT_ADMIN_STATE)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "slotAdminState", 
Value = args.SlotAdminState.ToString() 
});
                 }
                // SlotId has already been checked to lie in 1 through 8 during binding, so slot 3
                // yields the condition slotId equal to "3". The order in which conditions are
                // added follows this code, not the flag values.
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_SLOT_ID)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "slotId", 
Value = args.SlotId.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_SWITCH_ID)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "switchId", 
Value = args.SwitchId.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_TRANSPORT)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "transport", 
Value = args.Transport.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_TYPE)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "type", 
Value = args.Type.ToString() 
});
                 }
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_VENDOR)) { 
                   frtrCartridgeSlotEp.AddChild(new EqFilter() {
Class = "fabricCartridgeSlotEp",
Property = "vendor", 
Value = args.Vendor.ToString() 
});
                 }
                // XtraProperty lets callers match attributes that have no dedicated parameter.
                // Each entry becomes one more equality test in the same AND, so it narrows the
                // match further.
                if(args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    // Keys are enumerated as String, so a Hashtable key of another type would fail
                    // the cast in this foreach.
                    foreach (String key in args.XtraProperty.Keys) {
                        // Null or empty keys are skipped rather than producing a condition on an
                        // unnamed property.
                        if (!String.IsNullOrEmpty(key)) {
                            // The key's first character is lowered to match the camel-case
                            // property names used above, so @{ PeerPortId = 5 } filters on
                            // peerPortId equal to "5". A null value is matched as the empty string
                            // rather than being dereferenced.
                            frtrCartridgeSlotEp.AddChild(new EqFilter() {
 Class = "fabricCartridgeSlotEp",
 Property = CmdletUtils.FirstCharLower(key),
 Value = ((args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString()) 
});
                        }
                    }
                 }
                // Limits the query to objects beneath the piped FabricChassisEp. Regex.Escape
                // keeps characters such as dots in the dn literal, the caret anchors the match at
                // the start, and the trailing slash stops a prefix from matching a sibling. For dn
                // top/chassis-1, the pattern ^top/chassis-1/ matches top/chassis-1/slot-2 but
                // neither top/chassis-10/slot-2 nor top/chassis-1 itself.
                if (!String.IsNullOrEmpty(dn)) {
                   frtrCartridgeSlotEp.AddChild(new WcardFilter() {
Class = "fabricCartridgeSlotEp",
Property = "dn", 
Value = "^" + Regex.Escape(dn) + "/" 
});
                }
                // A caller-supplied filter expression is parsed against class
                // fabricCartridgeSlotEp and adjusted by FixFilter. It is then ANDed as a single
                // child with the parameter conditions, so it can only narrow the result further.
                if (args.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_FILTER)) {
                   AbstractFilter filterFrtrCartridgeSlotEp = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricCartridgeSlotEp");
                   CmdletUtils.FixFilter(filterFrtrCartridgeSlotEp, "fabricCartridgeSlotEp");
                   frtrCartridgeSlotEp.AddChild(filterFrtrCartridgeSlotEp);
                }
                // With two or more conditions, the whole AND goes into the OR, first passing
                // through HandleFilterMaxComponentLimit, which also receives the connection
                // handle.
                if (frtrCartridgeSlotEp.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, frtrCartridgeSlotEp));
                } else if (frtrCartridgeSlotEp.GetChildCount() == 1) {
                    // With exactly one condition, the AND wrapper is dropped and its single child
                    // is added directly, keeping the request flatter. An args object that produced
                    // no conditions adds nothing to the OR.
                    foreach (Calranex.Ucs.Core.AbstractFilter childAbstractFilter in frtrCartridgeSlotEp.GetChild<Calranex.Ucs.Core.AbstractFilter>()) {
                        orFilter.AddChild(childAbstractFilter);
                    }
                }
                #endregion
            }

            #region Command Line Arguments
            // Stays null when no args object produced a condition, in which case
            // ConfigResolveClass receives no filter for the class.
            FilterFilter ligFrtrCartridgeSlotEp = null;
            // The same flattening is applied one level up. Several alternatives go in as an OR,
            // passed through HandleFilterMaxComponentLimit, while a single alternative is placed
            // directly inside the FilterFilter. For example, two piped chassis endpoints give an
            // OR of two scoped conditions. One endpoint with nothing else bound gives just its
            // wildcard dn test inside the FilterFilter.
            if (orFilter.GetChildCount() > 1) {
                ligFrtrCartridgeSlotEp = new FilterFilter();
                ligFrtrCartridgeSlotEp.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            } else if (orFilter.GetChildCount() == 1) {
                ligFrtrCartridgeSlotEp = new FilterFilter();
                foreach (Calranex.Ucs.Core.AbstractFilter childAbstractFilter in orFilter.GetChild<Calranex.Ucs.Core.AbstractFilter>()) {
                    ligFrtrCartridgeSlotEp.AddChild(childAbstractFilter);
                }
            }
            // Request-wide options come from the first args object only, so cmdletArgs must hold
            // at least one element. The hierarchy argument is sent as the text true or false,
            // decided by that first element's Hierarchy flag, and cb.DumpXml is forwarded with the
            // request.
            GetUcsCentralFabricCartridgeSlotEpArgs manArgs = cmdletArgs[0] as GetUcsCentralFabricCartridgeSlotEpArgs;
            // local var for config resolve class
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "fabricCartridgeSlotEp", ligFrtrCartridgeSlotEp, manArgs.IsBound(GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);

            // Sends the request and handles the reply, typed as FabricCartridgeSlotEp, through the
            // shared helper. The helper receives the task, the handle and the control block as
            // well.
            CmdletUtils.HandleConfigResolveClass<FabricCartridgeSlotEp>(task, hUcs, cResolveClass, cb);
            #endregion
        }
        #endregion

        #region Parameter Handling
        #region ParameterSet ALL
        #endregion ParameterSet ALL
        #endregion Parameter Handling

        /// <summary>
        /// Mandatory only in the FabricChassisEp set and accepted from the pipeline by value, so
        /// piping FabricChassisEp objects selects that set and each object becomes a parent scope.
        /// Because its only set is FabricChassisEp, it cannot be combined with the All set.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_SET_FABRIC_CHASSIS_EP, ValueFromPipeline = true, Mandatory = true)]        
        public FabricChassisEp FabricChassisEp {
            get {
                return this.fabricChassisEp;
            }
            set {
                this.fabricChassisEp = value;
            }
        }

        #region Parameter Set All
        /// <summary>
        /// Restricted to 1 through 8 at binding time. It is the only parameter declared with a
        /// Position, so it can be supplied without its name.
        /// </summary>
        [ValidateRange(1, 8)]
        [Parameter(Position = 1)]
        public UInt32 SlotId {
            get {
                return this.slotId;
            }
            set {
                this.slotId = value;
            }
        }

        /// <summary>
        /// Checked case-sensitively because IgnoreCase is false: enabled passes, while Enabled is
        /// rejected before ProcessUcsTask runs.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "disabled",
            "enabled",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string AdminState {
            get {
                return this.adminState;
            }
            set {
                this.adminState = value;
            }
        }

        /// <summary>
        /// No range check is declared, so any UInt32, including 0, is accepted and sent as text.
        /// </summary>
        [Parameter]
        public UInt32 AggrPortId {
            get {
                return this.aggrPortId;
            }
            set {
                this.aggrPortId = value;
            }
        }

        /// <summary>
        /// Accepts four spellings, and the chosen spelling is sent unchanged as the filter value;
        /// nothing here treats true and yes as the same.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
        public string AutoNegotiate {
            get {
                return this.autoNegotiate;
            }
            set {
                this.autoNegotiate = value;
            }
        }

        /// <summary>
        /// Stored as a string and checked by UcsValidate with the arguments shown rather than by
        /// ValidateRange, so the raw text the caller gives is what the filter compares.
        /// </summary>
        [UcsValidate(new string[] { "1-255" }, new string[] { "N/A" }, new string[] { })]
        [Parameter]
        public string ChassisId {
            get {
                return this.chassisId;
            }
            set {
                this.chassisId = value;
            }
        }

        /// <summary>
        /// ConnPath, ConnStatus and DiscoveryStatus share the same four allowed values, all matched
        /// case-sensitively.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "A",
            "B",
            "defaultValue",
            "unknown",
            IgnoreCase = false
        )]
        public string ConnPath {
            get {
                return this.connPath;
            }
            set {
                this.connPath = value;
            }
        }

        [Parameter]
        [ValidateSet(
            "A",
            "B",
            "defaultValue",
            "unknown",
            IgnoreCase = false
        )]
        public string ConnStatus {
            get {
                return this.connStatus;
            }
            set {
                this.connStatus = value;
            }
        }

        [Parameter]
        [ValidateSet(
            "A",
            "B",
            "defaultValue",
            "unknown",
            IgnoreCase = false
        )]
        public string DiscoveryStatus {
            get {
                return this.discoveryStatus;
            }
            set {
                this.discoveryStatus = value;
            }
        }

        /// <summary>
        /// ValidateLength allows 0 through 256 characters, so an empty string is accepted and
        /// produces an equality test against an empty dn.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn {
            get {
                return this.dn;
            }
            set {
                this.dn = value;
            }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string EpDn {
            get {
                return this.epDn;
            }
            set {
                this.epDn = value;
            }
        }

        /// <summary>
        /// Thirteen case-sensitive role names are allowed. Any other text fails at binding, so the
        /// filter never sees an unlisted role.
        /// </summary>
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
            IgnoreCase = false
        )]
        public string IfRole {
            get {
                return this.ifRole;
            }
            set {
                this.ifRole = value;
            }
        }

        [Parameter]
        [ValidateSet(
            "aggregation",
            "physical",
            "unknown",
            "virtual",
            IgnoreCase = false
        )]
        public string IfType {
            get {
                return this.ifType;
            }
            set {
                this.ifType = value;
            }
        }

        /// <summary>
        /// The only UInt64 parameter; no range is declared, so its whole range passes.
        /// </summary>
        [Parameter]
        public UInt64 LicGP {
            get {
                return this.licGP;
            }
            set {
                this.licGP = value;
            }
        }

        /// <summary>
        /// Only these six license states are accepted, compared exactly as listed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "license-expired",
            "license-graceperiod",
            "license-insufficient",
            "license-ok",
            "not-applicable",
            "unknown",
            IgnoreCase = false
        )]
        public string LicState {
            get {
                return this.licState;
            }
            set {
                this.licState = value;
            }
        }

        [Parameter]
        [ValidateSet(
            "chassis",
            "defaultValue",
            "external",
            "internal",
            "server",
            "unknown",
            IgnoreCase = false
        )]
        public string Locale {
            get {
                return this.locale;
            }
            set {
                this.locale = value;
            }
        }

        /// <summary>
        /// ManagingInst and SwitchId accept the same four values: A, B, NONE and mgmt.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "A",
            "B",
            "NONE",
            "mgmt",
            IgnoreCase = false
        )]
        public string ManagingInst {
            get {
                return this.managingInst;
            }
            set {
                this.managingInst = value;
            }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Model {
            get {
                return this.model;
            }
            set {
                this.model = value;
            }
        }

        /// <summary>
        /// Name must be 0 to 16 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore. The pattern is anchored at both ends, so longer names or names with other
        /// characters fail at binding.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }

        [Parameter]
        [ValidateSet(
            "down",
            "error-misconfigured",
            "error-unsupported-mini-server-port",
            "failed",
            "unknown",
            "up",
            IgnoreCase = false
        )]
        public string OperState {
            get {
                return this.operState;
            }
            set {
                this.operState = value;
            }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string OperStateReason {
            get {
                return this.operStateReason;
            }
            set {
                this.operStateReason = value;
            }
        }

        [Parameter]
        public UInt32 PeerAggrPortId {
            get {
                return this.peerAggrPortId;
            }
            set {
                this.peerAggrPortId = value;
            }
        }

        /// <summary>
        /// Checked like ChassisId, except that its first UcsValidate argument is 0-255 where
        /// ChassisId has 1-255.
        /// </summary>
        [UcsValidate(new string[] { "0-255" }, new string[] { "N/A" }, new string[] { })]
        [Parameter]
        public string PeerChassisId {
            get {
                return this.peerChassisId;
            }
            set {
                this.peerChassisId = value;
            }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string PeerDn {
            get {
                return this.peerDn;
            }
            set {
                this.peerDn = value;
            }
        }

        [Parameter]
        public UInt32 PeerPortId {
            get {
                return this.peerPortId;
            }
            set {
                this.peerPortId = value;
            }
        }

        [Parameter]
        public UInt32 PeerSlotId {
            get {
                return this.peerSlotId;
            }
            set {
                this.peerSlotId = value;
            }
        }

        /// <summary>
        /// Limited to 1 through 48, whereas PeerPortId, PeerSlotId, AggrPortId and PeerAggrPortId
        /// declare no limit.
        /// </summary>
        [ValidateRange(1, 48)]
        [Parameter]
        public UInt32 PortId {
            get {
                return this.portId;
            }
            set {
                this.portId = value;
            }
        }

        /// <summary>
        /// The longest allowed list. Any value outside it, or in a different case, fails before
        /// ProcessUcsTask runs.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "empty",
            "equipped",
            "equipped-identity-unestablishable",
            "equipped-not-primary",
            "equipped-slave",
            "equipped-unsupported",
            "equipped-with-malformed-fru",
            "inaccessible",
            "mismatch",
            "mismatch-identity-unestablishable",
            "mismatch-slave",
            "missing",
            "missing-slave",
            "unauthorized",
            "unknown",
            IgnoreCase = false
        )]
        public string Presence {
            get {
                return this.presence;
            }
            set {
                this.presence = value;
            }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Revision {
            get {
                return this.revision;
            }
            set {
                this.revision = value;
            }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Serial {
            get {
                return this.serial;
            }
            set {
                this.serial = value;
            }
        }

        [Parameter]
        [ValidateSet(
            "acknowledged",
            "reacknowledge",
            IgnoreCase = false
        )]
        public string SlotAdminState {
            get {
                return this.slotAdminState;
            }
            set {
                this.slotAdminState = value;
            }
        }

        [Parameter]
        [ValidateSet(
            "A",
            "B",
            "NONE",
            "mgmt",
            IgnoreCase = false
        )]
        public string SwitchId {
            get {
                return this.switchId;
            }
            set {
                this.switchId = value;
            }
        }

        [Parameter]
        [ValidateSet(
            "dce",
            "defaultValue",
            "ether",
            "fc",
            "unknown",
            IgnoreCase = false
        )]
        public string Transport {
            get {
                return this.transport;
            }
            set {
                this.transport = value;
            }
        }

        [Parameter]
        [ValidateSet(
            "defaultValue",
            "ipc",
            "lan",
            "san",
            "unknown",
            IgnoreCase = false
        )]
        public string Type {
            get {
                return this.type;
            }
            set {
                this.type = value;
            }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Vendor {
            get {
                return this.vendor;
            }
            set {
                this.vendor = value;
            }
        }

        #endregion Parameter Set All

        /// <summary>
        /// Adds no condition of its own; it only sets the hierarchy argument of ConfigResolveClass,
        /// which is read from the first args object.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {
            get {
                return this.hierarchy;
            }
            set {
                this.hierarchy = value;
            }
        }

        /// <summary>
        /// Free text turned into a filter by CmdletUtils.ConvertToAbstractFilter, so its syntax is
        /// whatever that helper accepts. The result is ANDed with the other parameters.
        /// </summary>
        [Parameter]
        public string Filter {
            get {
                return this.filter;
            }
            set {
                this.filter = value;
            }
        }

        /// <summary>
        /// Assigning a Hashtable copies only the reference, so the args object sees the same table
        /// the caller passed in.
        /// </summary>
        [Parameter]        
        public System.Collections.Hashtable XtraProperty {
            get {
                return this.xtraProperty;
            }
            set {
                this.xtraProperty = value;
            }
        }
        #endregion Command Line Constructs

        #region Construction       
        /// <summary>
        /// Captures the current binding in a new args object. A parameter is copied only when
        /// base.IsBound reports it, and its flag is then ORed into BoundParameters, so -AdminState
        /// enabled -PortId 3 gives a mask of 4 + 67108864 = 67108868. The strings passed to
        /// base.IsBound must match the property names exactly, or that parameter would never be
        /// marked bound.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralFabricCartridgeSlotEpArgs cmdletArgs = new GetUcsCentralFabricCartridgeSlotEpArgs();
            // The parameter set name is recorded as well, but ProcessUcsTask decides scoping from
            // the FabricChassisEp flag, not from this name.
            cmdletArgs.ParameterSetName = this.ParameterSetName;
            #region Parameter Processing
            // Copies the piped object reference; its Dn later scopes the query.
            if(base.IsBound("FabricChassisEp")) {
                cmdletArgs.FabricChassisEp = this.fabricChassisEp;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_FABRIC_CHASSIS_EP;
            }
            if(base.IsBound("SlotId")) {
                cmdletArgs.SlotId = this.slotId;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_SLOT_ID;
            }
            if(base.IsBound("AdminState")) {
                cmdletArgs.AdminState = this.adminState;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if(base.IsBound("AggrPortId")) {
                cmdletArgs.AggrPortId = this.aggrPortId;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_AGGR_PORT_ID;
            }
            if(base.IsBound("AutoNegotiate")) {
                cmdletArgs.AutoNegotiate = this.autoNegotiate;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_AUTO_NEGOTIATE;
            }
            if(base.IsBound("ChassisId")) {
                cmdletArgs.ChassisId = this.chassisId;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_CHASSIS_ID;
            }
            if(base.IsBound("ConnPath")) {
                cmdletArgs.ConnPath = this.connPath;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_CONN_PATH;
            }
            if(base.IsBound("ConnStatus")) {
                cmdletArgs.ConnStatus = this.connStatus;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_CONN_STATUS;
            }
            if(base.IsBound("DiscoveryStatus")) {
                cmdletArgs.DiscoveryStatus = this.discoveryStatus;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_DISCOVERY_STATUS;
            }
            if(base.IsBound("Dn")) {
                cmdletArgs.Dn = this.dn;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_DN;
            }
            if(base.IsBound("EpDn")) {
                cmdletArgs.EpDn = this.epDn;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_EP_DN;
            }
            if(base.IsBound("IfRole")) {
                cmdletArgs.IfRole = this.ifRole;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_IF_ROLE;
            }
            if(base.IsBound("IfType")) {
                cmdletArgs.IfType = this.ifType;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_IF_TYPE;
            }
            if(base.IsBound("LicGP")) {
                cmdletArgs.LicGP = this.licGP;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_LIC_GP;
            }
            if(base.IsBound("LicState")) {
                cmdletArgs.LicState = this.licState;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_LIC_STATE;
            }
            if(base.IsBound("Locale")) {
                cmdletArgs.Locale = this.locale;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_LOCALE;
            }
            if(base.IsBound("ManagingInst")) {
                cmdletArgs.ManagingInst = this.managingInst;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_MANAGING_INST;
            }
            if(base.IsBound("Model")) {
                cmdletArgs.Model = this.model;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_MODEL;
            }
            if(base.IsBound("Name")) {
                cmdletArgs.Name = this.name;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_NAME;
            }
            if(base.IsBound("OperState")) {
                cmdletArgs.OperState = this.operState;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_OPER_STATE;
            }
            if(base.IsBound("OperStateReason")) {
                cmdletArgs.OperStateReason = this.operStateReason;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_OPER_STATE_REASON;
            }
            if(base.IsBound("PeerAggrPortId")) {
                cmdletArgs.PeerAggrPortId = this.peerAggrPortId;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_PEER_AGGR_PORT_ID;
            }
            if(base.IsBound("PeerChassisId")) {
                cmdletArgs.PeerChassisId = this.peerChassisId;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_PEER_CHASSIS_ID;
            }
            if(base.IsBound("PeerDn")) {
                cmdletArgs.PeerDn = this.peerDn;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_PEER_DN;
            }
            if(base.IsBound("PeerPortId")) {
                cmdletArgs.PeerPortId = this.peerPortId;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_PEER_PORT_ID;
            }
            if(base.IsBound("PeerSlotId")) {
                cmdletArgs.PeerSlotId = this.peerSlotId;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_PEER_SLOT_ID;
            }
            if(base.IsBound("PortId")) {
                cmdletArgs.PortId = this.portId;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_PORT_ID;
            }
            if(base.IsBound("Presence")) {
                cmdletArgs.Presence = this.presence;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_PRESENCE;
            }
            if(base.IsBound("Revision")) {
                cmdletArgs.Revision = this.revision;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_REVISION;
            }
            if(base.IsBound("Serial")) {
                cmdletArgs.Serial = this.serial;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_SERIAL;
            }
            if(base.IsBound("SlotAdminState")) {
                cmdletArgs.SlotAdminState = this.slotAdminState;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_SLOT_ADMIN_STATE;
            }
            if(base.IsBound("SwitchId")) {
                cmdletArgs.SwitchId = this.switchId;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_SWITCH_ID;
            }
            if(base.IsBound("Transport")) {
                cmdletArgs.Transport = this.transport;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_TRANSPORT;
            }
            if(base.IsBound("Type")) {
                cmdletArgs.Type = this.type;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_TYPE;
            }
            if(base.IsBound("Vendor")) {
                cmdletArgs.Vendor = this.vendor;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_VENDOR;
            }
            // The flag is set whenever the switch is named, whatever value it was given, and that
            // flag alone is what ProcessUcsTask checks.
            if(base.IsBound("Hierarchy")) {
                cmdletArgs.Hierarchy = this.hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_HIERARCHY;
            }
            if(base.IsBound("Filter")) {
                cmdletArgs.Filter = this.filter;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_FILTER;
            }
            if(base.IsBound("XtraProperty")) {
                cmdletArgs.XtraProperty = this.xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricCartridgeSlotEpArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            #endregion Parameter Processing
            // A fresh object is built on every call, so later binding changes do not alter the
            // values or flags in args already returned.
            return cmdletArgs;
        }

        /// <summary>
        /// Offers the connection handle of the piped FabricChassisEp, so the query runs on the
        /// handle that object carries. Returns null when no FabricChassisEp was bound or the object
        /// has no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            if (fabricChassisEp != null && fabricChassisEp.GetHandle() != null) {
                return new BaseHandle[] { fabricChassisEp.GetHandle() };
            }
            return null;
        }
        /// <summary>
        /// Forwards to the static ProcessUcsTask along with the cmdlet's control block cb, which
        /// supplies the DumpXml setting read there.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion Construction
    }
}
