/*
 * Holds one import-config managed object as plain fields and converts it to and from an XML
 * element named mgmtImporter. LoadFromXml fills the fields straight from attributes, keeps unknown
 * or unparsable attributes in the inherited extra-property map, and builds child objects through
 * ClassFactory. Setters for writable attributes set a bit in the inherited dirtyMask0, and
 * WriteXml checks those bits so that a Dirty write sends only changed attributes. Read-only and
 * fsm attributes are filled only by loading and are written back only with the All option. The
 * static constructor builds the property and class metadata before the class is first used.
 */
namespace Calranex.Fenvezo {
    using System.Xml;
    using Calranex.Ucs.Core;

    public class MgmtImporter : FenvezoManagedObject {
        /// <summary>
        /// Allowed values for the action attribute. ActionMeta lists exactly these two, but the
        /// Action setter stores any string without checking it against them.
        /// </summary>
        public const string ACTION_MERGE = "merge";
        public const string ACTION_REPLACE = "replace";
        /// <summary>
        /// Allowed values for adminState, listed the same way in AdminStateMeta and likewise not
        /// checked by the setter.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        /// <summary>
        /// Stage names for fsmPrev. The FSM_STATUS_ group below repeats the same strings for
        /// fsmStatus. Neither field has a property meta, and LoadFromXml stores whatever string
        /// arrives without comparing it to these constants.
        /// </summary>
        public const string FSM_PREV_IMPORT_BEGIN = "importBegin";
        public const string FSM_PREV_IMPORT_CONFIG = "importConfig";
        public const string FSM_PREV_IMPORT_DOWNLOAD_LOCAL = "importDownloadLocal";
        public const string FSM_PREV_IMPORT_FAIL = "importFail";
        public const string FSM_PREV_IMPORT_REPORT_RESULTS = "importReportResults";
        public const string FSM_PREV_IMPORT_SUCCESS = "importSuccess";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Error code strings for fsmRmtInvErrCode, with FSM_RMT_INV_ERR_CODE_NONE below for no
        /// error. The values mix upper and lower case, and this class compares no attribute against
        /// them, so code that tests fsmRmtInvErrCode should use these constants rather than retyped
        /// strings.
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
        /// The text "none" is also used by INT_ID_NONE, POST_ACTION_NONE and PROTO_NONE. They are
        /// separate constants for separate attributes and happen to share a value.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// String constant for fsmStamp. Like the other fsm fields, fsmStamp is only read from XML
        /// by this class and is never set any other way.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// fsmStatus stage values, identical in text to the FSM_PREV_ values above.
        /// </summary>
        public const string FSM_STATUS_IMPORT_BEGIN = "importBegin";
        public const string FSM_STATUS_IMPORT_CONFIG = "importConfig";
        public const string FSM_STATUS_IMPORT_DOWNLOAD_LOCAL = "importDownloadLocal";
        public const string FSM_STATUS_IMPORT_FAIL = "importFail";
        public const string FSM_STATUS_IMPORT_REPORT_RESULTS = "importReportResults";
        public const string FSM_STATUS_IMPORT_SUCCESS = "importSuccess";
        public const string FSM_STATUS_NOP = "nop";
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Allowed policyOwner values, in the order PolicyOwnerMeta lists them.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// postAction values. PostAction has only a getter, so a value can only arrive through
        /// LoadFromXml.
        /// </summary>
        public const string POST_ACTION_NONE = "none";
        public const string POST_ACTION_REMOVE = "remove";
        /// <summary>
        /// Transfer protocol values that ProtoMeta lists, seven in all including PROTO_NONE.
        /// </summary>
        public const string PROTO_FTP = "ftp";
        public const string PROTO_HTTP = "http";
        public const string PROTO_NFS_COPY = "nfs-copy";
        public const string PROTO_NONE = "none";
        public const string PROTO_SCP = "scp";
        public const string PROTO_SFTP = "sftp";
        public const string PROTO_TFTP = "tftp";
        /// <summary>
        /// Dirty bits for the writable attributes of this class, one bit each from 0x10 upward.
        /// WriteXml uses the four lowest bits for inherited state: 1 for dn, 2 for rn, 4 for status
        /// and 8 for extra properties. A new attribute must not reuse any of these bits.
        /// </summary>
        private const uint FLD_MASK0_ACTION = 0x00000010u;
        private const uint FLD_MASK0_ADMINSTATE = 0x00000020u;
        private const uint FLD_MASK0_CHILDACTION = 0x00000040u;
        private const uint FLD_MASK0_DESCR = 0x00000080u;
        private const uint FLD_MASK0_HOSTNAME = 0x00000100u;
        private const uint FLD_MASK0_POLICYOWNER = 0x00000200u;
        private const uint FLD_MASK0_PROTO = 0x00000400u;
        private const uint FLD_MASK0_PWD = 0x00000800u;
        private const uint FLD_MASK0_REMOTEFILE = 0x00001000u;
        private const uint FLD_MASK0_USER = 0x00002000u;
        /// <summary>
        /// All fourteen bits, 0x1 through 0x2000, which MarkDirty sets at once. Adding an attribute
        /// with a new bit means widening this mask too, or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0 = 0x00003FFFu;
        /// <summary>
        /// Per-attribute metadata, assigned once in the static constructor. ChildAction, intId and
        /// the fsm fields have no entry here.
        /// </summary>
        public static readonly UcsPropertyMeta ActionMeta;
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta HostnameMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OperStatusMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta PostActionMeta;
        public static readonly UcsPropertyMeta ProtoMeta;
        public static readonly UcsPropertyMeta PwdMeta;
        public static readonly UcsPropertyMeta RemoteFileMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta UserMeta;

