/*
 * Holds one chassis record as a managed object that is filled from, and written back to, an XML
 * element named equipmentChassis. The static constructor builds metadata once: one UcsPropertyMeta
 * per exposed attribute, giving its type, access, allowed values or pattern and range, plus a
 * class-level UcsMoMeta giving the rn pattern, allowed child class names and privileges.
 * LoadFromXml copies attributes into private fields, puts unknown or unparsable ones in the
 * inherited xtraProperty map, and then loads child elements recursively. WriteXml emits the same
 * attributes and the children again. The inherited dirtyMask0 ties the two together: the setters
 * of the writable properties each set one bit and MarkDirty sets them all, and a DIRTY write emits
 * only the marked attributes, so values must be set before the delta is written.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentChassis : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of the ackProgressIndicator attribute. Each string group in this class
        /// holds the literal attribute values seen in the XML. Most groups are passed, in this
        /// order, as the allowed-value list of the matching UcsPropertyMeta in the static
        /// constructor. LoadFromXml never checks values against them, so a field can hold a string
        /// outside its group.
        /// </summary>
        public const string ACK_PROGRESS_INDICATOR_ACK_IN_PROGRESS = "ack-in-progress";
        public const string ACK_PROGRESS_INDICATOR_ACK_NOT_IN_PROGRESS = "ack-not-in-progress";
        /// <summary>
        /// Values for adminState, the only enumerated attribute of this class with ReadWrite
        /// access. These are the values a caller would assign through AdminState before a DIRTY
        /// write sends the change. The strings acknowledged and ack-in-progress also appear in
        /// other groups, so a bare string does not reveal which attribute it came from.
        /// </summary>
        public const string ADMIN_STATE_ACKNOWLEDGED = "acknowledged";
        public const string ADMIN_STATE_AUTO_ACKNOWLEDGE = "auto-acknowledge";
        public const string ADMIN_STATE_DECOMMISSION = "decommission";
        public const string ADMIN_STATE_DISABLE_PORT_CHANNEL = "disable-port-channel";
        public const string ADMIN_STATE_ENABLE_PORT_CHANNEL = "enable-port-channel";
        public const string ADMIN_STATE_RE_ACKNOWLEDGE = "re-acknowledge";
        public const string ADMIN_STATE_REMOVE = "remove";
        /// <summary>
        /// Values of the read-only association attribute. It is written only when the whole object
        /// is serialized with WriteXmlOption.ALL, and it is set only by LoadFromXml.
        /// </summary>
        public const string ASSOCIATION_ASSOCIATED = "associated";
        public const string ASSOCIATION_ESTABLISHING = "establishing";
        public const string ASSOCIATION_FAILED = "failed";
        public const string ASSOCIATION_NONE = "none";
        public const string ASSOCIATION_REMOVING = "removing";
        public const string ASSOCIATION_THROTTLED = "throttled";
        /// <summary>
        /// The two values of availability, a read-only attribute that LoadFromXml stores exactly as
        /// received.
        /// </summary>
        public const string AVAILABILITY_AVAILABLE = "available";
        public const string AVAILABILITY_UNAVAILABLE = "unavailable";
        /// <summary>
        /// Values of configState. Several strings repeat those of other groups, for example
        /// ack-in-progress from the ack-progress group and acknowledged from the admin-state group.
        /// Compare against the constant of the attribute actually read and not against a
        /// neighbouring group.
        /// </summary>
        public const string CONFIG_STATE_ACK_IN_PROGRESS = "ack-in-progress";
        public const string CONFIG_STATE_ACKNOWLEDGED = "acknowledged";
        public const string CONFIG_STATE_AUTO_ACK = "auto-ack";
        public const string CONFIG_STATE_EVALUATION = "evaluation";
        public const string CONFIG_STATE_OK = "ok";
        public const string CONFIG_STATE_REMOVING = "removing";
        public const string CONFIG_STATE_UN_ACKNOWLEDGED = "un-acknowledged";
        public const string CONFIG_STATE_UN_INITIALIZED = "un-initialized";
        public const string CONFIG_STATE_UNSUPPORTED_CONNECTIVITY = "unsupported-connectivity";
        /// <summary>
        /// Values of the read-only discovery attribute, in the order given to DiscoveryMeta. The
        /// strings failed and throttled also occur in the association group.
        /// </summary>
        public const string DISCOVERY_COMPLETE = "complete";
        public const string DISCOVERY_FAILED = "failed";
        public const string DISCOVERY_FRU_IDENTITY_INDETERMINATE = "fru-identity-indeterminate";
        public const string DISCOVERY_FRU_NOT_READY = "fru-not-ready";
        public const string DISCOVERY_FRU_STATE_INDETERMINATE = "fru-state-indeterminate";
        public const string DISCOVERY_ILLEGAL_FRU = "illegal-fru";
        public const string DISCOVERY_IN_PROGRESS = "in-progress";
        public const string DISCOVERY_INSUFFICIENTLY_EQUIPPED = "insufficiently-equipped";
        public const string DISCOVERY_INVALID_ADAPTOR_IOCARD = "invalid-adaptor-iocard";
        public const string DISCOVERY_MALFORMED_FRU_INFO = "malformed-fru-info";
        public const string DISCOVERY_RETRY = "retry";
        public const string DISCOVERY_THROTTLED = "throttled";
        public const string DISCOVERY_UNDISCOVERED = "undiscovered";
        /// <summary>
        /// The FSM_PREV and FSM_STATUS groups list the same strings, one group for the fsmPrev
        /// attribute and one for fsmStatus. No UcsPropertyMeta in this class receives these groups,
        /// the error-code group or FSM_STAMP_NEVER. The fsm fields they describe have no property
        /// meta at all and move only through LoadFromXml and WriteXml.
        /// </summary>
        public const string FSM_PREV_ASSOCIATE_ACTIVATE_ADAPTOR = "AssociateActivateAdaptor";
        public const string FSM_PREV_ASSOCIATE_ACTIVATE_BRD_CTLR = "AssociateActivateBrdCtlr";
        public const string FSM_PREV_ASSOCIATE_ACTIVATE_CMC = "AssociateActivateCmc";
        public const string FSM_PREV_ASSOCIATE_ACTIVATE_LOCAL_DISK = "AssociateActivateLocalDisk";
        public const string FSM_PREV_ASSOCIATE_ACTIVATE_SAS_EXPANDER = "AssociateActivateSasExpander";
        public const string FSM_PREV_ASSOCIATE_ACTIVATE_STORAGE_CTLR = "AssociateActivateStorageCtlr";
        public const string FSM_PREV_ASSOCIATE_BEGIN = "AssociateBegin";
        public const string FSM_PREV_ASSOCIATE_COPY_REMOTE = "AssociateCopyRemote";
        public const string FSM_PREV_ASSOCIATE_DELETE_CURL_DOWNLOADED_IMAGES = "AssociateDeleteCurlDownloadedImages";
        public const string FSM_PREV_ASSOCIATE_DELETE_IMAGES_REMOTE = "AssociateDeleteImagesRemote";
        public const string FSM_PREV_ASSOCIATE_DISK_ZONING_CONFIG = "AssociateDiskZoningConfig";
        public const string FSM_PREV_ASSOCIATE_DOWNLOAD_IMAGES = "AssociateDownloadImages";
        public const string FSM_PREV_ASSOCIATE_FAIL = "AssociateFail";
        public const string FSM_PREV_ASSOCIATE_POLL_ADAPTOR_ACTIVATION = "AssociatePollAdaptorActivation";
        public const string FSM_PREV_ASSOCIATE_POLL_BRD_CTLR_ACTIVATION = "AssociatePollBrdCtlrActivation";
        public const string FSM_PREV_ASSOCIATE_POLL_CMC_ACTIVATION = "AssociatePollCmcActivation";
        public const string FSM_PREV_ASSOCIATE_POLL_POST_DISK_ZONE_STORAGE_INV_GARVILIA = "AssociatePollPostDiskZoneStorageInvGARVILIA";
        public const string FSM_PREV_ASSOCIATE_POLL_SAS_EXPANDER_ACTIVATE = "AssociatePollSasExpanderActivate";
        public const string FSM_PREV_ASSOCIATE_POLL_STORAGE_CTLR_ACTIVATION = "AssociatePollStorageCtlrActivation";
        public const string FSM_PREV_ASSOCIATE_POLL_UPDATE_ADAPTOR = "AssociatePollUpdateAdaptor";
        public const string FSM_PREV_ASSOCIATE_POLL_UPDATE_CMC = "AssociatePollUpdateCmc";
        public const string FSM_PREV_ASSOCIATE_POLL_UPDATE_SAS_EXPANDER = "AssociatePollUpdateSasExpander";
        public const string FSM_PREV_ASSOCIATE_POST_DISK_ZONE_STORAGE_INV_GARVILIA = "AssociatePostDiskZoneStorageInvGARVILIA";
        public const string FSM_PREV_ASSOCIATE_POST_DISK_ZONE_STORAGE_INV_CMC = "AssociatePostDiskZoneStorageInvCMC";
        public const string FSM_PREV_ASSOCIATE_POWER_OFF_SERVERS = "AssociatePowerOffServers";
        public const string FSM_PREV_ASSOCIATE_POWER_ON_SERVERS = "AssociatePowerOnServers";
        public const string FSM_PREV_ASSOCIATE_SUCCESS = "AssociateSuccess";
        public const string FSM_PREV_ASSOCIATE_UNLOCK_FIRMWARE_IMAGE = "AssociateUnlockFirmwareImage";
        public const string FSM_PREV_ASSOCIATE_UPDATE_ADAPTOR = "AssociateUpdateAdaptor";
        public const string FSM_PREV_ASSOCIATE_UPDATE_CMC = "AssociateUpdateCmc";
        public const string FSM_PREV_ASSOCIATE_UPDATE_SAS_EXPANDER = "AssociateUpdateSasExpander";
        public const string FSM_PREV_ASSOCIATE_WAIT_BEFORE_INSTALLATION = "AssociateWaitBeforeInstallation";
        public const string FSM_PREV_ASSOCIATE_WAIT_FOR_POWER_OFF = "AssociateWaitForPowerOff";
        public const string FSM_PREV_CHASSIS_UPGRADE_ACTIVATE_ADAPTOR = "ChassisUpgradeActivateAdaptor";
        public const string FSM_PREV_CHASSIS_UPGRADE_ACTIVATE_BRD_CTLR = "ChassisUpgradeActivateBrdCtlr";
        public const string FSM_PREV_CHASSIS_UPGRADE_ACTIVATE_CMC = "ChassisUpgradeActivateCmc";
        public const string FSM_PREV_CHASSIS_UPGRADE_ACTIVATE_LOCAL_DISK = "ChassisUpgradeActivateLocalDisk";
        public const string FSM_PREV_CHASSIS_UPGRADE_ACTIVATE_SAS_EXPANDER = "ChassisUpgradeActivateSasExpander";
        public const string FSM_PREV_CHASSIS_UPGRADE_ACTIVATE_STORAGE_CTLR = "ChassisUpgradeActivateStorageCtlr";
        public const string FSM_PREV_CHASSIS_UPGRADE_BEGIN = "ChassisUpgradeBegin";
        public const string FSM_PREV_CHASSIS_UPGRADE_FAIL = "ChassisUpgradeFail";
        public const string FSM_PREV_CHASSIS_UPGRADE_POLL_ADAPTOR_ACTIVATION = "ChassisUpgradePollAdaptorActivation";
        public const string FSM_PREV_CHASSIS_UPGRADE_POLL_BRD_CTLR_ACTIVATION = "ChassisUpgradePollBrdCtlrActivation";
        public const string FSM_PREV_CHASSIS_UPGRADE_POLL_CMC_ACTIVATION = "ChassisUpgradePollCmcActivation";
        public const string FSM_PREV_CHASSIS_UPGRADE_POLL_LOCAL_DISK_ACTIVATE = "ChassisUpgradePollLocalDiskActivate";
        public const string FSM_PREV_CHASSIS_UPGRADE_POLL_SAS_EXPANDER_ACTIVATE = "ChassisUpgradePollSasExpanderActivate";
        public const string FSM_PREV_CHASSIS_UPGRADE_POLL_STORAGE_CTLR_ACTIVATION = "ChassisUpgradePollStorageCtlrActivation";
        public const string FSM_PREV_CHASSIS_UPGRADE_POLL_UPDATE_STATUS = "ChassisUpgradePollUpdateStatus";
        public const string FSM_PREV_CHASSIS_UPGRADE_POWER_OFF_SERVERS = "ChassisUpgradePowerOffServers";
        public const string FSM_PREV_CHASSIS_UPGRADE_POWER_ON_SERVERS = "ChassisUpgradePowerOnServers";
        public const string FSM_PREV_CHASSIS_UPGRADE_RESET_SAS_EXPANDER = "ChassisUpgradeResetSasExpander";
        public const string FSM_PREV_CHASSIS_UPGRADE_SUCCESS = "ChassisUpgradeSuccess";
        public const string FSM_PREV_CHASSIS_UPGRADE_UPDATE_REQUEST = "ChassisUpgradeUpdateRequest";
        public const string FSM_PREV_CHASSIS_UPGRADE_WAIT_FOR_POWER_OFF = "ChassisUpgradeWaitForPowerOff";
        public const string FSM_PREV_DISASSOCIATE_BEGIN = "DisassociateBegin";
        public const string FSM_PREV_DISASSOCIATE_COMPLETE = "DisassociateComplete";
        public const string FSM_PREV_DISASSOCIATE_FAIL = "DisassociateFail";
        public const string FSM_PREV_DISASSOCIATE_SUCCESS = "DisassociateSuccess";
        public const string FSM_PREV_DYNAMIC_REALLOCATION_BEGIN = "DynamicReallocationBegin";
        public const string FSM_PREV_DYNAMIC_REALLOCATION_CONFIG = "DynamicReallocationConfig";
        public const string FSM_PREV_DYNAMIC_REALLOCATION_FAIL = "DynamicReallocationFail";
        public const string FSM_PREV_DYNAMIC_REALLOCATION_SUCCESS = "DynamicReallocationSuccess";
        public const string FSM_PREV_OOB_STORAGE_ADMIN_CFG_BEGIN = "OobStorageAdminCfgBegin";
        public const string FSM_PREV_OOB_STORAGE_ADMIN_CFG_FAIL = "OobStorageAdminCfgFail";
        public const string FSM_PREV_OOB_STORAGE_ADMIN_CFG_OOB_STORAGE_CONFIG = "OobStorageAdminCfgOobStorageConfig";
        public const string FSM_PREV_OOB_STORAGE_ADMIN_CFG_OOB_STORAGE_INVENTORY = "OobStorageAdminCfgOobStorageInventory";
        public const string FSM_PREV_OOB_STORAGE_ADMIN_CFG_SUCCESS = "OobStorageAdminCfgSuccess";
        public const string FSM_PREV_POWER_CAP_BEGIN = "PowerCapBegin";
        public const string FSM_PREV_POWER_CAP_CONFIG = "PowerCapConfig";
        public const string FSM_PREV_POWER_CAP_FAIL = "PowerCapFail";
        public const string FSM_PREV_POWER_CAP_SUCCESS = "PowerCapSuccess";
        public const string FSM_PREV_PSU_POLICY_CONFIG_BEGIN = "PsuPolicyConfigBegin";
        public const string FSM_PREV_PSU_POLICY_CONFIG_EXECUTE = "PsuPolicyConfigExecute";
        public const string FSM_PREV_PSU_POLICY_CONFIG_FAIL = "PsuPolicyConfigFail";
        public const string FSM_PREV_PSU_POLICY_CONFIG_SUCCESS = "PsuPolicyConfigSuccess";
        public const string FSM_PREV_REMOVE_CHASSIS_BEGIN = "RemoveChassisBegin";
        public const string FSM_PREV_REMOVE_CHASSIS_CLEANUP_VNICS_LOCAL = "RemoveChassisCleanupVnicsLocal";
        public const string FSM_PREV_REMOVE_CHASSIS_CLEANUP_VNICS_PEER = "RemoveChassisCleanupVnicsPeer";
        public const string FSM_PREV_REMOVE_CHASSIS_DECOMISSION = "RemoveChassisDecomission";
        public const string FSM_PREV_REMOVE_CHASSIS_DISABLE_END_POINT = "RemoveChassisDisableEndPoint";
        public const string FSM_PREV_REMOVE_CHASSIS_FAIL = "RemoveChassisFail";
        public const string FSM_PREV_REMOVE_CHASSIS_SUCCESS = "RemoveChassisSuccess";
        public const string FSM_PREV_REMOVE_CHASSIS_UN_IDENTIFY_LOCAL = "RemoveChassisUnIdentifyLocal";
        public const string FSM_PREV_REMOVE_CHASSIS_UN_IDENTIFY_PEER = "RemoveChassisUnIdentifyPeer";
        public const string FSM_PREV_REMOVE_CHASSIS_WAIT = "RemoveChassisWait";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Values the fsmRmtInvErrCode attribute may carry. The group ends with
        /// FSM_RMT_INV_ERR_CODE_NONE, whose string none equals ASSOCIATION_NONE. The codes are
        /// compared as exact, case-sensitive strings because LoadFromXml stores the attribute
        /// unchanged.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        public const string FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        public const string FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        public const string FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        public const string FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        public const string FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        public const string FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// Named value of the fsmStamp attribute, which LoadFromXml otherwise keeps as a free
        /// string. It is used only for comparison, since no meta in this class lists it.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        public const string FSM_STATUS_ASSOCIATE_ACTIVATE_ADAPTOR = "AssociateActivateAdaptor";
        public const string FSM_STATUS_ASSOCIATE_ACTIVATE_BRD_CTLR = "AssociateActivateBrdCtlr";
        public const string FSM_STATUS_ASSOCIATE_ACTIVATE_CMC = "AssociateActivateCmc";
        public const string FSM_STATUS_ASSOCIATE_ACTIVATE_LOCAL_DISK = "AssociateActivateLocalDisk";
        public const string FSM_STATUS_ASSOCIATE_ACTIVATE_SAS_EXPANDER = "AssociateActivateSasExpander";
        public const string FSM_STATUS_ASSOCIATE_ACTIVATE_STORAGE_CTLR = "AssociateActivateStorageCtlr";
        public const string FSM_STATUS_ASSOCIATE_BEGIN = "AssociateBegin";
        public const string FSM_STATUS_ASSOCIATE_COPY_REMOTE = "AssociateCopyRemote";
        public const string FSM_STATUS_ASSOCIATE_DELETE_CURL_DOWNLOADED_IMAGES = "AssociateDeleteCurlDownloadedImages";
        public const string FSM_STATUS_ASSOCIATE_DELETE_IMAGES_REMOTE = "AssociateDeleteImagesRemote";
        public const string FSM_STATUS_ASSOCIATE_DISK_ZONING_CONFIG = "AssociateDiskZoningConfig";
        public const string FSM_STATUS_ASSOCIATE_DOWNLOAD_IMAGES = "AssociateDownloadImages";
        public const string FSM_STATUS_ASSOCIATE_FAIL = "AssociateFail";
        public const string FSM_STATUS_ASSOCIATE_POLL_ADAPTOR_ACTIVATION = "AssociatePollAdaptorActivation";
        public const string FSM_STATUS_ASSOCIATE_POLL_BRD_CTLR_ACTIVATION = "AssociatePollBrdCtlrActivation";
        public const string FSM_STATUS_ASSOCIATE_POLL_CMC_ACTIVATION = "AssociatePollCmcActivation";
        public const string FSM_STATUS_ASSOCIATE_POLL_POST_DISK_ZONE_STORAGE_INV_GARVILIA = "AssociatePollPostDiskZoneStorageInvGARVILIA";
        public const string FSM_STATUS_ASSOCIATE_POLL_SAS_EXPANDER_ACTIVATE = "AssociatePollSasExpanderActivate";
        public const string FSM_STATUS_ASSOCIATE_POLL_STORAGE_CTLR_ACTIVATION = "AssociatePollStorageCtlrActivation";
        public const string FSM_STATUS_ASSOCIATE_POLL_UPDATE_ADAPTOR = "AssociatePollUpdateAdaptor";
        public const string FSM_STATUS_ASSOCIATE_POLL_UPDATE_CMC = "AssociatePollUpdateCmc";
        public const string FSM_STATUS_ASSOCIATE_POLL_UPDATE_SAS_EXPANDER = "AssociatePollUpdateSasExpander";
        public const string FSM_STATUS_ASSOCIATE_POST_DISK_ZONE_STORAGE_INV_GARVILIA = "AssociatePostDiskZoneStorageInvGARVILIA";
        public const string FSM_STATUS_ASSOCIATE_POST_DISK_ZONE_STORAGE_INV_CMC = "AssociatePostDiskZoneStorageInvCMC";
        public const string FSM_STATUS_ASSOCIATE_POWER_OFF_SERVERS = "AssociatePowerOffServers";
        public const string FSM_STATUS_ASSOCIATE_POWER_ON_SERVERS = "AssociatePowerOnServers";
        public const string FSM_STATUS_ASSOCIATE_SUCCESS = "AssociateSuccess";
        public const string FSM_STATUS_ASSOCIATE_UNLOCK_FIRMWARE_IMAGE = "AssociateUnlockFirmwareImage";
        public const string FSM_STATUS_ASSOCIATE_UPDATE_ADAPTOR = "AssociateUpdateAdaptor";
        public const string FSM_STATUS_ASSOCIATE_UPDATE_CMC = "AssociateUpdateCmc";
        public const string FSM_STATUS_ASSOCIATE_UPDATE_SAS_EXPANDER = "AssociateUpdateSasExpander";
        public const string FSM_STATUS_ASSOCIATE_WAIT_BEFORE_INSTALLATION = "AssociateWaitBeforeInstallation";
        public const string FSM_STATUS_ASSOCIATE_WAIT_FOR_POWER_OFF = "AssociateWaitForPowerOff";
        public const string FSM_STATUS_CHASSIS_UPGRADE_ACTIVATE_ADAPTOR = "ChassisUpgradeActivateAdaptor";
        public const string FSM_STATUS_CHASSIS_UPGRADE_ACTIVATE_BRD_CTLR = "ChassisUpgradeActivateBrdCtlr";
        public const string FSM_STATUS_CHASSIS_UPGRADE_ACTIVATE_CMC = "ChassisUpgradeActivateCmc";
        public const string FSM_STATUS_CHASSIS_UPGRADE_ACTIVATE_LOCAL_DISK = "ChassisUpgradeActivateLocalDisk";
        public const string FSM_STATUS_CHASSIS_UPGRADE_ACTIVATE_SAS_EXPANDER = "ChassisUpgradeActivateSasExpander";
        public const string FSM_STATUS_CHASSIS_UPGRADE_ACTIVATE_STORAGE_CTLR = "ChassisUpgradeActivateStorageCtlr";
        public const string FSM_STATUS_CHASSIS_UPGRADE_BEGIN = "ChassisUpgradeBegin";
        public const string FSM_STATUS_CHASSIS_UPGRADE_FAIL = "ChassisUpgradeFail";
        public const string FSM_STATUS_CHASSIS_UPGRADE_POLL_ADAPTOR_ACTIVATION = "ChassisUpgradePollAdaptorActivation";
        public const string FSM_STATUS_CHASSIS_UPGRADE_POLL_BRD_CTLR_ACTIVATION = "ChassisUpgradePollBrdCtlrActivation";
        public const string FSM_STATUS_CHASSIS_UPGRADE_POLL_CMC_ACTIVATION = "ChassisUpgradePollCmcActivation";
        public const string FSM_STATUS_CHASSIS_UPGRADE_POLL_LOCAL_DISK_ACTIVATE = "ChassisUpgradePollLocalDiskActivate";
        public const string FSM_STATUS_CHASSIS_UPGRADE_POLL_SAS_EXPANDER_ACTIVATE = "ChassisUpgradePollSasExpanderActivate";
        public const string FSM_STATUS_CHASSIS_UPGRADE_POLL_STORAGE_CTLR_ACTIVATION = "ChassisUpgradePollStorageCtlrActivation";
        public const string FSM_STATUS_CHASSIS_UPGRADE_POLL_UPDATE_STATUS = "ChassisUpgradePollUpdateStatus";
        public const string FSM_STATUS_CHASSIS_UPGRADE_POWER_OFF_SERVERS = "ChassisUpgradePowerOffServers";
        public const string FSM_STATUS_CHASSIS_UPGRADE_POWER_ON_SERVERS = "ChassisUpgradePowerOnServers";
        public const string FSM_STATUS_CHASSIS_UPGRADE_RESET_SAS_EXPANDER = "ChassisUpgradeResetSasExpander";
        public const string FSM_STATUS_CHASSIS_UPGRADE_SUCCESS = "ChassisUpgradeSuccess";
        public const string FSM_STATUS_CHASSIS_UPGRADE_UPDATE_REQUEST = "ChassisUpgradeUpdateRequest";
        public const string FSM_STATUS_CHASSIS_UPGRADE_WAIT_FOR_POWER_OFF = "ChassisUpgradeWaitForPowerOff";
        public const string FSM_STATUS_DISASSOCIATE_BEGIN = "DisassociateBegin";
        public const string FSM_STATUS_DISASSOCIATE_COMPLETE = "DisassociateComplete";
        public const string FSM_STATUS_DISASSOCIATE_FAIL = "DisassociateFail";
        public const string FSM_STATUS_DISASSOCIATE_SUCCESS = "DisassociateSuccess";
        public const string FSM_STATUS_DYNAMIC_REALLOCATION_BEGIN = "DynamicReallocationBegin";
        public const string FSM_STATUS_DYNAMIC_REALLOCATION_CONFIG = "DynamicReallocationConfig";
        public const string FSM_STATUS_DYNAMIC_REALLOCATION_FAIL = "DynamicReallocationFail";
        public const string FSM_STATUS_DYNAMIC_REALLOCATION_SUCCESS = "DynamicReallocationSuccess";
        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CFG_BEGIN = "OobStorageAdminCfgBegin";
        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CFG_FAIL = "OobStorageAdminCfgFail";
        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CFG_OOB_STORAGE_CONFIG = "OobStorageAdminCfgOobStorageConfig";
        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CFG_OOB_STORAGE_INVENTORY = "OobStorageAdminCfgOobStorageInventory";
        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CFG_SUCCESS = "OobStorageAdminCfgSuccess";
        public const string FSM_STATUS_POWER_CAP_BEGIN = "PowerCapBegin";
        public const string FSM_STATUS_POWER_CAP_CONFIG = "PowerCapConfig";
        public const string FSM_STATUS_POWER_CAP_FAIL = "PowerCapFail";
        public const string FSM_STATUS_POWER_CAP_SUCCESS = "PowerCapSuccess";
        public const string FSM_STATUS_PSU_POLICY_CONFIG_BEGIN = "PsuPolicyConfigBegin";
        public const string FSM_STATUS_PSU_POLICY_CONFIG_EXECUTE = "PsuPolicyConfigExecute";
        public const string FSM_STATUS_PSU_POLICY_CONFIG_FAIL = "PsuPolicyConfigFail";
        public const string FSM_STATUS_PSU_POLICY_CONFIG_SUCCESS = "PsuPolicyConfigSuccess";
        public const string FSM_STATUS_REMOVE_CHASSIS_BEGIN = "RemoveChassisBegin";
        public const string FSM_STATUS_REMOVE_CHASSIS_CLEANUP_VNICS_LOCAL = "RemoveChassisCleanupVnicsLocal";
        public const string FSM_STATUS_REMOVE_CHASSIS_CLEANUP_VNICS_PEER = "RemoveChassisCleanupVnicsPeer";
        public const string FSM_STATUS_REMOVE_CHASSIS_DECOMISSION = "RemoveChassisDecomission";
        public const string FSM_STATUS_REMOVE_CHASSIS_DISABLE_END_POINT = "RemoveChassisDisableEndPoint";
        public const string FSM_STATUS_REMOVE_CHASSIS_FAIL = "RemoveChassisFail";
        public const string FSM_STATUS_REMOVE_CHASSIS_SUCCESS = "RemoveChassisSuccess";
        public const string FSM_STATUS_REMOVE_CHASSIS_UN_IDENTIFY_LOCAL = "RemoveChassisUnIdentifyLocal";
        public const string FSM_STATUS_REMOVE_CHASSIS_UN_IDENTIFY_PEER = "RemoveChassisUnIdentifyPeer";
        public const string FSM_STATUS_REMOVE_CHASSIS_WAIT = "RemoveChassisWait";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// Values of licState, passed as the allowed list of LicStateMeta. The field itself is a
        /// plain string filled by LoadFromXml.
        /// </summary>
        public const string LIC_STATE_LICENSE_EXPIRED = "license-expired";
        public const string LIC_STATE_LICENSE_GRACEPERIOD = "license-graceperiod";
        public const string LIC_STATE_LICENSE_INSUFFICIENT = "license-insufficient";
        public const string LIC_STATE_LICENSE_OK = "license-ok";
        public const string LIC_STATE_NOT_APPLICABLE = "not-applicable";
        public const string LIC_STATE_UNKNOWN = "unknown";
        /// <summary>
        /// Values of managingInst. NONE is upper case here, unlike the lower-case none of other
        /// groups. A case-sensitive comparison against the raw field must use exactly these
        /// spellings.
        /// </summary>
        public const string MANAGING_INST_A = "A";
        public const string MANAGING_INST_B = "B";
        public const string MANAGING_INST_NONE = "NONE";
        /// <summary>
        /// The one named value of mfgTime. MfgTimeMeta accepts it next to a timestamp pattern, so
        /// the field holds either this string or a timestamp.
        /// </summary>
        public const string MFG_TIME_NOT_APPLICABLE = "not-applicable";
        /// <summary>
        /// The OPER_STATE, OPERABILITY and SEEPROM_OPER_STATE groups carry the same strings in the
        /// same order. Each is handed to its own meta, OperStateMeta, OperabilityMeta and
        /// SeepromOperStateMeta, so the three attributes share one value vocabulary while staying
        /// separate fields.
        /// </summary>
        public const string OPER_STATE_ACCESSIBILITY_PROBLEM = "accessibility-problem";
        public const string OPER_STATE_AUTO_UPGRADE = "auto-upgrade";
        public const string OPER_STATE_BACKPLANE_PORT_PROBLEM = "backplane-port-problem";
        public const string OPER_STATE_BIOS_POST_TIMEOUT = "bios-post-timeout";
        public const string OPER_STATE_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded";
        public const string OPER_STATE_CONFIG = "config";
        public const string OPER_STATE_DECOMISSIONING = "decomissioning";
        public const string OPER_STATE_DEGRADED = "degraded";
        public const string OPER_STATE_DISABLED = "disabled";
        public const string OPER_STATE_DISCOVERY = "discovery";
        public const string OPER_STATE_DISCOVERY_FAILED = "discovery-failed";
        public const string OPER_STATE_EQUIPMENT_PROBLEM = "equipment-problem";
        public const string OPER_STATE_FABRIC_CONN_PROBLEM = "fabric-conn-problem";
        public const string OPER_STATE_FABRIC_UNSUPPORTED_CONN = "fabric-unsupported-conn";
        public const string OPER_STATE_IDENTIFY = "identify";
        public const string OPER_STATE_IDENTITY_UNESTABLISHABLE = "identity-unestablishable";
        public const string OPER_STATE_INOPERABLE = "inoperable";
        public const string OPER_STATE_LINK_ACTIVATE_BLOCKED = "link-activate-blocked";
        public const string OPER_STATE_MALFORMED_FRU = "malformed-fru";
        public const string OPER_STATE_NOT_SUPPORTED = "not-supported";
        public const string OPER_STATE_OPERABLE = "operable";
        public const string OPER_STATE_PEER_COMM_PROBLEM = "peer-comm-problem";
        public const string OPER_STATE_PERFORMANCE_PROBLEM = "performance-problem";
        public const string OPER_STATE_POST_FAILURE = "post-failure";
        public const string OPER_STATE_POWER_PROBLEM = "power-problem";
        public const string OPER_STATE_POWERED_OFF = "powered-off";
        public const string OPER_STATE_REMOVED = "removed";
        public const string OPER_STATE_THERMAL_PROBLEM = "thermal-problem";
        public const string OPER_STATE_UNKNOWN = "unknown";
        public const string OPER_STATE_UPGRADE_PROBLEM = "upgrade-problem";
        public const string OPER_STATE_VOLTAGE_PROBLEM = "voltage-problem";
        public const string OPERABILITY_ACCESSIBILITY_PROBLEM = "accessibility-problem";
        public const string OPERABILITY_AUTO_UPGRADE = "auto-upgrade";
        public const string OPERABILITY_BACKPLANE_PORT_PROBLEM = "backplane-port-problem";
        public const string OPERABILITY_BIOS_POST_TIMEOUT = "bios-post-timeout";
        public const string OPERABILITY_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded";
        public const string OPERABILITY_CONFIG = "config";
        public const string OPERABILITY_DECOMISSIONING = "decomissioning";
        public const string OPERABILITY_DEGRADED = "degraded";
        public const string OPERABILITY_DISABLED = "disabled";
        public const string OPERABILITY_DISCOVERY = "discovery";
        public const string OPERABILITY_DISCOVERY_FAILED = "discovery-failed";
        public const string OPERABILITY_EQUIPMENT_PROBLEM = "equipment-problem";
        public const string OPERABILITY_FABRIC_CONN_PROBLEM = "fabric-conn-problem";
        public const string OPERABILITY_FABRIC_UNSUPPORTED_CONN = "fabric-unsupported-conn";
        public const string OPERABILITY_IDENTIFY = "identify";
        public const string OPERABILITY_IDENTITY_UNESTABLISHABLE = "identity-unestablishable";
        public const string OPERABILITY_INOPERABLE = "inoperable";
        public const string OPERABILITY_LINK_ACTIVATE_BLOCKED = "link-activate-blocked";
        public const string OPERABILITY_MALFORMED_FRU = "malformed-fru";
        public const string OPERABILITY_NOT_SUPPORTED = "not-supported";
        public const string OPERABILITY_OPERABLE = "operable";
        public const string OPERABILITY_PEER_COMM_PROBLEM = "peer-comm-problem";
        public const string OPERABILITY_PERFORMANCE_PROBLEM = "performance-problem";
        public const string OPERABILITY_POST_FAILURE = "post-failure";
        public const string OPERABILITY_POWER_PROBLEM = "power-problem";
        public const string OPERABILITY_POWERED_OFF = "powered-off";
        public const string OPERABILITY_REMOVED = "removed";
        public const string OPERABILITY_THERMAL_PROBLEM = "thermal-problem";
        public const string OPERABILITY_UNKNOWN = "unknown";
        public const string OPERABILITY_UPGRADE_PROBLEM = "upgrade-problem";
        public const string OPERABILITY_VOLTAGE_PROBLEM = "voltage-problem";
        /// <summary>
        /// Values of the read-only power attribute, listed in the order given to PowerMeta.
        /// </summary>
        public const string POWER_FAILED = "failed";
        public const string POWER_INPUT_DEGRADED = "input-degraded";
        public const string POWER_INPUT_FAILED = "input-failed";
        public const string POWER_OK = "ok";
        public const string POWER_OUTPUT_DEGRADED = "output-degraded";
        public const string POWER_OUTPUT_FAILED = "output-failed";
        public const string POWER_REDUNDANCY_DEGRADED = "redundancy-degraded";
        public const string POWER_REDUNDANCY_FAILED = "redundancy-failed";
        public const string POWER_UNKNOWN = "unknown";
        /// <summary>
        /// Values of the presence attribute, passed whole to PresenceMeta. Several are variants of
        /// equipped or mismatch that differ only by suffix. Use an exact string comparison and not
        /// a prefix test if only plain equipped is meant.
        /// </summary>
        public const string PRESENCE_EMPTY = "empty";
        public const string PRESENCE_EQUIPPED = "equipped";
        public const string PRESENCE_EQUIPPED_DEPRECATED = "equipped-deprecated";
        public const string PRESENCE_EQUIPPED_DISC_ERROR = "equipped-disc-error";
        public const string PRESENCE_EQUIPPED_DISC_IN_PROGRESS = "equipped-disc-in-progress";
        public const string PRESENCE_EQUIPPED_DISC_NOT_STARTED = "equipped-disc-not-started";
        public const string PRESENCE_EQUIPPED_DISC_UNKNOWN = "equipped-disc-unknown";
        public const string PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable";
        public const string PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary";
        public const string PRESENCE_EQUIPPED_SLAVE = "equipped-slave";
        public const string PRESENCE_EQUIPPED_UNSUPPORTED = "equipped-unsupported";
        public const string PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru";
        public const string PRESENCE_INACCESSIBLE = "inaccessible";
        public const string PRESENCE_MISMATCH = "mismatch";
        public const string PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable";
        public const string PRESENCE_MISMATCH_SLAVE = "mismatch-slave";
        public const string PRESENCE_MISSING = "missing";
        public const string PRESENCE_MISSING_SLAVE = "missing-slave";
        public const string PRESENCE_NOT_SUPPORTED = "not-supported";
        public const string PRESENCE_UNAUTHORIZED = "unauthorized";
        public const string PRESENCE_UNKNOWN = "unknown";
        public const string SEEPROM_OPER_STATE_ACCESSIBILITY_PROBLEM = "accessibility-problem";
        public const string SEEPROM_OPER_STATE_AUTO_UPGRADE = "auto-upgrade";
        public const string SEEPROM_OPER_STATE_BACKPLANE_PORT_PROBLEM = "backplane-port-problem";
        public const string SEEPROM_OPER_STATE_BIOS_POST_TIMEOUT = "bios-post-timeout";
        public const string SEEPROM_OPER_STATE_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded";
        public const string SEEPROM_OPER_STATE_CONFIG = "config";
        public const string SEEPROM_OPER_STATE_DECOMISSIONING = "decomissioning";
        public const string SEEPROM_OPER_STATE_DEGRADED = "degraded";
        public const string SEEPROM_OPER_STATE_DISABLED = "disabled";
        public const string SEEPROM_OPER_STATE_DISCOVERY = "discovery";
        public const string SEEPROM_OPER_STATE_DISCOVERY_FAILED = "discovery-failed";
        public const string SEEPROM_OPER_STATE_EQUIPMENT_PROBLEM = "equipment-problem";
        public const string SEEPROM_OPER_STATE_FABRIC_CONN_PROBLEM = "fabric-conn-problem";
        public const string SEEPROM_OPER_STATE_FABRIC_UNSUPPORTED_CONN = "fabric-unsupported-conn";
        public const string SEEPROM_OPER_STATE_IDENTIFY = "identify";
        public const string SEEPROM_OPER_STATE_IDENTITY_UNESTABLISHABLE = "identity-unestablishable";
        public const string SEEPROM_OPER_STATE_INOPERABLE = "inoperable";
        public const string SEEPROM_OPER_STATE_LINK_ACTIVATE_BLOCKED = "link-activate-blocked";
        public const string SEEPROM_OPER_STATE_MALFORMED_FRU = "malformed-fru";
        public const string SEEPROM_OPER_STATE_NOT_SUPPORTED = "not-supported";
        public const string SEEPROM_OPER_STATE_OPERABLE = "operable";
        public const string SEEPROM_OPER_STATE_PEER_COMM_PROBLEM = "peer-comm-problem";
        public const string SEEPROM_OPER_STATE_PERFORMANCE_PROBLEM = "performance-problem";
        public const string SEEPROM_OPER_STATE_POST_FAILURE = "post-failure";
        public const string SEEPROM_OPER_STATE_POWER_PROBLEM = "power-problem";
        public const string SEEPROM_OPER_STATE_POWERED_OFF = "powered-off";
        public const string SEEPROM_OPER_STATE_REMOVED = "removed";
        public const string SEEPROM_OPER_STATE_THERMAL_PROBLEM = "thermal-problem";
        public const string SEEPROM_OPER_STATE_UNKNOWN = "unknown";
        public const string SEEPROM_OPER_STATE_UPGRADE_PROBLEM = "upgrade-problem";
        public const string SEEPROM_OPER_STATE_VOLTAGE_PROBLEM = "voltage-problem";
        /// <summary>
        /// Values of serviceState, a read-only attribute filled by LoadFromXml.
        /// </summary>
        public const string SERVICE_STATE_IN_MAINTENANCE = "in-maintenance";
        public const string SERVICE_STATE_IN_SERVICE = "in-service";
        public const string SERVICE_STATE_OUT_OF_SERVICE = "out-of-service";
        /// <summary>
        /// Values of the thermal attribute, covering lower and upper thresholds at three levels
        /// plus ok, unknown and not-supported.
        /// </summary>
        public const string THERMAL_LOWER_CRITICAL = "lower-critical";
        public const string THERMAL_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string THERMAL_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string THERMAL_NOT_SUPPORTED = "not-supported";
        public const string THERMAL_OK = "ok";
        public const string THERMAL_UNKNOWN = "unknown";
        public const string THERMAL_UPPER_CRITICAL = "upper-critical";
        public const string THERMAL_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string THERMAL_UPPER_NON_RECOVERABLE = "upper-non-recoverable";
        /// <summary>
        /// versionHolder accepts two spellings for each truth value, yes/no and true/false. Code
        /// that tests VersionHolder has to accept both pairs of the same meaning.
        /// </summary>
        public const string VERSION_HOLDER_FALSE = "false";
        public const string VERSION_HOLDER_NO = "no";
        public const string VERSION_HOLDER_TRUE = "true";
        public const string VERSION_HOLDER_YES = "yes";
        /// <summary>
        /// One bit of dirtyMask0 for each attribute that a DIRTY write may emit, at bits 0 to 7: DN
        /// is 0x01, RN 0x02, STATUS 0x04, XTRAPROPS 0x08, ADMINSTATE 0x10, CHILDACTION 0x20, ID
        /// 0x40 and USRLBL 0x80. In this class the setters set only the last four. The DN, RN,
        /// STATUS and XTRAPROPS bits are set here only by MarkDirty.
        /// </summary>
        private const UInt32 FLD_MASK0_DN = (UInt32)0x1L << 0;
        private const UInt32 FLD_MASK0_RN = (UInt32)0x1L << 1;
        private const UInt32 FLD_MASK0_STATUS = (UInt32)0x1L << 2;
        private const UInt32 FLD_MASK0_XTRAPROPS = (UInt32)0x1L << 3;
        private const UInt32 FLD_MASK0_ADMINSTATE = (UInt32)0x1L << 4;
        private const UInt32 FLD_MASK0_CHILDACTION = (UInt32)0x1L << 5;
        private const UInt32 FLD_MASK0_ID = (UInt32)0x1L << 6;
        private const UInt32 FLD_MASK0_USRLBL = (UInt32)0x1L << 7;
        /// <summary>
        /// The union of all eight bits, 0xFF. MarkDirty assigns it so that every DIRTY-eligible
        /// attribute is emitted on the next DIRTY write. A new writable attribute needs its own bit
        /// and must be added to this union as well.
        /// </summary>
        private const UInt32 FLD_MASK0 = FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPS | FLD_MASK0_ADMINSTATE | FLD_MASK0_CHILDACTION | FLD_MASK0_ID | FLD_MASK0_USRLBL;
        /// <summary>
        /// Per-attribute metadata, assigned once in the static constructor. Each entry pairs the C#
        /// property name with the XML attribute name and records type, access, the _VersionMeta
        /// entry, an optional pattern, allowed values and a range. Every one of these fields is
        /// later collected into the array handed to Meta.
        /// </summary>
        public static readonly UcsPropertyMeta AckProgressIndicatorMeta;
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta AssignedToDnMeta;
        public static readonly UcsPropertyMeta AssociationMeta;
        public static readonly UcsPropertyMeta AvailabilityMeta;
        public static readonly UcsPropertyMeta ConfigStateMeta;
        public static readonly UcsPropertyMeta ConnPathMeta;
        public static readonly UcsPropertyMeta ConnStatusMeta;
        public static readonly UcsPropertyMeta DiscoveryMeta;
        public static readonly UcsPropertyMeta DiscoveryStatusMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FabricEpDnMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta LcTsMeta;
        public static readonly UcsPropertyMeta LicGPMeta;
        public static readonly UcsPropertyMeta LicStateMeta;
        public static readonly UcsPropertyMeta ManagingInstMeta;
        public static readonly UcsPropertyMeta MfgTimeMeta;
        public static readonly UcsPropertyMeta ModelMeta;
        public static readonly UcsPropertyMeta OperQualifierMeta;
        public static readonly UcsPropertyMeta OperQualifierReasonMeta;
        public static readonly UcsPropertyMeta OperStateMeta;
        public static readonly UcsPropertyMeta OperabilityMeta;
        public static readonly UcsPropertyMeta PartNumberMeta;
        public static readonly UcsPropertyMeta PowerMeta;
        public static readonly UcsPropertyMeta PresenceMeta;
        public static readonly UcsPropertyMeta RevisionMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SeepromOperStateMeta;
        public static readonly UcsPropertyMeta SerialMeta;
        public static readonly UcsPropertyMeta ServiceStateMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta ThermalMeta;
        public static readonly UcsPropertyMeta ThermalStateQualifierMeta;
        public static readonly UcsPropertyMeta UsrLblMeta;
        public static readonly UcsPropertyMeta VendorMeta;
        public static readonly UcsPropertyMeta VersionHolderMeta;
        public static readonly UcsPropertyMeta VidMeta;
        /// <summary>
        /// Class-level metadata for equipmentChassis, built last in the static constructor from the
        /// property metas above, the allowed child class names and the privilege names.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Backing fields hold the raw strings taken from the XML attributes. They are null until
        /// LoadFromXml or a setter gives them a value, and WriteXml writes them back unchanged.
        /// Nothing here checks them against the allowed-value lists or patterns in the metas.
        /// </summary>
        private string ackProgressIndicator;
        private string adminState;
        private string assignedToDn;
        private string association;
        private string availability;
        private string childAction;
        private string configState;
        /// <summary>
        /// Multi-valued attributes are kept as arrays. LoadFromXml fills them by splitting the
        /// attribute text on commas, and WriteXml joins them back with commas.
        /// </summary>
        private string[] connPath;
        private string[] connStatus;
        private string discovery;
        private string discoveryStatus;
        private string fabricEpDn;
        /// <summary>
        /// fltAggr and the fsm fields that follow have no UcsPropertyMeta in this class. They are
        /// parsed and written only as raw XML attributes under the names shown in LoadFromXml and
        /// WriteXml.
        /// </summary>
        private UInt64 fltAggr;
        private string fsmDescr;
        private string fsmFlags;
        private string fsmPrev;
        /// <summary>
        /// Single bytes, so XmlConvert.ToByte accepts only 0 to 255. A value such as 300 fails to
        /// parse and ends up in xtraProperty instead of this field.
        /// </summary>
        private Byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private Byte fsmTry;
        /// <summary>
        /// Stored as UInt32, although IdMeta declares the range 1-255. This value forms the rn
        /// through MakeRn and the chassis-[Id] pattern of Meta.
        /// </summary>
        private UInt32 id;
        private string lcTs;
        private UInt64 licGP;
        private string licState;
        private string managingInst;
        private string mfgTime;
        private string model;
        private string[] operQualifier;
        private string operQualifierReason;
        private string operState;
        private string operability;
        private string partNumber;
        private string power;
        private string presence;
        private string revision;
        private string sacl;
        private string seepromOperState;
        private string serial;
        private string serviceState;
        private string thermal;
        private string thermalStateQualifier;
        private string usrLbl;
        private string vendor;
        private string versionHolder;
        private string vid;
        /// <summary>
        /// The same four privilege names that the static constructor passes to Meta, but held in a
        /// separate array instance, so changing one array does not change the other.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Runs once before the first use of the type. All property metas are created first,
        /// because the array passed to UcsMoMeta at the end reads those static readonly fields. If
        /// Meta were built earlier, it would capture null entries. Every property meta gets its XML
        /// attribute name, its type, a _VersionMeta entry and an access type, followed by either
        /// two numeric arguments or nulls, a pattern or null, allowed values and a range list.
        /// </summary>
        static EquipmentChassis()
        {
            // Enumerated, read-only string attribute. The two numeric arguments and the pattern
            // are null, and the allowed values come from the constant group above. Like most
            // entries here, it gives the range 0-4294967295.
            AckProgressIndicatorMeta = new UcsPropertyMeta("AckProgressIndicator", "ackProgressIndicator", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {ACK_PROGRESS_INDICATOR_ACK_IN_PROGRESS, ACK_PROGRESS_INDICATOR_ACK_NOT_IN_PROGRESS},
                new string[] {"0-4294967295"});

            // AdminStateMeta is one of only three property metas with ReadWrite access; the others
            // are StatusMeta and UsrLblMeta. This matches the public setters on AdminState and
            // UsrLbl.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] {ADMIN_STATE_ACKNOWLEDGED, ADMIN_STATE_AUTO_ACKNOWLEDGE, ADMIN_STATE_DECOMMISSION, ADMIN_STATE_DISABLE_PORT_CHANNEL, ADMIN_STATE_ENABLE_PORT_CHANNEL, ADMIN_STATE_RE_ACKNOWLEDGE, ADMIN_STATE_REMOVE},
                new string[] {"0-4294967295"});

            // Free-text DN attribute. It passes the numbers 0 and 256 where enumerated attributes
            // pass null, and it has no pattern and no allowed values.
            AssignedToDnMeta = new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            // Association values are drawn from the ASSOCIATION group and handed over in its
            // order.
            AssociationMeta = new UcsPropertyMeta("Association", "association", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {ASSOCIATION_ASSOCIATED, ASSOCIATION_ESTABLISHING, ASSOCIATION_FAILED, ASSOCIATION_NONE, ASSOCIATION_REMOVING, ASSOCIATION_THROTTLED},
                new string[] {"0-4294967295"});

            AvailabilityMeta = new UcsPropertyMeta("Availability", "availability", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {AVAILABILITY_AVAILABLE, AVAILABILITY_UNAVAILABLE},
                new string[] {"0-4294967295"});

            // ConfigStateMeta lists all nine configState strings, including the ones shared with
            // the ack and admin groups.
            ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {CONFIG_STATE_ACK_IN_PROGRESS, CONFIG_STATE_ACKNOWLEDGED, CONFIG_STATE_AUTO_ACK, CONFIG_STATE_EVALUATION, CONFIG_STATE_OK, CONFIG_STATE_REMOVING, CONFIG_STATE_UN_ACKNOWLEDGED, CONFIG_STATE_UN_INITIALIZED, CONFIG_STATE_UNSUPPORTED_CONNECTIVITY},
                new string[] {"0-4294967295"});

            // The pattern allows up to four comma-separated tokens from defaultValue, unknown, A
            // and B. For example, A,B matches: the repeated group takes A, and the trailing
            // optional part takes B. An empty string also matches, because both parts are
            // optional. ConnStatusMeta and DiscoveryStatusMeta use the same pattern.
            ConnPathMeta = new UcsPropertyMeta("ConnPath", "connPath", typeof(string[]), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|A|B),){0,3}(defaultValue|unknown|A|B){0,1}", new string[] {}, new string[] {"0-4294967295"});

            ConnStatusMeta = new UcsPropertyMeta("ConnStatus", "connStatus", typeof(string[]), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|A|B),){0,3}(defaultValue|unknown|A|B){0,1}", new string[] {}, new string[] {"0-4294967295"});

            DiscoveryMeta = new UcsPropertyMeta("Discovery", "discovery", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {DISCOVERY_COMPLETE, DISCOVERY_FAILED, DISCOVERY_FRU_IDENTITY_INDETERMINATE, DISCOVERY_FRU_NOT_READY, DISCOVERY_FRU_STATE_INDETERMINATE, DISCOVERY_ILLEGAL_FRU, DISCOVERY_IN_PROGRESS, DISCOVERY_INSUFFICIENTLY_EQUIPPED, DISCOVERY_INVALID_ADAPTOR_IOCARD, DISCOVERY_MALFORMED_FRU_INFO, DISCOVERY_RETRY, DISCOVERY_THROTTLED, DISCOVERY_UNDISCOVERED},
                new string[] {"0-4294967295"});

            DiscoveryStatusMeta = new UcsPropertyMeta("DiscoveryStatus", "discoveryStatus", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|A|B),){0,3}(defaultValue|unknown|A|B){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Dn carries 0 and 256 like the other DN-style attributes, with an empty allowed list
            // written as new string[0], which is equivalent to the {} used elsewhere.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});

            FabricEpDnMeta = new UcsPropertyMeta("FabricEpDn", "fabricEpDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            // Id has Naming access and the range 1-255, the only range here that is not
            // 0-4294967295. It is the value substituted into the chassis-[Id] rn pattern that Meta
            // declares.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] {"1-255"});

            // The timestamp pattern requires four digits, a dash, two digits, a dash, two digits,
            // the letter T, and then three colon-separated pairs of digits. An optional dot with
            // exactly three digits may follow. MfgTimeMeta reuses the same pattern.
            LcTsMeta = new UcsPropertyMeta("LcTs", "lcTs", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Declared as ulong to match the UInt64 licGP field, which LoadFromXml parses with
            // XmlConvert.ToUInt64.
            LicGPMeta = new UcsPropertyMeta("LicGP", "licGP", typeof(ulong), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            LicStateMeta = new UcsPropertyMeta("LicState", "licState", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {LIC_STATE_LICENSE_EXPIRED, LIC_STATE_LICENSE_GRACEPERIOD, LIC_STATE_LICENSE_INSUFFICIENT, LIC_STATE_LICENSE_OK, LIC_STATE_NOT_APPLICABLE, LIC_STATE_UNKNOWN},
                new string[] {"0-4294967295"});

            // ManagingInst allows only A, B and NONE, in that casing.
            ManagingInstMeta = new UcsPropertyMeta("ManagingInst", "managingInst", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {MANAGING_INST_A, MANAGING_INST_B, MANAGING_INST_NONE},
                new string[] {"0-4294967295"});

            // mfgTime combines the timestamp pattern with the single allowed value not-applicable,
            // so either form describes a valid value.
            MfgTimeMeta = new UcsPropertyMeta("MfgTime", "mfgTime", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {MFG_TIME_NOT_APPLICABLE}, new string[] {"0-4294967295"});

            // Model and the other hardware description strings use the numbers 0 and 510 instead
            // of the 0 and 256 used for DN-style attributes.
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

            // The pattern allows up to 37 tokens that each end in a comma, followed by at most one
            // more token, for a total of 38. The token list names qualifiers per component, such
            // as psu, iocard, fan, compute and chassis, combined with a condition.
            OperQualifierMeta = new UcsPropertyMeta("OperQualifier", "operQualifier", typeof(string[]), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|psu-voltage|iocard-voltage|fabric-unsupported-conn|chassis-post-failure|fan-power|compute-power|fan-inoperable|compute-inoperable|chassis-power|chassis-unsupported|chassis-thermal|psu-perf|iocard-perf|chassis-limit-exceeded|psu-thermal|iocard-thermal|iocard-inaccessible|chassis-inoperable|fan-voltage|removed|compute-voltage|backplane-port-problem|psu-power|iocard-power|chassis-vif-capacity-reduced|chassis-voltage|psu-inoperable|iocard-inoperable|fabric-conn-problem|config|fan-perf|compute-perf|fan-thermal|compute-thermal|chassis-port-channel-enabled|chassis-perf),){0,37}(defaultValue|not-applicable|psu-voltage|iocard-voltage|fabric-unsupported-conn|chassis-post-failure|fan-power|compute-power|fan-inoperable|compute-inoperable|chassis-power|chassis-unsupported|chassis-thermal|psu-perf|iocard-perf|chassis-limit-exceeded|psu-thermal|iocard-thermal|iocard-inaccessible|chassis-inoperable|fan-voltage|removed|compute-voltage|backplane-port-problem|psu-power|iocard-power|chassis-vif-capacity-reduced|chassis-voltage|psu-inoperable|iocard-inoperable|fabric-conn-problem|config|fan-perf|compute-perf|fan-thermal|compute-thermal|chassis-port-channel-enabled|chassis-perf){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // A character class limited to letters, digits, space and the listed punctuation, and
            // up to 256 characters long. Among printable characters, double quote, single quote,
            // angle brackets, equals sign, backslash, caret and backtick are excluded. UsrLblMeta
            // uses the same class with a limit of 32.
            OperQualifierReasonMeta = new UcsPropertyMeta("OperQualifierReason", "operQualifierReason", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

            // OperStateMeta takes the full OPER_STATE group; OperabilityMeta and
            // SeepromOperStateMeta below take their own groups, which hold the same strings.
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {OPER_STATE_ACCESSIBILITY_PROBLEM, OPER_STATE_AUTO_UPGRADE, OPER_STATE_BACKPLANE_PORT_PROBLEM, OPER_STATE_BIOS_POST_TIMEOUT, OPER_STATE_CHASSIS_LIMIT_EXCEEDED, OPER_STATE_CONFIG, OPER_STATE_DECOMISSIONING, OPER_STATE_DEGRADED, OPER_STATE_DISABLED, OPER_STATE_DISCOVERY, OPER_STATE_DISCOVERY_FAILED, OPER_STATE_EQUIPMENT_PROBLEM, OPER_STATE_FABRIC_CONN_PROBLEM, OPER_STATE_FABRIC_UNSUPPORTED_CONN, OPER_STATE_IDENTIFY, OPER_STATE_IDENTITY_UNESTABLISHABLE, OPER_STATE_INOPERABLE, OPER_STATE_LINK_ACTIVATE_BLOCKED, OPER_STATE_MALFORMED_FRU, OPER_STATE_NOT_SUPPORTED, OPER_STATE_OPERABLE, OPER_STATE_PEER_COMM_PROBLEM, OPER_STATE_PERFORMANCE_PROBLEM, OPER_STATE_POST_FAILURE, OPER_STATE_POWER_PROBLEM, OPER_STATE_POWERED_OFF, OPER_STATE_REMOVED, OPER_STATE_THERMAL_PROBLEM, OPER_STATE_UNKNOWN, OPER_STATE_UPGRADE_PROBLEM, OPER_STATE_VOLTAGE_PROBLEM},
                new string[] {"0-4294967295"});

            OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {OPERABILITY_ACCESSIBILITY_PROBLEM, OPERABILITY_AUTO_UPGRADE, OPERABILITY_BACKPLANE_PORT_PROBLEM, OPERABILITY_BIOS_POST_TIMEOUT, OPERABILITY_CHASSIS_LIMIT_EXCEEDED, OPERABILITY_CONFIG, OPERABILITY_DECOMISSIONING, OPERABILITY_DEGRADED, OPERABILITY_DISABLED, OPERABILITY_DISCOVERY, OPERABILITY_DISCOVERY_FAILED, OPERABILITY_EQUIPMENT_PROBLEM, OPERABILITY_FABRIC_CONN_PROBLEM, OPERABILITY_FABRIC_UNSUPPORTED_CONN, OPERABILITY_IDENTIFY, OPERABILITY_IDENTITY_UNESTABLISHABLE, OPERABILITY_INOPERABLE, OPERABILITY_LINK_ACTIVATE_BLOCKED, OPERABILITY_MALFORMED_FRU, OPERABILITY_NOT_SUPPORTED, OPERABILITY_OPERABLE, OPERABILITY_PEER_COMM_PROBLEM, OPERABILITY_PERFORMANCE_PROBLEM, OPERABILITY_POST_FAILURE, OPERABILITY_POWER_PROBLEM, OPERABILITY_POWERED_OFF, OPERABILITY_REMOVED, OPERABILITY_THERMAL_PROBLEM, OPERABILITY_UNKNOWN, OPERABILITY_UPGRADE_PROBLEM, OPERABILITY_VOLTAGE_PROBLEM},
                new string[] {"0-4294967295"});

            PartNumberMeta = new UcsPropertyMeta("PartNumber", "partNumber", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

            // The power attribute allows the nine POWER values, including ok and unknown.
            PowerMeta = new UcsPropertyMeta("Power", "power", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {POWER_FAILED, POWER_INPUT_DEGRADED, POWER_INPUT_FAILED, POWER_OK, POWER_OUTPUT_DEGRADED, POWER_OUTPUT_FAILED, POWER_REDUNDANCY_DEGRADED, POWER_REDUNDANCY_FAILED, POWER_UNKNOWN},
                new string[] {"0-4294967295"});

            // PresenceMeta receives the whole PRESENCE group, including the slave and mismatch
            // variants.
            PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {PRESENCE_EMPTY, PRESENCE_EQUIPPED, PRESENCE_EQUIPPED_DEPRECATED, PRESENCE_EQUIPPED_DISC_ERROR, PRESENCE_EQUIPPED_DISC_IN_PROGRESS, PRESENCE_EQUIPPED_DISC_NOT_STARTED, PRESENCE_EQUIPPED_DISC_UNKNOWN, PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE, PRESENCE_EQUIPPED_NOT_PRIMARY, PRESENCE_EQUIPPED_SLAVE, PRESENCE_EQUIPPED_UNSUPPORTED, PRESENCE_EQUIPPED_WITH_MALFORMED_FRU, PRESENCE_INACCESSIBLE, PRESENCE_MISMATCH, PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE, PRESENCE_MISMATCH_SLAVE, PRESENCE_MISSING, PRESENCE_MISSING_SLAVE, PRESENCE_NOT_SUPPORTED, PRESENCE_UNAUTHORIZED, PRESENCE_UNKNOWN},
                new string[] {"0-4294967295"});

            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});

            // The sacl pattern allows up to five comma-separated tokens from none, del, mod,
            // addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

            SeepromOperStateMeta = new UcsPropertyMeta("SeepromOperState", "seepromOperState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {SEEPROM_OPER_STATE_ACCESSIBILITY_PROBLEM, SEEPROM_OPER_STATE_AUTO_UPGRADE, SEEPROM_OPER_STATE_BACKPLANE_PORT_PROBLEM, SEEPROM_OPER_STATE_BIOS_POST_TIMEOUT, SEEPROM_OPER_STATE_CHASSIS_LIMIT_EXCEEDED, SEEPROM_OPER_STATE_CONFIG, SEEPROM_OPER_STATE_DECOMISSIONING, SEEPROM_OPER_STATE_DEGRADED, SEEPROM_OPER_STATE_DISABLED, SEEPROM_OPER_STATE_DISCOVERY, SEEPROM_OPER_STATE_DISCOVERY_FAILED, SEEPROM_OPER_STATE_EQUIPMENT_PROBLEM, SEEPROM_OPER_STATE_FABRIC_CONN_PROBLEM, SEEPROM_OPER_STATE_FABRIC_UNSUPPORTED_CONN, SEEPROM_OPER_STATE_IDENTIFY, SEEPROM_OPER_STATE_IDENTITY_UNESTABLISHABLE, SEEPROM_OPER_STATE_INOPERABLE, SEEPROM_OPER_STATE_LINK_ACTIVATE_BLOCKED, SEEPROM_OPER_STATE_MALFORMED_FRU, SEEPROM_OPER_STATE_NOT_SUPPORTED, SEEPROM_OPER_STATE_OPERABLE, SEEPROM_OPER_STATE_PEER_COMM_PROBLEM, SEEPROM_OPER_STATE_PERFORMANCE_PROBLEM, SEEPROM_OPER_STATE_POST_FAILURE, SEEPROM_OPER_STATE_POWER_PROBLEM, SEEPROM_OPER_STATE_POWERED_OFF, SEEPROM_OPER_STATE_REMOVED, SEEPROM_OPER_STATE_THERMAL_PROBLEM, SEEPROM_OPER_STATE_UNKNOWN, SEEPROM_OPER_STATE_UPGRADE_PROBLEM, SEEPROM_OPER_STATE_VOLTAGE_PROBLEM},
                new string[] {"0-4294967295"});

            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

            ServiceStateMeta = new UcsPropertyMeta("ServiceState", "serviceState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {SERVICE_STATE_IN_MAINTENANCE, SERVICE_STATE_IN_SERVICE, SERVICE_STATE_OUT_OF_SERVICE},
                new string[] {"0-4294967295"});

            // Status is ReadWrite, and its pattern allows up to four comma-separated tokens from
            // removed, created, modified and deleted. This class has no setter for status. It
            // reaches a DIRTY write only through the STATUS bit set by MarkDirty.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {THERMAL_LOWER_CRITICAL, THERMAL_LOWER_NON_CRITICAL, THERMAL_LOWER_NON_RECOVERABLE, THERMAL_NOT_SUPPORTED, THERMAL_OK, THERMAL_UNKNOWN, THERMAL_UPPER_CRITICAL, THERMAL_UPPER_NON_CRITICAL, THERMAL_UPPER_NON_RECOVERABLE},
                new string[] {"0-4294967295"});

            ThermalStateQualifierMeta = new UcsPropertyMeta("ThermalStateQualifier", "thermalStateQualifier", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

            // UsrLbl is ReadWrite, limited to 32 characters of the restricted class. The UsrLbl
            // setter does not check this pattern.
            UsrLblMeta = new UcsPropertyMeta("UsrLbl", "usrLbl", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,32}", new string[0], new string[] {"0-4294967295"});

            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

            // The VersionHolder allowed values are the four spellings of the flag.
            VersionHolderMeta = new UcsPropertyMeta("VersionHolder", "versionHolder", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {VERSION_HOLDER_FALSE, VERSION_HOLDER_NO, VERSION_HOLDER_TRUE, VERSION_HOLDER_YES}, new string[] {"0-4294967295"});

            VidMeta = new UcsPropertyMeta("Vid", "vid", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

            // Names of the classes allowed as children of a chassis, handed to Meta. LoadFromXml
            // does not consult this list; it builds whatever class ClassFactory returns for each
            // child element name.
            var children = new string[]{"ComputeBlade",
             "ComputeBoardController",
             "ComputeCartridge",
             "ComputePsuControl",
             "EquipmentBeaconLed",
             "EquipmentChassisFsm",
             "EquipmentChassisFsmTask",
             "EquipmentChassisStats",
             "EquipmentFanModule",
             "EquipmentHealthLed",
             "EquipmentIOCard",
             "EquipmentIndicatorLed",
             "EquipmentLocatorLed",
             "EquipmentPoolable",
             "EquipmentPsu",
             "EquipmentSharedIOModule",
             "EquipmentSwitchIOCard",
             "EquipmentSystemIOController",
             "EventInst",
             "FabricLocale",
             "FaultInst",
             "FaultSuppressTask",
             "FirmwareActivity",
             "FirmwareActivityTrigger",
             "FirmwareImageLock",
             "FirmwareStatus",
             "MgmtController",
             "PowerBudget",
             "SesEnclosure",
             "StorageController",
             "StorageEnclosure",
             "StorageSasExpander",
             "StorageVirtualDriveContainer",
             "VnicRackServerDiscoveryProfile"};
            // Privilege names handed to Meta. The same four names are assigned to AccessPrivilege
            // below.
            var privileges = new string[]{"admin", "pn-equipment", "pn-maintenance", "pn-policy"};
            // Element name equipmentChassis is the one that the one-argument WriteXml uses. The rn
            // pattern chassis-[Id] agrees with MakeRn. The property array repeats every meta
            // above, in alphabetical order.
            Meta = new UcsMoMeta("EquipmentChassis", "equipmentChassis", "chassis-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, children, privileges, new UcsPropertyMeta[]{AckProgressIndicatorMeta, AdminStateMeta, AssignedToDnMeta, AssociationMeta, AvailabilityMeta, ConfigStateMeta, ConnPathMeta, ConnStatusMeta, DiscoveryMeta, DiscoveryStatusMeta, DnMeta, FabricEpDnMeta, IdMeta, LcTsMeta, LicGPMeta, LicStateMeta, ManagingInstMeta, MfgTimeMeta, ModelMeta, OperQualifierMeta, OperQualifierReasonMeta, OperStateMeta, OperabilityMeta, PartNumberMeta, PowerMeta, PresenceMeta, RevisionMeta, RnMeta, SaclMeta, SeepromOperStateMeta, SerialMeta, ServiceStateMeta, StatusMeta, ThermalMeta, ThermalStateQualifierMeta, UsrLblMeta, VendorMeta, VersionHolderMeta, VidMeta});

            // A new array instance with the same contents as privileges.
            AccessPrivilege = new string[]{"admin", "pn-equipment", "pn-maintenance", "pn-policy"};
        }

        /// <summary>
        /// Replaces the mask instead of OR-ing into it, so all eight DIRTY-eligible attributes are
        /// emitted on the next DIRTY write. These are dn, rn, status, the extra properties,
        /// adminState, childAction, id and usrLbl.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only: the value comes only from the ackProgressIndicator attribute during
        /// LoadFromXml and is written only by a WriteXml call with ALL.
        /// </summary>
        public string AckProgressIndicator
        {
            get
            {
                return this.ackProgressIndicator;
            }
        }

        /// <summary>
        /// One of the writable properties. Assigning it marks the attribute for the next DIRTY
        /// write.
        /// </summary>
        public String AdminState
        {
            get
            {
                return this.adminState;
            }

            set
            {
                this.adminState = value;
                // OR-ing keeps the bits of earlier changes. The bit is set even when the new value
                // equals the old one, because the setter does no comparison.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            }
        }

        /// <summary>
        /// AssignedToDn, Association and Availability are read-only string properties filled only
        /// by LoadFromXml.
        /// </summary>
        public String AssignedToDn
        {
            get
            {
                return this.assignedToDn;
            }
        }

        public string Association
        {
            get
            {
                return this.association;
            }
        }

        public String Availability
        {
            get
            {
                return this.availability;
            }
        }

        /// <summary>
        /// Visible only to derived classes and to the same assembly. Its setter sets the
        /// CHILDACTION bit in the same way as the public setters.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// ConfigState returns the raw configState string exactly as read from XML.
        /// </summary>
        public String ConfigState
        {
            get
            {
                return this.configState;
            }
        }

        /// <summary>
        /// Returns the stored array itself. Changing its elements changes the object without
        /// setting any dirty bit, and connPath is written only under ALL in any case.
        /// </summary>
        public string[] ConnPath
        {
            get
            {
                return this.connPath;
            }
        }

        /// <summary>
        /// ConnStatus also returns the stored array rather than a copy.
        /// </summary>
        public string[] ConnStatus
        {
            get
            {
                return this.connStatus;
            }
        }

        /// <summary>
        /// Discovery and DiscoveryStatus are read-only strings filled from the discovery and
        /// discoveryStatus attributes.
        /// </summary>
        public String Discovery
        {
            get
            {
                return this.discovery;
            }
        }

        public String DiscoveryStatus
        {
            get
            {
                return this.discoveryStatus;
            }
        }

        public string FabricEpDn
        {
            get
            {
                return this.fabricEpDn;
            }
        }

        /// <summary>
        /// The fault and fsm properties are read-only and protected internal. Their fields change
        /// only in LoadFromXml, and they have no entry in Meta.
        /// </summary>
        protected internal UInt64 FltAggr
        {
            get
            {
                return this.fltAggr;
            }
        }

        protected internal String FsmDescr
        {
            get
            {
                return this.fsmDescr;
            }
        }

        protected internal String FsmFlags
        {
            get
            {
                return this.fsmFlags;
            }
        }

        protected internal String FsmPrev
        {
            get
            {
                return this.fsmPrev;
            }
        }

        /// <summary>
        /// FsmProgr and FsmTry hold bytes parsed with XmlConvert.ToByte. When parsing fails, they
        /// keep their previous value.
        /// </summary>
        protected internal Byte FsmProgr
        {
            get
            {
                return this.fsmProgr;
            }
        }

        protected internal String FsmRmtInvErrCode
        {
            get
            {
                return this.fsmRmtInvErrCode;
            }
        }

        protected internal String FsmRmtInvErrDescr
        {
            get
            {
                return this.fsmRmtInvErrDescr;
            }
        }

        protected internal String FsmRmtInvRslt
        {
            get
            {
                return this.fsmRmtInvRslt;
            }
        }

        protected internal String FsmStageDescr
        {
            get
            {
                return this.fsmStageDescr;
            }
        }

        protected internal String FsmStamp
        {
            get
            {
                return this.fsmStamp;
            }
        }

        protected internal String FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }

        protected internal Byte FsmTry
        {
            get
            {
                return this.fsmTry;
            }
        }

        /// <summary>
        /// Id is the naming value of the chassis, used by MakeRn.
        /// </summary>
        public UInt32 Id
        {
            get
            {
                return this.id;
            }

            // No check against the 1-255 range of IdMeta takes place here. Setting the ID bit
            // makes a DIRTY write include the id attribute.
            set
            {
                this.id = value;
                dirtyMask0 |= FLD_MASK0_ID;
            }
        }

        /// <summary>
        /// LcTs holds the raw lcTs text; no pattern check happens on load.
        /// </summary>
        public String LcTs
        {
            get
            {
                return this.lcTs;
            }
        }

        /// <summary>
        /// LicGP is stored as UInt64 and written back with XmlConvert.ToString.
        /// </summary>
        public UInt64 LicGP
        {
            get
            {
                return this.licGP;
            }
        }

        public String LicState
        {
            get
            {
                return this.licState;
            }
        }

        public String ManagingInst
        {
            get
            {
                return this.managingInst;
            }
        }

        public String MfgTime
        {
            get
            {
                return this.mfgTime;
            }
        }

        public String Model
        {
            get
            {
                return this.model;
            }
        }

        /// <summary>
        /// Returns the stored qualifier array, which LoadFromXml filled by splitting on commas.
        /// </summary>
        public string[] OperQualifier
        {
            get
            {
                return this.operQualifier;
            }
        }

        public string OperQualifierReason
        {
            get
            {
                return this.operQualifierReason;
            }
        }

        /// <summary>
        /// OperState, Operability and later SeepromOperState return strings from the same value
        /// vocabulary.
        /// </summary>
        public String OperState
        {
            get
            {
                return this.operState;
            }
        }

        public String Operability
        {
            get
            {
                return this.operability;
            }
        }

        public String PartNumber
        {
            get
            {
                return this.partNumber;
            }
        }

        public String Power
        {
            get
            {
                return this.power;
            }
        }

        public String Presence
        {
            get
            {
                return this.presence;
            }
        }

        public String Revision
        {
            get
            {
                return this.revision;
            }
        }

        /// <summary>
        /// Sacl returns the raw sacl attribute text.
        /// </summary>
        public String Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SeepromOperState
        {
            get
            {
                return this.seepromOperState;
            }
        }

        public String Serial
        {
            get
            {
                return this.serial;
            }
        }

        public String ServiceState
        {
            get
            {
                return this.serviceState;
            }
        }

        public String Thermal
        {
            get
            {
                return this.thermal;
            }
        }

        public string ThermalStateQualifier
        {
            get
            {
                return this.thermalStateQualifier;
            }
        }

        /// <summary>
        /// UsrLbl is writable. The setter stores the value without applying the pattern or length
        /// of UsrLblMeta and sets the USRLBL bit.
        /// </summary>
        public String UsrLbl
        {
            get
            {
                return this.usrLbl;
            }

            set
            {
                this.usrLbl = value;
                dirtyMask0 |= FLD_MASK0_USRLBL;
            }
        }

        public String Vendor
        {
            get
            {
                return this.vendor;
            }
        }

        public String VersionHolder
        {
            get
            {
                return this.versionHolder;
            }
        }

        public String Vid
        {
            get
            {
                return this.vid;
            }
        }

        /// <summary>
        /// Appends to the inherited child list. The cast throws InvalidCastException if mo is not a
        /// UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name equipmentChassis that Meta also declares, and delegates to the
        /// overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.ALL)
        {
            this.WriteXml(w, "equipmentChassis", option);
        }

        /// <summary>
        /// Writes one element with attributes in a fixed order, then the children, then the closing
        /// tag. Under DIRTY only the eight mask-backed attributes may appear, and only when their
        /// bit is set. Under any option other than ALL, all read-only attributes are skipped.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.ALL)
        {
            // When a DIRTY write finds nothing changed, no element is written at all, not even an
            // empty one.
            if ((option == WriteXmlOption.DIRTY) && !IsDirty())
            {
                return;
            }

            // Every attribute below is written inside this start element, so the order of the
            // calls is the order of the attributes in the output.
            w.WriteStartElement(localName);
            // Read-only attributes use this guard and appear only under ALL.
            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("ackProgressIndicator", this.ackProgressIndicator);
            }

            // Attributes that can be written use this guard instead. They appear under every
            // option except DIRTY, and under DIRTY only when their bit is set. For example, after
            // only AdminState is set, the mask is 0x10 and a DIRTY write emits adminState and
            // nothing else from this group.
            if ((option != WriteXmlOption.DIRTY) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) == FLD_MASK0_ADMINSTATE))
            {
                w.WriteAttributeString("adminState", this.adminState);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("assignedToDn", this.assignedToDn);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("association", this.association);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("availability", this.availability);
            }

            // childAction follows the same rule as adminState, using the CHILDACTION bit.
            if ((option != WriteXmlOption.DIRTY) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) == FLD_MASK0_CHILDACTION))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("configState", this.configState);
            }

            // A null array is replaced by an empty one, so an unset connPath is written as an
            // empty attribute. The array A, B becomes A,B.
            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("connPath", string.Join(",", this.connPath ?? new string[0]));
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("connStatus", string.Join(",", this.connStatus ?? new string[0]));
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("discovery", this.discovery);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("discoveryStatus", this.discoveryStatus);
            }

            // dn and rn are inherited fields. They have their own mask bits, set in this class
            // only by MarkDirty.
            if ((option != WriteXmlOption.DIRTY) || ((dirtyMask0 & FLD_MASK0_DN) == FLD_MASK0_DN))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("fabricEpDn", this.fabricEpDn);
            }

            // Numeric fields go through XmlConvert.ToString, which formats them independently of
            // the current culture.
            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("fltAggr", XmlConvert.ToString(this.fltAggr));
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("fsmFlags", this.fsmFlags);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }

            // The id is written under DIRTY only after Id was set or MarkDirty ran.
            if ((option != WriteXmlOption.DIRTY) || ((dirtyMask0 & FLD_MASK0_ID) == FLD_MASK0_ID))
            {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("lcTs", this.lcTs);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("licGP", XmlConvert.ToString(this.licGP));
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("licState", this.licState);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("managingInst", this.managingInst);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("mfgTime", this.mfgTime);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("model", this.model);
            }

            if (option == WriteXmlOption.ALL)
            {
                // operQualifier is joined with commas in the same way as connPath, with null
                // treated as empty.
                w.WriteAttributeString("operQualifier", string.Join(",", this.operQualifier ?? new string[0]));
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("operQualifierReason", this.operQualifierReason);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("operState", this.operState);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("operability", this.operability);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("partNumber", this.partNumber);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("power", this.power);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("presence", this.presence);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("revision", this.revision);
            }

            // The rn attribute is written under the RN bit.
            if ((option != WriteXmlOption.DIRTY) || ((dirtyMask0 & FLD_MASK0_RN) == FLD_MASK0_RN))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("seepromOperState", this.seepromOperState);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("serial", this.serial);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("serviceState", this.serviceState);
            }

            // The status attribute is written under the STATUS bit.
            if ((option != WriteXmlOption.DIRTY) || ((dirtyMask0 & FLD_MASK0_STATUS) == FLD_MASK0_STATUS))
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("thermal", this.thermal);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("thermalStateQualifier", this.thermalStateQualifier);
            }

            if ((option != WriteXmlOption.DIRTY) || ((dirtyMask0 & FLD_MASK0_USRLBL) == FLD_MASK0_USRLBL))
            {
                w.WriteAttributeString("usrLbl", this.usrLbl);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("versionHolder", this.versionHolder);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString("vid", this.vid);
            }

            // The extra properties collected by LoadFromXml are written back as attributes. Under
            // DIRTY they are written only when the XTRAPROPS bit is set, and within this class
            // that bit is set only by MarkDirty.
            if ((option != WriteXmlOption.DIRTY) || ((dirtyMask0 & FLD_MASK0_XTRAPROPS) == FLD_MASK0_XTRAPROPS))
            {
                foreach (string name in xtraProperty.Keys)
                {
                    // The names were stored through CoreUtils.FirstCharUpper on load and are
                    // written back through CoreUtils.FirstCharLower.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(name), xtraProperty[name]);
                }
            }

            // The children are written inside this element, before it is closed, with the same
            // option as the parent.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on the start of this object's element. It reads the
        /// attributes, then consumes the child elements up to and including the matching end tag.
        /// The same handle is passed down to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node. Without this, a self-closing element would be read
            // as if it had content.
            bool IsEmpty = r.IsEmptyElement;
            // The handle is attached before any attribute or child is read.
            this.SetHandle(handle);

            // Visits every attribute of the current element once.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched exactly and case-sensitively. A known name in
                    // different casing falls through to the default branch.
                    switch (r.Name)
                    {
                        case "ackProgressIndicator":
                            ackProgressIndicator = r.Value; break;
                        case "adminState":
                            adminState = r.Value; break;
                        case "assignedToDn":
                            assignedToDn = r.Value; break;
                        case "association":
                            association = r.Value; break;
                        case "availability":
                            availability = r.Value; break;
                        case "childAction":
                            childAction = r.Value; break;
                        case "configState":
                            configState = r.Value; break;
                        // Splits on commas, so A,B becomes two elements. An empty attribute
                        // becomes an array holding one empty string and not an empty array.
                        case "connPath":
                            connPath = r.Value.Split(','); break;
                        case "connStatus":
                            connStatus = r.Value.Split(','); break;
                        case "discovery":
                            discovery = r.Value; break;
                        case "discoveryStatus":
                            discoveryStatus = r.Value; break;
                        case "dn":
                            dn = r.Value; break;
                        case "fabricEpDn":
                            fabricEpDn = r.Value; break;
                        case "fltAggr":
                            // XmlConvert throws on text that is not a number or is out of range.
                            // The catch below then keeps the raw text instead.
                            fltAggr = XmlConvert.ToUInt64(r.Value); break;
                        case "fsmDescr":
                            fsmDescr = r.Value; break;
                        case "fsmFlags":
                            fsmFlags = r.Value; break;
                        case "fsmPrev":
                            fsmPrev = r.Value; break;
                        case "fsmProgr":
                            fsmProgr = XmlConvert.ToByte(r.Value); break;
                        case "fsmRmtInvErrCode":
                            fsmRmtInvErrCode = r.Value; break;
                        case "fsmRmtInvErrDescr":
                            fsmRmtInvErrDescr = r.Value; break;
                        case "fsmRmtInvRslt":
                            fsmRmtInvRslt = r.Value; break;
                        case "fsmStageDescr":
                            fsmStageDescr = r.Value; break;
                        case "fsmStamp":
                            fsmStamp = r.Value; break;
                        case "fsmStatus":
                            fsmStatus = r.Value; break;
                        case "fsmTry":
                            fsmTry = XmlConvert.ToByte(r.Value); break;
                        // Any UInt32 is accepted, including 0 and values above 255. The range in
                        // IdMeta is not applied here.
                        case "id":
                            id = XmlConvert.ToUInt32(r.Value); break;
                        case "lcTs":
                            lcTs = r.Value; break;
                        case "licGP":
                            licGP = XmlConvert.ToUInt64(r.Value); break;
                        case "licState":
                            licState = r.Value; break;
                        case "managingInst":
                            managingInst = r.Value; break;
                        case "mfgTime":
                            mfgTime = r.Value; break;
                        case "model":
                            model = r.Value; break;
                        case "operQualifier":
                            operQualifier = r.Value.Split(','); break;
                        case "operQualifierReason":
                            operQualifierReason = r.Value; break;
                        case "operState":
                            operState = r.Value; break;
                        case "operability":
                            operability = r.Value; break;
                        case "partNumber":
                            partNumber = r.Value; break;
                        case "power":
                            power = r.Value; break;
                        case "presence":
                            presence = r.Value; break;
                        case "revision":
                            revision = r.Value; break;
                        case "rn":
                            rn = r.Value; break;
                        case "sacl":
                            sacl = r.Value; break;
                        case "seepromOperState":
                            seepromOperState = r.Value; break;
                        case "serial":
                            serial = r.Value; break;
                        case "serviceState":
                            serviceState = r.Value; break;
                        case "status":
                            status = r.Value; break;
                        case "thermal":
                            thermal = r.Value; break;
                        case "thermalStateQualifier":
                            thermalStateQualifier = r.Value; break;
                        case "usrLbl":
                            usrLbl = r.Value; break;
                        case "vendor":
                            vendor = r.Value; break;
                        case "versionHolder":
                            versionHolder = r.Value; break;
                        case "vid":
                            vid = r.Value; break;

                        // Attributes this class does not know are kept under a key run through
                        // CoreUtils.FirstCharUpper, so WriteXml can emit them again.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that could not be parsed is kept as raw text in xtraProperty under
                    // the same kind of key. The typed field keeps whatever it held before.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no separate end tag to consume, so
            // loading ends after the attributes.
            if (IsEmpty)
            {
                return;
            }

            // Walks the nodes that follow the attributes. Each child's LoadFromXml consumes its
            // own subtree, so the loop sees only nodes at this level.
            while (r.Read())
            {
                // The first end tag met at this level closes this element, and loading stops
                // there.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Only element nodes create children. Text, whitespace and comments between
                // children are skipped.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the class through ClassFactory. The child is added
                    // to the list before it loads itself, and it receives the same handle.
                    UcsBase localChild = ClassFactory.CreateObject(r.Name);
                    this.child.Add(localChild);
                    localChild.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the id. For example, id 7 gives chassis-7, matching the
        /// chassis-[Id] pattern in Meta.
        /// </summary>
        public static string MakeRn(UInt32 id)
        {
            return string.Format("chassis-{0}", id.ToString());
        }
    }
}
