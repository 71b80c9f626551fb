/*
 * Holds a read-only snapshot of a chassis state machine's status and converts it to and from XML.
 * A static constructor builds the property metadata once per type and gathers it into Meta.
 * LoadFromXml is the only place the private fields get values; it copies known attributes into
 * fields and turns each nested element into a child object through ClassFactory. WriteXml writes
 * those same fields back as attributes and then writes the children. Until LoadFromXml runs, the
 * string fields are null and the numeric fields are zero.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;



namespace Calranex.Fenvezo
{
	/// <summary>
	/// Managed object holding the state of a chassis FSM.
	/// </summary>
	public class EquipmentChassisFsm : FenvezoManagedObject
	{
		#region Constants

		public const string COMPLETION_TIME_ = "";

		/// <summary>
		/// The CURRENT_FSM_ values match, one for one and in the same order, the allowed list
		/// passed to CurrentFsmMeta, so CurrentFsm can be compared against these names instead of
		/// string literals.
		/// </summary>
		public const string CURRENT_FSM_ASSOCIATE = "Associate";

		public const string CURRENT_FSM_CHASSIS_UPGRADE = "ChassisUpgrade";

		public const string CURRENT_FSM_DISASSOCIATE = "Disassociate";

		public const string CURRENT_FSM_DYNAMIC_REALLOCATION = "DynamicReallocation";

		public const string CURRENT_FSM_OOB_STORAGE_ADMIN_CFG = "OobStorageAdminCfg";

		public const string CURRENT_FSM_POWER_CAP = "PowerCap";

		public const string CURRENT_FSM_PSU_POLICY_CONFIG = "PsuPolicyConfig";

		public const string CURRENT_FSM_REMOVE_CHASSIS = "RemoveChassis";

		public const string CURRENT_FSM_NOP = "nop";

		/// <summary>
		/// The FSM_STATUS_ names have no matching allowed-value list in this class. fsmStatus is
		/// read from and written to XML, but it has no UcsPropertyMeta entry, so nothing here
		/// checks it against these values.
		/// </summary>
		public const string FSM_STATUS_FAIL = "fail";

		public const string FSM_STATUS_IN_PROGRESS = "inProgress";

		public const string FSM_STATUS_NOP = "nop";

		public const string FSM_STATUS_PENDING = "pending";

		public const string FSM_STATUS_SKIP = "skip";

		public const string FSM_STATUS_SUCCESS = "success";

		public const string FSM_STATUS_THROTTLED = "throttled";

		/// <summary>
		/// Each RMT_ERR_CODE_ value appears with the same spelling and case in the allowed list of
		/// RmtErrCodeMeta. Matching is by exact string, so a case difference such as "ERR-DIAG"
		/// versus "ERR-Diag" counts as a different code.
		/// </summary>
		public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";

		public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";

		public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";

		public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";

		public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";

		public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";

		public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";

		public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";

		public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";

		public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";

		public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";

		public const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";

		public const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";

		public const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";

		public const string RMT_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";

		public const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";

		public const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";

		public const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";

		public const string RMT_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";

		public const string RMT_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";

		public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";

		public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";

		public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";

		public const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";

		public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";

		public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";

		public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";

		public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";

		public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";

		public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";

		public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";

		public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";

		public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";

		public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";

		public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";

		public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";

		public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";

		public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";

		public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";

		public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";

		public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";

		public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";

		public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";

		public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";

		public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";

		public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";

		public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";

		public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";

		public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";

		public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";

		public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";

		public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";

		public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";

		public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";

		public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";

		public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";

		public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";

		public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";

		public const string RMT_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";

		public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";

		public const string RMT_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";

		public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";

		public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";

		public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";

		public const string RMT_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";

		public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";

		public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";

		public const string RMT_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";

		public const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";

		public const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";

		public const string RMT_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";

		public const string RMT_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";

		public const string RMT_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";

		public const string RMT_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";

		public const string RMT_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";

		public const string RMT_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";

		public const string RMT_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";

		public const string RMT_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";

		public const string RMT_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";

		public const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";

		public const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";

		public const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";

		public const string RMT_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";

		public const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";

		public const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";

		public const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";

		public const string RMT_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";

		public const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";

		public const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";

		public const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";

		public const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";

		public const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";

		public const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";

		public const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";

		public const string RMT_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";

		public const string RMT_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";

		public const string RMT_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";

		public const string RMT_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";

		public const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";

		public const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";

		public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";

		public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";

		public const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";

		public const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";

		public const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";

		public const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";

		public const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";

		public const string RMT_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";        

        public const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";

		public const string RMT_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";

		public const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";

		public const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";

		public const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";

		public const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";

		public const string RMT_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";

		public const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";

		public const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";

		public const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";

		public const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";

		public const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";

		public const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";

		public const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";

		public const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";

		public const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";

		public const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";

		public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";

		public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";

		public const string RMT_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";

		public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";

		/// <summary>
		/// This closes the allowed list in RmtErrCodeMeta and is the only entry without the "ERR-"
		/// prefix.
		/// </summary>
		public const string RMT_ERR_CODE_NONE = "none";

		#endregion

	#region Static Property Metadata
		/// <summary>
		/// Each metadata field is static readonly and is assigned exactly once, in the static
		/// constructor below, so all instances share the same objects.
		/// </summary>
		public static readonly UcsPropertyMeta CompletionTimeMeta;
		public static readonly UcsPropertyMeta CurrentFsmMeta;
		public static readonly UcsPropertyMeta DescrMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta InstanceIdMeta;
		public static readonly UcsPropertyMeta ProgressMeta;
		public static readonly UcsPropertyMeta RmtErrCodeMeta;
		public static readonly UcsPropertyMeta RmtErrDescrMeta;
		public static readonly UcsPropertyMeta RmtRsltMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;
	#endregion

	#region Static Meta Information
		/// <summary>
		/// Describes the object class as a whole: its names, its allowed child class and its full
		/// set of property metadata.
		/// </summary>
		public static readonly UcsMoMeta Meta;
	#endregion

	#region Constructors
		/// <summary>
		/// Runs once, before the type is first used. Meta must be built last because it takes the
		/// property metadata objects as arguments; built earlier, it would capture null references,
		/// since static readonly fields start out null.
		/// </summary>
		static EquipmentChassisFsm() 
		{
			// The pattern accepts four digits, a dash, two digits, a dash and two digits, then a
			// "T" and three colon-separated two-digit groups, optionally followed by a dot and
			// exactly three digits.
			CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "" }, new string[] { "0-4294967295" });
			// The allowed values listed here are the same nine names as the CURRENT_FSM_
			// constants.
			CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "Associate", "ChassisUpgrade", "Disassociate", "DynamicReallocation", "OobStorageAdminCfg", "PowerCap", "PsuPolicyConfig", "RemoveChassis", "nop" }, new string[] { "0-4294967295" });
			// Descr allows up to 256 characters drawn from space, the listed punctuation, ASCII
			// letters and digits; because the count starts at 0, an empty value also matches.
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });
			// Dn passes the pair 0 and 256 where pattern-based properties pass null, and passes no
			// pattern itself.
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
			// The range string "0-4294967295" equals the full span of uint, and the same string is
			// attached to every property except Progress.
			InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
			// The type is byte, which holds 0 to 255, but the range given here is "0-100".
			// LoadFromXml's XmlConvert.ToByte still accepts 101 to 255, so the narrower range
			// lives only in this metadata.
			ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-100" });
			// The allowed codes repeat the RMT_ERR_CODE_ constants in the same order, ending with
			// "none".
			RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-2fa-auth-retry", "ERR-ACTIVATE-failed", "ERR-ACTIVATE-in-progress", "ERR-ACTIVATE-retry", "ERR-BIOS-TOKENS-OLD-BIOS", "ERR-BIOS-TOKENS-OLD-GARVILIA", "ERR-BIOS-network-boot-order-not-found", "ERR-BOARDCTRLUPDATE-ignore", "ERR-DIAG-cancelled", "ERR-DIAG-fsm-restarted", "ERR-DIAG-test-failed", "ERR-DNLD-authentication-failure", "ERR-DNLD-hostkey-mismatch", "ERR-DNLD-invalid-image", "ERR-DNLD-no-file", "ERR-DNLD-no-space", "ERR-DNLD-usb-unmounted", "ERR-DNS-delete-error", "ERR-DNS-get-error", "ERR-DNS-set-error", "ERR-Diagnostics-in-progress", "ERR-Diagnostics-memtest-in-progress", "ERR-Diagnostics-network-in-progress", "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HOST-fru-identity-mismatch", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-IBMC-analyze-results", "ERR-IBMC-connect-error", "ERR-IBMC-connector-info-retrieval-error", "ERR-IBMC-fru-retrieval-error", "ERR-IBMC-invalid-end-point-config", "ERR-IBMC-results-not-ready", "ERR-MAX-subscriptions-allowed-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-NTP-delete-error", "ERR-NTP-get-error", "ERR-NTP-set-error", "ERR-POWER-CAP-UNSUPPORTED", "ERR-POWER-PROFILE-IN-PROGRESS", "ERR-SERVER-mis-connect", "ERR-SWITCH-invalid-if-config", "ERR-TOKEN-request-denied", "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS", "ERR-UPDATE-failed", "ERR-UPDATE-in-progress", "ERR-UPDATE-retry", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-admin-passwd-set", "ERR-auth-issue", "ERR-auth-realm-get-error", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-cli-session-limit-reached", "ERR-create-keyring", "ERR-create-locale", "ERR-create-role", "ERR-create-tp", "ERR-create-user", "ERR-delete-locale", "ERR-delete-role", "ERR-delete-session", "ERR-delete-user", "ERR-downgrade-fail", "ERR-efi-Diagnostics--in-progress", "ERR-enable-mgmt-conn", "ERR-ep-set-error", "ERR-get-max-http-user-sessions", "ERR-http-initializing", "ERR-insufficiently-equipped", "ERR-internal-error", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-locale-set-error", "ERR-max-userid-sessions-reached", "ERR-missing-method", "ERR-modify-locale", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-locale", "ERR-modify-user-role", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-get-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-reset-adapter", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-session-cache-full", "ERR-session-not-found", "ERR-set-min-passphrase-length", "ERR-set-network", "ERR-set-password-strength-check", "ERR-set-port-channel", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-plus-get-error", "ERR-tacacs-set-error", "ERR-test-error-1", "ERR-test-error-2", "ERR-timezone-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "none" }, new string[] { "0-4294967295" });
			// RmtErrDescr uses the pair 0 and 510 in the slots where Dn and Rn use 0 and 256.
			RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
			// The pattern allows up to 32 comma-terminated result names followed by at most one
			// more, giving a comma-separated list of up to 33 names. For example, "timeout"
			// matches, and so does "failure,timeout", which is one name from the repeated group
			// plus one final name.
			RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] { "0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
			// Sacl is the only property tied to Version302a; every other property uses
			// Version211a. Its pattern allows up to four comma-terminated flags plus one final
			// flag, so at most five of none, del, mod, addchild and cascade.
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
			// Status is the only property registered as ReadWrite; every other property is
			// ReadOnly.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

			// The property array lists twelve entries in alphabetical order. childAction and
			// fsmStatus are parsed and written by this class but are not in the array, while dn,
			// rn and status are in the array but are not declared in this class, so they come from
			// the base.
			Meta = new UcsMoMeta("EquipmentChassisFsm", "equipmentChassisFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.OutputOnly, new string[] { "EquipmentChassisFsmStage" }, new string[] { "" }, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta });
		}
    #endregion

	#region Property accessors
        /// <summary>
        /// Exposed as protected internal rather than public, like FsmStatus. Its value comes only
        /// from the "childAction" attribute in LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string CompletionTime
        {
            get
            {
                return completionTime;
            }
        }

        public string CurrentFsm
        {
            get
            {
                return currentFsm;
            }
        }

        public string Descr
        {
            get
            {
                return descr;
            }
        }

        /// <summary>
        /// Gets the raw "fsmStatus" attribute string. Nothing in this class checks it against the
        /// FSM_STATUS_ constants.
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return fsmStatus;
            }
        }

        /// <summary>
        /// Stays 0 until LoadFromXml reads a valid "instanceId" attribute. If parsing fails, the
        /// previous value is kept.
        /// </summary>
        public uint InstanceId
        {
            get
            {
                return instanceId;
            }
        }

        /// <summary>
        /// Stays 0 until loaded. A parse failure, such as "300", which overflows a byte, leaves the
        /// previous value in place.
        /// </summary>
        public byte Progress
        {
            get
            {
                return progress;
            }
        }

        public string RmtErrCode
        {
            get
            {
                return rmtErrCode;
            }
        }

        public string RmtErrDescr
        {
            get
            {
                return rmtErrDescr;
            }
        }

        public string RmtRslt
        {
            get
            {
                return rmtRslt;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
    #endregion
    #region Constructor
		/// <summary>
		/// Sets nothing, so every field starts at its language default until LoadFromXml fills it.
		/// </summary>
		public EquipmentChassisFsm()
		{
		}
    #endregion

	#region Builder
	/// <summary>
	/// Uses an explicit cast, so passing a ManagedObject that is not a UcsBase throws
	/// InvalidCastException instead of adding it. Objects added here are written by WriteXml along
	/// with the children that LoadFromXml creates.
	/// </summary>
	public void AddChild(ManagedObject mo) 
        {
            this.child.Add((UcsBase)mo);
        }
    #endregion

	#region Readers

        /// <summary>
        /// Delegates to the three-argument overload with "equipmentChassisFsm", the same XML name
        /// given to Meta, so callers get the class's own element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "equipmentChassisFsm", option);
        }

		/// <summary>
		/// The localName parameter lets a caller write this object under a different element name;
		/// the attributes and children stay the same.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
		{
            // When writing dirty objects only, a clean object writes nothing at all, not even an
            // empty element.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) 
                return;
			w.WriteStartElement(localName);
			// Each attribute is written only under WriteXmlOption.Default. With any other option
			// that passes the dirty check, the element is written with none of this class's
			// attributes, and only childWriteXml adds content.
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("completionTime", completionTime);
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("currentFsm", currentFsm);
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("fsmStatus", fsmStatus);
			}
			if (option == WriteXmlOption.Default)
			{
				// XmlConvert formats numbers in a culture-independent way, so a progress of 45 is
				// always written as "45".
				w.WriteAttributeString("instanceId", XmlConvert.ToString(instanceId));
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("progress", XmlConvert.ToString(progress));
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("rmtErrCode", rmtErrCode);
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("rmtRslt", rmtRslt);
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("status", status);
			}
			// Children are written before WriteEndElement so they appear nested inside this
			// element, in the form that LoadFromXml's child loop reads back.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on this object's start element. It reads the
		/// attributes first, then, unless the element is empty, reads each nested element into a
		/// new child object until it reaches the closing tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
		{
            // This must be read now, because after MoveToNextAttribute the reader sits on an
            // attribute node, where IsEmptyElement is false.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before parsing and is passed to every child's LoadFromXml, so
            // the whole subtree shares the same handle.
            this.SetHandle(handle);
            
			// Each attribute is handled on its own. A failure on one attribute is caught inside
			// the loop, so the remaining attributes are still read.
			while (r.MoveToNextAttribute())
			{
                try {
				   switch (r.Name)
				   {
						   case "childAction":
								childAction = r.Value;
								break;
						   case "completionTime":
								completionTime = r.Value;
								break;
						   case "currentFsm":
								currentFsm = r.Value;
								break;
						   case "descr":
								descr = r.Value;
								break;
						   case "dn":
								dn = r.Value;
								break;
						   case "fsmStatus":
								fsmStatus = r.Value;
								break;
						   case "instanceId":
								// XmlConvert.ToUInt32 throws on text that is not a number or does
								// not fit in a uint, such as "-1"; the catch block below handles
								// that case.
								instanceId = XmlConvert.ToUInt32(r.Value);
								break;
						   case "progress":
								// XmlConvert.ToByte throws for values above 255 or for non-numeric
								// text, which routes the attribute to xtraProperty.
								progress = XmlConvert.ToByte(r.Value);
								break;
						   case "rmtErrCode":
								rmtErrCode = r.Value;
								break;
						   case "rmtErrDescr":
								rmtErrDescr = r.Value;
								break;
						   case "rmtRslt":
								rmtRslt = r.Value;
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
						   default:
								// Unknown attribute names are kept rather than dropped, stored
								// under the name with its first letter capitalized, so "fooBar" is
								// stored as "FooBar".
								xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
								break;
				   }
                   } catch 
			       {
                       // A value that failed conversion is stored the same way as an unknown
                       // attribute, with its raw text. The typed field keeps whatever value it had
                       // before.
                       xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                   }
			}
			// An empty element has no content and no end tag, so reading further would consume the
			// parent's next node.
			if (isEmptyElement)
				return;

			// Each Read moves forward one node. The loop ends at the first EndElement it meets at
			// this level, which is this element's closing tag, provided each child's LoadFromXml
			// consumes its own subtree up to its end tag.
			while (r.Read())
			{
				// Stops at the closing tag, leaving the reader positioned on it for the caller.
				if (r.NodeType == XmlNodeType.EndElement) 
                    break;
				// Text, whitespace and comment nodes between children are skipped; only elements
				// become child objects.
				if (r.NodeType != XmlNodeType.Element) 
                    continue;
				// The element name picks the class to create. The child is added to the list
				// before it loads, so it stays in the list even if its own parsing throws partway
				// through.
				UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
			}
		}
    #endregion

	#region Members
        /// <summary>
        /// Replaces the whole mask with FLD_MASK0 instead of combining it with bits already set, so
        /// after this call exactly the four low bits are set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Holds the raw "childAction" attribute text; it is null until loaded.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Kept as the raw attribute string and never parsed into a date-time type.
        /// </summary>
        private string completionTime;

        private string currentFsm;

        private string descr;

        private string fsmStatus;

        /// <summary>
        /// A uint field to match XmlConvert.ToUInt32 in LoadFromXml and the uint type given to
        /// InstanceIdMeta.
        /// </summary>
        private uint instanceId;

        /// <summary>
        /// Stored as a byte, so it cannot hold values above 255, even though the metadata range
        /// stops at 100.
        /// </summary>
        private byte progress;

        private string rmtErrCode;

        private string rmtErrDescr;

        /// <summary>
        /// Kept as a single string, so a comma-separated list such as "failure,timeout" is not
        /// split into separate values.
        /// </summary>
        private string rmtRslt;

        /// <summary>
        /// Read-only here; its metadata ties it to Version302a, unlike the other fields.
        /// </summary>
        private string sacl;

        public static string[] AccessPrivilege = new string[] { "" };
	#endregion

	#region Factory Methods
		/// <summary>
		/// Always returns the same fixed name, matching the "fsm" name given to Meta, so a parent
		/// can hold at most one object of this class under that name.
		/// </summary>
		public static string MakeRn()
		{
			return "fsm";
		}
    #endregion
    #region Masks
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets exactly the four lowest bits of dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = (UInt32)15; 
        
    #endregion
}

}
