/*
 * Models one host Ethernet interface as an object that is read from XML and written back to XML.
 * The string constants list the values that its enumerated attributes take, the private fields
 * hold every attribute, and static UcsPropertyMeta and UcsMoMeta objects describe those attributes
 * to the surrounding framework. LoadFromXml copies a reader's attributes straight into the fields
 * and then builds child objects recursively. WriteXml emits the fields as attributes, followed by
 * the children. The five settable properties each set one bit in the inherited dirtyMask0, and
 * WriteXml's DirtyOnly mode reads those bits so that only changed writable attributes are emitted;
 * loading never touches the mask.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    /// <summary>
    /// A new instance holds no data until LoadFromXml fills its fields or a caller uses one of the
    /// five setters. Every other property is get-only and returns whatever the last load stored, so
    /// a caller changes this object's state only through AdminState, BootDev, ChildAction, Id and
    /// Order.
    /// </summary>
    public class AdaptorHostEthIf : FenvezoManagedObject
    {
        /// <summary>
        /// Values for AdminState, with passive, active and plain variants of disabled, enabled and
        /// reset-connectivity. The AdminState setter does not compare its input with these
        /// constants, so any string, including null, is stored and later written out unchanged.
        /// AdminStateMeta repeats the same nine values as its list of allowed values.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_DISABLED_ACTIVE = "disabled-active";
        public const string ADMIN_STATE_DISABLED_PASSIVE = "disabled-passive";
        public const string ADMIN_STATE_ENABLED = "enabled";
        public const string ADMIN_STATE_ENABLED_ACTIVE = "enabled-active";
        public const string ADMIN_STATE_ENABLED_PASSIVE = "enabled-passive";
        public const string ADMIN_STATE_RESET_CONNECTIVITY = "reset-connectivity";
        public const string ADMIN_STATE_RESET_CONNECTIVITY_ACTIVE = "reset-connectivity-active";
        public const string ADMIN_STATE_RESET_CONNECTIVITY_PASSIVE = "reset-connectivity-passive";

        /// <summary>
        /// Values for BootDev. The BootDev setter stores any string it is given without checking it
        /// against these two. BootDevMeta repeats the two as literal strings rather than referring
        /// to these constants, so changing one place does not change the other.
        /// </summary>
        public const string BOOT_DEV_DISABLED = "disabled";
        public const string BOOT_DEV_ENABLED = "enabled";

        /// <summary>
        /// Value for chassisId. ChassisIdMeta pairs this single named value with the range 0-255.
        /// The field is a string, and LoadFromXml copies the attribute text without checking it, so
        /// any text is stored as received.
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";

        /// <summary>
        /// Values for the read-only Discovery property. The property has no setter, so it changes
        /// only when LoadFromXml assigns the raw attribute text, and text outside this list is
        /// stored just the same.
        /// </summary>
        public const string DISCOVERY_ABSENT = "absent";
        public const string DISCOVERY_MIS_CONNECT = "mis-connect";
        public const string DISCOVERY_MISSING = "missing";
        public const string DISCOVERY_NEW = "new";
        public const string DISCOVERY_PRESENT = "present";
        public const string DISCOVERY_UN_INITIALIZED = "un-initialized";

        /// <summary>
        /// Names of stages for fsmPrev. The FSM_STATUS_ group further down holds the same eight
        /// strings for fsmStatus. Both fields are loaded as plain text and never compared with
        /// these constants inside this class.
        /// </summary>
        public const string FSM_PREV_CIRCUIT_RESET_BEGIN = "CircuitResetBegin";
        public const string FSM_PREV_CIRCUIT_RESET_DISABLE_A = "CircuitResetDisableA";
        public const string FSM_PREV_CIRCUIT_RESET_DISABLE_B = "CircuitResetDisableB";
        public const string FSM_PREV_CIRCUIT_RESET_ENABLE_A = "CircuitResetEnableA";
        public const string FSM_PREV_CIRCUIT_RESET_ENABLE_B = "CircuitResetEnableB";
        public const string FSM_PREV_CIRCUIT_RESET_FAIL = "CircuitResetFail";
        public const string FSM_PREV_CIRCUIT_RESET_SUCCESS = "CircuitResetSuccess";
        public const string FSM_PREV_NOP = "nop";

        /// <summary>
        /// Codes that fsmRmtInvErrCode may hold, ending with "none" for no error. The field is
        /// filled only from XML and is not checked against this list, so a code missing from here
        /// is still stored and written back unchanged.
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
        /// Six privilege names. The same six strings are also passed to Meta as a separate array
        /// literal in the static constructor, so editing one array leaves the other as it was.
        /// </summary>
        public new static string[] AccessPrivilege = { "admin", "ext-lan-config", "ext-lan-policy", "pn-equipment", "pn-maintenance", "read-only" };

        /// <summary>
        /// Value for fsmStamp. The field is plain text and is never parsed as a time here, so this
        /// word and any other text are stored alike.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";

        /// <summary>
        /// Values for fsmStatus. They are identical, string for string, to the FSM_PREV_ group, so
        /// a value read from either field can be compared with either set.
        /// </summary>
        public const string FSM_STATUS_CIRCUIT_RESET_BEGIN = "CircuitResetBegin";
        public const string FSM_STATUS_CIRCUIT_RESET_DISABLE_A = "CircuitResetDisableA";
        public const string FSM_STATUS_CIRCUIT_RESET_DISABLE_B = "CircuitResetDisableB";
        public const string FSM_STATUS_CIRCUIT_RESET_ENABLE_A = "CircuitResetEnableA";
        public const string FSM_STATUS_CIRCUIT_RESET_ENABLE_B = "CircuitResetEnableB";
        public const string FSM_STATUS_CIRCUIT_RESET_FAIL = "CircuitResetFail";
        public const string FSM_STATUS_CIRCUIT_RESET_SUCCESS = "CircuitResetSuccess";
        public const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// Values for hostPort. The port numbers are kept as the strings "1" and "2" rather than as
        /// numbers, so a caller compares them as text, for example hostPort == HOST_PORT_1.
        /// </summary>
        public const string HOST_PORT_1 = "1";
        public const string HOST_PORT_2 = "2";
        public const string HOST_PORT_ANY = "ANY";
        public const string HOST_PORT_NONE = "NONE";

        /// <summary>
        /// Values for the read-only IfRole property. IfRoleMeta lists the same thirteen strings as
        /// its allowed values.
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
        /// Values for the read-only IfType property. IfTypeMeta repeats these four strings as
        /// literals.
        /// </summary>
        public const string IF_TYPE_AGGREGATION = "aggregation";
        public const string IF_TYPE_PHYSICAL = "physical";
        public const string IF_TYPE_UNKNOWN = "unknown";
        public const string IF_TYPE_VIRTUAL = "virtual";

        /// <summary>
        /// Values for the read-only Lc property. LcMeta lists the same four strings.
        /// </summary>
        public const string LC_ALLOCATED = "allocated";
        public const string LC_AVAILABLE = "available";
        public const string LC_DEALLOCATED = "deallocated";
        public const string LC_REPURPOSED = "repurposed";

        /// <summary>
        /// Values for the read-only LinkState property. LinkStateMeta lists these eight strings as
        /// its allowed values, in the same alphabetical order.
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
        /// Values for operState. The OPERABILITY_ group below holds exactly the same strings, and
        /// OperStateMeta and OperabilityMeta list identical allowed values, so one comparison table
        /// serves both properties.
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
        /// Values for operability. They are the same strings as the OPER_STATE_ group, kept as a
        /// second set of names for the second property.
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
        /// Value for Order. OrderMeta pairs this single named value with the range 0-65535, and the
        /// Order setter accepts any string without checking it.
        /// </summary>
        public const string ORDER_UNSPECIFIED = "unspecified";

        /// <summary>
        /// Value for peerChassisId. It is the same string as CHASSIS_ID_N_A, and PeerChassisIdMeta
        /// uses the same 0-255 range as ChassisIdMeta.
        /// </summary>
        public const string PEER_CHASSIS_ID_N_A = "N/A";

        /// <summary>
        /// Values for perf. The THERMAL_ and VOLTAGE_ groups hold the same nine strings, and
        /// PerfMeta, ThermalMeta and VoltageMeta list the same allowed values.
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
        /// Values for the read-only Power property. PowerMeta lists these thirteen strings in the
        /// same order.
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
        /// Values for the read-only Presence property. PresenceMeta lists all of these strings as
        /// its allowed values.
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
        /// Values for the read-only Purpose property. PurposeMeta repeats these six strings.
        /// </summary>
        public const string PURPOSE_CROSSLINK = "crosslink";
        public const string PURPOSE_GENERAL = "general";
        public const string PURPOSE_MANAGEMENT = "management";
        public const string PURPOSE_OVERLAY = "overlay";
        public const string PURPOSE_UNUSED = "unused";
        public const string PURPOSE_UTILITY = "utility";

        /// <summary>
        /// Values for the read-only Side property. SideMeta allows only these two strings.
        /// </summary>
        public const string SIDE_LEFT = "left";
        public const string SIDE_RIGHT = "right";

        /// <summary>
        /// Values for the read-only SwitchId property. These are upper-case strings, and
        /// SwitchIdMeta lists the same three.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// Values for thermal. They match the PERF_ and VOLTAGE_ strings one for one.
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
        /// Values for VirtualizationPreference. They are upper-case, unlike most groups here, and
        /// C# string equality with == is ordinal and case-sensitive, so "sriov" does not match
        /// VIRTUALIZATION_PREFERENCE_SRIOV.
        /// </summary>
        public const string VIRTUALIZATION_PREFERENCE_NONE = "NONE";
        public const string VIRTUALIZATION_PREFERENCE_SRIOV = "SRIOV";
        public const string VIRTUALIZATION_PREFERENCE_SRIOV_USNIC = "SRIOV-USNIC";
        public const string VIRTUALIZATION_PREFERENCE_SRIOV_VMFEX = "SRIOV-VMFEX";
        public const string VIRTUALIZATION_PREFERENCE_VMQ = "VMQ";

        /// <summary>
        /// Values for voltage. They are the same nine strings as the PERF_ and THERMAL_ groups.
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
        /// Dirty bits, one per settable property, starting at 16. WriteXml tests the lower bits 1,
        /// 2, 4 and 8 as literals for dn, rn, status and the extra properties, so these constants
        /// begin above them to keep every flag distinct.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16u;
        private const uint FLD_MASK0_BOOTDEV = 32u;
        private const uint FLD_MASK0_CHILDACTION = 64u;
        private const uint FLD_MASK0_ID = 128u;
        private const uint FLD_MASK0_ORDER = 256u;
        /// <summary>
        /// All nine bits together: 1+2+4+8+16+32+64+128+256 = 511. MarkDirty stores this value, so
        /// that every masked check in WriteXml passes.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        /// <summary>
        /// Per-property metadata. It is assigned exactly once, by the static constructor, before
        /// any instance or static member is used. Because the fields are readonly they cannot be
        /// pointed at other objects afterwards.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta BootDevMeta;
        public static readonly UcsPropertyMeta CdnNameMeta;
        public static readonly UcsPropertyMeta ChassisIdMeta;
        public static readonly UcsPropertyMeta DiscoveryMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta EpDnMeta;
        public static readonly UcsPropertyMeta HostPortMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta IfRoleMeta;
        public static readonly UcsPropertyMeta IfTypeMeta;
        public static readonly UcsPropertyMeta LcMeta;
        public static readonly UcsPropertyMeta LinkStateMeta;
        public static readonly UcsPropertyMeta LocaleMeta;
        public static readonly UcsPropertyMeta MacMeta;
        public static readonly UcsPropertyMeta ModelMeta;
        public static readonly UcsPropertyMeta MtuMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OperQualifierReasonMeta;
        public static readonly UcsPropertyMeta OperStateMeta;
        public static readonly UcsPropertyMeta OperabilityMeta;
        public static readonly UcsPropertyMeta OrderMeta;
        public static readonly UcsPropertyMeta OriginalMacMeta;
        public static readonly UcsPropertyMeta PciAddrMeta;
        public static readonly UcsPropertyMeta PciFuncMeta;
        public static readonly UcsPropertyMeta PciSlotMeta;
        public static readonly UcsPropertyMeta PeerChassisIdMeta;
        public static readonly UcsPropertyMeta PeerDnMeta;
        public static readonly UcsPropertyMeta PeerPortIdMeta;
        public static readonly UcsPropertyMeta PeerSlotIdMeta;
        public static readonly UcsPropertyMeta PerfMeta;
        public static readonly UcsPropertyMeta PfDnMeta;
        public static readonly UcsPropertyMeta PortIdMeta;
        public static readonly UcsPropertyMeta PowerMeta;
        public static readonly UcsPropertyMeta PresenceMeta;
        public static readonly UcsPropertyMeta PurposeMeta;
        public static readonly UcsPropertyMeta RevisionMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SerialMeta;
        public static readonly UcsPropertyMeta SideMeta;
        public static readonly UcsPropertyMeta SlotIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        public static readonly UcsPropertyMeta ThermalMeta;
        public static readonly UcsPropertyMeta TransportMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsPropertyMeta VendorMeta;
        public static readonly UcsPropertyMeta VirtualizationPreferenceMeta;
        public static readonly UcsPropertyMeta VnicDnMeta;
        public static readonly UcsPropertyMeta VoltageMeta;
        /// <summary>
        /// Class-level metadata that ties this type's XML tag, relative-name pattern, child
        /// classes, privileges and property metas together. It is built last in the static
        /// constructor because it takes the property metas as input.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Backing fields for every attribute. The string fields keep the XML text exactly as read.
        /// The numeric fields are converted by XmlConvert in LoadFromXml and turned back to text by
        /// XmlConvert.ToString in WriteXml.
        /// </summary>
        private string adminState;
        private string bootDev;
        private string cdnName;
        private string chassisId;
        private string childAction;
        private string discovery;
        private string epDn;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt64. Text that is negative, non-numeric or above
        /// 18446744073709551615 throws, and the catch in LoadFromXml then stores the text in
        /// xtraProperty under "FltAggr", leaving this field at its earlier value.
        /// </summary>
        private ulong fltAggr;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// A byte, so only 0-255 parses. For example, fsmProgr="300" overflows, the raw "300" goes
        /// into xtraProperty["FsmProgr"], and this field keeps its earlier value, which is zero for
        /// a new instance.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        /// <summary>
        /// Also a byte, parsed the same way as fsmProgr, so values above 255 end up in xtraProperty
        /// instead of here.
        /// </summary>
        private byte fsmTry;
        private string hostPort;
        /// <summary>
        /// Naming value of the object, the one MakeRn places in "host-eth-{id}". IdMeta marks it as
        /// a Naming property with the full uint range.
        /// </summary>
        private uint id;
        private string ifRole;
        private string ifType;
        private string lc;
        private string linkState;
        private string locale;
        private string mac;
        private string model;
        /// <summary>
        /// Stored as a uint. MtuMeta gives the range 1500-9000, but LoadFromXml checks only that
        /// the text is a valid uint, so for example mtu="100" is stored as 100.
        /// </summary>
        private uint mtu;
        private string name;
        private string operQualifierReason;
        private string operState;
        private string operability;
        private string order;
        private string originalMac;
        private string pciAddr;
        private uint pciFunc;
        private uint pciSlot;
        private string peerChassisId;
        private string peerDn;
        private uint peerPortId;
        private uint peerSlotId;
        private string perf;
        private string pfDn;
        private uint portId;
        private string power;
        private string presence;
        private string purpose;
        private string revision;
        private string sacl;
        private string serial;
        private string side;
        private uint slotId;
        private string switchId;
        private string thermal;
        private string transport;
        private string type;
        private string vendor;
        private string virtualizationPreference;
        private string vnicDn;
        private string voltage;

        /// <summary>
        /// Overwrites the mask rather than OR-ing into it. After this call every masked condition
        /// in WriteXml is true, so a DirtyOnly write includes adminState, bootDev, childAction, dn,
        /// id, order, rn, status and all extra properties. Read-only attributes stay out, because
        /// they depend only on WriteAll.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = AdaptorHostEthIf.FLD_MASK0;
        }

        /// <summary>
        /// Settable administrative state. The getter returns the loaded or assigned text. The
        /// setter raises bit 16, so that a later DirtyOnly write includes adminState.
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            set
            {
                // OR-ing keeps bits left by earlier setters. There is no comparison with the old
                // value, so assigning the same string again still marks the attribute dirty.
                this.dirtyMask0 |= AdaptorHostEthIf.FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        /// <summary>
        /// Settable boot flag. The pattern is the same as AdminState, except that its setter raises
        /// bit 32.
        /// </summary>
        public string BootDev
        {
            get
            {
                return this.bootDev;
            }

            set
            {
                // The mask is raised before the value is stored. Neither step can fail, so both
                // always take effect together.
                this.dirtyMask0 |= AdaptorHostEthIf.FLD_MASK0_BOOTDEV;
                this.bootDev = value;
            }
        }

        /// <summary>
        /// Read-only. No setter exists, so only LoadFromXml fills it, and WriteXml writes it only
        /// under WriteAll, never in a DirtyOnly write.
        /// </summary>
        public string CdnName
        {
            get
            {
                return this.cdnName;
            }
        }

        /// <summary>
        /// Read-only string, filled by LoadFromXml and written by WriteXml only under WriteAll.
        /// </summary>
        public string ChassisId
        {
            get
            {
                return this.chassisId;
            }
        }

        /// <summary>
        /// Visible only to this assembly and to subclasses. Its setter raises bit 64, which brings
        /// childAction into DirtyOnly output.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= AdaptorHostEthIf.FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Read-only. It holds the raw discovery text from the last load.
        /// </summary>
        public string Discovery
        {
            get
            {
                return this.discovery;
            }
        }

        /// <summary>
        /// Read-only text loaded as is, with no pattern check in this class.
        /// </summary>
        public string EpDn
        {
            get
            {
                return this.epDn;
            }
        }

        /// <summary>
        /// The fsm and fltAggr accessors from here down are protected internal and get-only. Code
        /// outside the assembly and its subclasses cannot read them, and no code here changes them
        /// except LoadFromXml.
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

        protected internal string FsmPrev
        {
            get
            {
                return this.fsmPrev;
            }
        }

        /// <summary>
        /// Returns the byte parsed from fsmProgr. It stays at its default of zero until a valid
        /// value between 0 and 255 has been loaded.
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

        /// <summary>
        /// Byte counter parsed from fsmTry. It has the same 0-255 limit as FsmProgr.
        /// </summary>
        protected internal byte FsmTry
        {
            get
            {
                return this.fsmTry;
            }
        }

        /// <summary>
        /// Read-only. It holds text such as "1", "2", "ANY" or "NONE" after a load.
        /// </summary>
        public string HostPort
        {
            get
            {
                return this.hostPort;
            }
        }

        /// <summary>
        /// Settable naming value. The setter raises bit 128, but it does not touch the rn or dn
        /// fields, so a caller that changes Id must also build a matching relative name itself, for
        /// example with MakeRn.
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }

            set
            {
                // Marks id dirty, so a DirtyOnly write emits it through XmlConvert.ToString.
                this.dirtyMask0 |= AdaptorHostEthIf.FLD_MASK0_ID;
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

        /// <summary>
        /// Read-only. It holds the text of the lc attribute.
        /// </summary>
        public string Lc
        {
            get
            {
                return this.lc;
            }
        }

        public string LinkState
        {
            get
            {
                return this.linkState;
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

        public string Model
        {
            get
            {
                return this.model;
            }
        }

        /// <summary>
        /// Read-only uint. It stays 0 until an mtu attribute has been parsed successfully.
        /// </summary>
        public uint Mtu
        {
            get
            {
                return this.mtu;
            }
        }

        /// <summary>
        /// Read-only. NameMeta pairs it with a pattern of up to 16 letters, digits and the
        /// characters "-.:_", but no code here checks that pattern.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public string OperQualifierReason
        {
            get
            {
                return this.operQualifierReason;
            }
        }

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

        /// <summary>
        /// Settable. Its setter raises bit 256, the highest bit inside FLD_MASK0.
        /// </summary>
        public string Order
        {
            get
            {
                return this.order;
            }

            set
            {
                // Once set, bit 256 stays on until something clears dirtyMask0; nothing in this
                // class clears it.
                this.dirtyMask0 |= AdaptorHostEthIf.FLD_MASK0_ORDER;
                this.order = value;
            }
        }

        public string OriginalMac
        {
            get
            {
                return this.originalMac;
            }
        }

        /// <summary>
        /// Read-only text. PciAddrMeta passes the pair 0 and 510 for it, as it does for model,
        /// revision, serial and vendor.
        /// </summary>
        public string PciAddr
        {
            get
            {
                return this.pciAddr;
            }
        }

        /// <summary>
        /// Read-only uint parsed from pciFunc. Text that fails to parse goes into xtraProperty
        /// instead.
        /// </summary>
        public uint PciFunc
        {
            get
            {
                return this.pciFunc;
            }
        }

        public uint PciSlot
        {
            get
            {
                return this.pciSlot;
            }
        }

        /// <summary>
        /// Read-only. It shares the "N/A" value and the 0-255 range with ChassisId.
        /// </summary>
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

        /// <summary>
        /// Read-only uint parsed from peerPortId, with the same failure path into xtraProperty as
        /// the other numbers.
        /// </summary>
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

        public string Perf
        {
            get
            {
                return this.perf;
            }
        }

        public string PfDn
        {
            get
            {
                return this.pfDn;
            }
        }

        public uint PortId
        {
            get
            {
                return this.portId;
            }
        }

        public string Power
        {
            get
            {
                return this.power;
            }
        }

        public string Presence
        {
            get
            {
                return this.presence;
            }
        }

        public string Purpose
        {
            get
            {
                return this.purpose;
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
        /// Read-only. SaclMeta pairs it with a comma-separated pattern built from none, del, mod,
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

        public string Side
        {
            get
            {
                return this.side;
            }
        }

        /// <summary>
        /// Read-only uint parsed from slotId.
        /// </summary>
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

        public string Thermal
        {
            get
            {
                return this.thermal;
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

        public string Vendor
        {
            get
            {
                return this.vendor;
            }
        }

        /// <summary>
        /// Read-only. It holds one of the upper-case preference strings after a load.
        /// </summary>
        public string VirtualizationPreference
        {
            get
            {
                return this.virtualizationPreference;
            }
        }

        public string VnicDn
        {
            get
            {
                return this.vnicDn;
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
        /// Casts to UcsBase before adding the object. An object that is a ManagedObject but not a
        /// UcsBase therefore throws InvalidCastException, and nothing is added to the child list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.WriteAll)
        {
            // Uses the fixed element name "adaptorHostEthIf", the same tag that Meta records, so
            // the output can be read back by a loader that dispatches on tag names.
            this.WriteXml(w, "adaptorHostEthIf", option);
        }

        /// <summary>
        /// Writes this object as one element. Writable attributes are emitted under WriteAll, and
        /// under DirtyOnly only when their dirty bit is set. Read-only attributes are emitted only
        /// under WriteAll. Children are then written through childWriteXml with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.WriteAll)
        {
            // A clean object under DirtyOnly returns before the start element is written, so it
            // contributes nothing at all, not even an empty tag.
            if (option == WriteXmlOption.DirtyOnly && this.IsDirty() == false)
            {
                return;
            }

            // The start element is opened only after the dirty check. Every attribute call below
            // must come before any child content, because XmlWriter allows attributes only right
            // after a start element.
            w.WriteStartElement(localName);

            // Masked form. Under DirtyOnly the attribute appears only if bit 16 is set. Under any
            // other option it is always written.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & AdaptorHostEthIf.FLD_MASK0_ADMINSTATE) != 0)
            {
                
                w.WriteAttributeString("adminState", this.adminState);
            }

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & AdaptorHostEthIf.FLD_MASK0_BOOTDEV) != 0)
            {
                
                w.WriteAttributeString("bootDev", this.bootDev);
            }

            // WriteAll-only form, used for every read-only attribute. Under DirtyOnly, and under
            // any option other than WriteAll, the attribute is left out.
            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("cdnName", this.cdnName);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("chassisId", this.chassisId);
            }

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & AdaptorHostEthIf.FLD_MASK0_CHILDACTION) != 0)
            {
                
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("discovery", this.discovery);
            }

            // Bit 1 is tested as a literal for the inherited dn field. No setter in this class
            // raises it, so apart from MarkDirty it comes only from code outside this class.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("epDn", this.epDn);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                // XmlConvert.ToString formats numbers without culture-specific separators, so the
                // text matches what XmlConvert.ToUInt64 in LoadFromXml parses back.
                w.WriteAttributeString("fltAggr", XmlConvert.ToString(this.fltAggr));
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("hostPort", this.hostPort);
            }

            // id is a masked attribute, emitted under DirtyOnly once the Id setter has raised bit
            // 128.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & AdaptorHostEthIf.FLD_MASK0_ID) != 0)
            {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("ifRole", this.ifRole);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("ifType", this.ifType);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("lc", this.lc);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("linkState", this.linkState);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("locale", this.locale);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("mac", this.mac);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("model", this.model);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("mtu", XmlConvert.ToString(this.mtu));
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("operQualifierReason", this.operQualifierReason);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("operState", this.operState);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("operability", this.operability);
            }

            // order is the last masked property attribute, keyed to bit 256.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & AdaptorHostEthIf.FLD_MASK0_ORDER) != 0)
            {
                w.WriteAttributeString("order", this.order);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("originalMac", this.originalMac);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("pciAddr", this.pciAddr);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("pciFunc", XmlConvert.ToString(this.pciFunc));
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("pciSlot", XmlConvert.ToString(this.pciSlot));
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("peerChassisId", this.peerChassisId);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("peerDn", this.peerDn);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("peerPortId", XmlConvert.ToString(this.peerPortId));
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("peerSlotId", XmlConvert.ToString(this.peerSlotId));
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("perf", this.perf);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("pfDn", this.pfDn);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("portId", XmlConvert.ToString(this.portId));
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("power", this.power);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("presence", this.presence);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("purpose", this.purpose);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("revision", this.revision);
            }

            // Bit 2 is tested as a literal for the inherited rn field.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("serial", this.serial);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("side", this.side);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
            }

            // Bit 4 is tested as a literal for the inherited status field.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("switchId", this.switchId);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("thermal", this.thermal);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("transport", this.transport);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("type", this.type);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("virtualizationPreference", this.virtualizationPreference);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("vnicDn", this.vnicDn);
            }

            if (option == WriteXmlOption.WriteAll)
            {
                w.WriteAttributeString("voltage", this.voltage);
            }

            // Bit 8 covers the extra properties as a group. Either every entry in xtraProperty is
            // written or none is.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0)
            {
                // Write XtraProperty
                foreach (string i in this.xtraProperty.Keys)
                {
                    // Keys are stored with an upper-case first letter and written with a
                    // lower-case one. For example, the attribute "fooBar" is loaded as key
                    // "FooBar" and written back as "fooBar", so unknown attributes survive a
                    // load-and-write cycle.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(i), this.xtraProperty[i]);
                }
            }

            // Children come after all attributes and before the end element, because XmlWriter
            // rejects attributes once child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It fills the fields
        /// from the attributes and, unless the element is empty, reads child elements until the
        /// matching end element. Each child is loaded recursively with the same handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node, IsEmptyElement reports false and the empty case could no longer be recognised.
            bool wasEmpty = r.IsEmptyElement;

            // The handle is stored before any attribute is read, and the same handle is passed to
            // every child below.
            this.SetHandle(handle);

            // Load attributes
            while (r.MoveToNextAttribute())
            {
                // Each attribute is wrapped in its own try, so a single bad value does not stop
                // the rest of the attributes from loading.
                try
                {
                    // XmlReader.Name is the qualified name, so a prefixed attribute such as "x:id"
                    // and namespace declarations such as "xmlns" fall through to the default
                    // branch.
                    switch (r.Name)
                    {
                        case "adminState":
                            // Fields are assigned directly rather than through the setters, so
                            // loading leaves dirtyMask0 untouched and a freshly loaded object has
                            // no new dirty bits.
                            this.adminState = r.Value;
                            break;
                        case "bootDev":
                            this.bootDev = r.Value;
                            break;
                        case "cdnName":
                            this.cdnName = r.Value;
                            break;
                        case "chassisId":
                            this.chassisId = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "discovery":
                            this.discovery = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "epDn":
                            this.epDn = r.Value;
                            break;
                        case "fltAggr":
                            // The numeric cases call XmlConvert, which throws on non-numeric or
                            // out-of-range text. The catch below handles those cases.
                            this.fltAggr = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "fsmDescr":
                            this.fsmDescr = r.Value;
                            break;
                        case "fsmPrev":
                            this.fsmPrev = r.Value;
                            break;
                        case "fsmProgr":
                            this.fsmProgr = XmlConvert.ToByte(r.Value);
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
                            this.fsmTry = XmlConvert.ToByte(r.Value);
                            break;
                        case "hostPort":
                            this.hostPort = r.Value;
                            break;
                        case "id":
                            // id is parsed as a uint. For example, "3" gives 3, while "-1" or
                            // "4294967296" throws and goes to xtraProperty.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "ifRole":
                            this.ifRole = r.Value;
                            break;
                        case "ifType":
                            this.ifType = r.Value;
                            break;
                        case "lc":
                            this.lc = r.Value;
                            break;
                        case "linkState":
                            this.linkState = r.Value;
                            break;
                        case "locale":
                            this.locale = r.Value;
                            break;
                        case "mac":
                            this.mac = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "mtu":
                            // Parses only the uint range. The 1500-9000 range in MtuMeta is not
                            // applied here.
                            this.mtu = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "name":
                            this.name = r.Value;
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
                        case "order":
                            this.order = r.Value;
                            break;
                        case "originalMac":
                            this.originalMac = r.Value;
                            break;
                        case "pciAddr":
                            this.pciAddr = r.Value;
                            break;
                        case "pciFunc":
                            this.pciFunc = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "pciSlot":
                            this.pciSlot = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "peerChassisId":
                            this.peerChassisId = r.Value;
                            break;
                        case "peerDn":
                            this.peerDn = r.Value;
                            break;
                        case "peerPortId":
                            this.peerPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "peerSlotId":
                            this.peerSlotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "perf":
                            this.perf = r.Value;
                            break;
                        case "pfDn":
                            this.pfDn = r.Value;
                            break;
                        case "portId":
                            this.portId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "power":
                            this.power = r.Value;
                            break;
                        case "presence":
                            this.presence = r.Value;
                            break;
                        case "purpose":
                            this.purpose = r.Value;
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
                        case "side":
                            this.side = r.Value;
                            break;
                        case "slotId":
                            this.slotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "switchId":
                            this.switchId = r.Value;
                            break;
                        case "thermal":
                            this.thermal = r.Value;
                            break;
                        case "transport":
                            this.transport = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        case "virtualizationPreference":
                            this.virtualizationPreference = r.Value;
                            break;
                        case "vnicDn":
                            this.vnicDn = r.Value;
                            break;
                        case "voltage":
                            this.voltage = r.Value;
                            break;
                        // Any name not listed above is kept in xtraProperty with its first letter
                        // upper-cased, for example "newAttr" becomes "NewAttr", so WriteXml can
                        // emit it again.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached when a numeric conversion throws. The raw text is kept under the
                    // upper-cased name, for example portId="abc" becomes
                    // xtraProperty["PortId"]="abc", and the field keeps its earlier value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }    
            }

            // Empty element
            if (wasEmpty)
            {
                // A self-closing element has no children and no end tag, so reading further would
                // consume the parent's next node.
                return;
            }

            // Load child objects
            while (r.Read())
            {
                // End of parent element
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Stops on the first end element. Each nested child consumes its own content
                    // and returns positioned on its own end element, so the end element seen here
                    // belongs to this object.
                    return;
                }

                // Only element nodes create children. Text, comments and whitespace between them
                // are skipped by the loop.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The object's type is chosen from the element's tag name by ClassFactory.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    // The child is added before its own content is loaded, so it is already in the
                    // list even if its LoadFromXml throws partway through.
                    this.child.Add(mo);
                    // Recursive call. When it returns, the reader sits on the child's end element
                    // or on the child's self-closing tag, and the next Read moves past it.
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from an id following Meta's "host-eth-[Id]" pattern; for
        /// example, MakeRn(3) returns "host-eth-3". It is static and does not change any instance's
        /// rn field.
        /// </summary>
        public static string MakeRn(uint id)
        {
            return string.Format("host-eth-{0}", id.ToString());
        }

        /// <summary>
        /// Leaves every field at its default, with strings null and numbers zero, until LoadFromXml
        /// or the setters fill them.
        /// </summary>
        public AdaptorHostEthIf()
        {
        }

        /// <summary>
        /// Runs once before the first use of the type. The property metas are created first,
        /// because Meta's array literal reads them; building Meta earlier would put null entries in
        /// that array.
        /// </summary>
        static AdaptorHostEthIf()
        {
            // Arguments in order: property name, XML attribute name, CLR type, version, access
            // type, two nullable values, a pattern, allowed values and a range. AdminState is
            // ReadWrite, which matches its public setter.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", ADMIN_STATE_DISABLED_ACTIVE, ADMIN_STATE_DISABLED_PASSIVE, ADMIN_STATE_ENABLED, ADMIN_STATE_ENABLED_ACTIVE, ADMIN_STATE_ENABLED_PASSIVE, ADMIN_STATE_RESET_CONNECTIVITY, ADMIN_STATE_RESET_CONNECTIVITY_ACTIVE, ADMIN_STATE_RESET_CONNECTIVITY_PASSIVE }, new string[] { @"0-4294967295" });
            BootDevMeta = new UcsPropertyMeta("BootDev", "bootDev", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled" }, new string[] { @"0-4294967295" });
            // This pattern allows up to 16 characters taken from letters, digits and "-.:_", for
            // example "eth0" or "vnic-1.a".
            CdnNameMeta = new UcsPropertyMeta("CdnName", "cdnName", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { @"0-4294967295" });
            ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "N/A" }, new string[] { @"0-255" });
            DiscoveryMeta = new UcsPropertyMeta("Discovery", "discovery", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "absent", "mis-connect", "missing", "new", "present", "un-initialized" }, new string[] { @"0-4294967295" });
            // The dn-style metas (Dn, EpDn, PeerDn, PfDn, Rn, VnicDn) pass 0 and FLD_MASK0_ORDER,
            // which is 256, in the two nullable slots. The model, pciAddr, revision, serial and
            // vendor metas pass 0 and 510 there instead.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_ORDER, null, new string[] { }, new string[] { @"0-4294967295" });
            EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_ORDER, null, new string[] { }, new string[] { @"0-4294967295" });
            HostPortMeta = new UcsPropertyMeta("HostPort", "hostPort", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "1", "2", "ANY", "NONE" }, new string[] { @"0-4294967295" });
            // Id is the only property whose access type is Naming, which matches its role in the
            // "host-eth-[Id]" pattern.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
            IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "diag", "fcoe-nas-storage", "fcoe-storage", "fcoe-uplink", "mgmt", "monitor", "nas-storage", "network", "network-fcoe-uplink", "server", "service", "storage", "unknown" }, new string[] { @"0-4294967295" });
            IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "aggregation", "physical", "unknown", "virtual" }, new string[] { @"0-4294967295" });
            LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "allocated", "available", "deallocated", "repurposed" }, new string[] { @"0-4294967295" });
            LinkStateMeta = new UcsPropertyMeta("LinkState", "linkState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "admin-down", "down", "error", "offline", "unallocated", "unavailable", "unknown", "up" }, new string[] { @"0-4294967295" });
            // This pattern accepts up to six tokens from defaultValue, unknown, server, chassis,
            // internal and external, separated by commas, for example "server,chassis".
            LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] { }, new string[] { @"0-4294967295" });
            // This pattern accepts six hex pairs separated by colons, for example
            // "00:1a:2b:3c:4d:5e", or the single character "0".
            MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] { }, new string[] { @"0-4294967295" });
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
            // The only numeric meta with a range narrower than the full uint range, 1500-9000.
            MtuMeta = new UcsPropertyMeta("Mtu", "mtu", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"1500-9000" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { @"0-4294967295" });
            OperQualifierReasonMeta = new UcsPropertyMeta("OperQualifierReason", "operQualifierReason", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { @"0-4294967295" });
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "accessibility-problem", "auto-upgrade", "backplane-port-problem", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "link-activate-blocked", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem" }, new string[] { @"0-4294967295" });
            OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "accessibility-problem", "auto-upgrade", "backplane-port-problem", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "link-activate-blocked", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem" }, new string[] { @"0-4294967295" });
            // Order is ReadWrite, with the single named value "unspecified" and the range 0-65535.
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "unspecified" }, new string[] { @"0-65535" });
            OriginalMacMeta = new UcsPropertyMeta("OriginalMac", "originalMac", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] { }, new string[] { @"0-4294967295" });
            PciAddrMeta = new UcsPropertyMeta("PciAddr", "pciAddr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
            PciFuncMeta = new UcsPropertyMeta("PciFunc", "pciFunc", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
            PciSlotMeta = new UcsPropertyMeta("PciSlot", "pciSlot", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
            PeerChassisIdMeta = new UcsPropertyMeta("PeerChassisId", "peerChassisId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "N/A" }, new string[] { @"0-255" });
            PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_ORDER, null, new string[] { }, new string[] { @"0-4294967295" });
            PeerPortIdMeta = new UcsPropertyMeta("PeerPortId", "peerPortId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
            PeerSlotIdMeta = new UcsPropertyMeta("PeerSlotId", "peerSlotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
            PerfMeta = new UcsPropertyMeta("Perf", "perf", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable" }, new string[] { @"0-4294967295" });
            PfDnMeta = new UcsPropertyMeta("PfDn", "pfDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_ORDER, null, new string[] { }, new string[] { @"0-4294967295" });
            PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
            PowerMeta = new UcsPropertyMeta("Power", "power", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "degraded", "error", "failed", "not-supported", "off", "offduty", "offline", "ok", "on", "online", "power-save", "test", "unknown" }, new string[] { @"0-4294967295" });
            PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "empty", "equipped", "equipped-deprecated", "equipped-disc-error", "equipped-disc-in-progress", "equipped-disc-not-started", "equipped-disc-unknown", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-slave", "equipped-unsupported", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "mismatch-slave", "missing", "missing-slave", "not-supported", "unauthorized", "unknown" }, new string[] { @"0-4294967295" });
            PurposeMeta = new UcsPropertyMeta("Purpose", "purpose", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "crosslink", "general", "management", "overlay", "unused", "utility" }, new string[] { @"0-4294967295" });
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_ORDER, null, new string[] { }, new string[] { @"0-4294967295" });
            // Up to five tokens from none, del, mod, addchild and cascade, comma-separated, for
            // example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { @"0-4294967295" });
            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
            SideMeta = new UcsPropertyMeta("Side", "side", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "left", "right" }, new string[] { @"0-4294967295" });
            SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
            // This pattern accepts up to four comma-separated tokens from removed, created,
            // modified and deleted, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "A", "B", "NONE" }, new string[] { @"0-4294967295" });
            ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable" }, new string[] { @"0-4294967295" });
            // Transport and Type use the same comma-list pattern shape: up to five tokens taken
            // from their own word sets.
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] { }, new string[] { @"0-4294967295" });
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] { }, new string[] { @"0-4294967295" });
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
            VirtualizationPreferenceMeta = new UcsPropertyMeta("VirtualizationPreference", "virtualizationPreference", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NONE", "SRIOV", "SRIOV-USNIC", "SRIOV-VMFEX", "VMQ" }, new string[] { @"0-4294967295" });
            VnicDnMeta = new UcsPropertyMeta("VnicDn", "vnicDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_ORDER, null, new string[] { }, new string[] { @"0-4294967295" });
            VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable" }, new string[] { @"0-4294967295" });

            // The arguments are the class name, the XML tag used by WriteXml, the relative-name
            // pattern matching MakeRn, a version, ReadOnly access, the class names of allowed
            // children, the same privilege names as AccessPrivilege, and the property metas built
            // above.
            Meta = new UcsMoMeta("AdaptorHostEthIf", "adaptorHostEthIf", "host-eth-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "AdaptorEthAdvFilterProfile", "AdaptorEthArfsProfile", "AdaptorEthCompQueueProfile", "AdaptorEthFailoverProfile", "AdaptorEthInterruptProfile", "AdaptorEthInterruptScalingProfile", "AdaptorEthNVGREProfile", "AdaptorEthOffloadProfile", "AdaptorEthPortBySizeLargeStats", "AdaptorEthPortBySizeSmallStats", "AdaptorEthPortErrStats", "AdaptorEthPortMcastStats", "AdaptorEthPortOutsizedStats", "AdaptorEthPortStats", "AdaptorEthRecvQueueProfile", "AdaptorEthRoCEProfile", "AdaptorEthVxLANProfile", "AdaptorEthWorkQueueProfile", "AdaptorExtIpV6RssHashProfile", "AdaptorFcOEIf", "AdaptorHostEthIfFsm", "AdaptorHostEthIfFsmTask", "AdaptorIpV4RssHashProfile", "AdaptorIpV6RssHashProfile", "AdaptorRssProfile", "AdaptorUsnicConnDef", "AdaptorVlan", "AdaptorVnicStats", "DcxVIf", "DhcpAcquired", "EventInst", "FaultInst", "FirmwareBootDefinition", "FirmwareRunning", "MgmtIf", "NetworkIfStats" }, new string[] { "admin", "ext-lan-config", "ext-lan-policy", "pn-equipment", "pn-maintenance", "read-only" }, new UcsPropertyMeta[] { AdminStateMeta, BootDevMeta, CdnNameMeta, ChassisIdMeta, DiscoveryMeta, DnMeta, EpDnMeta, HostPortMeta, IdMeta, IfRoleMeta, IfTypeMeta, LcMeta, LinkStateMeta, LocaleMeta, MacMeta, ModelMeta, MtuMeta, NameMeta, OperQualifierReasonMeta, OperStateMeta, OperabilityMeta, OrderMeta, OriginalMacMeta, PciAddrMeta, PciFuncMeta, PciSlotMeta, PeerChassisIdMeta, PeerDnMeta, PeerPortIdMeta, PeerSlotIdMeta, PerfMeta, PfDnMeta, PortIdMeta, PowerMeta, PresenceMeta, PurposeMeta, RevisionMeta, RnMeta, SaclMeta, SerialMeta, SideMeta, SlotIdMeta, StatusMeta, SwitchIdMeta, ThermalMeta, TransportMeta, TypeMeta, VendorMeta, VirtualizationPreferenceMeta, VnicDnMeta, VoltageMeta });
        }
    }
}
