/*
 * Models one managed object of class sysdebugLogControlEp, holding its log level, level flag,
 * persist and reset settings together with read-only fsm values, and converts it to and from XML.
 * Each writable property setter records a change by setting its own bit in the shared dirtyMask0,
 * and WriteXml in Dirty mode reads those bits so only changed attributes are emitted; MarkDirty
 * sets every bit at once. LoadFromXml assigns the backing fields directly rather than through the
 * setters, routes unknown or unparsable attributes into xtraProperty, and builds child objects
 * through ClassFactory. The static constructor runs once before the type is first used and ties
 * together the property metadata, the XML name, the rn "logcontrol" that MakeRn returns, the
 * allowed values and the admin and operations privileges.
 */
namespace Calranex.Fenvezo {
    
    using Calranex.Ucs.Core;
    using Calranex.Fenvezo;
    
    ///<summary>
    ///This class is an extension to the class `ManagedObject`. It can be used to create a managed object of Ucs object class `SysdebugLogControlEp`.
    ///                        
    ///</summary>
    public class SysdebugLogControlEp : FenvezoManagedObject {
        
        /// <summary>
        /// The five FSM_PREV_ stage strings and "nop" reappear with identical values as the
        /// FSM_STATUS_ constants below, so one string can match a constant in both groups.
        /// </summary>
        public const string FSM_PREV_LOG_CONTROL_PERSIST_BEGIN = "LogControlPersistBegin";
        
        public const string FSM_PREV_LOG_CONTROL_PERSIST_FAIL = "LogControlPersistFail";
        
        public const string FSM_PREV_LOG_CONTROL_PERSIST_LOCAL = "LogControlPersistLocal";
        
        public const string FSM_PREV_LOG_CONTROL_PERSIST_PEER = "LogControlPersistPeer";
        
        public const string FSM_PREV_LOG_CONTROL_PERSIST_SUCCESS = "LogControlPersistSuccess";
        
        public const string FSM_PREV_NOP = "nop";
        
        /// <summary>
        /// Named error-code strings, each with an ERR- prefix, running down to
        /// FSM_RMT_INV_ERR_CODE_NONE. No code in this class references them; they are public so
        /// that callers can compare values such as FsmRmtInvErrCode without repeating the literals.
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
        /// "none" is the only value in this group without the ERR- prefix.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        
        /// <summary>
        /// "never" is the only stamp constant this class defines.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        
        /// <summary>
        /// Identical strings to the FSM_PREV_ group above, kept under separate names for the status
        /// value.
        /// </summary>
        public const string FSM_STATUS_LOG_CONTROL_PERSIST_BEGIN = "LogControlPersistBegin";
        
        public const string FSM_STATUS_LOG_CONTROL_PERSIST_FAIL = "LogControlPersistFail";
        
        public const string FSM_STATUS_LOG_CONTROL_PERSIST_LOCAL = "LogControlPersistLocal";
        
        public const string FSM_STATUS_LOG_CONTROL_PERSIST_PEER = "LogControlPersistPeer";
        
        public const string FSM_STATUS_LOG_CONTROL_PERSIST_SUCCESS = "LogControlPersistSuccess";
        
        public const string FSM_STATUS_NOP = "nop";
        
        /// <summary>
        /// These ten values are the exact allowed-value list that the static constructor passes to
        /// LevelMeta, so adding or renaming a level means changing both places.
        /// </summary>
        public const string LEVEL_CRIT = "crit";
        
        public const string LEVEL_DEBUG0 = "debug0";
        
        public const string LEVEL_DEBUG1 = "debug1";
        
        public const string LEVEL_DEBUG2 = "debug2";
        
        public const string LEVEL_DEBUG3 = "debug3";
        
        public const string LEVEL_DEBUG4 = "debug4";
        
        public const string LEVEL_INFO = "info";
        
        public const string LEVEL_MAJOR = "major";
        
        public const string LEVEL_MINOR = "minor";
        
        public const string LEVEL_WARN = "warn";
        
