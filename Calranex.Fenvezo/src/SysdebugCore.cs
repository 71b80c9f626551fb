/*
 * Represents a core file record as an object that remembers which writable attributes changed,
 * writes itself out as an XML element and rebuilds itself, with nested children, from one. Setters
 * for writable properties OR a bit into the inherited dirtyMask0. WriteXml reads those bits under
 * WriteXmlOption.Dirty so that it emits only changed attributes. Read-only state such as the fsm
 * fields, operState, size, ts and uri is filled only by LoadFromXml and emitted only under
 * WriteXmlOption.All. LoadFromXml assigns fields directly, keeps attributes it does not know or
 * cannot convert in xtraProperty, and hands each nested element to an object made by ClassFactory.
 * The static constructor builds the property and class metadata, whose naming pattern matches the
 * text MakeRn builds.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// dirtyMask0 uses two kinds of bits. Bits below 0x10 are tested in WriteXml as literals: dn
    /// 0x1, rn 0x2, status 0x4 and extra properties 0x8. This class's own writable properties use
    /// the FLD_MASK0 constants from 0x10 to 0x100.
    /// </summary>
    public class SysdebugCore : FenvezoManagedObject
    {
        /// <summary>
        /// Leaves each field at its default, null for strings and zero for the byte and uint
        /// fields. Values arrive later through the setters or LoadFromXml.
        /// </summary>
        public SysdebugCore() { }

        // constants
        public const string ADMIN_STATE_DOWNLOADED = "downloaded";
        /// <summary>
        /// The three ADMIN_STATE values are the allowed list passed to AdminStateMeta. The
        /// AdminState setter does not check against them and stores any string.
        /// </summary>
        public const string ADMIN_STATE_INIT = "init";
        public const string ADMIN_STATE_PREPARE_DOWNLOAD = "prepare-download";
        /// <summary>
        /// The FSM_PREV values match the FSM_STATUS values string for string. fsmPrev is a plain
        /// string that only LoadFromXml assigns, so nothing ties it to this list.
        /// </summary>
        public const string FSM_PREV_DOWNLOAD_BEGIN = "DownloadBegin";
        public const string FSM_PREV_DOWNLOAD_COPY_PRIMARY = "DownloadCopyPrimary";
        public const string FSM_PREV_DOWNLOAD_COPY_SUB = "DownloadCopySub";
        public const string FSM_PREV_DOWNLOAD_DELETE_PRIMARY = "DownloadDeletePrimary";
        public const string FSM_PREV_DOWNLOAD_DELETE_SUB = "DownloadDeleteSub";
        public const string FSM_PREV_DOWNLOAD_FAIL = "DownloadFail";
        public const string FSM_PREV_DOWNLOAD_SUCCESS = "DownloadSuccess";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// These are codes that fsmRmtInvErrCode may carry. LoadFromXml stores whatever text
        /// arrives in that attribute without comparing it against this list.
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
        /// The FSM_STATUS strings repeat the FSM_PREV strings one for one. fsmStatus, like fsmPrev,
        /// has no setter and is filled only from XML.
        /// </summary>
        public const string FSM_STATUS_DOWNLOAD_BEGIN = "DownloadBegin";
        public const string FSM_STATUS_DOWNLOAD_COPY_PRIMARY = "DownloadCopyPrimary";
        public const string FSM_STATUS_DOWNLOAD_COPY_SUB = "DownloadCopySub";
        public const string FSM_STATUS_DOWNLOAD_DELETE_PRIMARY = "DownloadDeletePrimary";
        public const string FSM_STATUS_DOWNLOAD_DELETE_SUB = "DownloadDeleteSub";
        public const string FSM_STATUS_DOWNLOAD_FAIL = "DownloadFail";
        public const string FSM_STATUS_DOWNLOAD_SUCCESS = "DownloadSuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// The OPER_STATE values are the allowed list given to OperStateMeta. operState has no
        /// setter, so it changes only when LoadFromXml reads an operState attribute.
        /// </summary>
        public const string OPER_STATE_AVAILABLE = "available";
        public const string OPER_STATE_AVAILABLE_ON_SUBORDINATE = "available-on-subordinate";
        public const string OPER_STATE_FAILED = "failed";
        public const string OPER_STATE_IN_PROGRESS = "in-progress";
        public const string OPER_STATE_UNAVAILABLE = "unavailable";
        /// <summary>
        /// These equal the literals passed to SwitchIdMeta. switchId is one of the two naming parts
        /// in MakeRn, so a different value yields a different relative name.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// These are dirty bits for this class's writable properties. Each setter ORs its bit into
        /// dirtyMask0, and WriteXml tests the bit under WriteXmlOption.Dirty. They start at 0x10
        /// because 0x1 to 0x8 are already tested in WriteXml for dn, rn, status and extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_DESCR = 0x40;
        private const uint FLD_MASK0_NAME = 0x80;
        private const uint FLD_MASK0_SWITCHID = 0x100;
        /// <summary>
        /// 0x1FF is the OR of the nine bits from 0x1 to 0x100, the same value MarkDirty assigns as
        /// a literal.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FF;

        /// <summary>
        /// Holds the same two privileges the static constructor passes to Meta. Meta receives its
        /// own array literal, so replacing entries here does not change what Meta holds.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "operations" };

        // mo meta
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OperStateMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SizeMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        public static readonly UcsPropertyMeta TsMeta;
        public static readonly UcsPropertyMeta UriMeta;

        /// <summary>
        /// Built last in the static constructor from the twelve property metas. There are no metas
        /// for the fsm fields or for childAction.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        // fields
        private string adminState;
        private string childAction;
        private string descr;
        /// <summary>
        /// The fsm fields have getters only. LoadFromXml is the one place in this class that
        /// assigns them, and WriteXml emits them only under WriteXmlOption.All.
        /// </summary>
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// fsmProgr and fsmTry are bytes, so LoadFromXml can store only 0 to 255 in them. Any other
        /// text goes to xtraProperty instead and the field keeps its previous value.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string name;
        private string operState;
        private string sacl;
        /// <summary>
        /// size is a uint read with XmlConvert.ToUInt32. A negative value or one above 4294967295
        /// cannot be stored here and is kept as text in xtraProperty.
        /// </summary>
        private uint size;
        private string switchId;
        private string ts;
        private string uri;

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so the nine bits from 0x1 to 0x100 end up set at once. A
            // later WriteXml with WriteXmlOption.Dirty then emits dn, rn, status, the writable
            // attributes and the extra properties as if all had changed. The fsm fields and other
            // read-only attributes still stay out, since Dirty never writes them.
            dirtyMask0 = 0x1FF;
        }

        /// <summary>
        /// User requests to download the file. This is a mandatory property.
        ///		<summary>
        ///			Possible values:
        ///			  "downloaded", 
        ///			  "init", 
        ///			  "prepare-download", 
        ///	</summary>
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                // The bit is set even when the new value equals the old one, so reassigning the
                // same string still makes adminState appear in Dirty output. No check against the
                // ADMIN_STATE list happens here.
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        /// <summary>
        /// A transient property. It indicates the action that must be applied to the MO.It is a hint to the endpoint on how to process the MO during resolution.For example, when the access layer does a server discovery, an MO's childAction is set to indicatewhether the MO is a new MO or an existing MO that has been deleted orre-added to UCS.   Possible values: "none", for no action. "created", to indicate a new MO. "deleted", to indicate that the MO should be removed. "modified", to modified an existing MO. "replaced", to replace an existing MO. 
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // childAction has its own dirty bit, so a change made through this protected
                // internal setter is sent under WriteXmlOption.Dirty just like a change to a
                // public property.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Description of the file.
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                // DescrMeta's pattern limits descr to 256 characters of a fixed set, but this
                // setter stores any string unchecked and marks it dirty.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Concrete description of the exception.
        /// </summary>
        protected internal string FsmDescr
        {
            // This getter returns null until LoadFromXml meets an fsmDescr attribute, and the same
            // holds for the other string fsm getters below.
            get
            {
                return this.fsmDescr;
            }
        }

        /// <summary>
        /// FSM state that describes the operation in the object, so user can track the progress of the operation.
        /// </summary>
        protected internal string FsmPrev
        {
            get
            {
                return this.fsmPrev;
            }
        }

        /// <summary>
        /// This field indicates the progress of the current state in the state machine.
        /// </summary>
        protected internal byte FsmProgr
        {
            get
            {
                // Returns 0 until a valid fsmProgr attribute is loaded. An attribute that fails
                // byte conversion leaves the earlier value in place.
                return this.fsmProgr;
            }
        }

        /// <summary>
        /// Remote invocation error code for last caught exception
        /// </summary>
        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return this.fsmRmtInvErrCode;
            }
        }

        /// <summary>
        /// Remote invocation error description for last caught exception
        /// </summary>
        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return this.fsmRmtInvErrDescr;
            }
        }

        /// <summary>
        /// Remote invocation result for last caught exception
        /// </summary>
        protected internal string FsmRmtInvRslt
        {
            get
            {
                return this.fsmRmtInvRslt;
            }
        }

        /// <summary>
        /// Concrete description of the stage
        /// </summary>
        protected internal string FsmStageDescr
        {
            get
            {
                return this.fsmStageDescr;
            }
        }

        /// <summary>
        /// The time when the last control update was requested.
        /// </summary>
        protected internal string FsmStamp
        {
            get
            {
                return this.fsmStamp;
            }
        }

        /// <summary>
        /// Finite state machine state.
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }

        /// <summary>
        /// Finite state machine retry count
        /// </summary>
        protected internal byte FsmTry
        {
            get
            {
                // Returns 0 until a valid fsmTry attribute is loaded. A value such as 300
                // overflows byte conversion, so this getter keeps returning the earlier value.
                return this.fsmTry;
            }
        }

        /// <summary>
        /// The name of the core file. This is a mandatory property.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // name is a naming property (NameMeta has Naming access), but this setter updates
                // only name and its dirty bit. The rn and dn fields keep whatever they held.
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Actual availability state of the core file. This is a read-only property.
        ///		<summary>
        ///			Possible values:
        ///			  "available", 
        ///			  "available-on-subordinate", 
        ///			  "failed", 
        ///			  "in-progress", 
        ///			  "unavailable", 
        ///	</summary>
        /// </summary>
        public string OperState
        {
            // There is no setter. The value comes only from an operState attribute in LoadFromXml,
            // and WriteXml writes it only under All.
            get
            {
                return this.operState;
            }
        }

        /// <summary>
        /// A property that contains the set of privileges associated with a managed object.
        /// </summary>
        public string Sacl
        {
            // Loaded as raw text. SaclMeta's comma-separated pattern is not checked when the
            // attribute is read.
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Size of the file in bytes. This is a read-only property.
        /// </summary>
        public uint Size
        {
            // Reads 0 when the size attribute was absent or failed to convert.
            get
            {
                return this.size;
            }
        }

        /// <summary>
        /// Connected switch ID. Displays if there a fault on one of the switches.
        ///		<summary>
        ///			Possible values:
        ///			  "A", 
        ///			  "B", 
        ///			  "NONE", 
        ///	</summary>
        /// </summary>
        public string SwitchId
        {
            get
            {
                return this.switchId;
            }
            set
            {
                // switchId is the second naming part. As with Name, only this field and its bit
                // change; rn and dn are left as they were.
                this.dirtyMask0 |= FLD_MASK0_SWITCHID;
                this.switchId = value;
            }
        }

        /// <summary>
        /// The timestamp when the file was last updated. This is a read-only property.
        /// </summary>
        public string Ts
        {
            get
            {
                // Kept as the raw attribute string. Nothing here parses it as a date or checks it
                // against TsMeta's pattern.
                return this.ts;
            }
        }

        /// <summary>
        /// The location of the core file.
        /// </summary>
        public string Uri
        {
            get
            {
                return this.uri;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a
            // UcsBase, and then nothing is added. This is the same child list that LoadFromXml
            // fills.
            this.child.Add((UcsBase)mo);
        }

        // From MO interface
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses sysdebugCore as the element name, the same XML name given to Meta. The overload
            // below lets a caller choose another element name.
            WriteXml(w, "sysdebugCore", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty reports unchanged writes nothing at all, not
            // even an empty element, so it leaves no trace in a parent's output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Attributes follow in alphabetical order of their XML names, then extra properties,
            // then child elements. This order is required because XmlWriter rejects an attribute
            // once element content has started.
            w.WriteStartElement(localName);

            // Writable attributes use option != Dirty, so they appear under All and under any
            // other non-Dirty option. Under Dirty they appear only when their bit is set. Example:
            // with dirtyMask0 equal to 0x40, descr is the only attribute among these to pass.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) 
            {
                w.WriteAttributeString("adminState", this.adminState);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) 
            {
                w.WriteAttributeString("descr", this.descr);
            }

            // Bit 0x1 stands for dn. This class sets it only through MarkDirty, so under Dirty a
            // dn changed elsewhere appears only if some other code set that bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) 
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // Read-only attributes are written only under All, so neither Dirty nor any other
            // option sends them.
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
                // A byte's ToString gives plain digits, such as 42, which XmlConvert.ToByte in
                // LoadFromXml reads back unchanged.
                w.WriteAttributeString("fsmProgr", this.fsmProgr.ToString());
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
                w.WriteAttributeString("fsmTry", this.fsmTry.ToString());
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("operState", this.operState);
            }

            // Bit 0x2 stands for rn. Setting Name or SwitchId does not set it, so a Dirty write
            // after those setters omits rn unless MarkDirty ran.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) 
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("size", this.size.ToString());
            }

            // Bit 0x4 stands for status, which this class has no setter for. Within this class
            // only MarkDirty sets the bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) 
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SWITCHID) != 0) 
            {
                w.WriteAttributeString("switchId", this.switchId);
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("ts", this.ts);
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("uri", this.uri);
            }

            // The single bit 0x8 covers the whole of xtraProperty. Under Dirty, either every extra
            // attribute is written or none is.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach(string key in xtraProperty.Keys)
                {
                    // Keys go through CoreUtils.FirstCharLower here, the counterpart of the
                    // CoreUtils.FirstCharUpper that LoadFromXml applies when storing them.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children follow the attributes and come before the end tag. The same option is
            // passed down, so each child applies its own Dirty rules.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element. It reads the attributes, then, unless the
        /// element is self-closing, reads child elements until its own end tag. It returns with r
        /// on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop because once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is passed to each child
            // loaded below.
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading adds no
            // dirty bits. Attributes missing from the element leave their fields as they were.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // The match on r.Name is exact and case-sensitive, so an attribute spelled
                    // AdminState falls through to the default branch.
                    switch (r.Name)
                    {
                        case "adminState":
                        { 
                            this.adminState = r.Value;
                            break;
                        }
                        case "childAction":
                        { 
                            this.childAction = r.Value;
                            break;
                        }
                        case "descr":
                        { 
                            this.descr = r.Value;
                            break;
                        }
                        case "dn":
                        { 
                            this.dn = r.Value;
                            break;
                        }
                        case "fsmDescr":
                        { 
                            this.fsmDescr = r.Value;
                            break;
                        }
                        case "fsmPrev":
                        { 
                            this.fsmPrev = r.Value;
                            break;
                        }
                        case "fsmProgr":
                        { 
                            // XmlConvert.ToByte throws on text that is not an integer from 0 to
                            // 255, for example 256. The catch below then keeps the raw text in
                            // xtraProperty, and fsmProgr keeps its old value.
                            this.fsmProgr = XmlConvert.ToByte(r.Value);
                            break;
                        }
                        case "fsmRmtInvErrCode":
                        { 
                            this.fsmRmtInvErrCode = r.Value;
                            break;
                        }
                        case "fsmRmtInvErrDescr":
                        { 
                            this.fsmRmtInvErrDescr = r.Value;
                            break;
                        }
                        case "fsmRmtInvRslt":
                        { 
                            this.fsmRmtInvRslt = r.Value;
                            break;
                        }
                        case "fsmStageDescr":
                        { 
                            this.fsmStageDescr = r.Value;
                            break;
                        }
                        case "fsmStamp":
                        { 
                            this.fsmStamp = r.Value;
                            break;
                        }
                        case "fsmStatus":
                        { 
                            this.fsmStatus = r.Value;
                            break;
                        }
                        case "fsmTry":
                        { 
                            // This follows the same path as fsmProgr: a failed conversion sends
                            // fsmTry's text to xtraProperty and leaves the field unchanged.
                            this.fsmTry = XmlConvert.ToByte(r.Value);
                            break;
                        }
                        case "name":
                        { 
                            this.name = r.Value;
                            break;
                        }
                        case "operState":
                        { 
                            this.operState = r.Value;
                            break;
                        }
                        case "rn":
                        { 
                            this.rn = r.Value;
                            break;
                        }
                        case "sacl":
                        { 
                            this.sacl = r.Value;
                            break;
                        }
                        case "size":
                        { 
                            // Accepts 0 to 4294967295. A value such as -1 throws here and is kept
                            // as text in xtraProperty.
                            this.size = XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "status":
                        { 
                            this.status = r.Value;
                            break;
                        }
                        case "switchId":
                        { 
                            this.switchId = r.Value;
                            break;
                        }
                        case "ts":
                        { 
                            this.ts = r.Value;
                            break;
                        }
                        case "uri":
                        { 
                            this.uri = r.Value;
                            break;
                        }

                        // Unknown attributes are kept rather than dropped, so WriteXml can emit
                        // them again. Their keys pass through CoreUtils.FirstCharUpper before
                        // being stored.
                        default:
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
                            break;
                        }
                    }
                }
                catch
                {
                    // Conversion failures land in the same collection as unknown attributes, under
                    // the attribute's own name passed through CoreUtils.FirstCharUpper. Parsing
                    // then goes on with the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
                }
            }
            
            // A self-closing element has neither children nor an end tag, so reading further would
            // consume nodes belonging to the parent.
            if (isEmpty) 
            {
                return;
            }
            
            // Text, comments and other node types are skipped; only element start and end nodes
            // affect the loop.
            while (r.Read())
            {
                // The first end tag met here is this element's own, because each child's
                // LoadFromXml stops on its own end tag and the next Read moves past it.
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if(r.NodeType == XmlNodeType.Element)
                {
                     // The element name chooses the class through ClassFactory. The new object is
                     // added to child before it loads, so it stays in the list even if its loading
                     // throws.
                     child.Add(ClassFactory.CreateObject(r.Name));
                     // The child reads its attributes and its own subtree with the same handle. It
                     // returns with r on its end tag, or on its start tag if it was self-closing,
                     // so this loop's next Read continues with the next sibling.
                     child[child.Count - 1].LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string name, string switchId)
        {
            // Builds the relative name in the form of Meta's pattern file-[Name]|[SwitchId]. For
            // name core.1 and switchId A it returns file-core.1|A. A null argument formats as
            // empty text, so a null switchId gives file-core.1|.
            return string.Format("file-{0}|{1}", name, switchId);
        }
        /// <summary>
        /// Runs once before the class is first used and fills each readonly meta field. Meta comes
        /// last because it takes the property metas as arguments.
        /// </summary>
        static SysdebugCore()
        {
            // adminState has no pattern but a closed list of the three ADMIN_STATE constants, so
            // allowed values come from those constants rather than repeated literals.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ADMIN_STATE_DOWNLOADED, ADMIN_STATE_INIT, ADMIN_STATE_PREPARE_DOWNLOAD}, new string[] {"0-4294967295"});
            // The pattern allows up to 256 characters drawn from letters, digits, space and the
            // listed punctuation. An empty description also matches because the minimum count is
            // 0.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
            // Name and SwitchId are the only two metas here with Naming access. They fill the two
            // placeholders in Meta's relative-name pattern.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0x1, 0x80, null, new string[] {}, new string[] {"0-4294967295"});
            // OperStateMeta lists the five OPER_STATE constants, although LoadFromXml stores any
            // operState text it reads.
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {OPER_STATE_AVAILABLE, OPER_STATE_AVAILABLE_ON_SUBORDINATE, OPER_STATE_FAILED, OPER_STATE_IN_PROGRESS, OPER_STATE_UNAVAILABLE}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
            // sacl must be a comma-separated list of up to five words from none, del, mod,
            // addchild and cascade, for example del,mod,cascade. The empty string and a trailing
            // comma, as in del, also match.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Size is typed uint in its meta, matching the field and the XmlConvert.ToUInt32 call
            // in LoadFromXml.
            SizeMeta = new UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // status allows up to four words from removed, created, modified and deleted joined by
            // commas, for example created,modified. An empty value also matches.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // The allowed values are written as literals equal to SWITCH_ID_A, SWITCH_ID_B and
            // SWITCH_ID_NONE, so the two lists must be kept in step by hand.
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"A", "B", "NONE"}, new string[] {"0-4294967295"});
            // ts must be a four-digit year, two-digit month and day, a T, and two-digit hour,
            // minute and second, optionally followed by a dot and three digits. The pattern checks
            // digit counts only, not whether the date exists.
            TsMeta = new UcsPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});
            UriMeta = new UcsPropertyMeta("Uri", "uri", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, 0x0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

            // The naming pattern file-[Name]|[SwitchId] matches the format used by MakeRn. The
            // privilege list repeats the values in AccessPrivilege as a separate array.
            Meta = new UcsMoMeta("SysdebugCore", "sysdebugCore", "file-[Name]|[SwitchId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Implicit, new string[] {"EventInst", "FaultInst", "SysdebugCoreFsm", "SysdebugCoreFsmTask", "SysdebugManualCoreFileExportTarget", "SysfileMutation"}, new string[] {"admin", "operations"}, new UcsPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, NameMeta, OperStateMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta, SwitchIdMeta, TsMeta, UriMeta });
        }
    }
}
