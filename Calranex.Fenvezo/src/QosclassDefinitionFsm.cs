/*
 * Holds a read-only status record (current FSM name, status, progress, completion time, and remote
 * error code, description and result) that is filled from XML and written back to XML. LoadFromXml
 * copies known attributes into private fields, parks unknown or unparseable ones in xtraProperty,
 * and recursively builds child objects through ClassFactory. WriteXml turns the fields back into
 * one element whose attributes depend on WriteXmlOption, followed by the children. The static meta
 * tables describe each property's tag, type, pattern and allowed values. WriteXml reads only their
 * XmlTag, and LoadFromXml does not consult them at all.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    using ArrayList = System.Collections.ArrayList;


	/// <summary>
	/// Every public property is get-only, so field values come only from LoadFromXml or stay null
	/// and zero after the parameterless constructor. dn, rn, status and child are not declared here
	/// and come from the base class chain, as do dirtyMask0 and xtraProperty.
	/// </summary>
	public class QosclassDefinitionFsm : FenvezoManagedObject
	{
		#region Constants
		
		public const string COMPLETION_TIME_ = "";
		/// <summary>
		/// These two values form the allowed-value list of CurrentFsmMeta.
		/// </summary>
		public const string CURRENT_FSM_CONFIG_GLOBAL_QO_S = "configGlobalQoS";
		public const string CURRENT_FSM_NOP = "nop";
		/// <summary>
		/// Status words for fsmStatus. Nothing in this class compares against them, and fsmStatus
		/// is stored as the raw attribute text.
		/// </summary>
		public const string FSM_STATUS_FAIL = "fail";
		public const string FSM_STATUS_IN_PROGRESS = "inProgress";
		public const string FSM_STATUS_NOP = "nop";
		public const string FSM_STATUS_PENDING = "pending";
		public const string FSM_STATUS_SKIP = "skip";
		public const string FSM_STATUS_SUCCESS = "success";
		public const string FSM_STATUS_THROTTLED = "throttled";
		/// <summary>
		/// Remote error codes. The full set reappears as the allowed-value list of RmtErrCodeMeta.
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
		public const string RMT_ERR_CODE_NONE = "none";
		/// <summary>
		/// Four low bits set (binary 1111). MarkDirty copies it whole into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		#endregion

		#region Managed Object Meta
		/// <summary>
		/// The pattern describes four digits, a dash, two digits, a dash, two digits, a T, then
		/// three colon-separated digit pairs, with an optional dot and three more digits. Because
		/// of the {0,1} group, a value may stop at the seconds or carry milliseconds. LoadFromXml
		/// copies the attribute text without matching it against this pattern.
		/// </summary>
		public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
		/// <summary>
		/// Allowed values are the two CURRENT_FSM constants, but the loader still stores whatever
		/// string the attribute holds.
		/// </summary>
		public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {CURRENT_FSM_CONFIG_GLOBAL_QO_S, CURRENT_FSM_NOP}, new string[] {"0-4294967295"});
		/// <summary>
		/// Descr text is described as up to 256 characters drawn from letters, digits, space and
		/// the listed punctuation. Characters such as quotes, equals, angle brackets or backslash
		/// fall outside the class.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn pass 0 and 256 in the two slots where most other metas pass null, and
		/// RmtErrDescr passes 0 and 510. No other property here fills those slots.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// InstanceId is the only uint property. It is written with XmlConvert.ToString and read
		/// back with XmlConvert.ToUInt32, so its text is a plain decimal within the 0-4294967295
		/// range listed here.
		/// </summary>
		public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Progress carries a 0-100 range, but the field is a byte and LoadFromXml does no range
		/// check. For example, "150" parses and is kept. "300" overflows ToByte, is caught, and is
		/// stored in xtraProperty under "Progress" with the field unchanged.
		/// </summary>
		public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {}, new string[] {"0-100"});
		/// <summary>
		/// The allowed values repeat the RMT_ERR_CODE constants declared above, ending with
		/// RMT_ERR_CODE_NONE. Loading does not check against them; it keeps the raw attribute text.
		/// </summary>
		public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE, }, new string[] {"0-4294967295"});
		/// <summary>
		/// Free text with no pattern, bounded by 0 and 510 in the same slots Dn uses for 0 and 256.
		/// </summary>
		public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern admits up to 32 comma-terminated result tokens followed by at most one more,
		/// so at most 33 tokens. Because both groups are optional, an empty string fits too. For
		/// example, "timeout" and "failure,timeout" both match the listed alternatives.
		/// </summary>
		public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Same comma-list shape as RmtRslt: up to four comma-terminated tokens plus one, so at
		/// most five of none, del, mod, addchild and cascade. Unlike every other property here,
		/// Sacl is tagged with Version302a rather than Version211a.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only property with ReadWrite access. Together with dn and rn, it is one of
		/// the three attributes WriteXml also emits under WriteOnlyMarkedProperty. Its pattern
		/// allows up to four of removed, created, modified and deleted.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Ties the class together. The XML tag is "qosclassDefinitionFsm", the third argument
		/// "fsm" matches MakeRn, the access is ReadOnly, "QosclassDefinitionFsmStage" is the single
		/// name in the first list, and the property list holds the twelve metas above. childAction
		/// and fsmStatus have no meta and are written with literal tag strings.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("QosclassDefinitionFsm", "qosclassDefinitionFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {"QosclassDefinitionFsmStage", }, new string[] {""}, new UcsPropertyMeta[] {CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta, });
		#endregion

		#region Property Values
		#endregion

		#region Constructors
		/// <summary>
		/// Leaves every field null or zero. In this class, only LoadFromXml assigns the fields
		/// afterwards.
		/// </summary>
		public  QosclassDefinitionFsm() 
		{
		}

		#endregion

		#region ETC
		
		/// <summary>
		/// Backing fields for the get-only properties. Each is assigned only in LoadFromXml, whose
		/// switch labels use these same names as XML attribute names.
		/// </summary>
		private string 			childAction;
		private string 			completionTime;
		private string 			currentFsm;
		private string 			descr;
		private string 			fsmStatus;
		private uint 			instanceId;
		private byte 			progress;
		private string 			rmtErrCode;
		private string 			rmtErrDescr;
		private string 			rmtRslt;
		private string 			sacl;
		public static string[] 	AccessPrivilege = {""};

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0, overwriting any previous mask rather than OR-ing into
        /// it. WriteXml in WriteOnlyMarkedProperty mode consults IsDirty() before writing anything.
        /// </summary>
        public override void MarkDirty() 
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        
        /// <summary>
        /// ChildAction and FsmStatus are protected internal and have no UcsPropertyMeta, yet both
        /// are read from and written to XML under their literal names.
        /// </summary>
        protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

        public string CompletionTime
        {
			get
			{
				return this.completionTime;
			}
		}

        public string CurrentFsm
        {
			get
			{
				return this.currentFsm;
			}
		}

        public string Descr 
		{
			get 
			{
				return this.descr;
			}
		}

        protected internal string FsmStatus
		{
			get
			{
				return this.fsmStatus;
			}
		}

        public uint InstanceId
        {
			get
			{
				return this.instanceId;
			}
		}

        public byte Progress
        {
			get
			{
				return this.progress;
			}
		}

        public string RmtErrCode
        {
			get
			{
				return this.rmtErrCode;
			}
		}

        public string RmtErrDescr
        {
			get
			{
				return this.rmtErrDescr;
			}
		}

        public string RmtRslt
        {
			get
			{
				return this.rmtRslt;
			}
		}

        public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}

        /// <summary>
        /// Appends to the inherited child list through a hard cast, so an argument that is not a
        /// UcsBase throws InvalidCastException and nothing is added. No duplicate check is made.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }
 
        /// <summary>
        /// Uses the meta's XML tag as the element name, so the default serialization writes a
        /// qosclassDefinitionFsm element. The other overload lets a caller pick the name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, Meta.XmlTag, option);
        }
        
        
        /// <summary>
        /// Writes one element, then its children, then closes it. Attributes go out in alphabetical
        /// order of their names, from childAction through status. Numeric fields are formatted with
        /// XmlConvert.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// In marked-only mode a clean object writes nothing at all, not even an empty element,
			// so its children are skipped too.
			if ((option == WriteXmlOption.WriteOnlyMarkedProperty) && !IsDirty())
				return;

            // The start tag takes localName as given. All attribute writes must follow it before
            // any child content.
            w.WriteStartElement(localName);
			#region Write Properies
			// Most attributes are gated on WriteXmlOption.All. Under WriteOnlyMarkedProperty a dirty
			// object also writes dn, rn and status; any other option writes only the bare element and
			// its children.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(CompletionTimeMeta.XmlTag, completionTime);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(CurrentFsmMeta.XmlTag, currentFsm);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(DescrMeta.XmlTag, descr);
			if (option == WriteXmlOption.All || option == WriteXmlOption.WriteOnlyMarkedProperty)
				w.WriteAttributeString(DnMeta.XmlTag, dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("fsmStatus", fsmStatus);
			// XmlConvert formats with the invariant culture, so this decimal text parses back
			// through ToUInt32 and ToByte in LoadFromXml whatever the thread's culture.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(InstanceIdMeta.XmlTag, System.Xml.XmlConvert.ToString(instanceId));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(ProgressMeta.XmlTag, System.Xml.XmlConvert.ToString(progress));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(RmtErrCodeMeta.XmlTag, rmtErrCode);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(RmtErrDescrMeta.XmlTag, rmtErrDescr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(RmtRsltMeta.XmlTag, rmtRslt);
			if (option == WriteXmlOption.All || option == WriteXmlOption.WriteOnlyMarkedProperty)
				w.WriteAttributeString(RnMeta.XmlTag, rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString(SaclMeta.XmlTag, sacl);
			if (option == WriteXmlOption.All || option == WriteXmlOption.WriteOnlyMarkedProperty)
				w.WriteAttributeString(StatusMeta.XmlTag, status);

			#endregion
			// Children must come after every WriteAttributeString call, because XmlWriter accepts
			// attributes only while the start tag is open and writing a child element closes it.
			// The option is passed down unchanged.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader positioned on this object's start element. It copies attributes into
		/// fields. Unless the element is self-closing, it then reads child elements until the
		/// matching end tag, creating each through ClassFactory and loading it recursively with the
		/// same handle.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement describes the element node, so it has to be read before
			// MoveToNextAttribute moves the reader onto an attribute, where it reports false.
			bool isEmpty = r.IsEmptyElement;
			// The handle is attached before any child is loaded, and the same handle is passed to
			// each child below.
			SetHandle(handle);
			#region Load Attributes
			// Each attribute is matched by exact, case-sensitive name. Well-formed XML cannot
			// repeat an attribute name, so each field is assigned at most once per call, and
			// fields for absent attributes keep their earlier values.
			while(r.MoveToNextAttribute()) {
				try {
				switch(r.Name) {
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
						// ToUInt32 throws on non-numeric, negative or over-large text. The catch
						// below then records the raw text in xtraProperty as "InstanceId", and
						// instanceId keeps its previous value.
						instanceId = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;

					case "progress":
						// Same failure path as instanceId: text outside 0 to 255 or not a number
						// ends up in xtraProperty as "Progress".
						progress = System.Xml.XmlConvert.ToByte(r.Value);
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
					// Unknown attributes are kept rather than dropped, keyed by their name with
					// the first character uppercased. For example, "fooBar" is stored as "FooBar".
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				} } catch {xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);}
			}
			#endregion

			// A self-closing element has no content and no end tag to consume, so reading further
			// would run into the parent's nodes.
			if (isEmpty) return;

			#region Load Childs
			// After the attribute loop, the reader sits on the last attribute, or still on the
			// element if there were none. Read moves to the first content node. Text, whitespace
			// and comment nodes are passed over, because only Element and EndElement are acted on.
			while(r.Read())
			{
				// The first EndElement seen here is this element's own. Each nested child's
				// LoadFromXml consumes its own end tag (or has none if self-closing) before
				// returning. Returning leaves the reader on that end tag for the caller.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType == XmlNodeType.Element)
				{
					// Loading element
					UcsBase child = ClassFactory.CreateObject(r.Name);
					// The child is added before it loads, so it stays in the list even if its
					// LoadFromXml throws partway.
					this.child.Add(child);
					// Recursion uses the same reader, so when this call returns the reader has
					// moved past the child's whole subtree.
					child.LoadFromXml(r, handle);
				}
			}
			#endregion
		}

		/// <summary>
		/// Takes no naming properties, so every instance gets the same relative name, "fsm",
		/// matching the third argument of Meta.
		/// </summary>
		public static string MakeRn()
		{
			string rn = "fsm";
			return rn;
		}

		#endregion
	}
}
