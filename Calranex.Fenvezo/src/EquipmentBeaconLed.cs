/*
 * Represents one beacon LED as a managed object that is filled from XML attributes, edited through
 * a few settable properties, and written back to XML. LoadFromXml assigns the fields directly and
 * builds child objects through the class factory, so loading sets no dirty bits. The setters for
 * AdminState, ChildAction, Id and Name each set one bit in the inherited dirtyMask0. WriteXml
 * reads those bits in Dirty mode to emit only changed attributes, writes the read-only colour,
 * state and FSM attributes only in Normal mode, and then writes the children. Attributes the
 * switch does not know, or whose numbers fail to convert, are kept in xtraProperty and written
 * back with their first letter lowercased.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// Fields with no setter (color, operState, sacl and every fsm field) change only through
    /// LoadFromXml, and none of them has a dirty bit.
    /// </summary>
    public class EquipmentBeaconLed : FenvezoManagedObject {
        /// <summary>
        /// The five admin-state strings match the allowed values listed in AdminStateMeta; the
        /// AdminState setter stores any string without comparing it to them.
        /// </summary>
        public const string ADMIN_STATE_BLINKING = "blinking";
        public const string ADMIN_STATE_ETH = "eth";
        public const string ADMIN_STATE_FC = "fc";
        public const string ADMIN_STATE_OFF = "off";
        public const string ADMIN_STATE_ON = "on";
        /// <summary>
        /// Colour strings mirror ColorMeta's list; Color has no setter, so they can only be
        /// compared against values read from XML.
        /// </summary>
        public const string COLOR_AMBER = "amber";
        public const string COLOR_BLUE = "blue";
        public const string COLOR_GREEN = "green";
        public const string COLOR_RED = "red";
        public const string COLOR_UNKNOWN = "unknown";
        /// <summary>
        /// The FSM_PREV and FSM_STATUS groups hold the same six strings, so a value read into
        /// fsmPrev can be compared with either set.
        /// </summary>
        public const string FSM_PREV_ILLUMINATE_BEGIN = "IlluminateBegin";
        public const string FSM_PREV_ILLUMINATE_EXECUTE_A = "IlluminateExecuteA";
        public const string FSM_PREV_ILLUMINATE_EXECUTE_B = "IlluminateExecuteB";
        public const string FSM_PREV_ILLUMINATE_FAIL = "IlluminateFail";
        public const string FSM_PREV_ILLUMINATE_SUCCESS = "IlluminateSuccess";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Error codes that fsmRmtInvErrCode may carry after LoadFromXml; no code in this class
        /// refers to them, and the field keeps whatever text arrives, listed or not.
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
        /// This is the only error-code value without the ERR- prefix.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// fsmStamp is held as a string, so this word and any other stamp text are stored alike.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        public const string FSM_STATUS_ILLUMINATE_BEGIN = "IlluminateBegin";
        public const string FSM_STATUS_ILLUMINATE_EXECUTE_A = "IlluminateExecuteA";
        public const string FSM_STATUS_ILLUMINATE_EXECUTE_B = "IlluminateExecuteB";
        public const string FSM_STATUS_ILLUMINATE_FAIL = "IlluminateFail";
        public const string FSM_STATUS_ILLUMINATE_SUCCESS = "IlluminateSuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// Operational states repeat the five admin states and add unknown and unsupported,
        /// matching the seven entries in OperStateMeta.
        /// </summary>
        public const string OPER_STATE_BLINKING = "blinking";
        public const string OPER_STATE_ETH = "eth";
        public const string OPER_STATE_FC = "fc";
        public const string OPER_STATE_OFF = "off";
        public const string OPER_STATE_ON = "on";
        public const string OPER_STATE_UNKNOWN = "unknown";
        public const string OPER_STATE_UNSUPPORTED = "unsupported";

        /// <summary>
        /// Bits 4 to 7 of dirtyMask0 belong to the four settable properties: 16 for adminState, 32
        /// for childAction, 64 for id and 128 for name. Bits 0 to 3 (values 1, 2, 4 and 8) are
        /// tested in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        const uint FLD_MASK0_ADMINSTATE = 1u << 4;
        const uint FLD_MASK0_CHILDACTION = 1u << 5;
        const uint FLD_MASK0_ID = 1u << 6;
        const uint FLD_MASK0_NAME = 1u << 7;
        /// <summary>
        /// 0xFF covers all eight bits 0 to 7, exactly the set WriteXml checks, so MarkDirty makes
        /// every dirty-gated attribute eligible for output.
        /// </summary>
        const uint FLD_MASK0 = 0xFFu;
        
        /// <summary>
        /// Each meta names the property, its XML attribute and its .NET type; the value list after
        /// the pattern slot repeats the constants, here the five admin states.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"blinking","eth","fc","off","on"}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta ColorMeta = new UcsPropertyMeta("Color", "color", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"amber","blue","green","red","unknown"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// DnMeta and RnMeta are the only metas with 0x0 and 0x100 filled in; both are ReadOnly,
        /// yet WriteXml still writes dn and rn in every non-Dirty option, or in Dirty mode when bit
        /// 1 or 2 is set.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Id is typed uint, which is why LoadFromXml parses it with XmlConvert.ToUInt32 and
        /// WriteXml formats it with XmlConvert.ToString.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern describes 0 to 16 characters drawn from hyphen, dot, colon, underscore,
        /// letters and digits; the Name setter stores its value without applying it.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"blinking","eth","fc","off","on","unknown","unsupported"}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// SaclMeta carries a later version constant than the other metas. Its pattern describes up
        /// to five comma-separated items from none, del, mod, addchild and cascade, for example
        /// del,mod,cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status is ReadWrite and its pattern allows up to four comma-separated items from
        /// removed, created, modified and deleted, such as created,modified; WriteXml gates it on
        /// bit 4u.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The class meta gives the element name equipmentBeaconLed, the string beacon that MakeRn
        /// also returns, four child class names, the same four privileges as AccessPrivilege, and
        /// the nine property metas in alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentBeaconLed", "equipmentBeaconLed", "beacon", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadOnly, new string[] {"EquipmentBeaconLedFsm", "EquipmentBeaconLedFsmTask", "EventInst", "FaultInst"}, new string[] {"admin", "pn-equipment", "pn-maintenance", "pn-policy"}, new UcsPropertyMeta[]{AdminStateMeta, ColorMeta, DnMeta, IdMeta, NameMeta, OperStateMeta, RnMeta, SaclMeta, StatusMeta});
        
        /// <summary>
        /// Backing fields hold attribute text as read, with the numeric ones converted; strings
        /// stay null and numbers zero until LoadFromXml or a setter assigns them.
        /// </summary>
        private string adminState;
        private string childAction;
        private string color;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// fsmProgr and fsmTry are bytes, so an attribute outside 0 to 255, such as 300, fails
        /// XmlConvert.ToByte and lands in xtraProperty instead.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private uint id;
        private string name;
        private string operState;
        private string sacl;

        /// <summary>
        /// Holds the same four privileges passed to Meta, as a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "pn-equipment", "pn-maintenance", "pn-policy"};

        /// <summary>
        /// Assigns all eight dirty bits at once, replacing rather than OR-ing, so a following
        /// Dirty-mode WriteXml emits adminState, childAction, dn, id, name, rn, status and the
        /// extra properties.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        #region << Constructors >>
        
        /// <summary>
        /// Leaves every field at its default; values arrive through LoadFromXml or the setters.
        /// </summary>
        public EquipmentBeaconLed() {
        }
        #endregion << Constructors >>
        #region << Utility methods >>
        /// <summary>
        /// Takes no arguments and returns the same fixed string on each call, matching the third
        /// argument given to Meta.
        /// </summary>
        public static string MakeRn() {
        
            return "beacon";
        }     
        #endregion << Utility Method >>
        #region << Events >>
        #endregion << Events >>
        #region << Members >>
        public string AdminState {
            set {
                // Any assignment sets bit 16, even one that repeats the current value, so Dirty
                // mode will then write adminState.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
            get { return adminState; }
        }
        protected internal string ChildAction {
            set {
                // Only code in this assembly or in derived classes can set it; doing so sets bit
                // 32.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
            get { return childAction; }
        }
        public string Color {
            // Filled only by LoadFromXml and written only in Normal mode.
            get { return color; }
        }
        /// <summary>
        /// The FSM getters below are protected internal and have no setters; their fields change
        /// only through LoadFromXml and are written only with WriteXmlOption.Normal.
        /// </summary>
        protected internal string FsmDescr {
            get { return fsmDescr; }
        }
        protected internal string FsmPrev {
            get { return fsmPrev; }
        }
        /// <summary>
        /// Progress counter stored as a byte, so its range is 0 to 255.
        /// </summary>
        protected internal byte FsmProgr {
            get { return fsmProgr; }
        }
        protected internal string FsmRmtInvErrCode {
            get { return fsmRmtInvErrCode; }
        }
        protected internal string FsmRmtInvErrDescr {
            get { return fsmRmtInvErrDescr; }
        }
        protected internal string FsmRmtInvRslt {
            get { return fsmRmtInvRslt; }
        }
        protected internal string FsmStageDescr {
            get { return fsmStageDescr; }
        }
        protected internal string FsmStamp {
            get { return fsmStamp; }
        }
        protected internal string FsmStatus {
            get { return fsmStatus; }
        }
        protected internal byte FsmTry {
            get { return fsmTry; }
        }
        public uint Id {
            set {
                // Sets bit 64; WriteXml later formats the uint with XmlConvert.ToString, for
                // example 3 becomes the text 3.
                dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
            get { return id; }
        }
        public string Name {
            set {
                // Sets bit 128; the value is not checked against NameMeta's pattern here.
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
            get { return name; }
        }
        public string OperState {
            // Reports the state read from XML; unlike AdminState it cannot be set, and it may hold
            // unknown or unsupported, which are not in the admin-state list.
            get { return operState; }
        }
        public string Sacl {
            get { return sacl; }
        }
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException when mo is not a UcsBase; otherwise the object
            // joins the same inherited child collection that LoadFromXml fills.
            child.Add((UcsBase)mo);
        }
        
        
        #endregion << Members >>

        #region << Write Xml >> 
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            // Uses the element name equipmentBeaconLed, the same name Meta gives, so callers need
            // not supply one.
            WriteXml(w, "equipmentBeaconLed", option);
        }

        /// <summary>
        /// Normal writes every attribute. Dirty writes only attributes whose bit is set and skips
        /// every read-only one. Any other option writes adminState, childAction, dn, id, name, rn,
        /// status and the extras, but not the read-only ones. Example: after only Name = b1, Dirty
        /// mode writes the element with just name, then the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // In Dirty mode an object that reports itself clean produces no output at all, not
            // even an empty element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            // Attributes follow in alphabetical order of attribute name, the same order as the
            // cases in LoadFromXml.
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)) {
                w.WriteAttributeString("adminState", adminState);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", childAction);
            }
            // Color is read-only, so it appears only in Normal mode; Dirty and any other option
            // leave it out, as they do for all fsm fields, operState and sacl.
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("color", color);
            }
            // Bit 1u gates dn; dn, rn and status are inherited fields whose bits lie below the
            // ones this class's setters use.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0)) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("fsmDescr", fsmDescr);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("fsmPrev", fsmPrev);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("fsmStamp", fsmStamp);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("fsmStatus", fsmStatus);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
            }
            // Id is written as decimal text; in Dirty mode only after the Id setter or MarkDirty
            // has set bit 64.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ID) != 0)) {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("operState", operState);
            }
            // Bit 2u gates rn, which, like dn, is written under every option except a clean Dirty
            // one.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0)) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("sacl", sacl);
            }
            // Bit 4u gates status.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", status);
            }
            // Bit 8u gates all extra properties together; their keys were stored with an uppercase
            // first letter and are lowered here, so an attribute read as fooBar is written back as
            // fooBar.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion << Write Xml >>
        #region << Read Xml >>
        /// <summary>
        /// Reads every attribute of the current element into fields, then, unless the element is
        /// empty, builds child objects until the matching end tag. Fields are assigned directly,
        /// not through the setters, so loading sets no dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to each child in the loop below.
            SetHandle(handle);
            // MoveToNextAttribute returns false once no attributes remain, so the switch runs once
            // for each attribute, and not at all for an element without attributes.
            while (r.MoveToNextAttribute()) {
                try {
                    // Names are matched exactly and case-sensitively; each case mirrors one
                    // attribute that WriteXml writes.
                    switch (r.Name) {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "color":
                            this.color = r.Value;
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
                            // XmlConvert.ToByte throws for text that is not a number from 0 to
                            // 255; the catch below then keeps the raw text as an extra property
                            // and fsmProgr keeps its earlier value.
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
                        case "id":
                            // A negative or non-numeric id, for example -1, makes ToUInt32 throw,
                            // so the text is stored in xtraProperty under Id instead.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operState":
                            this.operState = r.Value;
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
                            // Unknown attributes are kept with their first letter uppercased, for
                            // example newAttr becomes NewAttr, so WriteXml can restore the
                            // original spelling.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a conversion above fails; the attribute is kept under the same
                    // uppercased key an unknown one would get.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // Consume the element if it is an empty element.
            if (isEmptyElement) {
                // An empty element has no end tag, so reading further here would consume nodes
                // that belong to the parent.
                return;
            }
            // Process child elements.
            while (r.Read()) {
                // Each child's LoadFromXml, as in this class, returns after its own end tag, so
                // the first end tag seen at this level closes this element; text and other node
                // types are skipped.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                } else if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the class to create; the child is added to the
                    // list, then reads its own attributes and children from the same reader.
                    UcsBase childUcsBase = ClassFactory.CreateObject(r.Name);
                    child.Add(childUcsBase);
                    childUcsBase.LoadFromXml(r, handle);
                }
            }
        }
        #endregion << Read Xml >> 
    }
}
