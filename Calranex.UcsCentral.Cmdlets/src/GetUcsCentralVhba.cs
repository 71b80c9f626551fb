/*
 * Defines the Get-UcsCentralVhba PowerShell cmdlet, which queries objects of class vnicFc over a
 * UCS Central connection and emits them as VnicFc. Parameter binding fills private fields.
 * GetCmdletArgs copies the bound values into a GetUcsCentralVhbaArgs snapshot and records each
 * bound parameter as one bit in BoundParameters. ProcessUcs hands the collected snapshots to the
 * static ProcessUcsTask. For each snapshot, ProcessUcsTask ANDs together equality, DN-prefix and
 * user-filter clauses, ORs those groups together, and sends a single ConfigResolveClass request.
 * DeductUcsHandle picks the connection from the piped-in parent object, and ProcessUcsCheck marks
 * the work as synchronous.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;

    using BooleanAttribute = Calranex.Ucs.Core.Cmdlets.BooleanAttribute;

    /// <summary>
    /// DefaultParameterSetName All applies when no parent object is bound. That set has no
    /// mandatory parameter, so the cmdlet can run with no arguments at all, and then there is no
    /// parent DN to scope the search by.
    /// </summary>
    [Cmdlet("Get", "UcsCentralVhba", DefaultParameterSetName = "All")]
    [OutputType(typeof(VnicFc), typeof(ManagedObject))]
    public class GetUcsCentralVhba : UcsCentralConnCmdlet
    {
        /// <summary>
        /// These two constants repeat the verb and noun already given in the Cmdlet attribute
        /// above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralVhba";

        /// <summary>
        /// Backing fields for the eleven parent-object parameters. Each one is filled by pipeline
        /// binding in its own parameter set and is read by GetCmdletArgs and DeductUcsHandle.
        /// </summary>
        private ComputeInstance computeInstance;

        private ComputeLocalTemplDef computeLocalTemplDef;

        private FabricFcEstcEpOperation fabricFcEstcEpOperation;

        private FabricFcMonOperation fabricFcMonOperation;

        private FabricFcSanEpOperation fabricFcSanEpOperation;

        private FabricFcSanPcOperation fabricFcSanPcOperation;

        private FabricFcoeEstcEpOperation fabricFcoeEstcEpOperation;

        private FabricFcoeSanEpOperation fabricFcoeSanEpOperation;

        private FabricFcoeSanPcOperation fabricFcoeSanPcOperation;

        private LsServer serviceProfile;

        private VnicSanConnPolicy vnicSanConnPolicy;

        /// <summary>
        /// Only whether this parameter is bound matters when the filter is built; the switch value
        /// itself is copied into the args but not consulted in ProcessUcsTask.
        /// </summary>
        private SwitchParameter limitScope;

        /// <summary>
        /// Backing fields for the property filters. When bound, each becomes an equality clause on
        /// the vnicFc attribute of the same name with a lowercase first letter, for example
        /// adaptorProfileName for AdaptorProfileName.
        /// </summary>
        private string name;

        private string adaptorProfileName;

        private string addr;

        private string adminCdnName;

        private string adminHostPort;

        private string adminVcon;

        private string bootDev;

        private string cdnSource;

        private string configQualifier;

        private string configState;

        private string dn;

        private string equipmentDn;

        private string identPoolName;

        private string instType;

        /// <summary>
        /// A uint whose default of 0 lies below the 256 minimum enforced by validation. Whether it
        /// is filtered on is decided by the bound bit, not by this value.
        /// </summary>
        private uint maxDataFieldSize;

        private string nodeAddr;

        private string nwTemplName;

        private string operAdaptorProfileName;

        private string operCdnName;

        private string operHostPort;

        private string operIdentPoolName;

        private string operNwTemplName;

        private string operOrder;

        private string operQosPolicyName;

        private string operSpeed;

        private string operStatsPolicyName;

        private string operVcon;

        private string order;

        private string owner;

        private string persBind;

        private string persBindClear;

        private string pinToGroupName;

        private string qosPolicyName;

        private string redundancyPairType;

        private string redundancyPeer;

        private string statsPolicyName;

        private string switchId;

        private string type;

        /// <summary>
        /// Like limitScope, consulted only through its bound bit, and only on the first args
        /// object.
        /// </summary>
        private SwitchParameter hierarchy;

        /// <summary>
        /// Raw filter expression text; ProcessUcsTask parses it and ANDs it with the other clauses.
        /// </summary>
        private string filter;

        /// <summary>
        /// Extra attribute/value pairs; each non-empty key later adds one more equality clause.
        /// </summary>
        private Hashtable xtraProperty;

        /// <summary>
        /// Per-record snapshot passed from GetCmdletArgs to ProcessUcsTask. Besides the values, it
        /// uses the inherited BoundParameters and IsBound together with the bit constants below to
        /// tell parameters that were bound apart from ones left at their defaults.
        /// </summary>
        protected class GetUcsCentralVhbaArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Parameter-set names. They repeat the strings used in the Parameter attributes, and
            /// the switch in ProcessUcsTask compares literals rather than these constants, so a
            /// rename must touch all three places to keep parent scoping working.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";

            public const string ARGS_PARAM_SET_COMPUTE_INSTANCE = "ComputeInstance";

            public const string ARGS_PARAM_SET_COMPUTE_LOCAL_TEMPL_DEF = "ComputeLocalTemplDef";

            public const string ARGS_PARAM_SET_FABRIC_FC_ESTC_EP_OPERATION = "FabricFcEstcEpOperation";

            public const string ARGS_PARAM_SET_FABRIC_FC_MON_OPERATION = "FabricFcMonOperation";

            public const string ARGS_PARAM_SET_FABRIC_FC_SAN_EP_OPERATION = "FabricFcSanEpOperation";

            public const string ARGS_PARAM_SET_FABRIC_FC_SAN_PC_OPERATION = "FabricFcSanPcOperation";

            public const string ARGS_PARAM_SET_FABRIC_FCOE_ESTC_EP_OPERATION = "FabricFcoeEstcEpOperation";

            public const string ARGS_PARAM_SET_FABRIC_FCOE_SAN_EP_OPERATION = "FabricFcoeSanEpOperation";

            public const string ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC_OPERATION = "FabricFcoeSanPcOperation";

            public const string ARGS_PARAM_SET_SERVICE_PROFILE = "ServiceProfile";

            public const string ARGS_PARAM_SET_VNIC_SAN_CONN_POLICY = "VnicSanConnPolicy";

            /// <summary>
            /// One bit per parameter, from bit 0 for ComputeInstance to bit 52 for XtraProperty: 53
            /// bits in all, which fits a 64-bit ulong with 11 bits to spare. A new parameter needs
            /// an unused bit; reusing one would make IsBound report two parameters as bound
            /// together.
            /// </summary>
            public const ulong ARGS_PARAM_COMPUTE_INSTANCE = (ulong)1UL;

            public const ulong ARGS_PARAM_COMPUTE_LOCAL_TEMPL_DEF = (ulong)1UL << 1;

            public const ulong ARGS_PARAM_FABRIC_FC_ESTC_EP_OPERATION = (ulong)1UL << 2;

            public const ulong ARGS_PARAM_FABRIC_FC_MON_OPERATION = (ulong)1UL << 3;

            public const ulong ARGS_PARAM_FABRIC_FC_SAN_EP_OPERATION = (ulong)1UL << 4;

            public const ulong ARGS_PARAM_FABRIC_FC_SAN_PC_OPERATION = (ulong)1UL << 5;

            public const ulong ARGS_PARAM_FABRIC_FCOE_ESTC_EP_OPERATION = (ulong)1UL << 6;

            public const ulong ARGS_PARAM_FABRIC_FCOE_SAN_EP_OPERATION = (ulong)1UL << 7;

            public const ulong ARGS_PARAM_FABRIC_FCOE_SAN_PC_OPERATION = (ulong)1UL << 8;

            public const ulong ARGS_PARAM_SERVICE_PROFILE = (ulong)1UL << 9;

            public const ulong ARGS_PARAM_VNIC_SAN_CONN_POLICY = (ulong)1UL << 10;

            /// <summary>
            /// LimitScope is bit 11, value 2048; the eleven parent parameters occupy bits 0 through
            /// 10 below it.
            /// </summary>
            public const ulong ARGS_PARAM_LIMIT_SCOPE = (ulong)1UL << 11;

            public const ulong ARGS_PARAM_NAME = (ulong)1UL << 12;

            public const ulong ARGS_PARAM_ADAPTOR_PROFILE_NAME = (ulong)1UL << 13;

            public const ulong ARGS_PARAM_ADDR = (ulong)1UL << 14;

            public const ulong ARGS_PARAM_ADMIN_CDN_NAME = (ulong)1UL << 15;

            public const ulong ARGS_PARAM_ADMIN_HOST_PORT = (ulong)1UL << 16;

            public const ulong ARGS_PARAM_ADMIN_VCON = (ulong)1UL << 17;

            public const ulong ARGS_PARAM_BOOT_DEV = (ulong)1UL << 18;

            public const ulong ARGS_PARAM_CDN_SOURCE = (ulong)1UL << 19;

            public const ulong ARGS_PARAM_CONFIG_QUALIFIER = (ulong)1UL << 20;

            public const ulong ARGS_PARAM_CONFIG_STATE = (ulong)1UL << 21;

            public const ulong ARGS_PARAM_DN = (ulong)1UL << 22;

            public const ulong ARGS_PARAM_EQUIPMENT_DN = (ulong)1UL << 23;

            public const ulong ARGS_PARAM_IDENT_POOL_NAME = (ulong)1UL << 24;

            public const ulong ARGS_PARAM_INST_TYPE = (ulong)1UL << 25;

            public const ulong ARGS_PARAM_MAX_DATA_FIELD_SIZE = (ulong)1UL << 26;

            public const ulong ARGS_PARAM_NODE_ADDR = (ulong)1UL << 27;

            public const ulong ARGS_PARAM_NW_TEMPL_NAME = (ulong)1UL << 28;

            public const ulong ARGS_PARAM_OPER_ADAPTOR_PROFILE_NAME = (ulong)1UL << 29;

            public const ulong ARGS_PARAM_OPER_CDN_NAME = (ulong)1UL << 30;

            public const ulong ARGS_PARAM_OPER_HOST_PORT = (ulong)1UL << 31;

            /// <summary>
            /// From bit 32 upward, the 1UL literal keeps the shift in 64 bits. Shifting an int 1 by
            /// 32 would give 1, because C# masks an int shift count to five bits, and would collide
            /// with ComputeInstance.
            /// </summary>
            public const ulong ARGS_PARAM_OPER_IDENT_POOL_NAME = (ulong)1UL << 32;

            public const ulong ARGS_PARAM_OPER_NW_TEMPL_NAME = (ulong)1UL << 33;

            public const ulong ARGS_PARAM_OPER_ORDER = (ulong)1UL << 34;

            public const ulong ARGS_PARAM_OPER_QOS_POLICY_NAME = (ulong)1UL << 35;

            public const ulong ARGS_PARAM_OPER_SPEED = (ulong)1UL << 36;

            public const ulong ARGS_PARAM_OPER_STATS_POLICY_NAME = (ulong)1UL << 37;

            public const ulong ARGS_PARAM_OPER_VCON = (ulong)1UL << 38;

            public const ulong ARGS_PARAM_ORDER = (ulong)1UL << 39;

            public const ulong ARGS_PARAM_OWNER = (ulong)1UL << 40;

            public const ulong ARGS_PARAM_PERS_BIND = (ulong)1UL << 41;

            public const ulong ARGS_PARAM_PERS_BIND_CLEAR = (ulong)1UL << 42;

            public const ulong ARGS_PARAM_PIN_TO_GROUP_NAME = (ulong)1UL << 43;

            public const ulong ARGS_PARAM_QOS_POLICY_NAME = (ulong)1UL << 44;

            public const ulong ARGS_PARAM_REDUNDANCY_PAIR_TYPE = (ulong)1UL << 45;

            public const ulong ARGS_PARAM_REDUNDANCY_PEER = (ulong)1UL << 46;

            public const ulong ARGS_PARAM_STATS_POLICY_NAME = (ulong)1UL << 47;

            public const ulong ARGS_PARAM_SWITCH_ID = (ulong)1UL << 48;

            public const ulong ARGS_PARAM_TYPE = (ulong)1UL << 49;

            public const ulong ARGS_PARAM_HIERARCHY = (ulong)1UL << 50;

            public const ulong ARGS_PARAM_FILTER = (ulong)1UL << 51;

            /// <summary>
            /// The highest bit used: 1UL &lt;&lt; 52 equals 4503599627370496.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)1UL << 52;

            /// <summary>
            /// These properties mirror the cmdlet's parameters one for one. GetCmdletArgs sets only
            /// those whose parameter is bound; the rest keep their type defaults.
            /// </summary>
            public ComputeInstance ComputeInstance { get; set; }

            public ComputeLocalTemplDef ComputeLocalTemplDef { get; set; }

            public FabricFcEstcEpOperation FabricFcEstcEpOperation { get; set; }

            public FabricFcMonOperation FabricFcMonOperation { get; set; }

            public FabricFcSanEpOperation FabricFcSanEpOperation { get; set; }

            public FabricFcSanPcOperation FabricFcSanPcOperation { get; set; }

            public FabricFcoeEstcEpOperation FabricFcoeEstcEpOperation { get; set; }

            public FabricFcoeSanEpOperation FabricFcoeSanEpOperation { get; set; }

            public FabricFcoeSanPcOperation FabricFcoeSanPcOperation { get; set; }

            public LsServer ServiceProfile { get; set; }

            public VnicSanConnPolicy VnicSanConnPolicy { get; set; }

            public SwitchParameter LimitScope { get; set; }

            public string Name { get; set; }

            public string AdaptorProfileName { get; set; }

            public string Addr { get; set; }

            public string AdminCdnName { get; set; }

            public string AdminHostPort { get; set; }

            public string AdminVcon { get; set; }

            public string BootDev { get; set; }

            public string CdnSource { get; set; }

            public string ConfigQualifier { get; set; }

            public string ConfigState { get; set; }

            public string Dn { get; set; }

            public string EquipmentDn { get; set; }

            public string IdentPoolName { get; set; }

            public string InstType { get; set; }

            public uint MaxDataFieldSize { get; set; }

            public string NodeAddr { get; set; }

            public string NwTemplName { get; set; }

            public string OperAdaptorProfileName { get; set; }

            public string OperCdnName { get; set; }

            public string OperHostPort { get; set; }

            public string OperIdentPoolName { get; set; }

            public string OperNwTemplName { get; set; }

            public string OperOrder { get; set; }

            public string OperQosPolicyName { get; set; }

            public string OperSpeed { get; set; }

            public string OperStatsPolicyName { get; set; }

            public string OperVcon { get; set; }

            public string Order { get; set; }

            public string Owner { get; set; }

            public string PersBind { get; set; }

            public string PersBindClear { get; set; }

            public string PinToGroupName { get; set; }

            public string QosPolicyName { get; set; }

            public string RedundancyPairType { get; set; }

            public string RedundancyPeer { get; set; }

            public string StatsPolicyName { get; set; }

            public string SwitchId { get; set; }

            public string Type { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Filter { get; set; }

            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Mandatory pipeline input for the ComputeInstance set; its Dn becomes the prefix that
        /// scopes the search. Read as a Regex.Replace pattern and template, the OrgParentMoPattern
        /// pair maps a value such as a/b to req-a/inst-b.
        /// </summary>
        [OrgParentMoPattern("computeInstance", "([^/]+)/([^/]+)", "req-$1/inst-$2")]
        [Parameter(ParameterSetName = "ComputeInstance", Mandatory = true, ValueFromPipeline = true)]
        public ComputeInstance ComputeInstance
        {
            get
            {
                return this.computeInstance;
            }

            set
            {
                this.computeInstance = value;
            }
        }

        /// <summary>
        /// Same two-segment pattern shape as ComputeInstance, with templ- in place of req-, so a
        /// value a/b maps to templ-a/inst-b under the same substitution rules.
        /// </summary>
        [OrgParentMoPattern("computeLocalTemplDef", "([^/]+)/([^/]+)", "templ-$1/inst-$2")]
        [Parameter(ParameterSetName = "ComputeLocalTemplDef", Mandatory = true, ValueFromPipeline = true)]
        public ComputeLocalTemplDef ComputeLocalTemplDef
        {
            get
            {
                return this.computeLocalTemplDef;
            }

            set
            {
                this.computeLocalTemplDef = value;
            }
        }

        /// <summary>
        /// Each of the seven fabric-operation parameters forms its own mandatory pipeline set and
        /// has no pattern attribute. Only its Dn is used, as the search prefix.
        /// </summary>
        [Parameter(ParameterSetName = "FabricFcEstcEpOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcEstcEpOperation FabricFcEstcEpOperation
        {
            get
            {
                return this.fabricFcEstcEpOperation;
            }

            set
            {
                this.fabricFcEstcEpOperation = value;
            }
        }

        [Parameter(ParameterSetName = "FabricFcMonOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcMonOperation FabricFcMonOperation
        {
            get
            {
                return this.fabricFcMonOperation;
            }

            set
            {
                this.fabricFcMonOperation = value;
            }
        }

        [Parameter(ParameterSetName = "FabricFcSanEpOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcSanEpOperation FabricFcSanEpOperation
        {
            get
            {
                return this.fabricFcSanEpOperation;
            }

            set
            {
                this.fabricFcSanEpOperation = value;
            }
        }

        [Parameter(ParameterSetName = "FabricFcSanPcOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcSanPcOperation FabricFcSanPcOperation
        {
            get
            {
                return this.fabricFcSanPcOperation;
            }

            set
            {
                this.fabricFcSanPcOperation = value;
            }
        }

        [Parameter(ParameterSetName = "FabricFcoeEstcEpOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcoeEstcEpOperation FabricFcoeEstcEpOperation
        {
            get
            {
                return this.fabricFcoeEstcEpOperation;
            }

            set
            {
                this.fabricFcoeEstcEpOperation = value;
            }
        }

        [Parameter(ParameterSetName = "FabricFcoeSanEpOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcoeSanEpOperation FabricFcoeSanEpOperation
        {
            get
            {
                return this.fabricFcoeSanEpOperation;
            }

            set
            {
                this.fabricFcoeSanEpOperation = value;
            }
        }

        [Parameter(ParameterSetName = "FabricFcoeSanPcOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcoeSanPcOperation FabricFcoeSanPcOperation
        {
            get
            {
                return this.fabricFcoeSanPcOperation;
            }

            set
            {
                this.fabricFcoeSanPcOperation = value;
            }
        }

        /// <summary>
        /// Takes an LsServer; vHBAs beneath it are found through the DN-prefix clause that
        /// ProcessUcsTask builds from its Dn.
        /// </summary>
        [Parameter(ParameterSetName = "ServiceProfile", Mandatory = true, ValueFromPipeline = true)]
        public LsServer ServiceProfile
        {
            get
            {
                return this.serviceProfile;
            }

            set
            {
                this.serviceProfile = value;
            }
        }

        /// <summary>
        /// The pattern captures one slash-free segment, so a value x maps to san-conn-pol-x under
        /// Regex.Replace substitution.
        /// </summary>
        [OrgParentMoPattern("vnicSanConnPolicy", "([^/]+)", "san-conn-pol-$1")]
        [Parameter(ParameterSetName = "VnicSanConnPolicy", Mandatory = true, ValueFromPipeline = true)]
        public VnicSanConnPolicy VnicSanConnPolicy
        {
            get
            {
                return this.vnicSanConnPolicy;
            }

            set
            {
                this.vnicSanConnPolicy = value;
            }
        }

        /// <summary>
        /// Declared only in the FabricFcMonOperation and FabricFcoeSanPcOperation sets, so
        /// PowerShell refuses it together with any other parent parameter or in the All set.
        /// </summary>
        [Parameter(ParameterSetName = "FabricFcMonOperation")]
        [Parameter(ParameterSetName = "FabricFcoeSanPcOperation")]
        public SwitchParameter LimitScope
        {
            get
            {
                return this.limitScope;
            }

            set
            {
                this.limitScope = value;
            }
        }

        /// <summary>
        /// Position = 1 lets the value be given positionally. The pattern needs 1 to 16 letters,
        /// digits, hyphens, dots, colons or underscores, so an empty name fails here, while the
        /// other name-style parameters below accept 0 characters.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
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
        /// Allows 0 to 16 characters. An empty string therefore passes validation and filters for
        /// an empty adaptorProfileName.
        /// </summary>
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]
        public string AdaptorProfileName
        {
            get
            {
                return this.adaptorProfileName;
            }

            set
            {
                this.adaptorProfileName = value;
            }
        }

        /// <summary>
        /// Accepts WWN-style values of eight colon-separated hex pairs such as
        /// 20:00:00:25:B5:00:00:01, as well as the value 0 or the word derived.
        /// </summary>
        [ValidatePattern(@"^((([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0)|(derived)$")]
        [Parameter]
        public string Addr
        {
            get
            {
                return this.addr;
            }

            set
            {
                this.addr = value;
            }
        }

        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string AdminCdnName
        {
            get
            {
                return this.adminCdnName;
            }

            set
            {
                this.adminCdnName = value;
            }
        }

        /// <summary>
        /// Case-sensitive set: ANY and NONE are uppercase here, unlike the lowercase any of
        /// AdminVcon, so -AdminHostPort any fails binding.
        /// </summary>
        [ValidateSet(
            "1",
            "2",
            "ANY",
            "NONE",
            IgnoreCase = false)]
        [Parameter]
        public string AdminHostPort
        {
            get
            {
                return this.adminHostPort;
            }

            set
            {
                this.adminHostPort = value;
            }
        }

        /// <summary>
        /// Values 1 to 4 or lowercase any; with IgnoreCase false, ANY is rejected.
        /// </summary>
        [ValidateSet(
            "1",
            "2",
            "3",
            "4",
            "any",
            IgnoreCase = false)]
        [Parameter]
        public string AdminVcon
        {
            get
            {
                return this.adminVcon;
            }

            set
            {
                this.adminVcon = value;
            }
        }

        /// <summary>
        /// Has no validation attribute, so any string, including an empty one, reaches the bootDev
        /// clause.
        /// </summary>
        [Parameter]
        public string BootDev
        {
            get
            {
                return this.bootDev;
            }

            set
            {
                this.bootDev = value;
            }
        }

        [Parameter]
        [ValidateSet(
            "user-defined",
            "vnic-name",
            IgnoreCase = false)]
        public string CdnSource
        {
            get
            {
                return this.cdnSource;
            }

            set
            {
                this.cdnSource = value;
            }
        }

        /// <summary>
        /// The list is matched case-sensitively, including the camel-case defaultValue. Any other
        /// spelling fails binding before ProcessUcsTask ever runs.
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
                return this.configQualifier;
            }

            set
            {
                this.configQualifier = value;
            }
        }

        /// <summary>
        /// One of four lowercase states, matched exactly.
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
                return this.configState;
            }

            set
            {
                this.configState = value;
            }
        }

        /// <summary>
        /// Up to 256 characters. It is compared with the full dn attribute by equality,
        /// independently of the parent-prefix pattern on the same attribute, and both clauses must
        /// hold.
        /// </summary>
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
        /// Same 256-character limit as Dn, but compared against equipmentDn rather than the
        /// object's own dn.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string EquipmentDn
        {
            get
            {
                return this.equipmentDn;
            }

            set
            {
                this.equipmentDn = value;
            }
        }

        /// <summary>
        /// Unvalidated; any string becomes an identPoolName equality clause.
        /// </summary>
        [Parameter]
        public string IdentPoolName
        {
            get
            {
                return this.identPoolName;
            }

            set
            {
                this.identPoolName = value;
            }
        }

        /// <summary>
        /// dynamic and dynamic-vf are distinct values, and matching is exact.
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
                return this.instType;
            }

            set
            {
                this.instType = value;
            }
        }

        /// <summary>
        /// Values outside 256 through 2112 fail binding; for example, 2112 passes and 2113 is
        /// rejected.
        /// </summary>
        [ValidateRange(256, 2112)]
        [Parameter]
        public uint MaxDataFieldSize
        {
            get
            {
                return this.maxDataFieldSize;
            }

            set
            {
                this.maxDataFieldSize = value;
            }
        }

        /// <summary>
        /// Same hex-pair and 0 forms as Addr, but the word form here is vnic-derived.
        /// </summary>
        [ValidatePattern(@"^((([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0)|(vnic-derived)$")]
        [Parameter]
        public string NodeAddr
        {
            get
            {
                return this.nodeAddr;
            }

            set
            {
                this.nodeAddr = value;
            }
        }

        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]
        public string NwTemplName
        {
            get
            {
                return this.nwTemplName;
            }

            set
            {
                this.nwTemplName = value;
            }
        }

        /// <summary>
        /// The oper-side names carry only a 256-character length limit, not the 16-character
        /// pattern of their admin counterparts.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string OperAdaptorProfileName
        {
            get
            {
                return this.operAdaptorProfileName;
            }

            set
            {
                this.operAdaptorProfileName = value;
            }
        }

        /// <summary>
        /// Allows up to 510 characters, double the limit of the other oper names.
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string OperCdnName
        {
            get
            {
                return this.operCdnName;
            }

            set
            {
                this.operCdnName = value;
            }
        }

        /// <summary>
        /// Same four case-sensitive values as AdminHostPort.
        /// </summary>
        [ValidateSet(
            "1",
            "2",
            "ANY",
            "NONE",
            IgnoreCase = false)]
        [Parameter]
        public string OperHostPort
        {
            get
            {
                return this.operHostPort;
            }

            set
            {
                this.operHostPort = value;
            }
        }

        [ValidateLength(0, 256)]
        [Parameter]
        public string OperIdentPoolName
        {
            get
            {
                return this.operIdentPoolName;
            }

            set
            {
                this.operIdentPoolName = value;
            }
        }

        [ValidateLength(0, 256)]
        [Parameter]
        public string OperNwTemplName
        {
            get
            {
                return this.operNwTemplName;
            }

            set
            {
                this.operNwTemplName = value;
            }
        }

        /// <summary>
        /// Held as a string so it can carry either a number or a word. The UcsValidate arrays list
        /// the range 0-4294967295, the full unsigned 32-bit span, and the word unspecified, with an
        /// empty third array.
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] { "0-4294967295" }, new string[] { "unspecified" }, new string[] { })]
        public string OperOrder
        {
            get
            {
                return this.operOrder;
            }

            set
            {
                this.operOrder = value;
            }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string OperQosPolicyName
        {
            get
            {
                return this.operQosPolicyName;
            }

            set
            {
                this.operQosPolicyName = value;
            }
        }

        /// <summary>
        /// Range 8-40000000 or the word line-rate, held as a string for the same reason as
        /// OperOrder.
        /// </summary>
        [UcsValidate(new string[] { "8-40000000" }, new string[] { "line-rate" }, new string[] { })]
        [Parameter]
        public string OperSpeed
        {
            get
            {
                return this.operSpeed;
            }

            set
            {
                this.operSpeed = value;
            }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string OperStatsPolicyName
        {
            get
            {
                return this.operStatsPolicyName;
            }

            set
            {
                this.operStatsPolicyName = value;
            }
        }

        /// <summary>
        /// Same case-sensitive values as AdminVcon.
        /// </summary>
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
                return this.operVcon;
            }

            set
            {
                this.operVcon = value;
            }
        }

        /// <summary>
        /// Range 0-256 or unspecified. A bound value of 5 reaches the order clause as the string 5.
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] { "0-256" }, new string[] { "unspecified" }, new string[] { })]
        public string Order
        {
            get
            {
                return this.order;
            }

            set
            {
                this.order = value;
            }
        }

        /// <summary>
        /// conn_policy uses an underscore where the other values and sets use hyphens, and the
        /// value must match exactly.
        /// </summary>
        [ValidateSet(
            "conn_policy",
            "logical",
            "physical",
            "policy",
            "unknown",
            IgnoreCase = false)]
        [Parameter]
        public string Owner
        {
            get
            {
                return this.owner;
            }

            set
            {
                this.owner = value;
            }
        }

        /// <summary>
        /// Unvalidated string, passed straight into a persBind clause.
        /// </summary>
        [Parameter]
        public string PersBind
        {
            get
            {
                return this.persBind;
            }

            set
            {
                this.persBind = value;
            }
        }

        /// <summary>
        /// Accepts false, no, true or yes exactly as written. ProcessUcsTask sends the chosen word
        /// unchanged; it does no conversion to a boolean.
        /// </summary>
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false)]
        [Parameter]
        [Boolean(true, true, false, false)]
        public string PersBindClear
        {
            get
            {
                return this.persBindClear;
            }

            set
            {
                this.persBindClear = value;
            }
        }

        /// <summary>
        /// Follows the same 0-to-16 character rule as the other policy and group names.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string PinToGroupName
        {
            get
            {
                return this.pinToGroupName;
            }

            set
            {
                this.pinToGroupName = value;
            }
        }

        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string QosPolicyName
        {
            get
            {
                return this.qosPolicyName;
            }

            set
            {
                this.qosPolicyName = value;
            }
        }

        /// <summary>
        /// none, primary or secondary, all lowercase and matched exactly.
        /// </summary>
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
                return this.redundancyPairType;
            }

            set
            {
                this.redundancyPairType = value;
            }
        }

        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]
        public string RedundancyPeer
        {
            get
            {
                return this.redundancyPeer;
            }

            set
            {
                this.redundancyPeer = value;
            }
        }

        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string StatsPolicyName
        {
            get
            {
                return this.statsPolicyName;
            }

            set
            {
                this.statsPolicyName = value;
            }
        }

        /// <summary>
        /// A, B, NONE and mgmt, case-sensitive, so a lowercase a fails binding.
        /// </summary>
        [ValidateSet(
            "A",
            "B",
            "NONE",
            "mgmt",
            IgnoreCase = false)]
        [Parameter]
        public string SwitchId
        {
            get
            {
                return this.switchId;
            }

            set
            {
                this.switchId = value;
            }
        }

        /// <summary>
        /// Only ether, fc, ipc, scsi or unknown are accepted.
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
                return this.type;
            }

            set
            {
                this.type = value;
            }
        }

        /// <summary>
        /// Controls the hierarchy flag of the single request; only its bound bit on the first args
        /// object is read.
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
        /// Free-form filter text that ProcessUcsTask passes to CmdletUtils.ConvertToAbstractFilter
        /// for class vnicFc.
        /// </summary>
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
        /// Name/value pairs for attributes that have no dedicated parameter. ProcessUcsTask shows
        /// how empty keys and null values are treated.
        /// </summary>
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

        /// <summary>
        /// Returns Sync for every handle and args object without inspecting either, so the task
        /// type reported to the base class never varies.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.Sync;
        }

        /// <summary>
        /// Builds one filter from all args objects and runs a single vnicFc class query. Because
        /// the method is static, it works only from its parameters, never from cmdlet fields, so it
        /// relies on GetCmdletArgs having copied every value it needs.
        /// </summary>
        protected static void ProcessUcsTask(
            UcsTask task,
            BaseHandle hUcs,
            UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs,
            UcsControlBlock cb)
        {
            // The OR root collects one branch per args object. Its final child count decides
            // whether it is kept, unwrapped, or left out of the request.
            OrFilter baseFilter = new OrFilter();

            // The foreach casts every element to GetUcsCentralVhbaArgs; an element of another args
            // type would throw InvalidCastException.
            foreach (GetUcsCentralVhbaArgs args in cmdletArgs)
            {
                // Holds the Dn of the parent object for this args object's parameter set, or null
                // for the All set. It later restricts results to objects beneath that parent.
                string priv;
                // Switches on the parameter-set name captured in GetCmdletArgs. A name that
                // matches no case falls to default, and the parent scoping is then dropped.
                switch (args.ParameterSetName)
                {
                    case "ComputeInstance":
                        // The cast repeats the property's declared type. Reading Dn off a null
                        // parent would throw, but PowerShell's Mandatory binding rejects null here
                        // because AllowNull is not set.
                        priv = ((ComputeInstance)args.ComputeInstance).Dn;
                        break;

                    case "ComputeLocalTemplDef":
                        priv = ((ComputeLocalTemplDef)args.ComputeLocalTemplDef).Dn;
                        break;

                    case "FabricFcEstcEpOperation":
                        priv = ((FabricFcEstcEpOperation)args.FabricFcEstcEpOperation).Dn;
                        break;

                    case "FabricFcMonOperation":
                        priv = ((FabricFcMonOperation)args.FabricFcMonOperation).Dn;
                        break;

                    case "FabricFcSanEpOperation":
                        priv = ((FabricFcSanEpOperation)args.FabricFcSanEpOperation).Dn;
                        break;

                    case "FabricFcSanPcOperation":
                        priv = ((FabricFcSanPcOperation)args.FabricFcSanPcOperation).Dn;
                        break;

                    case "FabricFcoeEstcEpOperation":
                        priv = ((FabricFcoeEstcEpOperation)args.FabricFcoeEstcEpOperation).Dn;
                        break;

                    case "FabricFcoeSanEpOperation":
                        priv = ((FabricFcoeSanEpOperation)args.FabricFcoeSanEpOperation).Dn;
                        break;

                    case "FabricFcoeSanPcOperation":
                        priv = ((FabricFcoeSanPcOperation)args.FabricFcoeSanPcOperation).Dn;
                        break;

                    case "ServiceProfile":
                        priv = ((LsServer)args.ServiceProfile).Dn;
                        break;

                    case "VnicSanConnPolicy":
                        priv = ((VnicSanConnPolicy)args.VnicSanConnPolicy).Dn;
                        break;

                    // Reached for the All set, which has no parent object. priv is null, so the
                    // DN-prefix clauses below are skipped.
                    default:
                        priv = null;
                        break;
                }

                // Collects every condition for this one args object; they are ANDed, so each bound
                // property narrows the match. For example, -Name vhba0 -SwitchId A adds two
                // clauses and matches only vnicFc objects whose name is vhba0 and whose switchId
                // is A.
                AndFilter andFilter = new AndFilter();
                // Clauses are added only for parameters whose bit GetCmdletArgs set. An explicitly
                // bound empty string, which the 0-16 pattern allows, still yields a clause
                // comparing adaptorProfileName with the empty value.
                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_ADAPTOR_PROFILE_NAME))
                {
                    // Class names the vnicFc class and Property names the attribute, spelled as
                    // the parameter with a lowercase first letter. Every property clause below has
                    // this same shape.
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "adaptorProfileName",
                            Value = args.AdaptorProfileName.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_ADDR))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "addr",
                            Value = args.Addr.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_ADMIN_CDN_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "adminCdnName",
                            Value = args.AdminCdnName.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_ADMIN_HOST_PORT))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "adminHostPort",
                            Value = args.AdminHostPort.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_ADMIN_VCON))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "adminVcon",
                            Value = args.AdminVcon.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_BOOT_DEV))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "bootDev",
                            Value = args.BootDev.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_CDN_SOURCE))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "cdnSource",
                            Value = args.CdnSource.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_CONFIG_QUALIFIER))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "configQualifier",
                            Value = args.ConfigQualifier.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_CONFIG_STATE))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "configState",
                            Value = args.ConfigState.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "dn",
                            Value = args.Dn.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_EQUIPMENT_DN))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "equipmentDn",
                            Value = args.EquipmentDn.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_IDENT_POOL_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "identPoolName",
                            Value = args.IdentPoolName.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_INST_TYPE))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "instType",
                            Value = args.InstType.ToString()
                        });
                }

                // MaxDataFieldSize is a uint, so ToString gives its decimal form; a bound value of
                // 2048 is compared as the string 2048.
                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_MAX_DATA_FIELD_SIZE))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "maxDataFieldSize",
                            Value = args.MaxDataFieldSize.ToString()
                        });
                }

                // The Name clause sits among the others in attribute order rather than bit order.
                // Order within the AND does not change which objects match.
                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "name",
                            Value = args.Name.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_NODE_ADDR))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "nodeAddr",
                            Value = args.NodeAddr.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_NW_TEMPL_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "nwTemplName",
                            Value = args.NwTemplName.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_ADAPTOR_PROFILE_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "operAdaptorProfileName",
                            Value = args.OperAdaptorProfileName.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_CDN_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "operCdnName",
                            Value = args.OperCdnName.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_HOST_PORT))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "operHostPort",
                            Value = args.OperHostPort.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_IDENT_POOL_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "operIdentPoolName",
                            Value = args.OperIdentPoolName.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_NW_TEMPL_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "operNwTemplName",
                            Value = args.OperNwTemplName.ToString()
                        });
                }

                // The raw string is sent, so either digits or the word unspecified reach the
                // server unchanged.
                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_ORDER))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "operOrder",
                            Value = args.OperOrder.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_QOS_POLICY_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "operQosPolicyName",
                            Value = args.OperQosPolicyName.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_SPEED))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "operSpeed",
                            Value = args.OperSpeed.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_STATS_POLICY_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "operStatsPolicyName",
                            Value = args.OperStatsPolicyName.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_VCON))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "operVcon",
                            Value = args.OperVcon.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_ORDER))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "order",
                            Value = args.Order.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_OWNER))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "owner",
                            Value = args.Owner.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_PERS_BIND))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "persBind",
                            Value = args.PersBind.ToString()
                        });
                }

                // The chosen word goes out as typed: yes stays yes and false stays false.
                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_PERS_BIND_CLEAR))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "persBindClear",
                            Value = args.PersBindClear.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_PIN_TO_GROUP_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "pinToGroupName",
                            Value = args.PinToGroupName.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_QOS_POLICY_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "qosPolicyName",
                            Value = args.QosPolicyName.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_REDUNDANCY_PAIR_TYPE))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "redundancyPairType",
                            Value = args.RedundancyPairType.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_REDUNDANCY_PEER))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "redundancyPeer",
                            Value = args.RedundancyPeer.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_STATS_POLICY_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "statsPolicyName",
                            Value = args.StatsPolicyName.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_SWITCH_ID))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "switchId",
                            Value = args.SwitchId.ToString()
                        });
                }

                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "vnicFc",
                            Property = "type",
                            Value = args.Type.ToString()
                        });
                }

                // Each extra key adds one more equality clause, so callers can match vnicFc
                // attributes that have no dedicated parameter. Keys are passed through
                // CmdletUtils.FirstCharLower to form the property name.
                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts each key to string, so a hashtable with a non-string key,
                    // such as an integer, throws InvalidCastException here.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        // Empty keys are skipped rather than producing a clause with no property
                        // name.
                        if (!string.IsNullOrEmpty(key))
                        {
                            // A null value is sent as an empty string; any other value goes
                            // through ToString, so @{Order=3} compares order with the string 3.
                            andFilter.AddChild(
                                new EqFilter
                                {
                                    Class = "vnicFc",
                                    Property = CmdletUtils.FirstCharLower(key),
                                    Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                                });
                        }
                    }
                }

                // add the DN filter here
                if (!string.IsNullOrEmpty(priv))
                {
                    // The value is a regular expression anchored at the start. Regex.Escape makes
                    // metacharacters in the DN match literally, and the trailing slash keeps
                    // similarly named siblings out. For example, parent org-root/ls-web gives
                    // ^org-root/ls-web/, which matches org-root/ls-web/fc-a but not
                    // org-root/ls-web2/fc-a; a dot in a.b becomes a\.b.
                    andFilter.AddChild(
                        new WcardFilter
                        {
                            Class = "vnicFc",
                            Property = "dn",
                            Value = "^" + System.Text.RegularExpressions.Regex.Escape(priv) + "/"
                        });

                    // Adds a second, stricter pattern that allows exactly one path segment after
                    // the parent. With parent org-root/x, ^org-root/x/[^/]+$ accepts
                    // org-root/x/fc-a but rejects org-root/x/y/fc-a. Both patterns are ANDed, so
                    // the stricter one decides.
                    if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(
                            new WcardFilter
                            {
                                Class = "vnicFc",
                                Property = "dn",
                                Value = "^" + System.Text.RegularExpressions.Regex.Escape(priv) + "/[^/]+$"
                            });
                    }
                }

                // The parsed -Filter tree joins the same AND, so it can only narrow the other
                // clauses, never widen them.
                if (args.IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_FILTER))
                {
                    // Parsing is done for class vnicFc, the same class named by every other clause
                    // in this group.
                    AbstractFilter advFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "vnicFc");
                    // FixFilter runs on the parsed tree before it is attached. Pass the same class
                    // name in both calls so the tree and its adjustment agree.
                    CmdletUtils.FixFilter(advFilter, "vnicFc");

                    // add the parsed filter to the list
                    andFilter.AddChild(advFilter);
                }

                // add the And'ed filter to the parent filter
                if (andFilter.GetChildCount() > 1)
                {
                    // With two or more clauses, the AND node is kept and passed through
                    // HandleFilterMaxComponentLimit with the connection handle before it joins the
                    // OR.
                    baseFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // A single clause is added on its own, without a one-child AND node. An args
                    // object with no clauses adds nothing, so when another args object does add
                    // clauses, the query is limited to those.
                    foreach (AbstractFilter childFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        baseFilter.AddChild(childFilter);
                    }
                }
            }

            // Stays null when no args object added any clause, for example a bare
            // Get-UcsCentralVhba in the All set; the request is then built without a filter.
            FilterFilter filter = null;
            // With several branches, for example several piped-in parents, the branches are ORed
            // so the result is the union of their matches. The OR passes through the same
            // component-limit helper as the AND groups.
            if (baseFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, baseFilter));
            }
            else if (baseFilter.GetChildCount() == 1)
            {
                // A lone branch is placed directly under the FilterFilter root without an OR
                // wrapper, mirroring the single-clause case above.
                filter = new FilterFilter();
                foreach (AbstractFilter child in baseFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(child);
                }
            }

            // One ConfigResolveClass call covers all args objects. The hierarchy flag comes from
            // cmdletArgs[0] only and is sent as the string true or false, depending on the bound
            // bit rather than the SwitchParameter value. An empty cmdletArgs array would throw
            // IndexOutOfRangeException at that index.
            ConfigResolveClass configResolveClass =
                MethodFactory.ConfigResolveClass(
                    hUcs,
                    "vnicFc",
                    filter,
                    ((GetUcsCentralVhbaArgs)cmdletArgs[0]).IsBound(GetUcsCentralVhbaArgs.ARGS_PARAM_HIERARCHY)
                        ? "true"
                        : "false",
                    cb.DumpXml);
            // The response is handled as VnicFc, the type listed first in the OutputType
            // attribute, together with the task and the same cb that supplied DumpXml.
            CmdletUtils.HandleConfigResolveClass<VnicFc>(
                task,
                hUcs,
                configResolveClass,
                cb);
        }

        /// <summary>
        /// Builds a new args object on every call. Values captured earlier are therefore not
        /// touched when the fields later change, though the XtraProperty Hashtable and the parent
        /// objects are shared by reference, not cloned. Each bound parameter copies its field and
        /// ORs in its bit.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // ParameterSetName is recorded because ProcessUcsTask chooses the parent Dn by this
            // name.
            var args = new GetUcsCentralVhbaArgs
            {
                ParameterSetName = this.ParameterSetName
            };

            if (this.IsBound("ComputeInstance"))
            {
                args.ComputeInstance = this.computeInstance;
                // Bits accumulate with OR. For example, binding Name (1<<12 = 4096) and Addr
                // (1<<14 = 16384) on a zero start leaves BoundParameters at 20480.
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_COMPUTE_INSTANCE;
            }

            if (this.IsBound("ComputeLocalTemplDef"))
            {
                args.ComputeLocalTemplDef = this.computeLocalTemplDef;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_COMPUTE_LOCAL_TEMPL_DEF;
            }

            if (this.IsBound("FabricFcEstcEpOperation"))
            {
                args.FabricFcEstcEpOperation = this.fabricFcEstcEpOperation;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_FABRIC_FC_ESTC_EP_OPERATION;
            }

            if (this.IsBound("FabricFcMonOperation"))
            {
                args.FabricFcMonOperation = this.fabricFcMonOperation;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_FABRIC_FC_MON_OPERATION;
            }

            if (this.IsBound("FabricFcSanEpOperation"))
            {
                args.FabricFcSanEpOperation = this.fabricFcSanEpOperation;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_FABRIC_FC_SAN_EP_OPERATION;
            }

            if (this.IsBound("FabricFcSanPcOperation"))
            {
                args.FabricFcSanPcOperation = this.fabricFcSanPcOperation;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_FABRIC_FC_SAN_PC_OPERATION;
            }

            if (this.IsBound("FabricFcoeEstcEpOperation"))
            {
                args.FabricFcoeEstcEpOperation = this.fabricFcoeEstcEpOperation;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_FABRIC_FCOE_ESTC_EP_OPERATION;
            }

            if (this.IsBound("FabricFcoeSanEpOperation"))
            {
                args.FabricFcoeSanEpOperation = this.fabricFcoeSanEpOperation;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_FABRIC_FCOE_SAN_EP_OPERATION;
            }

            if (this.IsBound("FabricFcoeSanPcOperation"))
            {
                args.FabricFcoeSanPcOperation = this.fabricFcoeSanPcOperation;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_FABRIC_FCOE_SAN_PC_OPERATION;
            }

            if (this.IsBound("ServiceProfile"))
            {
                args.ServiceProfile = this.serviceProfile;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_SERVICE_PROFILE;
            }

            if (this.IsBound("VnicSanConnPolicy"))
            {
                args.VnicSanConnPolicy = this.vnicSanConnPolicy;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_VNIC_SAN_CONN_POLICY;
            }

            if (this.IsBound("LimitScope"))
            {
                args.LimitScope = this.limitScope;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_LIMIT_SCOPE;
            }

            if (this.IsBound("Name"))
            {
                args.Name = this.name;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_NAME;
            }

            if (this.IsBound("AdaptorProfileName"))
            {
                args.AdaptorProfileName = this.adaptorProfileName;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_ADAPTOR_PROFILE_NAME;
            }

            if (this.IsBound("Addr"))
            {
                args.Addr = this.addr;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_ADDR;
            }

            if (this.IsBound("AdminCdnName"))
            {
                args.AdminCdnName = this.adminCdnName;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_ADMIN_CDN_NAME;
            }

            if (this.IsBound("AdminHostPort"))
            {
                args.AdminHostPort = this.adminHostPort;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_ADMIN_HOST_PORT;
            }

            if (this.IsBound("AdminVcon"))
            {
                args.AdminVcon = this.adminVcon;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_ADMIN_VCON;
            }

            if (this.IsBound("BootDev"))
            {
                args.BootDev = this.bootDev;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_BOOT_DEV;
            }

            if (this.IsBound("CdnSource"))
            {
                args.CdnSource = this.cdnSource;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_CDN_SOURCE;
            }

            if (this.IsBound("ConfigQualifier"))
            {
                args.ConfigQualifier = this.configQualifier;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_CONFIG_QUALIFIER;
            }

            if (this.IsBound("ConfigState"))
            {
                args.ConfigState = this.configState;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_CONFIG_STATE;
            }

            if (this.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_DN;
            }

            if (this.IsBound("EquipmentDn"))
            {
                args.EquipmentDn = this.equipmentDn;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_EQUIPMENT_DN;
            }

            if (this.IsBound("IdentPoolName"))
            {
                args.IdentPoolName = this.identPoolName;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_IDENT_POOL_NAME;
            }

            if (this.IsBound("InstType"))
            {
                args.InstType = this.instType;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_INST_TYPE;
            }

            // MaxDataFieldSize is a value type, so an unbound field simply holds 0. The bit is
            // what tells ProcessUcsTask to filter on it; the value alone would not.
            if (this.IsBound("MaxDataFieldSize"))
            {
                args.MaxDataFieldSize = this.maxDataFieldSize;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_MAX_DATA_FIELD_SIZE;
            }

            if (this.IsBound("NodeAddr"))
            {
                args.NodeAddr = this.nodeAddr;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_NODE_ADDR;
            }

            if (this.IsBound("NwTemplName"))
            {
                args.NwTemplName = this.nwTemplName;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_NW_TEMPL_NAME;
            }

            if (this.IsBound("OperAdaptorProfileName"))
            {
                args.OperAdaptorProfileName = this.operAdaptorProfileName;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_ADAPTOR_PROFILE_NAME;
            }

            if (this.IsBound("OperCdnName"))
            {
                args.OperCdnName = this.operCdnName;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_CDN_NAME;
            }

            if (this.IsBound("OperHostPort"))
            {
                args.OperHostPort = this.operHostPort;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_HOST_PORT;
            }

            if (this.IsBound("OperIdentPoolName"))
            {
                args.OperIdentPoolName = this.operIdentPoolName;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_IDENT_POOL_NAME;
            }

            if (this.IsBound("OperNwTemplName"))
            {
                args.OperNwTemplName = this.operNwTemplName;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_NW_TEMPL_NAME;
            }

            if (this.IsBound("OperOrder"))
            {
                args.OperOrder = this.operOrder;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_ORDER;
            }

            if (this.IsBound("OperQosPolicyName"))
            {
                args.OperQosPolicyName = this.operQosPolicyName;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_QOS_POLICY_NAME;
            }

            if (this.IsBound("OperSpeed"))
            {
                args.OperSpeed = this.operSpeed;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_SPEED;
            }

            if (this.IsBound("OperStatsPolicyName"))
            {
                args.OperStatsPolicyName = this.operStatsPolicyName;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_STATS_POLICY_NAME;
            }

            if (this.IsBound("OperVcon"))
            {
                args.OperVcon = this.operVcon;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_OPER_VCON;
            }

            if (this.IsBound("Order"))
            {
                args.Order = this.order;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_ORDER;
            }

            if (this.IsBound("Owner"))
            {
                args.Owner = this.owner;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_OWNER;
            }

            if (this.IsBound("PersBind"))
            {
                args.PersBind = this.persBind;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_PERS_BIND;
            }

            if (this.IsBound("PersBindClear"))
            {
                args.PersBindClear = this.persBindClear;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_PERS_BIND_CLEAR;
            }

            if (this.IsBound("PinToGroupName"))
            {
                args.PinToGroupName = this.pinToGroupName;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_PIN_TO_GROUP_NAME;
            }

            if (this.IsBound("QosPolicyName"))
            {
                args.QosPolicyName = this.qosPolicyName;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_QOS_POLICY_NAME;
            }

            if (this.IsBound("RedundancyPairType"))
            {
                args.RedundancyPairType = this.redundancyPairType;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_REDUNDANCY_PAIR_TYPE;
            }

            if (this.IsBound("RedundancyPeer"))
            {
                args.RedundancyPeer = this.redundancyPeer;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_REDUNDANCY_PEER;
            }

            if (this.IsBound("StatsPolicyName"))
            {
                args.StatsPolicyName = this.statsPolicyName;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_STATS_POLICY_NAME;
            }

            if (this.IsBound("SwitchId"))
            {
                args.SwitchId = this.switchId;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_SWITCH_ID;
            }

            if (this.IsBound("Type"))
            {
                args.Type = this.type;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_TYPE;
            }

            // Copied like the filter parameters, but only the bit is consulted later, and only on
            // the first args object.
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_HIERARCHY;
            }

            if (this.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_FILTER;
            }

            // The Hashtable reference itself is stored, so ProcessUcsTask reads the same entries
            // the caller passed.
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters = args.BoundParameters | GetUcsCentralVhbaArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Chooses the connection from the piped-in parent object. The fields are checked in a
        /// fixed order, and the first non-null one with a non-null handle wins, returned as a
        /// one-element array. Each parent parameter lives in its own mandatory set, so in one
        /// invocation only one of these fields is filled.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Checked first; the fixed order would only matter if more than one parent field were
            // non-null.
            if (this.computeInstance != null && this.computeInstance.GetHandle() != null)
            {
                return new BaseHandle[] { computeInstance.GetHandle() };
            }

            if (this.computeLocalTemplDef != null && this.computeLocalTemplDef.GetHandle() != null)
            {
                return new BaseHandle[] { computeLocalTemplDef.GetHandle() };
            }

            if (this.fabricFcEstcEpOperation != null && this.fabricFcEstcEpOperation.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcEstcEpOperation.GetHandle() };
            }

            if (this.fabricFcMonOperation != null && this.fabricFcMonOperation.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcMonOperation.GetHandle() };
            }

            if (this.fabricFcSanEpOperation != null && this.fabricFcSanEpOperation.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcSanEpOperation.GetHandle() };
            }

            if (this.fabricFcSanPcOperation != null && this.fabricFcSanPcOperation.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcSanPcOperation.GetHandle() };
            }

            if (this.fabricFcoeEstcEpOperation != null && this.fabricFcoeEstcEpOperation.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcoeEstcEpOperation.GetHandle() };
            }

            if (this.fabricFcoeSanEpOperation != null && this.fabricFcoeSanEpOperation.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcoeSanEpOperation.GetHandle() };
            }

            if (this.fabricFcoeSanPcOperation != null && this.fabricFcoeSanPcOperation.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcoeSanPcOperation.GetHandle() };
            }

            if (this.serviceProfile != null && this.serviceProfile.GetHandle() != null)
            {
                return new BaseHandle[] { serviceProfile.GetHandle() };
            }

            if (this.vnicSanConnPolicy != null && this.vnicSanConnPolicy.GetHandle() != null)
            {
                return new BaseHandle[] { vnicSanConnPolicy.GetHandle() };
            }

            // Null when no parent was given, as in the All set, or when the parent carries no
            // handle; no connection is deduced here in those cases.
            return null;
        }

        /// <summary>
        /// Instance entry point for the query. It forwards to the static ProcessUcsTask, which has
        /// no access to instance members.
        /// </summary>
        protected override void ProcessUcs(
            UcsTask task,
            BaseHandle hUcs,
            params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            // Passes the cmdlet's cb member through explicitly, because the static method cannot
            // reach instance state itself.
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
    }
}
