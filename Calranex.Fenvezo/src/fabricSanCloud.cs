/*
 * Represents one managed object that is read from and written back to XML as a "fabricSanCloud"
 * element with the fixed relative name "san". It carries a writable mode, a child-action value, a
 * block of FSM progress and error fields that only the XML can fill, and an access-control string.
 * LoadFromXml fills the fields from attributes and keeps unknown or unparsable ones in
 * xtraProperty. It then builds each nested element through ClassFactory and loads it recursively.
 * WriteXml emits the attributes and then the children. The ChildAction and Mode setters record
 * changes in dirtyMask0, so a DirtyOnly write sends only what changed.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web;
using Calranex.Ucs.Core;

public class FabricSanCloud : FenvezoManagedObject
{
    /// <summary>
    /// These stage names are the same strings as the FSM_STATUS_* values further down. Nothing in
    /// this class compares fsmPrev against them, so they are only for callers.
    /// </summary>
    public const string FSM_PREV_SWITCH_MODE_BEGIN = "SwitchModeBegin";
    public const string FSM_PREV_SWITCH_MODE_FAIL = "SwitchModeFail";
    public const string FSM_PREV_SWITCH_MODE_SUCCESS = "SwitchModeSuccess";
    public const string FSM_PREV_SWITCH_MODE_SW_CONFIG_LOCAL = "SwitchModeSwConfigLocal";
    public const string FSM_PREV_SWITCH_MODE_SW_CONFIG_PEER = "SwitchModeSwConfigPeer";
    public const string FSM_PREV_NOP = "nop";
    /// <summary>
    /// Remote-invocation error codes for comparison with FsmRmtInvErrCode. LoadFromXml does not
    /// check the attribute against this list, so the field holds whatever text the XML carried.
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
    /// "none" is the error-code value that accompanies no error.
    /// </summary>
    public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
    /// <summary>
    /// FsmStamp text used when no stamp has been recorded.
    /// </summary>
    public const string FSM_STAMP_NEVER = "never";
    public const string FSM_STATUS_SWITCH_MODE_BEGIN = "SwitchModeBegin";
    public const string FSM_STATUS_SWITCH_MODE_FAIL = "SwitchModeFail";
    public const string FSM_STATUS_SWITCH_MODE_SUCCESS = "SwitchModeSuccess";
    public const string FSM_STATUS_SWITCH_MODE_SW_CONFIG_LOCAL = "SwitchModeSwConfigLocal";
    public const string FSM_STATUS_SWITCH_MODE_SW_CONFIG_PEER = "SwitchModeSwConfigPeer";
    public const string FSM_STATUS_NOP = "nop";
    /// <summary>
    /// These two values match the allowed list in ModeMeta. The Mode setter does not enforce them,
    /// so any string it is given is stored and later written out.
    /// </summary>
    public const string MODE_END_HOST = "end-host";
    public const string MODE_SWITCH = "switch";
    /// <summary>
    /// Bit 4 equals 16 and bit 5 equals 32. The `new` keyword hides base constants of the same
    /// names. WriteXml tests the lower bits as literals: 1 for dn, 2 for rn, 4 for status and 8 for
    /// the extra properties as one group.
    /// </summary>
    private new const uint FLD_MASK0_CHILDACTION = 1U << 4;
    private new const uint FLD_MASK0_MODE = 1U << 5;
    /// <summary>
    /// 0x3f is 1+2+4+8+16+32 = 63, which sets every bit that WriteXml tests (bits 0 to 5).
    /// </summary>
    private new const uint FLD_MASK0 = 0x3fU;
    /// <summary>
    /// The dn is marked read-only here, but LoadFromXml still sets it from the attribute, and
    /// WriteXml sends it whenever bit 0 is dirty.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Mode is the only read-write field specific to this class, and its allowed values are
    /// "end-host" and "switch".
    /// </summary>
    public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "end-host", "switch" }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern accepts up to four comma-terminated items from none/del/mod/addchild/cascade,
    /// followed by an optional fifth item without a comma. For example, "del,mod" matches and so
    /// does an empty string.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The same shape as the sacl pattern with removed/created/modified/deleted: at most four items
    /// with commas, then one optional final item.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The element name "fabricSanCloud" and the relative name "san" here agree with WriteXml's
    /// default element name and with MakeRn. The privilege names repeat those in AccessPrivilege.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricSanCloud", "fabricSanCloud", "san", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "EventInst", "FabricFcSan", "FabricSanCloudFsm", "FabricSanCloudFsmTask", "FabricSanPinGroup", "FabricVsan", "FaultInst", "StatsThresholdPolicy" }, new string[] { "admin", "ext-san-config", "ext-san-policy" }, new UcsPropertyMeta[] { Calranex.Fenvezo.FabricSanCloud.DnMeta, Calranex.Fenvezo.FabricSanCloud.ModeMeta, Calranex.Fenvezo.FabricSanCloud.RnMeta, Calranex.Fenvezo.FabricSanCloud.SaclMeta, Calranex.Fenvezo.FabricSanCloud.StatusMeta }) ;
    private string childAction;
    /// <summary>
    /// These FSM fields are set only by LoadFromXml, have getters only, and are written only in
    /// Normal mode, because no dirty bit tracks them.
    /// </summary>
    private string fsmDescr;
    private string fsmPrev;
    /// <summary>
    /// Parsed with XmlConvert.ToByte, so only 0–255 fits. Non-numeric or out-of-range text throws,
    /// the catch stores the raw text in xtraProperty, and the field keeps its previous value.
    /// </summary>
    private byte fsmProgr;
    private string fsmRmtInvErrCode;
    private string fsmRmtInvErrDescr;
    private string fsmRmtInvRslt;
    private string fsmStageDescr;
    private string fsmStamp;
    private string fsmStatus;
    private byte fsmTry;
    private string mode;
    private string sacl;
    /// <summary>
    /// Repeats the privilege list given to Meta. `new static` hides a base member of the same name.
    /// </summary>
    public new static string[] AccessPrivilege = {"admin","ext-san-config","ext-san-policy"};
    /// <summary>
    /// Assigns the full mask rather than OR-ing it in. The next DirtyOnly write then sends dn, rn,
    /// status, the extra properties, childAction and mode, but none of the FSM or sacl fields.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
        // Any assignment sets bit 4, even one that stores the same value, so a DirtyOnly write
        // will include childAction afterwards.
        set
        {
            this.childAction = value;
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
        }
    }
    /// <summary>
    /// Read-only from outside: the value comes only from the "fsmDescr" attribute during
    /// LoadFromXml. The same holds for the other Fsm* properties below.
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
    /// <summary>
    /// Public and writable. Setting it marks bit 5 dirty, so that a DirtyOnly write sends only the
    /// mode and any other changed tracked attributes.
    /// </summary>
    public string Mode
    {
        get
        {
            return this.mode;
        }
        // No check against MODE_END_HOST and MODE_SWITCH happens here, and a repeated value still
        // marks the field dirty.
        set
        {
            this.mode = value;
            dirtyMask0 |= FLD_MASK0_MODE;
        }
    }
    /// <summary>
    /// Read-only access-control text, filled from the "sacl" attribute and emitted only in Normal
    /// mode.
    /// </summary>
    public string Sacl
    {
        get
        {
            return this.sacl;
        }
    }
    /// <summary>
    /// The cast throws InvalidCastException if the object is not a UcsBase. A null argument passes
    /// the cast and is added as is.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((UcsBase)mo);
    }
    /// <summary>
    /// Uses the class's own element name, so a caller only needs a different name through the
    /// overload below.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal)
    {
        this.WriteXml(w, "fabricSanCloud", option);
    }
    /// <summary>
    /// Normal writes every attribute, and DirtyOnly writes only those whose bit is set in
    /// dirtyMask0. An option that is neither of these writes the dirty-trackable attributes and
    /// skips the read-only ones that are guarded by the Normal checks.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal)
    {
        // A clean object in DirtyOnly mode writes nothing at all: no element and none of its
        // children.
        if (option == WriteXmlOption.DirtyOnly && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Each trackable attribute follows one rule: it is always written unless the mode is
        // DirtyOnly, in which case only its set bit lets it through.
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        // Bit 0 (value 1) stands for dn.
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1U) != 0)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        // From here on, each FSM attribute has no dirty bit and is emitted only in Normal mode, so
        // a DirtyOnly update never sends these read-only values.
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("fsmDescr", this.fsmDescr);
        }
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("fsmPrev", this.fsmPrev);
        }
        if (option == WriteXmlOption.Normal)
        {
            // XmlConvert.ToString renders the byte as plain decimal text; for example, progress 7
            // is written as "7".
            w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
        }
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
        }
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
        }
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
        }
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
        }
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("fsmStamp", this.fsmStamp);
        }
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("fsmStatus", this.fsmStatus);
        }
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
        }
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MODE) != 0)
        {
            w.WriteAttributeString("mode", this.mode);
        }
        // Bit 1 (value 2) stands for rn.
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2U) != 0)
        {
            w.WriteAttributeString("rn", this.rn);
        }
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("sacl", this.sacl);
        }
        // Bit 2 (value 4) stands for status.
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4U) != 0)
        {
            w.WriteAttributeString("status", this.status);
        }
        // Bit 3 (value 8) gates all extra properties together. The stored key goes through
        // FirstCharLower, the counterpart of the FirstCharUpper applied when LoadFromXml stored
        // it.
        if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8U) != 0)
        {
            foreach(string key in this.xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }          
        // Children are written inside this element, before the end tag, and receive the same
        // option, so DirtyOnly also filters the child objects.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
    {
        // Captured before the attribute loop, because after MoveToNextAttribute the reader sits on
        // an attribute, and IsEmptyElement reports false there.
        bool empty = r.IsEmptyElement;
        // The same handle is passed down to every child loaded below, so the whole subtree shares
        // it.
        this.SetHandle(handle);
        while (r.MoveToNextAttribute()) 
        {
            // Any exception during assignment, such as a failed byte conversion, is caught per
            // attribute. The raw text is then kept as an extra property, and the loop moves on.
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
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
                    case "mode":
                        this.mode = r.Value;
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
                       // Attributes this class does not know are kept under a capitalised key, so
                       // WriteXml can write them back (bit 3) and they are not lost.
                       this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
                        break;
                }
            }
            catch (Exception)
            {
               this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
            }
        }
        // A self-closing element has no children and no end tag. Reading further would consume
        // nodes that belong to the parent.
        if (empty) return;
        // The loop ends at the first end tag it meets, which is this element's own end tag. That
        // works because each child's LoadFromXml consumes through its own end tag in the same way,
        // and text, whitespace and comments are skipped.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement) break;
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name alone selects the class. The child is attached before it loads, and
            // it reads its own attributes and subtree from the current reader position.
            UcsBase ucsObj = ClassFactory.CreateObject(r.Name);
            this.child.Add(ucsObj);
            ucsObj.LoadFromXml(r, handle);
        }
    }
    /// <summary>
    /// The relative name is the constant "san", the same value given to Meta, so it depends on no
    /// property of the object.
    /// </summary>
    public static string MakeRn()
    {
        return "san";
    }
}


}
