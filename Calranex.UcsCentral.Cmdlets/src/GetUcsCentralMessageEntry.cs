using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Get UCS Central Managed Object Message Entry
    /// 
    /// Default values:
    /// combinedState: defaultValue
    /// rn: entry_$id
    /// 
    /// Designates a single warning or failure message logged in the UCS database about an
    /// operating system.
    /// 
    /// 
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralMessageEntry", DefaultParameterSetName = GetUcsCentralMessageEntry.GetUcsCentralMessageEntryArgs.ARGS_PARAM_SET_ALL)]
    [OutputType(typeof(MessageEntry), typeof(ManagedObject))]
    public class GetUcsCentralMessageEntry : Calranex.UcsCentral.Cmdlets.UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralMessageEntry";

        #region __UCSCENTRAL_CMDLET_PARAMETERS__

        private  Calranex.UcsCentral.LsSPMeta lsSPMeta;
        /// <summary>
        ///  
        ///
        /// 
        ///  The LS meta that contain this managed object .
        /// 
        /// Parent MO is LsSPMeta when bounded by LsSPMeta.
        /// 
        /// 
        /// 
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralMessageEntryArgs.ARGS_PARAM_SET_LS_SPMETA, Mandatory = true, ValueFromPipeline = true)]
        public Calranex.UcsCentral.LsSPMeta LsSPMeta
        {
            get
            {
                return lsSPMeta;
            }
            set
            {
                lsSPMeta = value;
            }
        }

        private  Calranex.UcsCentral.MessageEp messageEp;
        /// <summary>
        ///  
        ///
        /// 
        ///  The Compute Service Profile Message Endpoint .
        /// 
        /// Parent MO is MessageEp when bounded by MessageEp.
        /// 
        /// 
        /// 
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralMessageEntryArgs.ARGS_PARAM_SET_MESSAGE_EP, Mandatory = true, ValueFromPipeline = true)]
        public Calranex.UcsCentral.MessageEp MessageEp
        {
            get
            {
                return messageEp;
            }
            set
            {
                messageEp = value;
            }
        }

        private  SwitchParameter limitScope;
        /// <summary>
        /// Only valid in the LsSPMeta parameter set; it has an effect only when a parent Dn is
        /// present.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralMessageEntryArgs.ARGS_PARAM_SET_LS_SPMETA)]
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
        }

        private  uint id;
        /// <summary>
        ///  
        ///Property "Id" of MO
        ///
        /// 
        ///  A unique identifier for the entry .
        /// 
        ///  
        ///  Range expected is from 0 to 4294967295 Visit UCS Central help for more info.
        /// 
        /// 
        /// 
        /// </summary>
        [Parameter(Position = 1)]
        public uint Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        private  string actionCode;
        /// <summary>
        ///  
        ///Property "ActionCode" of MO
        ///
        /// 
        ///  ['A unique identifier for the error', 'action_code or errorCode']] .
        /// 
        /// 
        /// 
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string ActionCode
        {
            get
            {
                return actionCode;
            }
            set
            {
                actionCode = value;
            }
        }

        private  string actionMsg;
        /// <summary>
        ///  
        ///Property "ActionMsg" of MO
        ///
        /// 
        ///  Provides details of the issue .
        /// 
        /// 
        /// 
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string ActionMsg
        {
            get
            {
                return actionMsg;
            }
            set
            {
                actionMsg = value;
            }
        }

        private  string actionValues;
        /// <summary>
        ///  
        ///Property "ActionValues" of MO
        ///
        /// 
        ///  string error message resulting from the UCS Central action.
        /// 
        /// 
        /// 
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string ActionValues
        {
            get
            {
                return actionValues;
            }
            set
            {
                actionValues = value;
            }
        }

        private  string dn;
        /// <summary>
        ///  
        ///Property "Dn" of MO
        ///
        /// 
        ///  The distinguished name of the managed object.
        /// 
        /// 
        /// 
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

        private  string errorCode;
        /// <summary>
        ///  
        ///Property "ErrorCode" of MO
        ///
        /// 
        ///  A string including both the UCS Central error and; if applicable, the server error .
        /// 
        /// 
        /// 
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string ErrorCode
        {
            get
            {
                return errorCode;
            }
            set
            {
                errorCode = value;
            }
        }

        private  string errorMsg;
        /// <summary>
        ///  
        ///Property "ErrorMsg" of MO
        ///
        /// 
        ///  The UCS Central or server error details .
        /// 
        /// 
        /// 
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string ErrorMsg
        {
            get
            {
                return errorMsg;
            }
            set
            {
                errorMsg = value;
            }
        }

        private  string errorValues;
        /// <summary>
        ///  
        ///Property "ErrorValues" of MO
        ///
        /// 
        ///  string error message resulting from the UCS Central action.
        /// 
        /// 
        /// 
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string ErrorValues
        {
            get
            {
                return errorValues;
            }
            set
            {
                errorValues = value;
            }
        }

        private  string iscsiConfigIssues;
        /// <summary>
        ///  
        ///Property "IscsiConfigIssues" of MO
        ///
        /// 
        ///  A set of 'or'ed bits indicating the iSCSI configuration issues .
        /// 
        /// 
        /// Valid values:
        ///    "allowed-vlan", "auth-profile-same", "auto-target-auth", "auto-target-init", "defaultValue", "init-identity", "init-target-passwd", "initiator-name", "internal-cfg-error", "invalid-mac", "invalid-target-name", "ip-addr-dhcp", "iqn-pool-name", "iscsi-cardinality", "iscsi-config", "iscsi-initiator-ip-address", "missing-vlan", "native-vlan", "no-luns", "no-vlan-ip", "not-applicable", "static-target-mix", "target-name", "unclassified", "vnic-name"
        /// 
        /// </summary>

        [Parameter]
        [ValidateSetAttribute(new string[] {
"allowed-vlan",
"auth-profile-same",
"auto-target-auth",
"auto-target-init",
"defaultValue",
"init-identity",
"init-target-passwd",
"initiator-name",
"internal-cfg-error",
"invalid-mac",
"invalid-target-name",
"ip-addr-dhcp",
"iqn-pool-name",
"iscsi-cardinality",
"iscsi-config",
"iscsi-initiator-ip-address",
"missing-vlan",
"native-vlan",
"no-luns",
"no-vlan-ip",
"not-applicable",
"static-target-mix",
"target-name",
"unclassified",
"vnic-name"}, IgnoreCase=false)]
        public string IscsiConfigIssues
        {
            get
            {
                return iscsiConfigIssues;
            }
            set
            {
                iscsiConfigIssues = value;
            }
        }

        private  string issue;
        /// <summary>
        ///  
        ///Property "Issue" of MO
        ///
        /// 
        ///  ['Indicates the configuration issues of service profile', 'A set of 'or'ed bits indicating the configuration issues', 'comma-delimited list of config issues']] The configuration issue according to subject .
        /// 
        /// 
        /// 
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Issue
        {
            get
            {
                return issue;
            }
            set
            {
                issue = value;
            }
        }

        private  string moDn;
        /// <summary>
        ///  
        ///Property "MoDn" of MO
        ///
        /// 
        ///  [':type:filter', ':type:List of managed object distinguished names (Dn) separated by comma', ' ', 'All managed objects for which this configuration issue occurs, as comma-separated Dns']] The Managed Objects the issue is associated with() in comma-separated format .
        /// 
        /// 
        /// 
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string MoDn
        {
            get
            {
                return moDn;
            }
            set
            {
                moDn = value;
            }
        }

        private  string networkConfigIssues;
        /// <summary>
        ///  
        ///Property "NetworkConfigIssues" of MO
        ///
        /// 
        ///  A set of 'or'ed bits indicating the Network configuration issues .
        /// 
        /// 
        /// Valid values:
        ///    "conflicting-vlan-access", "defaultValue", "named-vlan-inaccessible", "network-feature-capability-mismatch", "not-applicable", "permit-unresolved", "pinning-invalid", "switch-virtual-if-capacity", "unsupported-multicast-policy", "unsupported-usnic-config", "unsupported-vmq-config", "vlan-port-capacity"
        /// 
        /// </summary>

        [Parameter]
        [ValidateSetAttribute(new string[] {
"conflicting-vlan-access",
"defaultValue",
"named-vlan-inaccessible",
"network-feature-capability-mismatch",
"not-applicable",
"permit-unresolved",
"pinning-invalid",
"switch-virtual-if-capacity",
"unsupported-multicast-policy",
"unsupported-usnic-config",
"unsupported-vmq-config",
"vlan-port-capacity"}, IgnoreCase=false)]
        public string NetworkConfigIssues
        {
            get
            {
                return networkConfigIssues;
            }
            set
            {
                networkConfigIssues = value;
            }
        }

        private  string serverConfigIssues;
        /// <summary>
        ///  
        ///Property "ServerConfigIssues" of MO
        ///
        /// 
        ///  A set of 'or'ed bits indicating the Server configuration issues .
        /// 
        /// 
        /// Valid values:
        ///    "board-controller-update-unsupported", "boot-configuration-invalid", "boot-configuration-unsupported", "boot-dev-no-support", "boot-order-iscsi", "boot-order-jbod-image-path", "boot-order-pxe", "boot-order-san-image-path", "boot-policy-vmedia-invalid", "bootip-policy-invalid", "garvilia-downgrade-restriction", "compute-unavailable", "compute-undiscovered", "defaultValue", "domain-requirement", "duplicate-address-conflict", "embedded-controller-not-supported", "hostimg-policy-invalid", "imgsec-policy-invalid", "incompat-bios-for-sriov-vnics", "incompatible-bios-image", "insufficient-power-budget", "insufficient-resources", "mac-address-assignment", "memory-requirement", "migration", "missing-firmware-image", "non-interrupt-fsm-running", "not-applicable", "on-next-boot-unsupported", "physical-requirement", "power-group-requirement", "power-state-change", "processor-requirement", "processor-type-bios-downgrade-restriction", "processor-type-garvilia-downgrade-restriction", "provsrv-policy-invalid", "qos-policy-invalid", "qualified-pool-without-binding", "remote-policy", "remote-service-profile", "resource-ownership-conflict", "server-feature-capability-mismatch", "server-position-requirement", "server-type-bios-downgrade-restriction", "server-type-garvilia-downgrade-restriction", "soft-pinning-vlan-mismatch", "system-uuid-assignment", "unsupported-bios-for-tpm", "unsupported-bios-for-vnic-cdn", "unsupported-garvilia-version-for-power-capping", "unsupported-vic-slot", "vmedia-mount-config-invalid", "vmedia-policy-unsupported", "wwnn-derivation-from-vhba"
        /// 
        /// </summary>

        [Parameter]
        [ValidateSetAttribute(new string[] {
"board-controller-update-unsupported",
"boot-configuration-invalid",
"boot-configuration-unsupported",
"boot-dev-no-support",
"boot-order-iscsi",
"boot-order-jbod-image-path",
"boot-order-pxe",
"boot-order-san-image-path",
"boot-policy-vmedia-invalid",
"bootip-policy-invalid",
"garvilia-downgrade-restriction",
"compute-unavailable",
"compute-undiscovered",
"defaultValue",
"domain-requirement",
"duplicate-address-conflict",
"embedded-controller-not-supported",
"hostimg-policy-invalid",
"imgsec-policy-invalid",
"incompat-bios-for-sriov-vnics",
"incompatible-bios-image",
"insufficient-power-budget",
"insufficient-resources",
"mac-address-assignment",
"memory-requirement",
"migration",
"missing-firmware-image",
"non-interrupt-fsm-running",
"not-applicable",
"on-next-boot-unsupported",
"physical-requirement",
"power-group-requirement",
"power-state-change",
"processor-requirement",
"processor-type-bios-downgrade-restriction",
"processor-type-garvilia-downgrade-restriction",
"provsrv-policy-invalid",
"qos-policy-invalid",
"qualified-pool-without-binding",
"remote-policy",
"remote-service-profile",
"resource-ownership-conflict",
"server-feature-capability-mismatch",
"server-position-requirement",
"server-type-bios-downgrade-restriction",
"server-type-garvilia-downgrade-restriction",
"soft-pinning-vlan-mismatch",
"system-uuid-assignment",
"unsupported-bios-for-tpm",
"unsupported-bios-for-vnic-cdn",
"unsupported-garvilia-version-for-power-capping",
"unsupported-vic-slot",
"vmedia-mount-config-invalid",
"vmedia-policy-unsupported",
"wwnn-derivation-from-vhba"}, IgnoreCase=false)]
        public string ServerConfigIssues
        {
            get
            {
                return serverConfigIssues;
            }
            set
            {
                serverConfigIssues = value;
            }
        }

        private  string severity;
        /// <summary>
        ///  
        ///Property "Severity" of MO
        ///
        /// 
        ///  Specifies the severity of the issue .
        /// 
        /// 
        /// Valid values:
        ///    "alert", "critical", "debugging", "emergency", "error", "information", "notification", "warning"
        /// 
        /// </summary>
        [ValidateSetAttribute(new string[] {
"alert",
"critical",
"debugging",
"emergency",
"error",
"information",
"notification",
"warning"}, IgnoreCase=false)]
        [Parameter]
        public string Severity
        {
            get
            {
                return severity;
            }
            set
            {
                severity = value;
            }
        }

        private  string storageConfigIssues;
        /// <summary>
        ///  
        ///Property "StorageConfigIssues" of MO
        ///
        /// 
        ///  A set of 'or'ed bits indicating the Storage configuration issues .
        /// 
        /// 
        /// Valid values:
        ///    "conflicting-lun-config", "defaultValue", "destructive-local-disk-config", "disk-role-mismatch", "disk-sharing-not-supported", "disk-type-mismatch", "drive-cache-not-supported", "duplicated-lun-name", "embedded-controller-not-supported", "flexflash-card", "flexflash-controller", "flexflash-metadata", "incompatible-disk-types", "incompatible-number-of-local-disks", "incompatible-raid-level", "incomplete-lun-config", "insufficient-disks", "insufficient-storage-space", "invalid-disk-slot-ownership", "invalid-dzp-reference", "invalid-local-lun-disk-policy-reference", "invalid-storage-profile-binding", "invalid-zoning-virtual-drive-state", "lun-in-use", "missing-raid-key", "not-applicable", "order-should-be-unique", "orphaned-lun-ref-access-denied", "orphaned-lun-ref-missing", "set-proper-order", "storage-feature-capability-mismatch", "storage-path-configuration-error", "unsupported-chassis-disk-zoning", "unsupported-chassis-spare-controller", "unsupported-controller", "unsupported-destructive-change", "unsupported-disk-controller-config", "unsupported-disk-slot-zoning", "unsupported-expand-to-available", "unsupported-global-hotspares", "unsupported-hotspare-change", "unsupported-io-policy", "unsupported-lun-map-modification", "unsupported-order", "unsupported-orphan-lun-modification", "unsupported-partial-disk-group-zoning", "unsupported-raid-level", "unsupported-strip-size-change", "unsupported-use-remaining-disks", "unsupported-vd-modification", "unsupported-write-cache-policy", "virtual-drive-access-denied", "virtual-drive-capacity", "virtual-drive-deletion-in-progress", "virtual-drive-hidden-or-transport-ready", "wwnn-assignment", "zone-capacity"
        /// 
        /// </summary>

        [Parameter]
        [ValidateSetAttribute(new string[] {
"conflicting-lun-config",
"defaultValue",
"destructive-local-disk-config",
"disk-role-mismatch",
"disk-sharing-not-supported",
"disk-type-mismatch",
"drive-cache-not-supported",
"duplicated-lun-name",
"embedded-controller-not-supported",
"flexflash-card",
"flexflash-controller",
"flexflash-metadata",
"incompatible-disk-types",
"incompatible-number-of-local-disks",
"incompatible-raid-level",
"incomplete-lun-config",
"insufficient-disks",
"insufficient-storage-space",
"invalid-disk-slot-ownership",
"invalid-dzp-reference",
"invalid-local-lun-disk-policy-reference",
"invalid-storage-profile-binding",
"invalid-zoning-virtual-drive-state",
"lun-in-use",
"missing-raid-key",
"not-applicable",
"order-should-be-unique",
"orphaned-lun-ref-access-denied",
"orphaned-lun-ref-missing",
"set-proper-order",
"storage-feature-capability-mismatch",
"storage-path-configuration-error",
"unsupported-chassis-disk-zoning",
"unsupported-chassis-spare-controller",
"unsupported-controller",
"unsupported-destructive-change",
"unsupported-disk-controller-config",
"unsupported-disk-slot-zoning",
"unsupported-expand-to-available",
"unsupported-global-hotspares",
"unsupported-hotspare-change",
"unsupported-io-policy",
"unsupported-lun-map-modification",
"unsupported-order",
"unsupported-orphan-lun-modification",
"unsupported-partial-disk-group-zoning",
"unsupported-raid-level",
"unsupported-strip-size-change",
"unsupported-use-remaining-disks",
"unsupported-vd-modification",
"unsupported-write-cache-policy",
"virtual-drive-access-denied",
"virtual-drive-capacity",
"virtual-drive-deletion-in-progress",
"virtual-drive-hidden-or-transport-ready",
"wwnn-assignment",
"zone-capacity"}, IgnoreCase=false)]
        public string StorageConfigIssues
        {
            get
            {
                return storageConfigIssues;
            }
            set
            {
                storageConfigIssues = value;
            }
        }

        private  string vnicConfigIssues;
        /// <summary>
        ///  
        ///Property "VnicConfigIssues" of MO
        ///
        /// 
        ///  A set of 'or'ed bits indicating the vNIC configuration issues .
        /// 
        /// 
        /// Valid values:
        ///    "adaptor-fcoe-capability", "adaptor-protected-eth-capability", "adaptor-requirement", "connection-placement", "defaultValue", "duplicate-vnic-cdn-name", "dynamic-vf-vnic", "fcoe-capacity", "inaccessible-vlan", "insufficient-roce-resources", "insufficient-vhba-capacity", "insufficient-vnic-capacity", "invalid-wwn", "mac-derivation-virtualized-port", "missing-ipv4-addr", "missing-ipv4-inband-mgmt-addr", "missing-ipv6-inband-mgmt-addr", "missing-primary-vlan", "not-applicable", "pinned-target-misconfig", "pinning-vlan-mismatch", "redundancy-vnic-not-in-pair", "redundancy-vnicpair-not-in-sync", "service-profile-virtualization-conflict", "soft-pinning-vlan-mismatch", "unable-to-update-fenvezo", "unassociated-vlan", "ungrouped-domain", "unresolved-remote-vlan-name", "unresolved-remote-vsan-name", "unresolved-vlan-name", "unresolved-vsan-name", "unsupported-adaptor-for-vnic-cdn", "unsupported-nvgre", "unsupported-nvgre-dynamic-vnic", "unsupported-nvgre-netflow", "unsupported-nvgre-usnic", "unsupported-nvgre-vmq", "unsupported-roce", "unsupported-roce-netflow", "unsupported-roce-nvgre", "unsupported-roce-properties", "unsupported-roce-usnic", "unsupported-roce-vmq", "unsupported-roce-vxlan", "unsupported-vmq-resources", "unsupported-vxlan", "unsupported-vxlan-dynamic-vnic", "unsupported-vxlan-netflow", "unsupported-vxlan-usnic", "unsupported-vxlan-vmq", "vfc-vnic-pvlan-conflict", "vif-resources-overprovisioned", "virtualization-not-supported", "vnic-not-ha-ready", "vnic-vcon-provisioning-change", "vnic-virtualization-conflict", "vnic-virtualization-netflow-conflict", "vnic-vlan-assignment-error", "wwpn-assignment", "wwpn-derivation-virtualized-port"
        /// 
        /// </summary>

        [Parameter]
        [ValidateSetAttribute(new string[] {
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
"wwpn-derivation-virtualized-port"}, IgnoreCase=false)]
        public string VnicConfigIssues
        {
            get
            {
                return vnicConfigIssues;
            }
            set
            {
                vnicConfigIssues = value;
            }
        }

        private  SwitchParameter hierarchy;
        /// <summary>
        /// When bound, the query asks the server for the hierarchy of each result, which is sent as
        /// "true"; otherwise "false".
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

        private  string filter;
        /// <summary>
        ///  
        ///Property "Filter" of MO
        ///
        /// 
        ///  specifies the filter string in XPATH to search in Ucs managed objects.
        /// 
        /// 
        /// 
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

        private  Hashtable xtraProperty;
        /// <summary>
        ///  
        ///
        /// 
        ///  Additional write able property of UCS Central Managed Object, 
        ///  not exposed through UCS Central Powertool .
        /// 
        /// 
        /// 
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

        #region Cmdlet args

        /// <summary>
        /// Implements UcsUcsUcsCentral DataContract used by <GetUcsCentralMessageEntry>
        /// to pass arguments.
        /// </summary>
        protected class GetUcsCentralMessageEntryArgs : UcsCmdletArgs
        {
            #region Constants
            /// <summary>
            /// These names must match the ParameterSetName values on the parameter attributes,
            /// since processing switches on them.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_LS_SPMETA = "LsSPMeta";
            public const string ARGS_PARAM_SET_MESSAGE_EP = "MessageEp";
            #endregion

            #region Arguments
/// <summary>
/// Each ARGS_PARAM constant is a distinct bit in BoundParameters, from bit 0 up to bit 21 for
/// XtraProperty; a new parameter needs the next unused shift.
/// </summary>
public const UInt64 ARGS_PARAM_LS_SPMETA = 1 ;
public Calranex.UcsCentral.LsSPMeta LsSPMeta
{
get; set;
}
public const UInt64 ARGS_PARAM_MESSAGE_EP = 1 << 1 ;
public Calranex.UcsCentral.MessageEp MessageEp
{
get; set;
}
public const UInt64 ARGS_PARAM_LIMIT_SCOPE = 1 << 2 ;
public SwitchParameter LimitScope
{
get; set;
}
public const UInt64 ARGS_PARAM_ID = 1 << 3 ;
public uint Id
{
get; set;
}
public const UInt64 ARGS_PARAM_ACTION_CODE = 1 << 4 ;
public string ActionCode
{
get; set;
}
public const UInt64 ARGS_PARAM_ACTION_MSG = 1 << 5 ;
public string ActionMsg
{
get; set;
}
public const UInt64 ARGS_PARAM_ACTION_VALUES = 1 << 6 ;
public string ActionValues
{
get; set;
}
public const UInt64 ARGS_PARAM_DN = 1 << 7 ;
public string Dn
{
get; set;
}
public const UInt64 ARGS_PARAM_ERROR_CODE = 1 << 8 ;
public string ErrorCode
{
get; set;
}
public const UInt64 ARGS_PARAM_ERROR_MSG = 1 << 9 ;
public string ErrorMsg
{
get; set;
}
public const UInt64 ARGS_PARAM_ERROR_VALUES = 1 << 10 ;
public string ErrorValues
{
get; set;
}
public const UInt64 ARGS_PARAM_ISCSI_CONFIG_ISSUES = 1 << 11 ;
public string IscsiConfigIssues
{
get; set;
}
public const UInt64 ARGS_PARAM_ISSUE = 1 << 12 ;
public string Issue
{
get; set;
}
public const UInt64 ARGS_PARAM_MO_DN = 1 << 13 ;
public string MoDn
{
get; set;
}
public const UInt64 ARGS_PARAM_NETWORK_CONFIG_ISSUES = 1 << 14 ;
public string NetworkConfigIssues
{
get; set;
}
public const UInt64 ARGS_PARAM_SERVER_CONFIG_ISSUES = 1 << 15 ;
public string ServerConfigIssues
{
get; set;
}
public const UInt64 ARGS_PARAM_SEVERITY = 1 << 16 ;
public string Severity
{
get; set;
}
public const UInt64 ARGS_PARAM_STORAGE_CONFIG_ISSUES = 1 << 17 ;
public string StorageConfigIssues
{
get; set;
}
public const UInt64 ARGS_PARAM_VNIC_CONFIG_ISSUES = 1 << 18 ;
public string VnicConfigIssues
{
get; set;
}
public const UInt64 ARGS_PARAM_HIERARCHY = 1 << 19 ;
public SwitchParameter Hierarchy
{
get; set;
}
public const UInt64 ARGS_PARAM_FILTER = 1 << 20 ;
public string Filter
{
get; set;
}
public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 1 << 21 ;
public Hashtable XtraProperty
{
get; set;
}
#endregion
}
        /// <summary>
        /// Implements getter virtual method for returning Cmdlets Arguments.
        /// </summary>
        /// <param name="hUcs"></param>
        /// <returns></returns>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
