/*
 * Holds one configuration object with readable and writable settings, such as description, name,
 * retry count, timeout and policy owner, plus state fields filled only from XML. It turns that
 * object to and from XML. Public setters record which settings changed in the inherited bit mask
 * dirtyMask0. WriteXml reads that mask when asked for DirtyOnly output, so only changed attributes
 * and changed children are emitted. LoadFromXml fills fields straight from a reader's attributes
 * without touching the mask. It then builds nested child objects through ClassFactory and loads
 * each one recursively. The static constructor sets up the property and class metadata once,
 * before first use.
 */
namespace Calranex.Fenvezo {
    using System.Security.Permissions;
    using System.Security;
    using System.Xml;
    using System.Xml.Serialization;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Each settable property sets its own bit in dirtyMask0 before storing the value. Bits 0 to 3
    /// are used in WriteXml without named constants: bit 0 for dn, 1 for rn, 2 for status and 3 for
    /// the extra-property bag. Bits 4 to 9 have the FLD_MASK0_* constants below.
    /// </summary>
    public class AaaTacacsPlusEp : FenvezoManagedObject {
        
        /// <summary>
        /// Values the fsmPrev attribute may carry. The set is identical to the FSM_STATUS_* values
        /// further down, so a previous state and a current status can be compared as plain strings.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";
        public const string FSM_PREV_UPDATE_EP_BEGIN = "updateEpBegin";
        public const string FSM_PREV_UPDATE_EP_FAIL = "updateEpFail";
        public const string FSM_PREV_UPDATE_EP_SET_EP_LOCAL = "updateEpSetEpLocal";
        public const string FSM_PREV_UPDATE_EP_SET_EP_PEER = "updateEpSetEpPeer";
        public const string FSM_PREV_UPDATE_EP_SUCCESS = "updateEpSuccess";
        /// <summary>
        /// Codes that may appear in fsmRmtInvErrCode. Nothing in this class checks the loaded
        /// string against this list, so any other value is stored unchanged.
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
        /// The fsmRmtInvErrCode value used when there is no error code.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// The fsmStamp value used when no timestamp applies; otherwise the field holds whatever
        /// text the XML supplied.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Allowed fsmStatus values; they mirror the FSM_PREV_* strings exactly.
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_UPDATE_EP_BEGIN = "updateEpBegin";
        public const string FSM_STATUS_UPDATE_EP_FAIL = "updateEpFail";
        public const string FSM_STATUS_UPDATE_EP_SET_EP_LOCAL = "updateEpSetEpLocal";
        public const string FSM_STATUS_UPDATE_EP_SET_EP_PEER = "updateEpSetEpPeer";
        public const string FSM_STATUS_UPDATE_EP_SUCCESS = "updateEpSuccess";
        /// <summary>
        /// The intId value meaning no internal id; intId is read-only here and comes only from
        /// loaded XML.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// The three allowed policyOwner values; they match the enumeration list given to
        /// PolicyOwnerMeta in the static constructor.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        
        /// <summary>
        /// Per-property metadata, assigned once in the static constructor and gathered into Meta
        /// there, so each field must be set before Meta is built.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        
        public static readonly UcsPropertyMeta RetriesMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta TimeoutMeta;
        
        /// <summary>
        /// Class-level metadata naming the class, its XML element name and its rn text, plus
        /// allowed child classes, privileges and the property list.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Dirty bit 4 (value 16). The other named masks follow as bits 5 to 9: 32, 64, 128, 256
        /// and 512.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        
        private const uint FLD_MASK0_DESCR = 32;
        
        private const uint FLD_MASK0_NAME = 64;
        
        private const uint FLD_MASK0_POLICYOWNER = 128;
        
        private const uint FLD_MASK0_RETRIES = 256;
        
        private const uint FLD_MASK0_TIMEOUT = 512;
        
        /// <summary>
        /// 1023 is binary 1111111111, bits 0 through 9. It covers the four unnamed bits used for
        /// dn, rn, status and extra properties, plus the six named ones.
        /// </summary>
        private const uint FLD_MASK0 = 1023;
        
        /// <summary>
        /// The same two privilege names that Meta receives, kept here as a separate public array.
        /// </summary>
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// Set through a protected internal setter that marks bit 4. It is written for every option
        /// except DirtyOnly, where it appears only if that bit is set.
        /// </summary>
        private string childAction;
        
        private string descr;
        
        /// <summary>
        /// The fsm* fields, intId, policyLevel and sacl have no setters and no dirty bits. They
        /// change only in LoadFromXml and are written back only with AllConfig.
        /// </summary>
        private string fsmDescr;
        
