/*
 * Models one input/output controller as a managed object that is loaded from XML and written back
 * to XML. LoadFromXml copies each attribute of the current element into a private field, keeps
 * unknown or unparsable attributes in the inherited xtraProperty, and then builds nested children
 * through ClassFactory. WriteXml writes the same attributes and picks them by the WriteXmlOption
 * and by bits in the inherited dirtyMask0. Five properties have setters, and each one raises its
 * own bit so that a Dirty write sends only changed values; MarkDirty raises all bits at once. The
 * static constructor builds the property and class metadata once, and the string constants repeat
 * the allowed values those metas list.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    //<summary>
    //Represents an InputOutput Controller(IOC)
    //</summary>
    public class EquipmentSystemIOController : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values for AdminPowerState. These three strings are the same list that
        /// AdminPowerStateMeta gives in the static constructor, so the two have to be changed
        /// together.
        /// </summary>
        public const string ADMIN_POWER_STATE_CYCLE_IMMEDIATE = "cycle-immediate";
        public const string ADMIN_POWER_STATE_CYCLE_WAIT = "cycle-wait";
        public const string ADMIN_POWER_STATE_POLICY = "policy";
        /// <summary>
        /// Allowed values for AdminState, matching AdminStateMeta's list. The AdminState setter
        /// does not compare a value against them, so any string can be assigned and written out.
        /// </summary>
        public const string ADMIN_STATE_ACKNOWLEDGED = "acknowledged";
        public const string ADMIN_STATE_AUTO_ACKNOWLEDGE = "auto-acknowledge";
        public const string ADMIN_STATE_DECOMMISSION = "decommission";
        public const string ADMIN_STATE_DISABLE_PORT_CHANNEL = "disable-port-channel";
        public const string ADMIN_STATE_ENABLE_PORT_CHANNEL = "enable-port-channel";
        public const string ADMIN_STATE_RE_ACKNOWLEDGE = "re-acknowledge";
        public const string ADMIN_STATE_REMOVE = "remove";
        /// <summary>
        /// The single enumerated value that ChassisIdMeta lists for the read-only ChassisId
        /// property. The meta lists it next to the range "0-255".
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";
        /// <summary>
        /// Values that CheckPointMeta lists for CheckPoint. The property has no setter, so only
        /// LoadFromXml fills it.
        /// </summary>
        public const string CHECK_POINT_DEEP_CHECKPOINT = "deep-checkpoint";
        public const string CHECK_POINT_DISCOVERED = "discovered";
        public const string CHECK_POINT_REMOVING = "removing";
        public const string CHECK_POINT_SHALLOW_CHECKPOINT = "shallow-checkpoint";
        public const string CHECK_POINT_UNKNOWN = "unknown";
        /// <summary>
        /// ConfigState values, as ConfigStateMeta lists them. CONFIG_STATE_ACKNOWLEDGED has the
        /// same text as ADMIN_STATE_ACKNOWLEDGED, so an equality test cannot tell which group a
        /// string came from.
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
        /// Discovery values from DiscoveryMeta. DISCOVERY_DISCOVERED and CHECK_POINT_DISCOVERED
        /// share the text "discovered" but belong to different properties.
        /// </summary>
        public const string DISCOVERY_AUTO_UPGRADING = "auto-upgrading";
        public const string DISCOVERY_DISCOVERED = "discovered";
        public const string DISCOVERY_OFFLINE = "offline";
        public const string DISCOVERY_ONLINE = "online";
        public const string DISCOVERY_PINGLOST = "pinglost";
        public const string DISCOVERY_UNKNOWN = "unknown";
        public const string DISCOVERY_UNSUPPORTED_CONNECTIVITY = "unsupported-connectivity";
        /// <summary>
        /// Values for FsmPrev. The FSM_STATUS_ group further down repeats the same five strings for
        /// FsmStatus.
        /// </summary>
        public const string FSM_PREV_RESET_CMC_BEGIN = "ResetCmcBegin";
        public const string FSM_PREV_RESET_CMC_EXECUTE = "ResetCmcExecute";
        public const string FSM_PREV_RESET_CMC_FAIL = "ResetCmcFail";
        public const string FSM_PREV_RESET_CMC_SUCCESS = "ResetCmcSuccess";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Error code strings that FsmRmtInvErrCode may hold. Comparing with == in C# is ordinal
        /// and case sensitive, so the mixed upper and lower case in these values has to be matched
        /// exactly.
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
        /// A named value for FsmStamp that is not a timestamp.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// FsmStatus values. They are the same text as the FSM_PREV_ constants, so one string can
        /// be tested against either group.
        /// </summary>
        public const string FSM_STATUS_RESET_CMC_BEGIN = "ResetCmcBegin";
        public const string FSM_STATUS_RESET_CMC_EXECUTE = "ResetCmcExecute";
        public const string FSM_STATUS_RESET_CMC_FAIL = "ResetCmcFail";
        public const string FSM_STATUS_RESET_CMC_SUCCESS = "ResetCmcSuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// ManagingInstance values, identical to ManagingInstanceMeta's list. "NONE" is upper case,
        /// unlike most of the other enumerated strings here.
        /// </summary>
        public const string MANAGING_INSTANCE_A = "A";
        public const string MANAGING_INSTANCE_B = "B";
        public const string MANAGING_INSTANCE_NONE = "NONE";
        /// <summary>
        /// MfgTime either matches the timestamp pattern in MfgTimeMeta or holds this literal, which
        /// that pattern of digits would not match.
        /// </summary>
        public const string MFG_TIME_NOT_APPLICABLE = "not-applicable";
        /// <summary>
        /// OperState values. OperStateMeta and OperabilityMeta list the same thirty-one strings,
        /// and the OPERABILITY_ group below repeats them under its own prefix.
        /// </summary>
        public const string OPER_STATE_ACCESSIBILITY_PROBLEM = "accessibility-problem";
        public const string OPER_STATE_AUTO_UPGRADE = "auto-upgrade";
        public const string OPER_STATE_BACKPLANE_PORT_PROBLEM = "backplane-port-problem";
        public const string OPER_STATE_BIOS_POST_TIMEOUT = "bios-post-timeout";
        public const string OPER_STATE_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded";
        public const string OPER_STATE_CONFIG = "config";
        /// <summary>
        /// The text must stay equal, character for character, to the entry in OperStateMeta and
        /// OperabilityMeta. Otherwise the constant would no longer equal values loaded from XML.
        /// </summary>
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
        /// Operability values, one for one with the OPER_STATE_ group above. They are kept apart
        /// because Operability and OperState are loaded from different attributes.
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
        /// Threshold states for Perf. The THERMAL_ and VOLTAGE_ groups below use the same nine
        /// strings, matching PerfMeta, ThermalMeta and VoltageMeta.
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
        /// Power values, the thirteen entries of PowerMeta.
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
        /// Presence values, the twenty-one entries of PresenceMeta.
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
        /// ReInsert holds one of four strings rather than a bool. "false" and "no" are different
        /// strings, as are "true" and "yes", so a caller testing the text has to check both
        /// spellings.
        /// </summary>
        public const string RE_INSERT_FALSE = "false";
        public const string RE_INSERT_NO = "no";
        public const string RE_INSERT_TRUE = "true";
        public const string RE_INSERT_YES = "yes";
        /// <summary>
        /// Role values from RoleMeta.
        /// </summary>
        public const string ROLE_ACTIVE = "active";
        public const string ROLE_STANDBY = "standby";
        public const string ROLE_UNKNOWN = "unknown";
        /// <summary>
        /// Thermal values, the same nine threshold strings as the PERF_ group.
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
        /// Voltage values, again the same nine threshold strings.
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
        /// <summary>
        /// dirtyMask0 bits that belong to the writable properties. The setters, MarkDirty and
        /// WriteXml use literals equal to these constants.
        /// </summary>
        private const uint FLD_MASK0_ADMINPOWERSTATE = 0x10;
        private const uint FLD_MASK0_ADMINSTATE = 0x20;
        private const uint FLD_MASK0_CHILDACTION = 0x40;
        private const uint FLD_MASK0_ID = 0x80;
        private const uint FLD_MASK0_USRLBL = 0x100;
        /// <summary>
        /// FLD_MASK0 is 0x1ff, the bits 0x1 through 0x100. WriteXml uses 0x1, 0x2, 0x4 and 0x8 for
        /// dn, rn, status and the extra properties, and the five constants above cover the rest:
        /// 0x1+0x2+0x4+0x8+0x10+0x20+0x40+0x80+0x100 = 0x1ff.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ff;
        /// <summary>
        /// Metadata for each property, assigned once in the static constructor and collected into
        /// Meta. Each entry pairs a property name with its XML attribute name, its type, its access
        /// type, and its allowed values or pattern.
        /// </summary>
        public static readonly UcsPropertyMeta AdminPowerStateMeta;
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta ChassisIdMeta;
        public static readonly UcsPropertyMeta CheckPointMeta;
        public static readonly UcsPropertyMeta ConfigStateMeta;
        public static readonly UcsPropertyMeta ConnPathMeta;
        public static readonly UcsPropertyMeta ConnStatusMeta;
        public static readonly UcsPropertyMeta DiscoveryMeta;
        /// <summary>
        /// DnMeta and RnMeta describe the inherited dn and rn attributes. This class declares no
        /// property for them, but LoadFromXml and WriteXml read and write them directly.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// IdMeta marks Id as the naming property, the value that is put into the "slot-[Id]"
        /// pattern that MakeRn reproduces.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta LcNameMeta;
        public static readonly UcsPropertyMeta LcTsMeta;
        public static readonly UcsPropertyMeta ManagingInstanceMeta;
        public static readonly UcsPropertyMeta MfgTimeMeta;
        public static readonly UcsPropertyMeta ModelMeta;
        public static readonly UcsPropertyMeta OperQualifierMeta;
        public static readonly UcsPropertyMeta OperQualifierReasonMeta;
        public static readonly UcsPropertyMeta OperStateMeta;
        public static readonly UcsPropertyMeta OperabilityMeta;
        public static readonly UcsPropertyMeta PartNumberMeta;
        public static readonly UcsPropertyMeta PerfMeta;
        public static readonly UcsPropertyMeta PowerMeta;
        public static readonly UcsPropertyMeta PresenceMeta;
        public static readonly UcsPropertyMeta ReInsertMeta;
        public static readonly UcsPropertyMeta ReachabilityMeta;
        public static readonly UcsPropertyMeta RevisionMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta RoleMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SerialMeta;
        /// <summary>
        /// StatusMeta describes the inherited status attribute, which WriteXml tests against bit
        /// 0x4.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta ThermalMeta;
        public static readonly UcsPropertyMeta UsrLblMeta;
        public static readonly UcsPropertyMeta VendorMeta;
        public static readonly UcsPropertyMeta VidMeta;
        public static readonly UcsPropertyMeta VoltageMeta;

        /// <summary>
        /// Metadata for the whole class, built last in the static constructor from the property
        /// metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta;
    
        /// <summary>
        /// Privilege names for this class, the same six strings passed to Meta. The array is static
        /// and not readonly, so every instance shares it and any code that can reach it can replace
        /// it or change its elements.
        /// </summary>
        public static string[] AccessPrivilege =
        {        "admin",        "ls-network",        "ls-network-policy",        "pn-equipment",        "pn-maintenance",        "pn-policy",    }
   ;
    
        // State
        private string adminPowerState;
        /// <summary>
        /// Backing fields. LoadFromXml assigns them directly, so loading never changes dirtyMask0.
        /// Of these, only adminPowerState, adminState, childAction, id and usrLbl can also be set
        /// through a setter that raises a dirty bit.
        /// </summary>
        private string adminState;
        private string chassisId;
        private string checkPoint;
        /// <summary>
        /// childAction is one of the five fields with a dirty bit (0x40), even though its property
        /// is protected internal.
        /// </summary>
        private string childAction;
        private string configState;
        private string connPath;
        private string connStatus;
        private string discovery;
        /// <summary>
        /// fltAggr, fsmProgr, fsmTry and id are the only fields that are not strings. LoadFromXml
        /// parses them with XmlConvert, WriteXml formats them with XmlConvert, and the resulting
        /// text does not depend on culture.
        /// </summary>
        private ulong fltAggr;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// fsmProgr is a byte, so a loaded value has to lie between 0 and 255. For "300",
        /// XmlConvert.ToByte throws, the field keeps its old value, and the raw text goes to
        /// xtraProperty instead.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        /// <summary>
        /// fsmTry is also a byte and has the same 0 to 255 limit on load.
        /// </summary>
        private byte fsmTry;
        /// <summary>
        /// id is a uint. The Id setter and LoadFromXml accept any uint, while IdMeta lists the
        /// range "1-2".
        /// </summary>
        private uint id;
        private string lcName;
        private string lcTs;
        private string managingInstance;
        private string mfgTime;
        private string model;
        private string operQualifier;
        private string operQualifierReason;
        private string operState;
        /// <summary>
        /// operability is loaded from its own attribute, separately from operState, even though the
        /// two share one list of values.
        /// </summary>
        private string operability;
        private string partNumber;
        private string perf;
        private string power;
        private string presence;
        /// <summary>
        /// reInsert is kept as the raw attribute text and is never converted to a bool.
        /// </summary>
        private string reInsert;
        private string reachability;
        private string revision;
        private string role;
        private string sacl;
        private string serial;
        private string thermal;
        /// <summary>
        /// usrLbl is the only free-text field that has a setter.
        /// </summary>
        private string usrLbl;
        private string vendor;
        private string vid;
        private string voltage;


        /// <summary>
        /// Sets dirtyMask0 to 0x1ff, so in a following Dirty-mode WriteXml all nine bit tests pass.
        /// That covers the five writable attributes plus dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = (uint)0x1ff;
        }

        /// <summary>
        /// AdminPowerState can be read and written. The setter ORs bit 0x10 into dirtyMask0, so the
        /// flag stays set even if the same value is assigned again or the old value is restored
        /// later.
        /// </summary>
        public string AdminPowerState
        {
            get
            {
                return this.adminPowerState;
            }
            set 
            {
                 // The bit is set before the field is stored, and both steps always run. Assigning
                 // null therefore still marks the attribute dirty, and WriteXml then writes it as
                 // an empty value.
                 this.dirtyMask0 |= (uint)0x10;
                 this.adminPowerState = value;
            }
        }
    
        /// <summary>
        /// The setter raises bit 0x20. It does not check the value against the ADMIN_STATE_
        /// constants.
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set 
            {
                 this.dirtyMask0 |= (uint)0x20;
                 this.adminState = value;
            }
        }
    
        /// <summary>
        /// Read-only to callers. chassisId changes only in LoadFromXml, and WriteXml writes it only
        /// in All mode.
        /// </summary>
        public string ChassisId
        {
            get
            {
                return this.chassisId;
            }
        }
    
        /// <summary>
        /// Read-only. It is loaded from the checkPoint attribute and written only in All mode.
        /// </summary>
        public string CheckPoint
        {
            get
            {
                return this.checkPoint;
            }
        }
    
        /// <summary>
        /// Can be set only from this assembly or from derived types. The setter raises bit 0x40, so
        /// a Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set 
            {
                 this.dirtyMask0 |= (uint)0x40;
                 this.childAction = value;
            }
        }
    
        /// <summary>
        /// Read-only. ConfigState has no dirty bit, so a Dirty write never includes it.
        /// </summary>
        public string ConfigState
        {
            get
            {
                return this.configState;
            }
        }
    
        /// <summary>
        /// Read-only. ConnPathMeta describes the value as a comma-separated list of A, B, unknown
        /// or defaultValue entries.
        /// </summary>
        public string ConnPath
        {
            get
            {
                return this.connPath;
            }
        }
    
        /// <summary>
        /// Read-only. It uses the same comma-list pattern as ConnPath.
        /// </summary>
        public string ConnStatus
        {
            get
            {
                return this.connStatus;
            }
        }
    
        /// <summary>
        /// Read-only. It is loaded from the discovery attribute and written only in All mode.
        /// </summary>
        public string Discovery
        {
            get
            {
                return this.discovery;
            }
        }
    
        /// <summary>
        /// Holds the fltAggr attribute parsed as a ulong, and is written back through XmlConvert
        /// only in All mode.
        /// </summary>
        protected internal ulong FltAggr
        {
            get
            {
                return this.fltAggr;
            }
        }
    
        /// <summary>
        /// The Fsm properties are read-only and protected internal. None of them has a dirty bit,
        /// so they appear only in All-mode output.
        /// </summary>
        protected internal string FsmDescr
        {
            get
            {
                return this.fsmDescr;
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
        /// A byte parsed from fsmProgr. A value that fails to parse leaves it unchanged.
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
        /// The naming property. The setter raises bit 0x80. Changing Id does not update rn or dn;
        /// MakeRn is what turns an id into its slot-based rn.
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }
            set 
            {
                 // The bit is raised for every assignment, including 0, which is also the field's
                 // value before anything is loaded.
                 this.dirtyMask0 |= (uint)0x80;
                 this.id = value;
            }
        }
    
        /// <summary>
        /// LcName is read-only. LcNameMeta allows up to 16 letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        public string LcName
        {
            get
            {
                return this.lcName;
            }
        }
    
        /// <summary>
        /// LcTsMeta expects digits in the form yyyy-MM-ddTHH:mm:ss, optionally followed by a dot
        /// and three digits.
        /// </summary>
        public string LcTs
        {
            get
            {
                return this.lcTs;
            }
        }
    
        /// <summary>
        /// Read-only. It holds one of the MANAGING_INSTANCE_ strings when the source follows
        /// ManagingInstanceMeta.
        /// </summary>
        public string ManagingInstance
        {
            get
            {
                return this.managingInstance;
            }
        }
    
        /// <summary>
        /// Read-only. It holds either a timestamp string or the MFG_TIME_NOT_APPLICABLE literal.
        /// </summary>
        public string MfgTime
        {
            get
            {
                return this.mfgTime;
            }
        }
    
        /// <summary>
        /// Model, PartNumber, Revision, Serial, Vendor and Vid are free text with no pattern in
        /// their metas. They are read-only and written only in All mode.
        /// </summary>
        public string Model
        {
            get
            {
                return this.model;
            }
        }
    
        /// <summary>
        /// Read-only. It holds a comma-joined list of qualifiers as described by OperQualifierMeta.
        /// </summary>
        public string OperQualifier
        {
            get
            {
                return this.operQualifier;
            }
        }
    
        /// <summary>
        /// Read-only. It is free text of up to 256 characters from the character set given in
        /// OperQualifierReasonMeta.
        /// </summary>
        public string OperQualifierReason
        {
            get
            {
                return this.operQualifierReason;
            }
        }
    
        /// <summary>
        /// OperState and Operability are separate fields loaded from separate attributes, even
        /// though they share one list of values.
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
    
        /// <summary>
        /// Perf, Thermal and Voltage share one set of nine threshold strings but are loaded
        /// independently.
        /// </summary>
        public string Perf
        {
            get
            {
                return this.perf;
            }
        }
    
        /// <summary>
        /// Read-only. It holds one of the POWER_ strings when the source follows PowerMeta.
        /// </summary>
        public string Power
        {
            get
            {
                return this.power;
            }
        }
    
        /// <summary>
        /// Read-only. It holds one of the PRESENCE_ strings when the source follows PresenceMeta.
        /// </summary>
        public string Presence
        {
            get
            {
                return this.presence;
            }
        }
    
        /// <summary>
        /// Stored as the text of the reInsert attribute, not converted to bool.
        /// </summary>
        public string ReInsert
        {
            get
            {
                return this.reInsert;
            }
        }
    
        /// <summary>
        /// Read-only. ReachabilityMeta describes it as a comma list of A, B, unmanaged or
        /// defaultValue entries.
        /// </summary>
        public string Reachability
        {
            get
            {
                return this.reachability;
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
        /// Read-only. It holds one of the ROLE_ strings.
        /// </summary>
        public string Role
        {
            get
            {
                return this.role;
            }
        }
    
        /// <summary>
        /// Sacl holds a comma-separated list that SaclMeta restricts to the entries none, del, mod,
        /// addchild and cascade.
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
    
        /// <summary>
        /// The setter raises bit 0x100. UsrLblMeta's pattern allows up to 32 characters from a set
        /// that includes space but not quotes or angle brackets; the setter itself does not check
        /// that pattern.
        /// </summary>
        public string UsrLbl
        {
            get
            {
                return this.usrLbl;
            }
            set 
            {
                 // The bit is raised before the label is stored, so even an unchanged label is
                 // sent in the next Dirty write.
                 this.dirtyMask0 |= (uint)0x100;
                 this.usrLbl = value;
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



        /// <summary>
        /// Appends a child object. The cast throws InvalidCastException if mo is not a UcsBase.
        /// LoadFromXml adds parsed children to the same child collection.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        

        /// <summary>
        /// Writes the object as an element named equipmentSystemIOController, the XML name also
        /// given to Meta, by calling the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w,"equipmentSystemIOController", option);
        }
        /// <summary>
        /// Writes one element whose attributes depend on option. All writes every attribute. Dirty
        /// writes only attributes whose dirtyMask0 bit is set. Any other option writes the
        /// attributes that have a bit (dn, rn, status, the five writable ones and the extra
        /// properties) and leaves out the read-only ones. Attributes come out in ordinal
        /// alphabetical order, then the extra properties, then the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
        // In Dirty mode, an object that reports no change writes no element at all, not even an
        // empty one, so its children are skipped as well.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        
        // Rule for every attribute that has a bit: it is written unless option is Dirty, and in
        // Dirty mode only when its bit is set. For example, if dirtyMask0 is 0x10 this test
        // passes, while the 0x20 test for adminState fails.
        if (option != WriteXmlOption.Dirty || ( ((0x10) & dirtyMask0) != 0))
            w.WriteAttributeString("adminPowerState", adminPowerState ?? String.Empty);
        if (option != WriteXmlOption.Dirty || ( ((0x20) & dirtyMask0) != 0))
            w.WriteAttributeString("adminState", adminState ?? String.Empty);
        // Read-only attributes are written only in All mode, whatever their dirty state.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("chassisId", chassisId ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("checkPoint", checkPoint ?? String.Empty);
        if (option != WriteXmlOption.Dirty || ( ((0x40) & dirtyMask0) != 0))
            w.WriteAttributeString("childAction", childAction ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("configState", configState ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("connPath", connPath ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("connStatus", connStatus ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("discovery", discovery ?? String.Empty);
        // dn is tested against bit 0x1, which none of this class's setters raises; MarkDirty does.
        if (option != WriteXmlOption.Dirty || ( ((0x1) & dirtyMask0) != 0))
            w.WriteAttributeString("dn", dn ?? String.Empty);
        // Numbers go through XmlConvert.ToString and come out as plain invariant digits, for
        // example "12" for a ulong 12. They are never empty, because value types cannot be null.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("fltAggr", XmlConvert.ToString(fltAggr));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("fsmDescr", fsmDescr ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("fsmPrev", fsmPrev ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("fsmStageDescr", fsmStageDescr ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("fsmStamp", fsmStamp ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("fsmStatus", fsmStatus ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
        // In any mode other than Dirty, id is written even when it is 0, as "0".
        if (option != WriteXmlOption.Dirty || ( ((0x80) & dirtyMask0) != 0))
            w.WriteAttributeString("id", XmlConvert.ToString(id));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcName", lcName ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcTs", lcTs ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("managingInstance", managingInstance ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mfgTime", mfgTime ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("model", model ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("operQualifier", operQualifier ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("operQualifierReason", operQualifierReason ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("operState", operState ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("operability", operability ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("partNumber", partNumber ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("perf", perf ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("power", power ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("presence", presence ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("reInsert", reInsert ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("reachability", reachability ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("revision", revision ?? String.Empty);
        // rn is tested against bit 0x2, which MarkDirty raises and none of this class's setters
        // does.
        if (option != WriteXmlOption.Dirty || ( ((0x2) & dirtyMask0) != 0))
            w.WriteAttributeString("rn", rn ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("role", role ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("sacl", sacl ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("serial", serial ?? String.Empty);
        // status is tested against bit 0x4 and, in Dirty mode, is written only when that bit is
        // set.
        if (option != WriteXmlOption.Dirty || ( ((0x4) & dirtyMask0) != 0))
            w.WriteAttributeString("status", status ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("thermal", thermal ?? String.Empty);
        if (option != WriteXmlOption.Dirty || ( ((0x100) & dirtyMask0) != 0))
            w.WriteAttributeString("usrLbl", usrLbl ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("vendor", vendor ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("vid", vid ?? String.Empty);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("voltage", voltage ?? String.Empty);
        // All extra properties share the single bit 0x8, so they are either all written or all
        // skipped.
        if (option != WriteXmlOption.Dirty || ( ((0x8) & dirtyMask0) != 0))
        {
            foreach (string key in xtraProperty.Keys)
            {
                // Keys enter xtraProperty through CoreUtils.FirstCharUpper in LoadFromXml and
                // leave through CoreUtils.FirstCharLower here. The two helpers have to stay
                // inverse for an unknown attribute to survive a load and write under its own name.
                w.WriteAttributeString(CoreUtils.FirstCharLower(key),xtraProperty[key]);
            }
        }

            // Children are written inside this element after all attributes, because XmlWriter
            // throws if an attribute is written after child content has started. The same option
            // is passed down to them.
            this.childWriteXml( w,option);
            w.WriteEndElement();
        
        }

        /// <summary>
        /// Fills this object from the element the reader is on. It reads every attribute first;
        /// then, unless the element is empty, it reads each child element in turn until this
        /// element's end tag. The handle is stored here and passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle =null)
        {
            // IsEmptyElement has to be read before moving to the attributes, because once the
            // reader is on an attribute node it reports false. Read later,
            // <equipmentSystemIOController id="1"/> would look non-empty and the loop below would
            // consume the parent's following nodes.
            bool empty = r.IsEmptyElement;
            // SetHandle is called even when handle has its default of null.
            this.SetHandle(handle);
            
            // Attribute values are taken as raw strings. Nothing here checks them against the
            // allowed values or patterns in the metas.
            while (r.MoveToNextAttribute())
            {
                // Any exception thrown inside a case, such as a bad number for fltAggr, fsmProgr,
                // fsmTry or id, is caught so that one malformed attribute does not stop the load.
                // The raw value is kept in xtraProperty instead.
                try {
                    switch (r.Name)
                    {   
                        case "adminPowerState":
                        this.adminPowerState=r.Value;
                    break;
                        case "adminState":
                        this.adminState=r.Value;
                    break;
                        case "chassisId":
                        this.chassisId=r.Value;
                    break;
                        case "checkPoint":
                        this.checkPoint=r.Value;
                    break;
                        case "childAction":
                        this.childAction=r.Value;
                    break;
                        case "configState":
                        this.configState=r.Value;
                    break;
                        case "connPath":
                        this.connPath=r.Value;
                    break;
                        case "connStatus":
                        this.connStatus=r.Value;
                    break;
                        case "discovery":
                        this.discovery=r.Value;
                    break;
                        case "dn":
                        this.dn=r.Value;
                    break;
                        case "fltAggr":
                        // XmlConvert.ToUInt64 rejects negative values and values above
                        // 18446744073709551615, and its exception goes to the catch below.
                        this.fltAggr = XmlConvert.ToUInt64(r.Value);
                    break;
                        case "fsmDescr":
                        this.fsmDescr=r.Value;
                    break;
                        case "fsmPrev":
                        this.fsmPrev=r.Value;
                    break;
                        case "fsmProgr":
                        // For example, "42" becomes 42, while "-1" or "256" throws and the field
                        // keeps its previous value.
                        this.fsmProgr = XmlConvert.ToByte(r.Value);
                    break;
                        case "fsmRmtInvErrCode":
                        this.fsmRmtInvErrCode=r.Value;
                    break;
                        case "fsmRmtInvErrDescr":
                        this.fsmRmtInvErrDescr=r.Value;
                    break;
                        case "fsmRmtInvRslt":
                        this.fsmRmtInvRslt=r.Value;
                    break;
                        case "fsmStageDescr":
                        this.fsmStageDescr=r.Value;
                    break;
                        case "fsmStamp":
                        this.fsmStamp=r.Value;
                    break;
                        case "fsmStatus":
                        this.fsmStatus=r.Value;
                    break;
                        case "fsmTry":
                        this.fsmTry = XmlConvert.ToByte(r.Value);
                    break;
                        case "id":
                        // ToUInt32 accepts 0 to 4294967295, so "3" loads as 3 even though IdMeta
                        // lists 1-2.
                        this.id = XmlConvert.ToUInt32(r.Value);
                    break;
                        case "lcName":
                        this.lcName=r.Value;
                    break;
                        case "lcTs":
                        this.lcTs=r.Value;
                    break;
                        case "managingInstance":
                        this.managingInstance=r.Value;
                    break;
                        case "mfgTime":
                        this.mfgTime=r.Value;
                    break;
                        case "model":
                        this.model=r.Value;
                    break;
                        case "operQualifier":
                        this.operQualifier=r.Value;
                    break;
                        case "operQualifierReason":
                        this.operQualifierReason=r.Value;
                    break;
                        case "operState":
                        this.operState=r.Value;
                    break;
                        case "operability":
                        this.operability=r.Value;
                    break;
                        case "partNumber":
                        this.partNumber=r.Value;
                    break;
                        case "perf":
                        this.perf=r.Value;
                    break;
                        case "power":
                        this.power=r.Value;
                    break;
                        case "presence":
                        this.presence=r.Value;
                    break;
                        case "reInsert":
                        this.reInsert=r.Value;
                    break;
                        case "reachability":
                        this.reachability=r.Value;
                    break;
                        case "revision":
                        this.revision=r.Value;
                    break;
                        case "rn":
                        this.rn=r.Value;
                    break;
                        case "role":
                        this.role=r.Value;
                    break;
                        case "sacl":
                        this.sacl=r.Value;
                    break;
                        case "serial":
                        this.serial=r.Value;
                    break;
                        case "status":
                        this.status=r.Value;
                    break;
                        case "thermal":
                        this.thermal=r.Value;
                    break;
                        case "usrLbl":
                        this.usrLbl=r.Value;
                    break;
                        case "vendor":
                        this.vendor=r.Value;
                    break;
                        case "vid":
                        this.vid=r.Value;
                    break;
                        case "voltage":
                        this.voltage=r.Value;
                    break;

                        // Attributes with unknown names are kept, not dropped. They go into
                        // xtraProperty under the key CoreUtils.FirstCharUpper gives, and WriteXml
                        // writes them again when bit 0x8 allows.
                        default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                    }
                }
                catch
                {
                        // Uses the same storage as the default case. A value that failed to parse,
                        // such as fsmTry="abc", is kept under the key FirstCharUpper makes from
                        // "fsmTry", and the typed field keeps its earlier value.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no separate end tag, so reading further would
            // run into the parent's content.
            if ( empty )
            {
                    return;
            }
            // Walks the remaining nodes. Text, comments and whitespace are skipped, because the
            // loop acts only on Element and EndElement nodes.
            while(r.Read())
            {
                // The first EndElement reached at this level is this element's own end tag,
                // because each child's LoadFromXml reads through its own end before returning.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if(r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory.CreateObject chooses the object from the element name. The
                    // child is added before it loads, so it stays in the collection even if its
                    // own load throws.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    // The child reads its attributes and subtree with the same reader and handle.
                    // It leaves the reader on its last node, and this loop continues from there.
                    child.LoadFromXml(r, handle);

                }
            }
        }
    
        /// <summary>
        /// Builds the relative name from an id using Meta's naming pattern "slot-[Id]": MakeRn(2)
        /// returns "slot-2". It only formats the string; it does not check the 1-2 range and does
        /// not set rn.
        /// </summary>
        public static string MakeRn(uint id)
        {
            return string.Format("slot-{0}", id.ToString());
        }
    
        /// <summary>
        /// Leaves every field declared here at its default, null for strings and zero for numbers,
        /// and does not touch dirtyMask0. Callers fill the object through LoadFromXml or the
        /// setters.
        /// </summary>
        public EquipmentSystemIOController()
        {
        }

        /// <summary>
        /// Runs once, before the type is first used. It builds every property meta and then Meta.
        /// Meta has to come last, because its property array reads the fields assigned above, which
        /// would still be null if the order were reversed.
        /// </summary>
        static EquipmentSystemIOController()
        {
            // Each meta gets these arguments in order: property name, XML attribute name, type, a
            // version marker, access type, two optional numeric arguments (null here), a pattern
            // or null, the enumerated values, and a range list. Here the enumerated values equal
            // the ADMIN_POWER_STATE_ constants.
            AdminPowerStateMeta = new UcsPropertyMeta("AdminPowerState", "adminPowerState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, (string)null, new string[] {"cycle-immediate", "cycle-wait", "policy"}, new string[] {"0-4294967295"});
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, (string)null, new string[] {"acknowledged", "auto-acknowledge", "decommission", "disable-port-channel", "enable-port-channel", "re-acknowledge", "remove"}, new string[] {"0-4294967295"});
            // ChassisId is typed as string and lists both the literal "N/A" and the range "0-255",
            // unlike the other string metas, which give the full uint range.
            ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"N/A"}, new string[] {"0-255"});
            CheckPointMeta = new UcsPropertyMeta("CheckPoint", "checkPoint", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"deep-checkpoint", "discovered", "removing", "shallow-checkpoint", "unknown"}, new string[] {"0-4294967295"});
            ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"ack-in-progress", "acknowledged", "auto-ack", "evaluation", "ok", "removing", "un-acknowledged", "un-initialized", "unsupported-connectivity"}, new string[] {"0-4294967295"});
            // ConnPath and ConnStatus share a comma-list pattern: up to three entries each
            // followed by a comma, then one optional last entry. "A,B" and "unknown" match, and at
            // most four entries fit.
            ConnPathMeta = new UcsPropertyMeta("ConnPath", "connPath", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unknown|A|B),){0,3}(defaultValue|unknown|A|B){0,1}", new string[0], new string[] {"0-4294967295"});
            ConnStatusMeta = new UcsPropertyMeta("ConnStatus", "connStatus", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unknown|A|B),){0,3}(defaultValue|unknown|A|B){0,1}", new string[0], new string[] {"0-4294967295"});
            DiscoveryMeta = new UcsPropertyMeta("Discovery", "discovery", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"auto-upgrading", "discovered", "offline", "online", "pinglost", "unknown", "unsupported-connectivity"}, new string[] {"0-4294967295"});
            // DnMeta passes 0 and 256 for the two numeric arguments that are null for most metas.
            // RnMeta does the same, and the free-text metas Model, PartNumber, Revision, Serial,
            // Vendor and Vid pass 0 and 510.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, (string)null, new string[0], new string[] {"0-4294967295"});
            // IdMeta is the only meta with AccessType.Naming, and its range "1-2" is the narrowest
            // of all the metas.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, (string)null, new string[0], new string[] {"1-2"});
            LcNameMeta = new UcsPropertyMeta("LcName", "lcName", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] {"0-4294967295"});
            // LcTs and MfgTime share a timestamp pattern: a four-digit year, two-digit month and
            // day, a T, two-digit hour, minute and second, then optionally a dot with three
            // digits.
            LcTsMeta = new UcsPropertyMeta("LcTs", "lcTs", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[0], new string[] {"0-4294967295"});
            ManagingInstanceMeta = new UcsPropertyMeta("ManagingInstance", "managingInstance", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"A", "B", "NONE"}, new string[] {"0-4294967295"});
            // MfgTime adds "not-applicable" as an enumerated value next to the pattern, because
            // that literal does not fit the digits.
            MfgTimeMeta = new UcsPropertyMeta("MfgTime", "mfgTime", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] {"not-applicable"}, new string[] {"0-4294967295"});
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, (string)null, new string[0], new string[] {"0-4294967295"});
            // OperQualifier allows up to thirteen comma-joined qualifiers: twelve followed by a
            // comma, then one more.
            OperQualifierMeta = new UcsPropertyMeta("OperQualifier", "operQualifier", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|thermal|inoperable|voltage|perf|power|removed|fabric-port-problem|post-failure|server-port-problem|fabricpc-link-auto-ack-blocked|backplane-port-problem),){0,12}(defaultValue|not-applicable|thermal|inoperable|voltage|perf|power|removed|fabric-port-problem|post-failure|server-port-problem|fabricpc-link-auto-ack-blocked|backplane-port-problem){0,1}", new string[0], new string[] {"0-4294967295"});
            // Free text of up to 256 characters. The character set is the same one UsrLblMeta
            // uses.
            OperQualifierReasonMeta = new UcsPropertyMeta("OperQualifierReason", "operQualifierReason", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] {"0-4294967295"});
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"accessibility-problem", "auto-upgrade", "backplane-port-problem", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "link-activate-blocked", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem"}, new string[] {"0-4294967295"});
            OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"accessibility-problem", "auto-upgrade", "backplane-port-problem", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "link-activate-blocked", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem"}, new string[] {"0-4294967295"});
            PartNumberMeta = new UcsPropertyMeta("PartNumber", "partNumber", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, (string)null, new string[0], new string[] {"0-4294967295"});
            PerfMeta = new UcsPropertyMeta("Perf", "perf", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable"}, new string[] {"0-4294967295"});
            PowerMeta = new UcsPropertyMeta("Power", "power", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"degraded", "error", "failed", "not-supported", "off", "offduty", "offline", "ok", "on", "online", "power-save", "test", "unknown"}, new string[] {"0-4294967295"});
            PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"empty", "equipped", "equipped-deprecated", "equipped-disc-error", "equipped-disc-in-progress", "equipped-disc-not-started", "equipped-disc-unknown", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-slave", "equipped-unsupported", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "mismatch-slave", "missing", "missing-slave", "not-supported", "unauthorized", "unknown"}, new string[] {"0-4294967295"});
            ReInsertMeta = new UcsPropertyMeta("ReInsert", "reInsert", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
            // Reachability uses the same comma-list shape as ConnPath, with unmanaged instead of
            // unknown.
            ReachabilityMeta = new UcsPropertyMeta("Reachability", "reachability", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|A|B|unmanaged),){0,3}(defaultValue|A|B|unmanaged){0,1}", new string[0], new string[] {"0-4294967295"});
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, (string)null, new string[0], new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, (string)null, new string[0], new string[] {"0-4294967295"});
            RoleMeta = new UcsPropertyMeta("Role", "role", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"active", "standby", "unknown"}, new string[] {"0-4294967295"});
            // Sacl is a comma list of at most five entries, taken from none, del, mod, addchild
            // and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {"0-4294967295"});
            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, (string)null, new string[0], new string[] {"0-4294967295"});
            // StatusMeta is ReadWrite and describes the inherited status field. Its comma list of
            // removed, created, modified and deleted holds up to four entries.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});
            ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable"}, new string[] {"0-4294967295"});
            // Same character set as OperQualifierReason, but limited to 32 characters.
            UsrLblMeta = new UcsPropertyMeta("UsrLbl", "usrLbl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,32}", new string[0], new string[] {"0-4294967295"});
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, (string)null, new string[0], new string[] {"0-4294967295"});
            VidMeta = new UcsPropertyMeta("Vid", "vid", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, (string)null, new string[0], new string[] {"0-4294967295"});
            VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, (string)null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable"}, new string[] {"0-4294967295"});

            // mL holds the class name and mR the XML element name, which WriteXml also writes as a
            // literal. mN is the naming pattern that MakeRn follows.
            string mL = "EquipmentSystemIOController";
            string mR = "equipmentSystemIOController";
            string mN = "slot-[Id]";

            // Meta lists eight child class names, the same six privileges as AccessPrivilege, and
            // the thirty-six property metas in alphabetical order, with access type ReadOnly for
            // the class. A new property needs its meta both assigned above and added to this
            // array.
            Meta = new UcsMoMeta( mL,  mR,  mN, _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly , new string[] {              "ComputeBoardController",          "EquipmentSharedIOModule",          "EquipmentSiocTempStats",          "EquipmentSystemIOControllerFsm",          "EquipmentSystemIOControllerFsmTask",          "EventInst",          "FaultInst",          "MgmtController",     }
, new string[] {      "admin",      "ls-network",      "ls-network-policy",      "pn-equipment",      "pn-maintenance",      "pn-policy",    }
, new UcsPropertyMeta [] {                          AdminPowerStateMeta,              AdminStateMeta,              ChassisIdMeta,              CheckPointMeta,              ConfigStateMeta,              ConnPathMeta,              ConnStatusMeta,              DiscoveryMeta,              DnMeta,              IdMeta,              LcNameMeta,              LcTsMeta,              ManagingInstanceMeta,              MfgTimeMeta,              ModelMeta,              OperQualifierMeta,              OperQualifierReasonMeta,              OperStateMeta,              OperabilityMeta,              PartNumberMeta,              PerfMeta,              PowerMeta,              PresenceMeta,              ReInsertMeta,              ReachabilityMeta,              RevisionMeta,              RnMeta,              RoleMeta,              SaclMeta,              SerialMeta,              StatusMeta,              ThermalMeta,              UsrLblMeta,              VendorMeta,              VidMeta,              VoltageMeta, }
);

        }
    }
}
