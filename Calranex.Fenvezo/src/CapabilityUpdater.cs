/*
 * Models a capabilityUpdater managed object, which holds a file name, transfer protocol, server,
 * user, password and remote path alongside read-only FSM progress fields, and converts itself to
 * and from XML. Each setter of a writable property ORs one bit into dirtyMask0, and WriteXml reads
 * that mask under WriteXmlOption.Dirty so it emits only the changed attributes. WriteXmlOption.All
 * also emits the read-only ones. LoadFromXml assigns fields directly without going through
 * setters, so it sets no dirty bits; it diverts unknown or unparsable attributes into xtraProperty
 * and then builds child objects through ClassFactory. The static constructor builds the property
 * and class metadata once for the type.
 */
namespace Calranex.Fenvezo{
using System;
using System.ComponentModel;
using System.Xml;
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;
/** 
 * Type declaration for class
 **/
public class CapabilityUpdater : FenvezoManagedObject {
	//CONSTANT : (start)
	//Constant for FsmPrev
	public const string FSM_PREV_UPDATER_APPLY = "UpdaterApply";
	/// <summary>
	/// These strings name the stages that may appear in fsmPrev; LoadFromXml stores whatever value
	/// arrives without checking it against this list.
	/// </summary>
	public const string FSM_PREV_UPDATER_BEGIN = "UpdaterBegin";
	public const string FSM_PREV_UPDATER_COPY_REMOTE = "UpdaterCopyRemote";
	public const string FSM_PREV_UPDATER_DELETE_LOCAL = "UpdaterDeleteLocal";
	public const string FSM_PREV_UPDATER_EVALUATE_STATUS = "UpdaterEvaluateStatus";
	public const string FSM_PREV_UPDATER_FAIL = "UpdaterFail";
	public const string FSM_PREV_UPDATER_LOCAL = "UpdaterLocal";
	public const string FSM_PREV_UPDATER_RESCAN_IMAGES = "UpdaterRescanImages";
	public const string FSM_PREV_UPDATER_SUCCESS = "UpdaterSuccess";
	public const string FSM_PREV_UPDATER_UNPACK_LOCAL = "UpdaterUnpackLocal";
	public const string FSM_PREV_NOP = "nop";

	//Constant for AdminState
	public const string ADMIN_STATE_IDLE = "idle";
	public const string ADMIN_STATE_RESTART = "restart";

	//Constant for OperState
	public const string OPER_STATE_APPLIED = "applied";
	public const string OPER_STATE_DOWNLOADED = "downloaded";
	public const string OPER_STATE_DOWNLOADING = "downloading";
	public const string OPER_STATE_FAILED = "failed";
	public const string OPER_STATE_INIT = "init";

	//Constant for Protocol
	public const string PROTOCOL_FTP = "ftp";
	public const string PROTOCOL_LOCAL = "local";
	public const string PROTOCOL_SCP = "scp";
	public const string PROTOCOL_SFTP = "sftp";
	public const string PROTOCOL_TFTP = "tftp";
	public const string PROTOCOL_USB_A = "usbA";
	public const string PROTOCOL_USB_B = "usbB";

	//Constant for FsmStatus
	public const string FSM_STATUS_UPDATER_APPLY = "UpdaterApply";
	/// <summary>
	/// The FsmStatus constants carry the same ten strings as the FsmPrev group above, so a value
	/// read from either attribute can be compared against either set.
	/// </summary>
	public const string FSM_STATUS_UPDATER_BEGIN = "UpdaterBegin";
	public const string FSM_STATUS_UPDATER_COPY_REMOTE = "UpdaterCopyRemote";
	public const string FSM_STATUS_UPDATER_DELETE_LOCAL = "UpdaterDeleteLocal";
	public const string FSM_STATUS_UPDATER_EVALUATE_STATUS = "UpdaterEvaluateStatus";
	public const string FSM_STATUS_UPDATER_FAIL = "UpdaterFail";
	public const string FSM_STATUS_UPDATER_LOCAL = "UpdaterLocal";
	public const string FSM_STATUS_UPDATER_RESCAN_IMAGES = "UpdaterRescanImages";
	public const string FSM_STATUS_UPDATER_SUCCESS = "UpdaterSuccess";
	public const string FSM_STATUS_UPDATER_UNPACK_LOCAL = "UpdaterUnpackLocal";
	public const string FSM_STATUS_NOP = "nop";

	//Constant for FsmStampEmpty
	public const string FSM_STAMP_NEVER = "never";

