#pragma warning disable 1591

namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;

/// <summary>
/// The class reads and writes dn, rn, status, dirtyMask0, xtraProperty and child, and calls
/// IsDirty, SetHandle and childWriteXml, all through this without declaring them, so they come from
/// FenvezoManagedObject or the classes above it.
/// </summary>
public class AdaptorExtEthIf : FenvezoManagedObject
{
    /// <summary>
    /// Allowed string values for the enumerated properties. Each group is passed as the value list
    /// of the matching property meta further down, so a new allowed value needs both a constant
    /// here and an entry in that meta's array. AdminState is the only writable property that has
    /// such a list.
    /// </summary>
    public const string ADMIN_STATE_ENABLED = "enabled";
    public const string ADMIN_STATE_RESET_CONNECTIVITY = "reset-connectivity";
    /// <summary>
    /// ChassisIdMeta pairs this literal with the range 0-255, and chassisId is held as a string, so
    /// it can carry either a number in that range or this text.
    /// </summary>
    public const string CHASSIS_ID_N_A = "N/A";
    /// <summary>
    /// The six discovery values feed DiscoveryMeta. LoadFromXml stores the discovery attribute as
    /// it arrives and does not compare it with this list.
    /// </summary>
    public const string DISCOVERY_ABSENT = "absent";
    public const string DISCOVERY_MIS_CONNECT = "mis-connect";
    public const string DISCOVERY_MISSING = "missing";
    public const string DISCOVERY_NEW = "new";
    public const string DISCOVERY_PRESENT = "present";
    public const string DISCOVERY_UN_INITIALIZED = "un-initialized";
    /// <summary>
    /// The FSM_PREV_* strings are the same as the FSM_STATUS_* strings below, so fsmPrev and
    /// fsmStatus draw on one set of values. No property meta in this class lists them.
    /// </summary>
    public const string FSM_PREV_PATH_RESET_BEGIN = "PathResetBegin";
    public const string FSM_PREV_PATH_RESET_DISABLE = "PathResetDisable";
    public const string FSM_PREV_PATH_RESET_ENABLE = "PathResetEnable";
    public const string FSM_PREV_PATH_RESET_FAIL = "PathResetFail";
    public const string FSM_PREV_PATH_RESET_SUCCESS = "PathResetSuccess";
    public const string FSM_PREV_NOP = "nop";
    /// <summary>
    /// Possible contents of the fsmRmtInvErrCode attribute. No meta refers to them, and LoadFromXml
    /// copies that attribute's text into the field without checking it against this set, so a
    /// comparison against FsmRmtInvErrCode has to use these exact, case-sensitive strings.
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
    /// fsmStamp is kept as raw attribute text, so this literal can be compared directly with
    /// FsmStamp.
    /// </summary>
    public const string FSM_STAMP_NEVER = "never";
    public const string FSM_STATUS_PATH_RESET_BEGIN = "PathResetBegin";
    public const string FSM_STATUS_PATH_RESET_DISABLE = "PathResetDisable";
    public const string FSM_STATUS_PATH_RESET_ENABLE = "PathResetEnable";
    public const string FSM_STATUS_PATH_RESET_FAIL = "PathResetFail";
    public const string FSM_STATUS_PATH_RESET_SUCCESS = "PathResetSuccess";
    public const string FSM_STATUS_NOP = "nop";
    /// <summary>
    /// Thirteen interface role values, passed in this order to IfRoleMeta.
    /// </summary>
    public const string IF_ROLE_DIAG = "diag";
    public const string IF_ROLE_FCOE_NAS_STORAGE = "fcoe-nas-storage";
    public const string IF_ROLE_FCOE_STORAGE = "fcoe-storage";
    public const string IF_ROLE_FCOE_UPLINK = "fcoe-uplink";
    public const string IF_ROLE_MGMT = "mgmt";
    public const string IF_ROLE_MONITOR = "monitor";
    public const string IF_ROLE_NAS_STORAGE = "nas-storage";
    public const string IF_ROLE_NETWORK = "network";
    public const string IF_ROLE_NETWORK_FCOE_UPLINK = "network-fcoe-uplink";
    public const string IF_ROLE_SERVER = "server";
    public const string IF_ROLE_SERVICE = "service";
    public const string IF_ROLE_STORAGE = "storage";
    public const string IF_ROLE_UNKNOWN = "unknown";
    /// <summary>
    /// Interface type values for IfTypeMeta. The string "unknown" also appears in the IF_ROLE_,
    /// LINK_STATE_ and MAC_ADDR_TYPE_ groups, so the constant's prefix is what tells them apart in
    /// code.
    /// </summary>
    public const string IF_TYPE_AGGREGATION = "aggregation";
    public const string IF_TYPE_PHYSICAL = "physical";
    public const string IF_TYPE_UNKNOWN = "unknown";
    public const string IF_TYPE_VIRTUAL = "virtual";
    /// <summary>
    /// Link state values for LinkStateMeta. "admin-down" and "down" also appear under OPER_STATE_,
    /// but linkState and operState are separate fields with separate lists.
    /// </summary>
    public const string LINK_STATE_ADMIN_DOWN = "admin-down";
    public const string LINK_STATE_DOWN = "down";
    public const string LINK_STATE_ERROR = "error";
    public const string LINK_STATE_OFFLINE = "offline";
    public const string LINK_STATE_UNALLOCATED = "unallocated";
    public const string LINK_STATE_UNAVAILABLE = "unavailable";
    public const string LINK_STATE_UNKNOWN = "unknown";
    public const string LINK_STATE_UP = "up";
    /// <summary>
    /// Values for MacAddrTypeMeta. That meta carries version constant Version201m rather than
    /// Version101e like most of the others.
    /// </summary>
    public const string MAC_ADDR_TYPE_FLOATING = "floating";
    public const string MAC_ADDR_TYPE_OPERATIONAL = "operational";
    public const string MAC_ADDR_TYPE_UNKNOWN = "unknown";
    /// <summary>
    /// Operational state values for OperStateMeta. The free-text operStateDesc is a separate field
    /// with no value list.
    /// </summary>
    public const string OPER_STATE_ADMIN_DOWN = "admin-down";
    public const string OPER_STATE_DOWN = "down";
    public const string OPER_STATE_ERROR_DISABLED = "error-disabled";
    public const string OPER_STATE_FAILED = "failed";
    public const string OPER_STATE_HARDWARE_FAILURE = "hardware-failure";
    public const string OPER_STATE_INDETERMINATE = "indeterminate";
    public const string OPER_STATE_LINK_DOWN = "link-down";
    public const string OPER_STATE_LINK_UP = "link-up";
    public const string OPER_STATE_NO_LICENSE = "no-license";
    public const string OPER_STATE_SFP_NOT_PRESENT = "sfp-not-present";
    public const string OPER_STATE_SOFTWARE_FAILURE = "software-failure";
    public const string OPER_STATE_UDLD_AGGR_DOWN = "udld-aggr-down";
    public const string OPER_STATE_UP = "up";
    /// <summary>
    /// Same literal as CHASSIS_ID_N_A, used the same way by PeerChassisIdMeta alongside the range
    /// 0-255.
    /// </summary>
    public const string PEER_CHASSIS_ID_N_A = "N/A";
    public const string PURPOSE_CROSSLINK = "crosslink";
    public const string PURPOSE_GENERAL = "general";
    public const string PURPOSE_MANAGEMENT = "management";
    public const string PURPOSE_OVERLAY = "overlay";
    public const string PURPOSE_UNUSED = "unused";
    public const string PURPOSE_UTILITY = "utility";
    public const string SIDE_LEFT = "left";
    public const string SIDE_RIGHT = "right";
    /// <summary>
    /// Switch identifiers for SwitchIdMeta. The values are upper case, unlike most other constants
    /// here.
    /// </summary>
    public const string SWITCH_ID_A = "A";
    public const string SWITCH_ID_B = "B";
    public const string SWITCH_ID_NONE = "NONE";
    /// <summary>
    /// Bits in the inherited dirtyMask0 for the four writable fields declared in this class.
    /// WriteXml tests 1, 2, 4 and 8 as literals for dn, rn, status and the extra properties.
    /// 16+32+64+128 = 240, and adding the low 15 gives FLD_MASK0 = 255, the same value MarkDirty
    /// assigns.
    /// </summary>
    private const uint FLD_MASK0_ADMINSTATE = 16u;
    private const uint FLD_MASK0_CHILDACTION = 32u;
    private const uint FLD_MASK0_ID = 64u;
    private const uint FLD_MASK0_NAME = 128u;
    private const uint FLD_MASK0 = 255u;
    /// <summary>
    /// One metadata entry per exposed property: display name, XML attribute name, value type,
    /// version constant and access type, then further arguments that are null, two numbers, a
    /// pattern, a value list and a range. The range "0-4294967295" is the full uint span, and it is
    /// attached to string properties as well.
    /// </summary>
    public static readonly UcsPropertyMeta AdapterIdMeta = new UcsPropertyMeta("AdapterId", "adapterId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// AdminState is ReadWrite and lists exactly the two ADMIN_STATE_ values. Its setter marks bit
    /// 16 but does not check the value against them.
    /// </summary>
    public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ADMIN_STATE_ENABLED, ADMIN_STATE_RESET_CONNECTIVITY}, new string[] {"0-4294967295"});
    /// <summary>
    /// AggrPortIdMeta, PeerAggrPortIdMeta and SaclMeta carry Version302a, a later version constant
    /// than most properties here.
    /// </summary>
    public static readonly UcsPropertyMeta AggrPortIdMeta = new UcsPropertyMeta("AggrPortId", "aggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CHASSIS_ID_N_A}, new string[] {"0-255"});
    public static readonly UcsPropertyMeta DiscoveryMeta = new UcsPropertyMeta("Discovery", "discovery", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {DISCOVERY_ABSENT, DISCOVERY_MIS_CONNECT, DISCOVERY_MISSING, DISCOVERY_NEW, DISCOVERY_PRESENT, DISCOVERY_UN_INITIALIZED}, new string[] {"0-4294967295"});
    /// <summary>
    /// Dn, EpDn, PeerDn, PhysEpDn and Rn all pass 0 and 256 in the two numeric slots. OperStateDesc
    /// passes 0 and 510. Every other meta passes null there.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Id is the only property with AccessType.Create. It is also the value that Meta's naming
    /// pattern "ext-eth-[Id]" and MakeRn put into the relative name.
    /// </summary>
    public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IF_ROLE_DIAG, IF_ROLE_FCOE_NAS_STORAGE, IF_ROLE_FCOE_STORAGE, IF_ROLE_FCOE_UPLINK, IF_ROLE_MGMT, IF_ROLE_MONITOR, IF_ROLE_NAS_STORAGE, IF_ROLE_NETWORK, IF_ROLE_NETWORK_FCOE_UPLINK, IF_ROLE_SERVER, IF_ROLE_SERVICE, IF_ROLE_STORAGE, IF_ROLE_UNKNOWN}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IF_TYPE_AGGREGATION, IF_TYPE_PHYSICAL, IF_TYPE_UNKNOWN, IF_TYPE_VIRTUAL}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta LinkStateMeta = new UcsPropertyMeta("LinkState", "linkState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {LINK_STATE_ADMIN_DOWN, LINK_STATE_DOWN, LINK_STATE_ERROR, LINK_STATE_OFFLINE, LINK_STATE_UNALLOCATED, LINK_STATE_UNAVAILABLE, LINK_STATE_UNKNOWN, LINK_STATE_UP}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern accepts six colon-separated pairs of hex digits, for example
    /// "00:25:b5:0a:1f:3c", or the single character 0. MacMeta uses the same pattern.
    /// </summary>
    public static readonly UcsPropertyMeta LldpMacMeta = new UcsPropertyMeta("LldpMac", "lldpMac", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Pattern for a comma-separated list of the six keywords: up to five keywords each followed by
    /// a comma, then at most one more, so at most six entries, for example "server,chassis".
    /// </summary>
    public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta MacAddrTypeMeta = new UcsPropertyMeta("MacAddrType", "macAddrType", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {MAC_ADDR_TYPE_FLOATING, MAC_ADDR_TYPE_OPERATIONAL, MAC_ADDR_TYPE_UNKNOWN}, new string[] {"0-4294967295"});
    /// <summary>
    /// Name is ReadWrite. Its pattern allows from zero to 16 characters drawn from hyphen, dot,
    /// colon, underscore, ASCII letters and digits, so "eth-1.a" fits and a 17-character name does
    /// not. The setter does not apply this pattern.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {OPER_STATE_ADMIN_DOWN, OPER_STATE_DOWN, OPER_STATE_ERROR_DISABLED, OPER_STATE_FAILED, OPER_STATE_HARDWARE_FAILURE, OPER_STATE_INDETERMINATE, OPER_STATE_LINK_DOWN, OPER_STATE_LINK_UP, OPER_STATE_NO_LICENSE, OPER_STATE_SFP_NOT_PRESENT, OPER_STATE_SOFTWARE_FAILURE, OPER_STATE_UDLD_AGGR_DOWN, OPER_STATE_UP}, new string[] {"0-4294967295"});
    /// <summary>
    /// OperStateDesc is the only property given the larger numeric bounds, 0 and 510.
    /// </summary>
    public static readonly UcsPropertyMeta OperStateDescMeta = new UcsPropertyMeta("OperStateDesc", "operStateDesc", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PeerAggrPortIdMeta = new UcsPropertyMeta("PeerAggrPortId", "peerAggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// PeerChassisId mirrors ChassisId: string type, the single value "N/A" and the range 0-255.
    /// </summary>
    public static readonly UcsPropertyMeta PeerChassisIdMeta = new UcsPropertyMeta("PeerChassisId", "peerChassisId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {PEER_CHASSIS_ID_N_A}, new string[] {"0-255"});
    public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PeerPortIdMeta = new UcsPropertyMeta("PeerPortId", "peerPortId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PeerSlotIdMeta = new UcsPropertyMeta("PeerSlotId", "peerSlotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PhysEpDnMeta = new UcsPropertyMeta("PhysEpDn", "physEpDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PurposeMeta = new UcsPropertyMeta("Purpose", "purpose", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {PURPOSE_CROSSLINK, PURPOSE_GENERAL, PURPOSE_MANAGEMENT, PURPOSE_OVERLAY, PURPOSE_UNUSED, PURPOSE_UTILITY}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Comma-separated list built from none, del, mod, addchild and cascade: up to four followed by
    /// commas plus one more, so at most five entries.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta SideMeta = new UcsPropertyMeta("Side", "side", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SIDE_LEFT, SIDE_RIGHT}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status is ReadWrite and is held in an inherited field. Its pattern allows up to four
    /// comma-separated words from removed, created, modified and deleted. WriteXml ties it to dirty
    /// bit 4.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE}, new string[] {"0-4294967295"});
    /// <summary>
    /// Transport and Type follow the same list form: up to five entries from their own keyword
    /// sets, each list including defaultValue and unknown.
    /// </summary>
    public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Class-level metadata: class name, the XML element name that WriteXml uses by default, the
    /// relative-name pattern, ReadOnly access, the class names this object may contain, the
    /// privilege names, and all 34 property metas declared above, in the same order. Fsm fields and
    /// childAction have no meta, so they are absent from this list.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorExtEthIf", "adaptorExtEthIf", "ext-eth-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {"AdaptorEthPortBySizeLargeStats", "AdaptorEthPortBySizeSmallStats", "AdaptorEthPortErrStats", "AdaptorEthPortMcastStats", "AdaptorEthPortOutsizedStats", "AdaptorEthPortStats", "AdaptorExtEthIfFsm", "AdaptorExtEthIfFsmTask", "DcxVIf", "EventInst", "FabricEthMonSrcEp", "FaultInst"}, new string[] {"admin", "ext-lan-config", "ext-lan-policy", "pn-equipment", "pn-maintenance", "read-only"}, new UcsPropertyMeta[] {AdapterIdMeta, AdminStateMeta, AggrPortIdMeta, ChassisIdMeta, DiscoveryMeta, DnMeta, EpDnMeta, IdMeta, IfRoleMeta, IfTypeMeta, LinkStateMeta, LldpMacMeta, LocaleMeta, MacMeta, MacAddrTypeMeta, NameMeta, OperStateMeta, OperStateDescMeta, PeerAggrPortIdMeta, PeerChassisIdMeta, PeerDnMeta, PeerPortIdMeta, PeerSlotIdMeta, PhysEpDnMeta, PortIdMeta, PurposeMeta, RnMeta, SaclMeta, SideMeta, SlotIdMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta});

    /// <summary>
    /// Holds the same six privilege names as Meta's privilege array, but the two are separate
    /// arrays, so an edit to one must be repeated in the other to keep them equal.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin", "ext-lan-config", "ext-lan-policy", "pn-equipment", "pn-maintenance", "read-only"};


    #region Property
    
    /// <summary>
    /// One backing field per attribute that LoadFromXml recognises, apart from dn, rn and status,
    /// which are inherited. Unsigned fields start at 0 and strings at null until loaded or set, and
    /// a Default write emits whatever they hold at that moment.
    /// </summary>
    private uint adapterId;
    private string adminState;
    private uint aggrPortId;
    private string chassisId;
    private string childAction;
    private string discovery;
    private string epDn;
    /// <summary>
    /// The fsm fields have no meta entry and no public accessor. fsmProgr and fsmTry are bytes, so
    /// their attributes must parse as 0-255. A value such as "300" makes XmlConvert.ToByte throw,
    /// and LoadFromXml then records it under the extra properties instead.
    /// </summary>
    private string fsmDescr;
    private string fsmPrev;
    private byte fsmProgr;
    private string fsmRmtInvErrCode;
    private string fsmRmtInvErrDescr;
    private string fsmRmtInvRslt;
    private string fsmStageDescr;
    private string fsmStamp;
    private string fsmStatus;
    private byte fsmTry;
    private uint id;
    private string ifRole;
    private string ifType;
    private string linkState;
    private string lldpMac;
    private string locale;
    private string mac;
    private string macAddrType;
    private string name;
    private string operState;
    private string operStateDesc;
    private uint peerAggrPortId;
    private string peerChassisId;
    private string peerDn;
    private uint peerPortId;
    private uint peerSlotId;
    private string physEpDn;
    private uint portId;
    private string purpose;
    private string sacl;
    private string side;
    private uint slotId;
    private string switchId;
    private string transport;
    private string type;
    
    #endregion

    
    #region Constructor
    
    /// <summary>
    /// Sets nothing. Every field keeps its default, and this class does not touch dirtyMask0 here,
    /// until LoadFromXml runs or one of the four setters is called.
    /// </summary>
    public AdaptorExtEthIf()
    {
    }
    
    #endregion

    
    #region Accessor
    
    /// <summary>
    /// Read-only properties like this one have no setter, so their field changes only when
    /// LoadFromXml reads the matching attribute.
    /// </summary>
    public uint AdapterId
    {
        get
        {
            return this.adapterId;
        }
    }
    
    public string AdminState
    {
        get
        {
            return this.adminState;
        }
        
        // ORs in bit 16 rather than assigning, so bits set by earlier edits stay set. Setting
        // AdminState and then Name leaves 16|128 = 144 in the mask, and a DirtyOnly write then
        // includes both attributes.
        set
        {
            this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            this.adminState = value;
        }
    }
    
    public uint AggrPortId
    {
        get
        {
            return this.aggrPortId;
        }
    }
    
    public string ChassisId
    {
        get
        {
            return this.chassisId;
        }
    }
    
    /// <summary>
    /// Protected internal, and the only writable field besides AdminState, Id and Name. Its setter
    /// marks bit 32, which WriteXml tests before writing childAction under DirtyOnly.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
        
        set
        {
            this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            this.childAction = value;
        }
    }
    
    public string Discovery
    {
        get
        {
            return this.discovery;
        }
    }
    
    public string EpDn
    {
        get
        {
            return this.epDn;
        }
    }
    
    /// <summary>
    /// The fsm getters are protected internal and read-only, and they return whatever text or byte
    /// the last LoadFromXml stored.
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
    
    public uint Id
    {
        get
        {
            return this.id;
        }
        
        // Marks bit 64 and changes only id. The inherited rn and dn fields are not rebuilt, so a
        // changed Id is not reflected in rn or dn unless they are set separately, for instance
        // from MakeRn.
        set
        {
            this.dirtyMask0 |= FLD_MASK0_ID;
            this.id = value;
        }
    }
    
    public string IfRole
    {
        get
        {
            return this.ifRole;
        }
    }
    
    public string IfType
    {
        get
        {
            return this.ifType;
        }
    }
    
    public string LinkState
    {
        get
        {
            return this.linkState;
        }
    }
    
    public string LldpMac
    {
        get
        {
            return this.lldpMac;
        }
    }
    
    public string Locale
    {
        get
        {
            return this.locale;
        }
    }
    
    public string Mac
    {
        get
        {
            return this.mac;
        }
    }
    
    public string MacAddrType
    {
        get
        {
            return this.macAddrType;
        }
    }
    
    public string Name
    {
        get
        {
            return this.name;
        }
        
        // Marks bit 128. The value is stored without checking NameMeta's 16-character pattern, so
        // a longer or oddly spelled name is passed unchanged to WriteXml.
        set
        {
            this.dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    }
    
    public string OperState
    {
        get
        {
            return this.operState;
        }
    }
    
    public string OperStateDesc
    {
        get
        {
            return this.operStateDesc;
        }
    }
    
    public uint PeerAggrPortId
    {
        get
        {
            return this.peerAggrPortId;
        }
    }
    
    public string PeerChassisId
    {
        get
        {
            return this.peerChassisId;
        }
    }
    
    public string PeerDn
    {
        get
        {
            return this.peerDn;
        }
    }
    
    public uint PeerPortId
    {
        get
        {
            return this.peerPortId;
        }
    }
    
    public uint PeerSlotId
    {
        get
        {
            return this.peerSlotId;
        }
    }
    
    public string PhysEpDn
    {
        get
        {
            return this.physEpDn;
        }
    }
    
    public uint PortId
    {
        get
        {
            return this.portId;
        }
    }
    
    public string Purpose
    {
        get
        {
            return this.purpose;
        }
    }
    
    public string Sacl
    {
        get
        {
            return this.sacl;
        }
    }
    
    public string Side
    {
        get
        {
            return this.side;
        }
    }
    
    public uint SlotId
    {
        get
        {
            return this.slotId;
        }
    }
    
    public string SwitchId
    {
        get
        {
            return this.switchId;
        }
    }
    
    public string Transport
    {
        get
        {
            return this.transport;
        }
    }
    
    public string Type
    {
        get
        {
            return this.type;
        }
    }
    
    #endregion
    
    
    #region Mutator
    
    /// <summary>
    /// The explicit cast to UcsBase throws InvalidCastException for a ManagedObject that does not
    /// derive from UcsBase. Added objects go into the same inherited child collection that
    /// LoadFromXml fills and childWriteXml writes.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((UcsBase)mo);
    }
    
    /// <summary>
    /// Assigns rather than ORs. 0xff equals FLD_MASK0, so all eight bits are set, and every
    /// attribute gated by a bit becomes eligible for a DirtyOnly write.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = 0xffu;
    }
    
    /// <summary>
    /// Uses the element name "adaptorExtEthIf", the same one given in Meta, and delegates to the
    /// overload below.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
    {
        this.WriteXml(w, "adaptorExtEthIf", option);
    }
    
    /// <summary>
    /// Writes one element named localName. Read-only attributes are written only when option is
    /// Default. The writable ones (adminState, childAction, dn, id, name, rn, status and the extra
    /// properties) are written under every option except DirtyOnly, and under DirtyOnly only when
    /// their mask bit is set. Child objects follow through childWriteXml.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
    {
        // Under DirtyOnly an object that IsDirty reports as clean writes nothing at all: no start
        // tag, no end tag, and childWriteXml is not called, so its children are skipped too.
        if (option == WriteXmlOption.DirtyOnly && IsDirty() == false) { return; }
        w.WriteStartElement(localName);
        // Read-only attributes test option == Default, not option != DirtyOnly, so any option
        // other than Default leaves them out.
        if (option == WriteXmlOption.Default)
        {
            // XmlConvert.ToString formats the number without culture-specific formatting, so
            // LoadFromXml's XmlConvert.ToUInt32 can read it back.
            w.WriteAttributeString("adapterId", XmlConvert.ToString(this.adapterId));
        }
        // This is the pattern for writable attributes: with any option other than DirtyOnly it is
        // always written, and with DirtyOnly only if its bit is set. For example, after an
        // AdminState edit, DirtyOnly writes adminState but not name.
        if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)))
        {
            w.WriteAttributeString("adminState", this.adminState);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("aggrPortId", XmlConvert.ToString(this.aggrPortId));
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("chassisId", this.chassisId);
        }
        if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("discovery", this.discovery);
        }
        // dn is an inherited field, gated by bit 1. Only MarkDirty among the methods here sets
        // that bit.
        if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & 1u) != 0)))
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("epDn", this.epDn);
        }
        // The fsm attributes are never part of a DirtyOnly write because they have no dirty bit.
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("fsmDescr", this.fsmDescr);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("fsmPrev", this.fsmPrev);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("fsmStamp", this.fsmStamp);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("fsmStatus", this.fsmStatus);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
        }
        // id goes through XmlConvert like the other unsigned fields and is gated by FLD_MASK0_ID,
        // which the Id setter sets.
        if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_ID) != 0)))
        {
            w.WriteAttributeString("id", XmlConvert.ToString(this.id));
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("ifRole", this.ifRole);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("ifType", this.ifType);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("linkState", this.linkState);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("lldpMac", this.lldpMac);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("locale", this.locale);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("mac", this.mac);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("macAddrType", this.macAddrType);
        }
        if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_NAME) != 0)))
        {
            w.WriteAttributeString("name", this.name);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("operState", this.operState);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("operStateDesc", this.operStateDesc);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("peerAggrPortId", XmlConvert.ToString(this.peerAggrPortId));
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("peerChassisId", this.peerChassisId);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("peerDn", this.peerDn);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("peerPortId", XmlConvert.ToString(this.peerPortId));
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("peerSlotId", XmlConvert.ToString(this.peerSlotId));
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("physEpDn", this.physEpDn);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("portId", XmlConvert.ToString(this.portId));
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("purpose", this.purpose);
        }
        // rn is inherited and gated by bit 2. Like dn, it is not set through any setter in this
        // class.
        if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & 2u) != 0)))
        {
            w.WriteAttributeString("rn", this.rn);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("sacl", this.sacl);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("side", this.side);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
        }
        // status is inherited and gated by bit 4, matching the ReadWrite access of StatusMeta.
        if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & 4u) != 0)))
        {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("switchId", this.switchId);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("transport", this.transport);
        }
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("type", this.type);
        }
        // Extra properties form one group under bit 8. Each stored key is written with its first
        // letter lowered, which reverses the raising done in LoadFromXml: an unknown attribute
        // "fooBar" is stored as "FooBar" and written back as "fooBar".
        if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & 8u) != 0)))
        {
            foreach (string propName in this.xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(propName), this.xtraProperty[propName]);
            }
        }
        // Children must come after every attribute, because XmlWriter does not accept an attribute
        // once element content has been written. The same option is passed on so each child
        // applies the same Default or DirtyOnly rules.
        this.childWriteXml(w, option);
        // Closes this element. If nothing was written as content, XmlWriter emits it as a
        // self-closing tag.
        w.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader positioned on this object's start element. Each attribute is copied
    /// straight into its field, so loading does not change dirtyMask0. Nested elements become child
    /// objects built by ClassFactory and loaded with the same handle. On return the reader sits on
    /// this element's end tag, or on its attribute nodes if the element was empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Captured before the attribute loop, because once the reader moves onto an attribute node
        // IsEmptyElement reports false, and an empty element would then be read into its following
        // siblings.
        bool empty = r.IsEmptyElement;
        // The handle, which may be the default null, is stored before any parsing and is passed
        // unchanged to every child loaded below.
        this.SetHandle(handle);
        while (r.MoveToNextAttribute()) {
            try {
                // Matching is exact and case-sensitive, so "AdapterId" with a capital letter falls
                // to the default branch rather than setting adapterId.
                switch (r.Name) {
                    // Numeric attributes go through XmlConvert. A value such as "-1" or "abc"
                    // throws, and the catch below stores the raw text under "AdapterId" in the
                    // extra properties, leaving adapterId unchanged.
                    case "adapterId": this.adapterId = XmlConvert.ToUInt32(r.Value); break;
                    case "adminState": this.adminState = r.Value; break;
                    case "aggrPortId": this.aggrPortId = XmlConvert.ToUInt32(r.Value); break;
                    case "chassisId": this.chassisId = r.Value; break;
                    case "childAction": this.childAction = r.Value; break;
                    case "discovery": this.discovery = r.Value; break;
                    // dn, rn and status fill inherited fields but are read here the same way as
                    // this class's own attributes.
                    case "dn": this.dn = r.Value; break;
                    case "epDn": this.epDn = r.Value; break;
                    case "fsmDescr": this.fsmDescr = r.Value; break;
                    case "fsmPrev": this.fsmPrev = r.Value; break;
                    // A byte conversion: fsmProgr and fsmTry accept 0-255, and anything larger
                    // throws into the catch.
                    case "fsmProgr": this.fsmProgr = XmlConvert.ToByte(r.Value); break;
                    case "fsmRmtInvErrCode": this.fsmRmtInvErrCode = r.Value; break;
                    case "fsmRmtInvErrDescr": this.fsmRmtInvErrDescr = r.Value; break;
                    case "fsmRmtInvRslt": this.fsmRmtInvRslt = r.Value; break;
                    case "fsmStageDescr": this.fsmStageDescr = r.Value; break;
                    case "fsmStamp": this.fsmStamp = r.Value; break;
                    case "fsmStatus": this.fsmStatus = r.Value; break;
                    case "fsmTry": this.fsmTry = XmlConvert.ToByte(r.Value); break;
                    case "id": this.id = XmlConvert.ToUInt32(r.Value); break;
                    case "ifRole": this.ifRole = r.Value; break;
                    case "ifType": this.ifType = r.Value; break;
                    case "linkState": this.linkState = r.Value; break;
                    case "lldpMac": this.lldpMac = r.Value; break;
                    case "locale": this.locale = r.Value; break;
                    case "mac": this.mac = r.Value; break;
                    case "macAddrType": this.macAddrType = r.Value; break;
                    case "name": this.name = r.Value; break;
                    case "operState": this.operState = r.Value; break;
                    case "operStateDesc": this.operStateDesc = r.Value; break;
                    case "peerAggrPortId": this.peerAggrPortId = XmlConvert.ToUInt32(r.Value); break;
                    case "peerChassisId": this.peerChassisId = r.Value; break;
                    case "peerDn": this.peerDn = r.Value; break;
                    case "peerPortId": this.peerPortId = XmlConvert.ToUInt32(r.Value); break;
                    case "peerSlotId": this.peerSlotId = XmlConvert.ToUInt32(r.Value); break;
                    case "physEpDn": this.physEpDn = r.Value; break;
                    case "portId": this.portId = XmlConvert.ToUInt32(r.Value); break;
                    case "purpose": this.purpose = r.Value; break;
                    case "rn": this.rn = r.Value; break;
                    case "sacl": this.sacl = r.Value; break;
                    case "side": this.side = r.Value; break;
                    case "slotId": this.slotId = XmlConvert.ToUInt32(r.Value); break;
                    case "status": this.status = r.Value; break;
                    case "switchId": this.switchId = r.Value; break;
                    case "transport": this.transport = r.Value; break;
                    case "type": this.type = r.Value; break;
                    
                    // Any unrecognised attribute is kept with its first letter raised, for example
                    // "fooBar" as "FooBar", so WriteXml can emit it again.
                    default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (System.Exception) {
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // Nested elements are read only for a non-empty element. For an empty one, reading on
        // would step into the content that follows it.
        if (!empty) {
            while (r.Read()) {
                // Each child's own LoadFromXml consumes everything up to its own end tag, so the
                // first EndElement this loop meets belongs to this element. Text, comment and
                // whitespace nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name picks the class through ClassFactory. The child is added
                    // before it is loaded, so it stays in the list even if its own load throws.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
    }
    #endregion
    
    #region Utility
    /// <summary>
    /// Builds the relative name from an id in the form given by Meta's pattern "ext-eth-[Id]". For
    /// example, MakeRn(7) returns "ext-eth-7" and MakeRn(0) returns "ext-eth-0". It only returns
    /// the string and does not assign rn.
    /// </summary>
    public static string MakeRn(uint id)
    {
        return string.Format("ext-eth-{0}", id.ToString());
    }
    #endregion
    
}

}

#pragma warning restore 1591
