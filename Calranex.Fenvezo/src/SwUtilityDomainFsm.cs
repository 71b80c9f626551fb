/*
 * Holds a read-only status record for a finite-state machine, under the relative name "fsm", as a
 * managed object that moves between XML and typed fields. A static constructor builds one property
 * descriptor per attribute, then a class descriptor that joins them with the child class name
 * SwUtilityDomainFsmStage. LoadFromXml fills the private fields from an element's attributes,
 * keeps unknown or unparsable attributes in xtraProperty, and recurses into child elements through
 * ClassFactory. The getters only return those fields. WriteXml reverses the load: it writes
 * attributes only for WriteXmlOption.All, passes children to the base class, and uses the dirty
 * state that MarkDirty sets to decide whether AllConfig writes anything.
 */
namespace Calranex.Fenvezo {
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;
    
    
    /// <summary>
    /// Every field this class declares is assigned only in LoadFromXml, and no setter is declared.
    /// A caller changes the object's state only by loading XML, adding children or marking it
    /// dirty.
    /// </summary>
    public class SwUtilityDomainFsm : FenvezoManagedObject {
        
        public const string COMPLETION_TIME_ = "";
        
        /// <summary>
        /// These are the two values listed for currentFsm in CurrentFsmMeta. CURRENT_FSM_NOP has
        /// the same text, "nop", as FSM_STATUS_NOP, so a raw string comparison cannot tell the two
        /// apart.
        /// </summary>
        public const string CURRENT_FSM_DEPLOY = "Deploy";
        
        public const string CURRENT_FSM_NOP = "nop";
        
        /// <summary>
        /// These are status strings for the fsmStatus attribute. LoadFromXml stores that attribute
        /// as raw text and does not check it against these constants.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        
        public const string FSM_STATUS_NOP = "nop";
        
        public const string FSM_STATUS_PENDING = "pending";
        
        public const string FSM_STATUS_SKIP = "skip";
        
        public const string FSM_STATUS_SUCCESS = "success";
        
        public const string FSM_STATUS_THROTTLED = "throttled";
        
        /// <summary>
        /// These are the error codes accepted for rmtErrCode. Each constant from here through
        /// RMT_ERR_CODE_NONE appears, in the same order, in the allowed-value list passed to
        /// RmtErrCodeMeta, so a new code must be added in both places.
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
        /// "none" is the last entry in the RmtErrCodeMeta list. LoadFromXml still stores whatever
        /// text the rmtErrCode attribute holds, whether or not it is listed.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        
        /// <summary>
        /// MarkDirty copies this mask whole into the inherited dirtyMask0. 0x0F sets the four
        /// lowest bits together rather than marking properties one at a time.
        /// </summary>
        private const uint FLD_MASK0 = 0X0FU;
        
        /// <summary>
        /// The static constructor builds these descriptors once, and every instance shares them.
        /// They are readonly references assigned only in that constructor.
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
        /// This class-level descriptor lists all the property descriptors above. The static
        /// constructor assigns it last because its array reads the other static fields, which would
        /// still be null if read earlier.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// These are the backing fields for the XML attributes. childAction and fsmStatus have no
        /// property descriptor in Meta, yet they are still read and written as XML attributes.
        /// </summary>
        private string childAction;
        
        private string completionTime;
        
        private string currentFsm;
        
        private string descr;
        
        private string fsmStatus;
        
        /// <summary>
        /// XmlConvert.ToUInt32 parses this value, so the attribute must be a decimal from 0 to
        /// 4294967295. Any other text leaves the previous value in place and goes to xtraProperty
        /// instead.
        /// </summary>
        private uint instanceId;
        
        /// <summary>
        /// This is stored as a byte, so LoadFromXml accepts 0 to 255 even though ProgressMeta
        /// declares 0-100. For example, "150" loads as 150, while "300" overflows the byte
        /// conversion and is kept only in xtraProperty.
        /// </summary>
        private byte progress;
        
        /// <summary>
        /// This is stored exactly as received, even when the code is not in the RmtErrCodeMeta
        /// list.
        /// </summary>
        private string rmtErrCode;
        
