/*
 * Models a management IPv6 interface address record, holding an address, default gateway and
 * prefix length plus read-only state-machine fields, and moves it to and from XML. Each writable
 * property's setter ORs a bit into dirtyMask0, and WriteXml with DirtyOnly uses those bits to emit
 * only changed attributes, or nothing when IsDirty reports no change. LoadFromXml fills the fields
 * straight from attributes without touching dirtyMask0, keeps any unknown or unparsable attribute
 * in xtraProperty, and builds child objects through ClassFactory by element name. The static
 * constructor assembles Meta from the property metadata declared above it.
 */
namespace Calranex.Fenvezo {
/// <summary>
/// Instances are filled either by LoadFromXml or through the public setters; only the setter route
/// marks fields dirty, so values read from XML are not re-sent by a DirtyOnly write unless
/// MarkDirty is called.
/// </summary>
public class MgmtIPv6IfAddr : FenvezoManagedObject {
    /// <summary>
    /// The FSM_PREV_ values are the strings fsmPrev may hold; they repeat the FSM_STATUS_ values
    /// below string for string, since both fields name states of the same machine.
    /// </summary>
    public const string FSM_PREV_SW_MGMT_OOB_IPV6_IF_CONFIG_BEGIN = "SwMgmtOobIpv6IfConfigBegin";
    public const string FSM_PREV_SW_MGMT_OOB_IPV6_IF_CONFIG_FAIL = "SwMgmtOobIpv6IfConfigFail";
    public const string FSM_PREV_SW_MGMT_OOB_IPV6_IF_CONFIG_SUCCESS = "SwMgmtOobIpv6IfConfigSuccess";
    public const string FSM_PREV_SW_MGMT_OOB_IPV6_IF_CONFIG_SWITCH = "SwMgmtOobIpv6IfConfigSwitch";
    public const string FSM_PREV_NOP = "nop";
    /// <summary>
    /// The FSM_RMT_INV_ERR_CODE_ constants list strings that the fsmRmtInvErrCode attribute may
    /// carry; LoadFromXml stores whatever string arrives, so a value outside this list is kept as
    /// is rather than rejected.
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
    /// The code list ends with this plain value, which callers can compare against FsmRmtInvErrCode
    /// in the same way as the ERR- codes.
    /// </summary>
    public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
    /// <summary>
    /// A string value that fsmStamp may hold in place of a time stamp; FsmStamp is a string
    /// property, so it never needs parsing here.
    /// </summary>
    public const string FSM_STAMP_NEVER = "never";
    /// <summary>
    /// Values for fsmStatus, identical to the FSM_PREV_ set so a status read now can be compared
    /// with one read earlier as fsmPrev.
    /// </summary>
    public const string FSM_STATUS_SW_MGMT_OOB_IPV6_IF_CONFIG_BEGIN = "SwMgmtOobIpv6IfConfigBegin";
    public const string FSM_STATUS_SW_MGMT_OOB_IPV6_IF_CONFIG_FAIL = "SwMgmtOobIpv6IfConfigFail";
    public const string FSM_STATUS_SW_MGMT_OOB_IPV6_IF_CONFIG_SUCCESS = "SwMgmtOobIpv6IfConfigSuccess";
    public const string FSM_STATUS_SW_MGMT_OOB_IPV6_IF_CONFIG_SWITCH = "SwMgmtOobIpv6IfConfigSwitch";
    public const string FSM_STATUS_NOP = "nop";
    /// <summary>
    /// Dirty bits for this class start at 16 because WriteXml tests bits 1, 2, 4 and 8 for dn, rn,
    /// status and the extra properties; each setter ORs in one bit, so setting Addr then Prefix
    /// leaves 16 | 128 = 144 in dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0_ADDR = 16u;
    private const uint FLD_MASK0_CHILDACTION = 32u;
    private const uint FLD_MASK0_DEFGW = 64u;
    private const uint FLD_MASK0_PREFIX = 128u;
    /// <summary>
    /// All eight bits from 1 through 128 set at once, so every DirtyOnly test in WriteXml passes
    /// after MarkDirty.
    /// </summary>
    private const uint FLD_MASK0 = 255u;
    /// <summary>
    /// Addr is a read-write string limited to lengths 0 through 256 by the two numeric arguments;
    /// DefGw, Dn and Rn below use the same bounds.
    /// </summary>
    public static readonly Calranex.Ucs.Core.UcsPropertyMeta AddrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Addr", "addr", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly Calranex.Ucs.Core.UcsPropertyMeta DefGwMeta = new Calranex.Ucs.Core.UcsPropertyMeta("DefGw", "defGw", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Dn and Rn are marked ReadOnly and have no setter in this class; their values come only from
    /// LoadFromXml assigning the inherited fields.
    /// </summary>
    public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Prefix is typed byte with the range 1-127 in the last array, narrower than the 0 to 255 a
    /// byte holds, so a value like 200 fits the field but falls outside what the metadata states.
    /// </summary>
    public static readonly Calranex.Ucs.Core.UcsPropertyMeta PrefixMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Prefix", "prefix", typeof(byte), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"1-127"});
    public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern accepts up to five comma-separated words from none, del, mod, addchild and
    /// cascade, for example "del,mod"; Sacl is ReadOnly and carries a later version constant than
    /// the other properties.
    /// </summary>
    public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern allows up to four comma-separated words from removed, created, modified and
    /// deleted, such as "created,modified".
    /// </summary>
    public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Built in the static constructor rather than inline so it can reference the property metas,
    /// which are already initialized by then because field initializers run before the static
    /// constructor body.
    /// </summary>
    public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
    /// <summary>
    /// Backing fields; the FSM fields and sacl have getters only and are assigned solely by
    /// LoadFromXml.
    /// </summary>
    private string addr;
    private string childAction;
    private string defGw;
    private string fsmDescr;
    private string fsmPrev;
    /// <summary>
    /// fsmProgr and fsmTry are parsed with XmlConvert.ToByte, so an incoming value outside 0 to
    /// 255, such as "256", throws and ends up in xtraProperty instead of here.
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
    /// Set either by the Prefix setter, which marks bit 128, or by LoadFromXml, which does not.
    /// </summary>
    private byte prefix;
    private string sacl;
    /// <summary>
    /// Holds the same two privilege names passed to the Meta constructor; assigned in the static
    /// constructor after Meta.
    /// </summary>
    public static string[] AccessPrivilege;
    
