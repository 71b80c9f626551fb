/*
 * Models one FSM record as a managed object that is filled from XML and written back to XML, with
 * read-only properties over private fields. LoadFromXml copies the element's attributes into those
 * fields, sends values it cannot match or parse to xtraProperty, and then builds one child object
 * through ClassFactory for each nested element. WriteXml emits the same fields as attributes in
 * alphabetical order and then hands the children to childWriteXml inside the same element. The
 * static descriptors describe each property and the class, including the relative name fsm that
 * MakeRn also returns. MarkDirty sets the inherited dirty mask, and a Dirty-mode WriteXml skips
 * the object whenever IsDirty reports false.
 */
using System;
using System.Collections.Concurrent;

using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	/// <summary>
	///<pre>
	///FSM to allow the user to refresh the End Point State.
	///</pre>
	///</summary>
	public class PkiEpFsm : FenvezoManagedObject
	{

		#region _UCSMPROPERTIES
		/// <summary>
		/// Its value is the empty string, the same as the single entry in the string array that
		/// CompletionTimeMeta passes after its pattern.
		/// </summary>
		public const string COMPLETION_TIME_ = "";
		
		/// <summary>
		/// The two CURRENT_FSM_ strings are the same two values in CurrentFsmMeta's value list, so
		/// comparing CurrentFsm against these constants covers every listed value; CURRENT_FSM_NOP
		/// and FSM_STATUS_NOP share the string nop.
		/// </summary>
		public const string CURRENT_FSM_NOP = "nop";
		public const string CURRENT_FSM_UPDATE_EP = "updateEp";
		
		/// <summary>
		/// Constant representing fail
		/// </summary>
		public const string FSM_STATUS_FAIL = "fail";
		/// <summary>
		/// Constant representing inProgress
		/// </summary>
		public const string FSM_STATUS_IN_PROGRESS = "inProgress";
		/// <summary>
		/// Constant representing nop
		/// </summary>
		public const string FSM_STATUS_NOP = "nop";
		/// <summary>
		/// Constant representing pending
		/// </summary>
		public const string FSM_STATUS_PENDING = "pending";
		/// <summary>
		/// Constant representing skip
		/// </summary>
		public const string FSM_STATUS_SKIP = "skip";
		/// <summary>
		/// Constant representing success
		/// </summary>
		public const string FSM_STATUS_SUCCESS = "success";
		/// <summary>
		/// Constant representing throttled
		/// </summary>
		public const string FSM_STATUS_THROTTLED = "throttled";

		/// <summary>
		/// The RMT_ERR_CODE_ constants give names to the remote error-code strings; comparisons
		/// with == in C# are case-sensitive, and these values mix forms such as ERR-DIAG- and
		/// ERR-Diagnostics-, so a received code must be matched exactly as written.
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

		/// <summary>
		/// These three Diagnostics codes and ERR-DIAG-test-failed above are separate values; a
		/// check for one does not match the others.
		/// </summary>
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

		/// <summary>
		/// Kept exactly as written, hyphens included, because an equality check against RmtErrCode
		/// only succeeds on the identical string.
		/// </summary>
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
		/// Constant representing none
		/// </summary>
		public const string RMT_ERR_CODE_NONE = "none";
		#endregion

		/// <summary>
		/// Four low bits set, since 15 is binary 1111; MarkDirty assigns this whole mask to
		/// dirtyMask0 in one step.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Each descriptor passes the C# property name, the XML attribute name, the CLR type, a
		/// version constant, an access type, two further arguments, a pattern string, a value list
		/// and a range string. For completionTime the pattern spells out a four-digit year,
		/// two-digit month and day, a T, two-digit hour, minute and second, then an optional dot
		/// with exactly three digits.
		/// </summary>
		public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new [] {""}, new [] {"0-4294967295"});
		
		/// <summary>
		/// The range string 0-4294967295 is the full span of a 32-bit unsigned integer and appears
		/// on every descriptor here except ProgressMeta.
		/// </summary>
		public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new [] {"nop","updateEp"}, new [] {"0-4294967295"});
		
		/// <summary>
		/// The pattern allows up to 256 characters drawn from letters, digits, space and the listed
		/// punctuation; double and single quotes, angle brackets, equals, backslash, caret and
		/// backtick are outside that character class.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new [] {"0-4294967295"});
		
		/// <summary>
		/// Dn, Rn and RmtErrDescr are the only descriptors that pass numbers in the two arguments
		/// the others leave null; here they are 0x0 and 0x100, that is 0 and 256.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new [] {"0-4294967295"});

		/// <summary>
		/// The uint type matches how the field is handled: read with XmlConvert.ToUInt32 and
		/// written with XmlConvert.ToString.
		/// </summary>
		public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new [] {"0-4294967295"});

		/// <summary>
		/// Declared as byte, whose own range is 0 to 255, while the range string is 0-100;
		/// LoadFromXml uses XmlConvert.ToByte, so an attribute of 150 parses into the field while
		/// 300 throws and is kept in xtraProperty instead.
		/// </summary>
		public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new [] {"0-100"});

		/// <summary>
		/// The value list holds each RMT_ERR_CODE_ value in the order the constants are declared,
		/// ending with none.
		/// </summary>
		public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new [] {"ERR-2fa-auth-retry","ERR-ACTIVATE-failed","ERR-ACTIVATE-in-progress","ERR-ACTIVATE-retry","ERR-BIOS-TOKENS-OLD-BIOS","ERR-BIOS-TOKENS-OLD-GARVILIA","ERR-BIOS-network-boot-order-not-found","ERR-BOARDCTRLUPDATE-ignore","ERR-DIAG-cancelled","ERR-DIAG-fsm-restarted","ERR-DIAG-test-failed","ERR-DNLD-authentication-failure","ERR-DNLD-hostkey-mismatch","ERR-DNLD-invalid-image","ERR-DNLD-no-file","ERR-DNLD-no-space","ERR-DNLD-usb-unmounted","ERR-DNS-delete-error","ERR-DNS-get-error","ERR-DNS-set-error","ERR-Diagnostics-in-progress","ERR-Diagnostics-memtest-in-progress","ERR-Diagnostics-network-in-progress","ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HOST-fru-identity-mismatch","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-IBMC-analyze-results","ERR-IBMC-connect-error","ERR-IBMC-connector-info-retrieval-error","ERR-IBMC-fru-retrieval-error","ERR-IBMC-invalid-end-point-config","ERR-IBMC-results-not-ready","ERR-MAX-subscriptions-allowed-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-NTP-delete-error","ERR-NTP-get-error","ERR-NTP-set-error","ERR-POWER-CAP-UNSUPPORTED","ERR-POWER-PROFILE-IN-PROGRESS","ERR-SERVER-mis-connect","ERR-SWITCH-invalid-if-config","ERR-TOKEN-request-denied","ERR-UNABLE-TO-FETCH-BIOS-SETTINGS","ERR-UPDATE-failed","ERR-UPDATE-in-progress","ERR-UPDATE-retry","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-admin-passwd-set","ERR-auth-issue","ERR-auth-realm-get-error","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-cli-session-limit-reached","ERR-create-keyring","ERR-create-locale","ERR-create-role","ERR-create-tp","ERR-create-user","ERR-delete-locale","ERR-delete-role","ERR-delete-session","ERR-delete-user","ERR-downgrade-fail","ERR-efi-Diagnostics--in-progress","ERR-enable-mgmt-conn","ERR-ep-set-error","ERR-get-max-http-user-sessions","ERR-http-initializing","ERR-insufficiently-equipped","ERR-internal-error","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-locale-set-error","ERR-max-userid-sessions-reached","ERR-missing-method","ERR-modify-locale","ERR-modify-role","ERR-modify-user","ERR-modify-user-locale","ERR-modify-user-role","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-get-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-reset-adapter","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-session-cache-full","ERR-session-not-found","ERR-set-min-passphrase-length","ERR-set-network","ERR-set-password-strength-check","ERR-set-port-channel","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-plus-get-error","ERR-tacacs-set-error","ERR-test-error-1","ERR-test-error-2","ERR-timezone-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","none"}, new [] {"0-4294967295"});

		/// <summary>
		/// Here the two numeric arguments are 0x0 and 0x1fe, that is 0 and 510.
		/// </summary>
		public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {}, new [] {"0-4294967295"});

		/// <summary>
		/// Matched against a whole value, the pattern accepts a comma-separated list: up to 32
		/// result tokens each followed by a comma, then at most one more token, so 33 tokens at
		/// most. For example end-point-failed,timeout is one repeated group plus a final token, and
		/// an empty string also fits because both parts may be absent.
		/// </summary>
		public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new [] {"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new [] {"0-4294967295"});

		/// <summary>
		/// Sacl is the only descriptor tied to Version302a rather than Version211a; its pattern
		/// allows up to five comma-separated tokens taken from none, del, mod, addchild and
		/// cascade.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new [] {"0-4294967295"});

		/// <summary>
		/// Status is the only descriptor with AccessType.Implicit; its pattern allows up to four
		/// comma-separated tokens taken from removed, created, modified and deleted.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new [] {"0-4294967295"});

		/// <summary>
		/// The class descriptor carries the C# name, the XML element name pkiEpFsm used by the
		/// one-argument WriteXml, the relative name fsm returned by MakeRn, the single child class
		/// name PkiEpFsmStage, and the twelve property descriptors above. childAction and fsmStatus
		/// are read and written by this class but have no descriptor in this list.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("PkiEpFsm", "pkiEpFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] {"PkiEpFsmStage"}, new [] {""}, new [] {CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta});

		#region _UCSMPROPS
		/// <summary>
		/// Backing fields for the read-only properties. Within this class they are assigned only in
		/// LoadFromXml, so strings stay null and numbers stay zero until an element is loaded; dn,
		/// rn and status are inherited fields that LoadFromXml and WriteXml handle the same way.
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
		/// Static, so one array is shared by every instance; it holds a single empty string.
		/// </summary>
		public static string[] AccessPrivilege = {""};
		#endregion
    #region __PROTOTYPING
		/// <summary>
		/// Replaces any earlier value of dirtyMask0 with FLD_MASK0 instead of combining the two, so
		/// all four bits are set after the call.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		#endregion


		/// <summary>
		/// DO NOT USE -- INTERNAL USE ONLY
		/// </summary>
		protected internal string ChildAction { get { return this.childAction; }  }

		/// <summary>
		///<pre>
		/// A system generated timestamp when the FSM completed.
		///</pre>
		/// </summary>
		public string CompletionTime { get { return this.completionTime; }  }

		/// <summary>
		///<pre>
		/// The current FSM state
		///</pre>
		/// </summary>
		public string CurrentFsm { get { return this.currentFsm; }  }

		/// <summary>
		///<pre>
		/// A description of the FSM for logging purposes.
		///</pre>
		/// </summary>
		public string Descr { get { return this.descr; }  }

		/// <summary>
		/// DO NOT USE -- INTERNAL USE ONLY
		/// </summary>
		protected internal string FsmStatus { get { return this.fsmStatus; }  }

		/// <summary>
		///<pre>
		/// The instance id of this ID
		///</pre>
		/// </summary>
		public uint InstanceId { get { return this.instanceId; }  }

		/// <summary>
		///<pre>
		/// Progress report for the running FSM.
		///</pre>
		/// </summary>
		public byte Progress { get { return this.progress; }  }

		/// <summary>
		///<pre>
		/// Error code.
		///</pre>
		/// </summary>
		public string RmtErrCode { get { return this.rmtErrCode; }  }

		/// <summary>
		///<pre>
		/// Error message.
		///</pre>
		/// </summary>
		public string RmtErrDescr { get { return this.rmtErrDescr; }  }

		/// <summary>
		///<pre>
		/// Reports the final result of the FSM task.
		///</pre>
		/// </summary>
		public string RmtRslt { get { return this.rmtRslt; }  }

		/// <summary>
		///<pre>
		/// A system-managed action-cleared property.
		///</pre>
		/// </summary>
		public string Sacl { get { return this.sacl; }  }

		/// <summary>
		/// Adds nothing to the base constructor; fields keep their defaults until LoadFromXml runs.
		/// </summary>
		public PkiEpFsm() : base()
		{
		}

		/// <summary>
		/// The cast runs before the add, so a ManagedObject that is not a UcsBase throws
		/// InvalidCastException and nothing is added to child.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Delegates with the fixed element name pkiEpFsm, the same XML name given in Meta, so
		/// callers that need another element name use the overload below.
		/// </summary>
		override public void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal)
		{
			WriteXml(w,"pkiEpFsm",option);
		}
		
		
		/// <summary>
		/// Opens an element named localName, writes the attributes, writes the children, then
		/// closes it; WriteEndElement must come after childWriteXml so the children nest inside
		/// this element.
		/// </summary>
		override public void WriteXml(XmlWriter w,string localName,WriteXmlOption option=WriteXmlOption.Normal)
		{
			// In Dirty mode an object that IsDirty reports as clean writes nothing at all, not
			// even an empty element, and its children are skipped with it.
			if (option == WriteXmlOption.Dirty && (!this.IsDirty())) { return; }
			w.WriteStartElement(localName);
			
			// Every attribute is guarded by option == Normal, so under any other option that
			// passes the dirty check the element is written with no attributes and only its
			// children.
			if(WriteXmlOption.Normal == option)
			{
				// childAction is written here even though Meta has no descriptor for it, so a load
				// followed by a Normal write keeps it.
				w.WriteAttributeString("childAction",this.childAction);
			}
			
			if(WriteXmlOption.Normal == option)
			{
				w.WriteAttributeString("completionTime",this.completionTime);
			}
			
			if(WriteXmlOption.Normal == option)
			{
				w.WriteAttributeString("currentFsm",this.currentFsm);
			}
			
			if(WriteXmlOption.Normal == option)
			{
				w.WriteAttributeString("descr",this.descr);
			}
			
			if(WriteXmlOption.Normal == option)
			{
				// dn here, and rn and status further down, come from inherited fields; together
				// with the local ones they keep the alphabetical order of the XML names.
				w.WriteAttributeString("dn",this.dn);
			}
			
			if(WriteXmlOption.Normal == option)
			{
				// fsmStatus, like childAction, has only a protected internal getter but is still
				// written as a public attribute.
				w.WriteAttributeString("fsmStatus",this.fsmStatus);
			}
			
			if(WriteXmlOption.Normal == option)
			{
				// Numbers go through XmlConvert so the text uses culture-independent formatting,
				// the same form that XmlConvert.ToUInt32 and XmlConvert.ToByte read back in
				// LoadFromXml.
				w.WriteAttributeString("instanceId",XmlConvert.ToString(this.instanceId));
			}
			
			if(WriteXmlOption.Normal == option)
			{
				w.WriteAttributeString("progress",XmlConvert.ToString(this.progress));
			}
			
			if(WriteXmlOption.Normal == option)
			{
				w.WriteAttributeString("rmtErrCode",this.rmtErrCode);
			}
			
			if(WriteXmlOption.Normal == option)
			{
				w.WriteAttributeString("rmtErrDescr",this.rmtErrDescr);
			}
			
			if(WriteXmlOption.Normal == option)
			{
				w.WriteAttributeString("rmtRslt",this.rmtRslt);
			}
			
			if(WriteXmlOption.Normal == option)
			{
				w.WriteAttributeString("rn",this.rn);
			}
			
			if(WriteXmlOption.Normal == option)
			{
				w.WriteAttributeString("sacl",this.sacl);
			}
			
			if(WriteXmlOption.Normal == option)
			{
				// Written only in Normal mode like the rest, even though its descriptor uses
				// Implicit access.
				w.WriteAttributeString("status",this.status);
			}
			
			
			// The same option is passed on, so children are written in the same mode as this
			// object.
			childWriteXml(w,option);
			w.WriteEndElement();
		}
		
		
		/// <summary>
		/// Reads the attributes of the element the reader is on into fields, then, unless the
		/// element is empty, turns each nested element into a child object until the end tag.
		/// </summary>
		override public void LoadFromXml(XmlReader r,BaseHandle handle=null)
		{
			// Captured before moving to the attributes, because XmlReader.IsEmptyElement reports
			// false once the reader sits on an attribute node; checked later, an empty element
			// would fall into the child loop and read past its own end.
			bool skip = r.IsEmptyElement;

			// Stored before anything else, and the same handle is passed to every child built
			// below.
			SetHandle(handle);
			// MoveToNextAttribute returns false when no attribute is left, so an element without
			// attributes goes straight to the empty-element check.
			while (r.MoveToNextAttribute()) {
				// An exception from the conversions inside the switch is caught per attribute, so
				// one bad value does not stop the remaining attributes from loading.
				try {
					switch (r.Name) {
					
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
					
					case "instanceId":
						// XmlConvert.ToUInt32 throws on text that is not an integer from 0 to
						// 4294967295, such as -1 or 4294967296; the catch then keeps the text in
						// xtraProperty and instanceId keeps its earlier value.
						this.instanceId = XmlConvert.ToUInt32(r.Value);
						break;
					
					case "progress":
						// XmlConvert.ToByte accepts 0 to 255; progress="256" throws, is kept in
						// xtraProperty, and leaves progress unchanged.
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
					
					
					// An attribute with no matching case is kept as a string in xtraProperty,
					// under a key passed through CoreUtils.FirstCharUpper, instead of being
					// dropped.
					default:
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception) {
					// Uses the same storage as the default case, so a value that fails to parse is
					// kept as text; if this Add itself throws, nothing inside this method catches
					// it.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no content and no end tag, so returning here stops the loop
			// below from consuming the parent's following nodes.
			if (skip) return;
			// Read moves past the attributes into the content; text, whitespace and comments fall
			// through both checks, and the first EndElement the loop sees ends it, which is this
			// element's own end tag as long as each child's LoadFromXml consumes its own content.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType == XmlNodeType.Element) {
				    // The element name chooses the class through ClassFactory.CreateObject; the
				    // object is added to child before it loads, and it receives the reader on its
				    // start element together with the same handle.
				    UcsBase mo = ClassFactory.CreateObject(r.Name);
					this.child.Add(mo);
					mo.LoadFromXml(r,handle);
				}
			}
		}
		
		
		/// <summary>
		/// Takes no arguments and always returns fsm, the same relative name that Meta carries.
		/// </summary>
		public static string MakeRn()
		{
			// The empty starting value is replaced on the next line, so the result never depends
			// on it.
			string tRn = "";
			tRn = "fsm";
			return tRn;
		}
		
	}
}