        /// <summary>
        /// Class-level metadata. It is built last in the static constructor because it embeds the
        /// property metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Backing fields, one per XML attribute. dn, rn, status and the extra-property map come
        /// from the base class. Each field stays null, or zero for the numeric ones, until it is
        /// set or loaded, and WriteXml writes a null string as an empty attribute value.
        /// </summary>
        private string action;
        private string adminState;
        private string childAction;
        private string descr;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// fsmProgr and fsmTry are bytes, so LoadFromXml accepts only 0 to 255 for them. Any other
        /// value fails conversion and goes into the extra-property map instead.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string hostname;
        private string intId;
        private string name;
        private string operStatus;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so negative or non-numeric text is also sent to the
        /// extra-property map.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string postAction;
        private string proto;
        private string pwd;
        private string remoteFile;
        private string sacl;
        private string user;

        /// <summary>
        /// Each writable property follows the same pattern: the setter stores the value unchecked
        /// and ORs its bit into dirtyMask0. Example: setting Action to "merge" sets bit 0x10. A
        /// later Dirty write then emits action="merge" and no other attribute of this class unless
        /// other bits are also set.
        /// </summary>
        public string Action {
            get {
                return this.action; 
            }
            
            set { 
                this.action = value;
                this.dirtyMask0 |= FLD_MASK0_ACTION;
            }
        }
        
        /// <summary>
        /// AdminState marks bit 0x20. Values outside disabled and enabled are accepted here and
        /// written out as given.
        /// </summary>
        public string AdminState {
            get {
                return this.adminState; 
            }
            
            set { 
                this.adminState = value;
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            }
        }
        
        /// <summary>
        /// ChildAction can be set only from this assembly or from subclasses. It still marks bit
        /// 0x40, so a Dirty write includes it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction; 
            }
            
            set { 
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }
        
