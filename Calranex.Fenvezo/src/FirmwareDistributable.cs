/*
 * Holds one firmwareDistributable managed object and converts it between XML and fields.
 * LoadFromXml copies known attributes into private fields, keeps unknown or unparsable ones in the
 * inherited xtraProperty bag, and builds nested elements as children through ClassFactory. Setters
 * of writable properties, and MarkDirty, set bits in the inherited dirtyMask0. WriteXml reads
 * those bits, so WriteXmlOption.Dirty emits only changed writable attributes, while All also emits
 * every read-only field. Static UcsPropertyMeta and UcsMoMeta fields describe properties, allowed
 * values and the naming pattern that MakeRn follows.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Linq;
using System.Security;
using System.Xml;
using System.Runtime.InteropServices;

using Calranex.Ucs.Core;

#pragma warning disable 1591

/// <summary>
/// dn, rn, status, dirtyMask0, xtraProperty and child are inherited members. This class gives dirty
/// bits 1, 2, 4 and 8 to dn, rn, status and the extra attributes, and bits 16 through 256 to its
/// own five writable properties.
/// </summary>
public class FirmwareDistributable : FenvezoManagedObject
{
    /// <summary>
    /// Flags every writable attribute as changed, so a later WriteXml with WriteXmlOption.Dirty
    /// passes each bit test for dn, rn, status, the extra attributes and all five writable
    /// properties.
    /// </summary>
    public override void MarkDirty()
    {
      // Assigns rather than ORs, which loses nothing: FLD_MASK0 is 1|2|4|8|16|32|64|128|256 = 511
      // and already holds every bit this class tests.
      dirtyMask0 = FLD_MASK0;
      return;
    }

    /// <summary>
    /// Allowed adminState values, the same two listed in AdminStateMeta; the AdminState setter
    /// stores any string without checking it against them.
    /// </summary>
    public const string ADMIN_STATE_ACTIVE = @"active";
    public const string ADMIN_STATE_DELETED = @"deleted";
    /// <summary>
    /// Values listed in CompletenessMeta; completeness is set only by LoadFromXml.
    /// </summary>
    public const string COMPLETENESS_COMPLETE = @"complete";
    public const string COMPLETENESS_PARTIAL = @"partial";
    /// <summary>
    /// The FSM_PREV_ strings are identical to the FSM_STATUS_ strings below; fsmPrev and fsmStatus
    /// have only getters and are filled only by LoadFromXml.
    /// </summary>
    public const string FSM_PREV_DELETE_BEGIN = @"DeleteBegin";
    public const string FSM_PREV_DELETE_FAIL = @"DeleteFail";
    public const string FSM_PREV_DELETE_LOCAL = @"DeleteLocal";
    public const string FSM_PREV_DELETE_REMOTE = @"DeleteRemote";
    public const string FSM_PREV_DELETE_SUCCESS = @"DeleteSuccess";
    public const string FSM_PREV_NOP = @"nop";
    /// <summary>
    /// Codes the fsmRmtInvErrCode attribute may carry. The field keeps whatever text arrived, and
    /// the codes mix case, such as ERR-DNLD-no-file beside ERR-POWER-CAP-UNSUPPORTED, so an ordinal
    /// comparison against the field needs these exact spellings.
    /// </summary>
    public const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = @"ERR-2fa-auth-retry";
    public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED = @"ERR-ACTIVATE-failed";
    public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = @"ERR-ACTIVATE-in-progress";
    public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY = @"ERR-ACTIVATE-retry";
    public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = @"ERR-BIOS-TOKENS-OLD-BIOS";
    public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = @"ERR-BIOS-TOKENS-OLD-GARVILIA";
    public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = @"ERR-BIOS-network-boot-order-not-found";
    public const string FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = @"ERR-BOARDCTRLUPDATE-ignore";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED = @"ERR-DIAG-cancelled";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED = @"ERR-DIAG-fsm-restarted";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED = @"ERR-DIAG-test-failed";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = @"ERR-DNLD-authentication-failure";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = @"ERR-DNLD-hostkey-mismatch";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE = @"ERR-DNLD-invalid-image";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE = @"ERR-DNLD-no-file";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE = @"ERR-DNLD-no-space";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = @"ERR-DNLD-usb-unmounted";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR = @"ERR-DNS-delete-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR = @"ERR-DNS-get-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR = @"ERR-DNS-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = @"ERR-Diagnostics-in-progress";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = @"ERR-Diagnostics-memtest-in-progress";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = @"ERR-Diagnostics-network-in-progress";
    public const string FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = @"ERR-FILTER-illegal-format";
    public const string FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE = @"ERR-FSM-no-such-state";
    public const string FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = @"ERR-HOST-fru-identity-mismatch";
    public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR = @"ERR-HTTP-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR = @"ERR-HTTPS-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = @"ERR-IBMC-analyze-results";
    public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR = @"ERR-IBMC-connect-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = @"ERR-IBMC-connector-info-retrieval-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = @"ERR-IBMC-fru-retrieval-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = @"ERR-IBMC-invalid-end-point-config";
    public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = @"ERR-IBMC-results-not-ready";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = @"ERR-MAX-subscriptions-allowed-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = @"ERR-MO-CONFIG-child-object-cant-be-configured";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = @"ERR-MO-META-no-such-object-class";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = @"ERR-MO-PROPERTY-no-such-property";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = @"ERR-MO-PROPERTY-value-out-of-range";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED = @"ERR-MO-access-denied";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = @"ERR-MO-deletion-rule-violation";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = @"ERR-MO-duplicate-object";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = @"ERR-MO-illegal-containment";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION = @"ERR-MO-illegal-creation";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = @"ERR-MO-illegal-iterator-state";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = @"ERR-MO-illegal-object-lifecycle-transition";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = @"ERR-MO-naming-rule-violation";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = @"ERR-MO-object-not-found";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = @"ERR-MO-resource-allocation";
    public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR = @"ERR-NTP-delete-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR = @"ERR-NTP-get-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR = @"ERR-NTP-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = @"ERR-POWER-CAP-UNSUPPORTED";
    public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = @"ERR-POWER-PROFILE-IN-PROGRESS";
    public const string FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT = @"ERR-SERVER-mis-connect";
    public const string FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = @"ERR-SWITCH-invalid-if-config";
    public const string FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = @"ERR-TOKEN-request-denied";
    public const string FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = @"ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
    public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED = @"ERR-UPDATE-failed";
    public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS = @"ERR-UPDATE-in-progress";
    public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY = @"ERR-UPDATE-retry";
    public const string FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = @"ERR-aaa-config-modify-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = @"ERR-acct-realm-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET = @"ERR-admin-passwd-set";
    public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE = @"ERR-auth-issue";
    public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = @"ERR-auth-realm-get-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = @"ERR-auth-realm-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION = @"ERR-authentication";
    public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = @"ERR-authorization-required";
    public const string FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = @"ERR-cli-session-limit-reached";
    public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING = @"ERR-create-keyring";
    public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE = @"ERR-create-locale";
    public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE = @"ERR-create-role";
    public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP = @"ERR-create-tp";
    public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER = @"ERR-create-user";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE = @"ERR-delete-locale";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE = @"ERR-delete-role";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION = @"ERR-delete-session";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER = @"ERR-delete-user";
    public const string FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL = @"ERR-downgrade-fail";
    public const string FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = @"ERR-efi-Diagnostics--in-progress";
    public const string FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN = @"ERR-enable-mgmt-conn";
    public const string FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR = @"ERR-ep-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = @"ERR-get-max-http-user-sessions";
    public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING = @"ERR-http-initializing";
    public const string FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = @"ERR-insufficiently-equipped";
    public const string FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR = @"ERR-internal-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR = @"ERR-ldap-delete-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR = @"ERR-ldap-get-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = @"ERR-ldap-group-modify-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = @"ERR-ldap-group-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR = @"ERR-ldap-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR = @"ERR-locale-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = @"ERR-max-userid-sessions-reached";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD = @"ERR-missing-method";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE = @"ERR-modify-locale";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE = @"ERR-modify-role";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER = @"ERR-modify-user";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE = @"ERR-modify-user-locale";
    public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE = @"ERR-modify-user-role";
    public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = @"ERR-provider-group-modify-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = @"ERR-provider-group-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR = @"ERR-radius-get-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = @"ERR-radius-global-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = @"ERR-radius-group-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR = @"ERR-radius-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT = @"ERR-request-timeout";
    public const string FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER = @"ERR-reset-adapter";
    public const string FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR = @"ERR-role-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE = @"ERR-secondary-node";
    public const string FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY = @"ERR-service-not-ready";
    public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL = @"ERR-session-cache-full";
    public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND = @"ERR-session-not-found";
    public const string FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = @"ERR-set-min-passphrase-length";
    public const string FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK = @"ERR-set-network";
    public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = @"ERR-set-password-strength-check";
    public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL = @"ERR-set-port-channel";
    public const string FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = @"ERR-store-pre-login-banner-msg";
    public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR = @"ERR-tacacs-enable-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = @"ERR-tacacs-global-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = @"ERR-tacacs-group-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = @"ERR-tacacs-plus-get-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR = @"ERR-tacacs-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 = @"ERR-test-error-1";
    public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 = @"ERR-test-error-2";
    public const string FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR = @"ERR-timezone-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = @"ERR-user-account-expired";
    public const string FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR = @"ERR-user-set-error";
    public const string FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR = @"ERR-xml-parse-error";
    /// <summary>
    /// Same text as INT_ID_NONE, so "none" is a valid value in both the error-code and intId
    /// contexts.
    /// </summary>
    public const string FSM_RMT_INV_ERR_CODE_NONE = @"none";
    /// <summary>
    /// A fixed word the fsmStamp attribute may carry; fsmStamp is stored as raw text and never
    /// parsed here, so any other value passes through unchanged.
    /// </summary>
    public const string FSM_STAMP_NEVER = @"never";
    public const string FSM_STATUS_DELETE_BEGIN = @"DeleteBegin";
    public const string FSM_STATUS_DELETE_FAIL = @"DeleteFail";
    public const string FSM_STATUS_DELETE_LOCAL = @"DeleteLocal";
    public const string FSM_STATUS_DELETE_REMOTE = @"DeleteRemote";
    public const string FSM_STATUS_DELETE_SUCCESS = @"DeleteSuccess";
    public const string FSM_STATUS_NOP = @"nop";
    /// <summary>
    /// intId has only a getter and is written only with WriteXmlOption.All.
    /// </summary>
    public const string INT_ID_NONE = @"none";
    /// <summary>
    /// Values listed in PolicyOwnerMeta; PolicyOwner is one of the five writable properties that
    /// set a dirty bit.
    /// </summary>
    public const string POLICY_OWNER_LOCAL = @"local";
    public const string POLICY_OWNER_PENDING_POLICY = @"pending-policy";
    public const string POLICY_OWNER_POLICY = @"policy";
    /// <summary>
    /// Values listed in TransferStateMeta; transferState is read-only and comes only from loaded
    /// XML.
    /// </summary>
    public const string TRANSFER_STATE_DOWNLOADED = @"downloaded";
    public const string TRANSFER_STATE_DOWNLOADING = @"downloading";
    public const string TRANSFER_STATE_FAILED = @"failed";
    public const string TRANSFER_STATE_INIT = @"init";
    /// <summary>
    /// The ten values listed in TypeMeta; type is read-only and written only by a full write.
    /// </summary>
    public const string TYPE_B_SERIES_BUNDLE = @"b-series-bundle";
    public const string TYPE_C_SERIES_BUNDLE = @"c-series-bundle";
    public const string TYPE_CATALOG = @"catalog";
    public const string TYPE_CHASSIS_BUNDLE = @"chassis-bundle";
    public const string TYPE_FULL_BUNDLE = @"full-bundle";
    public const string TYPE_IMAGE = @"image";
    public const string TYPE_INFRASTRUCTURE_BUNDLE = @"infrastructure-bundle";
    public const string TYPE_M_SERIES_BUNDLE = @"m-series-bundle";
    public const string TYPE_S_SERIES_BUNDLE = @"s-series-bundle";
    public const string TYPE_UNKNOWN = @"unknown";
    /// <summary>
    /// Each set stores the value and ORs FLD_MASK0_ADMINSTATE (16) into dirtyMask0, so a Dirty
    /// write includes adminState even when the new value equals the old one.
    /// </summary>
    public string AdminState
    {
        get
        {
            return this.adminState;
        }

        set
        {
            this.adminState= value;
            this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
        }
    }

    /// <summary>
    /// Same pattern as AdminState with bit 32; being protected internal, only this assembly and
    /// subclasses can set childAction.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }

        set
        {
            this.childAction= value;
            this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
        }
    }

    /// <summary>
    /// completeness changes only through LoadFromXml and has no dirty bit, so it appears in output
    /// only with WriteXmlOption.All.
    /// </summary>
    public string Completeness
    {
        get
        {
            return this.completeness;
        }
    }

    /// <summary>
    /// Bit 64. DescrMeta's pattern limits descr to at most 256 characters from a fixed set, but
    /// this setter stores whatever it receives.
    /// </summary>
    public string Descr
    {
        get
        {
            return this.descr;
        }

        set
        {
            this.descr= value;
            this.dirtyMask0 |= FLD_MASK0_DESCR;
        }
    }

    /// <summary>
    /// The fsm properties below are getters over fields filled by LoadFromXml; none has a dirty
    /// bit, so only a full write emits them.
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
    /// Parsed with XmlConvert.ToByte, so the attribute must be an integer from 0 to 255; any other
    /// text throws during loading, the raw text lands in xtraProperty, and this value stays as it
    /// was.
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

    /// <summary>
    /// Same byte parsing as FsmProgr: "3" loads as 3, while "256" overflows and is kept as text
    /// under the key "FsmTry" in xtraProperty.
    /// </summary>
    protected internal byte FsmTry
    {
        get
        {
            return this.fsmTry;
        }
    }

    /// <summary>
    /// Returns the stored array itself. It is null until an imagePresence attribute is loaded;
    /// LoadFromXml splits on commas, so "A,B" gives {"A","B"} and an empty attribute gives one
    /// empty string.
    /// </summary>
    public string[] ImagePresence
    {
        get
        {
            return this.imagePresence;
        }
    }

    protected internal string IntId
    {
        get
        {
            return this.intId;
        }
    }

    public string InvTag
    {
        get
        {
            return this.invTag;
        }
    }

    public string Model
    {
        get
        {
            return this.model;
        }
    }

    /// <summary>
    /// The naming property: MakeRn and Meta's "distrib-[Name]" pattern derive the relative name
    /// from it. Setting Name sets bit 128 but leaves the rn field as it was.
    /// </summary>
    public string Name
    {
        get
        {
            return this.name;
        }

        set
        {
            this.name= value;
            this.dirtyMask0 |= FLD_MASK0_NAME;
        }
    }

    /// <summary>
    /// Parsed with XmlConvert.ToUInt32, so 0 to 4294967295 is accepted; negative or non-numeric
    /// text goes to xtraProperty instead.
    /// </summary>
    public uint PolicyLevel
    {
        get
        {
            return this.policyLevel;
        }
    }

    /// <summary>
    /// Bit 256, the highest bit in FLD_MASK0.
    /// </summary>
    public string PolicyOwner
    {
        get
        {
            return this.policyOwner;
        }

        set
        {
            this.policyOwner= value;
            this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
        }
    }

    /// <summary>
    /// Kept as raw comma-separated text; SaclMeta's pattern allows up to five entries from none,
    /// del, mod, addchild and cascade.
    /// </summary>
    public string Sacl
    {
        get
        {
            return this.sacl;
        }
    }

    /// <summary>
    /// TransferState, Type, Vendor and Version, like the other getter-only properties, change only
    /// through LoadFromXml and are emitted only by a full write.
    /// </summary>
    public string TransferState
    {
        get
        {
            return this.transferState;
        }
    }

    public string Type
    {
        get
        {
            return this.type;
        }
    }

    public string Vendor
    {
        get
        {
            return this.vendor;
        }
    }

    public string Version
    {
        get
        {
            return this.version;
        }
    }

    /// <summary>
    /// Appends without loading the object or checking for duplicates; the cast throws
    /// InvalidCastException when mo is not a UcsBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((UcsBase) mo);
        return;
    }

    /// <summary>
    /// Uses "firmwareDistributable", the element name Meta records for this class.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        this.WriteXml(w, "firmwareDistributable",option);
        return;
    }

    /// <summary>
    /// Writes this object and its children as one element. Writable attributes (adminState,
    /// childAction, descr, dn, name, policyOwner, rn, status and extras) are written for any option
    /// except Dirty, and under Dirty only when their bit is set; read-only attributes are written
    /// only for All. Under Dirty with only adminState set, the element carries just adminState,
    /// followed by whatever childWriteXml writes.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // When IsDirty returns false under Dirty, nothing is written, not even an empty element,
        // and childWriteXml is never reached, so children are not visited either.
        if (option==WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        // The start tag must come first: every WriteAttributeString below attaches to it, and
        // WriteEndElement closes it after the children.
        w.WriteStartElement(localName);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
        {
          w.WriteAttributeString("adminState", this.adminState);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
        {
          w.WriteAttributeString("childAction", this.childAction);
        }
        // Read-only attributes such as completeness have no dirty bit, so Dirty never emits them;
        // only All does.
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("completeness", this.completeness);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
        {
          w.WriteAttributeString("descr", this.descr);
        }
        // Bit 1 marks dn. The literal masks 1u, 2u, 4u and 8u are the inherited bits, and
        // FLD_MASK0 includes all four.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0)
        {
          w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("fsmDescr", this.fsmDescr);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("fsmPrev", this.fsmPrev);
        }
        if (option == WriteXmlOption.All)
        {
          // Numeric fields go through XmlConvert.ToString, giving culture-independent text that
          // XmlConvert.ToByte and ToUInt32 in LoadFromXml parse back.
          w.WriteAttributeString("fsmProgr", System.Xml.XmlConvert.ToString(this.fsmProgr));
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("fsmStamp", this.fsmStamp);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("fsmStatus", this.fsmStatus);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("fsmTry", System.Xml.XmlConvert.ToString(this.fsmTry));
        }
        if (option == WriteXmlOption.All)
        {
          // A null array is written as an empty attribute; {"A","B"} becomes "A,B", the reverse of
          // the Split in LoadFromXml.
          w.WriteAttributeString("imagePresence", string.Join(",", this.imagePresence ?? new string[0]));
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("intId", this.intId);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("invTag", this.invTag);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("model", this.model);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
        {
          w.WriteAttributeString("name", this.name);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
        {
          w.WriteAttributeString("policyOwner", this.policyOwner);
        }
        // rn is guarded by bit 2 and written as stored, not recomputed from name with MakeRn.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0)
        {
          w.WriteAttributeString("rn", this.rn);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("sacl", this.sacl);
        }
        // status uses bit 4, so under Dirty it is emitted only when that bit is set.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0)
        {
          w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("transferState", this.transferState);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("type", this.type);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("vendor", this.vendor);
        }
        if (option == WriteXmlOption.All)
        {
          w.WriteAttributeString("version", this.version);
        }
        // All extra attributes share bit 8: under Dirty, either all of them are written or none
        // are.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0)
        {
          foreach (string s in this.xtraProperty.Keys)
          {
            // LoadFromXml stored each key with its first character upper-cased; lowering it here
            // restores the attribute spelling, so "fooBar" round-trips through the key "FooBar".
            // Each value is cast to string, so a non-string value would throw
            // InvalidCastException.
            w.WriteAttributeString(CoreUtils.FirstCharLower(s), (string) this.xtraProperty[s]);
          }
        }

        // Children are written inside this element, before its end tag, with the same option.
        this.childWriteXml(w, option);
        w.WriteEndElement();
        return;
    }

    /// <summary>
    /// Bits 16, 32, 64, 128 and 256. Bits 1, 2, 4 and 8 are taken by the inherited flags, so a new
    /// writable field needs 512 or higher to stay distinct.
    /// </summary>
    const uint FLD_MASK0_ADMINSTATE = (uint)1<<4;  
    const uint FLD_MASK0_CHILDACTION = (uint)1<<5;  
    const uint FLD_MASK0_DESCR = (uint)1<<6;  
    const uint FLD_MASK0_NAME = (uint)1<<7;  
    const uint FLD_MASK0_POLICYOWNER = (uint)1<<8;  

    /// <summary>
    /// Equals 511; MarkDirty assigns it whole.
    /// </summary>
    const uint FLD_MASK0 = (uint)(1u | 2u | 4u | 8u | FLD_MASK0_ADMINSTATE | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER);  

    /// <summary>
    /// Holds the single entry "admin", the same privilege list Meta's constructor receives.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };

    /// <summary>
    /// Backing fields, null or 0 until LoadFromXml or a setter assigns them. On a reload, a field
    /// whose attribute is absent keeps its previous value.
    /// </summary>
    private string adminState;  
    private string childAction;  
    private string completeness;  
    private string descr;  
    private string fsmDescr;  
    private string fsmPrev;  
    private byte fsmProgr;  
    private string fsmRmtInvErrCode;  
    private string fsmRmtInvErrDescr;  
    private string fsmRmtInvRslt;  
    private string fsmStageDescr;  
    private string fsmStamp;  
    private string fsmStatus;  
    private byte fsmTry;  
    private string[] imagePresence;  
    private string intId;  
    private string invTag;  
    private string model;  
    private string name;  
    private uint policyLevel;  
    private string policyOwner;  
    private string sacl;  
    private string transferState;  
    private string type;  
    private string vendor;  
    private string version;  
    /// <summary>
    /// Lists the same two values as the ADMIN_STATE_ constants and marks the property ReadWrite,
    /// matching the settable AdminState property.
    /// </summary>
    public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null , null , null, new string[] {"active", "deleted"}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta CompletenessMeta = new UcsPropertyMeta("Completeness", "completeness", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null , null , null, new string[] {"complete", "partial"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern admits 0 to 256 characters: letters, digits, space and a fixed set of
    /// punctuation. Double quote, apostrophe, angle brackets, equals sign and backslash are not in
    /// the set.
    /// </summary>
    public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u , FLD_MASK0_POLICYOWNER , null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern allows up to four comma-separated entries from defaultValue, unknown, A and B,
    /// such as "A,B", the same form that Split and Join produce.
    /// </summary>
    public static readonly UcsPropertyMeta ImagePresenceMeta = new UcsPropertyMeta("ImagePresence", "imagePresence", typeof(string[]), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null , null , @"((defaultValue|unknown|A|B),){0,3}(defaultValue|unknown|A|B){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta InvTagMeta = new UcsPropertyMeta("InvTag", "invTag", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u , 510u , null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u , 510u , null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Name is the only property marked AccessType.Naming, the one that fills [Name] in Meta's rn
    /// pattern.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1u , FLD_MASK0_NAME , null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null , null , null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null , null , null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u , FLD_MASK0_POLICYOWNER , null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Up to five comma-separated entries from none, del, mod, addchild and cascade.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null , null , @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Up to four comma-separated entries from removed, created, modified and deleted, such as
    /// "created,modified".
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null , null , @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta TransferStateMeta = new UcsPropertyMeta("TransferState", "transferState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null , null , null, new string[] {"downloaded", "downloading", "failed", "init"}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null , null , null, new string[] {"b-series-bundle", "c-series-bundle", "catalog", "chassis-bundle", "full-bundle", "image", "infrastructure-bundle", "m-series-bundle", "s-series-bundle", "unknown"}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u , 510u , null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u , 510u , null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Class-level metadata: element name firmwareDistributable, rn pattern "distrib-[Name]"
    /// matching MakeRn, five child class names, the admin privilege and the 17 property metas
    /// above. childAction, intId and the fsm fields are read and written by the XML methods without
    /// a property meta.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareDistributable", "firmwareDistributable", "distrib-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[] {"EventInst", "FaultInst", "FirmwareDistImage", "FirmwareDistributableFsm", "FirmwareDistributableFsmTask"}, new string[] {"admin"}, new UcsPropertyMeta[] {AdminStateMeta, CompletenessMeta, DescrMeta, DnMeta, ImagePresenceMeta, InvTagMeta, ModelMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, TransferStateMeta, TypeMeta, VendorMeta, VersionMeta});

    /// <summary>
    /// Expects the reader on this element's start tag; it reads attributes first, then nested
    /// elements up to the matching end tag. xtraProperty and child are appended to, not cleared, so
    /// loading into an object already used merges into its earlier contents.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Must be read before MoveToNextAttribute: once the reader sits on an attribute,
        // IsEmptyElement reports false, and a self-closing element would then be treated as having
        // content.
        bool isEmpty = r.IsEmptyElement;
        // The handle is stored before any field is set, and the same handle is passed to every
        // child below.
        base.SetHandle(handle);

        // Walks the attributes in document order, each in its own try, so one bad value does not
        // stop the rest.
        while (r.MoveToNextAttribute()) 
        {
            try
            {
              // Names match case-sensitively: an attribute "AdminState" misses the adminState case
              // and is stored in xtraProperty as "AdminState".
              switch (r.Name)
              {
                  case "adminState":
                      this.adminState = r.Value;
                      break;
                  case "childAction":
                      this.childAction = r.Value;
                      break;
                  case "completeness":
                      this.completeness = r.Value;
                      break;
                  case "descr":
                      this.descr = r.Value;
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
                      // ToByte throws on non-numeric text or values outside 0 to 255; the catch
                      // below then stores the raw text as an extra attribute.
                      this.fsmProgr = System.Xml.XmlConvert.ToByte(r.Value);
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
                      this.fsmTry = System.Xml.XmlConvert.ToByte(r.Value);
                      break;
                  case "imagePresence":
                      // Split keeps empty entries: "A,,B" gives three entries, the middle one
                      // empty.
                      this.imagePresence = r.Value.Split(',');
                      break;
                  case "intId":
                      this.intId = r.Value;
                      break;
                  case "invTag":
                      this.invTag = r.Value;
                      break;
                  case "model":
                      this.model = r.Value;
                      break;
                  case "name":
                      this.name = r.Value;
                      break;
                  case "policyLevel":
                      // Accepts 0 to 4294967295; "-1" throws and is kept as text under
                      // "PolicyLevel".
                      this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                      break;
                  case "policyOwner":
                      this.policyOwner = r.Value;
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
                  case "transferState":
                      this.transferState = r.Value;
                      break;
                  case "type":
                      this.type = r.Value;
                      break;
                  case "vendor":
                      this.vendor = r.Value;
                      break;
                  case "version":
                      this.version = r.Value;
                      break;
                default:
                    // Unknown attributes are kept so WriteXml can echo them: "serial" is stored as
                    // "Serial" and written back as "serial".
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
              }
          }
          catch (Exception)
          {
              // Reached when a numeric parse fails: fsmProgr="abc" leaves the fsmProgr field
              // unchanged and stores "abc" under "FsmProgr".
              this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
          }
        }

        // A self-closing element has no children and no end tag, so reading on would consume the
        // parent's following nodes.
        if (isEmpty)
        {
          return;
        }

        // Text, comments and other node types are skipped; only Element and EndElement affect the
        // loop.
        while (r.Read())
        {
            // The first end tag seen here is taken as this element's own. That holds only if each
            // child's LoadFromXml returns no later than its own end tag, as this method does, so
            // the next Read lands after it.
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }

            if (r.NodeType == XmlNodeType.Element)
            {
                // ClassFactory picks the child type from the element name. The child is added
                // before it loads, so it stays in the list even if its loading throws.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // The child reads its own attributes and subtree from the current reader position
                // and gets the same handle.
                child.LoadFromXml(r, handle);             
            }
        }
    }

    /// <summary>
    /// "fw1" gives "distrib-fw1", matching Meta's "distrib-[Name]" pattern; a null name gives
    /// "distrib-", since string.Format writes a null argument as empty text.
    /// </summary>
    public static string MakeRn(string name)
    {
        return string.Format("distrib-{0}",name);
    }
}
#pragma warning restore 1591
}
