/*
 * Holds a read-only snapshot of a license-download state-machine object and moves it to and from
 * XML. The static constructor builds per-property metadata (types, patterns, allowed values,
 * ranges) and a class-level UcsMoMeta that ties them together. LoadFromXml fills the private
 * fields from the attributes of the current element, sends attributes it cannot read into the
 * inherited xtraProperty collection, and then loads nested elements as children through
 * ClassFactory. WriteXml writes the same fields back as attributes and then hands child
 * serialization to the base class. The public properties only expose what LoadFromXml stored.
 */
namespace Calranex.Fenvezo
{
using System;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Calranex.Ucs.Core;


/// <summary>
/// Managed object whose fields are set only by LoadFromXml; dn, rn, status, child, xtraProperty and
/// dirtyMask0 are inherited from the base class because they are used here but not declared here.
/// </summary>
public class LicenseDownloaderFsm : FenvezoManagedObject
{
    /// <summary>
    /// Listed as the single allowed value for completionTime in CompletionTimeMeta, next to the
    /// timestamp pattern.
    /// </summary>
    public const string COMPLETION_TIME_ = "";
    /// <summary>
    /// The two CURRENT_FSM_* strings are the allowed-value list passed to CurrentFsmMeta.
    /// </summary>
    public const string CURRENT_FSM_DOWNLOAD = "Download";
    public const string CURRENT_FSM_NOP = "nop";
    /// <summary>
    /// Plain string values; fsmStatus is loaded verbatim from XML, and nothing in this class limits
    /// it to these strings.
    /// </summary>
    public const string FSM_STATUS_FAIL = "fail";
    public const string FSM_STATUS_IN_PROGRESS = "inProgress";
    public const string FSM_STATUS_NOP = "nop";
    public const string FSM_STATUS_PENDING = "pending";
    public const string FSM_STATUS_SKIP = "skip";
    public const string FSM_STATUS_SUCCESS = "success";
    public const string FSM_STATUS_THROTTLED = "throttled";
    /// <summary>
    /// Every RMT_ERR_CODE_* constant, ending with RMT_ERR_CODE_NONE, is passed in declaration order
    /// as the allowed-value list of RmtErrCodeMeta; a new code must be added both here and to that
    /// array.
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
    /// The non-error code, and the last entry of the RmtErrCodeMeta allowed-value list.
    /// </summary>
    public const string RMT_ERR_CODE_NONE = "none";
    /// <summary>
    /// Declared null and assigned in the static constructor; static field initializers run before
    /// the static constructor body, so the null never survives class initialization.
    /// </summary>
    public static readonly UcsPropertyMeta CompletionTimeMeta = null;
     public static readonly UcsPropertyMeta CurrentFsmMeta = null;
     public static readonly UcsPropertyMeta DescrMeta = null;
     public static readonly UcsPropertyMeta DnMeta = null;
     public static readonly UcsPropertyMeta InstanceIdMeta = null;
     public static readonly UcsPropertyMeta ProgressMeta = null;
     public static readonly UcsPropertyMeta RmtErrCodeMeta = null;
     public static readonly UcsPropertyMeta RmtErrDescrMeta = null;
     public static readonly UcsPropertyMeta RmtRsltMeta = null;
     public static readonly UcsPropertyMeta RnMeta = null;
     public static readonly UcsPropertyMeta SaclMeta = null;
     public static readonly UcsPropertyMeta StatusMeta = null;
    /// <summary>
    /// Class-level metadata built last in the static constructor because it needs every property
    /// meta above to exist already.
    /// </summary>
    public static readonly UcsMoMeta Meta = null;
    /// <summary>
    /// Backing fields for the read-only properties below; only LoadFromXml assigns them, and
    /// WriteXml reads them back.
    /// </summary>
    private string childAction;
    private string completionTime;
    private string currentFsm;
    private string descr;
    private string fsmStatus;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt32, so any text outside 0 to 4294967295 throws on load and the
    /// raw attribute lands in xtraProperty.
    /// </summary>
    private uint instanceId;
    /// <summary>
    /// A byte, so XmlConvert.ToByte accepts 0 to 255; the 0-100 range exists only in ProgressMeta,
    /// and LoadFromXml does not check it.
    /// </summary>
    private byte progress;
    private string rmtErrCode;
    private string rmtErrDescr;
    private string rmtRslt;
    private string sacl;
    public static string[] AccessPrivilege = new string[]{""};
    /// <summary>
    /// Value MarkDirty assigns to the inherited dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 15u;


