/*
 * Represents a license file record as a managed object with typed fields, property metadata,
 * dirty-bit tracking and XML reading and writing. Each writable property sets its own bit in the
 * inherited dirtyMask0 when assigned. WriteXml with the Dirty option emits only attributes whose
 * bit is set, and read-only FSM and state fields are written only under the All option.
 * LoadFromXml fills fields straight from attributes and keeps unknown or unparsable ones in
 * xtraProperty. It then builds each nested element through ClassFactory and lets it load itself,
 * and WriteXml writes those children back through childWriteXml.
 */
namespace Calranex.Fenvezo {
using System;
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;
/// <summary>
///LicenseFile ManagedObject:File.
///This managed object contains information describing the license file.
/// </summary>
public class LicenseFile : FenvezoManagedObject
{
	/// <summary>
	/// Sets every tracked bit at once, so a following Dirty write emits all writable attributes,
	/// dn, rn, status and the extra properties. The FLD_MASK0 used here is this class's own
	/// constant, which hides the base one: 0x10|0x20|0x40|0x80|0x100|0xF = 0x1FF, bits 0 through 8.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}
	
	// constants
	public const string ADMIN_STATE_DELETE_FAILED = "delete-failed";
	/// <summary>
	/// The admin state strings, from delete-failed to validated, are the same eleven values
	/// AdminStateMeta lists as allowed; the AdminState setter stores any string as given without
	/// comparing it to them.
	/// </summary>
	public const string ADMIN_STATE_DELETE_PENDING = "delete-pending";
	public const string ADMIN_STATE_DELETED = "deleted";
	public const string ADMIN_STATE_DELETING = "deleting";
	public const string ADMIN_STATE_INSTALL_FAILED = "install-failed";
	public const string ADMIN_STATE_INSTALL_PENDING = "install-pending";
	public const string ADMIN_STATE_INSTALLED = "installed";
	public const string ADMIN_STATE_INSTALLING = "installing";
	public const string ADMIN_STATE_STALE = "stale";
	public const string ADMIN_STATE_UNKNOWN = "unknown";
	public const string ADMIN_STATE_VALIDATED = "validated";
	/// <summary>
	/// Possible strings for the fsmPrev attribute; the FSM_STATUS constants further down repeat the
	/// same eleven values for fsmStatus.
	/// </summary>
	public const string FSM_PREV_CLEAR_BEGIN = "ClearBegin";
	public const string FSM_PREV_CLEAR_FAIL = "ClearFail";
	public const string FSM_PREV_CLEAR_LOCAL = "ClearLocal";
	public const string FSM_PREV_CLEAR_REMOTE = "ClearRemote";
	public const string FSM_PREV_CLEAR_SUCCESS = "ClearSuccess";
	public const string FSM_PREV_INSTALL_BEGIN = "InstallBegin";
	public const string FSM_PREV_INSTALL_FAIL = "InstallFail";
	public const string FSM_PREV_INSTALL_LOCAL = "InstallLocal";
	public const string FSM_PREV_INSTALL_REMOTE = "InstallRemote";
	public const string FSM_PREV_INSTALL_SUCCESS = "InstallSuccess";
	public const string FSM_PREV_NOP = "nop";
	/// <summary>
	/// Codes for the fsmRmtInvErrCode attribute, held as plain strings; FSM_RMT_INV_ERR_CODE_NONE
	/// is the only entry without the ERR- prefix.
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
	/// A marker value for fsmStamp, which this class keeps as a string exactly as LoadFromXml read
	/// it.
	/// </summary>
	public const string FSM_STAMP_NEVER = "never";
	public const string FSM_STATUS_CLEAR_BEGIN = "ClearBegin";
	public const string FSM_STATUS_CLEAR_FAIL = "ClearFail";
	public const string FSM_STATUS_CLEAR_LOCAL = "ClearLocal";
	public const string FSM_STATUS_CLEAR_REMOTE = "ClearRemote";
	public const string FSM_STATUS_CLEAR_SUCCESS = "ClearSuccess";
	public const string FSM_STATUS_INSTALL_BEGIN = "InstallBegin";
	public const string FSM_STATUS_INSTALL_FAIL = "InstallFail";
	public const string FSM_STATUS_INSTALL_LOCAL = "InstallLocal";
	public const string FSM_STATUS_INSTALL_REMOTE = "InstallRemote";
	public const string FSM_STATUS_INSTALL_SUCCESS = "InstallSuccess";
	public const string FSM_STATUS_NOP = "nop";
	/// <summary>
	/// Same strings as the ADMIN_STATE constants and the same list OperStateMeta allows; operState
	/// has no setter and in this class is assigned only by LoadFromXml.
	/// </summary>
	public const string OPER_STATE_DELETE_FAILED = "delete-failed";
	public const string OPER_STATE_DELETE_PENDING = "delete-pending";
	public const string OPER_STATE_DELETED = "deleted";
	public const string OPER_STATE_DELETING = "deleting";
	public const string OPER_STATE_INSTALL_FAILED = "install-failed";
	public const string OPER_STATE_INSTALL_PENDING = "install-pending";
	public const string OPER_STATE_INSTALLED = "installed";
	public const string OPER_STATE_INSTALLING = "installing";
	public const string OPER_STATE_STALE = "stale";
	public const string OPER_STATE_UNKNOWN = "unknown";
	public const string OPER_STATE_VALIDATED = "validated";
	/// <summary>
	/// The four values ScopeMeta allows; scope is one of the two naming properties and becomes the
	/// first part of the rn built by MakeRn.
	/// </summary>
	public const string SCOPE_A = "A";
	public const string SCOPE_B = "B";
	public const string SCOPE_SERVER = "server";
	public const string SCOPE_UNKNOWN = "unknown";
	
