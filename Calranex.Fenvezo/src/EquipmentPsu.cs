/*
 * Represents one power-supply record as a managed object that is read from and written back to
 * XML, holding identity strings, status values and firmware-update state. LoadFromXml copies
 * element attributes straight into private fields and keeps unknown or unparseable attributes in
 * xtraProperty. It then creates and loads one child object for each nested element. WriteXml
 * writes the same fields back out, either all of them or, under DirtyOnly, only the six groups
 * whose bits are set in dirtyMask0; in this class only the ChildAction and Id setters and
 * MarkDirty set those bits. Static meta objects describe the properties, their listed values and
 * the child class names, and the string constants repeat those value lists.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Uses inherited members it does not declare: the child list, the xtraProperty map,
    /// dirtyMask0, IsDirty, SetHandle and childWriteXml. Its string fields hold raw attribute text,
    /// and nothing in this class checks them against the constant sets below.
    /// </summary>
    public class EquipmentPsu : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// Values for the Type attribute, matching the two entries in TypeMeta. They are lower
        /// case, unlike PSU_TYPE_AC and PSU_TYPE_DC, and string == is case-sensitive, so "ac" and
        /// "AC" never compare equal.
        /// </summary>
        public const string TYPE_AC = "ac";
        public const string TYPE_DC = "dc";
        /// <summary>
        /// Stage names that may appear in fsmPrev. Each one repeats, string for string, a
        /// FSM_STATUS_* constant below, so either group compares correctly against fsmPrev or
        /// fsmStatus.
        /// </summary>
        public const string FSM_PREV_UPDATE_PSUACTIVATE_PSU = "UpdatePSUActivatePsu";
        public const string FSM_PREV_UPDATE_PSUBEGIN = "UpdatePSUBegin";
        public const string FSM_PREV_UPDATE_PSUFAIL = "UpdatePSUFail";
        public const string FSM_PREV_UPDATE_PSUPOLL_ACTIVATE_STATUS = "UpdatePSUPollActivateStatus";
        public const string FSM_PREV_UPDATE_PSUPOLL_UPDATE_STATUS = "UpdatePSUPollUpdateStatus";
        public const string FSM_PREV_UPDATE_PSUSUCCESS = "UpdatePSUSuccess";
        public const string FSM_PREV_UPDATE_PSUUPDATE_REQUEST = "UpdatePSUUpdateRequest";
        /// <summary>
        /// The idle stage name, shared with FSM_STATUS_NOP.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Codes that may appear in fsmRmtInvErrCode. LoadFromXml stores whatever text the
        /// attribute holds, so a code outside this list is kept unchanged rather than rejected, and
        /// a caller switching on these constants needs a default branch.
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
        /// <summary>
        /// The one code in this group without the "ERR-" prefix.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// The only named value for fsmStamp; FsmStamp returns the raw string, so this literal
        /// reaches callers exactly as loaded.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// The same strings as the FSM_PREV_* group, kept as a separate set for fsmStatus.
        /// </summary>
        public const string FSM_STATUS_UPDATE_PSUACTIVATE_PSU = "UpdatePSUActivatePsu";
        public const string FSM_STATUS_UPDATE_PSUBEGIN = "UpdatePSUBegin";
        public const string FSM_STATUS_UPDATE_PSUFAIL = "UpdatePSUFail";
        public const string FSM_STATUS_UPDATE_PSUPOLL_ACTIVATE_STATUS = "UpdatePSUPollActivateStatus";
        public const string FSM_STATUS_UPDATE_PSUPOLL_UPDATE_STATUS = "UpdatePSUPollUpdateStatus";
        public const string FSM_STATUS_UPDATE_PSUSUCCESS = "UpdatePSUSuccess";
        public const string FSM_STATUS_UPDATE_PSUUPDATE_REQUEST = "UpdatePSUUpdateRequest";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// The 31 operState values, in the same order as the OperStateMeta list. These are const,
        /// so their values are compiled into any calling assembly, and changing one here also means
        /// rebuilding those callers.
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
        /// <summary>
        /// The same 31 strings as OPER_STATE_*, matching the OperabilityMeta list entry for entry.
        /// </summary>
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
        /// Threshold names for perf. THERMAL_* and VOLTAGE_* use the same nine strings, and
        /// PerfMeta, ThermalMeta and VoltageMeta repeat them as literals instead of referring to
        /// these constants.
        /// </summary>
        public const string PERF_LOWER_CRITICAL = "lower-critical";
        public const string PERF_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string PERF_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string PERF_NOT_SUPPORTED = "not-supported";
        public const string PERF_OK = "ok";
        public const string PERF_UNKNOWN = "unknown";
        public const string PERF_UPPER_CRITICAL = "upper-critical";
        public const string PERF_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string PERF_UPPER_NON_RECOVERABLE = "upper-non-recoverable";
        /// <summary>
        /// The 13 power values. PowerMeta builds its list from these constants, so editing one here
        /// changes that meta list too.
        /// </summary>
        public const string POWER_DEGRADED = "degraded";
        public const string POWER_ERROR = "error";
        public const string POWER_FAILED = "failed";
        public const string POWER_NOT_SUPPORTED = "not-supported";
        public const string POWER_OFF = "off";
        public const string POWER_OFFDUTY = "offduty";
        public const string POWER_OFFLINE = "offline";
        public const string POWER_OK = "ok";
        public const string POWER_ON = "on";
        public const string POWER_ONLINE = "online";
        public const string POWER_POWER_SAVE = "power-save";
        public const string POWER_TEST = "test";
        public const string POWER_UNKNOWN = "unknown";
        /// <summary>
        /// The ten powerStateQualifier values referenced by PowerStateQualifierMeta.
        /// </summary>
        public const string POWER_STATE_QUALIFIER_AMBIENT_TEMPERATURE_WARNING = "ambient-temperature-warning";
        public const string POWER_STATE_QUALIFIER_FAILURE = "failure";
        public const string POWER_STATE_QUALIFIER_FAN_FAILURE = "fan-failure";
        public const string POWER_STATE_QUALIFIER_INPUT_CURRENT_WARNING = "input-current-warning";
        public const string POWER_STATE_QUALIFIER_INPUT_LOSS = "input-loss";
        public const string POWER_STATE_QUALIFIER_INPUT_VOLTAGE_WARNING = "input-voltage-warning";
        public const string POWER_STATE_QUALIFIER_OUTPUT_CURRENT_WARNING = "output-current-warning";
        public const string POWER_STATE_QUALIFIER_OVER_CURRENT = "over-current";
        public const string POWER_STATE_QUALIFIER_OVER_TEMPERATURE = "over-temperature";
        public const string POWER_STATE_QUALIFIER_UNKNOWN = "unknown";
        /// <summary>
        /// The 21 presence values, in the order PresenceMeta lists them.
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
        /// <summary>
        /// The five psuInputSrc values referenced by PsuInputSrcMeta. Comparisons are exact, so
        /// "unknown" and "undetermined" are distinct values.
        /// </summary>
        public const string PSU_INPUT_SRC_110_AC = "110AC";
        public const string PSU_INPUT_SRC_210_AC_50__380_DC = "210AC_50_380DC";
        public const string PSU_INPUT_SRC_N_A = "N/A";
        public const string PSU_INPUT_SRC_UNDETERMINED = "undetermined";
        public const string PSU_INPUT_SRC_UNKNOWN = "unknown";
        /// <summary>
        /// The six psuType values referenced by PsuTypeMeta. They are separate from TYPE_AC and
        /// TYPE_DC above, which belong to the Type attribute and differ in case.
        /// </summary>
        public const string PSU_TYPE_AC = "AC";
        public const string PSU_TYPE_DC = "DC";
        public const string PSU_TYPE_DV = "DV";
        public const string PSU_TYPE_HVDC = "HVDC";
        public const string PSU_TYPE_N_A = "N/A";
        public const string PSU_TYPE_UNKNOWN = "unknown";
        /// <summary>
        /// Nine thermal threshold strings, identical to PERF_* and VOLTAGE_*.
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
        /// Nine voltage threshold strings, identical to PERF_* and THERMAL_*.
        /// </summary>
        public const string VOLTAGE_LOWER_CRITICAL = "lower-critical";
        public const string VOLTAGE_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string VOLTAGE_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string VOLTAGE_NOT_SUPPORTED = "not-supported";
        public const string VOLTAGE_OK = "ok";
        public const string VOLTAGE_UNKNOWN = "unknown";
        public const string VOLTAGE_UPPER_CRITICAL = "upper-critical";
        public const string VOLTAGE_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string VOLTAGE_UPPER_NON_RECOVERABLE = "upper-non-recoverable";
        #endregion

        #region Constructors
        /// <summary>
        /// Sets no field itself: strings stay null and numeric fields stay zero until LoadFromXml
        /// fills them. This constructor sets no dirty bit.
        /// </summary>
        public EquipmentPsu() :
                base()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Appends to the inherited child list, the same list LoadFromXml fills from nested
        /// elements. The explicit cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes under the element name "equipmentPsu", the same XML name given to Meta. A caller
        /// that needs a different element name uses the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentPsu", option);
        }

        /// <summary>
        /// Writes one element: attributes first, then nested children, then the end tag. An
        /// attribute guarded by option == All appears only for All. One guarded by option !=
        /// DirtyOnly || its bit appears for All, for any other non-DirtyOnly option, and under
        /// DirtyOnly only when its bit in dirtyMask0 is set. Example: with only bit 5 set (value
        /// 32) and IsDirty true, a DirtyOnly write emits just id on the element, followed by
        /// whatever childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under DirtyOnly a clean object writes nothing, not even an empty element.
            // childWriteXml is not reached either, so its children are skipped as well.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }
            // Opens the element; every return after this point passes through the matching
            // WriteEndElement, so the writer is left balanced.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                // Type has no setter and no dirty bit, so it is written only for a full dump.
                w.WriteAttributeString("Type", _Type);
            }
            // childAction is guarded by the named mask FLD_MASK0_CHILDACTION (bit 4, value 16),
            // which the ChildAction setter and MarkDirty set.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (uint)FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // dn uses dirty bit 0 (value 1). dn has no setter here, so within this class only
            // MarkDirty sets that bit.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & ((uint)1 << 0)) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes numbers in culture-invariant form, so the output does
                // not depend on the machine's locale and XmlConvert.ToUInt64 in LoadFromXml reads
                // it back.
                w.WriteAttributeString("fltAggr", System.Xml.XmlConvert.ToString(fltAggr));
            }
            if (option == WriteXmlOption.All)
            {
                // The eleven fsm* attributes have no dirty bits, so only a write with All carries
                // them.
                w.WriteAttributeString("fsmDescr", fsmDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmFlags", fsmFlags);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmPrev", fsmPrev);
            }
            if (option == WriteXmlOption.All)
            {
                // fsmProgr is a byte, so the written text always lies between 0 and 255 and parses
                // back with XmlConvert.ToByte.
                w.WriteAttributeString("fsmProgr", System.Xml.XmlConvert.ToString(fsmProgr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStamp", fsmStamp);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStatus", fsmStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmTry", System.Xml.XmlConvert.ToString(fsmTry));
            }
            // id is guarded by FLD_MASK0_ID (bit 5, value 32), set by the Id setter. It is
            // numeric, so an object that was never loaded writes "0" here.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (uint)FLD_MASK0_ID) != 0)
            {
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
            }
            if (option == WriteXmlOption.All)
            {
                // The hardware identity strings (model, partNumber, revision, serial, vendor, vid)
                // and the state strings that follow are written only for All.
                w.WriteAttributeString("model", model);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operQualifierReason", operQualifierReason);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operState", operState);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operability", operability);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("partNumber", partNumber);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("perf", perf);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("power", power);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("powerStateQualifier", powerStateQualifier);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("presence", presence);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("psuFirmwareVersion", psuFirmwareVersion);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("psuInputSrc", psuInputSrc);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("psuType", psuType);
            }
            if (option == WriteXmlOption.All)
            {
                // The stored uint is written as is; PsuWattageMeta lists 0-20000, but this method
                // does not consult it.
                w.WriteAttributeString("psuWattage", System.Xml.XmlConvert.ToString(psuWattage));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("revision", revision);
            }
            // rn uses dirty bit 1 (value 2). Like dn it has no setter here, so within this class
            // only MarkDirty sets that bit.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & ((uint)1 << 1)) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("serial", serial);
            }
            // status uses dirty bit 2 (value 4). Its meta, StatusMeta, is the only property meta
            // with ReadWrite access.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & ((uint)1 << 2)) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("thermal", thermal);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", vendor);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vid", vid);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("voltage", voltage);
            }
            // All extra attributes share dirty bit 3 (value 8). When that bit is set, or for any
            // non-DirtyOnly option, every stored entry is written; entries cannot be selected one
            // by one.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & ((uint)1 << 3)) != 0)
            {
                // Keys were stored through CoreUtils.FirstCharUpper by LoadFromXml and are written
                // back through CoreUtils.FirstCharLower. They follow all the named attributes.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children come after every attribute because XmlWriter throws
            // InvalidOperationException on WriteAttributeString once element content has started,
            // so moving this call earlier would break the attribute writes. The option is passed
            // down unchanged.
            childWriteXml(w, option);

            // Closes this element. With no children the writer emits the short self-closing form,
            // which LoadFromXml detects through IsEmptyElement.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It copies each attribute into its
        /// field, then, unless the element is self-closing, reads forward, creating one child per
        /// nested element, and returns at this element's end tag. Fields are assigned directly, not
        /// through the ChildAction or Id setters, so loading sets no dirty bit in this class.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader sits on an attribute. Read later, it would treat a self-closing element as
            // having content.
            bool empty = r.IsEmptyElement;
            // SetHandle receives the handle before any attribute is read, and every child's
            // LoadFromXml receives the same handle below, so the whole loaded tree shares one
            // handle, including null when the default is used.
            SetHandle(handle);
            // MoveToNextAttribute returns false when the attributes run out, at once if there are
            // none. The reader is then left on the last attribute or on the element, and r.Read()
            // below continues from there.
            while (r.MoveToNextAttribute())
            {
                // The try wraps one attribute, so a bad value affects only that attribute and the
                // loop goes on with the next.
                try
                {
                    // Names are matched case-sensitively: "Id" or "DN" fall to the default case
                    // and go into xtraProperty instead of the named fields.
                    switch (r.Name)
                    {
                        // Type is matched with a capital T, unlike every other attribute, matching
                        // the name WriteXml writes.
                        case "Type":
                            this._Type = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fltAggr":
                            // XmlConvert.ToUInt64 throws for non-numeric text or for a value ulong
                            // cannot hold, such as a negative number. In either case the catch
                            // keeps the raw text, and fltAggr keeps its previous value.
                            this.fltAggr = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "fsmDescr":
                            this.fsmDescr = r.Value;
                            break;
                        case "fsmFlags":
                            this.fsmFlags = r.Value;
                            break;
                        case "fsmPrev":
                            this.fsmPrev = r.Value;
                            break;
                        case "fsmProgr":
                            // fsmProgr parses as a byte: "100" is stored, while "256" or "-1"
                            // throw and end up in xtraProperty through the catch.
                            this.fsmProgr = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "fsmRmtInvErrCode":
                            this.fsmRmtInvErrCode = r.Value;
                            break;
                        case "fsmRmtInvErrDescr":
                            this.fsmRmtInvErrDescr = r.Value;
                            break;
                        case "fsmRmtInvRslt":
                            this.fsmRmtInvRslt = r.Value;
                            break;
                        case "fsmStageDescr":
                            this.fsmStageDescr = r.Value;
                            break;
                        case "fsmStamp":
                            this.fsmStamp = r.Value;
                            break;
                        case "fsmStatus":
                            this.fsmStatus = r.Value;
                            break;
                        case "fsmTry":
                            // Parsed the same way as fsmProgr, with the same 0–255 limit.
                            this.fsmTry = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "id":
                            // Parsed as uint (0–4294967295). IdMeta's "1-4" is not applied here,
                            // so "7" or "0" is stored as given.
                            this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "operQualifierReason":
                            this.operQualifierReason = r.Value;
                            break;
                        case "operState":
                            this.operState = r.Value;
                            break;
                        case "operability":
                            this.operability = r.Value;
                            break;
                        case "partNumber":
                            this.partNumber = r.Value;
                            break;
                        case "perf":
                            this.perf = r.Value;
                            break;
                        case "power":
                            this.power = r.Value;
                            break;
                        case "powerStateQualifier":
                            this.powerStateQualifier = r.Value;
                            break;
                        case "presence":
                            this.presence = r.Value;
                            break;
                        case "psuFirmwareVersion":
                            this.psuFirmwareVersion = r.Value;
                            break;
                        case "psuInputSrc":
                            this.psuInputSrc = r.Value;
                            break;
                        case "psuType":
                            this.psuType = r.Value;
                            break;
                        case "psuWattage":
                            // Parsed as uint. PsuWattageMeta's "0-20000" is not applied, so
                            // "25000" is stored as 25000.
                            this.psuWattage = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "revision":
                            this.revision = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "serial":
                            this.serial = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "thermal":
                            this.thermal = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        case "vid":
                            this.vid = r.Value;
                            break;
                        case "voltage":
                            this.voltage = r.Value;
                            break;
                        // An attribute with no case of its own goes into xtraProperty under the
                        // CoreUtils.FirstCharUpper form of its name. Attributes this class has no
                        // field for therefore survive a load and can be written back by WriteXml.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when something in the switch throws, in practice a numeric
                    // conversion. The raw text is kept under the same key form the default case
                    // uses, so the attribute is not lost.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag. Reading on from here would
            // consume the nodes that follow it in the parent.
            if (empty)
            {
                return;
            }
            // Text, whitespace and comment nodes pass through without action. If the input ends
            // first, Read returns false and the method ends without an error.
            while (r.Read())
            {
                // Provided each child's LoadFromXml, like this one, stops on its own end tag, the
                // first EndElement seen here belongs to this element. The reader is left on it,
                // which is where a parent's loop resumes.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The object is created from the nested element's name and added to the list
                    // before it loads. The reader is still on the child's start element, the
                    // position this method itself expects on entry.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
                        
        /// <summary>
        /// Builds the relative name from an id, following the "psu-[Id]" template in Meta:
        /// MakeRn(2) returns "psu-2". No range check is made, so MakeRn(0) returns "psu-0" although
        /// IdMeta lists 1-4.
        /// </summary>
        public static string MakeRn(uint id)
        {
            return string.Format("psu-{0}", id.ToString());
        }
        #endregion


        #region Properties
        /// <summary>
        /// Returns the Type attribute as loaded; there is no setter and no dirty bit.
        /// </summary>
        public string Type
        {
            get
            {
                return _Type;
            }
        }
              
        /// <summary>
        /// The only settable string property. Setting it marks bit 4, so the next DirtyOnly write
        /// includes childAction. It is visible to derived types and to code in the same assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The setter marks the bit whatever the value is, so assigning the current value
                // again still makes the object dirty; the bit is not cleared here.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// FltAggr and the Fsm* getters below are protected internal and read-only; their values
        /// come only from LoadFromXml.
        /// </summary>
        protected internal ulong FltAggr
        {
            get
            {
                return this.fltAggr;
            }
        }

        protected internal string FsmDescr
        {
            get
            {
                return this.fsmDescr;
            }
        }

        protected internal string FsmFlags
        {
            get
            {
                return this.fsmFlags;
            }
        }

        protected internal string FsmPrev
        {
            get
            {
                return this.fsmPrev;
            }
        }

        /// <summary>
        /// A byte, so text above 255 cannot be held here; such input ends up in xtraProperty
        /// instead.
        /// </summary>
        protected internal byte FsmProgr
        {
            get
            {
                return this.fsmProgr;
            }
        }

        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return this.fsmRmtInvErrCode;
            }
        }

        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return this.fsmRmtInvErrDescr;
            }
        }

        protected internal string FsmRmtInvRslt
        {
            get
            {
                return this.fsmRmtInvRslt;
            }
        }

        protected internal string FsmStageDescr
        {
            get
            {
                return this.fsmStageDescr;
            }
        }

        protected internal string FsmStamp
        {
            get
            {
                return this.fsmStamp;
            }
        }

        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }

        protected internal byte FsmTry
        {
            get
            {
                return this.fsmTry;
            }
        }
              
        /// <summary>
        /// Id is the naming property (AccessType.Naming in IdMeta) and the only public setter.
        /// Setting it marks bit 5. MakeRn takes the same value, but this setter leaves rn
        /// unchanged.
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }

        /// <summary>
        /// The public getters below return the loaded attribute text unchanged. A value is null
        /// when no load has supplied that attribute.
        /// </summary>
        public string Model
        {
            get
            {
                return this.model;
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
        /// Holds one of the OPER_STATE_* strings when the loaded text is one of them, but any text
        /// is accepted.
        /// </summary>
        public string OperState
        {
            get
            {
                return this.operState;
            }
        }

        public string Operability
        {
            get
            {
                return this.operability;
            }
        }

        public string PartNumber
        {
            get
            {
                return this.partNumber;
            }
        }

        public string Perf
        {
            get
            {
                return this.perf;
            }
        }

        public string Power
        {
            get
            {
                return this.power;
            }
        }

        public string PowerStateQualifier
        {
            get
            {
                return this.powerStateQualifier;
            }
        }

        public string Presence
        {
            get
            {
                return this.presence;
            }
        }

        public string PsuFirmwareVersion
        {
            get
            {
                return this.psuFirmwareVersion;
            }
        }

        public string PsuInputSrc
        {
            get
            {
                return this.psuInputSrc;
            }
        }

        public string PsuType
        {
            get
            {
                return this.psuType;
            }
        }

        /// <summary>
        /// 0 both for a loaded "0" and when no value was ever loaded.
        /// </summary>
        public uint PsuWattage
        {
            get
            {
                return this.psuWattage;
            }
        }

        public string Revision
        {
            get
            {
                return this.revision;
            }
        }

        /// <summary>
        /// Raw sacl text as loaded, not checked against SaclMeta's pattern.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Serial
        {
            get
            {
                return this.serial;
            }
        }

        public string Thermal
        {
            get
            {
                return this.thermal;
            }
        }

        public string Vendor
        {
            get
            {
                return this.vendor;
            }
        }

        public string Vid
        {
            get
            {
                return this.vid;
            }
        }

        public string Voltage
        {
            get
            {
                return this.voltage;
            }
        }
        #endregion


        #region Fields
        /// <summary>
        /// Each property meta takes the property name, the XML attribute name, the CLR type, a
        /// _VersionMeta marker and an access type, followed by further arguments: pairs such as 0,
        /// 256, a pattern string, a value list and a range string. TypeMeta lists the two TYPE_*
        /// values.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "Type", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ac", "dc" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only Naming entry. Its range "1-4" is one of only two ranges narrower than
        /// 0-4294967295, the other being PsuWattageMeta's 0-20000.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "1-4" });
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Read as a whole-string pattern, it accepts up to 256 characters drawn from space, the
        /// listed punctuation and ASCII letters and digits. LoadFromXml does not apply it.
        /// </summary>
        public static readonly UcsPropertyMeta OperQualifierReasonMeta = new UcsPropertyMeta("OperQualifierReason", "operQualifierReason", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"accessibility-problem", @"auto-upgrade", @"backplane-port-problem", @"bios-post-timeout", @"chassis-limit-exceeded", @"config", @"decomissioning", @"degraded", @"disabled", @"discovery", @"discovery-failed", @"equipment-problem", @"fabric-conn-problem", @"fabric-unsupported-conn", @"identify", @"identity-unestablishable", @"inoperable", @"link-activate-blocked", @"malformed-fru", @"not-supported", @"operable", @"peer-comm-problem", @"performance-problem", @"post-failure", @"power-problem", @"powered-off", @"removed", @"thermal-problem", @"unknown", @"upgrade-problem", @"voltage-problem" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"accessibility-problem", @"auto-upgrade", @"backplane-port-problem", @"bios-post-timeout", @"chassis-limit-exceeded", @"config", @"decomissioning", @"degraded", @"disabled", @"discovery", @"discovery-failed", @"equipment-problem", @"fabric-conn-problem", @"fabric-unsupported-conn", @"identify", @"identity-unestablishable", @"inoperable", @"link-activate-blocked", @"malformed-fru", @"not-supported", @"operable", @"peer-comm-problem", @"performance-problem", @"post-failure", @"power-problem", @"powered-off", @"removed", @"thermal-problem", @"unknown", @"upgrade-problem", @"voltage-problem" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PartNumberMeta = new UcsPropertyMeta("PartNumber", "partNumber", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PerfMeta = new UcsPropertyMeta("Perf", "perf", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"lower-critical", @"lower-non-critical", @"lower-non-recoverable", @"not-supported", @"ok", @"unknown", @"upper-critical", @"upper-non-critical", @"upper-non-recoverable" }, new string[] { "0-4294967295" });
        /// <summary>
        /// PowerMeta, PowerStateQualifierMeta, PresenceMeta, PsuInputSrcMeta and PsuTypeMeta build
        /// their lists from the constants above; the other metas repeat the strings as literals.
        /// </summary>
        public static readonly UcsPropertyMeta PowerMeta = new UcsPropertyMeta("Power", "power", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { POWER_DEGRADED, POWER_ERROR, POWER_FAILED, POWER_NOT_SUPPORTED, POWER_OFF, POWER_OFFDUTY, POWER_OFFLINE, POWER_OK, POWER_ON, POWER_ONLINE, POWER_POWER_SAVE, POWER_TEST, POWER_UNKNOWN }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PowerStateQualifierMeta = new UcsPropertyMeta("PowerStateQualifier", "powerStateQualifier", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { POWER_STATE_QUALIFIER_AMBIENT_TEMPERATURE_WARNING, POWER_STATE_QUALIFIER_FAILURE, POWER_STATE_QUALIFIER_FAN_FAILURE, POWER_STATE_QUALIFIER_INPUT_CURRENT_WARNING, POWER_STATE_QUALIFIER_INPUT_LOSS, POWER_STATE_QUALIFIER_INPUT_VOLTAGE_WARNING, POWER_STATE_QUALIFIER_OUTPUT_CURRENT_WARNING, POWER_STATE_QUALIFIER_OVER_CURRENT, POWER_STATE_QUALIFIER_OVER_TEMPERATURE, POWER_STATE_QUALIFIER_UNKNOWN }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { PRESENCE_EMPTY, PRESENCE_EQUIPPED, PRESENCE_EQUIPPED_DEPRECATED, PRESENCE_EQUIPPED_DISC_ERROR, PRESENCE_EQUIPPED_DISC_IN_PROGRESS, PRESENCE_EQUIPPED_DISC_NOT_STARTED, PRESENCE_EQUIPPED_DISC_UNKNOWN, PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE, PRESENCE_EQUIPPED_NOT_PRIMARY, PRESENCE_EQUIPPED_SLAVE, PRESENCE_EQUIPPED_UNSUPPORTED, PRESENCE_EQUIPPED_WITH_MALFORMED_FRU, PRESENCE_INACCESSIBLE, PRESENCE_MISMATCH, PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE, PRESENCE_MISMATCH_SLAVE, PRESENCE_MISSING, PRESENCE_MISSING_SLAVE, PRESENCE_NOT_SUPPORTED, PRESENCE_UNAUTHORIZED, PRESENCE_UNKNOWN }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PsuFirmwareVersionMeta = new UcsPropertyMeta("PsuFirmwareVersion", "psuFirmwareVersion", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PsuInputSrcMeta = new UcsPropertyMeta("PsuInputSrc", "psuInputSrc", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { PSU_INPUT_SRC_110_AC, PSU_INPUT_SRC_210_AC_50__380_DC, PSU_INPUT_SRC_N_A, PSU_INPUT_SRC_UNDETERMINED, PSU_INPUT_SRC_UNKNOWN }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PsuTypeMeta = new UcsPropertyMeta("PsuType", "psuType", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { PSU_TYPE_AC, PSU_TYPE_DC, PSU_TYPE_DV, PSU_TYPE_HVDC, PSU_TYPE_N_A, PSU_TYPE_UNKNOWN }, new string[] { "0-4294967295" });
        /// <summary>
        /// 0-20000 is the range listed for psuWattage; neither loading nor writing enforces it.
        /// </summary>
        public static readonly UcsPropertyMeta PsuWattageMeta = new UcsPropertyMeta("PsuWattage", "psuWattage", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-20000" });
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Read as a whole-string pattern, it accepts up to five comma-separated items from none,
        /// del, mod, addchild and cascade, such as "mod,del", and also the empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite property meta. Its pattern accepts up to four comma-separated items
        /// from removed, created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"lower-critical", @"lower-non-critical", @"lower-non-recoverable", @"not-supported", @"ok", @"unknown", @"upper-critical", @"upper-non-critical", @"upper-non-recoverable" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VidMeta = new UcsPropertyMeta("Vid", "vid", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"lower-critical", @"lower-non-critical", @"lower-non-recoverable", @"not-supported", @"ok", @"unknown", @"upper-critical", @"upper-non-critical", @"upper-non-recoverable" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Holds the class name, the XML element name used by WriteXml's default overload, the rn
        /// template MakeRn follows, a version, an access type, 17 child class names, the privilege
        /// list and 25 property metas. childAction, fltAggr and the fsm* attributes have no entry.
        /// Static fields initialize in textual order, so this must stay below every meta it lists;
        /// moved above them, the array would hold nulls.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPsu", "equipmentPsu", "psu-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { "EquipmentBeaconLed", "EquipmentFexPsuInputStats", "EquipmentHealthLed", "EquipmentIndicatorLed", "EquipmentLocatorLed", "EquipmentPsuFsm", "EquipmentPsuFsmTask", "EquipmentPsuInputStats", "EquipmentPsuOutputStats", "EquipmentPsuStats", "EquipmentRackUnitPsuStats", "EventInst", "FaultInst", "FirmwareBootDefinition", "FirmwareRunning", "FirmwareStatus", "FirmwareUpdatable" }, new string[] { "read-only" }, new UcsPropertyMeta[] { TypeMeta, DnMeta, IdMeta, ModelMeta, OperQualifierReasonMeta, OperStateMeta, OperabilityMeta, PartNumberMeta, PerfMeta, PowerMeta, PowerStateQualifierMeta, PresenceMeta, PsuFirmwareVersionMeta, PsuInputSrcMeta, PsuTypeMeta, PsuWattageMeta, RevisionMeta, RnMeta, SaclMeta, SerialMeta, StatusMeta, ThermalMeta, VendorMeta, VidMeta, VoltageMeta });

        /// <summary>
        /// Backing fields, filled only by LoadFromXml, except childAction and id, which their
        /// setters also change.
        /// </summary>
        private string _Type;
        private string childAction;
        private ulong fltAggr;
        private string fsmDescr;
        private string fsmFlags;
        private string fsmPrev;
        /// <summary>
        /// fsmProgr and fsmTry are bytes (0–255), fltAggr is a ulong, and id and psuWattage are
        /// uints, matching the XmlConvert calls in LoadFromXml.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private uint id;
        private string model;
        private string operQualifierReason;
        private string operState;
        private string operability;
        private string partNumber;
        private string perf;
        private string power;
        private string powerStateQualifier;
        private string presence;
        private string psuFirmwareVersion;
        private string psuInputSrc;
        private string psuType;
        private uint psuWattage;
        private string revision;
        private string sacl;
        private string serial;
        private string thermal;
        private string vendor;
        private string vid;
        private string voltage;

        /// <summary>
        /// Named dirty bits for the two settable fields: bit 4 (16) for childAction and bit 5 (32)
        /// for id. Bits 0–3 (dn, rn, status, extra attributes) appear only as literal shifts in
        /// WriteXml and in FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_ID = (uint)1 << 5;

        /// <summary>
        /// All six dirty bits: 1|2|4|8|16|32 = 63. A new dirty-tracked attribute needs its bit
        /// added here too, or MarkDirty will leave it out.
        /// </summary>
        private const uint FLD_MASK0 = 0 | (uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3 | FLD_MASK0_CHILDACTION | FLD_MASK0_ID;

        /// <summary>
        /// Holds the same single entry, "read-only", as the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "read-only" };
        #endregion


        /// <summary>
        /// Assigns FLD_MASK0 (63) instead of OR-ing it in, so any bit outside those six is cleared.
        /// Afterwards a DirtyOnly write includes childAction, dn, id, rn, status and every extra
        /// attribute, provided IsDirty then reports true.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
    }
}
