/*
 * Holds the read-only status record of a state machine and moves it to and from XML: the current
 * machine name, status, progress, remote error code, description and result, completion time and
 * access flags. LoadFromXml is the only code that assigns these fields, so every getter returns
 * its default until a load has run. LoadFromXml reads each attribute into its field and then
 * builds nested child objects through ClassFactory. WriteXml writes the same fields back as
 * attributes and then the children. The static metadata objects describe each property's XML name,
 * type, access, pattern and allowed values alongside the fields.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Each instance is one element of an XML tree: its own attributes live in private fields here,
    /// and its nested elements go into the inherited child collection.
    /// </summary>
    public class ComputeServerDiscPolicyFsm : FenvezoManagedObject
    {

        public const string COMPLETION_TIME_ = "";

        /// <summary>
        /// The two CURRENT_FSM_ constants are the same two strings listed as allowed values in
        /// CurrentFsmMeta, so callers can compare CurrentFsm against them.
        /// </summary>
        public const string CURRENT_FSM_RESOLVE_SCRUB_POLICY = "ResolveScrubPolicy";

        public const string CURRENT_FSM_NOP = "nop";

        /// <summary>
        /// The FSM_STATUS_ constants are comparison values for FsmStatus; no property metadata in
        /// the class lists them, and LoadFromXml stores whatever fsmStatus text arrives without
        /// checking it against this set.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";

        public const string FSM_STATUS_IN_PROGRESS = "inProgress";

        public const string FSM_STATUS_NOP = "nop";

        public const string FSM_STATUS_PENDING = "pending";

        public const string FSM_STATUS_SKIP = "skip";

        public const string FSM_STATUS_SUCCESS = "success";

        public const string FSM_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// Each RMT_ERR_CODE_ constant repeats, in the same order, one string from the
        /// allowed-value list in RmtErrCodeMeta, so RmtErrCode can be compared by name instead of
        /// by literal.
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
        /// The one code in the set without the ERR- prefix, and the last entry of the
        /// RmtErrCodeMeta list.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";

        /// <summary>
        /// Binary 1111, so the four low bits of the dirty mask; MarkDirty copies exactly this
        /// value.
        /// </summary>
        private const uint FLD_MASK0 = (UInt32)15U;

        /// <summary>
        /// The pattern passed here accepts four digits, a dash, two digits, a dash, two digits, a
        /// T, then three colon-separated pairs of digits, optionally followed by a dot and three
        /// digits. LoadFromXml does not apply it and keeps the raw text.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                    ""}, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// The allowed-value list here has exactly two entries, matching
        /// CURRENT_FSM_RESOLVE_SCRUB_POLICY and CURRENT_FSM_NOP.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {
                    "ResolveScrubPolicy",
                    "nop"}, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// The pattern allows zero to 256 characters drawn from letters, digits, space and the
        /// listed punctuation marks.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Unlike most entries, this one and RnMeta pass the numbers 0 and 256 where the others
        /// pass null; RmtErrDescrMeta passes 0 and 510.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0), new System.Nullable<uint>(256), null, new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// The instanceId value is a uint here, and LoadFromXml converts it with
        /// XmlConvert.ToUInt32, so the text must be a number from 0 to 4294967295.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// The declared range is 0-100, while the byte field can hold 0 to 255. LoadFromXml accepts
        /// any byte value, so a text of 150 is stored as 150 and a text of 300 goes to
        /// xtraProperty.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {
                    }, new string[] {
                    "0-100"});

        /// <summary>
        /// The allowed-value list has one entry for each RMT_ERR_CODE_ constant, ending with none.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {
                    "ERR-2fa-auth-retry",
                    "ERR-ACTIVATE-failed",
                    "ERR-ACTIVATE-in-progress",
                    "ERR-ACTIVATE-retry",
                    "ERR-BIOS-TOKENS-OLD-BIOS",
                    "ERR-BIOS-TOKENS-OLD-GARVILIA",
                    "ERR-BIOS-network-boot-order-not-found",
                    "ERR-BOARDCTRLUPDATE-ignore",
                    "ERR-DIAG-cancelled",
                    "ERR-DIAG-fsm-restarted",
                    "ERR-DIAG-test-failed",
                    "ERR-DNLD-authentication-failure",
                    "ERR-DNLD-hostkey-mismatch",
                    "ERR-DNLD-invalid-image",
                    "ERR-DNLD-no-file",
                    "ERR-DNLD-no-space",
                    "ERR-DNLD-usb-unmounted",
                    "ERR-DNS-delete-error",
                    "ERR-DNS-get-error",
                    "ERR-DNS-set-error",
                    "ERR-Diagnostics-in-progress",
                    "ERR-Diagnostics-memtest-in-progress",
                    "ERR-Diagnostics-network-in-progress",
                    "ERR-FILTER-illegal-format",
                    "ERR-FSM-no-such-state",
                    "ERR-HOST-fru-identity-mismatch",
                    "ERR-HTTP-set-error",
                    "ERR-HTTPS-set-error",
                    "ERR-IBMC-analyze-results",
                    "ERR-IBMC-connect-error",
                    "ERR-IBMC-connector-info-retrieval-error",
                    "ERR-IBMC-fru-retrieval-error",
                    "ERR-IBMC-invalid-end-point-config",
                    "ERR-IBMC-results-not-ready",
                    "ERR-MAX-subscriptions-allowed-error",
                    "ERR-MO-CONFIG-child-object-cant-be-configured",
                    "ERR-MO-META-no-such-object-class",
                    "ERR-MO-PROPERTY-no-such-property",
                    "ERR-MO-PROPERTY-value-out-of-range",
                    "ERR-MO-access-denied",
                    "ERR-MO-deletion-rule-violation",
                    "ERR-MO-duplicate-object",
                    "ERR-MO-illegal-containment",
                    "ERR-MO-illegal-creation",
                    "ERR-MO-illegal-iterator-state",
                    "ERR-MO-illegal-object-lifecycle-transition",
                    "ERR-MO-naming-rule-violation",
                    "ERR-MO-object-not-found",
                    "ERR-MO-resource-allocation",
                    "ERR-NTP-delete-error",
                    "ERR-NTP-get-error",
                    "ERR-NTP-set-error",
                    "ERR-POWER-CAP-UNSUPPORTED",
                    "ERR-POWER-PROFILE-IN-PROGRESS",
                    "ERR-SERVER-mis-connect",
                    "ERR-SWITCH-invalid-if-config",
                    "ERR-TOKEN-request-denied",
                    "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS",
                    "ERR-UPDATE-failed",
                    "ERR-UPDATE-in-progress",
                    "ERR-UPDATE-retry",
                    "ERR-aaa-config-modify-error",
                    "ERR-acct-realm-set-error",
                    "ERR-admin-passwd-set",
                    "ERR-auth-issue",
                    "ERR-auth-realm-get-error",
                    "ERR-auth-realm-set-error",
                    "ERR-authentication",
                    "ERR-authorization-required",
                    "ERR-cli-session-limit-reached",
                    "ERR-create-keyring",
                    "ERR-create-locale",
                    "ERR-create-role",
                    "ERR-create-tp",
                    "ERR-create-user",
                    "ERR-delete-locale",
                    "ERR-delete-role",
                    "ERR-delete-session",
                    "ERR-delete-user",
                    "ERR-downgrade-fail",
                    "ERR-efi-Diagnostics--in-progress",
                    "ERR-enable-mgmt-conn",
                    "ERR-ep-set-error",
                    "ERR-get-max-http-user-sessions",
                    "ERR-http-initializing",
                    "ERR-insufficiently-equipped",
                    "ERR-internal-error",
                    "ERR-ldap-delete-error",
                    "ERR-ldap-get-error",
                    "ERR-ldap-group-modify-error",
                    "ERR-ldap-group-set-error",
                    "ERR-ldap-set-error",
                    "ERR-locale-set-error",
                    "ERR-max-userid-sessions-reached",
                    "ERR-missing-method",
                    "ERR-modify-locale",
                    "ERR-modify-role",
                    "ERR-modify-user",
                    "ERR-modify-user-locale",
                    "ERR-modify-user-role",
                    "ERR-provider-group-modify-error",
                    "ERR-provider-group-set-error",
                    "ERR-radius-get-error",
                    "ERR-radius-global-set-error",
                    "ERR-radius-group-set-error",
                    "ERR-radius-set-error",
                    "ERR-request-timeout",
                    "ERR-reset-adapter",
                    "ERR-role-set-error",
                    "ERR-secondary-node",
                    "ERR-service-not-ready",
                    "ERR-session-cache-full",
                    "ERR-session-not-found",
                    "ERR-set-min-passphrase-length",
                    "ERR-set-network",
                    "ERR-set-password-strength-check",
                    "ERR-set-port-channel",
                    "ERR-store-pre-login-banner-msg",
                    "ERR-tacacs-enable-error",
                    "ERR-tacacs-global-set-error",
                    "ERR-tacacs-group-set-error",
                    "ERR-tacacs-plus-get-error",
                    "ERR-tacacs-set-error",
                    "ERR-test-error-1",
                    "ERR-test-error-2",
                    "ERR-timezone-set-error",
                    "ERR-user-account-expired",
                    "ERR-user-set-error",
                    "ERR-xml-parse-error",
                    "none"}, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// The bounds 0 and 510 passed here differ from the 0 and 256 given to DnMeta and RnMeta.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0), new System.Nullable<uint>(510), null, new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// The pattern is a comma-separated list built from one fixed vocabulary. Up to 32 items
        /// each followed by a comma, then at most one item without a comma, gives at most 33 items.
        /// For example, timeout,fw-defect has the shape the pattern describes.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Rn is the relative name, and MakeRn builds the fixed string fsm for it.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0), new System.Nullable<uint>(256), null, new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// This is the only property tagged Version302a; every other entry uses Version211a. The
        /// pattern allows up to five comma-separated flags from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Status is the only property here with access Implicit instead of ReadOnly. Its pattern
        /// allows up to four comma-separated values from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Gathers the twelve property entries above under the class name, its XML name and the rn
        /// prefix fsm, which is the same string MakeRn returns. The first string array names
        /// ComputeServerDiscPolicyFsmStage.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeServerDiscPolicyFsm", "computeServerDiscPolicyFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {
                    "ComputeServerDiscPolicyFsmStage"}, new string[] {
                    ""}, new UcsPropertyMeta[] {
                    CompletionTimeMeta,
                    CurrentFsmMeta,
                    DescrMeta,
                    DnMeta,
                    InstanceIdMeta,
                    ProgressMeta,
                    RmtErrCodeMeta,
                    RmtErrDescrMeta,
                    RmtRsltMeta,
                    RnMeta,
                    SaclMeta,
                    StatusMeta});

        /// <summary>
        /// childAction and fsmStatus are read and written as XML attributes, but neither has an
        /// entry in Meta's property list, and both are exposed only through protected internal
        /// getters.
        /// </summary>
        private string childAction;

        private string completionTime;

        private string currentFsm;

        private string descr;

        /// <summary>
        /// The text as received; it is expected to be one of the FSM_STATUS_ values, but nothing
        /// checks that.
        /// </summary>
        private string fsmStatus;

        private uint instanceId;

        /// <summary>
        /// Filled only when XmlConvert.ToByte succeeds in LoadFromXml; otherwise it keeps its
        /// previous value, which is 0 on a fresh object.
        /// </summary>
        private byte progress;

        private string rmtErrCode;

        private string rmtErrDescr;

        private string rmtRslt;

        private string sacl;

        public static string[] AccessPrivilege = new string[] {
                ""};

        /// <summary>
        /// Marks the object as changed so that a later WriteXml with the Modified option does not
        /// take its early return.
        /// </summary>
        public override void MarkDirty()
        {
            // Plain assignment rather than OR: the four low bits become set and any other bits in
            // dirtyMask0 are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// None of the properties below has a setter, so state changes only through LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public string CompletionTime
        {
            get
            {
                return this.completionTime;
            }
        }
        public string CurrentFsm
        {
            get
            {
                return this.currentFsm;
            }
        }
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }
        /// <summary>
        /// Returns the raw fsmStatus text; compare it against the FSM_STATUS_ constants.
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }
        public uint InstanceId
        {
            get
            {
                return this.instanceId;
            }
        }
        /// <summary>
        /// Can hold any byte value that LoadFromXml accepted, including values above the 0-100
        /// given in ProgressMeta.
        /// </summary>
        public byte Progress
        {
            get
            {
                return this.progress;
            }
        }
        public string RmtErrCode
        {
            get
            {
                return this.rmtErrCode;
            }
        }
        public string RmtErrDescr
        {
            get
            {
                return this.rmtErrDescr;
            }
        }
        public string RmtRslt
        {
            get
            {
                return this.rmtRslt;
            }
        }
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        /// <summary>
        /// Appends to the same child collection that LoadFromXml fills and childWriteXml writes
        /// out.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException if mo is not a UcsBase, and nothing is
            // added in that case.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name held by Meta, then does all the work in the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, Meta.XmlTag, option);
        }
        /// <summary>
        /// Default writes all fourteen attributes in a fixed order. Modified writes either nothing,
        /// when the object is not dirty, or an element with no attributes of its own that holds
        /// only what the children write. Any other option also writes no attributes here.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Bypass WriteXml for Modified case as no properties are Modified for this MO
            if ((option == WriteXmlOption.Modified) && (!IsDirty()))
                return;
            // The element is opened only after the early return has been checked, so a clean
            // object in Modified mode leaves the writer untouched.
            w.WriteStartElement(localName);
            // Every attribute below has the same guard, so the fourteen attributes are written
            // together in Default mode and none are written in any other mode.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("completionTime", this.completionTime);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("currentFsm", this.currentFsm);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("descr", this.descr);
            // dn, rn and status are not declared in this class; they are inherited fields written
            // alongside this class's own fields.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            // XmlConvert formats numbers without culture, so a value of 1234 is written as 1234,
            // with no group separators.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("sacl", this.sacl);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("status", this.status);
            // Children are written after all attributes and before the end tag; attributes cannot
            // be written once child content has started.
            childWriteXml(w, option);
            // Closes the element opened above, so each call writes one complete element.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is on: first all its attributes, then every nested element
        /// as a child object. The handle is attached here and passed to each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // Set before any parsing, so the object has its handle even if a later step throws.
            SetHandle(handle);
            // Visits each attribute once, in document order. A repeated known attribute name would
            // overwrite the earlier value.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names go to their fields as raw text. Only instanceId and progress are
                    // converted, so a bad value for any other attribute is still stored.
                    switch (r.Name)
                    {
                        // The fdatatype notes on these cases record the declared type and the C#
                        // type it is stored as.
                        case "childAction":// fdatatype="rn-prefix-list"  -> string
                            this.childAction = r.Value;
                            break;
                        case "completionTime":// fdatatype="time"  -> string
                            this.completionTime = r.Value;
                            break;
                        case "currentFsm":// fdatatype="enum"  -> string
                            this.currentFsm = r.Value;
                            break;
                        case "descr":// fdatatype="string"  -> string
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fsmStatus":// fdatatype="enum"  -> string
                            this.fsmStatus = r.Value;
                            break;
                        case "instanceId":// fdatatype="uint"  -> uint
                            // A negative value or a non-number throws here, and the catch below
                            // moves the raw text to xtraProperty. For example, instanceId of -1
                            // leaves the field unchanged and adds InstanceId with value -1.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":// fdatatype="byte"  -> byte
                            // ToByte accepts 0 to 255. A text of 300 overflows and goes to
                            // xtraProperty under the key Progress, while the field keeps its
                            // previous value.
                            this.progress = XmlConvert.ToByte(r.Value);
                            break;
                        case "rmtErrCode":// fdatatype="enum"  -> string
                            this.rmtErrCode = r.Value;
                            break;
                        case "rmtErrDescr":// fdatatype="string"  -> string
                            this.rmtErrDescr = r.Value;
                            break;
                        case "rmtRslt":// fdatatype="enum"  -> string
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
                        default:
                            // Attributes this class does not know are kept, not dropped. The key
                            // is the attribute name with its first letter made upper case, so
                            // fooBar is stored under FooBar.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached only when a conversion above fails; the same naming rule applies, so
                    // a bad progress value ends up under Progress.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty)
                return;
            // The first Read moves the reader from the last attribute to the element's first
            // content node.
            while (r.Read())
            {
                // Stops at the first end tag. This is this element's own end tag only if each
                // child's LoadFromXml has already consumed the child's whole subtree.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type is chosen by its element name alone, through ClassFactory.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    // The child reads its attributes and subtree from the same reader and receives
                    // the same handle, so the whole tree shares one handle.
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Takes no key values, so every instance of this class has the same relative name, fsm,
        /// which matches the prefix given in Meta.
        /// </summary>
        public static string MakeRn()
        {
            StringBuilder dn = new StringBuilder();
            dn.Append("fsm");
            return dn.ToString();
        }

    }
}