        /// <summary>
        /// Descr marks bit 0x80. The character pattern in DescrMeta is not applied by this setter.
        /// </summary>
        public string Descr {
            get {
                return this.descr; 
            }
            
            set { 
                this.descr = value;
                this.dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }
        
        /// <summary>
        /// The fsm properties have getters only. Their fields change only in LoadFromXml, and
        /// WriteXml emits them only for WriteXmlOption.All, never for Dirty.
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
        /// Hostname is the naming attribute, and MakeRn builds the rn from it. This setter changes
        /// only hostname and bit 0x100, so rn keeps its old value until something else sets it.
        /// </summary>
        public string Hostname {
            get {
                return this.hostname; 
            }
            
            set { 
                this.hostname = value;
                this.dirtyMask0 |= FLD_MASK0_HOSTNAME;
            }
        }
        
        protected internal string IntId {
            
            get {
                return this.intId;
            }
        }
        
        /// <summary>
        /// Name, OperStatus, PolicyLevel, PostAction and Sacl are read-only here. They are filled
        /// from XML and written only by full writes.
        /// </summary>
        public string Name {
            
            get {
                return this.name;
            }
        }
        
        public string OperStatus {
            
            get {
                return this.operStatus;
            }
        }
        
        public uint PolicyLevel {
            
            get {
                return this.policyLevel;
            }
        }
        
        /// <summary>
        /// PolicyOwner is writable and sets bit 0x200, unlike PolicyLevel above, which has no
        /// setter.
        /// </summary>
        public string PolicyOwner {
            get {
                return this.policyOwner; 
            }
            
            set { 
                this.policyOwner = value;
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }
        
        public string PostAction {
            
            get {
                return this.postAction;
            }
        }
        
        /// <summary>
        /// Proto sets bit 0x400. Loading from XML sets no dirty bits, so on a freshly loaded
        /// object, assigning "scp" makes the next Dirty write emit proto="scp" and no other
        /// attribute of this class.
        /// </summary>
        public string Proto {
            get {
                return this.proto; 
            }
            
            set { 
                this.proto = value;
                this.dirtyMask0 |= FLD_MASK0_PROTO;
            }
        }
        
        /// <summary>
        /// Pwd marks bit 0x800. The value is stored and written back exactly as given.
        /// </summary>
        public string Pwd {
            get {
                return this.pwd; 
            }
            
            set { 
                this.pwd = value;
                this.dirtyMask0 |= FLD_MASK0_PWD;
            }
        }
        
        /// <summary>
        /// RemoteFile marks bit 0x1000. It is stored as given, with no check against
        /// RemoteFileMeta.
        /// </summary>
        public string RemoteFile {
            get {
                return this.remoteFile; 
            }
            
            set { 
                this.remoteFile = value;
                this.dirtyMask0 |= FLD_MASK0_REMOTEFILE;
            }
        }
        
        public string Sacl {
            
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// User marks bit 0x2000, the highest bit covered by FLD_MASK0.
        /// </summary>
        public string User {
            get {
                return this.user; 
            }
            
            set { 
                this.user = value;
                this.dirtyMask0 |= FLD_MASK0_USER;
            }
        }
        

        /// <summary>
        /// Appends to the inherited child list without checking for duplicates. The cast throws
        /// InvalidCastException if mo is not a UcsBase, so only UcsBase-derived objects can be
        /// added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Assigns every bit in FLD_MASK0 instead of ORing them in. The next Dirty write then emits
        /// every writable attribute plus dn, rn, status and the extra properties, while the
        /// All-only read-only attributes still stay out.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
            
        }
        
        /// <summary>
        /// Uses the fixed element name mgmtImporter. The overload below lets a caller choose
        /// another name while writing the same attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "mgmtImporter", option);
        }

        /// <summary>
        /// Writes attributes in a fixed alphabetical order, in two groups. The writable ones and
        /// the inherited dn, rn and status appear unless the option is Dirty; under Dirty only
        /// those with a dirty bit appear. The read-only and fsm ones appear only with All. Any
        /// other option value therefore writes the first group in full and skips the second.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an unchanged object emits nothing at all, not even an empty
            // element, so the output need not hold one element per object.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            // Every WriteAttributeString call must come before base.childWriteXml, because
            // XmlWriter rejects attributes once element content has started.
            w.WriteStartElement(localName);
            
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & FLD_MASK0_ACTION))) {
                w.WriteAttributeString("action", this.action);
            }
            
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & FLD_MASK0_ADMINSTATE))) {
                w.WriteAttributeString("adminState", this.adminState);
            }
            
            // childAction is written even though it has no property meta; it follows the same
            // dirty-bit rule as the public writable attributes.
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & FLD_MASK0_DESCR))) {
                w.WriteAttributeString("descr", this.descr);
            }
            
            // Bit 1 stands for the inherited dn and has no named constant here. The same goes for
            // 2 (rn), 4 (status) and 8 (extra properties), used further down.
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 1u))) {
                w.WriteAttributeString("dn", this.dn);
            }
            
            // From here the fsm attributes are gated on All alone, with no dirty bit, because
            // nothing in this class can change them after loading.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            
            if ((option == WriteXmlOption.All)) {
                // The byte and uint fields go through ToString(), which yields plain digits that
                // XmlConvert.ToByte and ToUInt32 read back on the next load.
                w.WriteAttributeString("fsmProgr", this.fsmProgr.ToString());
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmTry", this.fsmTry.ToString());
            }
            
            // hostname follows the dirty-bit rule, so a Dirty write after setting Hostname sends
            // the new hostname even though rn may still hold the old one.
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & FLD_MASK0_HOSTNAME))) {
                w.WriteAttributeString("hostname", this.hostname);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("intId", this.intId);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("name", this.name);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operStatus", this.operStatus);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("policyLevel", this.policyLevel.ToString());
            }
            
            // policyOwner is the only policy attribute a Dirty write can carry; policyLevel is
            // written only with All.
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & FLD_MASK0_POLICYOWNER))) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("postAction", this.postAction);
            }
            
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & FLD_MASK0_PROTO))) {
                w.WriteAttributeString("proto", this.proto);
            }
            
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & FLD_MASK0_PWD))) {
                w.WriteAttributeString("pwd", this.pwd);
            }
            
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & FLD_MASK0_REMOTEFILE))) {
                w.WriteAttributeString("remoteFile", this.remoteFile);
            }
            
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 2u))) {
                w.WriteAttributeString("rn", this.rn);
            }
            
            // sacl is read-only and so is written only with All, even though it sits among
            // dirty-checked attributes in the alphabetical order.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            
            // Bit 4 is the inherited status. Like dn and rn it has no setter in this class, so the
            // bit can only come from MarkDirty or from inherited code.
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 4u))) {
                w.WriteAttributeString("status", this.status);
            }
            
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & FLD_MASK0_USER))) {
                w.WriteAttributeString("user", this.user);
            }
            
            // Extra attributes share the single bit 8, so a Dirty write emits all of them or none.
            // Keys were stored with an upper-case first letter, and FirstCharLower restores the
            // original name. Example: fooBar is read in as FooBar and written out again as fooBar.
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 8u))) {
                foreach (string key in this.xtraProperty.Keys) { 
                     w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            
            // Children are written after every attribute and before the end tag, and the same
            // option is passed down to them.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is positioned on. Fields are assigned directly, not through
        /// the setters, so loading sets no dirty bits and a Dirty write right after loading emits
        /// only what the mask already held.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // IsEmptyElement must be read before moving onto the attributes, because once the
            // reader sits on an attribute it no longer reports whether the element is empty.
            bool empty = r.IsEmptyElement;
            // The handle is stored on this object and passed to each child below, so the whole
            // loaded tree gets it.
            this.SetHandle(handle);
            
            // Each attribute name is matched exactly and with case sensitivity. An attribute the
            // switch does not know goes into the extra-property map under its name with the first
            // letter upper-cased.
            while(r.MoveToNextAttribute()) {
                 try { 
                     switch(r.Name) {
                        case "action":
                            this.action = r.Value;
                            break;
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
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
                            // XmlConvert.ToByte throws for text that is not a number or lies
                            // outside 0 to 255. The catch below then keeps the raw text as an
                            // extra property named FsmProgr and leaves fsmProgr unchanged.
                            // Example: fsmProgr="300" on a new object leaves fsmProgr at 0 and
                            // adds the entry FsmProgr = "300".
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
                        case "hostname":
                            this.hostname = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operStatus":
                            this.operStatus = r.Value;
                            break;
                        case "policyLevel":
                            // Same fallback as for the byte fields. Example: policyLevel="-1"
                            // fails ToUInt32, so policyLevel stays unchanged and an extra entry
                            // PolicyLevel = "-1" is added.
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "postAction":
                            this.postAction = r.Value;
                            break;
                        case "proto":
                            this.proto = r.Value;
                            break;
                        case "pwd":
                            this.pwd = r.Value;
                            break;
                        case "remoteFile":
                            this.remoteFile = r.Value;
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
                        case "user":
                            this.user = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                     }
                 } catch(System.Exception) {
                     this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                 }
            }
            // A self-closing element has no children or end tag to read, so the method stops here.
            // Reading further would consume the parent's following nodes.
            if (empty) return;
            // The first Read moves off the last attribute onto the first child node. Text,
            // whitespace and comment nodes are passed over, and the first EndElement met at this
            // level ends the loop.
            while (r.Read()) {
                 if (r.NodeType == XmlNodeType.EndElement) break;
                 if (r.NodeType == XmlNodeType.Element) {
                     
                     // ClassFactory picks the object type from the element name. The child is
                     // added before it loads. Each child's LoadFromXml must consume through its
                     // own end tag, or that end tag would stop this loop early.
                     UcsBase child = ClassFactory.CreateObject(r.Name);
                     this.child.Add(child);
                     
                     child.LoadFromXml(r, handle);
                 }
            }
        }
        
        /// <summary>
        /// Privilege list exposed for callers. Meta is given the same single entry, admin, in its
        /// own array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Builds the relative name by prefixing import-config- to the hostname, matching the
        /// template in Meta. Example: hostname "backup1" gives "import-config-backup1", and a null
        /// hostname gives just "import-config-".
        /// </summary>
        public static string MakeRn(string hostname)
        {
            return string.Format("import-config-{0}", hostname);
        }
        
        /// <summary>
        /// Runs once before the class is first used. The property metas must be assigned before
        /// Meta, because Meta's array reads these fields at that moment and would otherwise capture
        /// nulls.
        /// </summary>
        static MgmtImporter () {
            
            // Each call gives the C# name, the XML name, the type, a version marker and an access
            // type. The remaining arguments vary by attribute: some pass a pair of numbers, some a
            // pattern, some a list of allowed values. Every call ends with the same range string.
            ActionMeta = new UcsPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ACTION_MERGE, ACTION_REPLACE}, new string[] { "0-4294967295" });
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED}, new string[] { "0-4294967295" });
            // Descr's pattern allows up to 256 of the listed characters. The Descr setter does not
            // apply it.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });
            // Dn and Rn are declared ReadOnly here, but WriteXml still sends them on Dirty writes
            // when bits 1 and 2 are set.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] { }, new string[] { "0-4294967295" });
            // Hostname is the only attribute declared with AccessType.Naming. It is the one that
            // fills [Hostname] in Meta's relative-name template.
            HostnameMeta = new UcsPropertyMeta("Hostname", "hostname", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
            // OperStatus, PolicyLevel, PolicyOwner and Sacl carry different version markers from
            // the rest. The patterns for OperStatus, Sacl and Status describe comma-separated
            // lists, such as "nop,download-success".
            OperStatusMeta = new UcsPropertyMeta("OperStatus", "operStatus", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|nop|download-success|config-success),){0,3}(defaultValue|nop|download-success|config-success){0,1}", new string[] { }, new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] { "0-4294967295" });
            PostActionMeta = new UcsPropertyMeta("PostAction", "postAction", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {POST_ACTION_NONE, POST_ACTION_REMOVE}, new string[] { "0-4294967295" });
            ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {PROTO_FTP, PROTO_HTTP, PROTO_NFS_COPY, PROTO_NONE, PROTO_SCP, PROTO_SFTP, PROTO_TFTP}, new string[] { "0-4294967295" });
            // Pwd, RemoteFile and User pass numeric pairs like Dn and Rn, while other writable
            // attributes pass null there.
            PwdMeta = new UcsPropertyMeta("Pwd", "pwd", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x40u, null, new string[] { }, new string[] { "0-4294967295" });
            RemoteFileMeta = new UcsPropertyMeta("RemoteFile", "remoteFile", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x1u, 0x80u, null, new string[] { }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] { }, new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // User is the last writable attribute. Its meta, like all the others, is used by
            // nothing in this class apart from the Meta array below.
            UserMeta = new UcsPropertyMeta("User", "user", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x1FEu, null, new string[] { }, new string[] { "0-4294967295" });

            // Ties the class together: its names, the rn template, the access type, the names of
            // allowed child classes, the admin privilege and all seventeen property metas in
            // alphabetical order.
            Meta = new UcsMoMeta("MgmtImporter", "mgmtImporter", "import-config-[Hostname]", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput, new string[] { "EventInst", "FaultInst", "MgmtImporterFsm", "MgmtImporterFsmTask" }, new string[] { "admin" }, new UcsPropertyMeta[] { ActionMeta, AdminStateMeta, DescrMeta, DnMeta, HostnameMeta, NameMeta, OperStatusMeta, PolicyLevelMeta, PolicyOwnerMeta, PostActionMeta, ProtoMeta, PwdMeta, RemoteFileMeta, RnMeta, SaclMeta, StatusMeta, UserMeta });
            
        }
    }
    
}