        private string fsmPrev;
        
        /// <summary>
        /// Stored as a byte, so a loaded fsmProgr above 255 fails XmlConvert.ToByte and lands in
        /// the extra-property bag instead.
        /// </summary>
        private byte fsmProgr;
        
        private string fsmRmtInvErrCode;
        
        private string fsmRmtInvErrDescr;
        
        private string fsmRmtInvRslt;
        
        private string fsmStageDescr;
        
        private string fsmStamp;
        
        private string fsmStatus;
        
        private byte fsmTry;
        
        private string intId;
        
        private string name;
        
        /// <summary>
        /// Read-only here, but PolicyLevelMeta lists it with Naming access type.
        /// </summary>
        private uint policyLevel;
        
        private string policyOwner;
        
        private uint retries;
        
        private string sacl;

        /// <summary>
        /// TimeoutMeta records a range of 1-60, but the setter stores any uint as given.
        /// </summary>
        private uint timeout;
        
        /// <summary>
        /// Setting all ten bits makes a DirtyOnly write emit every mask-guarded attribute and the
        /// extra-property bag. Fields written only with AllConfig are still left out.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 1023;
        }
        
        /// <summary>
        /// Runs once before first use of the type. It builds each UcsPropertyMeta, then Meta from
        /// them, then AccessPrivilege.
        /// </summary>
        static AaaTacacsPlusEp()
        {
            // The description pattern allows up to 256 characters, drawn from letters, digits,
            // space and the listed punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
            // Names are limited to 16 characters of letters, digits, '-', '.', ':' and '_'.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
            // Its version constant differs from most properties here; PolicyOwnerMeta uses the
            // same one.
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
            // Retries are limited to 0-5 in metadata only; the Retries setter does not consult it.
            RetriesMeta = new UcsPropertyMeta("Retries", "retries", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-5"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
            // Accepts a comma-separated list of up to five flags taken from none, del, mod,
            // addchild and cascade, for example "del,mod". An empty string also matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Accepts up to four comma-separated flags from removed, created, modified and
            // deleted. For example, "created,modified" matches.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Timeout is limited to 1-60 in metadata; 0 or 61 would still be accepted by the
            // Timeout setter.
            TimeoutMeta = new UcsPropertyMeta("Timeout", "timeout", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-60"});
            // The third argument, "tacacs-ext", is the same text MakeRn returns. The child list
            // names the classes expected beneath this object.
            Meta = new UcsMoMeta("AaaTacacsPlusEp", "aaaTacacsPlusEp", "tacacs-ext", _VersionMeta.Version101e, UcsMoMeta.AccessType.Naming, new string[] {"AaaEpFsm", "AaaEpFsmTask", "AaaProviderGroup", "AaaTacacsPlusEpFsm", "AaaTacacsPlusProvider", "EventInst", "FaultInst"}, new string[] {"aaa", "admin"}, new UcsPropertyMeta[] {
                        DescrMeta,
                        DnMeta,
                        NameMeta,
                        PolicyLevelMeta,
                        PolicyOwnerMeta,
                        RetriesMeta,
                        RnMeta,
                        SaclMeta,
                        StatusMeta,
                        TimeoutMeta});
            // Assigned last, after Meta, as its own array with the same contents.
            AccessPrivilege = new string[] {"aaa", "admin"};
        }
        
        /// <summary>
        /// Only visible inside the assembly or to subclasses. The setter still marks bit 4, so an
        /// internal change is picked up by a DirtyOnly write.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The bit is set before the assignment, so a write of the same value still counts
                // as a change for DirtyOnly output.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        
        /// <summary>
        /// The Fsm* properties are getters only; their values come solely from LoadFromXml.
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
        
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }
        
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        /// <summary>
        /// There is no setter, so this value is never dirty and is written only with AllConfig.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }
        
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }
        