	//Constant for FsmRmtInvErrCode
	public const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
	/// <summary>
	/// Candidate values of fsmRmtInvErrCode, with "none" as the no-error value; the class only
	/// stores and echoes the string and never validates it against this list.
	/// </summary>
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

	//CONSTANT : (end)
	/** 
	* Mandatory Mo Object
	**/
	public static readonly UcsPropertyMeta AdminStateMeta;

	/// <summary>
	/// Each metadata object is assigned exactly once in the static constructor and then shared by
	/// every instance, so these act as per-type descriptors rather than per-object state.
	/// </summary>
	public static readonly UcsPropertyMeta DnMeta;

	public static readonly UcsPropertyMeta FileNameMeta;

	public static readonly UcsPropertyMeta ImageNameMeta;

	public static readonly UcsPropertyMeta OperStateMeta;

	public static readonly UcsPropertyMeta ProtocolMeta;

	public static readonly UcsPropertyMeta PwdMeta;

	public static readonly UcsPropertyMeta RemotePathMeta;

	public static readonly UcsPropertyMeta RnMeta;

	public static readonly UcsPropertyMeta SaclMeta;

	public static readonly UcsPropertyMeta ServerMeta;

	public static readonly UcsPropertyMeta StatusMeta;

	public static readonly UcsPropertyMeta UserMeta;

	public static readonly UcsPropertyMeta VersionMeta;

	//Valiadation mask
	private const uint FLD_MASK0_ADMINSTATE = 16;

	/// <summary>
	/// Each FLD_MASK0_ constant is a single bit of dirtyMask0 owned by one writable property. The
	/// low bits 0x1, 0x2, 0x4 and 0x8 are not declared here, but WriteXml tests them for dn, rn,
	/// status and the extra properties.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = 32;

	private const uint FLD_MASK0_FILENAME = 64;

	private const uint FLD_MASK0_PROTOCOL = 128;

	private const uint FLD_MASK0_PWD = 256;

	private const uint FLD_MASK0_REMOTEPATH = 512;

	private const uint FLD_MASK0_SERVER = 1024;

	private const uint FLD_MASK0_USER = 2048;

	/// <summary>
	/// 0xfff is 4095, bits 0 through 11, which spans the four low bits tested in WriteXml plus the
	/// eight FLD_MASK0_ property bits from 16 to 2048.
	/// </summary>
	private const uint FLD_MASK0 = 0xfff;

	public static readonly UcsMoMeta Meta;

	private string adminState;

	private string childAction;

	private string fileName;

	private string fsmDescr;

	private string fsmPrev;

	/// <summary>
	/// Stored as a byte, so the fsmProgr attribute must parse into 0–255; LoadFromXml sends any
	/// other text to xtraProperty and leaves this field unchanged.
	/// </summary>
	private byte fsmProgr;

	private string fsmRmtInvErrCode;

	private string fsmRmtInvErrDescr;

	private string fsmRmtInvRslt;

	private string fsmStageDescr;

	private string fsmStamp;

	private string fsmStatus;

	private byte fsmTry;

	private string imageName;

	private string operState;

	private string protocol;

	private string pwd;

	private string remotePath;

	private string sacl;

	private string server;

	private string user;

	private string version;

	/// <summary>
	/// Lists the privilege names associated with this class; the array is public and static, so a
	/// change to its elements affects every user of the type.
	/// </summary>
	public static string[] AccessPrivilege = { "admin" };

	/// <summary>
	/// Assigns the mask instead of ORing into it, so every bit is set at once. A following Dirty
	/// write then emits all writable attributes plus dn, rn, status and the extra properties. The
	/// read-only FSM, imageName, operState, sacl and version attributes are still skipped, because
	/// WriteXml writes them only under All.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0; 
	}

	/// <summary>
	/// Every writable property follows this pattern: the setter stores the value and ORs in the
	/// property's bit, even when the new value equals the old one, so a plain reassignment still
	/// marks the attribute for a Dirty write.
	/// </summary>
	public string AdminState {
		get {
			return this.adminState;
		}

		set {
			this.adminState = value;
            dirtyMask0 |= FLD_MASK0_ADMINSTATE;
		}
	}

	/// <summary>
	/// Protected internal rather than public, but it still has its own dirty bit, 0x20, which
	/// WriteXml checks under the Dirty option.
	/// </summary>
	protected internal string ChildAction {
		get {
			return this.childAction;
		}

		set {
			this.childAction = value;
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
		}
	}

	public string FileName {
		get {
			return this.fileName;
		}

		set {
			this.fileName = value;
            dirtyMask0 |= FLD_MASK0_FILENAME;
		}
	}