	// mask0 constants
	private const uint FLD_MASK0_ADMINSTATE = (uint) 1u << 4;
	/// <summary>
	/// Per-field dirty bits start at bit 4 because WriteXml tests bits 0 to 3 directly, as 1u for
	/// dn, 2u for rn, 4u for status and 8u for the extra properties.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = (uint) 1u << 5;
	private const uint FLD_MASK0_ID = (uint) 1u << 6;
	private const uint FLD_MASK0_NAME = (uint) 1u << 7;
	private const uint FLD_MASK0_SCOPE = (uint) 1u << 8;
	
	/// <summary>
	/// Union of all dirty bits: 0x1F0 from the five named fields plus 0xF for the low four, giving
	/// 0x1FF. The new modifier hides the base class constant of the same name, so MarkDirty in this
	/// class uses this value.
	/// </summary>
	private new const uint FLD_MASK0 = FLD_MASK0_ADMINSTATE| FLD_MASK0_CHILDACTION| FLD_MASK0_ID| FLD_MASK0_NAME| FLD_MASK0_SCOPE| 0xFu;
	
	/// <summary>
	/// ReadWrite access matches the public AdminState setter; the allowed list is the same eleven
	/// strings as the ADMIN_STATE constants.
	/// </summary>
	public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"delete-failed", "delete-pending", "deleted", "deleting", "install-failed", "install-pending", "installed", "installing", "stale", "unknown", "validated", }, new string[] {"0-4294967295"}
	);
	
	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_SCOPE, null, new string[] {}
	, new string[] {"0-4294967295"}
	);
	
	public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, (uint)1 << 0, FLD_MASK0_CHILDACTION, null, new string[] {}
	, new string[] {"0-4294967295"}
	);
	
	/// <summary>
	/// The name pattern describes 1 to 64 characters drawn from letters, digits, hyphen, dot, colon
	/// and underscore, for example license-01.5; the Name setter itself does not apply it.
	/// </summary>
	public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}
	, new string[] {"0-4294967295"}
	);
	
	public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"delete-failed", "delete-pending", "deleted", "deleting", "install-failed", "install-pending", "installed", "installing", "stale", "unknown", "validated", }, new string[] {"0-4294967295"}
	);
	
	public static readonly UcsPropertyMeta OperStateDescrMeta = new UcsPropertyMeta("OperStateDescr", "operStateDescr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
	, new string[] {"0-4294967295"}
	);
	
	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_SCOPE, null, new string[] {}
	, new string[] {"0-4294967295"}
	);
	
	/// <summary>
	/// The sacl pattern allows up to five comma-separated tokens from none, del, mod, addchild and
	/// cascade, such as del,mod; sacl is the only property here introduced at Version302a, the rest
	/// at Version141i.
	/// </summary>
	public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}
	, new string[] {"0-4294967295"}
	);
	
	/// <summary>
	/// Scope and Id are the two Naming properties, the same pair that fills the file-[Scope]:[Id]
	/// pattern in Meta and in MakeRn.
	/// </summary>
	public static readonly UcsPropertyMeta ScopeMeta = new UcsPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"A", "B", "server", "unknown", }, new string[] {"0-4294967295"}
	);
	
	/// <summary>
	/// Status accepts up to four comma-separated markers from removed, created, modified and
	/// deleted, e.g. created,modified; it lives in the inherited status field and WriteXml gates it
	/// on bit 4u.
	/// </summary>
	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}
	, new string[] {"0-4294967295"}
	);
	
	public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 510u, null, new string[] {}
	, new string[] {"0-4294967295"}
	);
	
	/// <summary>
	/// Class-level metadata: the XML name licenseFile, the rn pattern, read-only access, a list of
	/// related class names, the admin privilege and the property metas. childAction and the fsm
	/// fields have no entry in this list, yet WriteXml and LoadFromXml still handle them.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("LicenseFile", "licenseFile", "file-[Scope]:[Id]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {"EventInst", "FaultInst", "LicenseContents", "LicenseFileFsm", "LicenseFileFsmTask", "LicenseSource"}
	, new string[] {"admin"}
	, new UcsPropertyMeta[] {AdminStateMeta, DnMeta, IdMeta, NameMeta, OperStateMeta, OperStateDescrMeta, RnMeta, SaclMeta, ScopeMeta, StatusMeta, VersionMeta, }
	);
	
	// fields
	private string adminState;
	/// <summary>
	/// The fsm fields, operState, operStateDescr, sacl and version have no setter and change only
	/// in LoadFromXml, so none of them ever has a dirty bit and they appear only in a full write.
	/// </summary>
	private string childAction;
	private string fsmDescr;
	private string fsmPrev;
	/// <summary>
	/// fsmProgr and fsmTry are bytes, so LoadFromXml parses them with XmlConvert.ToByte; a value
	/// outside 0 to 255 or a non-numeric value goes to xtraProperty instead.
	/// </summary>
	private byte fsmProgr;
	private string fsmRmtInvErrCode;
	private string fsmRmtInvErrDescr;
	private string fsmRmtInvRslt;
	private string fsmStageDescr;
	private string fsmStamp;
	private string fsmStatus;
	private byte fsmTry;
	private string id;
	private string name;
	private string operState;
	private string operStateDescr;
	private string sacl;
	private string scope;
	private string version;
	
	/// <summary>
	/// Mirrors the single admin privilege given to Meta.
	/// </summary>
	public static string[] AccessPrivilege = new string[] {"admin"};
	
	/// <summary>
	/// Each writable property ORs its bit into dirtyMask0 on every assignment, even when the new
	/// value equals the old one, so assigning AdminState its current value still puts it in a Dirty
	/// write.
	/// </summary>
	public string AdminState
	{
		get {return adminState;}
		set { dirtyMask0 |= FLD_MASK0_ADMINSTATE; adminState = value;}
	}
	
	/// <summary>
	/// ChildAction can only be set from this assembly or a subclass; its setter still marks bit 5.
	/// </summary>
	protected internal string ChildAction
	{
		get {return childAction;}
		set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value;}
	}
	
	/// <summary>
	/// The Fsm getters expose values copied from XML attributes as read; with no setters, these
	/// values can never be marked dirty.
	/// </summary>
	protected internal string FsmDescr
	{
		get {return fsmDescr;}
	}
	
	protected internal string FsmPrev
	{
		get {return fsmPrev;}
	}
	
	protected internal byte FsmProgr
	{
		get {return fsmProgr;}
	}
	
	protected internal string FsmRmtInvErrCode
	{
		get {return fsmRmtInvErrCode;}
	}
	
	protected internal string FsmRmtInvErrDescr
	{
		get {return fsmRmtInvErrDescr;}
	}
	
	protected internal string FsmRmtInvRslt
	{
		get {return fsmRmtInvRslt;}
	}
	
	protected internal string FsmStageDescr
	{
		get {return fsmStageDescr;}
	}
	
	protected internal string FsmStamp
	{
		get {return fsmStamp;}
	}
	
	protected internal string FsmStatus
	{
		get {return fsmStatus;}
	}
	
	protected internal byte FsmTry
	{
		get {return fsmTry;}
	}
	
	/// <summary>
	/// Changing Id or Scope does not rebuild dn or rn, which are separate inherited fields written
	/// under their own bits.
	/// </summary>
	public string Id
	{
		get {return id;}
		set { dirtyMask0 |= FLD_MASK0_ID; id = value;}
	}
	
	/// <summary>
	/// Stores the value as given and marks bit 7; NameMeta's pattern is not applied here.
	/// </summary>
	public string Name
	{
		get {return name;}
		set { dirtyMask0 |= FLD_MASK0_NAME; name = value;}
	}
	
	public string OperState
	{
		get {return operState;}
	}
	
	public string OperStateDescr
	{
		get {return operStateDescr;}
	}
	
	public string Sacl
	{
		get {return sacl;}
	}
	
	public string Scope
	{
		get {return scope;}
		set { dirtyMask0 |= FLD_MASK0_SCOPE; scope = value;}
	}
	
	public string Version
	{
		get {return version;}
	}
	
	#region method Add child
	
	/// <summary>
	/// Appends mo to the inherited child list that childWriteXml later writes inside this element.
	/// The cast throws InvalidCastException if mo is not a UcsBase.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
	
		this.child.Add((UcsBase)mo);
	
	}
	#endregion
	
	#region Rn generator
	/// <summary>
	/// Builds the relative name in Meta's file-[Scope]:[Id] form, so scope A with id 2 gives
	/// file-A:2. string.Format turns null arguments into empty text, so MakeRn(null, null) gives
	/// file-:.
	/// </summary>
	public static string MakeRn(string scope, string id)
	{
		return string.Format("file-{0}:{1}", scope, id);
	}
	#endregion
	
	
	#region Xml Handling
	/// <summary>
	/// Uses licenseFile as the element name, the same XML name given in Meta.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "licenseFile", option);                
	}
	
	// Support classic style style where element name is a mo type name and not a ucs defined name.
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// Under Dirty, an object with nothing marked writes no element at all, not even an empty
		// one.
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
	
		w.WriteStartElement(localName);
	
		// Writable attributes follow one rule: any option other than Dirty writes them, and Dirty
		// writes them only when their bit is set. With dirtyMask0 holding just 0x80, a Dirty write
		// emits name and nothing else from this group.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
		{
			w.WriteAttributeString("adminState", adminState);
		}
		
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
		{
			w.WriteAttributeString("childAction", childAction);
		}
		
		// Bit 0 (1u) gates dn; nothing in this class sets that bit except MarkDirty.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
		{
			w.WriteAttributeString("dn", dn);
		}
		
		// Read-only attributes are written only for All; under Dirty or any other option they are
		// left out.
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("fsmDescr", fsmDescr);
		}
		
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("fsmPrev", fsmPrev);
		}
		
		if (option == WriteXmlOption.All)
		{
			// XmlConvert.ToString renders the byte as a plain invariant-culture number such as 42,
			// the form XmlConvert.ToByte accepts when LoadFromXml reads it back.
			w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
		}
		
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
		}
		
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
		}
		
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
		}
		
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
		}
		
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("fsmStamp", fsmStamp);
		}
		
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("fsmStatus", fsmStatus);
		}
		
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
		}
		
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
		{
			w.WriteAttributeString("id", id);
		}
	
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
		{
			w.WriteAttributeString("name", name);
		}
	
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("operState", operState);
		}
		
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("operStateDescr", operStateDescr);
		}
		
		// Bit 1 (2u) gates rn, paired with bit 0 for dn; in this class only MarkDirty sets it.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
		{
			w.WriteAttributeString("rn", rn);
		}
		
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("sacl", sacl);
		}
		
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SCOPE) != 0)
		{
			w.WriteAttributeString("scope", scope);
		}
		
		// Bit 2 (4u) gates the inherited status attribute.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
		{
			w.WriteAttributeString("status", status);
		}
		
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("version", version);
		}
		
		// Bit 3 (8u) gates all extra properties together. Keys pass through
		// CoreUtils.FirstCharLower here, while LoadFromXml stored them through FirstCharUpper.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
		{
			foreach (string key in this.xtraProperty.Keys)
			{
				w.WriteAttributeString (CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}
		}
		
	
		// Children are written after all attributes and before the end element, with the same
		// option this call received.
		childWriteXml(w, option);
		
		w.WriteEndElement();
	}
	
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	{
		bool empty;
		// IsEmptyElement must be read before moving to the attributes, because once the reader
		// sits on an attribute node it no longer reports the element as empty. The saved value
		// decides below whether any child content follows.
		empty = r.IsEmptyElement;
	
		// The handle is attached before any field is filled, and the same handle is passed to
		// every child created further down.
		this.SetHandle(handle);
	
		// Fields are assigned directly, not through the property setters, so this loop sets no
		// dirty bits.
		while (r.MoveToNextAttribute())
		{
			// A failed conversion is caught, such as fsmTry="300" overflowing a byte or
			// fsmProgr="abc". The raw text is then kept in xtraProperty under the attribute name
			// with its first letter raised, and the typed field keeps its previous value.
			try
			{
			switch (r.Name)
			{
				case "adminState":
					adminState = r.Value;
				break;
				
				case "childAction":
					childAction = r.Value;
				break;
				
				case "dn":
					dn = r.Value;
				break;
				
				case "fsmDescr":
					fsmDescr = r.Value;
				break;
				
				case "fsmPrev":
					fsmPrev = r.Value;
				break;
				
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
				
				case "id":
					id = r.Value;
				break;
				
				case "name":
					name = r.Value;
				break;
				
				case "operState":
					operState = r.Value;
				break;
				
				case "operStateDescr":
					operStateDescr = r.Value;
				break;
				
				case "rn":
					rn = r.Value;
				break;
				
				case "sacl":
					sacl = r.Value;
				break;
				
				case "scope":
					scope = r.Value;
				break;
				
				case "status":
					status = r.Value;
				break;
				
				case "version":
					version = r.Value;
				break;
				
			default:
				// Attributes with no matching case are kept rather than dropped, so WriteXml can
				// emit them again under bit 8u.
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				break;
			}
			}
			catch
			{
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
		}
	
		// A self-closing element has no children and no end tag, so reading on would consume nodes
		// that belong after this element.
		if (empty) return;
	
		// Reads forward until the first end tag seen at this level; text and other node kinds are
		// skipped.
		while (r.Read())
		{
			if(r.NodeType == XmlNodeType.EndElement)
			{
				break;
			}
	
			if(r.NodeType == XmlNodeType.Element)
			{
				// Each nested element becomes an object chosen by its element name through
				// ClassFactory and is added to child before it is filled. It then loads itself
				// from the same reader with the same handle. The loop needs that call to leave the
				// reader at the child's own end, so that the next EndElement seen here is this
				// element's.
				UcsBase dnObj = ClassFactory.CreateObject(r.Name);
				child.Add(dnObj);
				dnObj.LoadFromXml(r, handle);
			}
		}
	}
	#endregion
	
}
}