    /// <summary>
    /// Assigns rather than ORs the mask, so after this call dirtyMask0 holds exactly FLD_MASK0 and
    /// any other bits it held are cleared.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Read-only accessors over the loaded fields; there are no setters, so a change must go
    /// through LoadFromXml.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }
    public string CompletionTime { get { return completionTime; } }
    public string CurrentFsm { get { return currentFsm; } }
    public string Descr { get { return descr; } }
    /// <summary>
    /// fsmStatus and childAction are written and read as XML attributes but have no entry in Meta's
    /// property list, unlike the other fields.
    /// </summary>
    protected internal string FsmStatus { get { return fsmStatus; } }
    public uint InstanceId { get { return instanceId; } }
    /// <summary>
    /// Example: after loading progress="42" this returns 42.
    /// </summary>
    public byte Progress { get { return progress; } }
    public string RmtErrCode { get { return rmtErrCode; } }
    public string RmtErrDescr { get { return rmtErrDescr; } }
    public string RmtRslt { get { return rmtRslt; } }
    public string Sacl { get { return sacl; } }

    /// <summary>
    /// Casts to UcsBase before adding, so a ManagedObject that is not a UcsBase throws
    /// InvalidCastException and nothing is added.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((UcsBase)mo);
    }

    /// <summary>
    /// Builds one UcsPropertyMeta per exposed attribute, then Meta from all twelve; each call pairs
    /// the property name with its XML attribute name, CLR type, version tag and access type,
    /// followed by two nullable bounds, an optional pattern, an allowed-value list and a range
    /// list.
    /// </summary>
    static LicenseDownloaderFsm()
    { 
        // The pattern describes four digits, dash, two digits, dash, two digits, a literal T, then
        // hh:mm:ss with an optional dot and three digits.
        CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { COMPLETION_TIME_ }, new string[] {"0-4294967295"});
 
