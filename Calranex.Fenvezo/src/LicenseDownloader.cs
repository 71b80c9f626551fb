/*
 * Models one licenseDownloader managed object and moves it to and from XML. The static constructor
 * builds a UcsPropertyMeta for each of twelve properties plus the class-level Meta, reusing the
 * same locals for every property. Public setters record each change as a bit in the inherited
 * dirtyMask0, and WriteXml reads those bits when asked for DirtyOnly output, so a change must go
 * through a setter before serialising. LoadFromXml fills the fields straight from attributes
 * without touching the mask, keeps unknown or unparsable attributes in xtraProperty, and builds
 * nested elements through ClassFactory. MakeRn gives the relative name from a file name, in the
 * same dnld- form as the pattern given to Meta.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// The dn, rn, status, child list, xtraProperty and dirtyMask0 used below are not declared in
    /// this class and come from its base; this class adds the string constants, the static metadata
    /// and the private fields.
    /// </summary>
    public class LicenseDownloader : FenvezoManagedObject
    {
        /// <summary>
        /// Values admitted for AdminState; the same two strings are listed in AdminStateMeta in the
        /// static constructor, so a new value has to be added in both places.
        /// </summary>
        public const string ADMIN_STATE_IDLE = "idle";
        public const string ADMIN_STATE_RESTART = "restart";
        /// <summary>
        /// Values reported in fsmPrev; they are the same strings as the FSM_STATUS_* set further
        /// down, one per download stage plus nop.
        /// </summary>
        public const string FSM_PREV_DOWNLOAD_BEGIN = "DownloadBegin";
        public const string FSM_PREV_DOWNLOAD_COPY_REMOTE = "DownloadCopyRemote";
        public const string FSM_PREV_DOWNLOAD_DELETE_LOCAL = "DownloadDeleteLocal";
        public const string FSM_PREV_DOWNLOAD_DELETE_REMOTE = "DownloadDeleteRemote";
        public const string FSM_PREV_DOWNLOAD_FAIL = "DownloadFail";
        public const string FSM_PREV_DOWNLOAD_LOCAL = "DownloadLocal";
        public const string FSM_PREV_DOWNLOAD_SUCCESS = "DownloadSuccess";
        public const string FSM_PREV_DOWNLOAD_VALIDATE_LOCAL = "DownloadValidateLocal";
        public const string FSM_PREV_DOWNLOAD_VALIDATE_REMOTE = "DownloadValidateRemote";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Codes that may appear in fsmRmtInvErrCode; LoadFromXml does not check the loaded value
        /// against this list, so an unlisted code is still stored as it arrives.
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
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Values for fsmStatus, matching the FSM_PREV_* strings one for one.
        /// </summary>
        public const string FSM_STATUS_DOWNLOAD_BEGIN = "DownloadBegin";
        public const string FSM_STATUS_DOWNLOAD_COPY_REMOTE = "DownloadCopyRemote";
        public const string FSM_STATUS_DOWNLOAD_DELETE_LOCAL = "DownloadDeleteLocal";
        public const string FSM_STATUS_DOWNLOAD_DELETE_REMOTE = "DownloadDeleteRemote";
        public const string FSM_STATUS_DOWNLOAD_FAIL = "DownloadFail";
        public const string FSM_STATUS_DOWNLOAD_LOCAL = "DownloadLocal";
        public const string FSM_STATUS_DOWNLOAD_SUCCESS = "DownloadSuccess";
        public const string FSM_STATUS_DOWNLOAD_VALIDATE_LOCAL = "DownloadValidateLocal";
        public const string FSM_STATUS_DOWNLOAD_VALIDATE_REMOTE = "DownloadValidateRemote";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// Transfer protocols for Prot, the same five strings, in the same order, as the
        /// allowed-value list in ProtMeta.
        /// </summary>
        public const string PROT_FTP = "ftp";
        public const string PROT_LOCAL = "local";
        public const string PROT_SCP = "scp";
        public const string PROT_SFTP = "sftp";
        public const string PROT_TFTP = "tftp";
        /// <summary>
        /// Values TransferState may report; TransferState has no setter, so these only ever arrive
        /// through LoadFromXml.
        /// </summary>
        public const string TRANSFER_STATE_DOWNLOADED = "downloaded";
        public const string TRANSFER_STATE_DOWNLOADING = "downloading";
        public const string TRANSFER_STATE_FAILED = "failed";
        public const string TRANSFER_STATE_INIT = "init";
        /// <summary>
        /// Per-property metadata filled once by the static constructor; being static readonly, they
        /// are shared by every instance and fixed after type initialisation.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FileNameMeta;
        public static readonly UcsPropertyMeta ProtMeta;
        public static readonly UcsPropertyMeta PwdMeta;
        public static readonly UcsPropertyMeta RemotePathMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta ServerMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TransferStateMeta;
        public static readonly UcsPropertyMeta UserMeta;
        /// <summary>
        /// Class-level metadata, built last in the static constructor, after every property meta it
        /// lists has been created.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Bits in dirtyMask0 for the writable attributes; the setters and WriteXml use the same
        /// values as literals (0x10 up to 0x800), so a change here has to be mirrored there. The
        /// low four bits, which WriteXml checks for dn, rn, status and extra properties, have no
        /// constant here.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16;
        private const uint FLD_MASK0_CHILDACTION = 32;
        private const uint FLD_MASK0_FILENAME = 64;
        private const uint FLD_MASK0_PROT = 128;
        private const uint FLD_MASK0_PWD = 256;
        private const uint FLD_MASK0_REMOTEPATH = 512;
        private const uint FLD_MASK0_SERVER = 1024;
        private const uint FLD_MASK0_USER = 2048;
        /// <summary>
        /// All twelve low bits, 0x001 through 0x800; equal to the value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 4095;
        /// <summary>
        /// Set in the static constructor to the same single entry that is passed to Meta as its
        /// names array.
        /// </summary>
        public static string[] AccessPrivilege;
        /// <summary>
        /// Backing fields; the writable ones change through setters that also raise a dirty bit,
        /// while the fsm*, sacl and transferState fields are written only by LoadFromXml.
        /// </summary>
        private string adminState;
        private string childAction;
        private string fileName;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// A byte, so LoadFromXml accepts only 0 to 255 here; any other text fails
        /// XmlConvert.ToByte and is kept in xtraProperty instead.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        /// <summary>
        /// Same byte range and fallback as fsmProgr.
        /// </summary>
        private byte fsmTry;
        private string prot;
        private string pwd;
        private string remotePath;
        private string sacl;
        private string server;
        private string transferState;
        private string user;

        /// <summary>
        /// Runs once before first use of the type. Each block reassigns every local (name,
        /// property, type, rw, uniqueMask, reserved) before building its meta, because the locals
        /// carry over from the previous block; leaving one out would silently reuse the prior
        /// property's setting.
        /// </summary>
        static LicenseDownloader()
        {
            string name = "AdminState";
            string property = "adminState";
            Type type = typeof(string);
            UcsPropertyMeta.AccessType rw = UcsPropertyMeta.AccessType.ReadWrite;
            uint? uniqueMask = null;
            uint? reserved = null;
            // The allowed values idle and restart match ADMIN_STATE_*; the final array, a single
            // 0-4294967295 range, is passed unchanged to every property here.
            AdminStateMeta = new UcsPropertyMeta(name, property, type, _VersionMeta.Version141i, rw, uniqueMask, reserved, null, new string[] { "idle", "restart" }, new string[] { "0-4294967295" });
            name = "Dn";
            property = "dn";
            type = typeof(string);
            // Dn and Rn are ReadOnly and share the same uniqueMask and reserved values; WriteXml
            // still emits them, gated on dirty bits 0x1 and 0x2.
            rw = UcsPropertyMeta.AccessType.ReadOnly;
            uniqueMask = 0;
            reserved = 0x100;
            DnMeta = new UcsPropertyMeta(name, property, type, _VersionMeta.Version141i, rw, uniqueMask, reserved, null, new string[0], new string[] { "0-4294967295" });
            name = "FileName";
            property = "fileName";
            type = typeof(string);
            // FileName is the only Naming property; its value fills the [FileName] slot of the
            // dnld-[FileName] pattern given to Meta and built by MakeRn.
            rw = UcsPropertyMeta.AccessType.Naming;
            uniqueMask = 1;
            reserved = 0x40;
            FileNameMeta = new UcsPropertyMeta(name, property, type, _VersionMeta.Version141i, rw, uniqueMask, reserved, null, new string[0], new string[] { "0-4294967295" });
            name = "Prot";
            property = "prot";
            type = typeof(string);
            rw = UcsPropertyMeta.AccessType.ReadWrite;
            uniqueMask = null;
            reserved = null;
            ProtMeta = new UcsPropertyMeta(name, property, type, _VersionMeta.Version141i, rw, uniqueMask, reserved, null, new string[] { "ftp", "local", "scp", "sftp", "tftp" }, new string[] { "0-4294967295" });
            name = "Pwd";
            property = "pwd";
            type = typeof(string);
            rw = UcsPropertyMeta.AccessType.ReadWrite;
            uniqueMask = null;
            reserved = null;
            PwdMeta = new UcsPropertyMeta(name, property, type, _VersionMeta.Version141i, rw, uniqueMask, reserved, null, new string[0], new string[] { "0-4294967295" });
            name = "RemotePath";
            property = "remotePath";
            type = typeof(string);
            rw = UcsPropertyMeta.AccessType.ReadWrite;
            uniqueMask = null;
            reserved = null;
            RemotePathMeta = new UcsPropertyMeta(name, property, type, _VersionMeta.Version141i, rw, uniqueMask, reserved, null, new string[0], new string[] { "0-4294967295" });
            name = "Rn";
            property = "rn";
            type = typeof(string);
            rw = UcsPropertyMeta.AccessType.ReadOnly;
            uniqueMask = 0;
            reserved = 0x100;
            RnMeta = new UcsPropertyMeta(name, property, type, _VersionMeta.Version141i, rw, uniqueMask, reserved, null, new string[0], new string[] { "0-4294967295" });
            name = "Sacl";
            property = "sacl";
            type = typeof(string);
            rw = UcsPropertyMeta.AccessType.ReadOnly;
            uniqueMask = null;
            reserved = null;
            // Sacl is the only property here given Version302a instead of Version141i, and it
            // carries a pattern of up to five comma-separated items from none, del, mod, addchild
            // and cascade; for example del,mod,cascade matches as two repeats of the first group
            // followed by a final item.
            SaclMeta = new UcsPropertyMeta(name, property, type, _VersionMeta.Version302a, rw, uniqueMask, reserved, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            name = "Server";
            property = "server";
            type = typeof(string);
            rw = UcsPropertyMeta.AccessType.ReadWrite;
            uniqueMask = 1;
            reserved = 0x40;
            ServerMeta = new UcsPropertyMeta(name, property, type, _VersionMeta.Version141i, rw, uniqueMask, reserved, null, new string[0], new string[] { "0-4294967295" });
            name = "Status";
            property = "status";
            type = typeof(string);
            rw = UcsPropertyMeta.AccessType.ReadWrite;
            uniqueMask = null;
            reserved = null;
            // The pattern allows up to four comma-separated items from removed, created, modified
            // and deleted, e.g. created,modified. Although marked ReadWrite, status has no setter
            // in this class; WriteXml emits base.status gated on dirty bit 0x4.
            StatusMeta = new UcsPropertyMeta(name, property, type, _VersionMeta.Version141i, rw, uniqueMask, reserved, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            name = "TransferState";
            property = "transferState";
            type = typeof(string);
            rw = UcsPropertyMeta.AccessType.ReadOnly;
            uniqueMask = null;
            reserved = null;
            // Allowed values match the TRANSFER_STATE_* constants.
            TransferStateMeta = new UcsPropertyMeta(name, property, type, _VersionMeta.Version141i, rw, uniqueMask, reserved, null, new string[] { "downloaded", "downloading", "failed", "init" }, new string[] { "0-4294967295" });
            name = "User";
            property = "user";
            type = typeof(string);
            rw = UcsPropertyMeta.AccessType.ReadWrite;
            uniqueMask = 0;
            reserved = 510;
            UserMeta = new UcsPropertyMeta(name, property, type, _VersionMeta.Version141i, rw, uniqueMask, reserved, null, new string[0], new string[] { "0-4294967295" });
            name = "LicenseDownloader";
            property = "licenseDownloader";
            // Relative-name pattern for this class; MakeRn builds the same dnld- prefix by hand,
            // so the two must change together.
            string xmlFile = @"dnld-[FileName]";
            UcsVersion ucsVersion = _VersionMeta.Version141i;
            UcsMoMeta.AccessType access = UcsMoMeta.AccessType.InputOutput;
            string[] deprecatedMos = new string[] { "EventInst", "FaultInst", "LicenseDownloaderFsm", "LicenseDownloaderFsmTask", "LicenseProp" };
            string[] names = new string[] { "admin" };
            // Holds all twelve property metas in alphabetical order, the read-only and Naming ones
            // included.
            UcsPropertyMeta[] uniqueNames = new UcsPropertyMeta[] { AdminStateMeta, DnMeta, FileNameMeta, ProtMeta, PwdMeta, RemotePathMeta, RnMeta, SaclMeta, ServerMeta, StatusMeta, TransferStateMeta, UserMeta };
            Meta = new UcsMoMeta(name, property, xmlFile, ucsVersion, access, deprecatedMos, names, uniqueNames);
            AccessPrivilege = new string[] { "admin" };
        }

        /// <summary>
        /// Sets all twelve low bits, so a later DirtyOnly WriteXml emits every dirty-gated
        /// attribute (dn, rn, status, extra properties and each writable field) rather than only
        /// those touched by a setter; fsm*, sacl and transferState still stay out because they are
        /// written only with Normal.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0xfff;
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and that WriteXml passes to
        /// childWriteXml, with no duplicate or null check here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add(mo);
        }

        /// <summary>
        /// Each writable setter ORs its own bit into dirtyMask0 and never clears it; assigning the
        /// value a field already holds still marks it dirty.
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                // 0x10 is the FLD_MASK0_ADMINSTATE bit; WriteXml tests the same bit before writing
                // adminState.
                dirtyMask0 |= 0x10;
                this.adminState = value;
            }
        }

        /// <summary>
        /// Settable only from this assembly or subclasses; tracked by dirty bit 0x20.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                dirtyMask0 |= 0x20;
                this.childAction = value;
            }
        }

        public string FileName
        {
            get
            {
                return this.fileName;
            }
            set
            {
                dirtyMask0 |= 0x40;
                this.fileName = value;
            }
        }

        /// <summary>
        /// The fsm* properties have getters only; their values come solely from LoadFromXml and are
        /// written back out only with WriteXmlOption.Normal.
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
        /// Read from XML with XmlConvert.ToByte and written back with XmlConvert.ToString, so it
        /// round-trips as decimal text.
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

        public string Prot
        {
            get
            {
                return this.prot;
            }
            set
            {
                dirtyMask0 |= 0x80;
                this.prot = value;
            }
        }

        /// <summary>
        /// Serialised as a plain attribute like the other strings; in DirtyOnly mode it is emitted
        /// only after this setter (bit 0x100) or MarkDirty has run.
        /// </summary>
        public string Pwd
        {
            get
            {
                return this.pwd;
            }
            set
            {
                dirtyMask0 |= 0x100;
                this.pwd = value;
            }
        }

        public string RemotePath
        {
            get
            {
                return this.remotePath;
            }
            set
            {
                dirtyMask0 |= 0x200;
                this.remotePath = value;
            }
        }

        /// <summary>
        /// No setter: Sacl arrives only through LoadFromXml and is written only in Normal mode.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// ServerMeta has the same uniqueMask and reserved values as FileNameMeta, though only
        /// FileName is the Naming property.
        /// </summary>
        public string Server
        {
            get
            {
                return this.server;
            }
            set
            {
                dirtyMask0 |= 0x400;
                this.server = value;
            }
        }

        /// <summary>
        /// No setter; LoadFromXml stores whatever text arrives, whether or not it is one of the
        /// TRANSFER_STATE_* values.
        /// </summary>
        public string TransferState
        {
            get
            {
                return this.transferState;
            }
        }

        public string User
        {
            get
            {
                return this.user;
            }
            set
            {
                dirtyMask0 |= 0x800;
                this.user = value;
            }
        }

        /// <summary>
        /// The default element name licenseDownloader is the same string given to Meta as its
        /// property name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "licenseDownloader", option);
        }

        /// <summary>
        /// Writes one element with its attributes in fixed alphabetical order, then its children,
        /// then the end tag. There are two gates: writable and base attributes are written unless
        /// the option is DirtyOnly, in which case their dirty bit must be set; fsm*, sacl and
        /// transferState go out only when the option is exactly Normal. For example, with only bit
        /// 0x400 set in dirtyMask0, DirtyOnly writes a server attribute and no other attribute of
        /// this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // With DirtyOnly and nothing dirty according to the base class, no element is written
            // at all, not even an empty one, and its children are skipped too.
            if (((option == WriteXmlOption.DirtyOnly) && !base.IsDirty()))
                return;
            w.WriteStartElement(localName);

            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x10) != 0)))
                w.WriteAttributeString("adminState", this.adminState);
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x20) != 0)))
                w.WriteAttributeString("childAction", this.childAction);
            // dn, rn and status live on the base class and use bits 0x1, 0x2 and 0x4, which no
            // setter here raises; within this class only MarkDirty sets them.
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x1) != 0)))
                w.WriteAttributeString("dn", base.dn);
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x40) != 0)))
                w.WriteAttributeString("fileName", this.fileName);
            // Only Normal lets these read-only attributes out; any other option, DirtyOnly
            // included, omits them whatever the dirty mask holds.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x80) != 0)))
                w.WriteAttributeString("prot", this.prot);
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x100) != 0)))
                w.WriteAttributeString("pwd", this.pwd);
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x200) != 0)))
                w.WriteAttributeString("remotePath", this.remotePath);
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x2) != 0)))
                w.WriteAttributeString("rn", base.rn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("sacl", this.sacl);
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x400) != 0)))
                w.WriteAttributeString("server", this.server);
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x4) != 0)))
                w.WriteAttributeString("status", base.status);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("transferState", this.transferState);
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x800) != 0)))
                w.WriteAttributeString("user", this.user);
            // Extra properties share bit 0x8; LoadFromXml stored their keys with the first letter
            // raised and they are lowered here, so an attribute fooBar is kept under the key
            // FooBar and written back as fooBar.
            if (((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 8) != 0)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag, with the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes first, then the child elements. Fields are assigned directly rather
        /// than through the setters, so loading raises no dirty bits, and an attribute absent from
        /// the XML leaves its field as it was.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Per-attribute try: a value XmlConvert.ToByte rejects, such as fsmProgr=300 or
                // fsmTry=abc, is caught and kept as text in xtraProperty under the raised name
                // FsmProgr or FsmTry, and the field keeps its previous value.
                try
                {
                    // Names are matched exactly and case-sensitively; an attribute written as
                    // AdminState matches no case and goes to xtraProperty under AdminState.
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            // dn, rn and status are stored on the base class rather than in this
                            // class's own fields.
                            base.dn = r.Value;
                            break;
                        case "fileName":
                            this.fileName = r.Value;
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
                        case "prot":
                            this.prot = r.Value;
                            break;
                        case "pwd":
                            this.pwd = r.Value;
                            break;
                        case "remotePath":
                            this.remotePath = r.Value;
                            break;
                        case "rn":
                            base.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "server":
                            this.server = r.Value;
                            break;
                        case "status":
                            base.status = r.Value;
                            break;
                        case "transferState":
                            this.transferState = r.Value;
                            break;
                        case "user":
                            this.user = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with the first letter raised, e.g.
                            // extraFlag becomes ExtraFlag, so that WriteXml can lower it back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached when reading the value into its field throws, so the raw text is
                    // still kept.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag to consume, so reading further
            // would move into the following sibling.
            if (isEmptyElement)
                return;
            // Reads until the first EndElement at this level. This relies on each child's
            // LoadFromXml stopping at its own end tag, as this one does, so the next EndElement
            // seen here belongs to this element; text, whitespace and comment nodes are passed
            // over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the object type from the element name; the child is added
                    // to the list before it is loaded, so it stays in the list even if its own
                    // loading throws.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    base.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Mirrors the dnld-[FileName] pattern in Meta: a file name of lic1 gives dnld-lic1.
        /// </summary>
        public static string MakeRn(string fileName)
        {
            return string.Format(@"dnld-{0}", fileName);
        }
    }
}
