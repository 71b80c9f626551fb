/*
 * Represents one tech-support record as a managed object that is filled from XML attributes and
 * child elements and written back out as XML. Writable properties set a bit in the inherited dirty
 * mask when they are assigned. Under the Dirty option, WriteXml checks that mask, so only changed
 * attributes and the flagged identity fields are emitted. Read-only and FSM fields are set only by
 * LoadFromXml and are emitted only under the All option. Attributes that are unknown or fail to
 * parse go into the inherited extra-property table and are written back with their first letter
 * lowered, so they survive a load-and-write round trip. Static metadata gives each property's XML
 * name, type, access and allowed values, and MakeRn builds the relative name from the creation
 * timestamp.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	/// <summary>
	/// The object's place in the containing tree comes from CreationTS: the naming pattern in Meta
	/// and the MakeRn helper both turn that number into the relative name.
	/// </summary>
	public class SysdebugTechSupport : FenvezoManagedObject
	{
		/// <summary>
		/// Allowed values of adminState. AdminStateMeta lists these five as its permitted values.
		/// </summary>
		public const string ADMIN_STATE_CREATED = "created";
		public const string ADMIN_STATE_DELETE = "delete";
		public const string ADMIN_STATE_INIT = "init";
		public const string ADMIN_STATE_PREPARE_DOWNLOAD = "prepare-download";
		public const string ADMIN_STATE_START = "start";
		/// <summary>
		/// Values reported in fsmPrev. They repeat the FSM_STATUS strings one for one, so a
		/// previous stage and a current stage can be compared as plain strings.
		/// </summary>
		public const string FSM_PREV_DELETE_TECH_SUP_FILE_BEGIN = "DeleteTechSupFileBegin";
		public const string FSM_PREV_DELETE_TECH_SUP_FILE_FAIL = "DeleteTechSupFileFail";
		public const string FSM_PREV_DELETE_TECH_SUP_FILE_LOCAL = "DeleteTechSupFileLocal";
		public const string FSM_PREV_DELETE_TECH_SUP_FILE_PEER = "DeleteTechSupFilePeer";
		public const string FSM_PREV_DELETE_TECH_SUP_FILE_SUCCESS = "DeleteTechSupFileSuccess";
		public const string FSM_PREV_DOWNLOAD_BEGIN = "DownloadBegin";
		public const string FSM_PREV_DOWNLOAD_COPY_PRIMARY = "DownloadCopyPrimary";
		public const string FSM_PREV_DOWNLOAD_COPY_SUB = "DownloadCopySub";
		public const string FSM_PREV_DOWNLOAD_DELETE_PRIMARY = "DownloadDeletePrimary";
		public const string FSM_PREV_DOWNLOAD_DELETE_SUB = "DownloadDeleteSub";
		public const string FSM_PREV_DOWNLOAD_FAIL = "DownloadFail";
		public const string FSM_PREV_DOWNLOAD_SUCCESS = "DownloadSuccess";
		public const string FSM_PREV_INITIATE_BEGIN = "InitiateBegin";
		public const string FSM_PREV_INITIATE_FAIL = "InitiateFail";
		public const string FSM_PREV_INITIATE_LOCAL = "InitiateLocal";
		public const string FSM_PREV_INITIATE_SUCCESS = "InitiateSuccess";
		public const string FSM_PREV_NOP = "nop";
		/// <summary>
		/// Codes that may appear in fsmRmtInvErrCode. LoadFromXml stores the incoming string as is,
		/// without matching it against this list, so a code outside the list is still kept.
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
		/// Values of fsmStatus, string for string the same as the FSM_PREV set above.
		/// </summary>
		public const string FSM_STATUS_DELETE_TECH_SUP_FILE_BEGIN = "DeleteTechSupFileBegin";
		public const string FSM_STATUS_DELETE_TECH_SUP_FILE_FAIL = "DeleteTechSupFileFail";
		public const string FSM_STATUS_DELETE_TECH_SUP_FILE_LOCAL = "DeleteTechSupFileLocal";
		public const string FSM_STATUS_DELETE_TECH_SUP_FILE_PEER = "DeleteTechSupFilePeer";
		public const string FSM_STATUS_DELETE_TECH_SUP_FILE_SUCCESS = "DeleteTechSupFileSuccess";
		public const string FSM_STATUS_DOWNLOAD_BEGIN = "DownloadBegin";
		public const string FSM_STATUS_DOWNLOAD_COPY_PRIMARY = "DownloadCopyPrimary";
		public const string FSM_STATUS_DOWNLOAD_COPY_SUB = "DownloadCopySub";
		public const string FSM_STATUS_DOWNLOAD_DELETE_PRIMARY = "DownloadDeletePrimary";
		public const string FSM_STATUS_DOWNLOAD_DELETE_SUB = "DownloadDeleteSub";
		public const string FSM_STATUS_DOWNLOAD_FAIL = "DownloadFail";
		public const string FSM_STATUS_DOWNLOAD_SUCCESS = "DownloadSuccess";
		public const string FSM_STATUS_INITIATE_BEGIN = "InitiateBegin";
		public const string FSM_STATUS_INITIATE_FAIL = "InitiateFail";
		public const string FSM_STATUS_INITIATE_LOCAL = "InitiateLocal";
		public const string FSM_STATUS_INITIATE_SUCCESS = "InitiateSuccess";
		public const string FSM_STATUS_NOP = "nop";
		/// <summary>
		/// Allowed values of the read-only operState, as listed in OperStateMeta.
		/// </summary>
		public const string OPER_STATE_AVAILABLE = "available";
		public const string OPER_STATE_AVAILABLE_ON_SUBORDINATE = "available-on-subordinate";
		public const string OPER_STATE_FAILED = "failed";
		public const string OPER_STATE_IN_PROGRESS = "in-progress";
		public const string OPER_STATE_UNAVAILABLE = "unavailable";
		/// <summary>
		/// Allowed values of the read-only switchId, as listed in SwitchIdMeta.
		/// </summary>
		public const string SWITCH_ID_A = "A";
		public const string SWITCH_ID_B = "B";
		public const string SWITCH_ID_NONE = "NONE";
		/// <summary>
		/// The WriteXml checks show that bits 0 to 3 of dirtyMask0 belong to the inherited dn, rn,
		/// status and extra-property table. This class's own writable fields therefore start at bit
		/// 4 and run through bit 8.
		/// </summary>
		private const uint FLD_MASK0_ADMINSTATE = 1u << 4;
		private const uint FLD_MASK0_CHILDACTION = 1u << 5;
		private const uint FLD_MASK0_CREATIONTS = 1u << 6;
		private const uint FLD_MASK0_DESCR = 1u << 7;
		private const uint FLD_MASK0_NAME = 1u << 8;
		/// <summary>
		/// All nine used bits, 0 through 8, set at once: 511 is 2^9 - 1, or 0x1FF. MarkDirty
		/// assigns this value so that every writable attribute, inherited ones included, counts as
		/// changed.
		/// </summary>
		private const uint FLD_MASK0 = 511u;

		/// <summary>
		/// Property metadata. Each entry pairs the .NET property name with its XML attribute name,
		/// value type, the version that introduced it and its access kind. The first string array
		/// holds the allowed values, here the five admin states.
		/// </summary>
		public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.READ_WRITE, null, null, null, new string[]{ADMIN_STATE_CREATED, ADMIN_STATE_DELETE, ADMIN_STATE_INIT, ADMIN_STATE_PREPARE_DOWNLOAD, ADMIN_STATE_START}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta CreationTSMeta = new UcsPropertyMeta("CreationTS", "creationTS", typeof(ulong), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.NA, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern allows 0 to 256 characters taken from letters, digits, space and the listed
		/// punctuation. An empty description matches.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.READ_ONLY, 0, 1u << 8, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.READ_WRITE, 1, 1u << 7, null, new string[] {}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[]{OPER_STATE_AVAILABLE, OPER_STATE_AVAILABLE_ON_SUBORDINATE, OPER_STATE_FAILED, OPER_STATE_IN_PROGRESS, OPER_STATE_UNAVAILABLE}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.READ_ONLY, 0, 1u << 8, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Unlike the other properties, Sacl is tied to Version302a. Its pattern accepts up to five
		/// comma-separated tokens from none, del, mod, addchild and cascade, e.g. "del,mod". The
		/// empty string also matches.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta SizeMeta = new UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Status accepts up to four comma-separated change markers from removed, created, modified
		/// and deleted, e.g. "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[]{SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE}, new string[]{"0-4294967295"});
		/// <summary>
		/// Ts must have the form YYYY-MM-DDThh:mm:ss, all digits, with an optional dot and
		/// three-digit millisecond part.
		/// </summary>
		public static readonly UcsPropertyMeta TsMeta = new UcsPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta UriMeta = new UcsPropertyMeta("Uri", "uri", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.READ_ONLY, 0, 510u, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Class metadata. It gives the XML element name sysdebugTechSupport and the relative-name
		/// pattern tech-support-[CreationTS]. It also lists the child class names this object may
		/// contain, the privileges admin and operations, and the property metadata defined above.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("SysdebugTechSupport", "sysdebugTechSupport", "tech-support-[CreationTS]", _VersionMeta.Version141i, UcsMoMeta.AccessType.READ_ONLY, new string[]{"EventInst", "FaultInst", "SysdebugTechSupportCmdOpt", "SysdebugTechSupportFsm", "SysdebugTechSupportFsmTask"}, new string[]{"admin", "operations"}, new UcsPropertyMeta[]{AdminStateMeta, CreationTSMeta, DescrMeta, DnMeta, NameMeta, OperStateMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta, SwitchIdMeta, TsMeta, UriMeta});

		/// <summary>
		/// Backing fields start at null or zero. LoadFromXml assigns only the fields whose
		/// attributes are present, so a missing attribute leaves the field at its earlier value.
		/// </summary>
		private string adminState = null;
		private string childAction = null;
		private ulong creationTS = 0;
		private string descr = null;
		private string fsmDescr = null;
		private string fsmPrev = null;
		/// <summary>
		/// fsmProgr and fsmTry are bytes. An incoming value above 255 fails XmlConvert.ToByte and
		/// is filed in the extra-property table instead.
		/// </summary>
		private byte fsmProgr = 0;
		private string fsmRmtInvErrCode = null;
		private string fsmRmtInvErrDescr = null;
		private string fsmRmtInvRslt = null;
		private string fsmStageDescr = null;
		private string fsmStamp = null;
		private string fsmStatus = null;
		private byte fsmTry = 0;
		private string name = null;
		private string operState = null;
		private string sacl = null;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt32, so a negative or larger-than-32-bit size string is
		/// handled by the catch in LoadFromXml.
		/// </summary>
		private uint size = 0;
		private string switchId = null;
		private string ts = null;
		private string uri = null;

		/// <summary>
		/// Holds the same privilege pair that is passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin", "operations"};

		/// <summary>
		/// Sets every bit, including the inherited dn, rn, status and extra-property bits. A Dirty
		/// write that follows emits all writable attributes, but still none of the read-only ones.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		#region Child Accessor Methods

		/// <summary>
		/// The cast requires mo to be a UcsBase; any other ManagedObject throws
		/// InvalidCastException. Duplicates are not checked, so adding the same child twice lists
		/// it twice.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		#endregion


		#region Property Accessor Methods

		/// <summary>
		/// Each setter ORs its bit into dirtyMask0, even when the new value equals the old one.
		/// Nothing in this class clears those bits.
		/// </summary>
		public string AdminState { get { return adminState; } set { dirtyMask0 |= FLD_MASK0_ADMINSTATE; adminState = value; } }
		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
		public ulong CreationTS { get { return creationTS; } set { dirtyMask0 |= FLD_MASK0_CREATIONTS; creationTS = value; } }
		public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }
		/// <summary>
		/// The FSM fields have getters only. Their values come solely from LoadFromXml, and
		/// WriteXml emits them only under WriteXmlOption.All.
		/// </summary>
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
		public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
		/// <summary>
		/// Public but read-only. Like the FSM fields, these are set only while loading.
		/// </summary>
		public string OperState { get { return operState; } }
		public string Sacl { get { return sacl; } }
		public uint Size { get { return size; } }
		public string SwitchId { get { return switchId; } }
		public string Ts { get { return ts; } }
		public string Uri { get { return uri; } }
		#endregion
		#region Constructors

		public SysdebugTechSupport()
		{
		}

		#endregion


		#region Serialization/Deserialization

		/// <summary>
		/// Uses the class's own element name and passes the option to the overload below, which
		/// does all the writing.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "sysdebugTechSupport", option);
		}

		/// <summary>
		/// Attributes are written in a fixed order, alphabetical by attribute name, then the extra
		/// properties, then child elements inside the same element.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object whose IsDirty reports false produces no element at all, not
			// even an empty one.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			else
			{
				w.WriteStartElement(localName);
				// For writable fields this test passes under any option other than Dirty. Under
				// Dirty it passes only when the field's bit is set. For example, after only Descr
				// is assigned, bit 7 is the only bit set among this class's own fields, so descr
				// is the only one of them in the output.
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
				{
					w.WriteAttributeString("adminState", adminState);
				}
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
				{
					w.WriteAttributeString("childAction", childAction);
				}
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CREATIONTS) != 0)
				{
					// XmlConvert gives a culture-independent number string, which matches the
					// XmlConvert.ToUInt64 parse in LoadFromXml.
					w.WriteAttributeString("creationTS", XmlConvert.ToString(creationTS));
				}
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
				{
					w.WriteAttributeString("descr", descr);
				}
				// Bit 0 of dirtyMask0 marks the inherited dn.
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 0)) != 0)
				{
					w.WriteAttributeString("dn", dn);
				}
				// Read-only values are written only for All; Dirty and any other option skip them.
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
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
				{
					w.WriteAttributeString("name", name);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("operState", operState);
				}
				// Bit 1 of dirtyMask0 marks the inherited rn.
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 1)) != 0)
				{
					w.WriteAttributeString("rn", rn);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("sacl", sacl);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("size", XmlConvert.ToString(size));
				}
				// Bit 2 of dirtyMask0 marks the inherited status.
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 2)) != 0)
				{
					w.WriteAttributeString("status", status);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("switchId", switchId);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("ts", ts);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("uri", uri);
				}
				// Bit 3 covers the whole extra-property table at once. Keys were stored with a
				// capital first letter, so lowering it here restores the attribute name as it was
				// read, e.g. key FooBar is written as fooBar.
				if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 3)) != 0)
				{
					foreach (string key in xtraProperty.Keys)
					{
						w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
					}
				}
				// Children are written inside this element before its end tag, and they receive
				// the same option.
				childWriteXml(w, option);
				w.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader on this object's start element. It reads the attributes first, then,
		/// unless the element is empty, creates and loads child elements until it reaches the
		/// matching end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving onto the attributes, because IsEmptyElement is only meaningful
			// while the reader is on the element node; on an attribute node it reports false.
			bool isEmptyElement = r.IsEmptyElement;
			// The same handle is later passed to each child's LoadFromXml.
			SetHandle(handle);
			while(r.MoveToNextAttribute()) {
				try {
					// Attribute names are matched by exact, case-sensitive string comparison.
					switch(r.Name) {
					case "adminState":
						adminState = r.Value;
						break;
					case "childAction":
						childAction = r.Value;
						break;
					case "creationTS":
						// A value that is not a valid unsigned 64-bit number throws here. The
						// catch below then files it as an extra property, and creationTS keeps its
						// earlier value.
						creationTS = XmlConvert.ToUInt64(r.Value);
						break;
					case "descr":
						descr = r.Value;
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
					case "name":
						name = r.Value;
						break;
					case "operState":
						operState = r.Value;
						break;
					case "rn":
						rn = r.Value;
						break;
					case "sacl":
						sacl = r.Value;
						break;
					case "size":
						size = XmlConvert.ToUInt32(r.Value);
						break;
					case "status":
						status = r.Value;
						break;
					case "switchId":
						switchId = r.Value;
						break;
					case "ts":
						ts = r.Value;
						break;
					case "uri":
						uri = r.Value;
						break;
					default:
						// Unknown attributes are kept under their name with the first letter
						// upper-cased, e.g. fooBar is stored as FooBar, and WriteXml reverses
						// this.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception) {
					// Reached when a numeric conversion fails, e.g. fsmTry="300" overflows a byte.
					// The raw text is saved as an extra property under the capitalized name, and
					// the typed field keeps its previous value.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no content and no separate end tag, so loading stops once the
			// attributes are read.
			if (isEmptyElement)
			{
				return;
			}
			// The loop returns at the first end tag it meets. That tag is this element's own, as
			// long as each child's load reads through its own end tag the way this method does.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Each child is built by ClassFactory from its tag name and added to the children
				// before it loads, then loads from the same reader and handle. Text, comments and
				// other node types fall through and are skipped.
				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase ele = ClassFactory.CreateObject(r.Name);
					child.Add(ele);
					ele.LoadFromXml(r, handle);
				}
			}
		}

		#region key generation method
		/// <summary>
		/// Builds the relative name in the form given by Meta's naming pattern. For example, a
		/// creationTS of 1234 gives "tech-support-1234", with the number in plain decimal digits.
		/// </summary>
		public static string MakeRn(ulong creationTS)
		{
			return string.Format("tech-support-{0}", creationTS.ToString());
		}
		#endregion
		#endregion
	}
}