	/// <summary>
	/// The FSM properties have getters only. Their fields are filled solely by LoadFromXml and
	/// written back only under WriteXmlOption.All, so code outside this class cannot change them.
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

	/// <summary>
	/// Reflects the byte parsed from the fsmProgr attribute; it stays 0 when the attribute is
	/// absent or fails to parse.
	/// </summary>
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
	/// ImageName and OperState are public but read-only and have no dirty bit; their values come
	/// only from LoadFromXml.
	/// </summary>
	public string ImageName {
		get {
			return this.imageName;
		}
	}

	/// <summary>
	/// Expected to hold one of the OPER_STATE_ strings, which the static constructor also lists for
	/// this property, but any loaded text is kept as is.
	/// </summary>
	public string OperState {
		get {
			return this.operState;
		}
	}

	/// <summary>
	/// The protocol string is stored unchecked; the allowed set appears only in ProtocolMeta, which
	/// mirrors the PROTOCOL_ constants.
	/// </summary>
	public string Protocol {
		get {
			return this.protocol;
		}

		set {
			this.protocol = value;
            dirtyMask0 |= FLD_MASK0_PROTOCOL;
		}
	}

	/// <summary>
	/// Marks bit 0x100, and WriteXml then writes the value as the pwd attribute whenever that bit
	/// is set or the option is not Dirty.
	/// </summary>
	public string Pwd {
		get {
			return this.pwd;
		}

		set {
			this.pwd = value;
            dirtyMask0 |= FLD_MASK0_PWD;
		}
	}

	public string RemotePath {
		get {
			return this.remotePath;
		}

		set {
			this.remotePath = value;
            dirtyMask0 |= FLD_MASK0_REMOTEPATH;
		}
	}

	/// <summary>
	/// Read-only, with no dirty bit, and emitted only under WriteXmlOption.All.
	/// </summary>
	public string Sacl {
		get {
			return this.sacl;
		}
	}

	/// <summary>
	/// Server, like FileName, is flagged in ServerMeta with the same 1,0x40 arguments, but here it
	/// is an ordinary writable property with dirty bit 0x400.
	/// </summary>
	public string Server {
		get {
			return this.server;
		}

		set {
			this.server = value;
            dirtyMask0 |= FLD_MASK0_SERVER;
		}
	}

	public string User {
		get {
			return this.user;
		}

		set {
			this.user = value;
            dirtyMask0 |= FLD_MASK0_USER;
		}
	}

	/// <summary>
	/// Read-only and loaded from XML only; the getter returns null until LoadFromXml has seen a
	/// version attribute.
	/// </summary>
	public string Version {
		get {
			return this.version;
		}
	}

