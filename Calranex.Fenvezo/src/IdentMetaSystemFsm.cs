/*
 * Models a read-only state-machine status object whose values arrive as XML attributes and are
 * written back out as XML. LoadFromXml fills the private fields from one element's attributes. It
 * keeps unknown or unparsable attributes in xtraProperty and builds nested child objects through
 * ClassFactory. WriteXml emits the same attributes under the element name identMetaSystemFsm,
 * followed by those children. The static UcsPropertyMeta fields and Meta describe each property's
 * XML name, type, pattern and allowed values, and the string constants repeat many of those values
 * for comparisons. Fields have getters only, so LoadFromXml is the only path shown here that
 * changes them.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	/// <summary>
	/// Inherits dn, rn, status, child, xtraProperty, dirtyMask0 and the XML helpers from
	/// FenvezoManagedObject; this class adds the state-machine fields and their metadata.
	/// </summary>
	public class IdentMetaSystemFsm : FenvezoManagedObject
	{
		public const string COMPLETION_TIME_ = @"";
		/// <summary>
		/// These three values are the same, in the same order, as the allowed-value array of
		/// CurrentFsmMeta. If a value is added to one, add it to the other.
		/// </summary>
		public const string CURRENT_FSM_NOP = @"nop";
		public const string CURRENT_FSM_SYNC = @"sync";
		public const string CURRENT_FSM_UCSC_UNIV_SYNC = @"ucscUnivSync";
		/// <summary>
		/// No UcsPropertyMeta in this class lists these status values, and fsmStatus has no meta of
		/// its own. They exist only as constants for comparison with FsmStatus.
		/// </summary>
		public const string FSM_STATUS_FAIL = @"fail";
		public const string FSM_STATUS_IN_PROGRESS = @"inProgress";
		public const string FSM_STATUS_NOP = @"nop";
		public const string FSM_STATUS_PENDING = @"pending";
		public const string FSM_STATUS_SKIP = @"skip";
		public const string FSM_STATUS_SUCCESS = @"success";
		public const string FSM_STATUS_THROTTLED = @"throttled";
		/// <summary>
		/// The RMT_ERR_CODE_ constants, through RMT_ERR_CODE_NONE, repeat the allowed-value array
		/// of RmtErrCodeMeta entry for entry. Adding a code means updating both places.
		/// </summary>
		public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = @"ERR-2fa-auth-retry";
		public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = @"ERR-ACTIVATE-failed";
		public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = @"ERR-ACTIVATE-in-progress";
		public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = @"ERR-ACTIVATE-retry";
		public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = @"ERR-BIOS-TOKENS-OLD-BIOS";
		public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = @"ERR-BIOS-TOKENS-OLD-GARVILIA";
		public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = @"ERR-BIOS-network-boot-order-not-found";
		public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = @"ERR-BOARDCTRLUPDATE-ignore";
		public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = @"ERR-DIAG-cancelled";
		public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = @"ERR-DIAG-fsm-restarted";
		public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = @"ERR-DIAG-test-failed";
		public const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = @"ERR-DNLD-authentication-failure";
		public const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = @"ERR-DNLD-hostkey-mismatch";
		public const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE = @"ERR-DNLD-invalid-image";
		public const string RMT_ERR_CODE_ERR_DNLD_NO_FILE = @"ERR-DNLD-no-file";
		public const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE = @"ERR-DNLD-no-space";
		public const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = @"ERR-DNLD-usb-unmounted";
		public const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR = @"ERR-DNS-delete-error";
		public const string RMT_ERR_CODE_ERR_DNS_GET_ERROR = @"ERR-DNS-get-error";
		public const string RMT_ERR_CODE_ERR_DNS_SET_ERROR = @"ERR-DNS-set-error";
		public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = @"ERR-Diagnostics-in-progress";
		public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = @"ERR-Diagnostics-memtest-in-progress";
		public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = @"ERR-Diagnostics-network-in-progress";
		public const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = @"ERR-FILTER-illegal-format";
		public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = @"ERR-FSM-no-such-state";
		public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = @"ERR-HOST-fru-identity-mismatch";
		public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = @"ERR-HTTP-set-error";
		public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = @"ERR-HTTPS-set-error";
		public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = @"ERR-IBMC-analyze-results";
		public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = @"ERR-IBMC-connect-error";
		public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = @"ERR-IBMC-connector-info-retrieval-error";
		public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = @"ERR-IBMC-fru-retrieval-error";
		public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = @"ERR-IBMC-invalid-end-point-config";
		public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = @"ERR-IBMC-results-not-ready";
		public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = @"ERR-MAX-subscriptions-allowed-error";
		public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = @"ERR-MO-CONFIG-child-object-cant-be-configured";
		public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = @"ERR-MO-META-no-such-object-class";
		public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = @"ERR-MO-PROPERTY-no-such-property";
		public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = @"ERR-MO-PROPERTY-value-out-of-range";
		public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = @"ERR-MO-access-denied";
		public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = @"ERR-MO-deletion-rule-violation";
		public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = @"ERR-MO-duplicate-object";
		public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = @"ERR-MO-illegal-containment";
		public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = @"ERR-MO-illegal-creation";
		public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = @"ERR-MO-illegal-iterator-state";
		public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = @"ERR-MO-illegal-object-lifecycle-transition";
		public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = @"ERR-MO-naming-rule-violation";
		public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = @"ERR-MO-object-not-found";
		public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = @"ERR-MO-resource-allocation";
		public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = @"ERR-NTP-delete-error";
		public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = @"ERR-NTP-get-error";
		public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = @"ERR-NTP-set-error";
		public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = @"ERR-POWER-CAP-UNSUPPORTED";
		public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = @"ERR-POWER-PROFILE-IN-PROGRESS";
		public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = @"ERR-SERVER-mis-connect";
		public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = @"ERR-SWITCH-invalid-if-config";
		public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = @"ERR-TOKEN-request-denied";
		public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = @"ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
		public const string RMT_ERR_CODE_ERR_UPDATE_FAILED = @"ERR-UPDATE-failed";
		public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = @"ERR-UPDATE-in-progress";
		public const string RMT_ERR_CODE_ERR_UPDATE_RETRY = @"ERR-UPDATE-retry";
		public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = @"ERR-aaa-config-modify-error";
		public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = @"ERR-acct-realm-set-error";
		public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = @"ERR-admin-passwd-set";
		public const string RMT_ERR_CODE_ERR_AUTH_ISSUE = @"ERR-auth-issue";
		public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = @"ERR-auth-realm-get-error";
		public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = @"ERR-auth-realm-set-error";
		public const string RMT_ERR_CODE_ERR_AUTHENTICATION = @"ERR-authentication";
		public const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = @"ERR-authorization-required";
		public const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = @"ERR-cli-session-limit-reached";
		public const string RMT_ERR_CODE_ERR_CREATE_KEYRING = @"ERR-create-keyring";
		public const string RMT_ERR_CODE_ERR_CREATE_LOCALE = @"ERR-create-locale";
		public const string RMT_ERR_CODE_ERR_CREATE_ROLE = @"ERR-create-role";
		public const string RMT_ERR_CODE_ERR_CREATE_TP = @"ERR-create-tp";
		public const string RMT_ERR_CODE_ERR_CREATE_USER = @"ERR-create-user";
		public const string RMT_ERR_CODE_ERR_DELETE_LOCALE = @"ERR-delete-locale";
		public const string RMT_ERR_CODE_ERR_DELETE_ROLE = @"ERR-delete-role";
		public const string RMT_ERR_CODE_ERR_DELETE_SESSION = @"ERR-delete-session";
		public const string RMT_ERR_CODE_ERR_DELETE_USER = @"ERR-delete-user";
		public const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL = @"ERR-downgrade-fail";
		public const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = @"ERR-efi-Diagnostics--in-progress";
		public const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN = @"ERR-enable-mgmt-conn";
		public const string RMT_ERR_CODE_ERR_EP_SET_ERROR = @"ERR-ep-set-error";
		public const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = @"ERR-get-max-http-user-sessions";
		public const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING = @"ERR-http-initializing";
		public const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = @"ERR-insufficiently-equipped";
		public const string RMT_ERR_CODE_ERR_INTERNAL_ERROR = @"ERR-internal-error";
		public const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR = @"ERR-ldap-delete-error";
		public const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR = @"ERR-ldap-get-error";
		public const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = @"ERR-ldap-group-modify-error";
		public const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = @"ERR-ldap-group-set-error";
		public const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR = @"ERR-ldap-set-error";
		public const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR = @"ERR-locale-set-error";
		public const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = @"ERR-max-userid-sessions-reached";
		public const string RMT_ERR_CODE_ERR_MISSING_METHOD = @"ERR-missing-method";
		public const string RMT_ERR_CODE_ERR_MODIFY_LOCALE = @"ERR-modify-locale";
		public const string RMT_ERR_CODE_ERR_MODIFY_ROLE = @"ERR-modify-role";
		public const string RMT_ERR_CODE_ERR_MODIFY_USER = @"ERR-modify-user";
		public const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE = @"ERR-modify-user-locale";
		public const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE = @"ERR-modify-user-role";
		public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = @"ERR-provider-group-modify-error";
		public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = @"ERR-provider-group-set-error";
		public const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR = @"ERR-radius-get-error";
		public const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = @"ERR-radius-global-set-error";
		public const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = @"ERR-radius-group-set-error";
		public const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR = @"ERR-radius-set-error";
		public const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT = @"ERR-request-timeout";
		public const string RMT_ERR_CODE_ERR_RESET_ADAPTER = @"ERR-reset-adapter";
		public const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR = @"ERR-role-set-error";
		public const string RMT_ERR_CODE_ERR_SECONDARY_NODE = @"ERR-secondary-node";
		public const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY = @"ERR-service-not-ready";
		public const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL = @"ERR-session-cache-full";
		public const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND = @"ERR-session-not-found";
		public const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = @"ERR-set-min-passphrase-length";
		public const string RMT_ERR_CODE_ERR_SET_NETWORK = @"ERR-set-network";
		public const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = @"ERR-set-password-strength-check";
		public const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL = @"ERR-set-port-channel";
		public const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = @"ERR-store-pre-login-banner-msg";
		public const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR = @"ERR-tacacs-enable-error";
		public const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = @"ERR-tacacs-global-set-error";
		public const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = @"ERR-tacacs-group-set-error";
		public const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = @"ERR-tacacs-plus-get-error";
		public const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR = @"ERR-tacacs-set-error";
		public const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = @"ERR-test-error-1";
		public const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = @"ERR-test-error-2";
		public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = @"ERR-timezone-set-error";
		public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = @"ERR-user-account-expired";
		public const string RMT_ERR_CODE_ERR_USER_SET_ERROR = @"ERR-user-set-error";
		public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = @"ERR-xml-parse-error";
		/// <summary>
		/// The only code value without the ERR- prefix; it ends both this constant list and
		/// RmtErrCodeMeta's allowed-value array.
		/// </summary>
		public const string RMT_ERR_CODE_NONE = @"none";
		
		/// <summary>
		/// The pattern accepts four-digit, two-digit and two-digit groups joined by hyphens, then T
		/// and three colon-separated two-digit groups. An optional dot and exactly three digits may
		/// follow, so a fractional part of two or four digits does not fit.
		/// </summary>
		public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {@""}, new string[] {"0-4294967295"});
		/// <summary>
		/// Every meta here passes the C# property name first and the XML attribute name second.
		/// LoadFromXml and WriteXml must use that second name, here currentFsm.
		/// </summary>
		public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"nop", "sync", "ucscUnivSync"}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn pass 0 and 256 in the two positions where most metas pass null, and
		/// RmtErrDescrMeta passes 0 and 510 there.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// typeof(uint) matches the XmlConvert.ToUInt32 parse in LoadFromXml, and the trailing
		/// range string 0-4294967295 spans exactly the uint range.
		/// </summary>
		public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The range string is 0-100 while the field is a byte. Parsing in LoadFromXml only rejects
		/// values outside 0-255, so 150 loads, 300 does not.
		/// </summary>
		public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-100"});
		/// <summary>
		/// This allowed-value list is duplicated by the RMT_ERR_CODE_ constants above; keep both
		/// lists identical.
		/// </summary>
		public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-2fa-auth-retry", "ERR-ACTIVATE-failed", "ERR-ACTIVATE-in-progress", "ERR-ACTIVATE-retry", "ERR-BIOS-TOKENS-OLD-BIOS", "ERR-BIOS-TOKENS-OLD-GARVILIA", "ERR-BIOS-network-boot-order-not-found", "ERR-BOARDCTRLUPDATE-ignore", "ERR-DIAG-cancelled", "ERR-DIAG-fsm-restarted", "ERR-DIAG-test-failed", "ERR-DNLD-authentication-failure", "ERR-DNLD-hostkey-mismatch", "ERR-DNLD-invalid-image", "ERR-DNLD-no-file", "ERR-DNLD-no-space", "ERR-DNLD-usb-unmounted", "ERR-DNS-delete-error", "ERR-DNS-get-error", "ERR-DNS-set-error", "ERR-Diagnostics-in-progress", "ERR-Diagnostics-memtest-in-progress", "ERR-Diagnostics-network-in-progress", "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HOST-fru-identity-mismatch", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-IBMC-analyze-results", "ERR-IBMC-connect-error", "ERR-IBMC-connector-info-retrieval-error", "ERR-IBMC-fru-retrieval-error", "ERR-IBMC-invalid-end-point-config", "ERR-IBMC-results-not-ready", "ERR-MAX-subscriptions-allowed-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-NTP-delete-error", "ERR-NTP-get-error", "ERR-NTP-set-error", "ERR-POWER-CAP-UNSUPPORTED", "ERR-POWER-PROFILE-IN-PROGRESS", "ERR-SERVER-mis-connect", "ERR-SWITCH-invalid-if-config", "ERR-TOKEN-request-denied", "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS", "ERR-UPDATE-failed", "ERR-UPDATE-in-progress", "ERR-UPDATE-retry", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-admin-passwd-set", "ERR-auth-issue", "ERR-auth-realm-get-error", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-cli-session-limit-reached", "ERR-create-keyring", "ERR-create-locale", "ERR-create-role", "ERR-create-tp", "ERR-create-user", "ERR-delete-locale", "ERR-delete-role", "ERR-delete-session", "ERR-delete-user", "ERR-downgrade-fail", "ERR-efi-Diagnostics--in-progress", "ERR-enable-mgmt-conn", "ERR-ep-set-error", "ERR-get-max-http-user-sessions", "ERR-http-initializing", "ERR-insufficiently-equipped", "ERR-internal-error", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-locale-set-error", "ERR-max-userid-sessions-reached", "ERR-missing-method", "ERR-modify-locale", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-locale", "ERR-modify-user-role", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-get-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-reset-adapter", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-session-cache-full", "ERR-session-not-found", "ERR-set-min-passphrase-length", "ERR-set-network", "ERR-set-password-strength-check", "ERR-set-port-channel", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-plus-get-error", "ERR-tacacs-set-error", "ERR-test-error-1", "ERR-test-error-2", "ERR-timezone-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "none"}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern allows up to 32 comma-terminated result tokens followed by at most one
		/// unterminated token. For example, timeout,failure matches as timeout, plus failure.
		/// </summary>
		public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// SaclMeta alone uses _VersionMeta.Version302a; every other meta here uses Version211a.
		/// The pattern permits at most 4 comma-terminated tokens plus one more, so up to 5 in
		/// total, e.g. del,mod,cascade.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only meta here with AccessType.ReadWrite. Its pattern takes up to 3
		/// comma-terminated tokens plus one more, so at most 4, e.g. created,modified.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// 0xFu sets the four lowest bits of the mask.
		/// </summary>
		private const uint FLD_MASK0 = 0xFu;

		/// <summary>
		/// Assigns rather than ORs. After this call dirtyMask0 holds exactly the four bits of
		/// FLD_MASK0, and any other bits it held are cleared.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Ties the class together: the XML element name identMetaSystemFsm, which WriteXml also
		/// uses; the rn fsm, which MakeRn also returns; and IdentMetaSystemFsmStage as the listed
		/// child class. It also sets read access and the twelve property metas. childAction and
		/// fsmStatus have no entry in that meta array.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("IdentMetaSystemFsm", "identMetaSystemFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] {"IdentMetaSystemFsmStage"}, new string[] {""}, new UcsPropertyMeta[] {CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta});

		/// <summary>
		/// A single-element array shared by all instances; the element is the same literal passed
		/// in Meta's second string array.
		/// </summary>
		public static string[] AccessPrivilege = {""};

		/// <summary>
		/// Backing fields for the getters below. Only LoadFromXml assigns them, and any attribute
		/// that is missing from the XML leaves its field at its default: null for strings, 0 for
		/// instanceId and progress.
		/// </summary>
		private string childAction;
		private string completionTime;
		private string currentFsm;
		private string descr;
		private string fsmStatus;
		private uint instanceId;
		private byte progress;
		private string rmtErrCode;
		private string rmtErrDescr;
		private string rmtRslt;
		private string sacl;

		/// <summary>
		/// ChildAction and FsmStatus are protected internal, unlike the public getters, and neither
		/// has a UcsPropertyMeta entry.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction; } }
		public string CompletionTime { get { return this.completionTime; } }
		public string CurrentFsm { get { return this.currentFsm; } }
		public string Descr { get { return this.descr; } }
		/// <summary>
		/// Holds whatever fsmStatus attribute text was read. It is not checked against the
		/// FSM_STATUS_ constants.
		/// </summary>
		protected internal string FsmStatus { get { return this.fsmStatus; } }
		public uint InstanceId { get { return this.instanceId; } }
		public byte Progress { get { return this.progress; } }
		public string RmtErrCode { get { return this.rmtErrCode; } }
		public string RmtErrDescr { get { return this.rmtErrDescr; } }
		public string RmtRslt { get { return this.rmtRslt; } }
		public string Sacl { get { return this.sacl; } }

		  /// <summary>
		  /// Casts to UcsBase before adding, so an argument that is not a UcsBase throws
		  /// InvalidCastException and the child list is left unchanged.
		  /// </summary>
		  public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }


		/// <summary>
		/// Uses the same element name that Meta and LoadFromXml's caller expect, so output produced
		/// here can be read back by LoadFromXml.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
		{
			WriteXml(w, "identMetaSystemFsm", option);
		}

		/// <summary>
		/// Writes one element and its nested children. The option controls both whether anything is
		/// written and whether attributes are included.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
		{
			// Under Dirty with no dirty bits, nothing is written at all, not even an empty
			// element, and the children are skipped as well.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			// For any option other than Defaults that gets past the check above, the element is
			// written with no attributes. Only the children and the end tag follow.
			w.WriteStartElement(localName);
			// Each attribute has its own Defaults check. A single attribute can therefore be moved
			// to another option without touching the others.
			if (option == WriteXmlOption.Defaults)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.Defaults)
			{
				w.WriteAttributeString("completionTime", this.completionTime);
			}
			if (option == WriteXmlOption.Defaults)
			{
				w.WriteAttributeString("currentFsm", this.currentFsm);
			}
			if (option == WriteXmlOption.Defaults)
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if (option == WriteXmlOption.Defaults)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.Defaults)
			{
				w.WriteAttributeString("fsmStatus", this.fsmStatus);
			}
			if (option == WriteXmlOption.Defaults)
			{
				// XmlConvert gives culture-independent text, so the value reads back through
				// XmlConvert.ToUInt32 in LoadFromXml unchanged.
				w.WriteAttributeString("instanceId", XmlConvert.ToString((uint)this.instanceId));
			}
			if (option == WriteXmlOption.Defaults)
			{
				// Written as a byte, so the text stays within 0-255 and reloads through
				// XmlConvert.ToByte.
				w.WriteAttributeString("progress", XmlConvert.ToString((byte)this.progress));
			}
			if (option == WriteXmlOption.Defaults)
			{
				w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
			}
			if (option == WriteXmlOption.Defaults)
			{
				w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
			}
			if (option == WriteXmlOption.Defaults)
			{
				w.WriteAttributeString("rmtRslt", this.rmtRslt);
			}
			if (option == WriteXmlOption.Defaults)
			{
				// dn, rn and status are inherited fields, written here in alphabetical order with
				// the class's own attributes.
				w.WriteAttributeString("rn", this.rn);
			}
			if (option == WriteXmlOption.Defaults)
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
			if (option == WriteXmlOption.Defaults)
			{
				// status is written in the same Defaults-only way as the read-only attributes,
				// even though its meta marks it ReadWrite.
				w.WriteAttributeString("status", this.status);
			}
			// Children receive the same option, so under Dirty each child decides for itself
			// whether it appears. This call must come before WriteEndElement so the children nest
			// inside this element.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader positioned on this object's start element. It consumes the
		/// attributes, then the content up to and including the matching end tag, and leaves the
		/// reader just past it.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before the attribute loop because, once the reader sits on an attribute,
			// IsEmptyElement reports false. Without this copy, an empty element would send the
			// method into reading its parent's content.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is stored before any attribute is parsed and is passed unchanged to every
			// child loaded below.
			this.SetHandle(handle);
			// Visits each attribute once. When the loop ends, the reader stays on the last
			// attribute, from which the later Read continues into the element's content.
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Matching is by exact, case-sensitive attribute name, so Dn or DN would fall
					// to the default branch.
					switch (r.Name)
					{
						case "childAction":
						this.childAction = r.Value;
						break;
						case "completionTime":
						this.completionTime = r.Value;
						break;
						case "currentFsm":
						this.currentFsm = r.Value;
						break;
						case "descr":
						this.descr = r.Value;
						break;
						case "dn":
						this.dn = r.Value;
						break;
						case "fsmStatus":
						this.fsmStatus = r.Value;
						break;
						// Text such as -1, 4294967296 or abc makes XmlConvert.ToUInt32 throw. The
						// catch below then stores the raw text in xtraProperty, and instanceId
						// keeps its previous value.
						case "instanceId":
						this.instanceId = XmlConvert.ToUInt32(r.Value);
						break;
						// Same pattern as instanceId. For example, 255 loads into progress, while
						// 256 throws and ends up in xtraProperty instead.
						case "progress":
						this.progress = XmlConvert.ToByte(r.Value);
						break;
						case "rmtErrCode":
						this.rmtErrCode = r.Value;
						break;
						case "rmtErrDescr":
						this.rmtErrDescr = r.Value;
						break;
						case "rmtRslt":
						this.rmtRslt = r.Value;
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
						// Attributes this class does not know are kept, not dropped. They are
						// stored under the name as returned by CoreUtils.FirstCharUpper.
						default:
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// Reached when a parse above throws. The attribute is then recorded the same
					// way as an unknown one, and loading continues with the next attribute.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no content and no end tag, so returning here leaves the
			// reader positioned correctly for the caller.
			if (isEmptyElement) return;
			// If the input runs out before an end tag, Read returns false and the method simply
			// returns.
			while (r.Read())
			{
				// The first end tag seen here is this element's own. Each nested child's
				// LoadFromXml consumes that child's end tag before control comes back to this
				// loop.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace, comments and other non-element nodes inside this element are
				// skipped.
				if (r.NodeType == XmlNodeType.Element)
				{
					// The child's type is chosen from the element name alone, through
					// ClassFactory, so every nested element name must be one the factory can
					// create.
					UcsBase obj = ClassFactory.CreateObject(r.Name);
					// The child is added to the list before it loads. If its loading throws, the
					// partly filled child stays in the list.
					child.Add(obj);
					obj.LoadFromXml(r, handle);
				}
			}
		}

		  /// <summary>
		  /// Returns the same fixed fsm that Meta declares, so every instance has that rn no matter
		  /// what its properties hold.
		  /// </summary>
		  public static string MakeRn() { string rn = "fsm"; return rn; }
	}
}
