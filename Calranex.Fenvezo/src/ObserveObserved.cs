/*
 * Models one observed-item managed object that round-trips through XML. LoadFromXml fills its
 * fields and child objects from a reader element, and WriteXml writes them back as attributes and
 * nested elements. Each writable property's setter records a bit in dirtyMask0, so a Dirty-mode
 * write can emit only the changed attributes; read-only and FSM fields are emitted only in Normal
 * mode. Static metadata describes each property and the class, and MakeRn builds the relative name
 * from the two naming properties. Attributes that are unknown or fail to parse are kept in
 * xtraProperty and can be written back.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
	public class ObserveObserved : FenvezoManagedObject
	{
		/// <summary>
		/// FSM_PREV values use the same strings as the FSM_STATUS values below, so a previous-state
		/// value can be compared directly with a status value.
		/// </summary>
		public const string FSM_PREV_RESOLVE_CONTROLLER_FSM_BEGIN = "ResolveControllerFsmBegin";
		public const string FSM_PREV_RESOLVE_CONTROLLER_FSM_EXECUTE = "ResolveControllerFsmExecute";
		public const string FSM_PREV_RESOLVE_CONTROLLER_FSM_FAIL = "ResolveControllerFsmFail";
		public const string FSM_PREV_RESOLVE_CONTROLLER_FSM_SUCCESS = "ResolveControllerFsmSuccess";
		public const string FSM_PREV_RESOLVE_POLICY_FSM_BEGIN = "ResolvePolicyFsmBegin";
		public const string FSM_PREV_RESOLVE_POLICY_FSM_EXECUTE = "ResolvePolicyFsmExecute";
		public const string FSM_PREV_RESOLVE_POLICY_FSM_FAIL = "ResolvePolicyFsmFail";
		public const string FSM_PREV_RESOLVE_POLICY_FSM_SUCCESS = "ResolvePolicyFsmSuccess";
		public const string FSM_PREV_RESOLVE_RESOURCE_FSM_BEGIN = "ResolveResourceFsmBegin";
		public const string FSM_PREV_RESOLVE_RESOURCE_FSM_EXECUTE = "ResolveResourceFsmExecute";
		public const string FSM_PREV_RESOLVE_RESOURCE_FSM_FAIL = "ResolveResourceFsmFail";
		public const string FSM_PREV_RESOLVE_RESOURCE_FSM_SUCCESS = "ResolveResourceFsmSuccess";
		public const string FSM_PREV_RESOLVE_VMFSM_BEGIN = "ResolveVMFsmBegin";
		public const string FSM_PREV_RESOLVE_VMFSM_EXECUTE = "ResolveVMFsmExecute";
		public const string FSM_PREV_RESOLVE_VMFSM_FAIL = "ResolveVMFsmFail";
		public const string FSM_PREV_RESOLVE_VMFSM_SUCCESS = "ResolveVMFsmSuccess";
		/// <summary>
		/// "nop" appears in both the previous-state and status sets.
		/// </summary>
		public const string FSM_PREV_NOP = "nop";
		/// <summary>
		/// Remote invocation error codes that fsmRmtInvErrCode can hold. Nothing in this class
		/// checks the loaded value against them, so any string from XML is kept as it arrives.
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
		/// "none" is the error-code value here; it is a separate constant from the FSM_STAMP_NEVER
		/// value below.
		/// </summary>
		public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
		/// <summary>
		/// FSM_STAMP_NEVER is a value fsmStamp can hold in place of a real stamp; it is stored as a
		/// plain string like any other stamp.
		/// </summary>
		public const string FSM_STAMP_NEVER = "never";
		/// <summary>
		/// Status constants mirror the FSM_PREV set above string for string.
		/// </summary>
		public const string FSM_STATUS_RESOLVE_CONTROLLER_FSM_BEGIN = "ResolveControllerFsmBegin";
		public const string FSM_STATUS_RESOLVE_CONTROLLER_FSM_EXECUTE = "ResolveControllerFsmExecute";
		public const string FSM_STATUS_RESOLVE_CONTROLLER_FSM_FAIL = "ResolveControllerFsmFail";
		public const string FSM_STATUS_RESOLVE_CONTROLLER_FSM_SUCCESS = "ResolveControllerFsmSuccess";
		public const string FSM_STATUS_RESOLVE_POLICY_FSM_BEGIN = "ResolvePolicyFsmBegin";
		public const string FSM_STATUS_RESOLVE_POLICY_FSM_EXECUTE = "ResolvePolicyFsmExecute";
		public const string FSM_STATUS_RESOLVE_POLICY_FSM_FAIL = "ResolvePolicyFsmFail";
		public const string FSM_STATUS_RESOLVE_POLICY_FSM_SUCCESS = "ResolvePolicyFsmSuccess";
		public const string FSM_STATUS_RESOLVE_RESOURCE_FSM_BEGIN = "ResolveResourceFsmBegin";
		public const string FSM_STATUS_RESOLVE_RESOURCE_FSM_EXECUTE = "ResolveResourceFsmExecute";
		public const string FSM_STATUS_RESOLVE_RESOURCE_FSM_FAIL = "ResolveResourceFsmFail";
		public const string FSM_STATUS_RESOLVE_RESOURCE_FSM_SUCCESS = "ResolveResourceFsmSuccess";
		public const string FSM_STATUS_RESOLVE_VMFSM_BEGIN = "ResolveVMFsmBegin";
		public const string FSM_STATUS_RESOLVE_VMFSM_EXECUTE = "ResolveVMFsmExecute";
		public const string FSM_STATUS_RESOLVE_VMFSM_FAIL = "ResolveVMFsmFail";
		public const string FSM_STATUS_RESOLVE_VMFSM_SUCCESS = "ResolveVMFsmSuccess";
		public const string FSM_STATUS_NOP = "nop";
		/// <summary>
		/// The four accepted spellings match the allowed-value list in HierarchicalMeta. The setter
		/// does not validate them, so a caller can store any string.
		/// </summary>
		public const string HIERARCHICAL_FALSE = "false";
		public const string HIERARCHICAL_NO = "no";
		public const string HIERARCHICAL_TRUE = "true";
		public const string HIERARCHICAL_YES = "yes";
		/// <summary>
		/// These match the allowed values in IsDeletedMeta. IsDeleted has no setter, so the value
		/// only arrives through LoadFromXml.
		/// </summary>
		public const string IS_DELETED_FALSE = "false";
		public const string IS_DELETED_NO = "no";
		public const string IS_DELETED_TRUE = "true";
		public const string IS_DELETED_YES = "yes";

		#region Property Meta

		/// <summary>
		/// DataSrcAppType is described as ReadWrite, which matches its public setter and its dirty
		/// bit FLD_MASK0_DATASRCAPPTYPE.
		/// </summary>
		public static readonly UcsPropertyMeta DataSrcAppTypeMeta = new UcsPropertyMeta("DataSrcAppType", "dataSrcAppType", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// DataSrcSysId and Id are the only properties with AccessType.Naming. They fill the two
		/// placeholders in the Meta naming pattern and are the two arguments of MakeRn.
		/// </summary>
		public static readonly UcsPropertyMeta DataSrcSysIdMeta = new UcsPropertyMeta("DataSrcSysId", "dataSrcSysId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta GenNumMeta = new UcsPropertyMeta("GenNum", "genNum", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The allowed-value list here mirrors the HIERARCHICAL_* constants.
		/// </summary>
		public static readonly UcsPropertyMeta HierarchicalMeta = new UcsPropertyMeta("Hierarchical", "hierarchical", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta IsDeletedMeta = new UcsPropertyMeta("IsDeleted", "isDeleted", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		/// <summary>
		/// ObservedDn is ReadWrite and has its own dirty bit, FLD_MASK0_OBSERVEDDN.
		/// </summary>
		public static readonly UcsPropertyMeta ObservedDnMeta = new UcsPropertyMeta("ObservedDn", "observedDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The Sacl pattern accepts a comma-separated list of the five flags none, del, mod,
		/// addchild and cascade, for example "del,mod,cascade". This meta carries Version302a,
		/// while every other property here uses Version211a.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is Internal and accepts a comma-separated list drawn from removed, created,
		/// modified and deleted, for example "created,modified". WriteXml gates it on dirty bit
		/// 0x4.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		#endregion

		#region Mo Meta

		/// <summary>
		/// The naming pattern "observed-[DataSrcSysId]-[Id]" is the same shape MakeRn produces. The
		/// string array lists the child class names, followed by the required privilege and all
		/// eleven property metas. The FSM fields and childAction have no entry in this array.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("ObserveObserved", "observeObserved", "observed-[DataSrcSysId]-[Id]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {"EventInst", "FaultInst", "ObserveFilter", "ObserveObservedFsm", "ObserveObservedFsmTask"}, new string[] {"admin"}, new UcsPropertyMeta[] { DataSrcAppTypeMeta, DataSrcSysIdMeta, DnMeta, GenNumMeta, HierarchicalMeta, IdMeta, IsDeletedMeta, ObservedDnMeta, RnMeta, SaclMeta, StatusMeta });

		#endregion

		#region Access Privilege

		/// <summary>
		/// The privilege list repeats the "admin" entry given to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };

		#endregion

		#region Fields

		/// <summary>
		/// Backing fields hold the last loaded or assigned values. LoadFromXml writes them
		/// directly, bypassing the setters, so loading leaves dirtyMask0 untouched.
		/// </summary>
		private string childAction;
		private string dataSrcAppType;
		private uint dataSrcSysId;
		/// <summary>
		/// The fsm* fields and their getters are read-only from outside. LoadFromXml is their only
		/// writer here, and WriteXml emits them only in Normal mode.
		/// </summary>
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
		/// <summary>
		/// genNum, isDeleted and sacl are read-only as well. They come from XML and are written
		/// back only in Normal mode.
		/// </summary>
		private uint genNum;
		private string hierarchical;
		private uint id;
		private string isDeleted;
		private string observedDn;
		private string sacl;

		#endregion

		#region Managed Object Contructor

		/// <summary>
		/// The constructor sets nothing, so strings start null and numbers start at 0 until
		/// LoadFromXml or a setter assigns them.
		/// </summary>
		public ObserveObserved()
		{
		}

		#endregion

		//Add child.
		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
			// Children added this way are written by childWriteXml in WriteXml.
			child.Add((UcsBase)mo);
		}

		#region Property

		/// <summary>
		/// Each setter ORs its bit into dirtyMask0 before storing the value. Assigning a value
		/// equal to the current one still marks the field dirty.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; } }

		/// <summary>
		/// Setting DataSrcAppType raises bit 0x20, so a Dirty-mode WriteXml will include
		/// dataSrcAppType.
		/// </summary>
		public string DataSrcAppType { get { return this.dataSrcAppType; } set { dirtyMask0 |= FLD_MASK0_DATASRCAPPTYPE; this.dataSrcAppType = value; } }

		public uint DataSrcSysId { get { return this.dataSrcSysId; } set { dirtyMask0 |= FLD_MASK0_DATASRCSYSID; this.dataSrcSysId = value; } }

		/// <summary>
		/// FsmDescr through FsmTry expose loaded FSM state only. With no setters, they never touch
		/// the dirty mask.
		/// </summary>
		protected internal string FsmDescr { get { return this.fsmDescr; } }

		protected internal string FsmPrev { get { return this.fsmPrev; } }

		protected internal byte FsmProgr { get { return this.fsmProgr; } }

		protected internal string FsmRmtInvErrCode { get { return this.fsmRmtInvErrCode; } }

		protected internal string FsmRmtInvErrDescr { get { return this.fsmRmtInvErrDescr; } }

		protected internal string FsmRmtInvRslt { get { return this.fsmRmtInvRslt; } }

		protected internal string FsmStageDescr { get { return this.fsmStageDescr; } }

		protected internal string FsmStamp { get { return this.fsmStamp; } }

		protected internal string FsmStatus { get { return this.fsmStatus; } }

		protected internal byte FsmTry { get { return this.fsmTry; } }

		public uint GenNum { get { return this.genNum; } }

		/// <summary>
		/// Setting Hierarchical raises bit 0x80. For example, after MarkDirty is never called and
		/// only Hierarchical is set, the mask holds 0x80 and a Dirty write emits just hierarchical.
		/// </summary>
		public string Hierarchical { get { return this.hierarchical; } set { dirtyMask0 |= FLD_MASK0_HIERARCHICAL; this.hierarchical = value; } }

		public uint Id { get { return this.id; } set { dirtyMask0 |= FLD_MASK0_ID; this.id = value; } }

		/// <summary>
		/// IsDeleted and Sacl are getters only, matching their ReadOnly metas.
		/// </summary>
		public string IsDeleted { get { return this.isDeleted; } }

		public string ObservedDn { get { return this.observedDn; } set { dirtyMask0 |= FLD_MASK0_OBSERVEDDN; this.observedDn = value; } }

		public string Sacl { get { return this.sacl; } }

		#endregion

		#region Constants

		/// <summary>
		/// This class's own dirty bits start at 0x10. WriteXml uses 0x1 for dn, 0x2 for rn, 0x4 for
		/// status and 0x8 for extra properties as literal values.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x10;
		private const uint FLD_MASK0_DATASRCAPPTYPE = 0x20;
		private const uint FLD_MASK0_DATASRCSYSID = 0x40;
		private const uint FLD_MASK0_HIERARCHICAL = 0x80;
		private const uint FLD_MASK0_ID = 0x100;
		private const uint FLD_MASK0_OBSERVEDDN = 0x200;
		/// <summary>
		/// FLD_MASK0 is the OR of every bit from 0x1 through 0x200: 0x0F from the literal bits plus
		/// 0x3F0 from the named ones gives 0x3FF.
		/// </summary>
		private const uint FLD_MASK0 = 0x3FF;

		#endregion

		#region Virtual Functions

		public override void MarkDirty()
		{
			// MarkDirty sets every bit, so the next Dirty-mode WriteXml behaves like a full write
			// for all mask-gated attributes, including dn, rn, status and extra properties.
			dirtyMask0 = FLD_MASK0;
		}

		#endregion

		#region Write Xml

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "observeObserved", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In Dirty mode, an object with nothing changed writes no element at all, not even an
			// empty start and end tag.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			// Mask-gated attributes are written in every mode except Dirty; in Dirty mode, they
			// are written only when their bit is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
				w.WriteAttributeString("childAction", this.childAction);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DATASRCAPPTYPE) != 0)
				w.WriteAttributeString("dataSrcAppType", this.dataSrcAppType);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DATASRCSYSID) != 0)
				w.WriteAttributeString("dataSrcSysId", XmlConvert.ToString(this.dataSrcSysId));

			// Bit 0x1 gates dn, which is stored in an inherited field rather than one declared
			// here.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
				w.WriteAttributeString("dn", this.dn);

			// FSM and other read-only attributes use "== Normal", so any option other than Normal,
			// not only Dirty, leaves them out.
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
				w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("genNum", XmlConvert.ToString(this.genNum));

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_HIERARCHICAL) != 0)
				w.WriteAttributeString("hierarchical", this.hierarchical);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
				w.WriteAttributeString("id", XmlConvert.ToString(this.id));

			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("isDeleted", this.isDeleted);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OBSERVEDDN) != 0)
				w.WriteAttributeString("observedDn", this.observedDn);

			// rn and status are inherited fields gated by the literal bits 0x2 and 0x4.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
				w.WriteAttributeString("rn", this.rn);

			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("sacl", this.sacl);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
				w.WriteAttributeString("status", this.status);

			// Extra properties were stored with their first letter upper-cased on load, and are
			// written here with it lower-cased again. For example, an attribute "fooBar" was kept
			// as "FooBar" and is written as "fooBar".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
				foreach (string k in xtraProperty.Keys)
					w.WriteAttributeString(CoreUtils.FirstCharLower(k), xtraProperty[k]);

			// Children are written inside this element after all attributes, with the same option,
			// before the end tag closes it.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion

		#region Load

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement must be read before moving to the attributes, because once the reader
			// sits on an attribute node this property no longer reports the element's state.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is stored on this object and is also passed to every child loaded below.
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Attribute matching is by exact, case-sensitive name. Known names go to
					// fields; any other name falls through to default.
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dataSrcAppType":
							this.dataSrcAppType = r.Value;
							break;
						case "dataSrcSysId":
							// XmlConvert.ToUInt32 throws on text that is not a valid unsigned
							// 32-bit number, which sends this attribute to the catch block.
							this.dataSrcSysId = XmlConvert.ToUInt32(r.Value);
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
							// fsmProgr and fsmTry are bytes, so a value such as "300" overflows
							// and throws. The raw text then lands in xtraProperty as "FsmProgr"
							// instead of in the field.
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
						case "genNum":
							this.genNum = XmlConvert.ToUInt32(r.Value);
							break;
						case "hierarchical":
							this.hierarchical = r.Value;
							break;
						case "id":
							this.id = XmlConvert.ToUInt32(r.Value);
							break;
						case "isDeleted":
							this.isDeleted = r.Value;
							break;
						case "observedDn":
							this.observedDn = r.Value;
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
							// Unknown attributes are kept with their first character upper-cased,
							// so WriteXml can later emit them again.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (System.Exception)
				{
					// On a conversion failure, the field keeps its earlier value and the raw
					// attribute text is stored as an extra property under the upper-cased name.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no children or end tag, so the method returns without
			// reading further.
			if (isEmptyElement)
			{
				return;
			}
			// The method reads nodes until the first EndElement it meets and ignores text and
			// other node types. This works only if each child's LoadFromXml consumes that child's
			// own subtree, including its end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				else if (r.NodeType == XmlNodeType.Element)
				{
					// The element name picks the class to instantiate, so nested elements are not
					// limited to the child classes listed in Meta.
					UcsBase mo = ClassFactory.CreateObject(r.Name);
					child.Add(mo);
					// Each child is added before it is loaded and shares this object's handle. A
					// child element that is self-closing returns at once, which leaves the reader
					// ready for the next sibling.
					mo.LoadFromXml(r, handle);
				}
			}
		}
		#endregion

		#region Static Methods

		public static string MakeRn(uint dataSrcSysId, uint id)
		{
			// MakeRn joins the two naming values into the Meta pattern. For example, MakeRn(3, 17)
			// returns "observed-3-17", and MakeRn(0, 0) returns "observed-0-0".
			return string.Format("observed-{0}-{1}", dataSrcSysId.ToString(), id.ToString());
		}

		#endregion

	}
}
