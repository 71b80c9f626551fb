/*
 * Holds one equipment object that can be filled from an XML element and written back out as XML. A
 * per-field dirty mask decides which attributes go out in a config-only write. LoadFromXml walks
 * the element's attributes into private fields and parks unknown or unparsable ones in
 * xtraProperty. It then builds a child object through ClassFactory for each nested element and
 * loads it recursively. The five writable properties set their own bit in the inherited dirtyMask0
 * when assigned, MarkDirty sets every bit at once, and both WriteXml overloads consult those bits
 * only when the option is AllConfig. Static UcsPropertyMeta and UcsMoMeta fields describe each
 * attribute and the fex-[Id] naming pattern that MakeRn fills in.
 */
namespace Calranex.Fenvezo
{
using Calranex.Ucs.Core;
using System.Xml;
using System;using System.Collections;
public class EquipmentFex : FenvezoManagedObject
{
	/// <summary>
	/// Allowed values of the writable adminPowerState attribute, the same three strings
	/// AdminPowerStateMeta lists. Being const, each string is copied into every assembly that uses
	/// it at compile time, so a changed value here reaches callers only after they are rebuilt.
	/// </summary>
	public const string ADMIN_POWER_STATE_CYCLE_IMMEDIATE = "cycle-immediate";
	public const string ADMIN_POWER_STATE_CYCLE_WAIT = "cycle-wait";
	public const string ADMIN_POWER_STATE_POLICY = "policy";
	/// <summary>
	/// Values for adminState, matching AdminStateMeta. ADMIN_STATE_ACKNOWLEDGED and
	/// CONFIG_STATE_ACKNOWLEDGED hold the same string, so a comparison against either constant
	/// gives the same answer.
	/// </summary>
	public const string ADMIN_STATE_ACKNOWLEDGED = "acknowledged";
	public const string ADMIN_STATE_AUTO_ACKNOWLEDGE = "auto-acknowledge";
	public const string ADMIN_STATE_DECOMMISSION = "decommission";
	public const string ADMIN_STATE_DISABLE_PORT_CHANNEL = "disable-port-channel";
	public const string ADMIN_STATE_ENABLE_PORT_CHANNEL = "enable-port-channel";
	public const string ADMIN_STATE_RE_ACKNOWLEDGE = "re-acknowledge";
	public const string ADMIN_STATE_REMOVE = "remove";
	/// <summary>
	/// Values for the read-only configState attribute, matching ConfigStateMeta. ConfigState has no
	/// setter, so these only serve to test what LoadFromXml read.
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
	/// Names the fsmPrev field can hold. FSM_STATUS_* further down repeats the same nine strings
	/// for fsmStatus. Neither field has a UcsPropertyMeta entry in this class, and both are
	/// assigned only from XML.
	/// </summary>
	public const string FSM_PREV_REMOVE_FEX_BEGIN = "RemoveFexBegin";
	public const string FSM_PREV_REMOVE_FEX_CLEAN_UP_VIFS = "RemoveFexCleanUpVIfs";
	public const string FSM_PREV_REMOVE_FEX_CLEANUP_ENTRIES = "RemoveFexCleanupEntries";
	public const string FSM_PREV_REMOVE_FEX_DECOMISSION = "RemoveFexDecomission";
	public const string FSM_PREV_REMOVE_FEX_FAIL = "RemoveFexFail";
	public const string FSM_PREV_REMOVE_FEX_SUCCESS = "RemoveFexSuccess";
	public const string FSM_PREV_REMOVE_FEX_UN_IDENTIFY_LOCAL = "RemoveFexUnIdentifyLocal";
	public const string FSM_PREV_REMOVE_FEX_WAIT = "RemoveFexWait";
	public const string FSM_PREV_NOP = "nop";
	/// <summary>
	/// Codes the fsmRmtInvErrCode field may carry after LoadFromXml; the list runs through
	/// FSM_RMT_INV_ERR_CODE_NONE. Nothing in this class checks the field against the list, so a
	/// code that is not listed here is still stored exactly as read.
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
	/// A named value of fsmStamp. The field is kept as a plain string and is never parsed in this
	/// class.
	/// </summary>
	public const string FSM_STAMP_NEVER = "never";
	public const string FSM_STATUS_REMOVE_FEX_BEGIN = "RemoveFexBegin";
	public const string FSM_STATUS_REMOVE_FEX_CLEAN_UP_VIFS = "RemoveFexCleanUpVIfs";
	public const string FSM_STATUS_REMOVE_FEX_CLEANUP_ENTRIES = "RemoveFexCleanupEntries";
	public const string FSM_STATUS_REMOVE_FEX_DECOMISSION = "RemoveFexDecomission";
	public const string FSM_STATUS_REMOVE_FEX_FAIL = "RemoveFexFail";
	public const string FSM_STATUS_REMOVE_FEX_SUCCESS = "RemoveFexSuccess";
	public const string FSM_STATUS_REMOVE_FEX_UN_IDENTIFY_LOCAL = "RemoveFexUnIdentifyLocal";
	public const string FSM_STATUS_REMOVE_FEX_WAIT = "RemoveFexWait";
	public const string FSM_STATUS_NOP = "nop";
	/// <summary>
	/// Values for licState, the same six strings LicStateMeta lists.
	/// </summary>
	public const string LIC_STATE_LICENSE_EXPIRED = "license-expired";
	public const string LIC_STATE_LICENSE_GRACEPERIOD = "license-graceperiod";
	public const string LIC_STATE_LICENSE_INSUFFICIENT = "license-insufficient";
	public const string LIC_STATE_LICENSE_OK = "license-ok";
	public const string LIC_STATE_NOT_APPLICABLE = "not-applicable";
	public const string LIC_STATE_UNKNOWN = "unknown";
	/// <summary>
	/// Values for operState. OPERABILITY_* below holds exactly the same 31 strings for the
	/// operability attribute, and OperStateMeta and OperabilityMeta list them in the same order, so
	/// a value valid for one is valid for the other.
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
	/// Values for power, matching the thirteen strings in PowerMeta.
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
	/// Values for presence, matching the 21 strings in PresenceMeta.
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
	/// Values for switchId as listed in SwitchIdMeta. They are upper case, and the string
	/// comparisons a caller makes must match that case exactly.
	/// </summary>
	public const string SWITCH_ID_A = "A";
	public const string SWITCH_ID_B = "B";
	public const string SWITCH_ID_NONE = "NONE";
	/// <summary>
	/// THERMAL_* and VOLTAGE_* hold the same nine strings, matching ThermalMeta and VoltageMeta
	/// respectively.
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
	/// Bits of dirtyMask0 for this class's writable properties, one bit each starting at bit 4.
	/// Bits 0 to 3 are tested in WriteXml as bare literals: 1u for dn, 2u for rn, 4u for status and
	/// 8u for the extra properties. A new writable property would take the next free bit, 1
	/// &lt;&lt; 9, and must also be ORed into FLD_MASK0 so that MarkDirty covers it.
	/// </summary>
	private const uint FLD_MASK0_ADMINPOWERSTATE	= ((uint)1 << 4);
	private const uint FLD_MASK0_ADMINSTATE	= ((uint)1 << 5);
	private const uint FLD_MASK0_CHILDACTION	= ((uint)1 << 6);
	private const uint FLD_MASK0_ID	= ((uint)1 << 7);
	private const uint FLD_MASK0_USRLBL	= ((uint)1 << 8);
	/// <summary>
	/// Union of every dirty bit. 0xF covers bits 0 to 3, and the five named masks add 16 + 32 + 64
	/// + 128 + 256 = 496, giving 0x1FF (511). MarkDirty copies this value into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0	= (
    0xFu |
    FLD_MASK0_ADMINPOWERSTATE |
    FLD_MASK0_ADMINSTATE |
    FLD_MASK0_CHILDACTION |
    FLD_MASK0_ID |
    FLD_MASK0_USRLBL);