	/// <summary>
	/// Uses a direct cast, so passing a ManagedObject that is not a UcsBase throws
	/// InvalidCastException before anything is added to child.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add((UcsBase)mo);
	}

    /// <summary>
    /// Delegates with the element name "capabilityUpdater", the same XML name registered in Meta,
    /// so output from this overload can be read back by a loader that dispatches on that name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "capabilityUpdater", option);
    }

    /// <summary>
    /// Writes one element whose attributes depend on the option. Writable attributes appear under
    /// any option other than Dirty, or under Dirty when their bit is set. Read-only attributes
    /// appear only under All. Child elements are appended after the attributes.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
            // With the Dirty option an unchanged object writes nothing at all, not even an empty
            // element, so a parent's child loop simply skips it.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
            // The hex literals here equal the FLD_MASK0_ constants, 0x10 being
            // FLD_MASK0_ADMINSTATE. For example, setting Server and then Protocol on an object
            // whose mask had none of these bits leaves 0x480, and a Dirty write then emits only
            // protocol and server.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10U) != 0)
			{
                w.WriteAttributeString("adminState", this.adminState);
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20U) != 0)
			{
                w.WriteAttributeString("childAction", this.childAction);
			}
            // Bit 0x1 is not set by any setter in this class; apart from MarkDirty, it must come
            // from elsewhere for dn to appear in a Dirty write.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0)
			{
                w.WriteAttributeString("dn", this.dn);
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x40U) != 0)
			{
                w.WriteAttributeString("fileName", this.fileName);
			}
            // Only the All option emits the FSM attributes, because they are read-only and never
            // marked dirty.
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
				// The byte is converted with XmlConvert, so it round-trips through
				// XmlConvert.ToByte in LoadFromXml.
				w.WriteAttributeString("fsmProgr", XmlConvert.ToString((byte)this.fsmProgr));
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
				w.WriteAttributeString("fsmTry", XmlConvert.ToString((byte)this.fsmTry));
			}
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("imageName", this.imageName);
			}
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operState", this.operState);
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x80U) != 0)
			{
                w.WriteAttributeString("protocol", this.protocol);
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x100U) != 0)
			{
                // Under any option other than Dirty, the stored password text is written as the
                // pwd attribute.
                w.WriteAttributeString("pwd", this.pwd);
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x200U) != 0)
			{
                w.WriteAttributeString("remotePath", this.remotePath);
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0)
			{
                w.WriteAttributeString("rn", this.rn);
			}
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x400U) != 0)
			{
                w.WriteAttributeString("server", this.server);
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0)
			{
                w.WriteAttributeString("status", this.status);
			}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x800U) != 0)
			{
                w.WriteAttributeString("user", this.user);
			}
            if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("version", this.version);
			}
            // Bit 0x8 gates all the extra properties together, so under Dirty they are written as
            // a group or not at all. Each key goes through FirstCharLower, pairing with the
            // FirstCharUpper applied when LoadFromXml stored it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0)
			{
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
			}
			// Children are written inside this element, after all attributes and before the end
			// tag, because attributes must come before any nested content in XmlWriter.
			base.childWriteXml(w, option);
			w.WriteEndElement();
    }

    /// <summary>
    /// Reads the attributes of the current element and then, unless the element is empty, reads
    /// nested elements as children until the matching end tag. The reader is left positioned on
    /// that end tag, or on the empty element's last attribute.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
		// IsEmptyElement must be captured before MoveToNextAttribute moves the reader onto
		// attributes; once there, it no longer describes the element itself.
		bool hasAttributes = r.IsEmptyElement;
        // The handle is stored first and is also passed to every child in the loop below, so the
        // whole subtree shares one handle.
        base.SetHandle(handle);
		while (r.MoveToNextAttribute())
		{
			try
			{
			// Known attribute names are assigned straight to fields, so loading never sets dirty
			// bits, and a following Dirty write emits nothing unless something else marks the
			// object.
			switch (r.Name) {
				case "adminState":   
                    this.adminState = r.Value;
					break;
				case "childAction":   
                    this.childAction = r.Value;
					break;
				case "dn":   
					dn = r.Value;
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
					// XmlConvert.ToByte throws on text outside 0–255 or on non-numeric text. For
					// example, fsmProgr="300" leaves fsmProgr unchanged, and the catch below
					// stores "300" under the FirstCharUpper form of the name.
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
				case "imageName":   
					this.imageName = r.Value;
					break;
				case "operState":   
					this.operState = r.Value;
					break;
				case "protocol":   
                    this.protocol = r.Value;
					break;
				case "pwd":   
                    this.pwd = r.Value;
					break;
				case "remotePath":   
                    this.remotePath = r.Value;
					break;
				case "rn":   
					rn = r.Value;
					break;
				case "sacl":   
					this.sacl = r.Value;
					break;
				case "server":   
                    this.server = r.Value;
					break;
				case "status":   
					status = r.Value;
					break;
				case "user":   
                    this.user = r.Value;
					break;
				case "version":   
					this.version = r.Value;
					break;
				default:
					// Unknown attributes are kept rather than dropped, so WriteXml can emit them
					// again when bit 0x8 is set or the option is not Dirty.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
					break;
				}
			}
			catch
			{
				// Any exception from the switch lands here, including the byte parse failures, and
				// the raw text is kept under the same kind of key as an unknown attribute.
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
			}
		}
		// An empty element such as <capabilityUpdater .../> has no children and no separate end
		// tag, so reading further would consume the parent's following nodes.
		if (hasAttributes)
		{
			return;
		}
		// Walks forward through nested content. Each start element becomes a child object, and the
		// first end tag reached at this level ends the load.
		while (r.Read())
		{
			// This relies on each child's LoadFromXml consuming its own end tag. Otherwise the
			// child's end tag would be taken as this element's end and the walk would stop early.
			if (r.NodeType == XmlNodeType.EndElement) return;
			if (r.NodeType == XmlNodeType.Element)
			{
				// The element name selects the class through ClassFactory. The child is added
				// before it is loaded, so it is already in the list while its own subtree is read.
				UcsBase u = ClassFactory.CreateObject(r.Name);
				child.Add(u);
				u.LoadFromXml(r,handle);
			}
		}
    }
	/// <summary>
	/// Builds the relative name from the file name, matching the "updater-[FileName]" pattern in
	/// Meta. For example, "img.bin" gives "updater-img.bin", and a null fileName gives "updater-"
	/// because string.Format renders null as empty.
	/// </summary>
	public static string MakeRn(string fileName) {
		 return string.Format("updater-{0}",fileName);
	}

