/*
 * Defines one XML-serializable managed object whose attributes are all strings or small numbers.
 * The static constructor first builds a property meta for each attribute, giving its name, type,
 * version, access kind and allowed values or text pattern. It then gathers these into the
 * class-level Meta. LoadFromXml copies known attributes into private fields, stores unknown or
 * unparsable ones in xtraProperty, and builds child objects through ClassFactory. WriteXml writes
 * the same attribute names and then the children, and the dirty mask decides whether a Dirty-mode
 * write produces anything. The public properties only expose the fields, so loading XML is the
 * only way this class fills them.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Runtime.InteropServices;
    using System.Xml;

    /// <summary>
    /// Capability Catalog Fsm
    /// </summary>
    public class CapabilityCatalogueFsm : FenvezoManagedObject
    {
        /// <summary>
        /// Constants
        /// </summary>
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// The CURRENT_FSM_ strings are the allowed values that CurrentFsmMeta lists for
        /// currentFsm. The static constructor repeats "nop" as a literal in that list, so changing
        /// CURRENT_FSM_NOP alone would not change the list.
        /// </summary>
        public const string CURRENT_FSM_ACTIVATE_CATALOG = "ActivateCatalog";
        public const string CURRENT_FSM_DEPLOY_CATALOGUE = "DeployCatalogue";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// Nothing in this class compares fsmStatus with these FSM_STATUS_ strings; LoadFromXml
        /// stores that attribute as raw text and WriteXml writes it back unchanged.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// The RMT_ERR_CODE_ values are typed out again, one by one, in the allowed-value array
        /// that the static constructor gives to RmtErrCodeMeta. A new code declared here reaches
        /// that array only if it is also added there by hand.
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
        /// This is the only error-code value without the "ERR-" prefix, and it is the last entry of
        /// the allowed-value array passed to RmtErrCodeMeta.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        /// <summary>
        /// Mo Meta information
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta;
        /// <summary>
        /// Each meta field is static readonly and is assigned exactly once in the static
        /// constructor, so all instances share it. Because any access to a static member runs the
        /// type initializer first, no caller can observe these fields before they are built.
        /// </summary>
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
        /// Meta collects the twelve property metas above and describes the class as a whole, so it
        /// is the last field the static constructor assigns.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Property fields
        /// </summary>
        string childAction;
        /// <summary>
        /// These fields hold attribute values as LoadFromXml last read them: raw text for the
        /// strings, parsed numbers for instanceId and progress. No other code here assigns them, so
        /// a new instance holds null strings and zero numbers until it is loaded.
        /// </summary>
        string completionTime;
        string currentFsm;
        string descr;
        string fsmStatus;
        /// <summary>
        /// instanceId is a uint. XmlConvert.ToUInt32 in LoadFromXml therefore throws on negative,
        /// fractional, non-numeric or over-4294967295 text, and that attribute then lands in
        /// xtraProperty instead of this field.
        /// </summary>
        uint instanceId;
        /// <summary>
        /// progress is a byte, so the parse in LoadFromXml itself accepts 0 through 255. For
        /// example, "255" is stored, while "256" raises an OverflowException that the catch turns
        /// into an xtraProperty entry.
        /// </summary>
        byte progress;
        string rmtErrCode;
        string rmtErrDescr;
        string rmtRslt;
        string sacl;
        public static string[] AccessPrivilege;
        /// <summary>
        /// 0xf sets the four lowest bits (binary 1111). MarkDirty assigns this mask to dirtyMask0
        /// as a whole value.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Constructor
        /// </summary>
        static CapabilityCatalogueFsm()
        {
            // The pattern asks for four digits, a dash, two digits, a dash, two digits, a literal
            // T, then two-digit hours, minutes and seconds separated by colons. The fraction group
            // is optional ({0,1}) and, when present, must be a dot followed by exactly three
            // digits, so a one- or two-digit fraction does not fit the pattern.
            CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "" }, new string[] { "0-4294967295" });
            // The allowed values are the two FSM names and "nop", which is written here as a
            // literal rather than through CURRENT_FSM_NOP.
            CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CURRENT_FSM_ACTIVATE_CATALOG, CURRENT_FSM_DEPLOY_CATALOGUE, "nop" }, new string[] { "0-4294967295" });
            // The description pattern allows 0 to 256 characters from the listed set: space,
            // letters, digits and some punctuation. It leaves out the double quote, apostrophe,
            // angle brackets, equals sign, caret, backtick and backslash; an empty description
            // also fits.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            // Dn is read-only like every other meta here except Status. The dn value itself is not
            // declared in this class, but WriteXml and LoadFromXml still write and read it as the
            // "dn" attribute.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Progress is the only meta here with a range string other than "0-4294967295"; it
            // declares "0-100", which is narrower than the byte field that holds the value.
            ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-100" });
            RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE }, new string[] { "0-4294967295" });
            RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[0], new string[] { "0-4294967295" });
            // The pattern allows up to 32 tokens that each end with a comma, then one more
            // optional token, so at most 33 tokens. For example, in "timeout,failure" the repeated
            // group matches "timeout," once and the final group matches "failure". Because the
            // final token is optional, "timeout," with a trailing comma and the empty string also
            // match.
            RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Sacl is the only meta tied to Version302a; all others use Version211a. Its pattern
            // allows at most five tokens drawn from none, del, mod, addchild and cascade, for
            // example "del,mod", again with an optional last token.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Status is the only meta with Implicit access instead of ReadOnly. Its pattern allows
            // up to four comma-separated tokens from removed, created, modified and deleted, for
            // example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Meta must be built after every property meta because its array captures their
            // references at this moment; built any earlier, it would hold nulls. Its "fsm"
            // argument matches what MakeRn returns, and its "capabilityCatalogueFsm" argument
            // matches the element name WriteXml uses. The array lists twelve property metas;
            // childAction and fsmStatus have none, although both are still serialized as
            // attributes.
            Meta = new UcsMoMeta("CapabilityCatalogueFsm", "capabilityCatalogueFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { "CapabilityCatalogueFsmStage" }, new string[] { "" }, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "" };
        }

        /// <summary>
        /// MarkDirty overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing it in, so any bits
        /// outside the low four that were set before are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CapabilityCatalogueFsm() 
        {
        }

        /// <summary>
        /// Property holder
        /// </summary>
        protected internal string ChildAction { get  { return this.childAction; } }
        /// <summary>
        /// Every property is a getter only; values change only through LoadFromXml, so callers
        /// cannot edit a loaded object through these members.
        /// </summary>
        public string CompletionTime { get  { return this.completionTime; } }
        public string CurrentFsm { get  { return this.currentFsm; } }
        public string Descr { get  { return this.descr; } }
        /// <summary>
        /// ChildAction and FsmStatus are protected internal, so only derived types and code in the
        /// same assembly can read them. The other properties are public.
        /// </summary>
        protected internal string FsmStatus { get  { return this.fsmStatus; } }
        public uint InstanceId { get  { return this.instanceId; } }
        public byte Progress { get  { return this.progress; } }
        public string RmtErrCode { get  { return this.rmtErrCode; } }
        public string RmtErrDescr { get  { return this.rmtErrDescr; } }
        public string RmtRslt { get  { return this.rmtRslt; } }
        public string Sacl { get  { return this.sacl; } }

        /// <summary>
        /// Add Child 
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException if mo is not a UcsBase. The object
            // joins the same child collection that LoadFromXml fills and that WriteXml passes to
            // childWriteXml.
            child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // This overload fixes the element name to "capabilityCatalogueFsm" and passes the
            // option through to the named overload.
            WriteXml(w, "capabilityCatalogueFsm", option);
        }

        /// <summary>
        /// Write Xml 
        /// </summary>
        /// <param name="w">XmlWriter</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode, an object that IsDirty reports as clean writes nothing at all, not
            // even an empty element, so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) 
             return;

            w.WriteStartElement(localName);
            // Every attribute write sits behind the same Default check. Under any other option,
            // such as Dirty on a dirty object, the element is written with no attributes and holds
            // only its children.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if (option == WriteXmlOption.Default)
            {
                // dn, rn and status are not declared in this class, yet they are written in the
                // same attribute sequence as the local fields.
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }

            if (option == WriteXmlOption.Default)
            {
                // XmlConvert formats without regard to culture, which keeps the text parseable by
                // the XmlConvert.ToUInt32 call in LoadFromXml.
                w.WriteAttributeString("instanceId", XmlConvert.ToString((uint)this.instanceId));
            }

            if (option == WriteXmlOption.Default)
            {
                // The byte is written through XmlConvert for the same reason, so XmlConvert.ToByte
                // can read the text back.
                w.WriteAttributeString("progress", XmlConvert.ToString((byte)this.progress));
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children must come after all attributes: once an XmlWriter has written element
            // content, a later attribute write throws InvalidOperationException. The same option
            // is passed down so children apply the same Default or Dirty filtering.
            this.childWriteXml(w, option);
            // This closes the element opened above, after its children, so each child nests inside
            // it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Load From Xml
        /// </summary>
        /// <param name="r">XmlReader</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before the attribute loop: once the reader sits on an
            // attribute node, this property returns false even for an empty element, and the child
            // loop below would then run on the wrong node.
            bool mpEmpty = r.IsEmptyElement;
            // The handle is stored before any child is loaded, and the same handle is passed to
            // each child below.
            SetHandle(handle);

            // MoveToNextAttribute visits each attribute of the current element in turn and returns
            // false when none remain. An element without attributes skips this loop at once.
            while (r.MoveToNextAttribute())
                {
                    try 
                        { switch(r.Name) {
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
                            // XmlConvert.ToUInt32 throws on text such as "-1" or "abc". The catch
                            // below then stores the raw text in xtraProperty, and instanceId keeps
                            // its previous value.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                            case "progress":
                            // XmlConvert.ToByte accepts "0" through "255". For example, "100" sets
                            // progress to 100, while "300" throws and the catch below keeps the
                            // raw text instead.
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
                            // Names not handled by this switch are not dropped: the value is kept
                            // in xtraProperty under the name passed through
                            // CoreUtils.FirstCharUpper.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        } } catch { this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
                }

                // For an empty element there are no children to read. The method returns with the
                // reader still on the last attribute, and the caller's next Read moves past the
                // element.
                if (mpEmpty) return;

                // Read moves from the attribute position to the next node after the start tag.
                // Text, whitespace and comment nodes fall through both checks and are skipped.
                while (r.Read())
                {
                    // The first EndElement reached is this element's own end tag, because each
                    // child's LoadFromXml reads its whole subtree. This class's own version shows
                    // why that holds: an empty child returns while still on its start tag, and a
                    // non-empty child returns on its end tag, so the next Read here moves past it
                    // either way.
                    if (r.NodeType == XmlNodeType.EndElement) break;

                    if (r.NodeType == XmlNodeType.Element) {
                        // ClassFactory.CreateObject chooses the child's type from the element
                        // name. The child is added to the collection before its own attributes and
                        // children are read.
                        UcsBase mp = ClassFactory.CreateObject(r.Name);
                        child.Add(mp);
                        // The child receives the same handle as its parent, so a whole subtree
                        // loaded in one call shares one handle.
                        mp.LoadFromXml(r, handle);
                    }
                }
        }

        /// <summary> 
        /// Method to generate RN based on naming properties 
        /// </summary> 
        public static string MakeRn()
        {
            // string.Format with no arguments returns the format text unchanged, so the result is
            // always "fsm", the same value given to Meta. No instance data goes into this name.
            return string.Format("fsm");
        }
    }
}