	/// <summary>
	/// Describes adminPowerState: read-write, with the three allowed strings that the
	/// ADMIN_POWER_STATE_* constants repeat. These static metas are gathered into the property
	/// array of Meta below, and a new meta shows up there only if it is also added to that array.
	/// </summary>
	public static readonly UcsPropertyMeta AdminPowerStateMeta = new UcsPropertyMeta("AdminPowerState", "adminPowerState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new String[] {"cycle-immediate", "cycle-wait", "policy"}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new String[] {"acknowledged", "auto-acknowledge", "decommission", "disable-port-channel", "enable-port-channel", "re-acknowledge", "remove"}, new [] {"0-4294967295"});

	/// <summary>
	/// Like most metas here, ConfigStateMeta is AccessType.Read. Only AdminPowerState, AdminState,
	/// Status and UsrLbl are ReadWrite, and Id alone is Naming.
	/// </summary>
	public static readonly UcsPropertyMeta ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] {"ack-in-progress", "acknowledged", "auto-ack", "evaluation", "ok", "removing", "un-acknowledged", "un-initialized", "unsupported-connectivity"}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, 0x0, 0x100, null, new String[] {}, new [] {"0-4294967295"});

	/// <summary>
	/// Id is the naming property: Meta's relative-name pattern fex-[Id] and MakeRn both build from
	/// it. This meta gives its range as 1-255, while every other meta in this class gives
	/// 0-4294967295.
	/// </summary>
	public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new String[] {}, new [] {"1-255"});

	public static readonly UcsPropertyMeta LicGPMeta = new UcsPropertyMeta("LicGP", "licGP", typeof(ulong), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] {}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta LicStateMeta = new UcsPropertyMeta("LicState", "licState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] {"license-expired", "license-graceperiod", "license-insufficient", "license-ok", "not-applicable", "unknown"}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, 0, 0x1FE, null, new String[] {}, new [] {"0-4294967295"});

	/// <summary>
	/// operQualifier is the only array-typed property. The pattern admits up to 37 comma-terminated
	/// values followed by at most one more, so 38 items at most, for example psu-power,fan-perf.
	/// WriteXml joins the array with commas and LoadFromXml splits on them, which keeps both sides
	/// in this form.
	/// </summary>
	public static readonly UcsPropertyMeta OperQualifierMeta = new UcsPropertyMeta("OperQualifier", "operQualifier", typeof(string[]), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, null, null, @"((defaultValue|not-applicable|psu-voltage|iocard-voltage|fabric-unsupported-conn|chassis-post-failure|fan-power|compute-power|fan-inoperable|compute-inoperable|chassis-power|chassis-unsupported|chassis-thermal|psu-perf|iocard-perf|chassis-limit-exceeded|psu-thermal|iocard-thermal|iocard-inaccessible|chassis-inoperable|fan-voltage|removed|compute-voltage|backplane-port-problem|psu-power|iocard-power|chassis-vif-capacity-reduced|chassis-voltage|psu-inoperable|iocard-inoperable|fabric-conn-problem|config|fan-perf|compute-perf|fan-thermal|compute-thermal|chassis-port-channel-enabled|chassis-perf),){0,37}(defaultValue|not-applicable|psu-voltage|iocard-voltage|fabric-unsupported-conn|chassis-post-failure|fan-power|compute-power|fan-inoperable|compute-inoperable|chassis-power|chassis-unsupported|chassis-thermal|psu-perf|iocard-perf|chassis-limit-exceeded|psu-thermal|iocard-thermal|iocard-inaccessible|chassis-inoperable|fan-voltage|removed|compute-voltage|backplane-port-problem|psu-power|iocard-power|chassis-vif-capacity-reduced|chassis-voltage|psu-inoperable|iocard-inoperable|fabric-conn-problem|config|fan-perf|compute-perf|fan-thermal|compute-thermal|chassis-port-channel-enabled|chassis-perf){0,1}", new String[] {}, new [] {"0-4294967295"});

	/// <summary>
	/// The pattern allows 0 to 256 characters from the listed set. The set has no double quote,
	/// apostrophe, &lt;, &gt; or =. This meta and SaclMeta carry different _VersionMeta values from
	/// the rest.
	/// </summary>
	public static readonly UcsPropertyMeta OperQualifierReasonMeta = new UcsPropertyMeta("OperQualifierReason", "operQualifierReason", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new String[] {}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] {"accessibility-problem", "auto-upgrade", "backplane-port-problem", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "link-activate-blocked", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem"}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] {"accessibility-problem", "auto-upgrade", "backplane-port-problem", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "link-activate-blocked", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem"}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta PowerMeta = new UcsPropertyMeta("Power", "power", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] {"degraded", "error", "failed", "not-supported", "off", "offduty", "offline", "ok", "on", "online", "power-save", "test", "unknown"}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] {"empty", "equipped", "equipped-deprecated", "equipped-disc-error", "equipped-disc-in-progress", "equipped-disc-not-started", "equipped-disc-unknown", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-slave", "equipped-unsupported", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "mismatch-slave", "missing", "missing-slave", "not-supported", "unauthorized", "unknown"}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, 0, 0x1FE, null, new String[] {}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, 0x0, 0x100, null, new String[] {}, new [] {"0-4294967295"});

	/// <summary>
	/// Sacl pattern: up to four comma-terminated words from none, del, mod, addchild and cascade,
	/// plus one optional final word, so five words at most.
	/// </summary>
	public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new String[] {}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, 0, 0x1FE, null, new String[] {}, new [] {"0-4294967295"});

	/// <summary>
	/// Status is ReadWrite and allows up to four comma-separated words. Its value lives in the
	/// inherited status field, and WriteXml flags it through dirty bit 4u rather than a named mask.
	/// </summary>
	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new String[] {}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] {"A", "B", "NONE"}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable"}, new [] {"0-4294967295"});

	/// <summary>
	/// Uses the same character set as OperQualifierReasonMeta, but the length is capped at 32
	/// characters.
	/// </summary>
	public static readonly UcsPropertyMeta UsrLblMeta = new UcsPropertyMeta("UsrLbl", "usrLbl", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,32}", new String[] {}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, 0, 0x1FE, null, new String[] {}, new [] {"0-4294967295"});

	public static readonly UcsPropertyMeta VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read, null, null, null, new String[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable"}, new [] {"0-4294967295"});

	/// <summary>
	/// Class-level description. It gives the XML name equipmentFex that WriteXml(w, option) uses,
	/// the relative-name pattern fex-[Id] that MakeRn fills in, the class names allowed as
	/// children, the privilege names and the 24 property metas. childAction, fltAggr and the fsm*
	/// fields have no entry in that array, even though WriteXml and LoadFromXml handle them.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentFex", "equipmentFex", "fex-[Id]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Read, new String[] {"EquipmentBeaconLed", "EquipmentFan", "EquipmentFexEnvStats", "EquipmentFexFsm", "EquipmentFexFsmTask", "EquipmentFexPowerSummary", "EquipmentFexSystemStats", "EquipmentHealthLed", "EquipmentIOCard", "EquipmentIndicatorLed", "EquipmentLocatorLed", "EquipmentPOST", "EquipmentPsu", "EventInst", "FabricLocale", "FaultInst", "FaultSuppressTask", "MgmtController", "PowerBudget"}, new String[] {"admin", "ls-network", "ls-network-policy", "pn-equipment", "pn-maintenance", "pn-policy"}, new UcsPropertyMeta[] { AdminPowerStateMeta, AdminStateMeta, ConfigStateMeta, DnMeta, IdMeta, LicGPMeta, LicStateMeta, ModelMeta, OperQualifierMeta, OperQualifierReasonMeta, OperStateMeta, OperabilityMeta, PowerMeta, PresenceMeta, RevisionMeta, RnMeta, SaclMeta, SerialMeta, StatusMeta, SwitchIdMeta, ThermalMeta, UsrLblMeta, VendorMeta, VoltageMeta });

	/// <summary>
	/// Holds the same six privilege names that are passed to Meta, but in a separate array, so
	/// editing one leaves the other unchanged. The field is public and not readonly, so code
	/// elsewhere can replace it or change its elements.
	/// </summary>
	public static String[] AccessPrivilege = { "admin", "ls-network", "ls-network-policy", "pn-equipment", "pn-maintenance", "pn-policy" };

/// <summary>
/// Backing fields. Only adminPowerState, adminState, childAction, id and usrLbl change through
/// setters, and those setters also flag a dirty bit. LoadFromXml assigns every field directly,
/// bypassing the setters, so loading sets no dirty bits.
/// </summary>
private string adminPowerState;
private string adminState;
private string childAction;
private string configState;
/// <summary>
/// Unsigned 64-bit, parsed with XmlConvert.ToUInt64. A negative or non-numeric attribute throws
/// during parsing and ends up in xtraProperty instead.
/// </summary>
private ulong fltAggr;
private string fsmDescr;
private string fsmPrev;
/// <summary>
/// fsmProgr and fsmTry are bytes, so XML values above 255 do not fit and LoadFromXml diverts them
/// to xtraProperty.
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
private ulong licGP;
private string licState;
private string model;
/// <summary>
/// Stays null until an operQualifier attribute is read. WriteXml checks for null and then passes
/// null as the attribute value instead of joining.
/// </summary>
private string[] operQualifier;
private string operQualifierReason;
private string operState;
private string operability;
private string power;
private string presence;
private string revision;
private string sacl;
private string serial;
private string switchId;
private string thermal;
private string usrLbl;
private string vendor;
private string voltage;
		
    /// <summary>
    /// Flags every field, including dn, rn, status and the extra properties, so the next AllConfig
    /// write emits all the config attributes. It overwrites the mask instead of ORing into it,
    /// which loses nothing because FLD_MASK0 already holds every bit. The cast through long and
    /// back to uint leaves 0x1FF unchanged.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = (uint)((long)FLD_MASK0);
    }
	
    /// <summary>
    /// Each setter ORs in its own bit before storing the value, so bits only accumulate. Nothing in
    /// this class clears them, and assigning a value equal to the current one still marks the field
    /// dirty.
    /// </summary>
    public string AdminPowerState {
      get {
        return this.adminPowerState;
      }
      set {
        dirtyMask0 |= (uint)((long)FLD_MASK0_ADMINPOWERSTATE);
        this.adminPowerState = value;
      }
    }

    public string AdminState {
      get {
        return this.adminState;
      }
      set {
        dirtyMask0 |= (uint)((long)FLD_MASK0_ADMINSTATE);
        this.adminState = value;
      }
    }

    /// <summary>
    /// Protected internal, so only this assembly and derived classes can set it. It is still
    /// written in AllConfig mode whenever its bit is set.
    /// </summary>
    protected internal string ChildAction {
      get {
        return this.childAction;
      }
      set {
        dirtyMask0 |= (uint)((long)FLD_MASK0_CHILDACTION);
        this.childAction = value;
      }
    }

    /// <summary>
    /// Has no setter. Its value comes only from LoadFromXml, and WriteXml writes it only in Normal
    /// mode.
    /// </summary>
    public string ConfigState {
      get {
        return this.configState;
      }
    }

    /// <summary>
    /// fltAggr and the fsm* members are protected internal getters with no setter. They are loaded
    /// from XML and written back only in Normal mode.
    /// </summary>
    protected internal ulong FltAggr {
      get {
        return this.fltAggr;
      }
    }

    protected internal string FsmDescr {
      get {
        return this.fsmDescr;
      }
    }

    protected internal string FsmPrev {
      get {
        return this.fsmPrev;
      }
    }

    protected internal byte FsmProgr {
      get {
        return this.fsmProgr;
      }
    }

    protected internal string FsmRmtInvErrCode {
      get {
        return this.fsmRmtInvErrCode;
      }
    }

    protected internal string FsmRmtInvErrDescr {
      get {
        return this.fsmRmtInvErrDescr;
      }
    }

    protected internal string FsmRmtInvRslt {
      get {
        return this.fsmRmtInvRslt;
      }
    }

    protected internal string FsmStageDescr {
      get {
        return this.fsmStageDescr;
      }
    }

    protected internal string FsmStamp {
      get {
        return this.fsmStamp;
      }
    }

    protected internal string FsmStatus {
      get {
        return this.fsmStatus;
      }
    }

    protected internal byte FsmTry {
      get {
        return this.fsmTry;
      }
    }

    /// <summary>
    /// Setting Id flags bit 7 but does not update dn or rn. A caller that needs the matching
    /// relative name can build it with MakeRn(Id).
    /// </summary>
    public uint Id {
      get {
        return this.id;
      }
      set {
        dirtyMask0 |= (uint)((long)FLD_MASK0_ID);
        this.id = value;
      }
    }

    public ulong LicGP {
      get {
        return this.licGP;
      }
    }

    public string LicState {
      get {
        return this.licState;
      }
    }

    public string Model {
      get {
        return this.model;
      }
    }

    /// <summary>
    /// Returns the stored array itself, not a copy, so a caller that changes an element changes
    /// what WriteXml will later join and emit.
    /// </summary>
    public string[] OperQualifier {
      get {
        return this.operQualifier;
      }
    }

    public string OperQualifierReason {
      get {
        return this.operQualifierReason;
      }
    }

    public string OperState {
      get {
        return this.operState;
      }
    }

    public string Operability {
      get {
        return this.operability;
      }
    }

    public string Power {
      get {
        return this.power;
      }
    }

    public string Presence {
      get {
        return this.presence;
      }
    }

    public string Revision {
      get {
        return this.revision;
      }
    }

    public string Sacl {
      get {
        return this.sacl;
      }
    }

    public string Serial {
      get {
        return this.serial;
      }
    }

    public string SwitchId {
      get {
        return this.switchId;
      }
    }

    public string Thermal {
      get {
        return this.thermal;
      }
    }

    public string UsrLbl {
      get {
        return this.usrLbl;
      }
      set {
        dirtyMask0 |= (uint)((long)FLD_MASK0_USRLBL);
        this.usrLbl = value;
      }
    }

    public string Vendor {
      get {
        return this.vendor;
      }
    }

    public string Voltage {
      get {
        return this.voltage;
      }
    }

    /// <summary>
    /// Appends to the inherited child collection, which is the same one that LoadFromXml fills and
    /// childWriteXml writes. The cast throws InvalidCastException when mo is not a UcsBase. A null
    /// mo passes the cast and is handed to Add. No dirty bit is set here.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add((UcsBase)mo);
    }
		
    /// <summary>
    /// Uses equipmentFex, the same XML name that Meta declares, as the element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
        WriteXml(w, "equipmentFex", option);
    }
		
    /// <summary>
    /// Writes one element whose attributes depend on option. Normal writes every attribute.
    /// AllConfig writes only the config attributes whose dirty bit is set and leaves out the
    /// read-only state. Any other option writes all the config attributes (adminPowerState,
    /// adminState, childAction, dn, id, rn, status, usrLbl and the extra properties) regardless of
    /// their bits, and omits the read-only ones.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
        // With AllConfig and nothing dirty, the method returns before WriteStartElement, so
        // neither this element nor any of its children is written.
        if(option == WriteXmlOption.AllConfig && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
	    // Example: if dirtyMask0 was 0 and only AdminState is then assigned, the mask holds 32
	    // (bit 5). An AllConfig write then yields just the adminState attribute, followed by
	    // whatever childWriteXml emits.
	    if(option != WriteXmlOption.AllConfig || (dirtyMask0 & FLD_MASK0_ADMINPOWERSTATE) != 0) {
		    w.WriteAttributeString("adminPowerState", adminPowerState);
	    }
	    if(option != WriteXmlOption.AllConfig || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) {
		    w.WriteAttributeString("adminState", adminState);
	    }
	    if(option != WriteXmlOption.AllConfig || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
		    w.WriteAttributeString("childAction", childAction);
	    }
	    // configState and every other attribute guarded by option == Normal is read-only state, so
	    // config-only writes never include it.
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("configState", configState);
	    }
	    // dn is inherited, and bit 0 (1u) is its dirty flag. Within this class only MarkDirty sets
	    // that bit.
	    if(option != WriteXmlOption.AllConfig || (dirtyMask0 & 1u) != 0) {
		    w.WriteAttributeString("dn", dn);
	    }
	    if(option == WriteXmlOption.Normal) {
		    // Numbers go through XmlConvert.ToString, which formats independently of culture, so
		    // the XmlConvert parsers in LoadFromXml can read them back.
		    w.WriteAttributeString("fltAggr", XmlConvert.ToString(fltAggr));
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("fsmDescr", fsmDescr);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("fsmPrev", fsmPrev);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("fsmStamp", fsmStamp);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("fsmStatus", fsmStatus);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
	    }
	    if(option != WriteXmlOption.AllConfig || (dirtyMask0 & FLD_MASK0_ID) != 0) {
		    w.WriteAttributeString("id", XmlConvert.ToString(id));
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("licGP", XmlConvert.ToString(licGP));
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("licState", licState);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("model", model);
	    }
	    if(option == WriteXmlOption.Normal) {
		    // Joins the array with commas, so {psu-power, fan-perf} becomes psu-power,fan-perf. A
		    // null array is passed as a null value.
		    w.WriteAttributeString("operQualifier", operQualifier == null ? null : string.Join(",", operQualifier));
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("operQualifierReason", operQualifierReason);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("operState", operState);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("operability", operability);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("power", power);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("presence", presence);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("revision", revision);
	    }
	    // rn is inherited and uses bit 1 (2u). As with dn, only MarkDirty sets its bit in this
	    // class.
	    if(option != WriteXmlOption.AllConfig || (dirtyMask0 & 2u) != 0) {
		    w.WriteAttributeString("rn", rn);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("sacl", sacl);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("serial", serial);
	    }
	    // status uses bit 2 (4u), which is also set only by MarkDirty here.
	    if(option != WriteXmlOption.AllConfig || (dirtyMask0 & 4u) != 0) {
		    w.WriteAttributeString("status", status);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("switchId", switchId);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("thermal", thermal);
	    }
	    if(option != WriteXmlOption.AllConfig || (dirtyMask0 & FLD_MASK0_USRLBL) != 0) {
		    w.WriteAttributeString("usrLbl", usrLbl);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("vendor", vendor);
	    }
	    if(option == WriteXmlOption.Normal) {
		    w.WriteAttributeString("voltage", voltage);
	    }
	    // All extra properties share one flag, bit 3 (8u), so in AllConfig mode they are written
	    // all together or not at all.
	    if(option != WriteXmlOption.AllConfig || (dirtyMask0 & 8u) != 0) {
		    foreach(var key in xtraProperty.Keys) {
			    // Keys went through CoreUtils.FirstCharUpper when they were loaded, and they pass
			    // through CoreUtils.FirstCharLower here before becoming attribute names.
			    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
		    }
	    }
        // Children are written after all the attributes because an XmlWriter rejects attributes
        // once element content has started. WriteEndElement then closes this element around them.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
		
    /// <summary>
    /// Fills this object from the element the reader is on: first every attribute, then one child
    /// object for each nested element. It does not clear existing children, extra properties or
    /// dirty bits, so loading into an object that already holds data adds to it. The handle is
    /// stored with SetHandle and passed unchanged to every child.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
    	// This must be read now. MoveToNextAttribute moves the reader onto attribute nodes, and
    	// IsEmptyElement is true only while the reader sits on the element itself.
    	bool isEmptyEl = r.IsEmptyElement;
        SetHandle(handle);
        // Walks the attributes in document order. Well-formed XML cannot repeat an attribute name,
        // so each case runs at most once per element.
        while(r.MoveToNextAttribute()) {
            try {
                // Known names go to their fields either as raw strings or through XmlConvert. The
                // match is case-sensitive, so an attribute spelled AdminState falls through to the
                // default branch.
                switch(r.Name) {
                    case "adminPowerState":
					    adminPowerState = r.Value;
					    break;
                    case "adminState":
					    adminState = r.Value;
					    break;
                    case "childAction":
					    childAction = r.Value;
					    break;
                    case "configState":
					    configState = r.Value;
					    break;
                    case "dn":
					    dn = r.Value;
					    break;
                    case "fltAggr":
					    // A value outside the ulong range, or one containing anything but digits,
					    // throws here and is caught below.
					    fltAggr = XmlConvert.ToUInt64(r.Value);
					    break;
                    case "fsmDescr":
					    fsmDescr = r.Value;
					    break;
                    case "fsmPrev":
					    fsmPrev = r.Value;
					    break;
                    case "fsmProgr":
					    // Example: fsmProgr="300" is beyond the byte range of 0-255, so ToByte
					    // throws. The catch then stores the text 300 in xtraProperty, and fsmProgr
					    // keeps its previous value.
					    fsmProgr = XmlConvert.ToByte(r.Value);
					    break;
                    case "fsmRmtInvErrCode":
					    fsmRmtInvErrCode = r.Value;
					    break;
                    case "fsmRmtInvErrDescr":
					    fsmRmtInvErrDescr = r.Value;
					    break;
                    case "fsmRmtInvRslt":
					    fsmRmtInvRslt = r.Value;
					    break;
                    case "fsmStageDescr":
					    fsmStageDescr = r.Value;
					    break;
                    case "fsmStamp":
					    fsmStamp = r.Value;
					    break;
                    case "fsmStatus":
					    fsmStatus = r.Value;
					    break;
                    case "fsmTry":
					    fsmTry = XmlConvert.ToByte(r.Value);
					    break;
                    case "id":
					    // Parsed as a uint, so 0 and values above 255 are accepted here, even
					    // though IdMeta gives 1-255.
					    id = XmlConvert.ToUInt32(r.Value);
					    break;
                    case "licGP":
					    licGP = XmlConvert.ToUInt64(r.Value);
					    break;
                    case "licState":
					    licState = r.Value;
					    break;
                    case "model":
					    model = r.Value;
					    break;
                    case "operQualifier":
					    // Splitting keeps empty entries. An empty attribute gives a one-element
					    // array holding an empty string, and a,,b gives three items with an empty
					    // middle one.
					    operQualifier = r.Value.Split(new[] {','});
					    break;
                    case "operQualifierReason":
					    operQualifierReason = r.Value;
					    break;
                    case "operState":
					    operState = r.Value;
					    break;
                    case "operability":
					    operability = r.Value;
					    break;
                    case "power":
					    power = r.Value;
					    break;
                    case "presence":
					    presence = r.Value;
					    break;
                    case "revision":
					    revision = r.Value;
					    break;
                    case "rn":
					    rn = r.Value;
					    break;
                    case "sacl":
					    sacl = r.Value;
					    break;
                    case "serial":
					    serial = r.Value;
					    break;
                    case "status":
					    status = r.Value;
					    break;
                    case "switchId":
					    switchId = r.Value;
					    break;
                    case "thermal":
					    thermal = r.Value;
					    break;
                    case "usrLbl":
					    usrLbl = r.Value;
					    break;
                    case "vendor":
					    vendor = r.Value;
					    break;
                    case "voltage":
					    voltage = r.Value;
					    break;
                    // Unknown attribute names are kept under a FirstCharUpper key so that WriteXml
                    // can write them back. If this Add throws, the catch below repeats the same
                    // Add, and an exception thrown there leaves the method.
                    default:
				        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				        break;
                }
            }
            catch {
                // A failed conversion keeps the field's previous value and records the raw text
                // instead, so one bad number does not stop the rest of the attributes from
                // loading.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // An empty element has no content and no end tag, so reading on would consume nodes that
        // belong to the parent.
        if(isEmptyEl)
            return;
        // Reads nodes until this element's end tag. Text, whitespace and comments match neither
        // check and are skipped.
        while(r.Read()) {
            if(r.NodeType == XmlNodeType.EndElement)
                break;
            if(r.NodeType == XmlNodeType.Element) {
                // ClassFactory chooses the object from the element name. The child is added before
                // it loads, so if its load throws, the partly filled child stays in the list.
                UcsBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                // The child reads its own attributes and content. When it follows this same
                // pattern, it stops on its own end tag, so the next EndElement seen by this loop
                // is this element's.
                ch.LoadFromXml(r, handle);
            }
        }
    }
			
    /// <summary>
    /// Fills the fex-[Id] pattern from Meta: MakeRn(12) returns fex-12. Any uint is accepted,
    /// including 0.
    /// </summary>
    public static string MakeRn(uint id) {
        return String.Format("fex-{0}", id.ToString());
    }

}
}