        /// <summary>
        /// The same four strings are written out literally in the static constructor for
        /// LevelFlagMeta, PersistMeta and ResetMeta, so true and false each have two accepted
        /// spellings.
        /// </summary>
        public const string LEVEL_FLAG_FALSE = "false";
        
        public const string LEVEL_FLAG_NO = "no";
        
        public const string LEVEL_FLAG_TRUE = "true";
        
        public const string LEVEL_FLAG_YES = "yes";
        
        /// <summary>
        /// Same four spellings as LEVEL_FLAG_; no setter here checks assigned text against them.
        /// </summary>
        public const string PERSIST_FALSE = "false";
        
        public const string PERSIST_NO = "no";
        
        public const string PERSIST_TRUE = "true";
        
        public const string PERSIST_YES = "yes";
        
        /// <summary>
        /// Same four spellings again; the Reset setter stores any string given to it.
        /// </summary>
        public const string RESET_FALSE = "false";
        
        public const string RESET_NO = "no";
        
        public const string RESET_TRUE = "true";
        
        public const string RESET_YES = "yes";
        
        /// <summary>
        /// Bits of dirtyMask0 owned by this class. WriteXml tests bits 1, 2, 4 and 8 as literals
        /// for dn, rn, status and the extra properties, so these start at 16 to keep the two sets
        /// from overlapping.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        
        private const uint FLD_MASK0_LEVEL = 32;
        
        private const uint FLD_MASK0_LEVELFLAG = 64;
        
        private const uint FLD_MASK0_PERSIST = 128;
        
        private const uint FLD_MASK0_RESET = 256;
        
        /// <summary>
        /// 511 is 1+2+4+8+16+32+64+128+256, every bit from the four literal ones up to
        /// FLD_MASK0_RESET, so one assignment in MarkDirty flags all nine attribute groups.
        /// </summary>
        private const uint FLD_MASK0 = 511;
        
        /// <summary>
        /// Property metadata, assigned once in the static constructor; being static readonly, it
        /// cannot be replaced after that constructor finishes.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta LevelMeta;
        
        public static readonly UcsPropertyMeta LevelFlagMeta;
        
        public static readonly UcsPropertyMeta PersistMeta;
        
        public static readonly UcsPropertyMeta ResetMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// Class-level metadata combining the property metas, the allowed child class names and the
        /// privileges; built last in the static constructor because it needs the property metas
        /// already set.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Holds the same two names that the static constructor passes to Meta, but as a separate
        /// array object.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "operations"};

        /// <summary>
        /// Written by LoadFromXml and by the ChildAction setter; of the protected internal values
        /// it is the only one that also has a dirty bit.
        /// </summary>
        private string childAction;

        /// <summary>
        /// The fsm fields are filled only from XML attributes in LoadFromXml and exposed through
        /// get-only properties, so nothing in this class ever sets a dirty bit for them.
        /// </summary>
        private string fsmDescr;

        private string fsmPrev;

        /// <summary>
        /// Byte, so LoadFromXml accepts only 0 to 255; text such as "300" makes XmlConvert.ToByte
        /// throw and the raw text goes to xtraProperty instead, leaving this field at its prior
        /// value.
        /// </summary>
        private byte fsmProgr;

        private string fsmRmtInvErrCode;

        private string fsmRmtInvErrDescr;

        private string fsmRmtInvRslt;

        private string fsmStageDescr;

        private string fsmStamp;

        private string fsmStatus;

        /// <summary>
        /// Same 0 to 255 range and conversion path as fsmProgr.
        /// </summary>
        private byte fsmTry;

        /// <summary>
        /// Holds whatever string was set or loaded; neither the setter nor LoadFromXml checks it
        /// against the LEVEL_ constants.
        /// </summary>
        private string level;

        private string levelFlag;

        private string persist;

        private string reset;

        /// <summary>
        /// Set only by LoadFromXml and written out only with WriteXmlOption.All.
        /// </summary>
        private string sacl;