#region "Constructor"
    /// <summary>
    /// Leaves every field at its default: strings null and the two byte counters 0.
    /// </summary>
    public CapabilityUpdater() {
    }

    /// <summary>
    /// Runs once before the first use of the type and fills every static metadata field in order,
    /// finishing with Meta, which groups the fourteen property descriptors.
    /// </summary>
    static CapabilityUpdater() {

        UcsPropertyMeta propertyMeta = null;

			// The two-value array mirrors the ADMIN_STATE_ constants, so adding a constant without
			// updating this array would leave the metadata out of step with the class.
			propertyMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null,null, null,new string[] {"idle", "restart"}, new string[] {"0-4294967295"});
			AdminStateMeta = propertyMeta;

			propertyMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0,0x100, null, new string[] {}, new string[] {"0-4294967295"});
			DnMeta = propertyMeta;

			propertyMeta = new UcsPropertyMeta("FileName", "fileName", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Create, 1,0x40, null, new string[] {}, new string[] {"0-4294967295"});
			FileNameMeta = propertyMeta;

			propertyMeta = new UcsPropertyMeta("ImageName", "imageName", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 1,0x40, null, new string[] {}, new string[] {"0-4294967295"});
			ImageNameMeta = propertyMeta;

			propertyMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null,null, null,new string[] {"applied", "downloaded", "downloading", "failed", "init"}, new string[] {"0-4294967295"});
			OperStateMeta = propertyMeta;

			propertyMeta = new UcsPropertyMeta("Protocol", "protocol", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null,null, null,new string[] {"ftp", "local", "scp", "sftp", "tftp", "usbA", "usbB"}, new string[] {"0-4294967295"});
			ProtocolMeta = propertyMeta;

			propertyMeta = new UcsPropertyMeta("Pwd", "pwd", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null,null, null,new string[] {}, new string[] {"0-4294967295"});
			PwdMeta = propertyMeta;

			propertyMeta = new UcsPropertyMeta("RemotePath", "remotePath", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null,null, null,new string[] {}, new string[] {"0-4294967295"});
			RemotePathMeta = propertyMeta;

			propertyMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0,0x100, null, new string[] {}, new string[] {"0-4294967295"});
			RnMeta = propertyMeta;

			// Sacl is the only property tagged Version302a; the others use Version131c. The
			// pattern accepts up to five comma-separated values from none, del, mod, addchild and
			// cascade, such as "del,mod", and it also accepts an empty string.
			propertyMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null,null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",new string[] {}, new string[] {"0-4294967295"});
			SaclMeta = propertyMeta;

			propertyMeta = new UcsPropertyMeta("Server", "server", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 1,0x40, null, new string[] {}, new string[] {"0-4294967295"});
			ServerMeta = propertyMeta;

			// The pattern accepts up to four comma-separated values from removed, created,
			// modified and deleted, such as "created,modified", and an empty string also matches.
			propertyMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null,null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});
			StatusMeta = propertyMeta;

			propertyMeta = new UcsPropertyMeta("User", "user", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 0,0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
			UserMeta = propertyMeta;

			propertyMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0,0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
			VersionMeta = propertyMeta;

			// Names the classes this object may contain; LoadFromXml, however, creates whatever
			// class ClassFactory returns for each nested element name, without consulting this
			// list.
			string[] childMeta = new string[] {
						"CapabilityUpdaterFsm",
						"CapabilityUpdaterFsmTask",
						"EventInst",
						"FaultInst"
			};

			// The single parent entry, "admin", is the same string as the one entry in
			// AccessPrivilege, though the two arrays are separate.
			string[] parentMeta = new string[] {
						"admin"
			};

			// Registers the class under the XML name "capabilityUpdater", with the rn pattern that
			// MakeRn follows. The property array must list every descriptor assigned above, or
			// that property would be absent from the class metadata.
			Meta = new UcsMoMeta("CapabilityUpdater", "capabilityUpdater", "updater-[FileName]", _VersionMeta.Version131c, UcsMoMeta.AccessType.ReadOnly, childMeta, parentMeta, new UcsPropertyMeta[] {
AdminStateMeta,
DnMeta,
FileNameMeta,
ImageNameMeta,
OperStateMeta,
ProtocolMeta,
PwdMeta,
RemotePathMeta,
RnMeta,
SaclMeta,
ServerMeta,
StatusMeta,
UserMeta,
VersionMeta
});
		}
#endregion

}
}