// Copies only parameters that were bound on the command line and sets the matching bit in
// BoundParameters, so later steps can tell an unset value from a default such as 0 or null.
GetUcsCentralMessageEntryArgs args = new GetUcsCentralMessageEntryArgs();
// The parameter-set name is carried along because the processing step uses it to choose the parent
// Dn.
args.ParameterSetName = this.ParameterSetName;
if(this.IsBound("LsSPMeta"))
{
args.LsSPMeta = this.lsSPMeta;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_LS_SPMETA;
}
if(this.IsBound("MessageEp"))
{
args.MessageEp = this.messageEp;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_MESSAGE_EP;
}
if(this.IsBound("LimitScope"))
{
args.LimitScope = this.limitScope;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_LIMIT_SCOPE;
}
if(this.IsBound("Id"))
{
args.Id = this.id;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_ID;
}
if(this.IsBound("ActionCode"))
{
args.ActionCode = this.actionCode;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_ACTION_CODE;
}
if(this.IsBound("ActionMsg"))
{
args.ActionMsg = this.actionMsg;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_ACTION_MSG;
}
if(this.IsBound("ActionValues"))
{
args.ActionValues = this.actionValues;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_ACTION_VALUES;
}
if(this.IsBound("Dn"))
{
args.Dn = this.dn;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_DN;
}
if(this.IsBound("ErrorCode"))
{
args.ErrorCode = this.errorCode;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_ERROR_CODE;
}
if(this.IsBound("ErrorMsg"))
{
args.ErrorMsg = this.errorMsg;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_ERROR_MSG;
}
if(this.IsBound("ErrorValues"))
{
args.ErrorValues = this.errorValues;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_ERROR_VALUES;
}
if(this.IsBound("IscsiConfigIssues"))
{
args.IscsiConfigIssues = this.iscsiConfigIssues;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_ISCSI_CONFIG_ISSUES;
}
if(this.IsBound("Issue"))
{
args.Issue = this.issue;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_ISSUE;
}
if(this.IsBound("MoDn"))
{
args.MoDn = this.moDn;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_MO_DN;
}
if(this.IsBound("NetworkConfigIssues"))
{
args.NetworkConfigIssues = this.networkConfigIssues;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_NETWORK_CONFIG_ISSUES;
}
if(this.IsBound("ServerConfigIssues"))
{
args.ServerConfigIssues = this.serverConfigIssues;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_SERVER_CONFIG_ISSUES;
}
if(this.IsBound("Severity"))
{
args.Severity = this.severity;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_SEVERITY;
}
if(this.IsBound("StorageConfigIssues"))
{
args.StorageConfigIssues = this.storageConfigIssues;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_STORAGE_CONFIG_ISSUES;
}
if(this.IsBound("VnicConfigIssues"))
{
args.VnicConfigIssues = this.vnicConfigIssues;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_VNIC_CONFIG_ISSUES;
}
if(this.IsBound("Hierarchy"))
{
args.Hierarchy = this.hierarchy;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_HIERARCHY;
}
if(this.IsBound("Filter"))
{
args.Filter = this.filter;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_FILTER;
}
if(this.IsBound("XtraProperty"))
{
args.XtraProperty = this.xtraProperty;
args.BoundParameters |= GetUcsCentralMessageEntryArgs.ARGS_PARAM_XTRA_PROPERTY;
}
            return args;
        }

        /// <summary>
        /// Implements method to provide Ucs Handle based on bound parameters.
        /// </summary>
        /// <returns></returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
