/*
 * Implements a PowerShell Get cmdlet that queries objects of class vnicMonSesFc, optionally
 * limited to the descendants of a parent object supplied through one of eight mandatory pipeline
 * parameters. GetCmdletArgs copies every bound parameter into a nested args object and records
 * each one as a bit in BoundParameters, and ProcessUcsTask later tests those bits rather than the
 * property values. ProcessUcsTask builds one group per args object, ANDing an equality filter for
 * each bound property with a DN-prefix pattern for the parent. It then ORs those groups across all
 * args objects and sends a single ConfigResolveClass request. DeductUcsHandle takes the connection
 * from the piped parent object, and ProcessUcsCheck classifies every call as a query.
 */
using System;
using System.Text.RegularExpressions;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// The default set All is used when no parent object is bound. In that set the switch in
    /// ProcessUcsTask falls to its default case and leaves parentMoDn null, so results are not
    /// limited to any part of the DN tree. The output type lists both VnicMonSesFc and the more
    /// general ManagedObject.
    /// </summary>
    [Cmdlet("Get",
       "UcsCentralVnicMonSesFc",
       DefaultParameterSetName = "All")]
    [OutputType(typeof(VnicMonSesFc),typeof(ManagedObject))]
    public class GetUcsCentralVnicMonSesFc : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralVnicMonSesFc";

        #region constructor
        /// <summary>
        /// PowerShell creates cmdlet instances through a public parameterless constructor, so this
        /// one must stay even though it does nothing.
        /// </summary>
        public GetUcsCentralVnicMonSesFc() {}
        #endregion

        #region parameters
        /// <summary>
        /// Holds a snapshot of one invocation's parameters. GetCmdletArgs builds it and the static
        /// ProcessUcsTask consumes it, since that method has no access to the cmdlet's own fields.
        /// A property counts only when its ARGS_PARAM_ bit is set in BoundParameters, as tested
        /// through the inherited IsBound. An unset string property keeps its default of null.
        /// </summary>
        protected class GetUcsCentralVnicMonSesFcArgs : UcsCmdletArgs
        {
            public GetUcsCentralVnicMonSesFcArgs() {}
            /// <summary>
            /// These names must match the ParameterSetName strings in the Parameter attributes
            /// below and the case labels in ProcessUcsTask, which compares string literals rather
            /// than these constants. If a set is renamed in only one place, that set reaches the
            /// default case and loses its parent scoping.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_FABRIC_FC_ESTC_EP_OPERATION = "FabricFcEstcEpOperation";
            public const string ARGS_PARAM_SET_FABRIC_FC_MON_OPERATION = "FabricFcMonOperation";
            public const string ARGS_PARAM_SET_FABRIC_FC_SAN_EP_OPERATION = "FabricFcSanEpOperation";
            public const string ARGS_PARAM_SET_FABRIC_FC_SAN_PC_OPERATION = "FabricFcSanPcOperation";
            public const string ARGS_PARAM_SET_FABRIC_FCOE_ESTC_EP_OPERATION = "FabricFcoeEstcEpOperation";
            public const string ARGS_PARAM_SET_FABRIC_FCOE_SAN_EP_OPERATION = "FabricFcoeSanEpOperation";
            public const string ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC_OPERATION = "FabricFcoeSanPcOperation";
            public const string ARGS_PARAM_SET_SERVICE_PROFILE = "ServiceProfile";
            /// <summary>
            /// Each parameter gets its own power-of-two bit, so BoundParameters can hold any
            /// combination in one ulong. For example, binding Name and Dn gives 0x0200 | 0x40000 =
            /// 0x40200. The highest bit used is 0x10000000000, which is bit 40, well inside 64
            /// bits. A new parameter needs the next unused bit; reusing a bit would make IsBound
            /// report two parameters as one.
            /// </summary>
            public const ulong ARGS_PARAM_FABRIC_FC_ESTC_EP_OPERATION = 0x01UL;
            public const ulong ARGS_PARAM_FABRIC_FC_MON_OPERATION = 0x02UL;
            public const ulong ARGS_PARAM_FABRIC_FC_SAN_EP_OPERATION = 0x04UL;
            public const ulong ARGS_PARAM_FABRIC_FC_SAN_PC_OPERATION = 0x08UL;
            public const ulong ARGS_PARAM_FABRIC_FCOE_ESTC_EP_OPERATION = 0x10UL;
            public const ulong ARGS_PARAM_FABRIC_FCOE_SAN_EP_OPERATION = 0x20UL;
            public const ulong ARGS_PARAM_FABRIC_FCOE_SAN_PC_OPERATION = 0x40UL;
            public const ulong ARGS_PARAM_SERVICE_PROFILE = 0x80UL;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x0100UL;
            public const ulong ARGS_PARAM_NAME = 0x0200UL;
            public const ulong ARGS_PARAM_ADAPTOR_PROFILE_NAME = 0x0400UL;
            public const ulong ARGS_PARAM_ADMIN_CDN_NAME = 0x0800UL;
            public const ulong ARGS_PARAM_ADMIN_HOST_PORT = 0x1000UL;
            public const ulong ARGS_PARAM_ADMIN_VCON = 0x2000UL;
            public const ulong ARGS_PARAM_BOOT_DEV = 0x4000UL;
            public const ulong ARGS_PARAM_CDN_SOURCE = 0x8000UL;
            public const ulong ARGS_PARAM_CONFIG_QUALIFIER = 0x10000UL;
            public const ulong ARGS_PARAM_CONFIG_STATE = 0x20000UL;
            public const ulong ARGS_PARAM_DN = 0x40000UL;
            public const ulong ARGS_PARAM_EQUIPMENT_DN = 0x80000UL;
            public const ulong ARGS_PARAM_IDENT_POOL_NAME = 0x100000UL;
            public const ulong ARGS_PARAM_INST_TYPE = 0x200000UL;
            public const ulong ARGS_PARAM_NW_TEMPL_NAME = 0x400000UL;
            public const ulong ARGS_PARAM_OPER_CDN_NAME = 0x800000UL;
            public const ulong ARGS_PARAM_OPER_HOST_PORT = 0x1000000UL;
            public const ulong ARGS_PARAM_OPER_ORDER = 0x2000000UL;
            public const ulong ARGS_PARAM_OPER_SPEED = 0x4000000UL;
            public const ulong ARGS_PARAM_OPER_STATS_POLICY_NAME = 0x8000000UL;
            public const ulong ARGS_PARAM_OPER_VCON = 0x10000000UL;
            public const ulong ARGS_PARAM_ORDER = 0x20000000UL;
            public const ulong ARGS_PARAM_OWNER = 0x40000000UL;
            public const ulong ARGS_PARAM_PIN_TO_GROUP_NAME = 0x80000000UL;
            public const ulong ARGS_PARAM_QOS_POLICY_NAME = 0x100000000UL;
            public const ulong ARGS_PARAM_REDUNDANCY_PAIR_TYPE = 0x200000000UL;
            public const ulong ARGS_PARAM_REDUNDANCY_PEER = 0x400000000UL;
            public const ulong ARGS_PARAM_STATS_POLICY_NAME = 0x800000000UL;
            public const ulong ARGS_PARAM_SWITCH_ID = 0x1000000000UL;
            public const ulong ARGS_PARAM_TYPE = 0x2000000000UL;
            public const ulong ARGS_PARAM_HIERARCHY = 0x4000000000UL;
            public const ulong ARGS_PARAM_FILTER = 0x8000000000UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x10000000000UL;
            /// <summary>
            /// At most one of these eight parent properties is set on any args object, because
            /// PowerShell binds only one parameter set per invocation and each parent is mandatory
            /// in its own set only.
            /// </summary>
            public FabricFcEstcEpOperation FabricFcEstcEpOperation { set; get; }
            public FabricFcMonOperation FabricFcMonOperation { set; get; }
            public FabricFcSanEpOperation FabricFcSanEpOperation { set; get; }
            public FabricFcSanPcOperation FabricFcSanPcOperation { set; get; }
            public FabricFcoeEstcEpOperation FabricFcoeEstcEpOperation { set; get; }
            public FabricFcoeSanEpOperation FabricFcoeSanEpOperation { set; get; }
            public FabricFcoeSanPcOperation FabricFcoeSanPcOperation { set; get; }
            public LsServer ServiceProfile { set; get; }
            /// <summary>
            /// Carried as a SwitchParameter. It only takes effect together with a parent Dn,
            /// because ProcessUcsTask checks its bit inside the parent-scoping block.
            /// </summary>
            public SwitchParameter LimitScope { set; get; }
            public string Name { set; get; }
            public string AdaptorProfileName { set; get; }
            public string AdminCdnName { set; get; }
            public string AdminHostPort { set; get; }
            public string AdminVcon { set; get; }
            public string BootDev { set; get; }
            public string CdnSource { set; get; }
            public string ConfigQualifier { set; get; }
            public string ConfigState { set; get; }
            public string Dn { set; get; }
            public string EquipmentDn { set; get; }
            public string IdentPoolName { set; get; }
            public string InstType { set; get; }
            public string NwTemplName { set; get; }
            public string OperCdnName { set; get; }
            public string OperHostPort { set; get; }
            public string OperOrder { set; get; }
            public string OperSpeed { set; get; }
            public string OperStatsPolicyName { set; get; }
            public string OperVcon { set; get; }
            public string Order { set; get; }
            public string Owner { set; get; }
            public string PinToGroupName { set; get; }
            public string QosPolicyName { set; get; }
            public string RedundancyPairType { set; get; }
            public string RedundancyPeer { set; get; }
            public string StatsPolicyName { set; get; }
            public string SwitchId { set; get; }
            public string Type { set; get; }
            /// <summary>
            /// Copied like the other switches. ProcessUcsTask consults this bit only on the first
            /// args object of a batch.
            /// </summary>
            public SwitchParameter Hierarchy { set; get; }
            public string Filter { set; get; }
            /// <summary>
            /// Only the reference is held here. The keys and values are read in ProcessUcsTask.
            /// </summary>
            public System.Collections.Hashtable XtraProperty { set; get; }
        };
        /// <summary>
        /// Each of the eight parent parameters is mandatory in exactly one parameter set and
        /// accepts pipeline input, so piping such an object selects its set. The object's Dn later
        /// becomes the prefix that limits results to its descendants, and its handle is the one
        /// DeductUcsHandle returns.
        /// </summary>
        [Parameter(ParameterSetName = "FabricFcEstcEpOperation", Mandatory=true, ValueFromPipeline=true)]
        public FabricFcEstcEpOperation FabricFcEstcEpOperation 
        {
            get
            {
                return fabricFcEstcEpOperation;
            }
            set
            {
                fabricFcEstcEpOperation = value;
            }
        } private FabricFcEstcEpOperation fabricFcEstcEpOperation;


        [Parameter(ParameterSetName = "FabricFcMonOperation", Mandatory=true, ValueFromPipeline=true)]
        public FabricFcMonOperation FabricFcMonOperation 
        {
            get
            {
                return fabricFcMonOperation;
            }
            set
            {
                fabricFcMonOperation = value;
            }
        } private FabricFcMonOperation fabricFcMonOperation;


        [Parameter(ParameterSetName = "FabricFcSanEpOperation", Mandatory=true, ValueFromPipeline=true)]
        public FabricFcSanEpOperation FabricFcSanEpOperation 
        {
            get
            {
                return fabricFcSanEpOperation;
            }
            set
            {
                fabricFcSanEpOperation = value;
            }
        } private FabricFcSanEpOperation fabricFcSanEpOperation;


        [Parameter(ParameterSetName = "FabricFcSanPcOperation", Mandatory=true, ValueFromPipeline=true)]
        public FabricFcSanPcOperation FabricFcSanPcOperation 
        {
            get
            {
                return fabricFcSanPcOperation;
            }
            set
            {
                fabricFcSanPcOperation = value;
            }
        } private FabricFcSanPcOperation fabricFcSanPcOperation;


        [Parameter(ParameterSetName = "FabricFcoeEstcEpOperation", Mandatory=true, ValueFromPipeline=true)]
        public FabricFcoeEstcEpOperation FabricFcoeEstcEpOperation 
        {
            get
            {
                return fabricFcoeEstcEpOperation;
            }
            set
            {
                fabricFcoeEstcEpOperation = value;
            }
        } private FabricFcoeEstcEpOperation fabricFcoeEstcEpOperation;


        [Parameter(ParameterSetName = "FabricFcoeSanEpOperation", Mandatory=true, ValueFromPipeline=true)]
        public FabricFcoeSanEpOperation FabricFcoeSanEpOperation 
        {
            get
            {
                return fabricFcoeSanEpOperation;
            }
            set
            {
                fabricFcoeSanEpOperation = value;
            }
        } private FabricFcoeSanEpOperation fabricFcoeSanEpOperation;


        [Parameter(ParameterSetName = "FabricFcoeSanPcOperation", Mandatory=true, ValueFromPipeline=true)]
        public FabricFcoeSanPcOperation FabricFcoeSanPcOperation 
        {
            get
            {
                return fabricFcoeSanPcOperation;
            }
            set
            {
                fabricFcoeSanPcOperation = value;
            }
        } private FabricFcoeSanPcOperation fabricFcoeSanPcOperation;


        /// <summary>
        /// The ServiceProfile set takes an LsServer. Its Dn scopes the query the same way as the
        /// fabric operation parents do, and DeductUcsHandle checks it last of the eight.
        /// </summary>
        [Parameter(ParameterSetName = "ServiceProfile", Mandatory=true, ValueFromPipeline=true)]
        public LsServer ServiceProfile 
        {
            get
            {
                return serviceProfile;
            }
            set
            {
                serviceProfile = value;
            }
        } private LsServer serviceProfile;


        /// <summary>
        /// LimitScope is offered only in the FabricFcMonOperation and FabricFcoeSanPcOperation
        /// sets, so PowerShell rejects it alongside other parents or in the All set. It adds a
        /// second DN pattern that admits only direct children of the parent. It has no effect when
        /// the parent's Dn is null or empty.
        /// </summary>
        [Parameter(ParameterSetName = "FabricFcMonOperation")]
        [Parameter(ParameterSetName = "FabricFcoeSanPcOperation")]
        public SwitchParameter LimitScope 
        {
            get
            {
                return limitScope;
            }
            set
            {
                limitScope = value;
            }
        } private SwitchParameter limitScope;

        /// <summary>
        /// Position = 1 lets the name be given without typing -Name. The pattern needs 1 to 16
        /// characters drawn from letters, digits, hyphen, dot, colon and underscore, so an empty
        /// name fails here. The similar name parameters below use {0,16} instead, so they accept an
        /// empty string, which then becomes an equality test against an empty value.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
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
        } private string name;

        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string AdaptorProfileName 
        {
            get
            {
                return adaptorProfileName;
            }
            set
            {
                adaptorProfileName = value;
            }
        } private string adaptorProfileName;

        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string AdminCdnName 
        {
            get
            {
                return adminCdnName;
            }
            set
            {
                adminCdnName = value;
            }
        } private string adminCdnName;

        /// <summary>
        /// IgnoreCase = false makes the match case-sensitive, so ANY and NONE must be written in
        /// upper case here, while AdminVcon and OperVcon expect lower-case any. The accepted text
        /// is sent unchanged as the filter value.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "1",
            "2",
            "ANY",
            "NONE",
            IgnoreCase = false)]
        public string AdminHostPort 
        {
            get
            {
                return adminHostPort;
            }
            set
            {
                adminHostPort = value;
            }
        } private string adminHostPort;

        /// <summary>
        /// The slot numbers are kept as strings. No numeric conversion happens before the value is
        /// placed in the equality filter on adminVcon.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "1",
            "2",
            "3",
            "4",
            "any",
            IgnoreCase = false)]
        public string AdminVcon 
        {
            get
            {
                return adminVcon;
            }
            set
            {
                adminVcon = value;
            }
        } private string adminVcon;

        /// <summary>
        /// There is no validation attribute, so any string, including an empty one, goes straight
        /// into an equality filter on bootDev. IdentPoolName below behaves the same way.
        /// </summary>
        [Parameter]
        public string BootDev 
        {
            get
            {
                return bootDev;
            }
            set
            {
                bootDev = value;
            }
        } private string bootDev;

        /// <summary>
        /// Case-sensitive list of two hyphenated values. Anything else fails parameter binding
        /// before GetCmdletArgs runs.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "user-defined",
            "vnic-name",
            IgnoreCase = false)]
        public string CdnSource 
        {
            get
            {
                return cdnSource;
            }
            set
            {
                cdnSource = value;
            }
        } private string cdnSource;

        /// <summary>
        /// This long list is case-sensitive. Most entries are hyphenated lower case, but
        /// defaultValue is camel case and must be typed exactly that way. A value outside the list
        /// is rejected during binding, so it never reaches the filter.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "adaptor-fcoe-capability",
            "adaptor-protected-eth-capability",
            "adaptor-requirement",
            "connection-placement",
            "defaultValue",
            "duplicate-vnic-cdn-name",
            "dynamic-vf-vnic",
            "fcoe-capacity",
            "inaccessible-vlan",
            "insufficient-roce-resources",
            "insufficient-vhba-capacity",
            "insufficient-vnic-capacity",
            "invalid-wwn",
            "mac-derivation-virtualized-port",
            "missing-ipv4-addr",
            "missing-ipv4-inband-mgmt-addr",
            "missing-ipv6-inband-mgmt-addr",
            "missing-primary-vlan",
            "not-applicable",
            "pinned-target-misconfig",
            "pinning-vlan-mismatch",
            "redundancy-vnic-not-in-pair",
            "redundancy-vnicpair-not-in-sync",
            "service-profile-virtualization-conflict",
            "soft-pinning-vlan-mismatch",
            "unable-to-update-fenvezo",
            "unassociated-vlan",
            "ungrouped-domain",
            "unresolved-remote-vlan-name",
            "unresolved-remote-vsan-name",
            "unresolved-vlan-name",
            "unresolved-vsan-name",
            "unsupported-adaptor-for-vnic-cdn",
            "unsupported-nvgre",
            "unsupported-nvgre-dynamic-vnic",
            "unsupported-nvgre-netflow",
            "unsupported-nvgre-usnic",
            "unsupported-nvgre-vmq",
            "unsupported-roce",
            "unsupported-roce-netflow",
            "unsupported-roce-nvgre",
            "unsupported-roce-properties",
            "unsupported-roce-usnic",
            "unsupported-roce-vmq",
            "unsupported-roce-vxlan",
            "unsupported-vmq-resources",
            "unsupported-vxlan",
            "unsupported-vxlan-dynamic-vnic",
            "unsupported-vxlan-netflow",
            "unsupported-vxlan-usnic",
            "unsupported-vxlan-vmq",
            "vfc-vnic-pvlan-conflict",
            "vif-resources-overprovisioned",
            "virtualization-not-supported",
            "vnic-not-ha-ready",
            "vnic-vcon-provisioning-change",
            "vnic-virtualization-conflict",
            "vnic-virtualization-netflow-conflict",
            "vnic-vlan-assignment-error",
            "wwpn-assignment",
            "wwpn-derivation-virtualized-port",
            IgnoreCase = false)]
        public string ConfigQualifier 
        {
            get
            {
                return configQualifier;
            }
            set
            {
                configQualifier = value;
            }
        } private string configQualifier;

        /// <summary>
        /// Case-sensitive set of four states, sent as given to the configState equality filter.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "applied",
            "applying",
            "failed-to-apply",
            "not-applied",
            IgnoreCase = false)]
        public string ConfigState 
        {
            get
            {
                return configState;
            }
            set
            {
                configState = value;
            }
        } private string configState;

        /// <summary>
        /// ValidateLength(0,256) limits only the length. The value is matched exactly with an
        /// equality filter on dn. The parent object's Dn, by contrast, is matched as an escaped
        /// regular-expression prefix.
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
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
        } private string dn;

        /// <summary>
        /// Length-limited like Dn and matched exactly against equipmentDn. It does not scope by
        /// hierarchy.
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
        public string EquipmentDn 
        {
            get
            {
                return equipmentDn;
            }
            set
            {
                equipmentDn = value;
            }
        } private string equipmentDn;

        [Parameter]
        public string IdentPoolName 
        {
            get
            {
                return identPoolName;
            }
            set
            {
                identPoolName = value;
            }
        } private string identPoolName;

        /// <summary>
        /// Case-sensitive. Note that dynamic and dynamic-vf are separate values, so filtering on
        /// one does not match the other.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "default",
            "dynamic",
            "dynamic-vf",
            "manual",
            IgnoreCase = false)]
        public string InstType 
        {
            get
            {
                return instType;
            }
            set
            {
                instType = value;
            }
        } private string instType;

        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string NwTemplName 
        {
            get
            {
                return nwTemplName;
            }
            set
            {
                nwTemplName = value;
            }
        } private string nwTemplName;

        /// <summary>
        /// Allows up to 510 characters of any kind, unlike AdminCdnName, which is held to 16
        /// characters from a restricted set.
        /// </summary>
        [Parameter]
        [ValidateLength(0,510)]
        public string OperCdnName 
        {
            get
            {
                return operCdnName;
            }
            set
            {
                operCdnName = value;
            }
        } private string operCdnName;

        [Parameter]
        [ValidateSet(
            "1",
            "2",
            "ANY",
            "NONE",
            IgnoreCase = false)]
        public string OperHostPort 
        {
            get
            {
                return operHostPort;
            }
            set
            {
                operHostPort = value;
            }
        } private string operHostPort;

        /// <summary>
        /// UcsValidateAttribute receives three arrays: the range string 0-4294967295, the word
        /// unspecified, and an empty list. Whatever passes is kept as a string and placed unchanged
        /// in the operOrder equality filter.
        /// </summary>
        [Parameter]
        [UcsValidateAttribute( new string[] {
             "0-4294967295",
        } ,
        new string[] {
             "unspecified",
        } ,
        new string[] { } )]
        public string OperOrder 
        {
            get
            {
                return operOrder;
            }
            set
            {
                operOrder = value;
            }
        } private string operOrder;

        /// <summary>
        /// The same validator receives the range string 8-40000000 and the word line-rate. The
        /// value still travels as text into the operSpeed filter.
        /// </summary>
        [Parameter]
        [UcsValidateAttribute( new string[] {
             "8-40000000",
        } ,
        new string[] {
             "line-rate",
        } ,
        new string[] { } )]
        public string OperSpeed 
        {
            get
            {
                return operSpeed;
            }
            set
            {
                operSpeed = value;
            }
        } private string operSpeed;

        /// <summary>
        /// Only the length is limited here, up to 256 characters, whereas StatsPolicyName below
        /// must match the 16-character pattern.
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
        public string OperStatsPolicyName 
        {
            get
            {
                return operStatsPolicyName;
            }
            set
            {
                operStatsPolicyName = value;
            }
        } private string operStatsPolicyName;

        [Parameter]
        [ValidateSet(
            "1",
            "2",
            "3",
            "4",
            "any",
            IgnoreCase = false)]
        public string OperVcon 
        {
            get
            {
                return operVcon;
            }
            set
            {
                operVcon = value;
            }
        } private string operVcon;

        /// <summary>
        /// Same validator form as OperOrder, but with the much smaller range string 0-256, together
        /// with the word unspecified.
        /// </summary>
        [Parameter]
        [UcsValidateAttribute( new string[] {
             "0-256",
        } ,
        new string[] {
             "unspecified",
        } ,
        new string[] { } )]
        public string Order 
        {
            get
            {
                return order;
            }
            set
            {
                order = value;
            }
        } private string order;

        /// <summary>
        /// Case-sensitive. conn_policy uses an underscore where most other values in this class use
        /// hyphens.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "conn_policy",
            "logical",
            "physical",
            "policy",
            "unknown",
            IgnoreCase = false)]
        public string Owner 
        {
            get
            {
                return owner;
            }
            set
            {
                owner = value;
            }
        } private string owner;

        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string PinToGroupName 
        {
            get
            {
                return pinToGroupName;
            }
            set
            {
                pinToGroupName = value;
            }
        } private string pinToGroupName;

        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string QosPolicyName 
        {
            get
            {
                return qosPolicyName;
            }
            set
            {
                qosPolicyName = value;
            }
        } private string qosPolicyName;

        [Parameter]
        [ValidateSet(
            "none",
            "primary",
            "secondary",
            IgnoreCase = false)]
        public string RedundancyPairType 
        {
            get
            {
                return redundancyPairType;
            }
            set
            {
                redundancyPairType = value;
            }
        } private string redundancyPairType;

        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string RedundancyPeer 
        {
            get
            {
                return redundancyPeer;
            }
            set
            {
                redundancyPeer = value;
            }
        } private string redundancyPeer;

        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string StatsPolicyName 
        {
            get
            {
                return statsPolicyName;
            }
            set
            {
                statsPolicyName = value;
            }
        } private string statsPolicyName;

        /// <summary>
        /// Case-sensitive. A, B and NONE are upper case, while mgmt is lower case.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "A",
            "B",
            "NONE",
            "mgmt",
            IgnoreCase = false)]
        public string SwitchId 
        {
            get
            {
                return switchId;
            }
            set
            {
                switchId = value;
            }
        } private string switchId;

        /// <summary>
        /// Case-sensitive list of five values, sent as given to the type equality filter.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "ether",
            "fc",
            "ipc",
            "scsi",
            "unknown",
            IgnoreCase = false)]
        public string Type 
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        } private string type;

        /// <summary>
        /// ProcessUcsTask looks only at whether this is bound, on the first args object, to choose
        /// the hierarchy flag sent with the request.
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
        } private SwitchParameter hierarchy;

        /// <summary>
        /// Free-form filter text, converted by CmdletUtils.ConvertToAbstractFilter for class
        /// vnicMonSesFc. It is ANDed with every other criterion from the same invocation, so it can
        /// only narrow the result.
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
        } private string filter;

        /// <summary>
        /// Adds equality tests for properties that have no parameter of their own. Each key becomes
        /// the property name after CmdletUtils.FirstCharLower, and each value becomes the compared
        /// text. Keys must be strings because the foreach casts them. Null or empty keys are
        /// skipped, and a null value matches the empty string.
        /// </summary>
        [Parameter]
        public System.Collections.Hashtable XtraProperty 
        {
            get
            {
                return xtraProperty;
            }
            set
            {
                xtraProperty = value;
            }
        } private System.Collections.Hashtable xtraProperty;

        #endregion

        #region cmdlet processing
        /// <summary>
        /// Returns QUERY for every call, whatever the handle or arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.QUERY;
        }
        /// <summary>
        /// Builds one combined filter from all collected args objects and issues a single class
        /// query. Each element of cmdletArgs must be a GetUcsCentralVnicMonSesFcArgs, or the
        /// foreach cast throws. The array must also be non-empty, because cmdletArgs[0] is read
        /// after the loop. The resulting shape is a FilterFilter root over an OrFilter of per-args
        /// AndFilters, with EqFilter and WcardFilter leaves. Any level with a single child is
        /// collapsed, so no one-element AND or OR is sent.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Receives at most one entry per args object, and only from args objects that have
            // criteria. The entries are alternatives, so an object matching any of them is
            // returned.
            OrFilter topLevelFilter = new OrFilter();

            foreach (GetUcsCentralVnicMonSesFcArgs arg in cmdletArgs)
            {
                // Stays null in the All set, which leaves this args object without DN scoping.
                string parentMoDn = null;

                // Takes the Dn of whichever parent object the active parameter set made mandatory.
                // That object was bound as mandatory for its set, so the matching property is
                // expected to be non-null here.
                switch (arg.ParameterSetName)
                {
                    case "FabricFcEstcEpOperation":
                        parentMoDn = arg.FabricFcEstcEpOperation.Dn;
                        break;

                    case "FabricFcMonOperation":
                        parentMoDn = arg.FabricFcMonOperation.Dn;
                        break;

                    case "FabricFcSanEpOperation":
                        parentMoDn = arg.FabricFcSanEpOperation.Dn;
                        break;

                    case "FabricFcSanPcOperation":
                        parentMoDn = arg.FabricFcSanPcOperation.Dn;
                        break;

                    case "FabricFcoeEstcEpOperation":
                        parentMoDn = arg.FabricFcoeEstcEpOperation.Dn;
                        break;

                    case "FabricFcoeSanEpOperation":
                        parentMoDn = arg.FabricFcoeSanEpOperation.Dn;
                        break;

                    case "FabricFcoeSanPcOperation":
                        parentMoDn = arg.FabricFcoeSanPcOperation.Dn;
                        break;

                    case "ServiceProfile":
                        parentMoDn = arg.ServiceProfile.Dn;
                        break;

                    // All, or any set name not listed above, gives no parent scope.
                    default:
                        break;
                }

                // Every criterion for this args object goes into this AND, and all of them must
                // hold. Only bound parameters add a child, so an unbound parameter imposes no
                // condition. A parameter bound to an empty string still adds an equality test
                // against the empty value.
                AndFilter andFilter = new AndFilter();
                // Each block below follows the same pattern. It tests the bit set by
                // GetCmdletArgs, then compares the camel-case property name of vnicMonSesFc with
                // the value exactly as the user gave it.
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_ADAPTOR_PROFILE_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "adaptorProfileName",
                            Value = arg.AdaptorProfileName,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_ADMIN_CDN_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "adminCdnName",
                            Value = arg.AdminCdnName,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_ADMIN_HOST_PORT))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "adminHostPort",
                            Value = arg.AdminHostPort,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_ADMIN_VCON))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "adminVcon",
                            Value = arg.AdminVcon,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_BOOT_DEV))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "bootDev",
                            Value = arg.BootDev,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_CDN_SOURCE))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "cdnSource",
                            Value = arg.CdnSource,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_CONFIG_QUALIFIER))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "configQualifier",
                            Value = arg.ConfigQualifier,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_CONFIG_STATE))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "configState",
                            Value = arg.ConfigState,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "dn",
                            Value = arg.Dn,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_EQUIPMENT_DN))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "equipmentDn",
                            Value = arg.EquipmentDn,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_IDENT_POOL_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "identPoolName",
                            Value = arg.IdentPoolName,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_INST_TYPE))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "instType",
                            Value = arg.InstType,
                        }
                    );
                }
                // The name test sits between instType and nwTemplName, so children are added in
                // alphabetical order of property name rather than parameter order. Because all
                // children are ANDed, their order does not change which objects match.
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "name",
                            Value = arg.Name,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_NW_TEMPL_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "nwTemplName",
                            Value = arg.NwTemplName,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_OPER_CDN_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "operCdnName",
                            Value = arg.OperCdnName,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_OPER_HOST_PORT))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "operHostPort",
                            Value = arg.OperHostPort,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_OPER_ORDER))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "operOrder",
                            Value = arg.OperOrder,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_OPER_SPEED))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "operSpeed",
                            Value = arg.OperSpeed,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_OPER_STATS_POLICY_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "operStatsPolicyName",
                            Value = arg.OperStatsPolicyName,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_OPER_VCON))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "operVcon",
                            Value = arg.OperVcon,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_ORDER))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "order",
                            Value = arg.Order,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_OWNER))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "owner",
                            Value = arg.Owner,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_PIN_TO_GROUP_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "pinToGroupName",
                            Value = arg.PinToGroupName,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_QOS_POLICY_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "qosPolicyName",
                            Value = arg.QosPolicyName,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_REDUNDANCY_PAIR_TYPE))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "redundancyPairType",
                            Value = arg.RedundancyPairType,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_REDUNDANCY_PEER))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "redundancyPeer",
                            Value = arg.RedundancyPeer,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_STATS_POLICY_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "statsPolicyName",
                            Value = arg.StatsPolicyName,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_SWITCH_ID))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "switchId",
                            Value = arg.SwitchId,
                        }
                    );
                }
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicMonSesFc",
                            Property = "type",
                            Value = arg.Type,
                        }
                    );
                }
                // Keys are enumerated in Hashtable order, which is unspecified, and each key adds
                // its own equality child. A key that repeats a named parameter, such as Name, adds
                // a second test on the same property. Both tests must then match, so conflicting
                // values return nothing.
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in arg.XtraProperty.Keys)
                    {
                        // A null or empty key would give a filter with no property name, so it is
                        // skipped without raising an error.
                        if (string.IsNullOrEmpty(key))
                        {
                            continue;
                        }
                        // A null value becomes "" rather than being dropped. An entry with a null
                        // value therefore requires the property to be empty, not merely present.
                        andFilter.AddChild
                            (
                                new EqFilter
                                {
                                    Class = "vnicMonSesFc",
                                    Property = CmdletUtils.FirstCharLower(key),
                                    Value = (arg.XtraProperty[key] == null)?"":arg.XtraProperty[key].ToString()
                                }
                        );
                    }
                }

                // Scoping is added only when the parent supplied a non-empty Dn. Regex.Escape
                // makes characters such as a dot match literally. For example, a parent Dn of
                // sys/x.y gives the pattern ^sys/x\.y/, which matches descendants at any depth but
                // not the parent itself. The trailing slash also keeps out a sibling whose name
                // merely extends the parent's, such as sys/x.yz.
                if (!(string.IsNullOrEmpty(parentMoDn)))
                {
                    andFilter.AddChild(
                            new WcardFilter
                            {
                                Class = "vnicMonSesFc",
                                Property = "dn",
                                Value = "^" + Regex.Escape(parentMoDn) + "/"
                            }
                    );
                    // LimitScope adds a stricter pattern to the same AND. [^/]+$ allows exactly
                    // one more path segment, so with the parent above, sys/x.y/fc-1 matches but
                    // sys/x.y/a/fc-1 does not. Both patterns stay in the filter, and the narrower
                    // one decides the result.
                    if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(
                                new WcardFilter
                                {
                                    Class = "vnicMonSesFc",
                                    Property = "dn",
                                    Value = "^" + Regex.Escape(parentMoDn) + "/[^/]+$"
                                }
                        );
                    }
                }
                // The user filter is converted for class vnicMonSesFc, passed through
                // CmdletUtils.FixFilter and then added as a single child. It is therefore ANDed as
                // a whole with the criteria built above, whatever operators it contains.
                if (arg.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "vnicMonSesFc");
                    CmdletUtils.FixFilter(filter, "vnicMonSesFc");
                    andFilter.AddChild(filter);
                }
                // With more than one child, the AND is kept and passed through
                // CmdletUtils.HandleFilterMaxComponentLimit with the connection handle before
                // joining the OR. With exactly one child, that child is added directly, which
                // avoids a one-element AND. With no children, this args object adds nothing, so it
                // does not widen a batch in which other args objects do add criteria.
                if (andFilter.GetChildCount() > 1)
                {
                    topLevelFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // Moves the single child up one level. The loop body runs exactly once here.
                    foreach (AbstractFilter filterChild in andFilter.GetChild<AbstractFilter>())
                    {
                        topLevelFilter.AddChild(filterChild);
                    }
                }
            }

            // Stays null when no args object produced a criterion. That null is passed to
            // MethodFactory.ConfigResolveClass as the filter.
            FilterFilter reqFilter = null;
            // When there are several alternatives, the OR goes through
            // HandleFilterMaxComponentLimit and into the FilterFilter root. A single alternative
            // is moved in directly. For example, one piped parent with only Name bound gives a
            // root holding just the AND of the name test and the DN prefix pattern.
            if (topLevelFilter.GetChildCount() > 1)
            {
                reqFilter = new FilterFilter();
                reqFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, topLevelFilter));
            }
            else if (topLevelFilter.GetChildCount() == 1)
            {
                reqFilter = new FilterFilter();
                foreach (AbstractFilter filterChild in topLevelFilter.GetChild<AbstractFilter>())
                {
                    reqFilter.AddChild(filterChild);
                }
            }

            // Hierarchy is read from the first args object only. In a batch of several args
            // objects, the first one therefore decides the flag for the whole request.
            var args = cmdletArgs[0] as GetUcsCentralVnicMonSesFc.GetUcsCentralVnicMonSesFcArgs;
            // The Hierarchy flag is sent as the literal strings "true" or "false".
            ConfigResolveClass cmd = MethodFactory.ConfigResolveClass(hUcs, "vnicMonSesFc", reqFilter, (args.IsBound(GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
            // Runs the prepared request through CmdletUtils.HandleConfigResolveClass, typed as
            // VnicMonSesFc, together with the task and control block. cb.DumpXml was already
            // passed to the request builder on the line above.
            CmdletUtils.HandleConfigResolveClass<VnicMonSesFc>(task, hUcs, cmd, cb);
        }
        /// <summary>
        /// Captures the current invocation into a new args object. IsBound, called with the
        /// parameter's name, decides each copy, and the matching bit is ORed in. This lets
        /// ProcessUcsTask tell a parameter that was not given apart from one given as null or
        /// empty. Each string must match its property name exactly.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralVnicMonSesFcArgs args = new GetUcsCentralVnicMonSesFcArgs();
            // Copied so that ProcessUcsTask can choose the parent object's Dn without access to
            // the cmdlet instance.
            args.ParameterSetName = ParameterSetName;
            // At most one of the eight parent blocks that follow runs per invocation, because each
            // parent parameter belongs to its own set.
            if (IsBound("FabricFcEstcEpOperation"))
            {
                args.FabricFcEstcEpOperation = FabricFcEstcEpOperation;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_FABRIC_FC_ESTC_EP_OPERATION;
            }
            if (IsBound("FabricFcMonOperation"))
            {
                args.FabricFcMonOperation = FabricFcMonOperation;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_FABRIC_FC_MON_OPERATION;
            }
            if (IsBound("FabricFcSanEpOperation"))
            {
                args.FabricFcSanEpOperation = FabricFcSanEpOperation;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_FABRIC_FC_SAN_EP_OPERATION;
            }
            if (IsBound("FabricFcSanPcOperation"))
            {
                args.FabricFcSanPcOperation = FabricFcSanPcOperation;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_FABRIC_FC_SAN_PC_OPERATION;
            }
            if (IsBound("FabricFcoeEstcEpOperation"))
            {
                args.FabricFcoeEstcEpOperation = FabricFcoeEstcEpOperation;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_FABRIC_FCOE_ESTC_EP_OPERATION;
            }
            if (IsBound("FabricFcoeSanEpOperation"))
            {
                args.FabricFcoeSanEpOperation = FabricFcoeSanEpOperation;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_FABRIC_FCOE_SAN_EP_OPERATION;
            }
            if (IsBound("FabricFcoeSanPcOperation"))
            {
                args.FabricFcoeSanPcOperation = FabricFcoeSanPcOperation;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_FABRIC_FCOE_SAN_PC_OPERATION;
            }
            if (IsBound("ServiceProfile"))
            {
                args.ServiceProfile = ServiceProfile;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_SERVICE_PROFILE;
            }
            // Copied only in the two sets that declare LimitScope. Elsewhere PowerShell refuses to
            // bind it, so the bit stays clear.
            if (IsBound("LimitScope"))
            {
                args.LimitScope = LimitScope;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("Name"))
            {
                args.Name = Name;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_NAME;
            }

            // The remaining blocks copy property parameters one for one. A new parameter needs
            // four things: a block here, a bit constant, a property on the args class, and a
            // filter block in ProcessUcsTask. If any of these is missing, the parameter has no
            // effect on the query.
            if (IsBound("AdaptorProfileName"))
            {
                args.AdaptorProfileName = AdaptorProfileName;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_ADAPTOR_PROFILE_NAME;
            }
            if (IsBound("AdminCdnName"))
            {
                args.AdminCdnName = AdminCdnName;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_ADMIN_CDN_NAME;
            }
            if (IsBound("AdminHostPort"))
            {
                args.AdminHostPort = AdminHostPort;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_ADMIN_HOST_PORT;
            }
            if (IsBound("AdminVcon"))
            {
                args.AdminVcon = AdminVcon;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_ADMIN_VCON;
            }
            if (IsBound("BootDev"))
            {
                args.BootDev = BootDev;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_BOOT_DEV;
            }
            if (IsBound("CdnSource"))
            {
                args.CdnSource = CdnSource;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_CDN_SOURCE;
            }
            if (IsBound("ConfigQualifier"))
            {
                args.ConfigQualifier = ConfigQualifier;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_CONFIG_QUALIFIER;
            }
            if (IsBound("ConfigState"))
            {
                args.ConfigState = ConfigState;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_CONFIG_STATE;
            }
            if (IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_DN;
            }
            if (IsBound("EquipmentDn"))
            {
                args.EquipmentDn = EquipmentDn;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_EQUIPMENT_DN;
            }
            if (IsBound("IdentPoolName"))
            {
                args.IdentPoolName = IdentPoolName;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_IDENT_POOL_NAME;
            }
            if (IsBound("InstType"))
            {
                args.InstType = InstType;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_INST_TYPE;
            }
            if (IsBound("NwTemplName"))
            {
                args.NwTemplName = NwTemplName;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_NW_TEMPL_NAME;
            }
            if (IsBound("OperCdnName"))
            {
                args.OperCdnName = OperCdnName;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_OPER_CDN_NAME;
            }
            if (IsBound("OperHostPort"))
            {
                args.OperHostPort = OperHostPort;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_OPER_HOST_PORT;
            }
            if (IsBound("OperOrder"))
            {
                args.OperOrder = OperOrder;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_OPER_ORDER;
            }
            if (IsBound("OperSpeed"))
            {
                args.OperSpeed = OperSpeed;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_OPER_SPEED;
            }
            if (IsBound("OperStatsPolicyName"))
            {
                args.OperStatsPolicyName = OperStatsPolicyName;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_OPER_STATS_POLICY_NAME;
            }
            if (IsBound("OperVcon"))
            {
                args.OperVcon = OperVcon;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_OPER_VCON;
            }
            if (IsBound("Order"))
            {
                args.Order = Order;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_ORDER;
            }
            if (IsBound("Owner"))
            {
                args.Owner = Owner;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_OWNER;
            }
            if (IsBound("PinToGroupName"))
            {
                args.PinToGroupName = PinToGroupName;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_PIN_TO_GROUP_NAME;
            }
            if (IsBound("QosPolicyName"))
            {
                args.QosPolicyName = QosPolicyName;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_QOS_POLICY_NAME;
            }
            if (IsBound("RedundancyPairType"))
            {
                args.RedundancyPairType = RedundancyPairType;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_REDUNDANCY_PAIR_TYPE;
            }
            if (IsBound("RedundancyPeer"))
            {
                args.RedundancyPeer = RedundancyPeer;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_REDUNDANCY_PEER;
            }
            if (IsBound("StatsPolicyName"))
            {
                args.StatsPolicyName = StatsPolicyName;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_STATS_POLICY_NAME;
            }
            if (IsBound("SwitchId"))
            {
                args.SwitchId = SwitchId;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_SWITCH_ID;
            }
            if (IsBound("Type"))
            {
                args.Type = Type;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_TYPE;
            }
            // Only this bit matters later. ProcessUcsTask checks it on the first args object to
            // send true or false for the hierarchy flag.
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_FILTER;
            }
            // Stores the Hashtable reference, not a copy. The entries are enumerated only when
            // ProcessUcsTask builds the filter.
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralVnicMonSesFcArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // The returned object holds every bound value and its bit mask, and ProcessUcsTask
            // reads only from it.
            return args;
        }
        /// <summary>
        /// Returns the connection handle of the piped parent object. It tests the eight fields in a
        /// fixed order and returns the first one that is non-null and has a non-null handle. A
        /// parent without a handle falls through to the next check.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (fabricFcEstcEpOperation != null && fabricFcEstcEpOperation.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcEstcEpOperation.GetHandle() };
            }
            if (fabricFcMonOperation != null && fabricFcMonOperation.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcMonOperation.GetHandle() };
            }
            if (fabricFcSanEpOperation != null && fabricFcSanEpOperation.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcSanEpOperation.GetHandle() };
            }
            if (fabricFcSanPcOperation != null && fabricFcSanPcOperation.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcSanPcOperation.GetHandle() };
            }
            if (fabricFcoeEstcEpOperation != null && fabricFcoeEstcEpOperation.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcoeEstcEpOperation.GetHandle() };
            }
            if (fabricFcoeSanEpOperation != null && fabricFcoeSanEpOperation.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcoeSanEpOperation.GetHandle() };
            }
            if (fabricFcoeSanPcOperation != null && fabricFcoeSanPcOperation.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcoeSanPcOperation.GetHandle() };
            }
            if (serviceProfile != null && serviceProfile.GetHandle() != null)
            {
                return new BaseHandle[] { serviceProfile.GetHandle() };
            }
            // Reached in the All set, or when the bound parent has no handle.
            return null;
        }
        /// <summary>
        /// Forwards to the static ProcessUcsTask together with the control block cb from the base
        /// class. Because ProcessUcsTask is static, every value it needs must travel in cmdletArgs,
        /// as built by GetCmdletArgs.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
    }
}
