/*
 * Holds a read-only record of a run's state: which machine is current, how far it has progressed,
 * when it finished, and the remote error code, description and result. Static UcsPropertyMeta
 * fields and one UcsMoMeta describe each attribute's XML name, type, access, pattern and allowed
 * values. The instance fields are filled only by LoadFromXml from an element's attributes.
 * WriteXml writes the same attributes back, then any nested child objects that LoadFromXml built
 * through ClassFactory. MarkDirty feeds the inherited dirty check that decides whether a
 * Dirty-mode write emits anything at all.
 */
using System;
using System.Linq;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Read-only managed object whose public properties expose only getters, so its state changes
    /// through LoadFromXml, not through callers setting values.
    /// </summary>
    public class EpqosDefinitionFsm : FenvezoManagedObject
    {
        #region Constants

        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// Allowed values for CurrentFsm, as listed in CurrentFsmMeta; LoadFromXml stores
        /// currentFsm exactly as read and does not check it against them.
        /// </summary>
        public const string CURRENT_FSM_DEPLOY = "Deploy";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// Status strings for a run; the fsmStatus attribute is copied as read in LoadFromXml, with
        /// no comparison against these constants anywhere in this class.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Every RMT_ERR_CODE_ constant from here down, including RMT_ERR_CODE_NONE, appears in the
        /// allowed-values array of RmtErrCodeMeta, so adding a code here also means adding it to
        /// that array.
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
        /// Value that MarkDirty assigns to the inherited dirtyMask0 field; it has bits 0 to 3 set.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        #endregion


        #region Managed Object Meta

        /// <summary>
        /// Each property meta passes the CLR name, the XML attribute name, the .NET type, the
        /// version that introduced it, its access type, two optional values, an optional validation
        /// pattern, the allowed values and the numeric range. This pattern accepts a four-digit
        /// year, month and day, a T, then hours, minutes and seconds, with an optional dot and
        /// exactly three fraction digits.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});

        /// <summary>
        /// Only the Deploy and nop constants are listed as allowed values, matching the two
        /// CURRENT_FSM_ constants above.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CURRENT_FSM_DEPLOY, CURRENT_FSM_NOP}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows zero to 256 characters drawn from letters, digits, space and the
        /// listed punctuation; a double quote, for example, is not in the set.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn, like Rn below, has no pattern and passes 0x0 and 0x100 as its two optional values;
        /// the dn field itself is inherited and is read and written in the XML methods.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The range 0-4294967295 spans all of uint, so any value XmlConvert.ToUInt32 parses is in
        /// range.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The declared range is 0-100, narrower than byte's 0-255. LoadFromXml parses with
        /// XmlConvert.ToByte, which accepts 150 and stores it, but rejects 300 with an exception.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-100"});

        /// <summary>
        /// The allowed-values array lists every RMT_ERR_CODE_ constant in declaration order, ending
        /// with RMT_ERR_CODE_NONE.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE}, new string[] {"0-4294967295"});

        /// <summary>
        /// No pattern applies; the two optional values are 0x0 and 0x1FE, which is 510.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of result keywords: up to 32 keywords each
        /// followed by a comma, then at most one final keyword. So "timeout" and "failure,timeout"
        /// both match.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Rn is declared with the same optional values as Dn; MakeRn returns the fixed rn this
        /// class uses.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Unlike every other property here, Sacl is tied to Version302a. Its pattern allows up to
        /// four comma-terminated keywords from none, del, mod, addchild and cascade, plus one
        /// optional final keyword.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only property with Output access rather than ReadOnly. Its pattern allows
        /// up to three comma-terminated entries from removed, created, modified and deleted, plus
        /// one optional final entry.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Output, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Class metadata names the XML element epqosDefinitionFsm and the rn fsm, and lists
        /// EpqosDefinitionFsmStage as the child class. It lists 12 property metas. childAction and
        /// fsmStatus are read and written as XML attributes but have no entry in this array.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EpqosDefinitionFsm", "epqosDefinitionFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] {"EpqosDefinitionFsmStage"}, new string[] {""}, new UcsPropertyMeta[] { EpqosDefinitionFsm.CompletionTimeMeta, EpqosDefinitionFsm.CurrentFsmMeta, EpqosDefinitionFsm.DescrMeta, EpqosDefinitionFsm.DnMeta, EpqosDefinitionFsm.InstanceIdMeta, EpqosDefinitionFsm.ProgressMeta, EpqosDefinitionFsm.RmtErrCodeMeta, EpqosDefinitionFsm.RmtErrDescrMeta, EpqosDefinitionFsm.RmtRsltMeta, EpqosDefinitionFsm.RnMeta, EpqosDefinitionFsm.SaclMeta, EpqosDefinitionFsm.StatusMeta });

        #endregion

        #region Managed Object Properties
        /// <summary>
        /// Marks the object as changed so that a later WriteXml with WriteXmlOption.Dirty passes
        /// its IsDirty check instead of returning without writing.
        /// </summary>
        public override void MarkDirty()
        {
            // The whole mask is overwritten with FLD_MASK0 rather than OR-ed into it, so any other
            // bits previously set in dirtyMask0 are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived classes and the same assembly, unlike the public getters; it is
        /// set from the childAction attribute in LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        private string childAction;
        /// <summary>
        /// Text exactly as received in the completionTime attribute; CompletionTimeMeta's pattern
        /// is not applied when LoadFromXml stores it.
        /// </summary>
        public string CompletionTime
        {
            get
            {
                return this.completionTime;
            }
        }

        private string completionTime;
        public string CurrentFsm
        {
            get
            {
                return this.currentFsm;
            }
        }

        private string currentFsm;
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        private string descr;
        /// <summary>
        /// Like ChildAction, this is exposed only to derived classes and the same assembly; it is
        /// written to XML but is not among the Meta property list.
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }

        private string fsmStatus;
        /// <summary>
        /// Defaults to 0 when the instanceId attribute is absent or fails to parse, because a
        /// failed parse leaves the field untouched.
        /// </summary>
        public uint InstanceId
        {
            get
            {
                return this.instanceId;
            }
        }

        private uint instanceId;
        /// <summary>
        /// Defaults to 0 when no valid progress attribute is read; a value that does not fit in a
        /// byte is kept in xtraProperty instead.
        /// </summary>
        public byte Progress
        {
            get
            {
                return this.progress;
            }
        }

        private byte progress;
        public string RmtErrCode
        {
            get
            {
                return this.rmtErrCode;
            }
        }

        private string rmtErrCode;
        public string RmtErrDescr
        {
            get
            {
                return this.rmtErrDescr;
            }
        }

        private string rmtErrDescr;
        public string RmtRslt
        {
            get
            {
                return this.rmtRslt;
            }
        }

        private string rmtRslt;
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        private string sacl;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default: null strings and zero numbers. They stay that way
        /// until LoadFromXml supplies attributes.
        /// </summary>
        public EpqosDefinitionFsm()
        {
        }
        #endregion

        
        /// <summary>
        /// Adds any managed object to the inherited child collection, which WriteXml later
        /// serializes inside this element.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if the argument is not a UcsBase, and nothing
            // is added in that case.
            child.Add((UcsBase) mo);
        }


        #region Serialization/Deserialization
        /// <summary>
        /// Default entry point: writes this object under its own element name, the same name Meta
        /// uses.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {

            this.WriteXml(w, "epqosDefinitionFsm", option);
        }
        /// <summary>
        /// Writes one element named localName. In All mode it carries 14 attributes followed by the
        /// children. With Dirty, an object that is not dirty writes nothing. Because every
        /// attribute write below is guarded by option == All, any other option writes only the
        /// element and its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The early return happens before WriteStartElement, so a clean object in Dirty mode
            // leaves no empty element in the output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
			{
                return;
            }
            
            // The attributes below must be written after WriteStartElement and before any child
            // content, because XmlWriter cannot add attributes to an element once content has been
            // written into it.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("completionTime", completionTime);
            }
            if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("currentFsm", currentFsm);
            }
            if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("fsmStatus", fsmStatus);
            }
            if (option == WriteXmlOption.All)
			{
                // XmlConvert gives culture-independent text that XmlConvert.ToUInt32 in
                // LoadFromXml parses back, so instanceId round-trips unchanged.
                w.WriteAttributeString("instanceId", XmlConvert.ToString((UInt32)instanceId));
            }
            if (option == WriteXmlOption.All)
			{
                // progress is written with XmlConvert and read back with XmlConvert.ToByte, so a
                // value of 42 is written as "42" and reloads as 42.
                w.WriteAttributeString("progress", XmlConvert.ToString((byte)progress));
            }
            if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("rmtErrCode", rmtErrCode);
            }
            if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
            }
            if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("rmtRslt", rmtRslt);
            }
            if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("status", status);
            }

            // Children go after all attributes and before the end tag, so they nest inside this
            // element and can be reloaded by the child loop in LoadFromXml.
            childWriteXml(w, option);
            
            // Closes the element opened above; it is reached on every path that got past the dirty
            // check.
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads attributes into fields, then reads child elements until this element's end tag.
        /// Any attribute it does not recognise, or cannot parse, is kept in xtraProperty instead of
        /// being dropped.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            // Holds each child object created by ClassFactory in turn during the element loop.
            UcsBase c;
            string name, value;
            
            // Captured before moving to the attributes, because XmlReader.IsEmptyElement is true
            // only while the reader is on the element node and reads false once it sits on an
            // attribute.
            bool empty = r.IsEmptyElement;
            
            // The handle is set before any attribute is read, and the same handle is passed on to
            // every child below.
            SetHandle(handle);
            
            // Visits each attribute of the current element once; a repeated read simply overwrites
            // the field with the later value.
            while (r.MoveToNextAttribute()) 
            {
                name = r.Name;
                value = r.Value;
                // Only the two numeric cases can throw here, through XmlConvert rejecting text
                // that is not a number or is out of range. The string cases just assign.
                try {
                    switch (name)
                    {

                        case "childAction":
                            childAction = value;
                            break;

                        case "completionTime":
                            completionTime = value;
                            break;

                        case "currentFsm":
                            currentFsm = value;
                            break;

                        case "descr":
                            descr = value;
                            break;

                        case "dn":
                            dn = value;
                            break;

                        case "fsmStatus":
                            fsmStatus = value;
                            break;

                        case "instanceId":
                            // Text such as "-1" or "abc" makes ToUInt32 throw, and the catch below
                            // stores it as xtraProperty "InstanceId" while instanceId keeps its
                            // previous value.
                            instanceId = XmlConvert.ToUInt32(value);
                            break;

                        case "progress":
                            // "300" overflows a byte and is stored under "Progress" in
                            // xtraProperty by the catch below, leaving progress unchanged.
                            progress = XmlConvert.ToByte(value);
                            break;

                        case "rmtErrCode":
                            rmtErrCode = value;
                            break;

                        case "rmtErrDescr":
                            rmtErrDescr = value;
                            break;

                        case "rmtRslt":
                            rmtRslt = value;
                            break;

                        case "rn":
                            rn = value;
                            break;

                        case "sacl":
                            sacl = value;
                            break;

                        case "status":
                            status = value;
                            break;

                        // An unknown attribute is kept under its name with the first letter
                        // raised, so "foo" is stored as "Foo".
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(name), value);
                            break;
                    }
                } catch (Exception) {
                        // Uses the same key form as the default case, so an attribute that fails
                        // to parse looks just like an unknown one to later readers of
                        // xtraProperty.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(name), value);
                }
            }
            
            // A self-closing element has no children or end tag to read, so the method stops after
            // the attributes.
            if (empty) return;
            
            // Read moves the reader from the last attribute into the element's content and then on
            // to each following node; any node that is neither an element nor an end tag, such as
            // text, is skipped.
            while (r.Read()) 
            {
                // Each child consumes its own subtree inside its own LoadFromXml call, so the
                // first end tag reached here is this element's own, and returning leaves the
                // reader on it.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type is chosen by its element name through ClassFactory, so a
                    // nested EpqosDefinitionFsmStage element produces whatever object the factory
                    // maps that name to.
                    c = ClassFactory.CreateObject(r.Name);
                    child.Add(c);
                    // The child is added to the collection before it parses its own attributes and
                    // descendants, and it gets the same handle as this object.
                    c.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed rn "fsm", the same value passed as the rn in Meta, so each parent
        /// holds at most one such rn.
        /// </summary>
        public static string MakeRn()
        {
            return "fsm";
        }
        #endregion
        
        
    

        #region Access Privilege
        /// <summary>
        /// One-element array that is public, static and not readonly, so it can be reassigned or
        /// changed from outside this class.
        /// </summary>
        public static String[] AccessPrivilege = {""};
        #endregion
    }
    
}