    /// <summary>
    /// Replaces the whole mask with 255 rather than ORing bits in, so any later DirtyOnly write
    /// emits every dirty-controlled attribute, including dn, rn, status and the extra properties.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    
    /// <summary>
    /// Only the setter affects dirty state; assigning the same value again still sets bit 16.
    /// </summary>
    public string Addr {
        get {
            return this.addr;
        }
        set {
            dirtyMask0 |= FLD_MASK0_ADDR;
            this.addr = value;
        }
    }
    
    /// <summary>
    /// The setter is protected internal, yet it still records bit 32 so a DirtyOnly write includes
    /// childAction after it is set.
    /// </summary>
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
        set {
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
            this.childAction = value;
        }
    }
    
    /// <summary>
    /// Setting DefGw ORs in bit 64; an empty or null value is stored without checks against the 0
    /// to 256 length bounds in DefGwMeta.
    /// </summary>
    public string DefGw {
        get {
            return this.defGw;
        }
        set {
            dirtyMask0 |= FLD_MASK0_DEFGW;
            this.defGw = value;
        }
    }
    
    /// <summary>
    /// This and the FSM getters that follow expose state the object only receives; WriteXml writes
    /// them only under WriteXmlOption.All, never under DirtyOnly.
    /// </summary>
    protected internal string FsmDescr {
        get {
            return this.fsmDescr;
        }
    }
    
    protected internal string FsmPrev {
        get {
            return this.fsmPrev;
        }
    }
    
    protected internal byte FsmProgr {
        get {
            return this.fsmProgr;
        }
    }
    
    protected internal string FsmRmtInvErrCode {
        get {
            return this.fsmRmtInvErrCode;
        }
    }
    
    protected internal string FsmRmtInvErrDescr {
        get {
            return this.fsmRmtInvErrDescr;
        }
    }
    
    protected internal string FsmRmtInvRslt {
        get {
            return this.fsmRmtInvRslt;
        }
    }
    
    protected internal string FsmStageDescr {
        get {
            return this.fsmStageDescr;
        }
    }
    
