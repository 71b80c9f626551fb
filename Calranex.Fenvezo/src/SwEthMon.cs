/*
 * Models one monitor object of the managed-object tree as flat string, byte and uint attributes
 * that are read from and written back to one XML element. LoadFromXml fills the fields from the
 * element's attributes and stores unknown or unconvertible attributes in xtraProperty. It then
 * builds any child objects through ClassFactory and loads them recursively. Each writable property
 * records a change as a bit in the inherited dirtyMask0, and WriteXml checks those bits under
 * WriteXmlOption.DirtyOnly so that only changed attributes are emitted, while read-only state is
 * emitted only under Running. The static constructor builds the shared property and class metadata
 * once, and MakeRn builds the relative name that matches the metadata's mon-[Name] pattern.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// A concrete class representing a MO.
    /// </summary>
    public class SwEthMon : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed adminState values, also listed in AdminStateMeta. The AdminState setter does not
        /// compare against them.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        /// <summary>
        /// The FSM_PREV_* strings are the same as the FSM_STATUS_* strings below, so a fsmPrev
        /// value can be compared with either set.
        /// </summary>
        public const string FSM_PREV_DEPLOY_BEGIN = "DeployBegin";
        public const string FSM_PREV_DEPLOY_FAIL = "DeployFail";
        public const string FSM_PREV_DEPLOY_SUCCESS = "DeploySuccess";
        public const string FSM_PREV_DEPLOY_UPDATE_ETH_MON = "DeployUpdateEthMon";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Possible fsmRmtInvErrCode values. No code in this class refers to them; they can be
        /// compared with the raw string that FsmRmtInvErrCode returns.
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
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// The only named fsmStamp value. Any other stamp arrives as free text from XML and is
        /// stored without parsing.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        public const string FSM_STATUS_DEPLOY_BEGIN = "DeployBegin";
        public const string FSM_STATUS_DEPLOY_FAIL = "DeployFail";
        public const string FSM_STATUS_DEPLOY_SUCCESS = "DeploySuccess";
        public const string FSM_STATUS_DEPLOY_UPDATE_ETH_MON = "DeployUpdateEthMon";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// Both boolean spellings are allowed values of hasLastDest. A test for "true" alone would
        /// miss "yes", and a test for "false" alone would miss "no".
        /// </summary>
        public const string HAS_LAST_DEST_FALSE = "false";
        public const string HAS_LAST_DEST_NO = "no";
        public const string HAS_LAST_DEST_TRUE = "true";
        public const string HAS_LAST_DEST_YES = "yes";
        /// <summary>
        /// Allowed lifeCycle values. The field has no setter and is filled only by LoadFromXml.
        /// </summary>
        public const string LIFE_CYCLE_DELETED = "deleted";
        public const string LIFE_CYCLE_NEW = "new";
        public const string LIFE_CYCLE_NORMAL = "normal";
        /// <summary>
        /// Allowed switchId values. The SwitchId setter accepts any string, not only these three.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        /// <summary>
        /// Dirty bits for the writable fields within dirtyMask0. WriteXml tests the literal bits
        /// 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties, so these start at
        /// 0x10. Example: setting AdminState and then SwitchId ORs in 0x10 | 0x80 = 0x90, so a
        /// DirtyOnly write emits adminState and switchId plus whatever bits were already set.
        /// </summary>
        const uint FLD_MASK0_ADMINSTATE = 0x10u;
        const uint FLD_MASK0_CHILDACTION = 0x20u;
        const uint FLD_MASK0_NAME = 0x40u;
        const uint FLD_MASK0_SWITCHID = 0x80u;
        /// <summary>
        /// Covers all eight bits, 0x01 through 0x80, which includes the four low bits tested by
        /// literal in WriteXml. MarkDirty assigns it.
        /// </summary>
        const uint FLD_MASK0 = 0xFFu;

        /// <summary>
        /// Per-attribute metadata shared by every instance. These fields are readonly, so only the
        /// static constructor assigns them.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta HasLastDestMeta;
        public static readonly UcsPropertyMeta LifeCycleMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PeerDnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SessionMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        public static readonly UcsPropertyMeta TransportMeta;
        public static readonly UcsPropertyMeta TypeMeta;

        /// <summary>
        /// Class-level metadata. It is built last in the static constructor because it takes the
        /// property metas above as arguments.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Set in the static constructor to the same single privilege string that is passed to
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Backing fields. The fields without setters below are assigned only in LoadFromXml, so on
        /// a new instance they stay null or 0 until XML is loaded.
        /// </summary>
        string adminState;
        string childAction;
        string fsmDescr;
        string fsmPrev;
        /// <summary>
        /// A byte field, so LoadFromXml accepts only 0 to 255 here. For example, fsmProgr="300"
        /// makes XmlConvert.ToByte throw, and the text goes to xtraProperty instead.
        /// </summary>
        byte fsmProgr;
        string fsmRmtInvErrCode;
        string fsmRmtInvErrDescr;
        string fsmRmtInvRslt;
        string fsmStageDescr;
        string fsmStamp;
        string fsmStatus;
        /// <summary>
        /// Like fsmProgr, this is limited to 0 to 255 by XmlConvert.ToByte when loaded.
        /// </summary>
        byte fsmTry;
        string hasLastDest;
        string lifeCycle;
        string name;
        string peerDn;
        string sacl;
        /// <summary>
        /// A uint field. LoadFromXml accepts the full uint range even though SessionMeta lists
        /// 1-255.
        /// </summary>
        uint session;
        string switchId;
        string transport;
        string type;

        /// <summary>
        /// Runs once, before the first use of the type. Meta must come after the property metas it
        /// receives; if it were built first, its array would hold nulls.
        /// </summary>
        static SwEthMon()
        {
            // AdminState and SwitchId are ReadWrite with fixed value lists, matching the two
            // properties below that have setters. Status is also ReadWrite, but this class gives
            // it no setter.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
            HasLastDestMeta = new UcsPropertyMeta("HasLastDest", "hasLastDest", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { HAS_LAST_DEST_FALSE, HAS_LAST_DEST_NO, HAS_LAST_DEST_TRUE, HAS_LAST_DEST_YES }, new string[] { "0-4294967295" });
            LifeCycleMeta = new UcsPropertyMeta("LifeCycle", "lifeCycle", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { LIFE_CYCLE_DELETED, LIFE_CYCLE_NEW, LIFE_CYCLE_NORMAL }, new string[] { "0-4294967295" });
            // Name is the only Naming property. Its pattern allows 1 to 16 characters drawn from
            // hyphen, dot, colon, underscore, ASCII letters and digits, but the Name setter and
            // MakeRn do not apply it.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });
            PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
            // Sacl alone is registered with Version302a instead of Version141i. Its pattern
            // accepts up to five entries from none, del, mod, addchild and cascade, separated by
            // commas. Because both quantifiers allow zero, the empty string also matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // Session is the only uint property, and its range string is 1-255 where the others
            // use 0-4294967295.
            SessionMeta = new UcsPropertyMeta("Session", "session", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-255" });
            // Status accepts up to four comma-separated entries from removed, created, modified
            // and deleted, or an empty string.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE }, new string[] { "0-4294967295" });
            // Transport and Type follow the same list pattern, with up to five entries from their
            // own word sets. Their getters return the whole string without splitting it.
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] { }, new string[] { "0-4294967295" });
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // The rn pattern mon-[Name] is the format MakeRn produces. The property array gathers
            // all thirteen metas above. The fsm fields and childAction have no property meta, so
            // code driven by this metadata does not see them.
            Meta = new UcsMoMeta("SwEthMon", "swEthMon", "mon-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] { "DcxVc", "EventInst", "FaultInst", "SwEthEstcPc", "SwEthLanPc", "SwEthMonDestEp", "SwEthMonFsm", "SwEthMonFsmTask", "SwEthMonSrcEp", "SwSubGroup", "SwVlan" }, new string[] { "read-only" }, new UcsPropertyMeta[] { AdminStateMeta, DnMeta, HasLastDestMeta, LifeCycleMeta, NameMeta, PeerDnMeta, RnMeta, SaclMeta, SessionMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta });
            AccessPrivilege = new string[] { "read-only" };
        }

        /// <summary>
        /// Marks every attribute tracked by a dirty bit as changed, so that a later DirtyOnly write
        /// emits all of them.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns instead of ORing, so earlier bits are simply included. This class never
            // clears dirtyMask0.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The setter sets bit 0x10 even when the new value equals the old one, and it accepts
        /// values outside ADMIN_STATE_*.
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        /// <summary>
        /// Tracked by bit 0x20. Under DirtyOnly, WriteXml emits childAction only after this setter,
        /// MarkDirty, or other code that sets that bit.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// The FSM properties have getters only and are filled by LoadFromXml. Because they have no
        /// dirty bit, WriteXml emits them only under Running.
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
        /// Progress value kept as the byte parsed from XML, limited to 0 to 255.
        /// </summary>
        protected internal byte FsmProgr
        {
            get
            {
                return this.fsmProgr;
            }
        }

        /// <summary>
        /// The raw error-code string. It is compared with nothing here, so values outside the
        /// FSM_RMT_INV_ERR_CODE_* constants are kept as they arrive.
        /// </summary>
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

        /// <summary>
        /// The stamp is stored as the raw attribute text. It may be FSM_STAMP_NEVER or any other
        /// string.
        /// </summary>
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
        /// Retry counter kept as a byte, with the same 0 to 255 limit as FsmProgr.
        /// </summary>
        protected internal byte FsmTry
        {
            get
            {
                return this.fsmTry;
            }
        }

        /// <summary>
        /// Returns the raw string, which may be any of the four HAS_LAST_DEST_* spellings.
        /// </summary>
        public string HasLastDest
        {
            get
            {
                return this.hasLastDest;
            }
        }

        public string LifeCycle
        {
            get
            {
                return this.lifeCycle;
            }
        }

        /// <summary>
        /// Tracked by bit 0x40. Changing Name after a load does not update rn, so WriteXml then
        /// writes the stored rn next to the new name.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Filled only from XML. It stays null on an instance that was never loaded.
        /// </summary>
        public string PeerDn
        {
            get
            {
                return this.peerDn;
            }
        }

        /// <summary>
        /// Raw comma-separated string as loaded. It is not split or checked against SaclMeta's
        /// pattern.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// 0 on a new instance, which is outside SessionMeta's 1-255 range until a load sets it.
        /// </summary>
        public uint Session
        {
            get
            {
                return this.session;
            }
        }

        /// <summary>
        /// Tracked by bit 0x80. It accepts any string, not only SWITCH_ID_A, SWITCH_ID_B or
        /// SWITCH_ID_NONE.
        /// </summary>
        public string SwitchId
        {
            get
            {
                return this.switchId;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_SWITCHID;
                this.switchId = value;
            }
        }

        /// <summary>
        /// Returns the stored list string without splitting it.
        /// </summary>
        public string Transport
        {
            get
            {
                return this.transport;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase. Children
        /// added here are written by childWriteXml in WriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses swEthMon as the element name, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Running)
        {
            WriteXml(w, "swEthMon", option);
        }

        /// <summary>
        /// Each attribute falls into one of two groups. The writable and identity attributes
        /// (adminState, childAction, dn, name, rn, status, switchId and the extra properties) are
        /// always written, except under DirtyOnly, where only those whose dirty bit is set are
        /// written. Read-only state is written only under Running. So any option other than Running
        /// and DirtyOnly writes the first group in full and no read-only state.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Running)
        {
            // Under DirtyOnly, an object that IsDirty reports as unchanged writes nothing, not
            // even an empty element, and its children are skipped with it.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // 0x1 is the dn bit, one of the four low bits this class tests by literal value
            // instead of by a named constant.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only fields have no dirty bit. They are left out of DirtyOnly and any other
            // non-Running output, even after LoadFromXml set them.
            if (option == WriteXmlOption.Running)
            {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if (option == WriteXmlOption.Running)
            {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if (option == WriteXmlOption.Running)
            {
                // XmlConvert formats the byte without regard to culture, matching
                // XmlConvert.ToByte used when reading.
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }
            if (option == WriteXmlOption.Running)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.Running)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.Running)
            {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.Running)
            {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if (option == WriteXmlOption.Running)
            {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if (option == WriteXmlOption.Running)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.Running)
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }
            if (option == WriteXmlOption.Running)
            {
                w.WriteAttributeString("hasLastDest", this.hasLastDest);
            }
            if (option == WriteXmlOption.Running)
            {
                w.WriteAttributeString("lifeCycle", this.lifeCycle);
            }
            // Bit 0x40, set by the Name setter.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Running) 
            {
                w.WriteAttributeString("peerDn", this.peerDn);
            }
            // 0x2 is the rn bit. MakeRn only returns a string, so this bit and the rn field are
            // unaffected by it.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Running)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Running)
            {
                // Written with XmlConvert.ToString, so a new instance writes session="0".
                w.WriteAttributeString("session", XmlConvert.ToString(this.session));
            }
            // 0x4 is the status bit. The status field is not declared in this class, and nothing
            // here sets this bit except MarkDirty.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_SWITCHID) != 0))
            {
                w.WriteAttributeString("switchId", this.switchId);
            }
            if (option == WriteXmlOption.Running)
            {
                w.WriteAttributeString("transport", this.transport);
            }
            if (option == WriteXmlOption.Running)
            {
                w.WriteAttributeString("type", this.type);
            }
            // The single bit 0x8 gates all extra properties together; there is no per-key bit.
            // Keys were capitalized on load, so lowercasing the first character turns the key
            // FooBar back into the attribute name fooBar.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x8u) != 0))
            {
                foreach (string k in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(k), this.xtraProperty[k]);
                }
            }
            // Children are written inside this element after all attributes, because XmlWriter
            // requires attributes to come before any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element. It reads the attributes, then,
        /// unless the element is empty, reads child elements until the first end tag it meets at
        /// this level.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute,
            // IsEmptyElement reports false. Capturing it later would make an empty swEthMon
            // element read past its own end into the nodes that follow.
            bool curOnly = r.IsEmptyElement;

            // The same handle is passed unchanged to every child loaded below.
            this.SetHandle(handle);
            // Each recognized attribute overwrites its field. A field whose attribute is absent
            // keeps its previous value, so loading into a reused instance can mix old and new
            // data. Assignments here bypass the setters and set no dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // A C# switch on a string compares exactly and case-sensitively, so an
                    // attribute named AdminState falls to the default branch.
                    switch (r.Name)
                    {
                        case "adminState": this.adminState = r.Value; break;
                        case "childAction": this.childAction = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "fsmDescr": this.fsmDescr = r.Value; break;
                        case "fsmPrev": this.fsmPrev = r.Value; break;
                        case "fsmProgr": this.fsmProgr = XmlConvert.ToByte(r.Value); break;
                        case "fsmRmtInvErrCode": this.fsmRmtInvErrCode = r.Value; break;
                        case "fsmRmtInvErrDescr": this.fsmRmtInvErrDescr = r.Value; break;
                        case "fsmRmtInvRslt": this.fsmRmtInvRslt = r.Value; break;
                        case "fsmStageDescr": this.fsmStageDescr = r.Value; break;
                        case "fsmStamp": this.fsmStamp = r.Value; break;
                        case "fsmStatus": this.fsmStatus = r.Value; break;
                        case "fsmTry": this.fsmTry = XmlConvert.ToByte(r.Value); break;
                        case "hasLastDest": this.hasLastDest = r.Value; break;
                        case "lifeCycle": this.lifeCycle = r.Value; break;
                        case "name": this.name = r.Value; break;
                        case "peerDn": this.peerDn = r.Value; break;
                        case "rn": this.rn = r.Value; break;
                        case "sacl": this.sacl = r.Value; break;
                        case "session": this.session = XmlConvert.ToUInt32(r.Value); break;
                        case "status": this.status = r.Value; break;
                        case "switchId": this.switchId = r.Value; break;
                        case "transport": this.transport = r.Value; break;
                        case "type": this.type = r.Value; break;
                        // Unknown attributes are kept under their name with the first character
                        // capitalized. WriteXml reverses this when it writes them back.
                        default: this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }                    
                }
                catch (Exception)
                {
                    // Reached when a numeric conversion throws, for example fsmTry="abc" or
                    // session="-1". The field keeps its old value, and the raw text is stored
                    // under the capitalized attribute name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children, and any further Read would move past it into the
            // parent's content.
            if (curOnly)
            {
                return;
            }

            // Read also returns text, whitespace and comments, and these are skipped. The loop
            // depends on each child's LoadFromXml consuming its own subtree; otherwise the child's
            // end tag would end this loop early.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class to create. Each child is added to the
                    // list before it is loaded from the reader.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Does no validation or escaping. MakeRn("m1") returns "mon-m1", and MakeRn(null) returns
        /// "mon-" because string.Format writes null as empty. The result is not stored on any
        /// instance.
        /// </summary>
        public static string MakeRn(string name)
        {
            string rn = string.Format("mon-{0}", name);
            return rn;
        }

        /// <summary>
        /// Leaves every field at its default: strings are null and numbers are 0. The static
        /// constructor has already run by the time this executes.
        /// </summary>
        public SwEthMon()
        {
        }
    }
}
