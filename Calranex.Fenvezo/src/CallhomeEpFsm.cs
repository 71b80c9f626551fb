/*
 * Models a read-only status record for a state machine under the fixed relative name "fsm",
 * holding completion time, current machine name, progress, and remote error code, text and result.
 * The static constructor builds one property descriptor per exposed attribute, with its version,
 * access type, length bounds, regex pattern, allowed values and numeric range. It then wraps them
 * in the class descriptor Meta, which also lists "CallhomeEpFsmStage" as the child class.
 * LoadFromXml fills the fields from one XML element's attributes and then builds child objects
 * recursively through ClassFactory. WriteXml does the reverse, and MarkDirty sets the mask that
 * WriteXml's Dirty option checks.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Linq;
    using System.Xml;
    
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    /// Values arrive only through LoadFromXml, and every public property is get-only, so user code
    /// can read an instance but cannot change it. Child objects go into the base-class child
    /// collection, either while parsing or through AddChild.
    /// </summary>
    public class CallhomeEpFsm : FenvezoManagedObject {
        
        public const string COMPLETION_TIME_ = "";
        
        /// <summary>
        /// CURRENT_FSM_CONFIG_CALLHOME and CURRENT_FSM_NOP are the two allowed values listed in
        /// CurrentFsmMeta. That list spells the second one as the literal "nop", which has the same
        /// value, so renaming one without the other would quietly make them differ.
        /// </summary>
        public const string CURRENT_FSM_CONFIG_CALLHOME = "configCallhome";
        
        public const string CURRENT_FSM_NOP = "nop";
        
        /// <summary>
        /// The FSM_STATUS_ strings name values that fsmStatus can hold. No property descriptor
        /// constrains fsmStatus, and LoadFromXml stores whatever string the attribute carries
        /// without comparing it to these.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        
        public const string FSM_STATUS_NOP = "nop";
        
        public const string FSM_STATUS_PENDING = "pending";
        
        public const string FSM_STATUS_SKIP = "skip";
        
        public const string FSM_STATUS_SUCCESS = "success";
        
        public const string FSM_STATUS_THROTTLED = "throttled";
        
        /// <summary>
        /// Each RMT_ERR_CODE_ constant appears in RmtErrCodeMeta's allowed-value array in the same
        /// order it is declared here. A new code has to be added to that array as well as declared,
        /// or the descriptor will not list it.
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
        
        public const string RMT_ERR_CODE_NONE = "none";
        
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0 in one
        /// assignment instead of flagging fields one at a time.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        
        /// <summary>
        /// Each descriptor pairs a .NET property name with its XML attribute name, such as
        /// "CompletionTime" with "completionTime". All are assigned once in the static constructor
        /// and are readonly after that.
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
        /// This class-level descriptor holds references to all the property descriptors above, so
        /// it can only be built after they exist.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// No setters write these fields, so only LoadFromXml changes them. A string field stays
        /// null, and instanceId or progress stays 0, when the incoming element lacks that attribute
        /// or its numeric text fails to parse.
        /// </summary>
        private string childAction;
        
        private string completionTime;
        
        private string currentFsm;
        
        private string descr;
        
        private string fsmStatus;
        
        private uint instanceId;
        
        /// <summary>
        /// The field is a byte and LoadFromXml accepts any value from 0 to 255. ProgressMeta
        /// declares 0-100, and nothing in this class clamps or checks against that range.
        /// </summary>
        private byte progress;
        
        private string rmtErrCode;
        
        private string rmtErrDescr;
        
        private string rmtRslt;
        
        private string sacl;

        public static string[] AccessPrivilege = {""};
        
        /// <summary>
        /// The order of statements matters: the runtime runs this once before first use of the
        /// class, and Meta is assigned last. If Meta were built first, its property array would
        /// hold nulls for descriptors not yet assigned.
        /// </summary>
        static CallhomeEpFsm() {
            // The pattern expects four digits, a dash, two digits, a dash, two digits, a literal
            // T, then two-digit hours, minutes and seconds separated by colons. A dot with exactly
            // three more digits may follow. The entry is ReadOnly, like every entry here except
            // Status.
            CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
            // The allowed values are the two CURRENT_FSM strings, so currentFsm names either the
            // configCallhome machine or nop.
            CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CURRENT_FSM_CONFIG_CALLHOME, "nop"}, new string[] {"0-4294967295"});
            // The character class allows letters, digits, space and a fixed set of punctuation,
            // with a length of 0 to 256. Quote characters, '<', '>' and '=' are not in the set.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] {"0-4294967295"});
            // Dn and Rn are the only entries here that pass explicit bounds (0u and 256u) in the
            // two slots the other entries fill with null; RmtErrDescr uses the same slots with
            // 510u.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {"0-4294967295"});
            // The range string "0-4294967295" covers the full span of uint, so the range adds no
            // limit beyond the field's type. The other entries reuse the same string except
            // Progress.
            InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
            // This is the only entry whose range is narrower than its type: "0-100" against a byte
            // that can hold up to 255.
            ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-100"});
            // The allowed values are the RMT_ERR_CODE_ constants, with RMT_ERR_CODE_NONE last.
            // Unlike the ERR- codes, that entry is all lowercase with no prefix.
            RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY,
                        RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE,
                        RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE,
                        RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE,
                        RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR,
                        RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT,
                        RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR,
                        RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR,
                        RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED,
                        RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED,
                        RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION,
                        RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND,
                        RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR,
                        RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG,
                        RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS,
                        RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET,
                        RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION,
                        RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE,
                        RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE,
                        RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL,
                        RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS,
                        RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR,
                        RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR,
                        RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE,
                        RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE,
                        RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR,
                        RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER,
                        RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL,
                        RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK,
                        RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR,
                        RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1,
                        RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR,
                        RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE}, new string[] {"0-4294967295"});
            // The remote error text can run to 510 characters, about twice the 256 allowed for Dn,
            // Rn and Descr.
            RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {"0-4294967295"});
            // The value is a comma-separated list of tokens from one fixed vocabulary. Up to 32
            // tokens each followed by a comma come first, then one optional final token without a
            // comma, so at most 33 tokens fit. By this pattern "timeout" and "failure,timeout"
            // both match. So do "timeout," (trailing comma) and the empty string, because the last
            // group is optional.
            RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {"0-4294967295"});
            // Sacl is the only descriptor tagged Version302a; the rest use Version211a. Its
            // pattern allows up to five comma-separated values from none, del, mod, addchild and
            // cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {"0-4294967295"});
            // Status is the only ReadWrite entry here. Its pattern permits up to four
            // comma-separated values drawn from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});
            // The descriptor gives the class name, the XML tag "callhomeEpFsm" and the relative
            // name "fsm", which matches MakeRn. It lists "CallhomeEpFsmStage" as the child class
            // and holds twelve property descriptors. childAction and fsmStatus have no descriptor
            // and appear only as protected internal properties.
            Meta = new UcsMoMeta("CallhomeEpFsm", "callhomeEpFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {"CallhomeEpFsmStage"}, new string[] {""}, new UcsPropertyMeta[] {CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta});
        }
        
        /// <summary>
        /// This marks the object dirty so that WriteXml called with WriteXmlOption.Dirty writes its
        /// element instead of returning early.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = CallhomeEpFsm.FLD_MASK0;
        }
        
        /// <summary>
        /// There is no descriptor for this attribute in Meta, so it is visible only inside the
        /// assembly and to subclasses.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// This returns the string exactly as parsed, with no conversion to a date type, or null if
        /// the element had no completionTime attribute.
        /// </summary>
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
        
        /// <summary>
        /// Like ChildAction, this has no descriptor and is exposed only as protected internal. It
        /// holds the raw fsmStatus text, which may or may not be one of the FSM_STATUS_ constants.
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
        /// The value can exceed the declared 0-100 range if the source XML carried a larger byte
        /// value.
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
        /// The cast throws InvalidCastException if mo is not a UcsBase. No check is made against
        /// the "CallhomeEpFsmStage" child class that Meta lists.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// This writes the object under its standard tag by passing "callhomeEpFsm" to the overload
        /// that takes an explicit element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "callhomeEpFsm", option);
        }
        
        /// <summary>
        /// The element is written with attributes under All, written without attributes under Dirty
        /// if the object is dirty, or not written at all under Dirty if it is clean.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object writes nothing under Dirty, and its children are skipped as well,
            // because childWriteXml is never reached.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute write sits behind its own All check. Under Dirty, a dirty object
            // therefore emits an empty start/end element pair wrapping only its children.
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
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert produces culture-invariant text, so the numbers read back unchanged
                // through XmlConvert.ToUInt32 and ToByte in LoadFromXml.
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
            // Children must be written after all attributes, because XmlWriter throws
            // InvalidOperationException if an attribute is written once element content has
            // started. The same option is passed down, so Dirty filtering applies at every level.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// This reads the attributes of the element the reader is on, then each nested element as a
        /// child, and returns with the reader on this element's end tag. For an empty element it
        /// returns while still positioned on an attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This must be read before the attribute loop, because once the reader moves to an
            // attribute IsEmptyElement returns false. Reading it later would make a self-closing
            // element look as if it had content.
            bool empty = r.IsEmptyElement;
            // The handle is stored on this object, and the same handle is passed to every child in
            // the read loop below, so the whole subtree shares it.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // The try wraps a single attribute, so a value that fails to parse affects only
                // that attribute, and the loop carries on with the next one.
                try {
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
                            // Text like "-1", "abc" or "4294967296" makes XmlConvert.ToUInt32
                            // throw, so instanceId keeps its previous value and the raw text goes
                            // to xtraProperty through the catch below.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "progress":
                            // For example, "300" does not fit in a byte, so ToByte throws
                            // OverflowException. The catch then records the text under a key
                            // derived from "progress", and the progress field keeps its old value.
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
                            this.status = r.Value;
                            continue;
                        // Attributes this class does not model are not dropped. They are kept in
                        // xtraProperty, so data from a newer schema survives parsing.
                        default:
                            // The key is the attribute name passed through
                            // CoreUtils.FirstCharUpper, and the value is stored as raw text.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch (Exception) {
                    // Failed parses land in the same xtraProperty store as unknown attributes, so
                    // a caller cannot tell the two cases apart there.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the next sibling's nodes.
            if (empty) {
                return;
            }
            // Text, whitespace and comment nodes fall through both checks and are skipped. Only
            // element nodes create children.
            while (r.Read()) {
                // This end tag closes this object's element only if each child's LoadFromXml
                // returned with the reader on that child's own end tag or, for a self-closing
                // child, on its attributes. Otherwise a child's end tag would end this loop too
                // early.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The tag name picks the concrete class, so a nested callhomeEpFsmStage
                    // element becomes whatever ClassFactory maps that name to.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    // The child is added before it is parsed, so it stays in the collection even
                    // if its own LoadFromXml throws partway through.
                    this.child.Add(mo);
                    // The recursive call consumes the child's entire subtree, which is why this
                    // loop sees only direct children and then this element's own end tag.
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// The relative name is constant and matches the "fsm" given to Meta. It takes no arguments
        /// because no property of this class contributes to the name.
        /// </summary>
        public static string MakeRn() {
            return "fsm";
        }
    }
}