    protected internal string FsmStamp {
        get {
            return this.fsmStamp;
        }
    }
    
    protected internal string FsmStatus {
        get {
            return this.fsmStatus;
        }
    }
    
    protected internal byte FsmTry {
        get {
            return this.fsmTry;
        }
    }
    
    /// <summary>
    /// A byte, so values above 255 cannot be stored; the setter does not enforce the 1-127 range in
    /// PrefixMeta.
    /// </summary>
    public byte Prefix {
        get {
            return this.prefix;
        }
        set {
            dirtyMask0 |= FLD_MASK0_PREFIX;
            this.prefix = value;
        }
    }
    
    /// <summary>
    /// No setter, so sacl changes only through LoadFromXml and is written only under
    /// WriteXmlOption.All.
    /// </summary>
    public string Sacl {
        get {
            return this.sacl;
        }
    }
    /// <summary>
    /// The argument is cast to UcsBase before being added, so passing a ManagedObject that is not a
    /// UcsBase throws InvalidCastException.
    /// </summary>
    public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
        base.child.Add((Calranex.Ucs.Core.UcsBase)mo);
    }
    /// <summary>
    /// Writes the element under the fixed name mgmtIPv6IfAddr by delegating to the overload that
    /// takes a name.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All) {
        this.WriteXml(w, "mgmtIPv6IfAddr", option);
    }
    
    /// <summary>
    /// Attribute order follows the code order below; the rule for each is either option !=
    /// DirtyOnly or dirty bit set for writable fields, or option == All for the FSM fields and
    /// sacl.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All) {
        // Under DirtyOnly an object with no change writes no element at all, not even an empty
        // start tag.
        if (option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly && !this.IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // For any option other than DirtyOnly this attribute is always written, even when addr is
        // null.
        if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ADDR) != 0) {
            w.WriteAttributeString("addr", this.addr);
        }
        if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DEFGW) != 0) {
            w.WriteAttributeString("defGw", this.defGw);
        }
        // The literal 1 is the dn bit, below the class's own bits starting at 16; setting this
        // class's properties never sets it, so under DirtyOnly dn appears only after MarkDirty or
        // when bit 1 was set elsewhere.
        if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & 1) != 0) {
            w.WriteAttributeString("dn", this.dn);
        }
        // These checks use == All rather than != DirtyOnly, so an option that is neither All nor
        // DirtyOnly writes the writable fields but omits all FSM attributes and sacl.
        if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
            w.WriteAttributeString("fsmDescr", this.fsmDescr);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
            w.WriteAttributeString("fsmPrev", this.fsmPrev);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
            // Bytes are converted with XmlConvert so the text matches what XmlConvert.ToByte reads
            // back in LoadFromXml.
            w.WriteAttributeString("fsmProgr", System.Xml.XmlConvert.ToString(this.fsmProgr));
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
            w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
            w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
            w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
            w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
            w.WriteAttributeString("fsmStamp", this.fsmStamp);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
            w.WriteAttributeString("fsmStatus", this.fsmStatus);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
            w.WriteAttributeString("fsmTry", System.Xml.XmlConvert.ToString(this.fsmTry));
        }
        // Prefix is converted from a byte, so an unset prefix is written as "0".
        if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PREFIX) != 0) {
            w.WriteAttributeString("prefix", System.Xml.XmlConvert.ToString(this.prefix));
        }
        // Bits 2, 4 and 8 for rn, status and the extra properties are tested with literals as
        // well, none overlapping the class bits 16 through 128.
        if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & 2) != 0) {
            w.WriteAttributeString("rn", this.rn);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
            w.WriteAttributeString("sacl", this.sacl);
        }
        if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & 4) != 0) {
            w.WriteAttributeString("status", this.status);
        }
        // Keys were stored with their first letter raised in LoadFromXml and are lowered again
        // here, so an unknown attribute like "fooBar" read in is written back as "fooBar".
        if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (dirtyMask0 & 8) != 0) {
            foreach(string attribute in base.xtraProperty.Keys) {
                w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(attribute), (string)base.xtraProperty[attribute]);
            }
        }
        // Children are written inside this element before it is closed, and childWriteXml receives
        // the same option.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    /// <summary>
    /// Reads attributes first, then child elements, leaving the reader on this element's end tag
    /// when it has content.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null) {
        // Captured before the attribute loop because the reader moves onto attribute nodes, where
        // this property no longer reports the element's state.
        bool isEmpty = r.IsEmptyElement;
        base.SetHandle(handle);
        // Each attribute is matched by exact, case-sensitive name; a name not listed goes to the
        // default branch.
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "addr": {
                        this.addr = r.Value;
                        break;
                    }
                    case "childAction": {
                        this.childAction = r.Value;
                        break;
                    }
                    case "defGw": {
                        this.defGw = r.Value;
                        break;
                    }
                    case "dn": {
                        this.dn = r.Value;
                        break;
                    }
                    case "fsmDescr": {
                        this.fsmDescr = r.Value;
                        break;
                    }
                    case "fsmPrev": {
                        this.fsmPrev = r.Value;
                        break;
                    }
                    case "fsmProgr": {
                        // ToByte throws on non-numeric or out-of-range text such as "abc" or
                        // "300", which the catch below turns into an extra property.
                        this.fsmProgr = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    }
                    case "fsmRmtInvErrCode": {
                        this.fsmRmtInvErrCode = r.Value;
                        break;
                    }
                    case "fsmRmtInvErrDescr": {
                        this.fsmRmtInvErrDescr = r.Value;
                        break;
                    }
                    case "fsmRmtInvRslt": {
                        this.fsmRmtInvRslt = r.Value;
                        break;
                    }
                    case "fsmStageDescr": {
                        this.fsmStageDescr = r.Value;
                        break;
                    }
                    case "fsmStamp": {
                        this.fsmStamp = r.Value;
                        break;
                    }
                    case "fsmStatus": {
                        this.fsmStatus = r.Value;
                        break;
                    }
                    case "fsmTry": {
                        this.fsmTry = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    }
                    case "prefix": {
                        // A prefix outside 0 to 255 is not stored here; the field keeps its
                        // earlier value and the text is kept in xtraProperty.
                        this.prefix = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    }
                    case "rn": {
                        this.rn = r.Value;
                        break;
                    }
                    case "sacl": {
                        this.sacl = r.Value;
                        break;
                    }
                    case "status": {
                        this.status = r.Value;
                        break;
                    }
                    // Unknown attributes are kept with the first letter raised, so WriteXml can
                    // emit them again after lowering it.
                    default: {
                        base.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
            }
            catch (System.Exception) {
                // Only the parse calls for fsmProgr, fsmTry and prefix, or the default branch
                // itself, can throw here; a failed parse keeps the raw text under the capitalized
                // name, for example "FsmTry".
                base.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // the following sibling.
        if (isEmpty) {
            return;
        }
        // Stops at the first EndElement, which is this element's own end tag once each child has
        // read through its own end.
        while (r.Read()) {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                break;
            }
            if (r.NodeType == System.Xml.XmlNodeType.Element) {
                // ClassFactory picks the child type from the element name; the child is added to
                // the list before it loads its attributes.
                Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name);
                base.child.Add(child);
                // The same handle given to this object is passed down, so the whole subtree shares
                // it.
                child.LoadFromXml(r, handle);
            }
        }
    }
    
    /// <summary>
    /// The relative name is the same constant for every instance, matching the rn given to Meta in
    /// the static constructor.
    /// </summary>
    public static string MakeRn() {
        return "if-ipv6";
    }
    static MgmtIPv6IfAddr() {
        // Lists the child class names EventInst, FaultInst, MgmtIPv6IfAddrFsm and
        // MgmtIPv6IfAddrFsmTask, the two privileges, and the seven property metas in the order
        // declared above.
        Meta = new Calranex.Ucs.Core.UcsMoMeta("MgmtIPv6IfAddr", "mgmtIPv6IfAddr", "if-ipv6", _VersionMeta.Version221b, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[]{"EventInst", "FaultInst", "MgmtIPv6IfAddrFsm", "MgmtIPv6IfAddrFsmTask"}, new string[]{"admin", "ext-lan-config"}, new Calranex.Ucs.Core.UcsPropertyMeta[]{AddrMeta, DefGwMeta, DnMeta, PrefixMeta, RnMeta, SaclMeta, StatusMeta});
        // Set after Meta, with the same privilege strings passed to it.
        AccessPrivilege = new string[]{"admin", "ext-lan-config"};
    }
}
}
