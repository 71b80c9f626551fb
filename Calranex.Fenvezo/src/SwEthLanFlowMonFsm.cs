/*
 * Holds a read-only record of a state machine's status and maps it to and from XML. Static
 * property metadata describes each XML attribute: its name, type, access, allowed values, text
 * pattern and numeric range. Private fields hold the values, and they are set only when
 * LoadFromXml reads attributes from the current element. Nested elements become child objects
 * built by ClassFactory. WriteXml sends the same fields back out, but only in All mode, so Dirty
 * mode writes at most a bare element with its children. The dn, rn, status, child, xtraProperty
 * and dirtyMask0 state comes from the base class and is shared with it.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Linq;
    using System.Xml;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;
    /// <summary>
    /// Adds no public setters, so a caller gets values only from LoadFromXml and can add children
    /// only through AddChild.
    /// </summary>
    public class SwEthLanFlowMonFsm : FenvezoManagedObject {
        /// <summary>
        /// 0xf is binary 1111, the four lowest bits set; MarkDirty copies this whole value into
        /// dirtyMask0 and is the only place it is used.
        /// </summary>
        private const uint FLD_MASK0 = 0xf
        ;
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// With CURRENT_FSM_NOP, this is one of the two entries in the allowed-value list of
        /// CurrentFsmMeta.
        /// </summary>
        public const string CURRENT_FSM_DEPLOY = "Deploy";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// Named values for the fsmStatus attribute. FsmStatus has no property metadata, and
        /// LoadFromXml stores whatever string arrives, so these constants do not restrict the
        /// field.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// The remote error code constants from here on are, in the same order, the allowed-value
        /// list of RmtErrCodeMeta; adding a code means adding it both here and in that list.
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
        /// The final entry of the RmtErrCodeMeta allowed list. LoadFromXml does not check
        /// rmtErrCode against this list, so any string read is kept.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        /// <summary>
        /// The pattern expects four digits, a dash, two digits, a dash, two digits, a T, then
        /// hours, minutes and seconds separated by colons, with an optional dot and exactly three
        /// more digits. The repetition count {0,1} makes that last group optional.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(System.String), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
            "", }, new string[]{"0-4294967295"}
            );
        /// <summary>
        /// Passes no text pattern and lists just the two CURRENT_FSM constants as its allowed
        /// values.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(System.String), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            CURRENT_FSM_DEPLOY, CURRENT_FSM_NOP
            , }, new string[]{"0-4294967295"}
            );
        /// <summary>
        /// Allows at most 256 characters: letters, digits, space and the listed punctuation. The
        /// double quote, apostrophe, angle brackets, equals sign, backslash, caret and backtick are
        /// not in the class.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {
            }, new string[]{"0-4294967295"}
            );
        /// <summary>
        /// Unlike most entries here, passes 0x0 and 0x100 in the two positions after the access
        /// type; RnMeta passes the same pair and RmtErrDescrMeta passes 0x0 and 0x1fe.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {
            }, new string[]{"0-4294967295"}
            );
        /// <summary>
        /// The range 0-4294967295 is the full span of System.UInt32, matching the uint field that
        /// LoadFromXml fills through XmlConvert.ToUInt32.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(System.UInt32), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[]{"0-4294967295"}
            );
        /// <summary>
        /// The declared range is 0-100, narrower than a byte's 0-255. LoadFromXml parses with
        /// XmlConvert.ToByte and does not apply this range, so "150" is stored as 150, while "300"
        /// overflows and ends up in xtraProperty.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(System.Byte), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[]{"0-100"}
            );
        /// <summary>
        /// Lists every RMT_ERR_CODE constant as an allowed value, ending with RMT_ERR_CODE_NONE;
        /// the order here matches the order in which the constants are declared.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(System.String), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE
            , }, new string[]{"0-4294967295"}
            );
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(System.String), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {
            }, new string[]{"0-4294967295"}
            );
        /// <summary>
        /// The pattern accepts up to 32 result tokens, each followed by a comma, then one optional
        /// token with no comma, so at most 33 tokens. For example, "timeout,failure" matches as
        /// "timeout," from the repeated group and "failure" as the final token.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(System.String), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {
            }, new string[]{"0-4294967295"}
            );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {
            }, new string[]{"0-4294967295"}
            );
        /// <summary>
        /// The only property here tagged with Version302a; all others use Version221b. The pattern
        /// is a comma-separated list of at most five of the tokens none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
            }, new string[]{"0-4294967295"}
            );
        /// <summary>
        /// The only property with AccessType.Implicit; the rest are ReadOnly. The value is a comma
        /// list of up to four of removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
            }, new string[]{"0-4294967295"}
            );
        /// <summary>
        /// Ties the class name to the XML tag "swEthLanFlowMonFsm" and the relative name "fsm",
        /// which is what MakeRn returns. It also names "SwEthLanFlowMonFsmStage" as a child class
        /// and lists twelve properties. childAction and fsmStatus are read and written in XML but
        /// have no entry here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwEthLanFlowMonFsm", "swEthLanFlowMonFsm", "fsm", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadOnly, new string[] {
            "SwEthLanFlowMonFsmStage" }, new string[] {
            "" }, new UcsPropertyMeta[] {
            CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta }
            );
        /// <summary>
        /// Each backing field starts as null, or zero for the numeric ones, and changes only in
        /// LoadFromXml when a matching attribute parses.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        /// <summary>
        /// Stays 0 if the attribute is missing or fails XmlConvert.ToUInt32, because the catch in
        /// LoadFromXml leaves the old value in place.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// Read through XmlConvert.ToByte, so it can hold values up to 255 even though ProgressMeta
        /// declares 0-100.
        /// </summary>
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;
        public static string[] AccessPrivilege = new string[] {
            "" };
        /// <summary>
        /// Assigns rather than ORs the mask, so whatever bits dirtyMask0 held before are replaced
        /// by all four bits of FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// ChildAction is the prefix for a command to process an managed object 
        /// and/or its child hierarchy.
        /// </summary>
        protected internal string ChildAction {
            get {
                // Null on a fresh object; it is set only when an XML element carries a childAction
                // attribute.
                return childAction;
            }
        }
        /// <summary>
        /// This property reflects the projected ending time of the FSM stage. The time is measured from the start of the FSM.
        /// <pre>
        /// property meta:  CompletionTimeMeta.
        ///   Type        = System.String
        ///   localName   = "completionTime"
        ///   AccessType  = ReadOnly
        /// </pre>
        /// </summary>
        public string CompletionTime {
            get {
                // Returned as the raw string from XML; nothing here checks it against the
                // CompletionTimeMeta pattern or parses it into a time value.
                return completionTime;
            }
        }
        /// <summary>
        /// This field specifies which operation within the stage is currently getting executed.
        /// <pre>
        /// property meta:  CurrentFsmMeta.
        ///   Type        = System.String
        ///   localName   = "currentFsm"
        ///   AccessType  = ReadOnly
        /// </pre>
        /// </summary>
        public string CurrentFsm {
            get {
                // Holds whatever string the currentFsm attribute carried, which may fall outside
                // the two constants listed in CurrentFsmMeta.
                return currentFsm;
            }
        }
        /// <summary>
        /// Descr is the property that can be used by end-users to store information as they choose
        /// to.
        /// <pre>
        /// property meta:  DescrMeta.
        ///   Type        = System.String
        ///   localName   = "descr"
        ///   AccessType  = ReadOnly
        /// </pre>
        /// </summary>
        public string Descr {
            get {
                // No length or character check is applied on load, so the 256-character DescrMeta
                // pattern is not enforced here.
                return descr;
            }
        }
        /// <summary>
        /// This indicates the execution status for the current stage within the FSM
        /// </summary>
        protected internal string FsmStatus {
            get {
                // Not exposed publicly and absent from Meta, yet LoadFromXml reads it and WriteXml
                // in All mode writes it.
                return fsmStatus;
            }
        }
        /// <summary>
        /// The instance ID of the FSM. This field is used to track in case multiple instances of a FSM are started for the same object.
        /// <pre>
        /// property meta:  InstanceIdMeta.
        ///   Type        = System.UInt32
        ///   localName   = "instanceId"
        ///   AccessType  = ReadOnly
        /// </pre>
        /// </summary>
        public uint InstanceId {
            get {
                // Zero both before any load and when the attribute held text XmlConvert.ToUInt32
                // rejected, so 0 alone does not show the attribute was present.
                return instanceId;
            }
        }
        /// <summary>
        /// This represents the progress percentage of the FSM stage.
        /// <pre>
        /// property meta:  ProgressMeta.
        ///   Type        = System.Byte
        ///   localName   = "progress"
        ///   AccessType  = ReadOnly
        /// </pre>
        /// </summary>
        public byte Progress {
            get {
                // Zero until an attribute parses; a value above 100 can appear because LoadFromXml
                // checks only the byte limits.
                return progress;
            }
        }
        /// <summary>
        /// This field identifies remote error code for the stage. This value is populated if  the user has run into an error while trying to bring up the FSM stage.
        /// <pre>
        /// property meta:  RmtErrCodeMeta.
        ///   Type        = System.String
        ///   localName   = "rmtErrCode"
        ///   AccessType  = ReadOnly
        /// </pre>
        /// </summary>
        public string RmtErrCode {
            get {
                // Raw code string from the rmtErrCode attribute, with no lookup against the
                // RMT_ERR_CODE constants.
                return rmtErrCode;
            }
        }
        /// <summary>
        /// This field identifies remote error description for the stage. This value is populated if  the user has run into an error while trying to bring up the FSM stage.
        /// <pre>
        /// property meta:  RmtErrDescrMeta.
        ///   Type        = System.String
        ///   localName   = "rmtErrDescr"
        ///   AccessType  = ReadOnly
        /// </pre>
        /// </summary>
        public string RmtErrDescr {
            get {
                // Raw text of the rmtErrDescr attribute, stored without any length check.
                return rmtErrDescr;
            }
        }
        /// <summary>
        /// This field gives the FSM result for the current FSM stage.
        /// <pre>
        /// property meta:  RmtRsltMeta.
        ///   Type        = System.String
        ///   localName   = "rmtRslt"
        ///   AccessType  = ReadOnly
        /// </pre>
        /// </summary>
        public string RmtRslt {
            get {
                // Raw comma-separated token text, never split or checked against the RmtRsltMeta
                // pattern.
                return rmtRslt;
            }
        }
        /// <summary>
        /// Sacl is managed object property mask. Server sends the Sacl mask for the credentials 
        /// based on the user instance.
        /// <pre>
        /// property meta:  SaclMeta.
        ///   Type        = System.String
        ///   localName   = "sacl"
        ///   AccessType  = ReadOnly
        /// </pre>
        /// </summary>
        public string Sacl {
            get {
                // Raw comma-separated token text from the sacl attribute, kept as one string.
                return sacl;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase; a null mo passes the cast
        /// and is added as a null entry.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Writes payload of <see cref="SwEthLanFlowMonFsm"/> to XmlWriter.
        /// </summary>
        /// <param name="w"> XmlWriter object. </param>
        /// <param name="option"> Set <see cref="WriteXmlOption"/> to DIRTY, to write only dirty data, otherwise write all. </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the fixed tag "swEthLanFlowMonFsm", the same XML name given in Meta, so a
            // default write produces the tag LoadFromXml's callers expect.
            WriteXml(w, "swEthLanFlowMonFsm", option);
        }
        /// <summary>
        /// Writes payload of <see cref="SwEthLanFlowMonFsm"/> to XmlWriter.
        /// </summary>
        /// <param name="w"> XmlWriter object. </param>
        /// <param name="localName"> Alternate name to use for start tag. </param>
        /// <param name="option"> Set <see cref="WriteXmlOption"/> to DIRTY, to write only dirty data, otherwise write all. </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped along with it.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            // Each attribute below is guarded by option == All, so any other option that gets past
            // the first check writes a start tag with no attributes, then the children, then the
            // end tag.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("completionTime", completionTime);
            if (option == WriteXmlOption.All) w.WriteAttributeString("currentFsm", currentFsm);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmStatus", fsmStatus);
            // XmlConvert gives culture-invariant digits; instanceId 42 is written as "42", and
            // LoadFromXml reads it back with XmlConvert.ToUInt32.
            if (option == WriteXmlOption.All) w.WriteAttributeString("instanceId", XmlConvert.ToString(instanceId));
            // Writes the stored byte as plain digits, for example progress 7 becomes "7", with no
            // clamping to the 0-100 range in ProgressMeta.
            if (option == WriteXmlOption.All) w.WriteAttributeString("progress", XmlConvert.ToString(progress));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rmtErrCode", rmtErrCode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rmtRslt", rmtRslt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children are written after all attributes, because XmlWriter cannot add attributes
            // once element content has started. They receive the same option, so in Dirty mode
            // each child decides for itself whether to write.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads <see cref="SwEthLanFlowMonFsm"/> from XmlReader.
        /// </summary>
        /// <param name="r"> XmlReader object. </param>
        /// <param name="handle"> <see cref="Calranex.Ucs.Core.BaseHandle"/> object. </param>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null) {
            // Must be read while the reader is still on the element. Once MoveToNextAttribute
            // moves onto an attribute node, IsEmptyElement returns false and a self-closing
            // element would be mistaken for one with content.
            bool isEmpty = r.IsEmptyElement;
            // Stored before any parsing. The same handle is passed to every child loaded below, so
            // the whole subtree shares it.
            SetHandle(handle);
            // Visits every attribute once, in document order; afterwards the reader sits on the
            // last attribute, and the following Read steps into the element's content.
            while (r.MoveToNextAttribute()) {
                // Parsing failures from XmlConvert.ToUInt32 or ToByte, such as FormatException or
                // OverflowException, are caught per attribute. One bad value therefore does not
                // stop the others from loading.
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "completionTime":
                        completionTime = r.Value;
                        break;
                    case "currentFsm":
                        currentFsm = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "fsmStatus":
                        fsmStatus = r.Value;
                        break;
                    case "instanceId":
                        instanceId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "progress":
                        progress = XmlConvert.ToByte(r.Value);
                        break;
                    case "rmtErrCode":
                        rmtErrCode = r.Value;
                        break;
                    case "rmtErrDescr":
                        rmtErrDescr = r.Value;
                        break;
                    case "rmtRslt":
                        rmtRslt = r.Value;
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "sacl":
                        sacl = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // An unknown attribute is kept by its name with the first letter
                        // capitalised; for example, an attribute named "foo" is added to
                        // xtraProperty under "Foo".
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // A value that failed to parse is kept as raw text under the capitalised
                    // attribute name, and the typed field keeps its earlier value. For example,
                    // instanceId="abc" adds "abc" under "InstanceId" and leaves instanceId
                    // unchanged.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children, so the method returns with the reader still
            // on its last attribute, or on the element if it had none.
            if (isEmpty) return;
            // Stops at the first end tag it meets. This assumes each child's LoadFromXml reads
            // through its own end tag; otherwise a child's closing tag would end this loop early
            // and leave later siblings unread.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Skips text, whitespace, comments and other non-element nodes, so only nested
                // elements turn into children.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the class to create, and the child is added to the list
                // before it loads, so it is kept even if its own load stops partway.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        /// <summary>
        /// For Internal Use Only.
        /// </summary>
        public static string MakeRn() {
            // Returns the same "fsm" given as the relative name in Meta, so every instance under a
            // parent has this fixed name with no key part.
            return "fsm";
        }
    }
}
