/*
 * Represents one firmware-system FSM managed object as private fields that are filled from XML by
 * LoadFromXml and written back out by WriteXml, with a static UcsPropertyMeta table describing
 * each property's XML name, type, version, access and allowed values or pattern. Data flows in one
 * direction per call: LoadFromXml copies known attributes into fields, puts unknown or unparsable
 * ones in xtraProperty, and then builds nested child objects through ClassFactory. WriteXml emits
 * the element, its attributes in a fixed order and then the children. There are no setters, so the
 * getters return only what the last LoadFromXml stored, or the type defaults before any load.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Holds read-only state for a single FSM node whose relative name is always "fsm" (see MakeRn
    /// and Meta). Its values arrive only through LoadFromXml, and children only through LoadFromXml
    /// or AddChild.
    /// </summary>
    public class FirmwareSystemFsm : FenvezoManagedObject
    {
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// These three strings are the allowed values listed in CurrentFsmMeta. CURRENT_FSM_NOP and
        /// FSM_STATUS_NOP are both "nop", so a bare "nop" cannot show which property it came from.
        /// </summary>
        public const string CURRENT_FSM_APPLY_CATALOG_PACK = "ApplyCatalogPack";
        public const string CURRENT_FSM_DEPLOY = "Deploy";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// No property meta in this class refers to the FSM_STATUS_ constants. LoadFromXml stores
        /// fsmStatus as whatever raw string the XML holds, without checking it against this set.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// The RMT_ERR_CODE_ constants are passed as the allowed-value list of RmtErrCodeMeta.
        /// Their mixed casing is part of each value, and LoadFromXml still stores a rmtErrCode
        /// outside this list unchanged.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        public const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        public const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        public const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        public const string RMT_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        public const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        public const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        public const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        public const string RMT_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        public const string RMT_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        public const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        public const string RMT_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        public const string RMT_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        public const string RMT_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        public const string RMT_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        public const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        public const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        public const string RMT_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        public const string RMT_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        public const string RMT_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        public const string RMT_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        public const string RMT_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        public const string RMT_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        public const string RMT_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        public const string RMT_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        public const string RMT_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        public const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        public const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        public const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        public const string RMT_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        public const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        public const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        public const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        public const string RMT_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        public const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        public const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        public const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        public const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        public const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        public const string RMT_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        public const string RMT_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        public const string RMT_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        public const string RMT_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        public const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        public const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        public const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        public const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        public const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        public const string RMT_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        public const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        public const string RMT_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        public const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        public const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        public const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        public const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        public const string RMT_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        public const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        public const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        public const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        public const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        public const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        public const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        public const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        public const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        public const string RMT_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        /// <summary>
        /// This is the one code without the "ERR-" prefix, and it closes the allowed list in
        /// RmtErrCodeMeta.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        /// <summary>
        /// 15 is binary 1111, so the mask covers the four low bits. In this class it is read only
        /// by MarkDirty, which assigns all four bits at once.
        /// </summary>
        private const uint FLD_MASK0 = (uint)(15);

        /// <summary>
        /// The pattern accepts a timestamp shaped dddd-dd-ddTdd:dd:dd with an optional ".ddd"
        /// millisecond part, because the fraction group is repeated {0,1} times. It checks digit
        /// positions only, not whether the month or hour values are real. COMPLETION_TIME_ is
        /// listed as the extra allowed value.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}",   new string[] {COMPLETION_TIME_,}, new string[] { "0-4294967295", });

        /// <summary>
        /// The allowed values for currentFsm are ApplyCatalogPack, Deploy and nop. LoadFromXml does
        /// not enforce them.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null,  new string[] {CURRENT_FSM_APPLY_CATALOG_PACK,CURRENT_FSM_DEPLOY,CURRENT_FSM_NOP,}, new string[] { "0-4294967295", });

        /// <summary>
        /// Descr accepts up to 256 characters drawn from letters, digits, space and the listed
        /// punctuation. Characters such as a double quote, apostrophe, angle brackets, equals,
        /// caret, backtick and backslash are outside the class, so text like a&lt;b does not match.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295", });

        /// <summary>
        /// Dn passes 0u and 256u in the two positions that most other metas leave null, as do Rn
        /// and RmtErrDescr (the latter with 510u).
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0u, 256u, null,  new string[] {}, new string[] { "0-4294967295", });

        /// <summary>
        /// "0-4294967295" is the full uint range, 0 through 2^32-1. Every meta here carries that
        /// same range string, including the string-typed ones, except Progress.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { "0-4294967295", });

        /// <summary>
        /// Progress is declared as a byte with range "0-100". The byte type alone would allow
        /// values up to 255.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null,  new string[] {}, new string[] { "0-100", });

        /// <summary>
        /// The allowed-value list is built from the RMT_ERR_CODE_ constants declared above, in the
        /// same order.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {RMT_ERR_CODE_ERR_2FA_AUTH_RETRY,RMT_ERR_CODE_ERR_ACTIVATE_FAILED,RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS,RMT_ERR_CODE_ERR_ACTIVATE_RETRY,RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS,RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA,RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND,RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE,RMT_ERR_CODE_ERR_DIAG_CANCELLED,RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED,RMT_ERR_CODE_ERR_DIAG_TEST_FAILED,RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE,RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH,RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE,RMT_ERR_CODE_ERR_DNLD_NO_FILE,RMT_ERR_CODE_ERR_DNLD_NO_SPACE,RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED,RMT_ERR_CODE_ERR_DNS_DELETE_ERROR,RMT_ERR_CODE_ERR_DNS_GET_ERROR,RMT_ERR_CODE_ERR_DNS_SET_ERROR,RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS,RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS,RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS,RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT,RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE,RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH,RMT_ERR_CODE_ERR_HTTP_SET_ERROR,RMT_ERR_CODE_ERR_HTTPS_SET_ERROR,RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS,RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR,RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR,RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR,RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG,RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY,RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR,RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED,RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS,RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY,RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE,RMT_ERR_CODE_ERR_MO_ACCESS_DENIED,RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION,RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT,RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT,RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION,RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE,RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION,RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION,RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND,RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION,RMT_ERR_CODE_ERR_NTP_DELETE_ERROR,RMT_ERR_CODE_ERR_NTP_GET_ERROR,RMT_ERR_CODE_ERR_NTP_SET_ERROR,RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED,RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS,RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT,RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG,RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED,RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS,RMT_ERR_CODE_ERR_UPDATE_FAILED,RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS,RMT_ERR_CODE_ERR_UPDATE_RETRY,RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR,RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR,RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET,RMT_ERR_CODE_ERR_AUTH_ISSUE,RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR,RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR,RMT_ERR_CODE_ERR_AUTHENTICATION,RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED,RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED,RMT_ERR_CODE_ERR_CREATE_KEYRING,RMT_ERR_CODE_ERR_CREATE_LOCALE,RMT_ERR_CODE_ERR_CREATE_ROLE,RMT_ERR_CODE_ERR_CREATE_TP,RMT_ERR_CODE_ERR_CREATE_USER,RMT_ERR_CODE_ERR_DELETE_LOCALE,RMT_ERR_CODE_ERR_DELETE_ROLE,RMT_ERR_CODE_ERR_DELETE_SESSION,RMT_ERR_CODE_ERR_DELETE_USER,RMT_ERR_CODE_ERR_DOWNGRADE_FAIL,RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS,RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN,RMT_ERR_CODE_ERR_EP_SET_ERROR,RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS,RMT_ERR_CODE_ERR_HTTP_INITIALIZING,RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED,RMT_ERR_CODE_ERR_INTERNAL_ERROR,RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR,RMT_ERR_CODE_ERR_LDAP_GET_ERROR,RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR,RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR,RMT_ERR_CODE_ERR_LDAP_SET_ERROR,RMT_ERR_CODE_ERR_LOCALE_SET_ERROR,RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED,RMT_ERR_CODE_ERR_MISSING_METHOD,RMT_ERR_CODE_ERR_MODIFY_LOCALE,RMT_ERR_CODE_ERR_MODIFY_ROLE,RMT_ERR_CODE_ERR_MODIFY_USER,RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE,RMT_ERR_CODE_ERR_MODIFY_USER_ROLE,RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR,RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR,RMT_ERR_CODE_ERR_RADIUS_GET_ERROR,RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR,RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR,RMT_ERR_CODE_ERR_RADIUS_SET_ERROR,RMT_ERR_CODE_ERR_REQUEST_TIMEOUT,RMT_ERR_CODE_ERR_RESET_ADAPTER,RMT_ERR_CODE_ERR_ROLE_SET_ERROR,RMT_ERR_CODE_ERR_SECONDARY_NODE,RMT_ERR_CODE_ERR_SERVICE_NOT_READY,RMT_ERR_CODE_ERR_SESSION_CACHE_FULL,RMT_ERR_CODE_ERR_SESSION_NOT_FOUND,RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH,RMT_ERR_CODE_ERR_SET_NETWORK,RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK,RMT_ERR_CODE_ERR_SET_PORT_CHANNEL,RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG,RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR,RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR,RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR,RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR,RMT_ERR_CODE_ERR_TACACS_SET_ERROR,RMT_ERR_CODE_ERR_TEST_ERROR_1,RMT_ERR_CODE_ERR_TEST_ERROR_2,RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR,RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED,RMT_ERR_CODE_ERR_USER_SET_ERROR,RMT_ERR_CODE_ERR_XML_PARSE_ERROR,RMT_ERR_CODE_NONE,}, new string[] { "0-4294967295", });

        /// <summary>
        /// RmtErrDescr passes 510u where Dn and Rn pass 256u.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0u, 510u, null, new string[] {}, new string[] { "0-4294967295", });

        /// <summary>
        /// The pattern matches a comma-separated list of result tokens from the fixed vocabulary:
        /// up to 32 "token," groups, then one optional final token. For example,
        /// "timeout,fw-defect" matches as one "timeout," group followed by "fw-defect". An empty
        /// string also matches, because every part is optional.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] { "0-4294967295", });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0u, 256u, null, new string[] {}, new string[] { "0-4294967295", });

        /// <summary>
        /// Sacl is the only property registered with Version302a; all the others use Version211a.
        /// Its pattern allows up to five comma-separated tokens from none, del, mod, addchild and
        /// cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295", });

        /// <summary>
        /// Status is the only property meta with ReadOnly access; the others are Internal. Its
        /// pattern allows up to four comma-separated tokens from removed, created, modified and
        /// deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295", });

        /// <summary>
        /// Ties the class together. "firmwareSystemFsm" matches the element name that the
        /// one-argument WriteXml uses, "fsm" matches MakeRn, and the single child class listed is
        /// FirmwareSystemFsmStage. The property array has 12 entries, while WriteXml writes 14
        /// attributes, because childAction and fsmStatus have no meta.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareSystemFsm", "firmwareSystemFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.Transactional, new string[] {"FirmwareSystemFsmStage"}, new string[] {""}, new UcsPropertyMeta[] {CompletionTimeMeta,CurrentFsmMeta,DescrMeta,DnMeta,InstanceIdMeta,ProgressMeta,RmtErrCodeMeta,RmtErrDescrMeta,RmtRsltMeta,RnMeta,SaclMeta,StatusMeta,});
        
        /// <summary>
        /// childAction and fsmStatus are read and written like the other attributes but have no
        /// UcsPropertyMeta entry.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        private uint instanceId;
        /// <summary>
        /// Stored as a byte, so a loaded value above 255 cannot be held here and is routed to
        /// xtraProperty by LoadFromXml's catch block.
        /// </summary>
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;

        public static string[] AccessPrivilege = { "" };
        /// <summary>
        /// Overwrites the whole dirtyMask0 with FLD_MASK0, setting all four low bits rather than
        /// adding to any bits already set. Nothing in this class sets or clears individual bits.
        /// </summary>
        public override void MarkDirty () {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// ChildAction and FsmStatus are protected internal, while every other getter is public.
        /// Like the rest, they return the raw string last loaded, or null before any load.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Each public getter returns its field as LoadFromXml last set it. Before a load, the
        /// string properties are null and the numeric ones are 0.
        /// </summary>
        public string CompletionTime
        {
            get
            {
                return completionTime;
            }
        }
        public string CurrentFsm
        {
            get
            {
                return currentFsm;
            }
        }
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        /// <summary>
        /// fsmStatus is not checked against the FSM_STATUS_ constants, so any string from the XML
        /// comes back here as is.
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return fsmStatus;
            }
        }
        public uint InstanceId
        {
            get
            {
                return instanceId;
            }
        }
        /// <summary>
        /// The value can exceed the meta's 0-100 range. For example, an attribute progress="150"
        /// parses as a byte and is returned as 150.
        /// </summary>
        public byte Progress
        {
            get
            {
                return progress;
            }
        }
        public string RmtErrCode
        {
            get
            {
                return rmtErrCode;
            }
        }
        public string RmtErrDescr
        {
            get
            {
                return rmtErrDescr;
            }
        }
        public string RmtRslt
        {
            get
            {
                return rmtRslt;
            }
        }
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not a UcsBase. No duplicate
        /// check is made, so adding the same object twice lists it twice and WriteXml will write it
        /// twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Uses "firmwareSystemFsm", the same XML name registered in Meta, so output written this
        /// way round-trips through ClassFactory by element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Os0)
        {
            WriteXml(w, "firmwareSystemFsm", option);
        }
        /// <summary>
        /// Writes one element and then its children. With Os0 it writes all 14 attributes; with any
        /// other option that reaches past the dirty check, it writes the element and children with
        /// no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Os0)
        {
            // With the Dirty option, an object whose IsDirty reports false writes nothing at all,
            // not even an empty element, and its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // The start tag must come first, and every attribute must follow it before any child
            // content, because XmlWriter rejects attributes once element content has begun.
            w.WriteStartElement(localName);
            // Each attribute below has its own identical Os0 test, so leaving out one attribute
            // for another option means changing only that attribute's guard.
            if (option == WriteXmlOption.Os0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.Os0)
            {
                w.WriteAttributeString("completionTime", completionTime);
            }
            if (option == WriteXmlOption.Os0)
            {
                w.WriteAttributeString("currentFsm", currentFsm);
            }
            if (option == WriteXmlOption.Os0)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.Os0)
            {
                // dn, rn and status are written from the same-named fields that LoadFromXml fills.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Os0)
            {
                w.WriteAttributeString("fsmStatus", fsmStatus);
            }
            if (option == WriteXmlOption.Os0)
            {
                // XmlConvert writes the number in culture-independent digits, the same form that
                // XmlConvert.ToUInt32 and ToByte read back in LoadFromXml.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(instanceId));
            }
            if (option == WriteXmlOption.Os0)
            {
                w.WriteAttributeString("progress", XmlConvert.ToString(progress));
            }
            if (option == WriteXmlOption.Os0)
            {
                w.WriteAttributeString("rmtErrCode", rmtErrCode);
            }
            if (option == WriteXmlOption.Os0)
            {
                w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
            }
            if (option == WriteXmlOption.Os0)
            {
                w.WriteAttributeString("rmtRslt", rmtRslt);
            }
            if (option == WriteXmlOption.Os0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Os0)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.Os0)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written after every attribute. Moving this call above any
            // WriteAttributeString would make that attribute call fail, because element content
            // would already have started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader positioned on this object's start element. It reads the attributes
        /// first and then the nested elements, and leaves the reader on this element's end tag, or
        /// still on its attributes if the element was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be captured before MoveToNextAttribute moves the reader onto
            // attribute nodes, where it would no longer describe the element. Without this, a
            // self-closing element would be misread as having children.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any children are built, and the same handle is passed to
            // each child's LoadFromXml.
            SetHandle(handle);
            // Visits each attribute once, in document order. A repeated known attribute name is
            // not expected in well-formed XML, so each field is assigned at most once per load.
            while (r.MoveToNextAttribute())
            {
                // The try wraps every case, so a parse failure on one attribute does not stop the
                // remaining attributes from loading.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "completionTime":
                            this.completionTime = r.Value;
                            break;
                        case "currentFsm":
                            this.currentFsm = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fsmStatus":
                            this.fsmStatus = r.Value;
                            break;
                        // XmlConvert.ToUInt32 throws on non-numeric text or on values above
                        // 4294967295. In that case the field keeps its prior value, and the raw
                        // text goes to xtraProperty through the catch block.
                        case "instanceId":
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        // XmlConvert.ToByte accepts 0 through 255. For example, "100" and "200"
                        // both load, while "300" throws and is stored in xtraProperty instead. The
                        // meta range of 0-100 is not checked here.
                        case "progress":
                            this.progress = XmlConvert.ToByte(r.Value);
                            break;
                        case "rmtErrCode":
                            this.rmtErrCode = r.Value;
                            break;
                        case "rmtErrDescr":
                            this.rmtErrDescr = r.Value;
                            break;
                        case "rmtRslt":
                            this.rmtRslt = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // An unrecognised attribute is kept rather than dropped. It is stored in
                        // xtraProperty under the key CoreUtils.FirstCharUpper returns for its
                        // name, together with its raw value.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // This records the attribute whose conversion failed in xtraProperty, under
                    // the same key form as the default branch, so the original text stays
                    // available even though the typed field was not set.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag. Reading further would consume
            // nodes that belong to the parent, so the method stops here.
            if (empty) return;
            // Walks the nodes after the start tag. Text, whitespace and comment nodes fall through
            // both tests and are skipped.
            while (r.Read())
            {
                // The first EndElement reached at this level is this element's own closing tag,
                // because each child's LoadFromXml consumes its own subtree first.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element) {
                    // The child's type is chosen by its element name, so an element named
                    // firmwareSystemFsm creates another instance of this class.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before it is loaded, so it stays in the list
                    // even if its own LoadFromXml throws partway through.
                    this.child.Add(child);
                    // The child reads its own attributes and nested elements. This loop depends on
                    // it returning with the reader on its end tag, or on its attributes if it was
                    // empty, so that the next Read moves past it.
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Always returns "fsm", the same relative name registered in Meta. It takes no key, so
        /// this object's rn does not vary by instance.
        /// </summary>
        public static string MakeRn()
        {
            string name = "fsm";
            return name;
        }
    }
}
