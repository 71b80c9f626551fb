/*
 * Represents a managed object with the fixed relative name "network-sets" and converts it to and
 * from XML. Static metadata describes its five exposed properties, the child classes it may hold
 * and the privileges it needs. LoadFromXml reads attributes into typed fields, puts unknown or
 * unparsable attributes into the inherited extra-property collection, then builds child objects
 * recursively through ClassFactory. WriteXml writes the same values back. In Dirty mode, a bitmask
 * set by the ChildAction setter or by MarkDirty decides which attributes appear. The FSM-related
 * fields are private, have no setters and are assigned only by LoadFromXml.
 */
using System;
using System.ComponentModel;
using System.Xml;

using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
public class ExtvmmNetworkSets : FenvezoManagedObject
{
    /// <summary>
    /// The FSM_PREV_ values are the same strings as the FSM_STATUS_ values below; LoadFromXml
    /// copies fsmPrev verbatim, so a value outside this set is kept as received rather than
    /// rejected.
    /// </summary>
    public const string FSM_PREV_DEPLOY_BEGIN = "DeployBegin";
    public const string FSM_PREV_DEPLOY_FAIL = "DeployFail";
    public const string FSM_PREV_DEPLOY_LOCAL = "DeployLocal";
    public const string FSM_PREV_DEPLOY_PEER = "DeployPeer";
    public const string FSM_PREV_DEPLOY_SUCCESS = "DeploySuccess";
    public const string FSM_PREV_NOP = "nop";
    /// <summary>
    /// fsmRmtInvErrCode is stored exactly as read from XML, so these strings are only useful for
    /// comparing against it; the mixed upper- and lower-case spelling is part of each value and
    /// must be kept exactly.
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
    /// "none" is the error-code value that is separate from every ERR- value above.
    /// </summary>
    public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
    /// <summary>
    /// fsmStamp is kept as a raw string, so this sentinel arrives as plain text rather than being
    /// converted to another type.
    /// </summary>
    public const string FSM_STAMP_NEVER = "never";
    public const string FSM_STATUS_DEPLOY_BEGIN = "DeployBegin";
    public const string FSM_STATUS_DEPLOY_FAIL = "DeployFail";
    public const string FSM_STATUS_DEPLOY_LOCAL = "DeployLocal";
    public const string FSM_STATUS_DEPLOY_PEER = "DeployPeer";
    public const string FSM_STATUS_DEPLOY_SUCCESS = "DeploySuccess";
    public const string FSM_STATUS_NOP = "nop";

    /// <summary>
    /// Bit 0x10 in dirtyMask0 flags childAction; the ChildAction setter and WriteXml use the
    /// literal 0x10U, so this constant and those literals have to change together.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 16u;
    /// <summary>
    /// 31 is 0x1F, the five low bits as WriteXml tests them: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
    /// properties, 0x10 childAction.
    /// </summary>
    private const uint FLD_MASK0 = 31u;

