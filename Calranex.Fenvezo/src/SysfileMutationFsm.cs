namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;

    /// <remarks>
    ///Usage: The running state of a mutation that was initiated to change a target itemas mentioned by the parent object dn(Distinguished Name)
    /// </remarks>
    /// <seealso cref="Calranex.Fenvezo.SysfileMutationFsmStage"/>
    ///<br />
    public class SysfileMutationFsm : FenvezoManagedObject {
        public const string COMPLETION_TIME_ = "";
        public const string CURRENT_FSM_GLOBAL = "Global";
        public const string CURRENT_FSM_SINGLE = "Single";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// These are the values for FsmStatus. That field has no property metadata, so this list is
        /// not repeated in any meta below. "nop" has the same text as CURRENT_FSM_NOP.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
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
        /// "none" marks the absence of an error; every other code here begins with "ERR-".
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        /// <summary>
        /// 15 is binary 1111, four low bits set. MarkDirty assigns this whole value to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// The pattern is four digits, two digits and two digits joined by dashes, then 'T', then
        /// three colon-separated two-digit groups. An optional dot with exactly three digits may
        /// follow, with no other fraction length allowed. The last argument, "0-4294967295", is the
        /// full uint range, 2^32 - 1, and is shared by every property except Progress.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("" + "CompletionTime", "completionTime", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});

        /// <summary>
        /// The allowed list mixes case: "Global" and "Single" are capitalised and "nop" is
        /// lower-case. Comparisons against CurrentFsm need to keep that case.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("" + "CurrentFsm", "currentFsm", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CURRENT_FSM_GLOBAL, CURRENT_FSM_SINGLE, CURRENT_FSM_NOP}, new string[] {"0-4294967295"});

        /// <summary>
        /// The description is limited to 256 characters from the listed set: letters, digits, space
        /// and the given punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("" + "Descr", "descr", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn is limited to 0-256 characters. It has no pattern, so any characters within that
        /// length are allowed.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("" + "Dn", "dn", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("" + "InstanceId", "instanceId", typeof(System.UInt32), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Progress is the only property with a narrower range, 0-100. The byte type alone would
        /// allow values up to 255.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("" + "Progress", "progress", typeof(System.Byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-100"});

        /// <summary>
        /// The allowed list is every RMT_ERR_CODE_ constant in declaration order, with "none" last.
        /// A constant added above also needs an entry in this list to be part of the metadata.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("" + "RmtErrCode", "rmtErrCode", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE}, new string[] {"0-4294967295"});

        /// <summary>
        /// The error description may hold 0 to 510 characters, twice the 256 allowed for Dn and Rn.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("" + "RmtErrDescr", "rmtErrDescr", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is a comma-separated list: up to 32 values, each followed by a comma, then at most
        /// one value without a comma, so 33 values at most. "failure,timeout" fits the pattern, and
        /// so does "failure," with its trailing comma, or an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("" + "RmtRslt", "rmtRslt", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("" + "Rn", "rn", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl carries Version302a, while every other property here carries Version211a. The list
        /// holds at most five tokens, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("" + "Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only property marked ReadWrite. It uses the same comma-list form with up
        /// to four tokens, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("" + "Status", "status", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta lists SysfileMutationFsmStage as the only child class and "fsm" as the rn, the same
        /// value MakeRn returns. Its property list holds twelve entries in alphabetical order and
        /// leaves out childAction and fsmStatus, although both are read and written as XML
        /// attributes.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SysfileMutationFsm", "sysfileMutationFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.Implicit, new string[] {"SysfileMutationFsmStage"}, new string[] {""}, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta });
        /// <summary>
        /// None of these fields has a setter. They change only through LoadFromXml, so a record is
        /// filled by reading XML, not by assignment.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        private uint instanceId;
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;
        public static string[] AccessPrivilege = new string[] {""};

        #region Constructor
        /// <summary>
        /// A new object holds null in every string field and 0 in instanceId and progress until
        /// LoadFromXml fills them.
        /// </summary>
        public SysfileMutationFsm() {
        }
        #endregion
        #region Methods
        public override void MarkDirty() {
            // This assigns the whole mask rather than OR-ing bits into it, so after this call
            // exactly bits 0 to 3 are set, whatever was set before.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Child Action for Deployment
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// The time when the request was completed
        /// </summary>
        public string CompletionTime {
            get {
                return this.completionTime;
            }
        }

        /// <summary>
        /// Indicates whether the state machine is executed in Global or Single FI.The mutation state machine function can be performed on either a single item object or on a global itemobject.
        /// </summary>
        public string CurrentFsm {
            get {
                return this.currentFsm;
            }
        }

        /// <summary>
        /// The user-defined description of the item that can be assigned to items for management purposes.
        /// </summary>
        public string Descr {
            get {
                return this.descr;
            }
        }

        /// <summary>
        /// FSM two bit status (nop, pending, in-progress, success, fail, throttled, skip) to show if the status was successful, is still waiting or failed
        ///
        /// Deployment Flags: globalOnly
        /// </summary>
        protected internal string FsmStatus {
            get {
                return this.fsmStatus;
            }
        }

        public uint InstanceId {
            get {
                return this.instanceId;
            }
        }

        /// <summary>
        /// Completion percentage of the action
        ///
        /// Constraints
        /// Min Value : 0, Max Value : 100
        /// </summary>
        public byte Progress {
            // Progress holds whatever the last load parsed, from 0 to 255. It is never checked
            // against 0-100.
            get {
                return this.progress;
            }
        }

        /// <summary>
        /// ERR-ACTIVATE-failed: Error occurred while activating the new version of firmware<br />
        /// ERR-ACTIVATE-in-progress: Requested firmware version is already being activated on this component<br />
        /// ERR-ACTIVATE-retry: Error occurred while activating the request, retry activation<br />
        /// ERR-BIOS-TOKENS-OLD-BIOS: Incorrect BIOS being used for applying tokens<br />
        /// ERR-BIOS-TOKENS-OLD-GARVILIA: Incorrect Integrated Management Controller firmware being used for applying tokens<br />
        /// ERR-BIOS-network-boot-order-not-found: Could not apply boot order: network device not found<br />
        /// ERR-BOARDCTRLUPDATE-ignore: User initiated update of Calranex UCS Manager on both IO modules<br />
        /// ERR-DIAG-cancelled: Diagnostics test was cancelled<br />
        /// ERR-DIAG-fsm-restarted: Service restarted with diagnostic tests in progress<br />
        /// ERR-DIAG-test-failed: Diagnostics test failed<br />
        /// ERR-DNLD-authentication-failure: Authentication failure<br />
        /// ERR-DNLD-hostkey-mismatch: Host key mismatch<br />
        /// ERR-DNLD-invalid-image: Download failed due to bad file<br />
        /// ERR-DNLD-no-file: No file exists<br />
        /// ERR-DNLD-no-space: Insufficient disk space to complete request<br />
        /// ERR-DNLD-usb-unmounted: USB drive removed before downloading was complete<br />
        /// ERR-DNS-delete-error: Failure deleting DNS configuration details from database<br />
        /// ERR-DNS-get-error: Failure retrieving DNS configuration details<br />
        /// ERR-DNS-set-error: Failure saving DNS configuration details in database<br />
        /// ERR-Diagnostics-in-progress: Diagnostics operation in progress<br />
        /// ERR-Diagnostics-memtest-in-progress: Diagnostics memory test in progress<br />
        /// ERR-Diagnostics-network-in-progress: Diagnostics network test in progress<br />
        /// ERR-FILTER-illegal-format: Illegal Filter<br />
        /// ERR-FSM-no-such-state: Service profile local disk configuration failed<br />
        /// ERR-HOST-fru-identity-mismatch: FRU Mismatch<br />
        /// ERR-HTTP-set-error: Set:Http<br />
        /// ERR-HTTPS-set-error: Set:Https<br />
        /// ERR-IBMC-analyze-results: Failure analyzing the results<br />
        /// ERR-IBMC-connect-error: iBMC client Connection error<br />
        /// ERR-IBMC-connector-info-retrieval-error: IBMC connector information retrieval failed<br />
        /// ERR-IBMC-fru-retrieval-error: Error retrieving fru information<br />
        /// ERR-IBMC-invalid-end-point-config: Invalid ep configuration<br />
        /// ERR-IBMC-results-not-ready: Results not ready<br />
        /// ERR-MAX-subscriptions-allowed-error: Operation refused since maximum number (8) of subscriptions allowed<br />
        /// ERR-MO-CONFIG-child-object-cant-be-configured: Config失敗:子オブジェクトを構成できない<br />
        /// ERR-MO-META-no-such-object-class: Meta information not found for class %s<br />
        /// ERR-MO-PROPERTY-no-such-property: Property %s not found!<br />
        /// ERR-MO-PROPERTY-value-out-of-range: %s is out of range<br />
        /// ERR-MO-access-denied: Access to the object %s under class %s denied due to privilege<br />
        /// ERR-MO-deletion-rule-violation: Cannot perform clean-up as object %s in class %s is referred by other object(s)<br />
        /// ERR-MO-duplicate-object: Object with same name already exists<br />
        /// ERR-MO-illegal-containment: Containment relationship between object %s under class %s and parent %s under class %s is illegal<br />
        /// ERR-MO-illegal-creation: Creation of object (class: %s, RN: %s) is not allowed. Please use CreateManagedObject<br />
        /// ERR-MO-illegal-iterator-state: Illegal iterator state<br />
        /// ERR-MO-illegal-object-lifecycle-transition: Illegal object lifecycle transition<br />
        /// ERR-MO-naming-rule-violation: Multiple object instances having the same naming property value for class %s. Please see object %s under class %s<br />
        /// ERR-MO-object-not-found: Object %s not found.<br />
        /// ERR-MO-resource-allocation: Failure allocating resource %s for object %s<br />
        /// ERR-NTP-delete-error: Failure deleting NTP provider details from database<br />
        /// ERR-NTP-get-error: Failure retrieving NTP providers<br />
        /// ERR-NTP-set-error: Failure saving NTP provider details in database<br />
        /// ERR-POWER-CAP-UNSUPPORTED: Power Capping not supported<br />
        /// ERR-POWER-PROFILE-IN-PROGRESS: Power Profiling in progress<br />
        /// ERR-SERVER-mis-connect: Server is connected to the wrong switch<br />
        /// ERR-SWITCH-invalid-if-config: Invalid fabric interconnect channel configuration<br />
        /// ERR-TOKEN-request-denied: Configuration token request denied<br />
        /// ERR-UNABLE-TO-FETCH-BIOS-SETTINGS: Unable to fetch BIOS settings<br />
        /// ERR-UPDATE-failed: Error occurred while update in progress, retry update<br />
        /// ERR-UPDATE-in-progress: Firmware update in progress<br />
        /// ERR-UPDATE-retry: Error occurred while update in progress, retry update<br />
        /// ERR-aaa-config-modify-error: Modifying AAA configuration failed<br />
        /// ERR-acct-realm-set-error: Set: acct_default<br />
        /// ERR-admin-passwd-set: Admin password not set or not matching with confirm password<br />
        /// ERR-auth-issue: Authorization failed. Remote user role assigned is not supported by remote server<br />
        /// ERR-auth-realm-get-error: Failure retreiving authentication realm<br />
        /// ERR-auth-realm-set-error: Error occured while set authentication realm<br />
        /// ERR-authentication: Remote-user authentication failed<br />
        /// ERR-authorization-required: Authorization for task required<br />
        /// ERR-cli-session-limit-reached: CLI sessions reached<br />
        /// ERR-create-keyring: Keyring create error<br />
        /// ERR-create-locale: User Organization create error<br />
        /// ERR-create-role: Role create error<br />
        /// ERR-create-tp: Trigger property create error<br />
        /// ERR-create-user: User create error<br />
        /// ERR-delete-locale: User Organization delete error<br />
        /// ERR-delete-role: Role delete error<br />
        /// ERR-delete-session: Error when deleting session in the Shell<br />
        /// ERR-delete-user: User delete error<br />
        /// ERR-downgrade-fail: Downgrade Failure!<br />
        /// ERR-efi-Diagnostics--in-progress: Efi Diagnostics is in progress<br />
        /// ERR-enable-mgmt-conn: Enable mgmt conn<br />
        /// ERR-ep-set-error: Set: global-default<br />
        /// ERR-get-max-http-user-sessions: Failed: Get Max Http User Sessions<br />
        /// ERR-http-initializing: Http Web Server initializing<br />
        /// ERR-insufficiently-equipped: Insufficiently Equipped to Enable VPN Management Features<br />
        /// ERR-internal-error: Unable to process the request because of an internal error<br />
        /// ERR-ldap-delete-error: Failure deleting LDAP provider details from database<br />
        /// ERR-ldap-get-error: Failure retrieving LDAP provider details<br />
        /// ERR-ldap-group-modify-error: Unable to create or update LDAP provider Group<br />
        /// ERR-ldap-group-set-error: Failure saving LDAP group details in database<br />
        /// ERR-ldap-set-error: Failure saving LDAP provider details in database<br />
        /// ERR-locale-set-error: Error occurred while setting User Organization<br />
        /// ERR-max-userid-sessions-reached: Users with userid already have max sessions<br />
        /// ERR-missing-method: Method could not be processed because the HTTP method is missing<br />
        /// ERR-modify-locale: User Organization modify error<br />
        /// ERR-modify-role: Role modify error<br />
        /// ERR-modify-user: User modify error<br />
        /// ERR-modify-user-locale: Locales modify error<br />
        /// ERR-modify-user-role: Roles modify error<br />
        /// ERR-provider-group-modify-error: Unable to create or update Provider Group<br />
        /// ERR-provider-group-set-error: Failure saving provider group details in database<br />
        /// ERR-radius-get-error: Failure retrieving RADIUS providers<br />
        /// ERR-radius-global-set-error: Radius global set failed<br />
        /// ERR-radius-group-set-error: Failure saving RADIUS group details in database<br />
        /// ERR-radius-set-error: Failure saving RADIUS provider details in database<br />
        /// ERR-request-timeout: No response from backend<br />
        /// ERR-reset-adapter: Resetting the adapter Failed<br />
        /// ERR-role-set-error: Error occured while setting Role<br />
        /// ERR-secondary-node: Command execution not permitted on secondary<br />
        /// ERR-service-not-ready: Objects not initialized<br />
        /// ERR-session-cache-full: User sessions cache is full<br />
        /// ERR-session-not-found: Could not find session<br />
        /// ERR-set-min-passphrase-length: Failure setting minimum passphrase length<br />
        /// ERR-set-network: Set network<br />
        /// ERR-set-password-strength-check: Failed to set Password strength check<br />
        /// ERR-set-port-channel: Set port-channel<br />
        /// ERR-store-pre-login-banner-msg: Store pre login banner message<br />
        /// ERR-tacacs-enable-error: Enabling tacacs failed<br />
        /// ERR-tacacs-global-set-error: Failure when setting global tacacs config<br />
        /// ERR-tacacs-group-set-error: Failure saving TACACS group details in database<br />
        /// ERR-tacacs-plus-get-error: Failure retrieving Tacacs providers<br />
        /// ERR-tacacs-set-error: Failure saving TACACS provider details in database<br />
        /// ERR-test-error-1: Test error 1<br />
        /// ERR-test-error-2: Test error 2<br />
        /// ERR-timezone-set-error: Timezone Setting error<br />
        /// ERR-user-account-expired: user account expired<br />
        /// ERR-user-set-error: Error occured while setting user<br />
        /// ERR-xml-parse-error: Xml parse error<br />
        /// none: no error<br />
        /// </summary>
        public string RmtErrCode {
            get {
                return this.rmtErrCode;
            }
        }

        /// <summary>
        /// A system-supplied textual description of the error condition on the item identified by this entry. This description is more detailed than that provided by the error code but does not include the error code.
        ///
        /// Constraints
        /// Min Length : 0, Max Length : 510
        /// </summary>
        public string RmtErrDescr {
            get {
                return this.rmtErrDescr;
            }
        }

        /// <summary>
        /// SysfilemutationfsmtaskOperation result enum.
        ///
        /// Possible values:
        /// _
        /// Not_applicable_,
        /// Resource_unavailable_,
        /// Service_unavailable_,
        /// Intermittent_error_,
        /// Sw_defect_,
        /// Service_not_implemented_ignore_,
        /// Extend_timeout_,
        /// Capability_not_implemented_failure_,
        /// Illegal_fru_,
        /// End_point_unavailable_,
        /// Failure_,
        /// Resource_capacity_exceeded_,
        /// Service_protocol_error_,
        /// Fw_defect_,
        /// Service_not_implemented_fail_,
        /// Task_reset_,
        /// Unidentified_fail_,
        /// Capability_not_supported_,
        /// End_point_failed_,
        /// Fru_state_indeterminate_,
        /// Resource_dependency_,
        /// Fru_identity_indeterminate_,
        /// Internal_error_,
        /// Hw_defect_,
        /// Service_not_supported_,
        /// Fru_not_supported_,
        /// End_point_protocol_error_,
        /// Capability_unavailable_,
        /// Fru_not_ready_,
        /// Capability_not_implemented_ignore_,
        /// Fru_info_malformed_,
        /// Timeout,
        /// Default.
        ///
        /// Range
        /// &quot;::&quot;(0-32) times : Represents default value type.
        ///
        /// Regex for valid values
        /// &quot;((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}&quot;
        /// </summary>
        public string RmtRslt {
            get {
                return this.rmtRslt;
            }
        }

        /// <summary>
        /// Sacl for the Managed Object. None indicates Not-Applicable. &lt;br/&gt; None = 1, Del = 2, Mod = 4,  Addchild = 8, Cascade = 16 &lt;br/&gt;  '&quot;Implicit/ Internal&quot;'
        ///
        /// Regex for valid values
        /// &quot;((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}&quot;
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase. The
            // object is added as it is: there is no check for duplicates or for the child's type,
            // and null is not rejected here.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// This overload writes under "sysfileMutationFsm", the same element name as the second
        /// argument of Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "sysfileMutationFsm", option);
        }

        /// <summary>
        /// localName lets a caller write this record under another element name. The attributes and
        /// children written are the same either way.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all, not even its start tag.
            // Its children are therefore not written either, whatever their own state.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Any option other than All writes a bare element with no attributes, only its
            // children. With All, every field is written, including childAction and fsmStatus,
            // which have no property metadata. A new object writes instanceId "0" and progress
            // "0".
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
                w.WriteAttributeString("completionTime", this.completionTime);
                w.WriteAttributeString("currentFsm", this.currentFsm);
                w.WriteAttributeString("descr", this.descr);
                w.WriteAttributeString("dn", this.dn);
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
                // XmlConvert writes numbers in invariant form, so instanceId 4294967295 becomes
                // "4294967295" and progress 42 becomes "42", whatever the current culture.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
                w.WriteAttributeString("rn", this.rn);
                w.WriteAttributeString("sacl", this.sacl);
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after the attributes because an XmlWriter cannot add attributes
            // to an element once child content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // IsEmptyElement is read here, before MoveToNextAttribute moves the reader onto an
            // attribute node. On an attribute node it reports false. If it were read later, a
            // self-closing element would fall into the child loop below, and that loop would then
            // take in the nodes that follow this element as if they were its children.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute is read, and the same handle is passed on to
            // every child below.
            base.SetHandle(handle);
            // Attributes may come in any order. Values are stored exactly as received: nothing
            // here is checked against the patterns, value lists or ranges in the property
            // metadata. So a progress of "150" loads as 150, and any string loads as currentFsm or
            // rmtErrCode.
            while (r.MoveToNextAttribute()) {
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
                        case "instanceId":
                            // ToUInt32 accepts 0 to 4294967295, the same span as the
                            // "0-4294967295" range carried by the metadata. "4294967296" overflows
                            // and is handled by the catch below.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // XmlConvert.ToByte accepts 0 to 255 in invariant form. "100" gives
                            // 100, while "256" or "12.5" throws and is handled by the catch below.
                            // Values from 101 to 255 still load, even though ProgressMeta lists
                            // 0-100.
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
                        default:
                            // Unknown attributes are kept rather than dropped, under the attribute
                            // name with its first character upper-cased. For example, "newField"
                            // is stored as "NewField" with its text unchanged.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so the load stops here. The
            // reader is left on the last attribute, and the caller's next Read moves past this
            // element.
            if (isEmpty) {
                return;
            }
            // Each child's own LoadFromXml reads through that child's end tag, or returns at once
            // for a self-closing child. So the first EndElement seen at this level belongs to this
            // element and ends the load. Text, whitespace and comment nodes are passed over and
            // never stored.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The child's type comes only from the element name, through ClassFactory.
                    // Nothing here checks it against the SysfileMutationFsmStage entry listed in
                    // Meta. The child is added to the list before it loads its own content, and it
                    // receives the same handle as this object.
                    UcsBase childMo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childMo);
                    childMo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn() {
            // MakeRn always returns "fsm", with no naming value in it, matching the rn given in
            // Meta.
            return "fsm";
        }
        #endregion
    }
}