        private string rmtErrDescr;
        
        /// <summary>
        /// This keeps the raw comma-separated text. The RmtRsltMeta pattern is not applied when the
        /// value is loaded here.
        /// </summary>
        private string rmtRslt;
        
        private string sacl;
        
        public static string[] AccessPrivilege = new string[] {
                ""};
        
        /// <summary>
        /// This runs once, before the type is first used. It builds each property descriptor and
        /// then the class descriptor from them. Every descriptor is marked ReadOnly except
        /// StatusMeta, which is ReadWrite.
        /// </summary>
        static SwUtilityDomainFsm() {
            // The pattern is four digits, a dash, two digits, a dash, two digits, "T", then three
            // colon-separated pairs of digits. An optional dot with exactly three digits may
            // follow, so values with or without milliseconds both fit.
            CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                        ""}, new string[] {
                        "0-4294967295"});
            // The allowed values for currentFsm come from the two CURRENT_FSM constants. The last
            // array, "0-4294967295", covers the whole uint range and is passed the same way to
            // every descriptor except ProgressMeta.
            CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        SwUtilityDomainFsm.CURRENT_FSM_DEPLOY,
                        SwUtilityDomainFsm.CURRENT_FSM_NOP}, new string[] {
                        "0-4294967295"});
            // The character class allows letters, digits, space and a set of punctuation, with a
            // length of 0 to 256. Characters such as double quotes, apostrophes, angle brackets,
            // backslash, caret, equals and backtick are not in it.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] {
                        "0-4294967295"});
            // Dn and Rn pass the numbers 0 and 0x100 where most other descriptors pass null, and
            // they have no pattern. The dn and rn fields are inherited from the base class, not
            // declared here.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] {
                        "0-4294967295"});
            // This is typed as uint to match the instanceId field and its parsing with
            // XmlConvert.ToUInt32.
            InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            // This is the only descriptor whose range is not "0-4294967295". Its range is "0-100",
            // which LoadFromXml does not enforce.
            ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-100"});
            // The allowed-value list repeats the RMT_ERR_CODE constants in declaration order and
            // ends with RMT_ERR_CODE_NONE.
            RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_2FA_AUTH_RETRY,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_ACTIVATE_FAILED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_ACTIVATE_RETRY,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DIAG_CANCELLED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DIAG_TEST_FAILED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DNLD_NO_FILE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DNLD_NO_SPACE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DNS_DELETE_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DNS_GET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DNS_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_HTTP_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_HTTPS_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MO_ACCESS_DENIED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_NTP_DELETE_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_NTP_GET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_NTP_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_UPDATE_FAILED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_UPDATE_RETRY,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_AUTH_ISSUE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_AUTHENTICATION,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_CREATE_KEYRING,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_CREATE_LOCALE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_CREATE_ROLE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_CREATE_TP,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_CREATE_USER,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DELETE_LOCALE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DELETE_ROLE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DELETE_SESSION,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DELETE_USER,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_DOWNGRADE_FAIL,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_EP_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_HTTP_INITIALIZING,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_INTERNAL_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_LDAP_GET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_LDAP_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_LOCALE_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MISSING_METHOD,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MODIFY_LOCALE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MODIFY_ROLE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MODIFY_USER,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_MODIFY_USER_ROLE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_RADIUS_GET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_RADIUS_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_REQUEST_TIMEOUT,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_RESET_ADAPTER,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_ROLE_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_SECONDARY_NODE,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_SERVICE_NOT_READY,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_SESSION_CACHE_FULL,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_SESSION_NOT_FOUND,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_SET_NETWORK,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_SET_PORT_CHANNEL,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_TACACS_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_TEST_ERROR_1,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_TEST_ERROR_2,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_USER_SET_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_ERR_XML_PARSE_ERROR,
                        SwUtilityDomainFsm.RMT_ERR_CODE_NONE}, new string[] {
                        "0-4294967295"});
            // rmtErrDescr has no pattern. It passes 0 and 510 in the same argument positions where
            // Dn and Rn pass 0 and 0x100.
            RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] {
                        "0-4294967295"});
            // The pattern allows up to 32 tokens, each followed by a comma, then at most one token
            // without a comma, all from one fixed vocabulary. So "timeout,failure" fits as
            // "timeout," plus "failure". An empty string fits too, because both parts may occur
            // zero times.
            RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // Rn mirrors Dn's descriptor. MakeRn and the prefix in Meta both supply the fixed
            // value "fsm".
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] {
                        "0-4294967295"});
            // Up to four comma-terminated tokens plus one optional final token, drawn from none,
            // del, mod, addchild and cascade, so a list has at most five. This descriptor uses
            // _VersionMeta.Version302a, while the others here use Version211a.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // This has the same list shape as Sacl, with removed, created, modified and deleted as
            // the tokens: up to three before the last, four in all. It is the only property marked
            // ReadWrite.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // This ties the class name, the XML element name "swUtilityDomainFsm" used by
            // WriteXml, and the relative name "fsm" to the descriptors. SwUtilityDomainFsmStage is
            // the only name in the first string array. The descriptor array lists all twelve
            // property descriptors declared above, in declaration order.
            Meta = new UcsMoMeta("SwUtilityDomainFsm", "swUtilityDomainFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.InputOutput, new string[] {
                        "SwUtilityDomainFsmStage"}, new string[] {
                        ""}, new UcsPropertyMeta[] {
                        SwUtilityDomainFsm.CompletionTimeMeta,
                        SwUtilityDomainFsm.CurrentFsmMeta,
                        SwUtilityDomainFsm.DescrMeta,
                        SwUtilityDomainFsm.DnMeta,
                        SwUtilityDomainFsm.InstanceIdMeta,
                        SwUtilityDomainFsm.ProgressMeta,
                        SwUtilityDomainFsm.RmtErrCodeMeta,
                        SwUtilityDomainFsm.RmtErrDescrMeta,
                        SwUtilityDomainFsm.RmtRsltMeta,
                        SwUtilityDomainFsm.RnMeta,
                        SwUtilityDomainFsm.SaclMeta,
                        SwUtilityDomainFsm.StatusMeta});
        }

        /// <summary>
        /// This assigns FLD_MASK0 to the inherited dirtyMask0 rather than OR-ing bits into it, so
        /// any bit outside the mask that was set before is cleared. WriteXml with AllConfig checks
        /// IsDirty() before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = SwUtilityDomainFsm.FLD_MASK0;
        }

        /// <summary>
        /// ChildAction and FsmStatus are protected internal, so only this assembly and subclasses
        /// can read them. The other getters are public.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string CompletionTime {
            get {
                return this.completionTime;
            }
        }
        
        public string CurrentFsm {
            get {
                return this.currentFsm;
            }
        }
        
        public string Descr {
            get {
                return this.descr;
            }
        }
        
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
        /// This returns the raw byte from the last load, which is not limited to the 0-100 range in
        /// ProgressMeta.
        /// </summary>
        public byte Progress {
            get {
                return this.progress;
            }
        }
        
        public string RmtErrCode {
            get {
                return this.rmtErrCode;
            }
        }
        
        public string RmtErrDescr {
            get {
                return this.rmtErrDescr;
            }
        }
        
        public string RmtRslt {
            get {
                return this.rmtRslt;
            }
        }
        
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// The argument is cast to UcsBase before it is added, so a ManagedObject that is not a
        /// UcsBase throws InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// This writes the object under the element name "swUtilityDomainFsm" by calling the
        /// overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "swUtilityDomainFsm", option);
        }
        
        /// <summary>
        /// Under AllConfig, an object that is not dirty writes nothing. Otherwise it writes exactly
        /// one element, with attributes only when the option is All and children after them.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // This returns before WriteStartElement, so a clean object under AllConfig adds no
            // element, and its children are skipped as well.
            if (((option == WriteXmlOption.AllConfig) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below depends on the option being All. Any other option that passes
            // the check above writes the element with no attributes, followed by whatever
            // childWriteXml produces.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.All)) {
                // dn, rn and status are inherited fields. They are written under the same All
                // check as the fields declared here.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                // fsmStatus and childAction are written like the others even though Meta has no
                // descriptor for them.
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.All)) {
                // Numbers go through XmlConvert, so they are written as culture-independent
                // decimal strings. That is the same form XmlConvert.ToUInt32 and ToByte read back
                // in LoadFromXml.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element after all its attributes, because XmlWriter
            // requires attributes to come before any child content.
            base.childWriteXml(w, option);
            // This closes the element opened above. If no child content was written,
            // WriteEndElement produces the short self-closing form.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// This expects r to be on the element's start tag. It reads the attributes, then the child
        /// elements up to the next end tag, leaving r on this element's closing tag, or still on
        /// its last attribute (or the start tag) if the element is empty. This depends on each
        /// child stopping on its own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This is read before moving to the attributes because, once r is on an attribute
            // node, IsEmptyElement reports false. An empty element would then be treated as having
            // content, and the loop below would read past it into its siblings.
            bool isEmpty = r.IsEmptyElement;
            // The handle, null by default, is stored before any children are created, and the same
            // handle is passed to each child below.
            this.SetHandle(handle);
            // MoveToNextAttribute visits each attribute once and returns false after the last one,
            // leaving r on the last attribute.
            while (r.MoveToNextAttribute()) {
                try {
                    // Each known name stores the raw text or a parsed number. The continue applies
                    // to the while loop, so it moves to the next attribute and skips the
                    // xtraProperty line.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "completionTime":
                            this.completionTime = r.Value;
                            continue;
                        case "currentFsm":
                            this.currentFsm = r.Value;
                            continue;
                        case "descr":
                            this.descr = r.Value;
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        case "fsmStatus":
                            this.fsmStatus = r.Value;
                            continue;
                        case "instanceId":
                            // XmlConvert.ToUInt32 throws on text that is not a number or is out of
                            // range, such as "-1". The catch below then keeps the text in
                            // xtraProperty, and instanceId keeps its earlier value.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "progress":
                            // This accepts "0" through "255". "256" throws an overflow exception,
                            // which the catch handles, so progress stays unchanged.
                            this.progress = XmlConvert.ToByte(r.Value);
                            continue;
                        case "rmtErrCode":
                            this.rmtErrCode = r.Value;
                            continue;
                        case "rmtErrDescr":
                            this.rmtErrDescr = r.Value;
                            continue;
                        case "rmtRslt":
                            this.rmtRslt = r.Value;
                            continue;
                        case "rn":
                            this.rn = r.Value;
                            continue;
                        case "sacl":
                            this.sacl = r.Value;
                            continue;
                        case "status":
                            // This loads the inherited status field, the only property whose
                            // descriptor is ReadWrite.
                            this.status = r.Value;
                            continue;
                    }
                    // This is reached only for names no case matched. The raw value is kept under
                    // the name after it passes through CoreUtils.FirstCharUpper.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch (Exception) {
                    // A parse failure stores the same key and value as an unknown attribute would,
                    // so in xtraProperty a malformed number cannot be told apart from an
                    // unrecognized attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag, so returning here keeps the reader
            // from consuming the next sibling.
            if ((isEmpty == true)) {
                return;
            }
            // Each Read advances one node. The loop stops at the first end element or at the end
            // of input, and it passes over text, whitespace and comment nodes.
            for (
            ; ((r.Read() == true) 
                        && (r.NodeType != XmlNodeType.EndElement)); ) {
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The child's type comes from its element name through ClassFactory. The name
                    // is not checked here against the SwUtilityDomainFsmStage class name listed in
                    // Meta.
                    UcsBase ucsObj = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so it stays in the list even if its own
                    // LoadFromXml then throws.
                    this.child.Add(ucsObj);
                    // The child reads its own subtree with the same handle. The next Read in this
                    // loop resumes after that subtree, as long as the child stops on its own end
                    // tag.
                    ucsObj.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// This takes no arguments because the relative name is the same fixed "fsm" for every
        /// instance, matching the prefix given to Meta.
        /// </summary>
        public static string MakeRn() {
            return "fsm";
        }
    }
}