// The handle is taken from the LsSPMeta parent first, then from the MessageEp parent; null means
// neither bound object carries a handle.
if(lsSPMeta != null && lsSPMeta.GetHandle() != null)
{
return new BaseHandle[]{lsSPMeta.GetHandle()};
}
if(messageEp != null && messageEp.GetHandle() != null)
{
return new BaseHandle[]{messageEp.GetHandle()};
}
            return null;
        }

        #endregion

        #region Cmdlet Processing Methods

        /// <summary>
        /// Provides method to process cmdlet based on <see cref='UcsCmdlet'/> and classification of tasks which cmdlet can be classified.
        /// </summary>
        /// <param name="task"></param>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        /// <returns></returns>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb );
        }

        /// <summary>
        /// Provides implementation of verfication if this cmdlet classification of tasks which cmdlet can be classified.
        /// </summary>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        /// <returns></returns>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(
            BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            // Every argument set for this cmdlet is treated as an asynchronous thread-pool task.
            return UcsTaskType.ExecOnThreadPrefAsync;
        }

        /// <summary>
        /// Provides the core method for cmdlet processing when implementation should be 
        ///  based on <see cref='UcsUtils.ProcessUcsTask'/> 
        ///  This function defines individual processing tasks which cmdlet <GetUcsCentralMessageEntry>
        ///   can be classified. 
        ///  In case <GetUcsCentralMessageEntry> requires an addition processing implementation, patching can be applied
        ///  to introduce new SubTask delegate which can be queued up in the same Tasks list.
        /// </summary>
        /// <param name="task"></param>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        /// <param name="cb"></param>

        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter or = new OrFilter();
            // Each pipeline input yields its own argument set; the per-set AND conditions are
            // combined by OR so one query returns the union of matches.
            foreach (GetUcsCentralMessageEntryArgs gArgs in cmdletArgs)
            {
// Stays null for the "All" parameter set, because neither switch case assigns it.
String parentDn = null;
// Only the parameter-set name decides which parent object supplies the Dn; a pipeline object bound
// under the other set is ignored here.
switch(gArgs.ParameterSetName)
{
case GetUcsCentralMessageEntryArgs.ARGS_PARAM_SET_LS_SPMETA:
parentDn = gArgs.LsSPMeta.Dn; 
break;
case GetUcsCentralMessageEntryArgs.ARGS_PARAM_SET_MESSAGE_EP:
parentDn = gArgs.MessageEp.Dn; 
break;
}
                AndFilter and = new AndFilter();
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_ACTION_CODE))
{
// String parameters are matched by exact equality on the named messageEntry property; there is no
// wildcard or case-insensitive matching here.
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "actionCode", Value = gArgs.ActionCode.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_ACTION_MSG))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "actionMsg", Value = gArgs.ActionMsg.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_ACTION_VALUES))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "actionValues", Value = gArgs.ActionValues.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_DN))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "dn", Value = gArgs.Dn.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_ERROR_CODE))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "errorCode", Value = gArgs.ErrorCode.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_ERROR_MSG))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "errorMsg", Value = gArgs.ErrorMsg.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_ERROR_VALUES))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "errorValues", Value = gArgs.ErrorValues.ToString() });
}
// Id is a uint, so only a bound check decides whether it filters; an unbound Id of 0 never adds a
// condition.
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_ID))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "id", Value = gArgs.Id.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_ISCSI_CONFIG_ISSUES))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "iscsiConfigIssues", Value = gArgs.IscsiConfigIssues.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_ISSUE))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "issue", Value = gArgs.Issue.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_MO_DN))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "moDn", Value = gArgs.MoDn.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_NETWORK_CONFIG_ISSUES))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "networkConfigIssues", Value = gArgs.NetworkConfigIssues.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_SERVER_CONFIG_ISSUES))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "serverConfigIssues", Value = gArgs.ServerConfigIssues.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_SEVERITY))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "severity", Value = gArgs.Severity.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_STORAGE_CONFIG_ISSUES))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "storageConfigIssues", Value = gArgs.StorageConfigIssues.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_VNIC_CONFIG_ISSUES))
{
and.AddChild(new EqFilter() { Class = "messageEntry", Property = "vnicConfigIssues", Value = gArgs.VnicConfigIssues.ToString() });
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_XTRA_PROPERTY))
{
// Each extra key becomes an equality condition on the property of that name with its first
// character lowercased, so "AdminState" filters "adminState". Empty or null keys are skipped, and
// a null value is compared as an empty string.
foreach (String key in gArgs.XtraProperty.Keys)
{
if(!String.IsNullOrEmpty(key))
{
and.AddChild(
new EqFilter() { Class = "messageEntry", Property = CmdletUtils.FirstCharLower(key), Value = (gArgs.XtraProperty[key] == null) ? "" : gArgs.XtraProperty[key].ToString()});
}
}
}
// An empty parentDn, as in the "All" parameter set, adds no Dn restriction, so the query spans
// every messageEntry.
if(!String.IsNullOrEmpty(parentDn))
{
// Restricts matches to descendants of the parent: the escaped parent Dn followed by "/" means a
// parent "org-root/ls-a" matches "org-root/ls-a/msg/entry-1" but not "org-root/ls-ab/...".
// Regex.Escape keeps characters in the Dn, such as dots or brackets, from acting as pattern
// syntax.
and.AddChild(new WcardFilter() { Class = "messageEntry", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_LIMIT_SCOPE))
{
// With LimitScope, also requires that exactly one path segment follows the parent, so only direct
// children match; "[^/]+$" rejects any deeper Dn. Both wildcard filters are ANDed, so the second
// only narrows the first.
and.AddChild(new WcardFilter() { Class = "messageEntry", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/[^/]+$" });
}
}
if(gArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_FILTER))
{
// The filter string is converted to a filter tree for class messageEntry and adjusted before it
// joins the AND, so it narrows the result together with the other conditions rather than replacing
// them.
AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(gArgs.Filter, "messageEntry");
CmdletUtils.FixFilter(af, "messageEntry");
and.AddChild(af);
}
// Several conditions are wrapped in the AND, which may be split by the component-limit helper; a
// single condition is added to the OR directly so no one-child AND is sent. An argument set with
// no conditions adds nothing, and so cannot narrow the OR.
if(and.GetChildCount() > 1)
{
or.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, and));
}
else if(and.GetChildCount() == 1)
{
foreach (AbstractFilter childFilter in and.GetChild<AbstractFilter>())
{
or.AddChild(childFilter);
}
}}
            // Stays null when no argument set produced a condition, which asks for the class
            // without any filter.
            FilterFilter filter = null;
            // Same collapsing as for the AND: a single branch goes straight under the outer filter
            // without a one-child OR around it.
            if (or.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, or));
            }
            else if (or.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter andChildFilter in or.GetChild<AbstractFilter>())
                {
                    filter.AddChild(andChildFilter);
                }
            }
            // Hierarchy is read only from the first argument set and applies to the whole combined
            // query, even if later sets differ. The cast assumes cmdletArgs holds at least one
            // element of this type.
            GetUcsCentralMessageEntry.GetUcsCentralMessageEntryArgs cArgs = cmdletArgs[0] as GetUcsCentralMessageEntry.GetUcsCentralMessageEntryArgs;
            ConfigResolveClass crc = MethodFactory.ConfigResolveClass(
                 hUcs, "messageEntry",
                 filter,
                 (cArgs.IsBound(GetUcsCentralMessageEntryArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false",
                cb.DumpXml
                );
            CmdletUtils.HandleConfigResolveClass<MessageEntry>(task, hUcs, crc, cb);
        }

        #endregion
    }
}