        // No pattern; the allowed values are the two CURRENT_FSM_* constants.
        CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CURRENT_FSM_DOWNLOAD,CURRENT_FSM_NOP }, new string[] {"0-4294967295"});
 
        // The character class allows space, a fixed punctuation set and ASCII letters and digits,
        // repeated 0 to 256 times.
        DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
 
        // Dn and Rn are the only properties here that get the numeric bounds 0 and 256 instead of
        // a pattern; both fields are inherited.
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
 
        InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
 
        // The only property with a range other than "0-4294967295".
        ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-100"});
 
        // Allowed values for rmtErrCode, taken from the constants above in declaration order.
        RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { RMT_ERR_CODE_ERR_2FA_AUTH_RETRY,RMT_ERR_CODE_ERR_ACTIVATE_FAILED,RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS,RMT_ERR_CODE_ERR_ACTIVATE_RETRY,RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS,RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA,RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND,RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE,RMT_ERR_CODE_ERR_DIAG_CANCELLED,RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED,RMT_ERR_CODE_ERR_DIAG_TEST_FAILED,RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE,RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH,RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE,RMT_ERR_CODE_ERR_DNLD_NO_FILE,RMT_ERR_CODE_ERR_DNLD_NO_SPACE,RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED,RMT_ERR_CODE_ERR_DNS_DELETE_ERROR,RMT_ERR_CODE_ERR_DNS_GET_ERROR,RMT_ERR_CODE_ERR_DNS_SET_ERROR,RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS,RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS,RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS,RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT,RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE,RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH,RMT_ERR_CODE_ERR_HTTP_SET_ERROR,RMT_ERR_CODE_ERR_HTTPS_SET_ERROR,RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS,RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR,RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR,RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR,RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG,RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY,RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR,RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED,RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS,RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY,RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE,RMT_ERR_CODE_ERR_MO_ACCESS_DENIED,RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION,RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT,RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT,RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION,RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE,RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION,RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION,RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND,RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION,RMT_ERR_CODE_ERR_NTP_DELETE_ERROR,RMT_ERR_CODE_ERR_NTP_GET_ERROR,RMT_ERR_CODE_ERR_NTP_SET_ERROR,RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED,RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS,RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT,RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG,RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED,RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS,RMT_ERR_CODE_ERR_UPDATE_FAILED,RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS,RMT_ERR_CODE_ERR_UPDATE_RETRY,RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR,RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR,RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET,RMT_ERR_CODE_ERR_AUTH_ISSUE,RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR,RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR,RMT_ERR_CODE_ERR_AUTHENTICATION,RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED,RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED,RMT_ERR_CODE_ERR_CREATE_KEYRING,RMT_ERR_CODE_ERR_CREATE_LOCALE,RMT_ERR_CODE_ERR_CREATE_ROLE,RMT_ERR_CODE_ERR_CREATE_TP,RMT_ERR_CODE_ERR_CREATE_USER,RMT_ERR_CODE_ERR_DELETE_LOCALE,RMT_ERR_CODE_ERR_DELETE_ROLE,RMT_ERR_CODE_ERR_DELETE_SESSION,RMT_ERR_CODE_ERR_DELETE_USER,RMT_ERR_CODE_ERR_DOWNGRADE_FAIL,RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS,RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN,RMT_ERR_CODE_ERR_EP_SET_ERROR,RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS,RMT_ERR_CODE_ERR_HTTP_INITIALIZING,RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED,RMT_ERR_CODE_ERR_INTERNAL_ERROR,RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR,RMT_ERR_CODE_ERR_LDAP_GET_ERROR,RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR,RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR,RMT_ERR_CODE_ERR_LDAP_SET_ERROR,RMT_ERR_CODE_ERR_LOCALE_SET_ERROR,RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED,RMT_ERR_CODE_ERR_MISSING_METHOD,RMT_ERR_CODE_ERR_MODIFY_LOCALE,RMT_ERR_CODE_ERR_MODIFY_ROLE,RMT_ERR_CODE_ERR_MODIFY_USER,RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE,RMT_ERR_CODE_ERR_MODIFY_USER_ROLE,RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR,RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR,RMT_ERR_CODE_ERR_RADIUS_GET_ERROR,RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR,RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR,RMT_ERR_CODE_ERR_RADIUS_SET_ERROR,RMT_ERR_CODE_ERR_REQUEST_TIMEOUT,RMT_ERR_CODE_ERR_RESET_ADAPTER,RMT_ERR_CODE_ERR_ROLE_SET_ERROR,RMT_ERR_CODE_ERR_SECONDARY_NODE,RMT_ERR_CODE_ERR_SERVICE_NOT_READY,RMT_ERR_CODE_ERR_SESSION_CACHE_FULL,RMT_ERR_CODE_ERR_SESSION_NOT_FOUND,RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH,RMT_ERR_CODE_ERR_SET_NETWORK,RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK,RMT_ERR_CODE_ERR_SET_PORT_CHANNEL,RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG,RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR,RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR,RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR,RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR,RMT_ERR_CODE_ERR_TACACS_SET_ERROR,RMT_ERR_CODE_ERR_TEST_ERROR_1,RMT_ERR_CODE_ERR_TEST_ERROR_2,RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR,RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED,RMT_ERR_CODE_ERR_USER_SET_ERROR,RMT_ERR_CODE_ERR_XML_PARSE_ERROR,RMT_ERR_CODE_NONE}, new string[] {"0-4294967295"});
 
        // Bounds 0 and 510 and no pattern, unlike the enumerated rmtErrCode.
        RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
 
        // Matches a comma-separated list: up to 32 items each followed by a comma, then at most
        // one final item without a comma. For example "timeout,failure" matches as "timeout," plus
        // "failure", and an empty string also matches.
        RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
 
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
 
        // Uses Version302a where every other property uses Version211a; the list pattern allows up
        // to four comma-terminated items plus one optional final item.
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
 
        // The only ReadWrite property; its pattern allows up to three comma-terminated items from
        // removed, created, modified and deleted plus one optional final item.
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
 
        // Class meta: the XML element name licenseDownloaderFsm, the naming prefix "fsm" (the same
        // string MakeRn returns), an array naming LicenseDownloaderFsmStage, and the twelve
        // property metas in the order built above.
        Meta = new UcsMoMeta("LicenseDownloaderFsm", "licenseDownloaderFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.Implicit, new string[] { "LicenseDownloaderFsmStage" }, new string[] {""}, new UcsPropertyMeta[] { CompletionTimeMeta,CurrentFsmMeta,DescrMeta,DnMeta,InstanceIdMeta,ProgressMeta,RmtErrCodeMeta,RmtErrDescrMeta,RmtRsltMeta,RnMeta,SaclMeta,StatusMeta }); 

    }

    /// <summary>
    /// Leaves every field at its default; the object is filled by LoadFromXml afterwards.
    /// </summary>
    public LicenseDownloaderFsm() 
    {
    }

    /// <summary>
    /// Uses the element name licenseDownloaderFsm, matching the XML name given to Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
        WriteXml(w, "licenseDownloaderFsm", option);
    }

    /// <summary>
    /// Writes one element with attributes, nests the children and closes it; the caller must give a
    /// writer positioned where an element may start.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
        // With DirtyOnly, an object that is not dirty writes nothing at all, not even an empty
        // element.
        if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) return;
        w.WriteStartElement(localName);
        // Every attribute is gated on Normal, so under DirtyOnly or any other option a dirty
        // object writes an element with no attributes and only its children.
        if (option == WriteXmlOption.Normal) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.Normal) w.WriteAttributeString("completionTime", completionTime);
        if (option == WriteXmlOption.Normal) w.WriteAttributeString("currentFsm", currentFsm);
        if (option == WriteXmlOption.Normal) w.WriteAttributeString("descr", descr);
        if (option == WriteXmlOption.Normal) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.Normal) w.WriteAttributeString("fsmStatus", fsmStatus);
        // Numeric fields go through XmlConvert, so their text uses invariant formatting and
        // LoadFromXml's XmlConvert parsers read it back.
        if (option == WriteXmlOption.Normal) w.WriteAttributeString("instanceId", System.Xml.XmlConvert.ToString(instanceId));
        if (option == WriteXmlOption.Normal) w.WriteAttributeString("progress", System.Xml.XmlConvert.ToString(progress));
        if (option == WriteXmlOption.Normal) w.WriteAttributeString("rmtErrCode", rmtErrCode);
        if (option == WriteXmlOption.Normal) w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
        if (option == WriteXmlOption.Normal) w.WriteAttributeString("rmtRslt", rmtRslt);
        if (option == WriteXmlOption.Normal) w.WriteAttributeString("rn", rn);
        if (option == WriteXmlOption.Normal) w.WriteAttributeString("sacl", sacl);
        if (option == WriteXmlOption.Normal) w.WriteAttributeString("status", status);

        // Children are written between the attributes and the end element, mirroring the order
        // LoadFromXml reads them.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this object's start element; it returns with the reader on this
    /// element's end element, or still on the last attribute when the element is empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // Captured before moving to attributes because IsEmptyElement is false once the reader
        // sits on an attribute node, which would wrongly send an empty element into the child
        // loop.
        bool isEmpty = r.IsEmptyElement;
        // Set before any child is created, so each child is given the same handle further down.
        SetHandle(handle);

        // Walks every attribute of the current element and routes it to a field by its exact name.
        while(r.MoveToNextAttribute()) {
            // Each attribute gets its own try, so one bad value does not stop the rest from
            // loading.
            try {
                switch (r.Name) {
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
                        // Throws on non-numeric text or values beyond uint range; the catch below
                        // then records the attribute in xtraProperty and instanceId keeps its
                        // previous value.
                        this.instanceId = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "progress":
                        // Example: progress="300" overflows a byte, so ToByte throws and "300"
                        // goes to xtraProperty while progress stays unchanged; progress="150"
                        // loads without error despite the 0-100 range in the metadata.
                        this.progress = System.Xml.XmlConvert.ToByte(r.Value);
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
                    // Attributes this class does not know are kept in xtraProperty under the name
                    // passed through CoreUtils.FirstCharUpper, so a newer attribute is kept rather
                    // than lost.
                    default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // Same storage as the default branch, so a value that failed to parse stays
                // reachable beside the unknown attributes.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // An empty element has no content, so reading on would consume the parent's following
        // nodes.
        if (isEmpty) return;

        // r.Read first leaves the attribute node and then walks this element's content.
        while (r.Read()) {
            // The first EndElement seen here belongs to this element, as long as each child's
            // LoadFromXml leaves the reader on its own end element or, for an empty child, on that
            // child's last attribute.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
            // Text, whitespace, comments and other non-element nodes are skipped.
            if (r.NodeType != System.Xml.XmlNodeType.Element) continue;

            // Each child element's name picks the class that ClassFactory creates.
            UcsBase child = ClassFactory.CreateObject(r.Name);
            // The child joins the list before it loads, so it is already attached while its own
            // attributes and children are read.
            this.child.Add(child);
            // The child consumes its whole subtree before the loop continues with the next
            // sibling.
            child.LoadFromXml(r, handle);
        }
    }
/// <summary>
/// Returns the fixed relative name "fsm", the same prefix passed to Meta; it takes no arguments, so
/// every instance gets the same rn from it.
/// </summary>
public static string MakeRn() {
    return "fsm";
}

}
}
