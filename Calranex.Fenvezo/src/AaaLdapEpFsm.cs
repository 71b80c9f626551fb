/*
 * Models a read-only record of one state-machine run: its current machine, status, progress,
 * completion time and any remote error code, description and result. The static UcsPropertyMeta
 * fields and Meta describe each property's wire name, type, access mode and allowed values or text
 * pattern, and the string constants supply those value lists. LoadFromXml fills the private fields
 * from an element's attributes, sends unknown or unparsable attributes to xtraProperty, and builds
 * child objects from nested elements through ClassFactory. WriteXml writes the same values back
 * out as attributes, followed by the children. The private fields are assigned only in
 * LoadFromXml, and MarkDirty together with IsDirty decides whether a Dirty-mode write produces
 * anything.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    

    public class AaaLdapEpFsm : FenvezoManagedObject {
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// CurrentFsmMeta lists the nop value as a literal rather than through this constant, so
        /// changing this value alone would put the two out of step.
        /// </summary>
        public const string CURRENT_FSM_NOP = "nop";
        public const string CURRENT_FSM_UPDATE_EP = "updateEp";
        /// <summary>
        /// No meta describes fsmStatus, and LoadFromXml copies that attribute verbatim, so nothing
        /// in this class checks incoming text against these status names.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Each RMT_ERR_CODE_ value appears once in RmtErrCodeMeta's allowed list, in the order
        /// declared here; LoadFromXml stores the rmtErrCode attribute without comparing it to this
        /// list.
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
        /// Comes last in RmtErrCodeMeta's list, after every ERR- code.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        /// <summary>
        /// Holds the four lowest bits set, since 15 is binary 1111, and MarkDirty copies it whole
        /// into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        /// <summary>
        /// The pattern expects four digits, two hyphen-separated pairs of digits, a literal T, and
        /// three colon-separated pairs, followed by at most one group of a dot and exactly three
        /// digits, so a fraction of one or two digits does not fit. The trailing range array holds
        /// the full 32-bit unsigned span, as it does for every meta here except ProgressMeta.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, default(uint?), default(uint?), @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { COMPLETION_TIME_ }, new string[] { "0-4294967295"});

        /// <summary>
        /// Permits only the nop and updateEp values, and gives no pattern, so the value list alone
        /// describes what is valid.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, default(uint?), default(uint?), null, new string[] { "nop", CURRENT_FSM_UPDATE_EP}, new string[] { "0-4294967295"});

        /// <summary>
        /// Allows between zero and 256 characters, drawn from letters, digits, space and the listed
        /// punctuation; characters such as quotes, angle brackets, caret and backslash are outside
        /// the class.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, default(uint?), default(uint?), "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Unlike most metas here, it passes 0 and 256 in the two numeric slots that others leave
        /// null; RnMeta and RmtErrDescrMeta are the only other properties that fill them.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// The one property typed as uint; LoadFromXml parses it with XmlConvert.ToUInt32, so its
        /// text must fit 0 to 4294967295.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Narrows the range to 0-100 even though the field is a byte that can hold up to 255;
        /// LoadFromXml parses with XmlConvert.ToByte, which itself rejects only values above 255.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-100"});

        /// <summary>
        /// The allowed list is built from the RMT_ERR_CODE_ constants, so adding a code means both
        /// declaring the constant and adding it to this array.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, default(uint?), default(uint?), null, new string[] { RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE}, new string[] { "0-4294967295"});

        /// <summary>
        /// Its numeric slots are 0 and 510, the widest pair among these metas.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, 0, 510, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Describes a comma-separated list of result names: up to 32 names each followed by a
        /// comma, then an optional last name without one. For example, "timeout,failure" matches as
        /// "timeout," from the repeated group plus "failure" as the tail. Both parts may be absent,
        /// so the empty string matches too.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, default(uint?), default(uint?), @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Shares DnMeta's numeric slots of 0 and 256; MakeRn and Meta both use "fsm" as the naming
        /// value.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// The only property tagged Version302a; all others carry Version211a. The pattern is a
        /// comma list of at most five of the names none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, default(uint?), default(uint?), @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// The only ReadWrite property in this class; every other meta is Implicit. The pattern
        /// allows a comma list of at most four of removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Ties the class together: the two class names, the "fsm" naming value that MakeRn also
        /// returns, the one child class name AaaLdapEpFsmStage, and twelve property metas.
        /// childAction and fsmStatus have no meta here, although WriteXml and LoadFromXml both
        /// handle them as attributes.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaLdapEpFsm", "aaaLdapEpFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.NamingProperty, new string[] { "AaaLdapEpFsmStage"}, new string[] { ""}, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta} );

        /// <summary>
        /// Each private field holds the raw attribute text or parsed number from LoadFromXml and is
        /// exposed only through a getter with no setter.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        /// <summary>
        /// Has no matching meta in Meta's property list, unlike most fields here.
        /// </summary>
        private string fsmStatus;
        /// <summary>
        /// Stays at zero when the attribute is absent, or when its text fails to parse and goes to
        /// xtraProperty instead.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// Like instanceId, keeps its earlier value when parsing fails, because the failing
        /// assignment never completes.
        /// </summary>
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;

        /// <summary>
        /// A public static, non-readonly array with one element, so any code can replace the array
        /// or its element and change the value for every instance.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public static string[] AccessPrivilege = new string[] { ""};

        /// <summary>
        /// Flags this object as changed so that WriteXml with the Dirty option writes an element
        /// for it rather than returning early.
        /// </summary>
        public override void MarkDirty() {
            // Assigns the whole mask rather than OR-ing bits into it, so every bit outside the
            // four set by FLD_MASK0 is cleared.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction and FsmStatus are protected internal, unlike the public getters below, and
        /// neither has a property meta.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// These getters return the stored text or number unchanged; null strings stay null when
        /// the attribute was never read.
        /// </summary>
        public string CompletionTime { get { return this.completionTime; } }
        public string CurrentFsm { get { return this.currentFsm; } }
        public string Descr { get { return this.descr; } }
        protected internal string FsmStatus { get { return this.fsmStatus; } }
        public uint InstanceId { get { return this.instanceId; } }
        public byte Progress { get { return this.progress; } }
        public string RmtErrCode { get { return this.rmtErrCode; } }
        public string RmtErrDescr { get { return this.rmtErrDescr; } }
        public string RmtRslt { get { return this.rmtRslt; } }
        public string Sacl { get { return this.sacl; } }

        /// <summary>
        /// Appends to the same inherited child collection that LoadFromXml fills and that
        /// childWriteXml receives during WriteXml; this method adds no type or duplicate check of
        /// its own.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Defaults the element name to "aaaLdapEpFsm", the same name Meta carries, and delegates
        /// to the overload below.
        /// </summary>
        public override void WriteXml(global::System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            // The option is passed through unchanged, so the Dirty early return and the
            // Normal-only attributes apply here as well.
            this.WriteXml(w, "aaaLdapEpFsm", option);
        }

        /// <summary>
        /// Writing with a custom localName lets a caller nest this object under another element
        /// name while keeping the same attributes and children.
        /// </summary>
        public override void WriteXml(global::System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, so
            // its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // From here on the start element is always opened, so the matching WriteEndElement at
            // the end must run for the output to stay well formed.
            w.WriteStartElement(localName);
            // Every attribute write is guarded by the Normal option, so in Dirty mode or any other
            // option the element is written without these attributes and carries only its
            // children.
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.Normal) {
                // dn, rn and status are inherited fields, written here alongside this class's own,
                // in alphabetical attribute order.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.Normal) {
                // XmlConvert formats the number without culture settings, so LoadFromXml can read
                // it back with XmlConvert.ToUInt32.
                w.WriteAttributeString("instanceId", global::System.Xml.XmlConvert.ToString((uint)(this.instanceId)));
            }
            if (option == WriteXmlOption.Normal) {
                // Written the same way as instanceId so that XmlConvert.ToByte can parse it back.
                w.WriteAttributeString("progress", global::System.Xml.XmlConvert.ToString((byte)(this.progress)));
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if (option == WriteXmlOption.Normal) {
                // The rn attribute written here is the inherited field, not the result of MakeRn.
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes, because attributes cannot follow child
            // content inside an open element.
            base.childWriteXml(w, option);
            // Closes the element opened above in every path that got past the Dirty check.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads one element: attributes first, then any nested elements, which each become child
        /// objects. It expects the reader to be positioned on this object's start element.
        /// </summary>
        public override void LoadFromXml(global::System.Xml.XmlReader r, BaseHandle handle = null) {
            // Read before MoveToNextAttribute moves the reader onto an attribute node, where
            // IsEmptyElement would no longer report on the element itself.
            bool empty = r.IsEmptyElement;
            // Set before anything else so the same handle is stored here and passed to every child
            // below.
            this.SetHandle(handle);
            // Walks each attribute in turn; an element with no attributes skips this loop and goes
            // straight to the empty check.
            while (r.MoveToNextAttribute()) {
                // The try wraps each attribute on its own, so one bad value is diverted to
                // xtraProperty and the loop carries on with the next attribute.
                try {
                    // Attribute names are matched case-sensitively, so for instance "DESCR" falls
                    // through to the default branch rather than setting descr.
                    switch (r.Name) {
                        case "childAction": {
                                this.childAction = r.Value;
                                break;
                            }
                        case "completionTime": {
                                this.completionTime = r.Value;
                                break;
                            }
                        case "currentFsm": {
                                this.currentFsm = r.Value;
                                break;
                            }
                        case "descr": {
                                this.descr = r.Value;
                                break;
                            }
                        case "dn": {
                                this.dn = r.Value;
                                break;
                            }
                        case "fsmStatus": {
                                this.fsmStatus = r.Value;
                                break;
                            }
                        // The two numeric attributes are the only cases here that can throw while
                        // parsing.
                        case "instanceId": {
                                // Text that is not a valid unsigned 32-bit number, such as "-1" or
                                // "abc", throws and is caught below, so instanceId keeps its
                                // previous value.
                                this.instanceId = global::System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        // Parsed as a byte, so "100" is stored while "300" throws an overflow and
                        // is caught below instead of being stored.
                        case "progress": {
                                // The 0-100 range from ProgressMeta is not applied here; any value
                                // from 0 to 255 is accepted.
                                this.progress = global::System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "rmtErrCode": {
                                this.rmtErrCode = r.Value;
                                break;
                            }
                        case "rmtErrDescr": {
                                this.rmtErrDescr = r.Value;
                                break;
                            }
                        case "rmtRslt": {
                                this.rmtRslt = r.Value;
                                break;
                            }
                        case "rn": {
                                this.rn = r.Value;
                                break;
                            }
                        case "sacl": {
                                this.sacl = r.Value;
                                break;
                            }
                        case "status": {
                                this.status = r.Value;
                                break;
                            }
                        // Any attribute not named above is kept rather than dropped, so values
                        // this class does not model survive a load.
                        default: {
                                // The key is the attribute name passed through
                                // CoreUtils.FirstCharUpper, and the value is the raw text.
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                } catch {
                    // Stores the attribute under the same key form as the default branch, so a
                    // value that failed to parse still reaches xtraProperty with its original
                    // text.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no child nodes, so reading further would step past it
            // into the parent's content.
            if (empty) {
                return;
            }

            // Reads forward node by node; if the input ends first, Read returns false and the
            // method returns without error.
            while (r.Read()) {

                // The first end tag met here is this element's own, provided each child's
                // LoadFromXml consumes through its own end tag as this method does.
                if (r.NodeType == global::System.Xml.XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != global::System.Xml.XmlNodeType.Element) {
                    continue;
                }

                // The element name chooses the class to create, so a nested AaaLdapEpFsmStage
                // element becomes an object of that name's type.
                UcsBase obj = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it sits in the collection even if its own
                // loading stops part way.
                this.child.Add(obj);
                // Passes the reader on so the child consumes its own attributes and subtree,
                // leaving the reader at the child's end tag for this loop to continue.
                obj.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Always returns "fsm", the same naming value Meta records, and needs no instance data.
        /// </summary>
        public static string MakeRn() {
            return "fsm";
        }
    }
}