        /// <summary>
        /// Marks all properties as modified.
        /// </summary>
        public override void MarkDirty() {
            // Plain assignment of the full mask, so every following Dirty-mode write emits all
            // nine attribute groups until code elsewhere changes dirtyMask0.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Unlike the fsm values, this protected internal property has a setter and a dirty bit.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                // The bit is set on every assignment, even when the new value equals the old one,
                // because WriteXml in Dirty mode decides from the bit alone and never compares
                // values.
                this.dirtyMask0 = (dirtyMask0 | FLD_MASK0_CHILDACTION);
                this.childAction = value;
            }
        }

        /// <summary>
        /// Get-only; returns the value from the last LoadFromXml, or null if no fsmDescr attribute
        /// was ever read, since a string field starts as null.
        /// </summary>
        protected internal string FsmDescr {
            get {
                return fsmDescr;
            }
        }

        protected internal string FsmPrev {
            get {
                return fsmPrev;
            }
        }

        /// <summary>
        /// Returns 0 until an fsmProgr attribute is loaded, because a byte field starts at zero; a
        /// 0 here cannot tell an unloaded object from a loaded zero.
        /// </summary>
        protected internal byte FsmProgr {
            get {
                return fsmProgr;
            }
        }

        /// <summary>
        /// Compare against the FSM_RMT_INV_ERR_CODE_ constants; the value is stored as the raw
        /// attribute text.
        /// </summary>
        protected internal string FsmRmtInvErrCode {
            get {
                return fsmRmtInvErrCode;
            }
        }

        protected internal string FsmRmtInvErrDescr {
            get {
                return fsmRmtInvErrDescr;
            }
        }

        protected internal string FsmRmtInvRslt {
            get {
                return fsmRmtInvRslt;
            }
        }

        protected internal string FsmStageDescr {
            get {
                return fsmStageDescr;
            }
        }

        protected internal string FsmStamp {
            get {
                return fsmStamp;
            }
        }

        protected internal string FsmStatus {
            get {
                return fsmStatus;
            }
        }

        protected internal byte FsmTry {
            get {
                return fsmTry;
            }
        }

        /// <summary>
        /// Writable level text sent to XML under the name "level".
        /// </summary>
        public string Level {
            get {
                return this.level;
            }
            // Setting "warn" and then "info" leaves the single bit 32 set, and a Dirty-mode write
            // sends only the last value, "info".
            set {
                this.dirtyMask0 = (dirtyMask0 | FLD_MASK0_LEVEL);
                this.level = value;
            }
        }

        /// <summary>
        /// Writable flag whose XML name is "levelFlag"; its setter marks bit 64.
        /// </summary>
        public string LevelFlag {
            get {
                return this.levelFlag;
            }
            set {
                this.dirtyMask0 = (dirtyMask0 | FLD_MASK0_LEVELFLAG);
                this.levelFlag = value;
            }
        }

        /// <summary>
        /// Writable flag whose XML name is "persist"; its setter marks bit 128.
        /// </summary>
        public string Persist {
            get {
                return this.persist;
            }
            set {
                this.dirtyMask0 = (dirtyMask0 | FLD_MASK0_PERSIST);
                this.persist = value;
            }
        }

        /// <summary>
        /// Writable flag whose XML name is "reset"; its setter marks bit 256, the highest bit
        /// inside FLD_MASK0.
        /// </summary>
        public string Reset {
            get {
                return this.reset;
            }
            set {
                this.dirtyMask0 = (dirtyMask0 | FLD_MASK0_RESET);
                this.reset = value;
            }
        }

        /// <summary>
        /// Public but get-only, so callers can read sacl yet never mark it dirty.
        /// </summary>
        public string Sacl {
            get {
                return sacl;
            }
        }