        /// <summary>
        /// Sets bit 8 (256). For example, setting Retries = 3 on a freshly loaded object makes a
        /// DirtyOnly write emit retries="3".
        /// </summary>
        public uint Retries
        {
            get
            {
                return this.retries;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_RETRIES;
                this.retries = value;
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
        /// Sets bit 9 (512). XmlConvert writes the number in invariant form, such as "30".
        /// </summary>
        public uint Timeout
        {
            get
            {
                return this.timeout;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_TIMEOUT;
                this.timeout = value;
            }
        }
        
        /// <summary>
        /// The argument is cast to UcsBase, so a ManagedObject that is not a UcsBase throws
        /// InvalidCastException rather than being added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses the element name "aaaTacacsPlusEp", matching the XML name given to Meta, so output
        /// can be read back by the same element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            this.WriteXml(w, "aaaTacacsPlusEp", option);
        }
        
        /// <summary>
        /// There are three tiers. With DirtyOnly, only attributes whose dirty bit is set are
        /// written. Any other option writes all writable and naming attributes. Only AllConfig adds
        /// the read-only fsm*, intId, policyLevel and sacl attributes. Trace: load an object, then
        /// set Timeout = 30 and call with DirtyOnly. Of this element's own attributes, only
        /// timeout="30" is written, since no other bit was set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            // When IsDirty reports false, DirtyOnly output skips the whole element. Its children
            // are skipped too, because childWriteXml is never reached.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }
            // Every attribute call below must run before childWriteXml. XmlWriter does not allow
            // attributes once child content has started.
            w.WriteStartElement(localName);
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 0 guards dn; no named constant exists for it, and only MarkDirty or code outside
            // this class sets it.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (1<<0)) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // These guards test for AllConfig itself rather than for "not DirtyOnly". Any other
            // non-DirtyOnly option therefore omits these read-only attributes.
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_RETRIES) != 0))
            {
                w.WriteAttributeString("retries", XmlConvert.ToString(this.retries));
            }
            // Bit 1 guards rn, in the same way bit 0 guards dn.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (1<<1)) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // Bit 2 guards status.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (1<<2)) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_TIMEOUT) != 0))
            {
                w.WriteAttributeString("timeout", XmlConvert.ToString(this.timeout));
            }

            // Bit 3 controls all leftover attributes held in xtraProperty; they are written or
            // skipped together.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (1<<3)) != 0))
            {
                var xtraPropName = xtraProperty.Keys;
                foreach (var s in xtraPropName)
                {
                    // Each key is written under the name FirstCharLower gives it. Keys are stored
                    // through FirstCharUpper during loading, so these two calls pair up for round
                    // trips.
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(s), this.xtraProperty[s]);
                }
            }

            // Children are written only after every attribute of this element, then the element is
            // closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element. First it reads attributes into
        /// fields, then walks child elements until the matching end element. Fields are assigned
        /// directly, not through setters, so loading leaves dirtyMask0 unchanged.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Captured before moving to attributes. XmlReader reports IsEmptyElement as false once
            // positioned on an attribute, so checking it later would give the wrong answer.
            bool isElementEmpty = r.IsEmptyElement;
            // The same handle is passed to every child in the loop below.
            this.SetHandle(handle);

            // Each attribute is handled on its own. Known names fill their matching field, and
            // anything else goes to xtraProperty.
            while (r.MoveToNextAttribute())
            {
                // A value that fails conversion drops into the catch. Examples are fsmTry="abc"
                // (FormatException) or retries="-1" (out of range for uint). The field keeps its
                // previous value and the raw text is stored instead.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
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
                            // XmlConvert.ToByte accepts only 0-255; "300" throws and the value
                            // ends up in xtraProperty.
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
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "retries":
                            this.retries = XmlConvert.ToUInt32(r.Value);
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
                        case "timeout":
                            this.timeout = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under the key FirstCharUpper makes from
                            // the attribute name. WriteXml later writes them back.
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The catch uses the same key as the default branch. A failed known attribute
                    // is therefore kept and written back like an unknown one.
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content. Calling Read there would move past this
            // element into its siblings.
            if (isElementEmpty == false)
            {
                // Each Read moves forward one node.
                while(r.Read())
                {
                    // The first end element reached is this object's own closing tag. Each child's
                    // LoadFromXml is expected to consume its subtree first.
                    if(r.NodeType == XmlNodeType.EndElement) break;
                    // Text, whitespace and comments between children are skipped.
                    if (r.NodeType != XmlNodeType.Element) continue;
                    // The element name picks the class to create. The new object is added to child
                    // before it loads, so its place in the list follows document order.
                    UcsBase managedObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(managedObject);
                    // The child reads its own attributes and nested elements using the same
                    // reader.
                    managedObject.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Returns the fixed relative name "tacacs-ext", the same text passed to Meta. No argument
        /// is needed, as only one such name is produced.
        /// </summary>
        public static string MakeRn()
        {
            return "tacacs-ext";
        }
        
        /// <summary>
        /// All fields start at their defaults: null strings and zero numbers. The Timeout metadata
        /// range of 1-60 is not applied here.
        /// </summary>
        public AaaTacacsPlusEp()
        {
        }
    }
}