    /// <summary>
    /// Descriptor for the inherited dn value; although it is marked ReadOnly here, LoadFromXml
    /// still assigns dn directly from the attribute.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"
             });
    public static readonly UcsPropertyMeta GenNumMeta = new UcsPropertyMeta("GenNum", "genNum", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"
             });
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"
             });
    /// <summary>
    /// The Sacl pattern accepts up to four comma-terminated tokens followed by at most one more,
    /// each from none, del, mod, addchild, cascade; for example "del,mod" matches as one "del,"
    /// group plus "mod". This class does not check the loaded value against it.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295"
             });
    /// <summary>
    /// Status is the only ReadWrite descriptor of the five; its pattern allows up to four tokens
    /// from removed, created, modified, deleted, e.g. "created,modified". WriteXml gates status
    /// with bit 0x4.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"
             });

    /// <summary>
    /// Meta ties the class to the XML element name extvmmNetworkSets and the relative name
    /// network-sets, which is the same string MakeRn returns. It lists six child class names and
    /// the same three privileges as AccessPrivilege, and carries the five property descriptors
    /// above.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtvmmNetworkSets", "extvmmNetworkSets", "network-sets", _VersionMeta.Version221b, UcsMoMeta.AccessType.NamingProperty, new string[] { "EventInst", "ExtvmmFabricNetwork", "ExtvmmNetworkSetsFsm", "ExtvmmNetworkSetsFsmTask", "FaultInst", "IppoolPool"}, new string[] { "admin", "ls-network", "ls-network-policy" }, new UcsPropertyMeta[] { DnMeta, GenNumMeta, RnMeta, SaclMeta, StatusMeta }
            );

    /// <summary>
    /// Apart from childAction, none of these fields has a setter in this class; LoadFromXml is the
    /// only code here that assigns them, and WriteXml emits them only in Defaults mode.
    /// </summary>
    private string childAction;
    private ulong fltAggr;
    private string fsmDescr;
    private string fsmPrev;
    /// <summary>
    /// fsmProgr and fsmTry are bytes, so an XML value above 255 fails to parse in LoadFromXml and
    /// ends up in the extra properties instead.
    /// </summary>
    private byte fsmProgr;
    private string fsmRmtInvErrCode;
    private string fsmRmtInvErrDescr;
    private string fsmRmtInvRslt;
    private string fsmStageDescr;
    private string fsmStamp;
    private string fsmStatus;
    private byte fsmTry;
    private uint genNum;
    private string sacl;

    /// <summary>
    /// Sets all five tracked bits, replacing the mask, so a following Dirty write emits
    /// childAction, dn, rn, status and every extra property.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Exposed as protected internal; its setter is the only code in this class that flags one
    /// field dirty rather than all of them.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
        set
        {
            // ORs in bit 0x10 without clearing the others, so earlier flags survive; assigning the
            // same value again still marks the field dirty.
            dirtyMask0 |= 0x10U;
            childAction = value;
        }
    }
    /// <summary>
    /// Read-only views of state filled by LoadFromXml; before a load they hold default values, null
    /// for the strings and 0 for the numbers.
    /// </summary>
    protected internal ulong FltAggr { get { return fltAggr; } }
    protected internal string FsmDescr { get { return fsmDescr; } }
    protected internal string FsmPrev { get { return fsmPrev; } }
    protected internal byte FsmProgr { get { return fsmProgr; } }
    protected internal string FsmRmtInvErrCode { get { return fsmRmtInvErrCode; } }
    protected internal string FsmRmtInvErrDescr { get { return fsmRmtInvErrDescr; } }
    protected internal string FsmRmtInvRslt { get { return fsmRmtInvRslt; } }
    protected internal string FsmStageDescr { get { return fsmStageDescr; } }
    protected internal string FsmStamp { get { return fsmStamp; } }
    protected internal string FsmStatus { get { return fsmStatus; } }
    protected internal byte FsmTry { get { return fsmTry; } }
    /// <summary>
    /// GenNum and Sacl are public, unlike the protected internal FSM accessors above, and likewise
    /// have no setter.
    /// </summary>
    public uint GenNum { get { return genNum; } }
    public string Sacl { get { return sacl; } }

    /// <summary>
    /// The cast throws InvalidCastException if mo is not a UcsBase; children added here join the
    /// same list that LoadFromXml fills.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((UcsBase)mo);
    }

    /// <summary>
    /// Uses the element name extvmmNetworkSets, matching Meta's XML name; call the other overload
    /// to write the same content under a different element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
    {
        WriteXml(w, "extvmmNetworkSets", option);
    }

    /// <summary>
    /// Writes one element with its attributes in a fixed order, then the children, then the end
    /// tag. Defaults writes every attribute, and Dirty writes only flagged ones. Any other option
    /// writes childAction, dn, rn, status and the extra properties, but none of the read-only
    /// values.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
    {
        // In Dirty mode a clean object produces nothing, not even an empty element, so its
        // children are skipped as well.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // For example, if only ChildAction was set, dirtyMask0 is 0x10, so a Dirty write emits
        // childAction and no other attribute of this element.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10U) != 0)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0)
        {
            w.WriteAttributeString("dn", dn);
        }
        // The fault-aggregate, FSM, genNum and sacl values have no dirty bit, so they are written
        // only in Defaults and Dirty never sends them.
        if (option == WriteXmlOption.Defaults)
        {
            // XmlConvert produces culture-independent text, matching the XmlConvert parsing in
            // LoadFromXml.
            w.WriteAttributeString("fltAggr", XmlConvert.ToString(fltAggr));
        }
        if (option == WriteXmlOption.Defaults)
        {
            w.WriteAttributeString("fsmDescr", fsmDescr);
        }
        if (option == WriteXmlOption.Defaults)
        {
            w.WriteAttributeString("fsmPrev", fsmPrev);
        }
        if (option == WriteXmlOption.Defaults)
        {
            w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
        }
        if (option == WriteXmlOption.Defaults)
        {
            w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
        }
        if (option == WriteXmlOption.Defaults)
        {
            w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
        }
        if (option == WriteXmlOption.Defaults)
        {
            w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
        }
        if (option == WriteXmlOption.Defaults)
        {
            w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
        }
        if (option == WriteXmlOption.Defaults)
        {
            w.WriteAttributeString("fsmStamp", fsmStamp);
        }
        if (option == WriteXmlOption.Defaults)
        {
            w.WriteAttributeString("fsmStatus", fsmStatus);
        }
        if (option == WriteXmlOption.Defaults)
        {
            w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
        }
        if (option == WriteXmlOption.Defaults)
        {
            w.WriteAttributeString("genNum", XmlConvert.ToString(genNum));
        }
        // rn uses bit 0x2 and sits between genNum and sacl to keep the attribute order.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0)
        {
            w.WriteAttributeString("rn", rn);
        }
        if (option == WriteXmlOption.Defaults)
        {
            w.WriteAttributeString("sacl", sacl);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0)
        {
            w.WriteAttributeString("status", status);
        }
        // One bit, 0x8, covers all extra properties together; there is no per-key flag.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0)
        {
            foreach (string key in xtraProperty.Keys)
            {
                // LoadFromXml stored the keys with the first letter upper-cased, so an attribute
                // read as someAttr, kept as SomeAttr, is written back as someAttr.
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        // Children come after all attributes, because XmlWriter does not accept attributes once
        // element content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this object's start element. For a non-empty element it reads
    /// attributes, then child elements, and returns on the matching end tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // IsEmptyElement has to be read now: once MoveToNextAttribute moves onto an attribute, it
        // no longer reports the element's state.
        bool nodeEmpty = r.IsEmptyElement;
        // The handle is stored before parsing and passed to every child, so the whole loaded
        // subtree shares it.
        SetHandle(handle);
        while ( r.MoveToNextAttribute() ) {
            // The try is inside the loop, so one bad value affects only its own attribute and the
            // remaining attributes still load.
            try {
            switch (r.Name)
            {
            case "childAction":
                childAction = r.Value;
                break;
            case "dn":
                dn = r.Value;
                break;
            // XmlConvert.ToUInt64 throws on text that is not an unsigned integer or that exceeds
            // 64 bits; the catch below then keeps the raw text.
            case "fltAggr":
                fltAggr = XmlConvert.ToUInt64(r.Value);
                break;
            case "fsmDescr":
                fsmDescr = r.Value;
                break;
            case "fsmPrev":
                fsmPrev = r.Value;
                break;
            // "250" parses, but "256" throws and is kept as an extra property named FsmProgr,
            // while fsmProgr keeps its previous value.
            case "fsmProgr":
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
            case "genNum":
                genNum = XmlConvert.ToUInt32(r.Value);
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

            // Unrecognised attributes are kept rather than dropped, so WriteXml can echo them
            // back; an attribute someAttr becomes the key SomeAttr.
            default:
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                break;
            }
            } catch (Exception) {
                // A value that failed to parse is stored the same way as an unknown attribute,
                // under the upper-cased attribute name, and the typed field is left unchanged.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // An empty element has no children and no end tag, so reading further would consume nodes
        // that belong to the parent.
        if ( nodeEmpty ) return;
        // Text, comments and whitespace are skipped; only element and end-element nodes are acted
        // on.
        while (r.Read())
        {
            // Each child's LoadFromXml consumes everything up to its own end tag, so the first
            // EndElement seen here belongs to this element.
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType == XmlNodeType.Element)
            {
                // ClassFactory picks the child's class from the element name; the child is added
                // to the list before it loads, so a load that throws leaves a partly filled child
                // in the list.
                UcsBase child_ = ClassFactory.CreateObject(r.Name);
                child.Add(child_);
                child_.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// Takes no arguments, so the relative name never varies; it matches the rn given in Meta.
    /// </summary>
    public static string MakeRn() {
        string rn = "network-sets";
        return rn;
    }

    /// <summary>
    /// Fields start at their defaults; state comes from LoadFromXml or from the ChildAction setter.
    /// </summary>
    public ExtvmmNetworkSets() {
    }

    /// <summary>
    /// Holds the same three names as Meta's privilege list, but the two arrays are separate
    /// instances, so editing one leaves the other unchanged.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin", "ls-network", "ls-network-policy" };
}
}
