/*
 * Models one read-only managed object whose relative name is fsm. It holds completion time,
 * current FSM, progress, instance id, remote error code and description, result and sacl as plain
 * fields that callers can only read. The static constructor builds one property meta per described
 * property and then a class-level meta that binds them together and names a single child class.
 * LoadFromXml is the only place the fields get values. It copies known attributes, sends unknown
 * or unparsable ones to the inherited extra-property store, and builds child objects recursively
 * through the class factory. WriteXml serialises the same attributes and the children back, or
 * writes nothing under the Dirty option when the object is not dirty.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Extends FenvezoManagedObject with fields that are filled from XML and written back, and
    /// declares no constructor. A fresh instance therefore has null strings and zero numbers until
    /// LoadFromXml runs.
    /// </summary>
    public class ExtvmmProviderFsm : FenvezoManagedObject {
        
        public const string COMPLETION_TIME_ = "";

        /// <summary>
        /// The two CURRENT_FSM_ values are the strings the static constructor puts in the
        /// CurrentFsm meta's value array. The second entry is written there as a literal with the
        /// same text as CURRENT_FSM_NOP, so editing one does not change the other.
        /// </summary>
        public const string CURRENT_FSM_CONFIG = "config";

        public const string CURRENT_FSM_NOP = "nop";

        /// <summary>
        /// FSM_STATUS_ constants give the strings expected in the fsmStatus attribute. The loader
        /// copies that attribute verbatim and never compares it with these values, so an unlisted
        /// status is kept exactly as received.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";

        public const string FSM_STATUS_IN_PROGRESS = "inProgress";

        /// <summary>
        /// FSM_STATUS_NOP has the same text as CURRENT_FSM_NOP, so a plain string comparison cannot
        /// tell which of the two a value was meant as.
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";

        public const string FSM_STATUS_PENDING = "pending";

        public const string FSM_STATUS_SKIP = "skip";

        public const string FSM_STATUS_SUCCESS = "success";

        public const string FSM_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// The RMT_ERR_CODE_ constants, 130 of them from here through RMT_ERR_CODE_NONE, each
        /// appear once and in this same order in the array the static constructor gives to
        /// RmtErrCodeMeta. Adding a code means adding both a constant and a matching local and
        /// array entry.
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
        /// The only code without the ERR- prefix. It becomes the last entry of the RmtErrCode value
        /// array.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";

        /// <summary>
        /// MarkDirty assigns this value whole to the inherited dirtyMask0. Being a private const,
        /// it is inlined at compile time and does not depend on the static constructor having run.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Each static meta field is assigned exactly once in the static constructor. Because the
        /// class declares an explicit static constructor, the runtime runs it before any of these
        /// fields is first read, so readers never see them unset.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta;
        
        public static readonly UcsPropertyMeta CurrentFsmMeta;
        
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta InstanceIdMeta;
        
        public static readonly UcsPropertyMeta ProgressMeta;
        
        public static readonly UcsPropertyMeta RmtErrCodeMeta;
        
        public static readonly UcsPropertyMeta RmtErrDescrMeta;
        
        public static readonly UcsPropertyMeta RmtRsltMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// The class-level meta is created last in the static constructor from the twelve property
        /// metas. It can only be built after every one of them has been assigned.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// childAction, like fsmStatus, has no property meta, yet LoadFromXml reads it and WriteXml
        /// writes it. It therefore round-trips through XML without being listed in Meta.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Completion Time (server: completionTime) : string
        /// Not documented. Valid Value: ([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1} 
        /// Not documented. Valid Value: 
        /// ([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}
        /// </summary>
        private string completionTime;
        
        /// <summary>
        /// Current FSM (server: currentFsm) : string
        /// Not documented. Valid Value: config, nop 
        /// Not documented. Valid Value: config, nop
        /// </summary>
        private string currentFsm;
        
        /// <summary>
        /// Description (server: descr) : string
        /// Valid Value: [ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}
        /// </summary>
        private string descr;
        
        /// <summary>
        /// Raw text of the fsmStatus attribute. Nothing in the class turns it into an enum or
        /// checks it, so comparisons against the FSM_STATUS_ constants are up to the caller.
        /// </summary>
        private string fsmStatus;
        
        /// <summary>
        /// Filled by XmlConvert.ToUInt32, so it holds 0 through 4294967295. Text such as -1 or 1.5
        /// fails to parse, leaving this field at its previous value while the text goes to the
        /// extra-property store.
        /// </summary>
        private uint instanceId;
        
        /// <summary>
        /// Declared as a byte, so the loader accepts 0 through 255 even though ProgressMeta lists
        /// 0-100. For example, 150 loads here unchanged, while 300 overflows and is diverted to the
        /// extra-property store.
        /// </summary>
        private byte progress;
        
        /// <summary>
        /// rmtErrCode (server: ) : string
        /// Not documented. Valid Value: ERR-2fa-auth-retry,ERR-ACTIVATE-failed,ERR-ACTIVATE-in-progress,ERR-ACTIVATE-retry,ERR-BIOS-TOKENS-OLD-BIOS,ERR-BIOS-TOKENS-OLD-GARVILIA,ERR-BIOS-network-boot-order-not-found,ERR-BOARDCTRLUPDATE-ignore,ERR-DIAG-cancelled,ERR-DIAG-fsm-restarted,ERR-DIAG-test-failed,ERR-DNLD-authentication-failure,ERR-DNLD-hostkey-mismatch,ERR-DNLD-invalid-image,ERR-DNLD-no-file,ERR-DNLD-no-space,ERR-DNLD-usb-unmounted,ERR-DNS-delete-error,ERR-DNS-get-error,ERR-DNS-set-error,ERR-Diagnostics-in-progress,ERR-Diagnostics-memtest-in-progress,ERR-Diagnostics-network-in-progress,ERR-FILTER-illegal-format,ERR-FSM-no-such-state,ERR-HOST-fru-identity-mismatch,ERR-HTTP-set-error,ERR-HTTPS-set-error,ERR-IBMC-analyze-results,ERR-IBMC-connect-error,ERR-IBMC-connector-info-retrieval-error,ERR-IBMC-fru-retrieval-error,ERR-IBMC-invalid-end-point-config,ERR-IBMC-results-not-ready,ERR-MAX-subscriptions-allowed-error,ERR-MO-CONFIG-child-object-cant-be-configured,ERR-MO-META-no-such-object-class,ERR-MO-PROPERTY-no-such-property,ERR-MO-PROPERTY-value-out-of-range,ERR-MO-access-denied,ERR-MO-deletion-rule-violation,ERR-MO-duplicate-object,ERR-MO-illegal-containment,ERR-MO-illegal-creation,ERR-MO-illegal-iterator-state,ERR-MO-illegal-object-lifecycle-transition,ERR-MO-naming-rule-violation,ERR-MO-object-not-found,ERR-MO-resource-allocation,ERR-NTP-delete-error,ERR-NTP-get-error,ERR-NTP-set-error,ERR-POWER-CAP-UNSUPPORTED,ERR-POWER-PROFILE-IN-PROGRESS,ERR-SERVER-mis-connect,ERR-SWITCH-invalid-if-config,ERR-TOKEN-request-denied,ERR-UNABLE-TO-FETCH-BIOS-SETTINGS,ERR-UPDATE-failed,ERR-UPDATE-in-progress,ERR-UPDATE-retry,ERR-aaa-config-modify-error,ERR-acct-realm-set-error,ERR-admin-passwd-set,ERR-auth-issue,ERR-auth-realm-get-error,ERR-auth-realm-set-error,ERR-authentication,ERR-authorization-required,ERR-cli-session-limit-reached,ERR-create-keyring,ERR-create-locale,ERR-create-role,ERR-create-tp,ERR-create-user,ERR-delete-locale,ERR-delete-role,ERR-delete-session,ERR-delete-user,ERR-downgrade-fail,ERR-efi-Diagnostics--in-progress,ERR-enable-mgmt-conn,ERR-ep-set-error,ERR-get-max-http-user-sessions,ERR-http-initializing,ERR-insufficiently-equipped,ERR-internal-error,ERR-ldap-delete-error,ERR-ldap-get-error,ERR-ldap-group-modify-error,ERR-ldap-group-set-error,ERR-ldap-set-error,ERR-locale-set-error,ERR-max-userid-sessions-reached,ERR-missing-method,ERR-modify-locale,ERR-modify-role,ERR-modify-user,ERR-modify-user-locale,ERR-modify-user-role,ERR-provider-group-modify-error,ERR-provider-group-set-error,ERR-radius-get-error,ERR-radius-global-set-error,ERR-radius-group-set-error,ERR-radius-set-error,ERR-request-timeout,ERR-reset-adapter,ERR-role-set-error,ERR-secondary-node,ERR-service-not-ready,ERR-session-cache-full,ERR-session-not-found,ERR-set-min-passphrase-length,ERR-set-network,ERR-set-password-strength-check,ERR-set-port-channel,ERR-store-pre-login-banner-msg,ERR-tacacs-enable-error,ERR-tacacs-global-set-error,ERR-tacacs-group-set-error,ERR-tacacs-plus-get-error,ERR-tacacs-set-error,ERR-test-error-1,ERR-test-error-2,ERR-timezone-set-error,ERR-user-account-expired,ERR-user-set-error,ERR-xml-parse-error,none 
        /// Not documented. Valid Value: ERR-2fa-auth-retry,
        /// ERR-ACTIVATE-failed,
        /// ERR-ACTIVATE-in-progress,
        /// ERR-ACTIVATE-retry,
        /// ERR-BIOS-TOKENS-OLD-BIOS,
        /// ERR-BIOS-TOKENS-OLD-GARVILIA,
        /// ERR-BIOS-network-boot-order-not-found,
        /// ERR-BOARDCTRLUPDATE-ignore,
        /// ERR-DIAG-cancelled,
        /// ERR-DIAG-fsm-restarted,
        /// ERR-DIAG-test-failed,
        /// ERR-DNLD-authentication-failure,
        /// ERR-DNLD-hostkey-mismatch,
        /// ERR-DNLD-invalid-image,
        /// ERR-DNLD-no-file,
        /// ERR-DNLD-no-space,
        /// ERR-DNLD-usb-unmounted,
        /// ERR-DNS-delete-error,
        /// ERR-DNS-get-error,
        /// ERR-DNS-set-error,
        /// ERR-Diagnostics-in-progress,
        /// ERR-Diagnostics-memtest-in-progress,
        /// ERR-Diagnostics-network-in-progress,
        /// ERR-FILTER-illegal-format,
        /// ERR-FSM-no-such-state,
        /// ERR-HOST-fru-identity-mismatch,
        /// ERR-HTTP-set-error,
        /// ERR-HTTPS-set-error,
        /// ERR-IBMC-analyze-results,
        /// ERR-IBMC-connect-error,
        /// ERR-IBMC-connector-info-retrieval-error,
        /// ERR-IBMC-fru-retrieval-error,
        /// ERR-IBMC-invalid-end-point-config,
        /// ERR-IBMC-results-not-ready,
        /// ERR-MAX-subscriptions-allowed-error,
        /// ERR-MO-CONFIG-child-object-cant-be-configured,
        /// ERR-MO-META-no-such-object-class,
        /// ERR-MO-PROPERTY-no-such-property,
        /// ERR-MO-PROPERTY-value-out-of-range,
        /// ERR-MO-access-denied,
        /// ERR-MO-deletion-rule-violation,
        /// ERR-MO-duplicate-object,
        /// ERR-MO-illegal-containment,
        /// ERR-MO-illegal-creation,
        /// ERR-MO-illegal-iterator-state,
        /// ERR-MO-illegal-object-lifecycle-transition,
        /// ERR-MO-naming-rule-violation,
        /// ERR-MO-object-not-found,
        /// ERR-MO-resource-allocation,
        /// ERR-NTP-delete-error,
        /// ERR-NTP-get-error,
        /// ERR-NTP-set-error,
        /// ERR-POWER-CAP-UNSUPPORTED,
        /// ERR-POWER-PROFILE-IN-PROGRESS,
        /// ERR-SERVER-mis-connect,
        /// ERR-SWITCH-invalid-if-config,
        /// ERR-TOKEN-request-denied,
        /// ERR-UNABLE-TO-FETCH-BIOS-SETTINGS,
        /// ERR-UPDATE-failed,
        /// ERR-UPDATE-in-progress,
        /// ERR-UPDATE-retry,
        /// ERR-aaa-config-modify-error,
        /// ERR-acct-realm-set-error,
        /// ERR-admin-passwd-set,
        /// ERR-auth-issue,
        /// ERR-auth-realm-get-error,
        /// ERR-auth-realm-set-error,
        /// ERR-authentication,
        /// ERR-authorization-required,
        /// ERR-cli-session-limit-reached,
        /// ERR-create-keyring,
        /// ERR-create-locale,
        /// ERR-create-role,
        /// ERR-create-tp,
        /// ERR-create-user,
        /// ERR-delete-locale,
        /// ERR-delete-role,
        /// ERR-delete-session,
        /// ERR-delete-user,
        /// ERR-downgrade-fail,
        /// ERR-efi-Diagnostics--in-progress,
        /// ERR-enable-mgmt-conn,
        /// ERR-ep-set-error,
        /// ERR-get-max-http-user-sessions,
        /// ERR-http-initializing,
        /// ERR-insufficiently-equipped,
        /// ERR-internal-error,
        /// ERR-ldap-delete-error,
        /// ERR-ldap-get-error,
        /// ERR-ldap-group-modify-error,
        /// ERR-ldap-group-set-error,
        /// ERR-ldap-set-error,
        /// ERR-locale-set-error,
        /// ERR-max-userid-sessions-reached,
        /// ERR-missing-method,
        /// ERR-modify-locale,
        /// ERR-modify-role,
        /// ERR-modify-user,
        /// ERR-modify-user-locale,
        /// ERR-modify-user-role,
        /// ERR-provider-group-modify-error,
        /// ERR-provider-group-set-error,
        /// ERR-radius-get-error,
        /// ERR-radius-global-set-error,
        /// ERR-radius-group-set-error,
        /// ERR-radius-set-error,
        /// ERR-request-timeout,
        /// ERR-reset-adapter,
        /// ERR-role-set-error,
        /// ERR-secondary-node,
        /// ERR-service-not-ready,
        /// ERR-session-cache-full,
        /// ERR-session-not-found,
        /// ERR-set-min-passphrase-length,
        /// ERR-set-network,
        /// ERR-set-password-strength-check,
        /// ERR-set-port-channel,
        /// ERR-store-pre-login-banner-msg,
        /// ERR-tacacs-enable-error,
        /// ERR-tacacs-global-set-error,
        /// ERR-tacacs-group-set-error,
        /// ERR-tacacs-plus-get-error,
        /// ERR-tacacs-set-error,
        /// ERR-test-error-1,
        /// ERR-test-error-2,
        /// ERR-timezone-set-error,
        /// ERR-user-account-expired,
        /// ERR-user-set-error,
        /// ERR-xml-parse-error,
        /// none
        /// </summary>
        private string rmtErrCode;
        
        /// <summary>
        /// Free text paired with rmtErrCode. Its meta passes 0 and 510 in the two slots where Dn
        /// and Rn pass 0 and 256, and the loader copies the text without checking its length.
        /// </summary>
        private string rmtErrDescr;
        
        /// <summary>
        /// Result (server: rmtRslt) : string
        /// Not documented. Valid Value: ((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1} 
        /// Not documented. Valid Value: 
        /// ((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}
        /// </summary>
        private string rmtRslt;
        
        /// <summary>
        /// sacl (server: sacl) : string
        /// Not documented. Valid Value: ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        /// </summary>
        private string sacl;

        public static string[] AccessPrivilege = new string[] {
                ""};
        
        /// <summary>
        /// Runs once, before first use of any static member. It builds each property meta from its
        /// own arguments and finally the class meta that lists them all; apart from Meta coming
        /// last, the order of the assignments does not matter.
        /// </summary>
        static ExtvmmProviderFsm() {
            string CompletionTimeDefault_0 = "";
            string[] CompletionTimeDefaultValue = new string[] {
                    CompletionTimeDefault_0};
            // CompletionTime gets a pattern of four digits, dash, two digits, dash, two digits,
            // the letter T, three colon-separated pairs of digits, and optionally a dot with
            // exactly three digits. The loader stores the attribute text without matching it
            // against this pattern.
            CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", CompletionTimeDefaultValue, new string[] {"0-4294967295"});
            // The CurrentFsm value array lists config then nop. The first entry comes from the
            // constant and the second from a literal of the same text.
            string CurrentFsmDefault_1 = CURRENT_FSM_CONFIG;
            string CurrentFsmDefault_2 = "nop";
            string[] CurrentFsmDefaultValue = new string[] {
                    CurrentFsmDefault_1,
                    CurrentFsmDefault_2};
            // CurrentFsm passes null for the pattern, so the two-element array above is its only
            // description of allowed values.
            CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, CurrentFsmDefaultValue, new string[] {"0-4294967295"});
            // The Descr pattern allows 0 to 256 characters drawn from space, letters, digits and a
            // fixed punctuation set. Double quote, apostrophe, angle brackets, equals sign, caret,
            // backtick and backslash are not in that set.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            // Dn and Rn are given 0 and 256 in the two slots before the pattern, where most other
            // properties pass null, and neither has a pattern.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // InstanceId is declared with typeof(uint), matching both the field and the
            // XmlConvert.ToUInt32 call in the loader.
            InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // Progress is the only property whose final range array is not 0-4294967295. It
            // carries 0-100, although the byte field can hold up to 255.
            ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {}, new string[] {"0-100"});
            // Each RmtErrCodeDefault_ local copies one RMT_ERR_CODE_ constant. The numbering runs
            // from 4 to 133, giving 130 locals in the same order the constants are declared.
            string RmtErrCodeDefault_4 = RMT_ERR_CODE_ERR_2FA_AUTH_RETRY;
            string RmtErrCodeDefault_5 = RMT_ERR_CODE_ERR_ACTIVATE_FAILED;
            string RmtErrCodeDefault_6 = RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS;
            string RmtErrCodeDefault_7 = RMT_ERR_CODE_ERR_ACTIVATE_RETRY;
            string RmtErrCodeDefault_8 = RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS;
            string RmtErrCodeDefault_9 = RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA;
            string RmtErrCodeDefault_10 = RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND;
            string RmtErrCodeDefault_11 = RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE;
            string RmtErrCodeDefault_12 = RMT_ERR_CODE_ERR_DIAG_CANCELLED;
            string RmtErrCodeDefault_13 = RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED;
            string RmtErrCodeDefault_14 = RMT_ERR_CODE_ERR_DIAG_TEST_FAILED;
            string RmtErrCodeDefault_15 = RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE;
            string RmtErrCodeDefault_16 = RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH;
            string RmtErrCodeDefault_17 = RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE;
            string RmtErrCodeDefault_18 = RMT_ERR_CODE_ERR_DNLD_NO_FILE;
            string RmtErrCodeDefault_19 = RMT_ERR_CODE_ERR_DNLD_NO_SPACE;
            string RmtErrCodeDefault_20 = RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED;
            string RmtErrCodeDefault_21 = RMT_ERR_CODE_ERR_DNS_DELETE_ERROR;
            string RmtErrCodeDefault_22 = RMT_ERR_CODE_ERR_DNS_GET_ERROR;
            string RmtErrCodeDefault_23 = RMT_ERR_CODE_ERR_DNS_SET_ERROR;
            string RmtErrCodeDefault_24 = RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS;
            string RmtErrCodeDefault_25 = RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS;
            string RmtErrCodeDefault_26 = RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS;
            string RmtErrCodeDefault_27 = RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT;
            string RmtErrCodeDefault_28 = RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE;
            string RmtErrCodeDefault_29 = RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH;
            string RmtErrCodeDefault_30 = RMT_ERR_CODE_ERR_HTTP_SET_ERROR;
            string RmtErrCodeDefault_31 = RMT_ERR_CODE_ERR_HTTPS_SET_ERROR;
            string RmtErrCodeDefault_32 = RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS;
            string RmtErrCodeDefault_33 = RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR;
            string RmtErrCodeDefault_34 = RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR;
            string RmtErrCodeDefault_35 = RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR;
            string RmtErrCodeDefault_36 = RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG;
            string RmtErrCodeDefault_37 = RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY;
            string RmtErrCodeDefault_38 = RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR;
            string RmtErrCodeDefault_39 = RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED;
            string RmtErrCodeDefault_40 = RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS;
            string RmtErrCodeDefault_41 = RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY;
            string RmtErrCodeDefault_42 = RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE;
            string RmtErrCodeDefault_43 = RMT_ERR_CODE_ERR_MO_ACCESS_DENIED;
            string RmtErrCodeDefault_44 = RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION;
            string RmtErrCodeDefault_45 = RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT;
            string RmtErrCodeDefault_46 = RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT;
            string RmtErrCodeDefault_47 = RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION;
            string RmtErrCodeDefault_48 = RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE;
            string RmtErrCodeDefault_49 = RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION;
            string RmtErrCodeDefault_50 = RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION;
            string RmtErrCodeDefault_51 = RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND;
            string RmtErrCodeDefault_52 = RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION;
            string RmtErrCodeDefault_53 = RMT_ERR_CODE_ERR_NTP_DELETE_ERROR;
            string RmtErrCodeDefault_54 = RMT_ERR_CODE_ERR_NTP_GET_ERROR;
            string RmtErrCodeDefault_55 = RMT_ERR_CODE_ERR_NTP_SET_ERROR;
            string RmtErrCodeDefault_56 = RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED;
            string RmtErrCodeDefault_57 = RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS;
            string RmtErrCodeDefault_58 = RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT;
            string RmtErrCodeDefault_59 = RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG;
            string RmtErrCodeDefault_60 = RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED;
            string RmtErrCodeDefault_61 = RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS;
            string RmtErrCodeDefault_62 = RMT_ERR_CODE_ERR_UPDATE_FAILED;
            string RmtErrCodeDefault_63 = RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS;
            string RmtErrCodeDefault_64 = RMT_ERR_CODE_ERR_UPDATE_RETRY;
            string RmtErrCodeDefault_65 = RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR;
            string RmtErrCodeDefault_66 = RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR;
            string RmtErrCodeDefault_67 = RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET;
            string RmtErrCodeDefault_68 = RMT_ERR_CODE_ERR_AUTH_ISSUE;
            string RmtErrCodeDefault_69 = RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR;
            string RmtErrCodeDefault_70 = RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR;
            string RmtErrCodeDefault_71 = RMT_ERR_CODE_ERR_AUTHENTICATION;
            string RmtErrCodeDefault_72 = RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED;
            string RmtErrCodeDefault_73 = RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED;
            string RmtErrCodeDefault_74 = RMT_ERR_CODE_ERR_CREATE_KEYRING;
            string RmtErrCodeDefault_75 = RMT_ERR_CODE_ERR_CREATE_LOCALE;
            string RmtErrCodeDefault_76 = RMT_ERR_CODE_ERR_CREATE_ROLE;
            string RmtErrCodeDefault_77 = RMT_ERR_CODE_ERR_CREATE_TP;
            string RmtErrCodeDefault_78 = RMT_ERR_CODE_ERR_CREATE_USER;
            string RmtErrCodeDefault_79 = RMT_ERR_CODE_ERR_DELETE_LOCALE;
            string RmtErrCodeDefault_80 = RMT_ERR_CODE_ERR_DELETE_ROLE;
            string RmtErrCodeDefault_81 = RMT_ERR_CODE_ERR_DELETE_SESSION;
            string RmtErrCodeDefault_82 = RMT_ERR_CODE_ERR_DELETE_USER;
            string RmtErrCodeDefault_83 = RMT_ERR_CODE_ERR_DOWNGRADE_FAIL;
            string RmtErrCodeDefault_84 = RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS;
            string RmtErrCodeDefault_85 = RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN;
            string RmtErrCodeDefault_86 = RMT_ERR_CODE_ERR_EP_SET_ERROR;
            string RmtErrCodeDefault_87 = RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS;
            string RmtErrCodeDefault_88 = RMT_ERR_CODE_ERR_HTTP_INITIALIZING;
            string RmtErrCodeDefault_89 = RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED;
            string RmtErrCodeDefault_90 = RMT_ERR_CODE_ERR_INTERNAL_ERROR;
            string RmtErrCodeDefault_91 = RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR;
            string RmtErrCodeDefault_92 = RMT_ERR_CODE_ERR_LDAP_GET_ERROR;
            string RmtErrCodeDefault_93 = RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR;
            string RmtErrCodeDefault_94 = RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR;
            string RmtErrCodeDefault_95 = RMT_ERR_CODE_ERR_LDAP_SET_ERROR;
            string RmtErrCodeDefault_96 = RMT_ERR_CODE_ERR_LOCALE_SET_ERROR;
            string RmtErrCodeDefault_97 = RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED;
            string RmtErrCodeDefault_98 = RMT_ERR_CODE_ERR_MISSING_METHOD;
            string RmtErrCodeDefault_99 = RMT_ERR_CODE_ERR_MODIFY_LOCALE;
            string RmtErrCodeDefault_100 = RMT_ERR_CODE_ERR_MODIFY_ROLE;
            string RmtErrCodeDefault_101 = RMT_ERR_CODE_ERR_MODIFY_USER;
            string RmtErrCodeDefault_102 = RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE;
            string RmtErrCodeDefault_103 = RMT_ERR_CODE_ERR_MODIFY_USER_ROLE;
            string RmtErrCodeDefault_104 = RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR;
            string RmtErrCodeDefault_105 = RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR;
            string RmtErrCodeDefault_106 = RMT_ERR_CODE_ERR_RADIUS_GET_ERROR;
            string RmtErrCodeDefault_107 = RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR;
            string RmtErrCodeDefault_108 = RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR;
            string RmtErrCodeDefault_109 = RMT_ERR_CODE_ERR_RADIUS_SET_ERROR;
            string RmtErrCodeDefault_110 = RMT_ERR_CODE_ERR_REQUEST_TIMEOUT;
            string RmtErrCodeDefault_111 = RMT_ERR_CODE_ERR_RESET_ADAPTER;
            string RmtErrCodeDefault_112 = RMT_ERR_CODE_ERR_ROLE_SET_ERROR;
            string RmtErrCodeDefault_113 = RMT_ERR_CODE_ERR_SECONDARY_NODE;
            string RmtErrCodeDefault_114 = RMT_ERR_CODE_ERR_SERVICE_NOT_READY;
            string RmtErrCodeDefault_115 = RMT_ERR_CODE_ERR_SESSION_CACHE_FULL;
            string RmtErrCodeDefault_116 = RMT_ERR_CODE_ERR_SESSION_NOT_FOUND;
            string RmtErrCodeDefault_117 = RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH;
            string RmtErrCodeDefault_118 = RMT_ERR_CODE_ERR_SET_NETWORK;
            string RmtErrCodeDefault_119 = RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK;
            string RmtErrCodeDefault_120 = RMT_ERR_CODE_ERR_SET_PORT_CHANNEL;
            string RmtErrCodeDefault_121 = RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG;
            string RmtErrCodeDefault_122 = RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR;
            string RmtErrCodeDefault_123 = RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR;
            string RmtErrCodeDefault_124 = RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR;
            string RmtErrCodeDefault_125 = RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR;
            string RmtErrCodeDefault_126 = RMT_ERR_CODE_ERR_TACACS_SET_ERROR;
            string RmtErrCodeDefault_127 = RMT_ERR_CODE_ERR_TEST_ERROR_1;
            string RmtErrCodeDefault_128 = RMT_ERR_CODE_ERR_TEST_ERROR_2;
            string RmtErrCodeDefault_129 = RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR;
            string RmtErrCodeDefault_130 = RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED;
            string RmtErrCodeDefault_131 = RMT_ERR_CODE_ERR_USER_SET_ERROR;
            string RmtErrCodeDefault_132 = RMT_ERR_CODE_ERR_XML_PARSE_ERROR;
            // The last local holds none, the single value in the set without the ERR- prefix.
            string RmtErrCodeDefault_133 = RMT_ERR_CODE_NONE;
            // Builds the 130-element array given to RmtErrCodeMeta. Its order follows the locals,
            // so a constant inserted among the declarations only appears here if a local and an
            // array entry are added too.
            string[] RmtErrCodeDefaultValue = new string[] {
                    RmtErrCodeDefault_4,
                    RmtErrCodeDefault_5,
                    RmtErrCodeDefault_6,
                    RmtErrCodeDefault_7,
                    RmtErrCodeDefault_8,
                    RmtErrCodeDefault_9,
                    RmtErrCodeDefault_10,
                    RmtErrCodeDefault_11,
                    RmtErrCodeDefault_12,
                    RmtErrCodeDefault_13,
                    RmtErrCodeDefault_14,
                    RmtErrCodeDefault_15,
                    RmtErrCodeDefault_16,
                    RmtErrCodeDefault_17,
                    RmtErrCodeDefault_18,
                    RmtErrCodeDefault_19,
                    RmtErrCodeDefault_20,
                    RmtErrCodeDefault_21,
                    RmtErrCodeDefault_22,
                    RmtErrCodeDefault_23,
                    RmtErrCodeDefault_24,
                    RmtErrCodeDefault_25,
                    RmtErrCodeDefault_26,
                    RmtErrCodeDefault_27,
                    RmtErrCodeDefault_28,
                    RmtErrCodeDefault_29,
                    RmtErrCodeDefault_30,
                    RmtErrCodeDefault_31,
                    RmtErrCodeDefault_32,
                    RmtErrCodeDefault_33,
                    RmtErrCodeDefault_34,
                    RmtErrCodeDefault_35,
                    RmtErrCodeDefault_36,
                    RmtErrCodeDefault_37,
                    RmtErrCodeDefault_38,
                    RmtErrCodeDefault_39,
                    RmtErrCodeDefault_40,
                    RmtErrCodeDefault_41,
                    RmtErrCodeDefault_42,
                    RmtErrCodeDefault_43,
                    RmtErrCodeDefault_44,
                    RmtErrCodeDefault_45,
                    RmtErrCodeDefault_46,
                    RmtErrCodeDefault_47,
                    RmtErrCodeDefault_48,
                    RmtErrCodeDefault_49,
                    RmtErrCodeDefault_50,
                    RmtErrCodeDefault_51,
                    RmtErrCodeDefault_52,
                    RmtErrCodeDefault_53,
                    RmtErrCodeDefault_54,
                    RmtErrCodeDefault_55,
                    RmtErrCodeDefault_56,
                    RmtErrCodeDefault_57,
                    RmtErrCodeDefault_58,
                    RmtErrCodeDefault_59,
                    RmtErrCodeDefault_60,
                    RmtErrCodeDefault_61,
                    RmtErrCodeDefault_62,
                    RmtErrCodeDefault_63,
                    RmtErrCodeDefault_64,
                    RmtErrCodeDefault_65,
                    RmtErrCodeDefault_66,
                    RmtErrCodeDefault_67,
                    RmtErrCodeDefault_68,
                    RmtErrCodeDefault_69,
                    RmtErrCodeDefault_70,
                    RmtErrCodeDefault_71,
                    RmtErrCodeDefault_72,
                    RmtErrCodeDefault_73,
                    RmtErrCodeDefault_74,
                    RmtErrCodeDefault_75,
                    RmtErrCodeDefault_76,
                    RmtErrCodeDefault_77,
                    RmtErrCodeDefault_78,
                    RmtErrCodeDefault_79,
                    RmtErrCodeDefault_80,
                    RmtErrCodeDefault_81,
                    RmtErrCodeDefault_82,
                    RmtErrCodeDefault_83,
                    RmtErrCodeDefault_84,
                    RmtErrCodeDefault_85,
                    RmtErrCodeDefault_86,
                    RmtErrCodeDefault_87,
                    RmtErrCodeDefault_88,
                    RmtErrCodeDefault_89,
                    RmtErrCodeDefault_90,
                    RmtErrCodeDefault_91,
                    RmtErrCodeDefault_92,
                    RmtErrCodeDefault_93,
                    RmtErrCodeDefault_94,
                    RmtErrCodeDefault_95,
                    RmtErrCodeDefault_96,
                    RmtErrCodeDefault_97,
                    RmtErrCodeDefault_98,
                    RmtErrCodeDefault_99,
                    RmtErrCodeDefault_100,
                    RmtErrCodeDefault_101,
                    RmtErrCodeDefault_102,
                    RmtErrCodeDefault_103,
                    RmtErrCodeDefault_104,
                    RmtErrCodeDefault_105,
                    RmtErrCodeDefault_106,
                    RmtErrCodeDefault_107,
                    RmtErrCodeDefault_108,
                    RmtErrCodeDefault_109,
                    RmtErrCodeDefault_110,
                    RmtErrCodeDefault_111,
                    RmtErrCodeDefault_112,
                    RmtErrCodeDefault_113,
                    RmtErrCodeDefault_114,
                    RmtErrCodeDefault_115,
                    RmtErrCodeDefault_116,
                    RmtErrCodeDefault_117,
                    RmtErrCodeDefault_118,
                    RmtErrCodeDefault_119,
                    RmtErrCodeDefault_120,
                    RmtErrCodeDefault_121,
                    RmtErrCodeDefault_122,
                    RmtErrCodeDefault_123,
                    RmtErrCodeDefault_124,
                    RmtErrCodeDefault_125,
                    RmtErrCodeDefault_126,
                    RmtErrCodeDefault_127,
                    RmtErrCodeDefault_128,
                    RmtErrCodeDefault_129,
                    RmtErrCodeDefault_130,
                    RmtErrCodeDefault_131,
                    RmtErrCodeDefault_132,
                    RmtErrCodeDefault_133};
            // RmtErrCode passes no pattern, so its allowed strings are described only by the array
            // just built.
            RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, RmtErrCodeDefaultValue, new string[] {"0-4294967295"});
            RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            // The RmtRslt pattern allows up to 32 comma-terminated result words followed by one
            // optional word without a comma, so failure,timeout fits. The empty string also fits,
            // since both parts may occur zero times.
            RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Rn takes the same arguments as Dn. MakeRn at the end of the class returns the fixed
            // text fsm, which is also the prefix passed to the class meta.
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl is the only property tagged Version302a rather than Version211a. Its pattern
            // allows up to four comma-terminated entries from none, del, mod, addchild and
            // cascade, then one last entry without a comma, so del,mod is valid.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Status is the only property marked WRITE_ONLY. Its pattern allows up to three
            // comma-terminated words from removed, created, modified and deleted plus one final
            // word, for example created,modified.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.WRITE_ONLY, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // The class meta is read-only, has the relative-name prefix fsm, names one child
            // class, ExtvmmProviderFsmStage, and lists the twelve property metas. childAction and
            // fsmStatus are not among those twelve.
            Meta = new UcsMoMeta("ExtvmmProviderFsm", "extvmmProviderFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.READ_ONLY, new string[] {"ExtvmmProviderFsmStage"}, new string[] {""}, new UcsPropertyMeta[] {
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
        }
        
        /// <summary>
        /// Assigns FLD_MASK0 to the inherited dirtyMask0 rather than OR-ing it in. Any bits
        /// previously set in that mask outside FLD_MASK0 are therefore cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Visible only to derived types and to code in the same assembly. Like every property in
        /// the class it has a getter alone, so its field changes only when LoadFromXml runs.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Returns the completionTime text exactly as loaded, or null if no such attribute has been
        /// read. It is never parsed into a date type.
        /// </summary>
        public string CompletionTime {
            get {
                return this.completionTime;
            }
        }
        
        /// <summary>
        /// Returns whatever currentFsm text was loaded, which can be compared with the CURRENT_FSM_
        /// constants.
        /// </summary>
        public string CurrentFsm {
            get {
                return this.currentFsm;
            }
        }
        
        /// <summary>
        /// Returns the loaded description unchanged. The pattern held in DescrMeta is not applied
        /// when loading.
        /// </summary>
        public string Descr {
            get {
                return this.descr;
            }
        }
        
        /// <summary>
        /// Protected internal like ChildAction, so code outside the assembly and outside derived
        /// types cannot read the fsmStatus value.
        /// </summary>
        protected internal string FsmStatus {
            get {
                return this.fsmStatus;
            }
        }
        
        /// <summary>
        /// Returns 0 until an instanceId attribute has parsed successfully.
        /// </summary>
        public uint InstanceId {
            get {
                return this.instanceId;
            }
        }
        
        /// <summary>
        /// Returns the stored byte, which is 0 until a progress attribute parses and may exceed
        /// 100.
        /// </summary>
        public byte Progress {
            get {
                return this.progress;
            }
        }
        
        /// <summary>
        /// Returns the raw code text, or null before any load. A received code that matches none of
        /// the constants is still stored and returned as is.
        /// </summary>
        public string RmtErrCode {
            get {
                return this.rmtErrCode;
            }
        }
        
        /// <summary>
        /// Free-text companion to RmtErrCode, copied straight from the rmtErrDescr attribute.
        /// </summary>
        public string RmtErrDescr {
            get {
                return this.rmtErrDescr;
            }
        }
        
        /// <summary>
        /// May hold several comma-separated result words, as the RmtRslt pattern allows. Checking
        /// for one word therefore means splitting on commas, not testing for equality.
        /// </summary>
        public string RmtRslt {
            get {
                return this.rmtRslt;
            }
        }
        
        /// <summary>
        /// Returns the comma-separated sacl list exactly as loaded.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// Casts the argument explicitly to UcsBase before adding it to the inherited child
        /// collection. An object of another ManagedObject type makes the cast throw
        /// InvalidCastException, while null passes the cast and is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.@child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Convenience overload that writes under the element name extvmmProviderFsm, the same name
        /// given second to the class meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.Default) {
            this.WriteXml(w, "extvmmProviderFsm", option);
        }
        
        /// <summary>
        /// Writes one element named localName. Under WriteXmlOption.Default all fourteen attributes
        /// are emitted; any other option that gets past the dirty check writes the element with no
        /// attributes, then the children, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.Default) {
            // Under the Dirty option an object whose IsDirty check is false writes nothing, not
            // even an empty element. Because the check comes before WriteStartElement, no
            // unbalanced start tag is left behind.
            if ((option == WriteXmlOption.Dirty)
                        && (!this.IsDirty())) {
                return;
            }
            // From here the element is open, and WriteEndElement at the end must be reached to
            // keep the writer balanced.
            w.WriteStartElement(localName);
            // Each attribute has its own Default test, so the set written can be changed for one
            // attribute without touching the others.
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.Default) {
                // dn comes from an inherited field rather than one declared in this class, as do
                // rn and status below.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.Default) {
                // XmlConvert.ToString gives culture-invariant digits, matching XmlConvert.ToUInt32
                // on load. A value of 42 is written as 42 and reads back as 42.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            }
            if (option == WriteXmlOption.Default) {
                // The same invariant conversion is used for the byte progress, so 100 is written
                // as the text 100 and parses back to the same byte.
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Default) {
                // The last attribute written. Attribute order in the output follows these blocks,
                // not the order of the property metas in the class meta.
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after every attribute and before the end tag, because an
            // XmlWriter cannot add attributes once element content has begun. childWriteXml
            // receives the same option.
            childWriteXml(w, option);
            // Closes the element opened above. It is reached on every path that passed the dirty
            // check.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Fills this object from the element the reader is positioned on: attributes first, then,
        /// unless the element is self-closing, nested child elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null) {
            // IsEmptyElement must be read before the attribute loop. Once the reader moves onto an
            // attribute it reports false, which would make a self-closing element look as if it
            // had content.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any attribute is read and is also passed to each child's
            // LoadFromXml below, so the whole loaded tree receives the same handle.
            this.SetHandle(handle);
            // MoveToNextAttribute visits each attribute once and returns false after the last one,
            // leaving the reader on that final attribute. The later Read call moves past it.
            while (r.MoveToNextAttribute()) {
                // The try wraps each attribute separately, so one bad value does not stop the rest
                // from loading.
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
                            // XmlConvert.ToUInt32 throws on text such as -1, 4294967296 or 1.5.
                            // The catch then records the attribute as an extra property, and
                            // instanceId keeps its old value.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // XmlConvert.ToByte throws for text above 255 or below 0, which sends
                            // it to the catch. Values from 101 to 255 pass even though
                            // ProgressMeta lists 0-100.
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
                        // Attributes not named above are kept rather than dropped. They go to the
                        // inherited extra-property store under the name returned by
                        // CoreUtils.FirstCharUpper.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Values that failed to convert go to the same store, so the extra properties
                    // hold both unknown attributes and known ones whose text did not parse.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Skipped for a self-closing element, which has no content or end tag to consume.
            // Reading on would run into the parent's remaining content.
            if (!empty) {
                // Each Read moves to the next content node. Text, whitespace and comment nodes
                // fail both tests below and are ignored.
                while (r.Read()) {
                    // The first EndElement seen at this level is taken as this element's end. That
                    // holds only if each child's LoadFromXml leaves the reader on the child's own
                    // end tag.
                    if (r.NodeType == XmlNodeType.EndElement) {
                        break;
                    }
                    // Only element nodes start a child, and the reader is on the child's start tag
                    // when the factory is called.
                    if (r.NodeType == XmlNodeType.Element) {
                        // ClassFactory picks the concrete type from the element name, so child
                        // elements of classes other than the stage class named in Meta are
                        // accepted too.
                        UcsBase o = ClassFactory.CreateObject(r.Name);
                        // The child is added to the collection before it loads, so it is already
                        // present if its own LoadFromXml throws partway.
                        this.@child.Add(o);
                        // Recursion: the child reads its own attributes and descendants from the
                        // current reader position, using the same handle.
                        o.LoadFromXml(r, handle);
                    }
                }
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns the fixed text fsm, the same prefix the class meta
        /// carries, so the relative name never varies between instances.
        /// </summary>
        public static string MakeRn() {
            string rn = "fsm";
            return rn;
        }
    }
}
