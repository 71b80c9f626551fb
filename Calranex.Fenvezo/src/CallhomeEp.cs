/*
 * Models one call-home endpoint as a managed object that converts to and from XML under the
 * element name callhomeEp, with the relative name call-home. Each settable property records its
 * change as a bit in the inherited dirtyMask0. WriteXml reads those bits so that a Dirty write
 * carries only changed attributes, while an AllConfig write also emits the read-only state fields.
 * LoadFromXml fills the fields straight from a reader's attributes without touching the mask,
 * keeps unknown or unparseable attributes in xtraProperty, and builds one child object through
 * ClassFactory for each nested element. The static Meta objects describe the same attributes with
 * their allowed values, patterns and child class names.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;

    using Calranex.Ucs.Core;
    

    /// <summary>
    /// Keeps every attribute as a plain string or number field. dirtyMask0, dn, rn, status,
    /// xtraProperty, child, IsDirty, SetHandle and childWriteXml are inherited, since none is
    /// declared in this class.
    /// </summary>
    public class CallhomeEp : FenvezoManagedObject
    {        
        /// <summary>
        /// Allowed adminState values, the same pair listed in AdminStateMeta. The AdminState setter
        /// does not check against them, so any string is stored and written back as given.
        /// </summary>
        public const string ADMIN_STATE_OFF = "off";    
        public const string ADMIN_STATE_ON = "on";    
        /// <summary>
        /// Allowed alertThrottlingAdminState values. As with adminState, the setter accepts any
        /// string.
        /// </summary>
        public const string ALERT_THROTTLING_ADMIN_STATE_OFF = "off";    
        public const string ALERT_THROTTLING_ADMIN_STATE_ON = "on";    
        /// <summary>
        /// Values configState may carry. Only LoadFromXml assigns that field, because ConfigState
        /// has no setter.
        /// </summary>
        public const string CONFIG_STATE_NOT_APPLIED = "not-applied";    
        public const string CONFIG_STATE_OK = "ok";    
        /// <summary>
        /// Step names for fsmPrev. The FSM_STATUS_* constants below repeat the same six strings for
        /// fsmStatus, and nothing in this class compares either field against them.
        /// </summary>
        public const string FSM_PREV_CONFIG_CALLHOME_BEGIN = "configCallhomeBegin";    
        public const string FSM_PREV_CONFIG_CALLHOME_FAIL = "configCallhomeFail";    
        public const string FSM_PREV_CONFIG_CALLHOME_SET_LOCAL = "configCallhomeSetLocal";    
        public const string FSM_PREV_CONFIG_CALLHOME_SET_PEER = "configCallhomeSetPeer";    
        public const string FSM_PREV_CONFIG_CALLHOME_SUCCESS = "configCallhomeSuccess";    
        public const string FSM_PREV_NOP = "nop";    
        /// <summary>
        /// Candidate values for fsmRmtInvErrCode, spelled exactly as they appear in XML. Casing
        /// differs between prefixes, as in "ERR-BIOS-TOKENS-OLD-BIOS" and "ERR-ldap-get-error", so
        /// any comparison must match character for character, case included.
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
        /// Same string as INT_ID_NONE. It is the error-code value used when no error code applies.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";    
        /// <summary>
        /// Value fsmStamp may carry in place of a time stamp. The field is stored as an unparsed
        /// string, so this constant is never converted.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";    
        public const string FSM_STATUS_CONFIG_CALLHOME_BEGIN = "configCallhomeBegin";    
        public const string FSM_STATUS_CONFIG_CALLHOME_FAIL = "configCallhomeFail";    
        public const string FSM_STATUS_CONFIG_CALLHOME_SET_LOCAL = "configCallhomeSetLocal";    
        public const string FSM_STATUS_CONFIG_CALLHOME_SET_PEER = "configCallhomeSetPeer";    
        public const string FSM_STATUS_CONFIG_CALLHOME_SUCCESS = "configCallhomeSuccess";    
        public const string FSM_STATUS_NOP = "nop";    
        /// <summary>
        /// Value intId may carry. intId is load-only and has no metadata entry in Meta.
        /// </summary>
        public const string INT_ID_NONE = "none";    
        /// <summary>
        /// The three policyOwner values, matching the list in PolicyOwnerMeta. The PolicyOwner
        /// setter does not enforce them.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";    
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";    
        public const string POLICY_OWNER_POLICY = "policy";    
        /// <summary>
        /// One dirty bit per settable field of this class, from 0x10 upward. The lower bits 0x1,
        /// 0x2, 0x4 and 0x8 appear as literals in WriteXml, for dn, rn, status and the extra
        /// properties.
        /// </summary>
        new private const uint FLD_MASK0_ADMINSTATE = 0x10u;
        new private const uint FLD_MASK0_ALERTTHROTTLINGADMINSTATE = 0x20u;
        new private const uint FLD_MASK0_CHILDACTION = 0x40u;
        new private const uint FLD_MASK0_DESCR = 0x80u;
        new private const uint FLD_MASK0_NAME = 0x100u;
        new private const uint FLD_MASK0_POLICYOWNER = 0x200u;
        /// <summary>
        /// All ten bits OR-ed together: 0x1+0x2+0x4+0x8 = 0xF, plus 0x10+0x20+0x40+0x80+0x100+0x200
        /// = 0x3F0, which gives 0x3FF. A new settable field would need a new bit and a wider value
        /// here so that MarkDirty still covers it.
        /// </summary>
        new private const uint FLD_MASK0 = 0x3FFu;

        /// <summary>
        /// The second argument is the XML attribute name that WriteXml and LoadFromXml also use,
        /// and the enum array lists the accepted values. The final array holds the full uint range
        /// as text, "0-4294967295".
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new [] {"off", "on"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta AlertThrottlingAdminStateMeta = new UcsPropertyMeta("AlertThrottlingAdminState", "alertThrottlingAdminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new [] {"off", "on"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Marked ReadOnly, which matches the ConfigState property having only a getter.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new [] {"not-applied", "ok"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts 0 to 256 characters from space, the listed punctuation, letters and digits. "lab
        /// rack 3" fits, but text with a quote, apostrophe, tab or non-ASCII letter does not. The
        /// Descr setter never applies this pattern.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts up to 16 characters of hyphen, dot, colon, underscore, letters and digits.
        /// "ch-main_01" fits, while "call home" (space) or any 17-character name does not. The Name
        /// setter does not check it.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Typed uint to match the policyLevel field, which LoadFromXml parses with
        /// XmlConvert.ToUInt32.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new [] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Up to five of none, del, mod, addchild and cascade, separated by commas. For example,
        /// "del,mod" fits.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Up to four of removed, created, modified and deleted, separated by commas. For example,
        /// "created,modified" fits. status itself is an inherited field written under bit 0x4.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class to XML name "callhomeEp" (the same one WriteXml uses by default) and
        /// relative name "call-home" (the same one MakeRn returns). It lists eleven child class
        /// names, the two privileges, and eleven property metas; childAction, intId and the fsm
        /// fields have no entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CallhomeEp", "callhomeEp", "call-home", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new [] {"CallhomeAnonymousReporting", "CallhomeEpFsm", "CallhomeEpFsmTask", "CallhomePeriodicSystemInventory", "CallhomePolicy", "CallhomeProfile", "CallhomeSmtp", "CallhomeSource", "CallhomeTestAlert", "EventInst", "FaultInst"}, new [] {"admin", "operations"}, new [] {AdminStateMeta, AlertThrottlingAdminStateMeta, ConfigStateMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta}
            );

        /// <summary>
        /// Backing fields, left at their defaults until a setter or LoadFromXml assigns them.
        /// Setters mark a dirty bit; LoadFromXml does not.
        /// </summary>
        private string adminState;
        private string alertThrottlingAdminState;
        private string childAction;
        /// <summary>
        /// The fields from here down to sacl, apart from descr, name and policyOwner, are assigned
        /// only by LoadFromXml and are written out only under AllConfig.
        /// </summary>
        private string configState;
        private string descr;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// Loaded with XmlConvert.ToByte, which accepts 0 to 255. A value such as "256" throws, and
        /// the raw text ends up in xtraProperty instead of here.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        /// <summary>
        /// Load-only string. "none" (INT_ID_NONE) is one value it may hold.
        /// </summary>
        private string intId;
        private string name;
        /// <summary>
        /// Stays 0 until LoadFromXml parses a policyLevel attribute. A negative or non-numeric
        /// value fails ToUInt32 and leaves it unchanged.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        /// <summary>
        /// Same two names as the privilege list given to Meta, but it is a separate array instance
        /// from that one.
        /// </summary>
        public static string [] AccessPrivilege = {"admin","operations"};

        /// <summary>
        /// Sets all ten bits, so the next Dirty write emits every settable attribute plus dn, rn,
        /// status and the extra properties. Read-only fields still appear only under AllConfig.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

#region Property Accessor
        /// <summary>
        /// Each setter ORs in its bit before storing the value. Assigning the same value again
        /// still marks the field dirty, and no code in this class clears a bit.
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                adminState = value;
            }
        }
        public string AlertThrottlingAdminState
        {
            get
            {
                return this.alertThrottlingAdminState;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ALERTTHROTTLINGADMINSTATE;
                alertThrottlingAdminState = value;
            }
        }
        /// <summary>
        /// Has a setter and dirty bit 0x40 like the public properties, but it is protected internal
        /// and has no metadata entry in Meta.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        /// <summary>
        /// Getter only. The value comes from LoadFromXml and goes out only in an AllConfig write.
        /// </summary>
        public string ConfigState
        {
            get
            {
                return this.configState;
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
                descr = value;
            }
        }
        /// <summary>
        /// This and the following fsm properties only expose what LoadFromXml stored. None of them
        /// has a setter or a dirty bit.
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
        /// <summary>
        /// A byte, so it holds 0 to 255. WriteXml turns it back into text with XmlConvert.ToString,
        /// for example 5 becomes "5".
        /// </summary>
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
        /// <summary>
        /// Load-only. WriteXml emits it only under AllConfig.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }
        /// <summary>
        /// Setting it marks bit 0x100. NameMeta's 16-character pattern is not applied here.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        /// <summary>
        /// Read-only uint, 0 until loaded.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }
        /// <summary>
        /// Setter marks bit 0x200. Values outside "local", "pending-policy" and "policy" are still
        /// stored.
        /// </summary>
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }
        /// <summary>
        /// Read-only. It is written back only in an AllConfig write.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
#endregion

#region Constructor
        /// <summary>
        /// Leaves every field at its default and sets neither dn nor rn. MakeRn supplies the
        /// "call-home" relative name separately.
        /// </summary>
        public CallhomeEp ()
        {
        }
#endregion

#region Methods
        /// <summary>
        /// Appends to the inherited child list without marking anything dirty.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name "callhomeEp", the same XML name registered in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "callhomeEp", option);
        }

        /// <summary>
        /// Emits attributes in alphabetical order under three rules. Settable fields, dn, rn,
        /// status and extras appear unless the option is Dirty, and under Dirty only when their bit
        /// is set. Read-only fields appear only under AllConfig.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // A Dirty write of an unchanged object returns before opening the element, so neither
            // attributes nor children are written for it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Example, assuming the mask started at zero: after only Name = "x", dirtyMask0 is
            // 0x100. A Dirty write then passes over this test and writes name="x" further down,
            // plus whatever childWriteXml adds.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ALERTTHROTTLINGADMINSTATE) != 0) {
                w.WriteAttributeString("alertThrottlingAdminState", this.alertThrottlingAdminState);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Read-only state fields have no dirty bits, so they appear only in a full AllConfig
            // write.
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("configState", this.configState);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 0x1 is the dn bit. It is a literal because the field is inherited.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            // Numeric fields go through XmlConvert.ToString, which formats without culture
            // settings. LoadFromXml parses them back the same way.
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("intId", this.intId);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            // Bit 0x2 covers the inherited rn.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.AllConfig) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // Bit 0x4 covers the inherited status.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) {
                w.WriteAttributeString("status", status);
            }
            // Bit 0x8 covers all extra properties at once. No setter here sets it, so under Dirty
            // they appear only after MarkDirty or code outside this class sets it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) {
                foreach (var key in xtraProperty.Keys)
                {
                    // Lowers the first letter of the stored key. LoadFromXml raised it when
                    // storing, so an unknown attribute "fooBar" is kept as "FooBar" and written
                    // back as "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key.ToString()), xtraProperty[key]);
                }
            }
            // Children come after every attribute, because an XmlWriter accepts attributes only
            // before element content.
            childWriteXml(w, option);
            // Closes the element opened above, after the children, so they nest inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It returns either on that element's
        /// last attribute (self-closing case) or on its end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
            // Stored before reading the children, which receive the same handle in their own
            // LoadFromXml calls.
            SetHandle(handle);
            // Assigns fields directly rather than through the setters, so loading leaves
            // dirtyMask0 unchanged and a freshly loaded object does not count as changed.
            while (r.MoveToNextAttribute()) {
                try {
                    // Names are matched exactly and case-sensitively. For example, "AdminState"
                    // would fall to the default branch.
                    switch (r.Name) {
                        case "adminState":
                            adminState = r.Value;
                            break;
                        case "alertThrottlingAdminState":
                            alertThrottlingAdminState = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "configState":
                            configState = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "fsmDescr":
                            fsmDescr = r.Value;
                            break;
                        case "fsmPrev":
                            fsmPrev = r.Value;
                            break;
                        case "fsmProgr":
                            // XmlConvert.ToByte throws on text such as "300" or "abc". The catch
                            // below then keeps the raw text and leaves fsmProgr as it was.
                            fsmProgr = XmlConvert.ToByte(r.Value);
                            break;
                        case "fsmRmtInvErrCode":
                            fsmRmtInvErrCode = r.Value;
                            break;
                        case "fsmRmtInvErrDescr":
                            fsmRmtInvErrDescr = r.Value;
                            break;
                        case "fsmRmtInvRslt":
                            fsmRmtInvRslt = r.Value;
                            break;
                        case "fsmStageDescr":
                            fsmStageDescr = r.Value;
                            break;
                        case "fsmStamp":
                            fsmStamp = r.Value;
                            break;
                        case "fsmStatus":
                            fsmStatus = r.Value;
                            break;
                        case "fsmTry":
                            fsmTry = XmlConvert.ToByte(r.Value);
                            break;
                        case "intId":
                            intId = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "policyLevel":
                            // Text such as "-1" or "1.5" fails ToUInt32 and takes the same catch
                            // path.
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = r.Value;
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
                            // Attributes this class does not model are kept under the name with
                            // its first letter raised, so WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception ) {
                    // Reached when a conversion fails. The field keeps its prior value, and the
                    // raw text is stored like an unknown attribute; fsmTry="300", for example,
                    // becomes key "FsmTry" with value "300".
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end-tag node, so reading stops here.
            if (empty)
            {
                return;
            }
            // Walks the element's content. Text, whitespace and comments are skipped because only
            // element and end-element nodes are acted on.
            while (r.Read())
            {
                // This is this element's own closing tag. Each nested LoadFromXml consumes its
                // child's content and stops at the child's end tag, so the next Read here moves
                // past it.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // Chooses the child's class from the element name.
                    var mo = ClassFactory.CreateObject(r.Name);
                    // Added before loading, so if the child's LoadFromXml throws, a partly filled
                    // child remains in the list.
                    child.Add(mo);
                    // The recursive call moves the reader to the child's end tag, or to its last
                    // attribute if it is self-closing, before this loop continues.
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Returns the fixed relative name, the same "call-home" given to Meta, independent of any
        /// field.
        /// </summary>
        public static string MakeRn() {
            return "call-home";
        }
#endregion
    }
}