        /// <summary>
        /// Adds a one MO as a child to current MO.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Appends to the same child list that LoadFromXml fills, without checking for
            // duplicates or against the child class names listed in Meta.
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes the Xml writer.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=0) {
            // Supplies the element name "sysdebugLogControlEp", the same XML name given to Meta in
            // the static constructor.
            this.WriteXml(w, "sysdebugLogControlEp", option);
        }

        /// <summary>
        /// Writes the Xml writer.
        /// </summary>
        /// <param name="localName">- Name of the Xml element</param>
        /// <param name="option">- Determines the WriteXmlOption option</param>
        /// <remarks>if the option is WriteXmlOption.DIRTY, only those properties will be added which were modified after retrieve.</remarks>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=0) {
            // In Dirty mode an object with no recorded changes writes nothing at all, not even an
            // empty element, so its children are skipped as well.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            // Every attribute below must be written between this call and the first child, since
            // attributes belong to the start tag.
            w.WriteStartElement(localName);
            // Pattern for each writable attribute: any option other than Dirty always writes it,
            // while Dirty writes it only if its bit in dirtyMask0 is set.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) 
                        != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Bit 1 marks dn; no setter in this class sets it, so within this class only MarkDirty
            // includes it.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            // The fsm values and sacl are read-only and appear only with WriteXmlOption.All; Dirty
            // mode and any other option leave them out.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if ((option == WriteXmlOption.All)) {
                // The byte is turned into text with XmlConvert, so a progress of 42 is written as
                // "42".
                w.WriteAttributeString("fsmProgr", System.Xml.XmlConvert.ToString(this.fsmProgr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmTry", System.Xml.XmlConvert.ToString(this.fsmTry));
            }
            // Example: if only Level and Persist were set since the mask was last cleared,
            // dirtyMask0 is 32|128 = 160, and a Dirty write carries just the level and persist
            // attributes.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_LEVEL) != 0))) {
                w.WriteAttributeString("level", this.level);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_LEVELFLAG) != 0))) {
                w.WriteAttributeString("levelFlag", this.levelFlag);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_PERSIST) != 0))) {
                w.WriteAttributeString("persist", this.persist);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_RESET) != 0))) {
                w.WriteAttributeString("reset", this.reset);
            }
            // Bit 2 marks rn and, like dn, is set in this class only through MarkDirty.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            // Same All-only rule as the fsm attributes, because sacl is read-only.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // Bit 4 marks status, which StatusMeta declares read-write even though this class has
            // no status setter.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 8 covers every extra property at once; when it is set, or with any option other
            // than Dirty, each xtraProperty entry becomes its own attribute.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8) != 0))) {
                System.Collections.Generic.Dictionary<string, string>.KeyCollection xtraPropKeys = this.xtraProperty.Keys;
                foreach (string xap in xtraPropKeys) {
                    // Keys go through CoreUtils.FirstCharLower here, while LoadFromXml stored them
                    // through CoreUtils.FirstCharUpper.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xap), this.xtraProperty[xap]);
                }
            }
            // Children are written after all attributes and before WriteEndElement, because
            // XmlWriter rejects attributes once element content has started; the same option is
            // passed down to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Constructs the current object from supplied xmlReader
        /// </summary>
        /// <param name="r">Xml Reader</param>
        /// <param name="handle">Ucs Api handle</param>
        /// <remarks>This is for internal use only</remarks>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle=null) {
            // Read before moving to the attributes, because IsEmptyElement returns false once the
            // reader sits on an attribute, so a later check would never see a self-closing
            // element.
            bool empty = r.IsEmptyElement;
            // The handle is set first, and the same handle is passed to every child loaded below.
            this.SetHandle(handle);
            // Each step moves the reader to the next attribute of the current element and stops
            // when none remain.
            while (r.MoveToNextAttribute()) {
                try {
                    // Names match case-sensitively, so an attribute named "Level" misses the
                    // "level" case and goes to xtraProperty.
                    string localName = r.Name;
                    switch (localName) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fsmDescr":
                            this.fsmDescr = r.Value;
                            break;
                        case "fsmPrev":
                            this.fsmPrev = r.Value;
                            break;
                        case "fsmProgr":
                            // XmlConvert.ToByte throws on text outside 0 to 255 or on non-numeric
                            // text; the catch below then keeps the raw value in xtraProperty.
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
                            this.fsmTry = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "level":
                            this.level = r.Value;
                            break;
                        case "levelFlag":
                            this.levelFlag = r.Value;
                            break;
                        case "persist":
                            this.persist = r.Value;
                            break;
                        case "reset":
                            this.reset = r.Value;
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
                        // Any attribute without a matching field, including names added by a newer
                        // peer, is kept in xtraProperty so WriteXml can send it back.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception ) {
                    // Reached when a conversion above throws; the raw text is kept in
                    // xtraProperty, so the attribute is not lost, and the field keeps its prior
                    // value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag to read, so the method returns
            // with the reader still on the element's attributes.
            if (empty) {
                return;
            }
            // Read leaves the attributes and walks the element's content; text, comments and other
            // node types fail both checks below and are skipped.
            while (r.Read()) {
                // This relies on each child's LoadFromXml reading through its own end tag;
                // otherwise a child's end tag would end this loop early.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                    // ClassFactory builds the object from the element name, and it is added to the
                    // child list before it loads, so it stays in the list even if its loading
                    // throws.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    // The recursive load uses the same reader, so on return the reader sits past
                    // the child, ready for the next sibling or this element's end tag.
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Static and argument-free: every object of this class has the same relative name,
        /// "logcontrol", which is also the rn given to Meta.
        /// </summary>
        public static string MakeRn() {
            return "logcontrol";
        }
        static SysdebugLogControlEp() {
            // Read-only, with an empty allowed-value list; DnMeta and RnMeta both pass 0 and
            // FLD_MASK0_RESET (256) in the positions the read-write metas leave null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, (FLD_MASK0_RESET), null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            // The allowed-value list is built from the ten LEVEL_ constants, so it stays equal to
            // them by construction.
            LevelMeta = new UcsPropertyMeta("Level", "level", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            LEVEL_CRIT,
                            LEVEL_DEBUG0,
                            LEVEL_DEBUG1,
                            LEVEL_DEBUG2,
                            LEVEL_DEBUG3,
                            LEVEL_DEBUG4,
                            LEVEL_INFO,
                            LEVEL_MAJOR,
                            LEVEL_MINOR,
                            LEVEL_WARN}, new string[] {
                            @"0-4294967295"});
            // Flag values are written here as literals that match the LEVEL_FLAG_ constants;
            // renaming a constant will not update this list.
            LevelFlagMeta = new UcsPropertyMeta("LevelFlag", "levelFlag", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "false",
                            "no",
                            "true",
                            "yes"}, new string[] {
                            @"0-4294967295"});
            PersistMeta = new UcsPropertyMeta("Persist", "persist", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "false",
                            "no",
                            "true",
                            "yes"}, new string[] {
                            @"0-4294967295"});
            ResetMeta = new UcsPropertyMeta("Reset", "reset", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "false",
                            "no",
                            "true",
                            "yes"}, new string[] {
                            @"0-4294967295"});
            // Same argument shape as DnMeta: read-only, no allowed values, 0 and 256 in the same
            // positions.
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, (FLD_MASK0_RESET), null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            // Sacl uses Version302a, unlike the other metas, and a pattern that allows up to five
            // comma-separated words from none, del, mod, addchild and cascade, for example
            // "del,mod,cascade".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            // The pattern allows at most four items: up to three words followed by commas plus an
            // optional last word, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            // Combines the class name, the XML name, the rn "logcontrol", five allowed child class
            // names, the two privileges and eight property metas; childAction and the fsm values
            // have no property meta here.
            Meta = new UcsMoMeta("SysdebugLogControlEp", "sysdebugLogControlEp", "logcontrol", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {
                            "EventInst",
                            "FaultInst",
                            "SysdebugLogControlDomain",
                            "SysdebugLogControlEpFsm",
                            "SysdebugLogControlEpFsmTask"}, new string[] {
                            "admin",
                            "operations"}, new UcsPropertyMeta[] {
                            DnMeta,
                            LevelMeta,
                            LevelFlagMeta,
                            PersistMeta,
                            ResetMeta,
                            RnMeta,
                            SaclMeta,
                            StatusMeta});
        }
    }
}
