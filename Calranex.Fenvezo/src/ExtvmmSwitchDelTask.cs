/*
 * Holds the attributes of a managed object whose XML class name is extvmmSwitchDelTask, and moves
 * it to and from XML. A static constructor builds one UcsPropertyMeta per attribute and then a
 * UcsMoMeta for the class. Writable properties record each change by OR-ing a bit into the
 * inherited dirtyMask0, while LoadFromXml assigns fields directly and so sets no bits. WriteXml
 * reads that mask: with WriteXmlOption.Dirty it emits only attributes whose bit is set, and only
 * with All does it also emit the read-only and internal attributes. LoadFromXml reads attributes
 * into fields, keeps unmatched or unconvertible ones in xtraProperty, then builds nested child
 * objects through ClassFactory.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
	/// <summary>
	/// <para>Distributed Virtual Switch Remove Task</para>
	/// Class ID: extvmmSwitchDelTask
	/// Managed Object
	/// </summary>
	public class ExtvmmSwitchDelTask : FenvezoManagedObject
	{
		/// <summary>
		/// The FSM_PREV_* constants hold the same five strings as the FSM_STATUS_* set further
		/// down. They name values of the fsmPrev field, which this class exposes only through a
		/// getter and fills only from XML.
		/// </summary>
		public const string FSM_PREV_NOP = "nop";
		public const string FSM_PREV_REMOVE_PROVIDER_BEGIN = "removeProviderBegin";
		public const string FSM_PREV_REMOVE_PROVIDER_FAIL = "removeProviderFail";
		public const string FSM_PREV_REMOVE_PROVIDER_REMOVE_LOCAL = "removeProviderRemoveLocal";
		public const string FSM_PREV_REMOVE_PROVIDER_SUCCESS = "removeProviderSuccess";
		/// <summary>
		/// The FSM_RMT_INV_ERR_CODE_* constants list string values for fsmRmtInvErrCode, ending
		/// with FSM_RMT_INV_ERR_CODE_NONE. LoadFromXml copies that attribute as-is and never checks
		/// it against this list.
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
		/// Named value for the fsmStamp field. Like the other FSM strings, it is read from XML and
		/// written back only when the option is All.
		/// </summary>
		public const string FSM_STAMP_NEVER = "never";
		public const string FSM_STATUS_NOP = "nop";
		public const string FSM_STATUS_REMOVE_PROVIDER_BEGIN = "removeProviderBegin";
		public const string FSM_STATUS_REMOVE_PROVIDER_FAIL = "removeProviderFail";
		public const string FSM_STATUS_REMOVE_PROVIDER_REMOVE_LOCAL = "removeProviderRemoveLocal";
		public const string FSM_STATUS_REMOVE_PROVIDER_SUCCESS = "removeProviderSuccess";
		/// <summary>
		/// INT_ID_NONE, PROV_INT_ID_NONE and SW_INT_ID_NONE all hold "none", the one named value
		/// that ProvIntIdMeta and SwIntIdMeta list for their properties.
		/// </summary>
		public const string INT_ID_NONE = "none";
		/// <summary>
		/// The three POLICY_OWNER_* strings are the same values PolicyOwnerMeta lists. The
		/// PolicyOwner setter stores any string without comparing it to them.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		/// <summary>
		/// "default" is the one named value PortValueMeta lists next to its numeric range.
		/// PortValue is a string, so its setter accepts any text.
		/// </summary>
		public const string PORT_VALUE_DEFAULT = "default";
		public const string PROV_INT_ID_NONE = "none";
		public const string SW_INT_ID_NONE = "none";

		/// <summary>
		/// Gives each settable attribute its bit inside dirtyMask0. The setters and WriteXml use
		/// the same hex values as literals rather than these names, so changing a bit means
		/// changing the constant, the setter and the WriteXml test together. Bits 0x1 to 0x8 have
		/// no constant here; WriteXml tests them for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CERTFILE = 0x10u;
		private const uint FLD_MASK0_CHILDACTION = 0x20u;
		private const uint FLD_MASK0_DCNAME = 0x40u;
		private const uint FLD_MASK0_DCORG = 0x80u;
		private const uint FLD_MASK0_DESCR = 0x100u;
		private const uint FLD_MASK0_HOST = 0x200u;
		private const uint FLD_MASK0_NAME = 0x400u;
		private const uint FLD_MASK0_ORGPATH = 0x800u;
		private const uint FLD_MASK0_POLICYOWNER = 0x1000u;
		private const uint FLD_MASK0_PORTVALUE = 0x2000u;
		private const uint FLD_MASK0_PROVINTID = 0x4000u;
		private const uint FLD_MASK0_SWINTID = 0x8000u;
		/// <summary>
		/// Union of all sixteen bits, 0x1 through 0x8000. MarkDirty writes this same value as a
		/// literal.
		/// </summary>
		private const uint FLD_MASK0 = 0xffffu;

		/// <summary>
		/// To configure the certificate file name
		/// </summary>
		public readonly static UcsPropertyMeta CertFileMeta;
		/// <summary>
		/// These metas carry no doc text. Like the rest, they are assigned once in the static
		/// constructor and, being static, are shared by every instance.
		/// </summary>
		public readonly static UcsPropertyMeta DcNameMeta;
		public readonly static UcsPropertyMeta DcOrgMeta;
		public readonly static UcsPropertyMeta DescrMeta;
		public readonly static UcsPropertyMeta DnMeta;
		public readonly static UcsPropertyMeta ExtKeyMeta;
		public readonly static UcsPropertyMeta HostMeta;
		public readonly static UcsPropertyMeta KeyInstMeta;
		public readonly static UcsPropertyMeta NameMeta;
		/// <summary>
		/// Path of hierarchical naming for org membership
		/// </summary>
		public readonly static UcsPropertyMeta OrgPathMeta;
		/// <summary>
		/// The level of policy ownership
		/// </summary>
		public readonly static UcsPropertyMeta PolicyLevelMeta;
		/// <summary>
		/// The owner of the policy that is currently enforced
		/// </summary>
		public readonly static UcsPropertyMeta PolicyOwnerMeta;
		public readonly static UcsPropertyMeta PortValueMeta;
		public readonly static UcsPropertyMeta ProvIntIdMeta;
		public readonly static UcsPropertyMeta ProviderMeta;
		public readonly static UcsPropertyMeta RnMeta;
		public readonly static UcsPropertyMeta SaclMeta;
		public readonly static UcsPropertyMeta StatusMeta;
		/// <summary>
		/// Vmware Distributed Virtual Switch sw integer id
		/// </summary>
		public readonly static UcsPropertyMeta SwIntIdMeta;
		/// <summary>
		/// Vmware Distributed Virtual Switch sw 
		/// </summary>
		public readonly static UcsPropertyMeta SwNameMeta;

		/// <summary>
		/// Class-level description, built last in the static constructor after every property meta
		/// it lists already exists.
		/// </summary>
		public readonly static UcsMoMeta Meta;

		/// <summary>
		/// Assigned the same five privilege names that Meta receives, but as a separate array. The
		/// field is public and not readonly, so callers can replace or edit it without touching the
		/// array held by Meta.
		/// </summary>
		public static string[] AccessPrivilege;

		/// <summary>
		/// Sets every bit, so a later WriteXml with WriteXmlOption.Dirty emits every bit-guarded
		/// attribute, including dn, rn, status and the extra properties. Attributes guarded only by
		/// All still stay out.
		/// </summary>
		public override void MarkDirty()
		{
			// 0xffff equals FLD_MASK0 and covers all sixteen bits from 0x1 to 0x8000.
			dirtyMask0 = 0xffff;
		}

		// constructor

		static ExtvmmSwitchDelTask()
		{
			// Runs once for the type before first use. Each meta pairs the C# property name with
			// its XML attribute name, the value type, a version and an access type. CertFile is
			// ReadWrite, matching the public setter that marks bit 0x10.
			CertFileMeta = new UcsPropertyMeta("CertFile", "certFile", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

			// The pattern admits at most 16 characters from the listed printable set. DcOrgMeta,
			// OrgPathMeta and SwNameMeta use the same pattern.
			DcNameMeta = new UcsPropertyMeta("DcName", "dcName", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\.:;=\?@\[\]_\{\|\}~a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

			DcOrgMeta = new UcsPropertyMeta("DcOrg", "dcOrg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\.:;=\?@\[\]_\{\|\}~a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

			// Unlike the 16-character pattern above, this one allows up to 256 characters, admits
			// '/' and leaves out '='.
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });

			// Dn and Rn are InternalOnly, yet WriteXml emits them for any option except Dirty.
			// Under Dirty, they are guarded by the low bits 0x1 and 0x2 of the shared mask.
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.InternalOnly, (uint)0x0, (uint)0x100, null, new string[] {  }, new string[] { "0-4294967295" });

			ExtKeyMeta = new UcsPropertyMeta("ExtKey", "extKey", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.InternalOnly, (uint)0x1, (uint)0x21, null, new string[] {  }, new string[] { "0-4294967295" });

			HostMeta = new UcsPropertyMeta("Host", "host", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

			// ExtKey, KeyInst, PolicyLevel, Provider, Sacl and SwName are InternalOnly, and each
			// has only a getter in this class.
			KeyInstMeta = new UcsPropertyMeta("KeyInst", "keyInst", typeof(ushort), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.InternalOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

			OrgPathMeta = new UcsPropertyMeta("OrgPath", "orgPath", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\.:;=\?@\[\]_\{\|\}~a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

			// PolicyLevel and PolicyOwner use Version211a, PortValue uses Version221b and Sacl
			// uses Version302a. All other metas use Version111j.
			PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.InternalOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

			PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" });

			// PortValue lists the named value "default" and the range written as "1-65355". The
			// other metas give "0-4294967295", the full span of a 32-bit unsigned value.
			PortValueMeta = new UcsPropertyMeta("PortValue", "portValue", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "default" }, new string[] { "1-65355" });

			// ProvIntId and SwIntId both list "none" as a named value, matching PROV_INT_ID_NONE
			// and SW_INT_ID_NONE.
			ProvIntIdMeta = new UcsPropertyMeta("ProvIntId", "provIntId", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "none" }, new string[] { "0-4294967295" });

			ProviderMeta = new UcsPropertyMeta("Provider", "provider", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.InternalOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.InternalOnly, (uint)0x0, (uint)0x100, null, new string[] {  }, new string[] { "0-4294967295" });

			// Sacl admits a comma-separated list of up to five entries drawn from none, del, mod,
			// addchild and cascade, for example "del,mod".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.InternalOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

			// Status admits a comma-separated list of up to four of removed, created, modified and
			// deleted, such as "created,modified". WriteXml emits it under bit 0x4.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

			// SwIntId is the only meta with AccessType.Naming. It fills the [SwIntId] slot of the
			// rn template given to Meta, which is the same shape MakeRn produces.
			SwIntIdMeta = new UcsPropertyMeta("SwIntId", "swIntId", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "none" }, new string[] { "0-4294967295" });

			SwNameMeta = new UcsPropertyMeta("SwName", "swName", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.InternalOnly, null, null, @"[ !#$%&\(\)\*\+,\-\.:;=\?@\[\]_\{\|\}~a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

			// The first array lists child class names, which LoadFromXml does not check when it
			// creates children through ClassFactory; the second lists privileges. The last array
			// must come after all the assignments above, because static fields not yet assigned
			// would be stored here as null.
			Meta = new UcsMoMeta("ExtvmmSwitchDelTask", "extvmmSwitchDelTask", "vsw-deltask-[SwIntId]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, new string[] { "EventInst", "ExtvmmSwitchDelTaskFsm", "ExtvmmSwitchDelTaskFsmTask", "FaultInst" }, new string[] { "admin", "ls-config", "ls-config-policy", "ls-network", "pn-policy" }, new UcsPropertyMeta[] { CertFileMeta, DcNameMeta, DcOrgMeta, DescrMeta, DnMeta, ExtKeyMeta, HostMeta, KeyInstMeta, NameMeta, OrgPathMeta, PolicyLevelMeta, PolicyOwnerMeta, PortValueMeta, ProvIntIdMeta, ProviderMeta, RnMeta, SaclMeta, StatusMeta, SwIntIdMeta, SwNameMeta });

			AccessPrivilege = new string[] { "admin", "ls-config", "ls-config-policy", "ls-network", "pn-policy" };
		}

		#region Rn computations

		/// <summary>
		/// Method that computes for relative name
		/// {SwIntId} - SwIntId property value
		/// </summary>
		public static string MakeRn(string swIntId)
		{
		    // Example: swIntId "42" gives "vsw-deltask-42". A null argument is formatted as an
		    // empty string, giving "vsw-deltask-".
		    return string.Format("vsw-deltask-{0}", swIntId);
		}

		#endregion

		/// <summary>
		/// Each setter stores the value unconditionally and ORs in its bit, so assigning the
		/// current value again still marks the attribute dirty. No setter checks the value against
		/// the meta patterns.
		/// </summary>
		public string CertFile { get { return this.certFile; } set { this.certFile = value; dirtyMask0 |= 0x10u; } }
		/// <summary>
		/// ChildAction can be set only within the assembly or by subclasses. It still marks bit
		/// 0x20 and is written like the public attributes.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction; } set { this.childAction = value; dirtyMask0 |= 0x20u; } }
		public string DcName { get { return this.dcName; } set { this.dcName = value; dirtyMask0 |= 0x40u; } }
		public string DcOrg { get { return this.dcOrg; } set { this.dcOrg = value; dirtyMask0 |= 0x80u; } }
		public string Descr { get { return this.descr; } set { this.descr = value; dirtyMask0 |= 0x100u; } }
		/// <summary>
		/// In this class, getter-only properties such as ExtKey, the Fsm* group, IntId, KeyInst,
		/// PolicyLevel, Provider, Sacl and SwName are assigned only by LoadFromXml. WriteXml writes
		/// them back only with WriteXmlOption.All.
		/// </summary>
		public string ExtKey { get { return this.extKey; } }
		protected internal string FsmDescr { get { return this.fsmDescr; } }
		protected internal string FsmPrev { get { return this.fsmPrev; } }
		/// <summary>
		/// FsmProgr and FsmTry are bytes, so LoadFromXml accepts only 0 to 255 for them. A value
		/// such as "300" makes XmlConvert.ToByte throw, and the raw text goes to xtraProperty
		/// instead of the field.
		/// </summary>
		protected internal byte FsmProgr { get { return this.fsmProgr; } }
		protected internal string FsmRmtInvErrCode { get { return this.fsmRmtInvErrCode; } }
		protected internal string FsmRmtInvErrDescr { get { return this.fsmRmtInvErrDescr; } }
		protected internal string FsmRmtInvRslt { get { return this.fsmRmtInvRslt; } }
		protected internal string FsmStageDescr { get { return this.fsmStageDescr; } }
		protected internal string FsmStamp { get { return this.fsmStamp; } }
		protected internal string FsmStatus { get { return this.fsmStatus; } }
		protected internal byte FsmTry { get { return this.fsmTry; } }
		public string Host { get { return this.host; } set { this.host = value; dirtyMask0 |= 0x200u; } }
		protected internal string IntId { get { return this.intId; } }
		public ushort KeyInst { get { return this.keyInst; } }
		public string Name { get { return this.name; } set { this.name = value; dirtyMask0 |= 0x400u; } }
		/// <summary>
		/// Path of hierarchical naming for org membership
		/// </summary>
		public string OrgPath { get { return this.orgPath; } set { this.orgPath = value; dirtyMask0 |= 0x800u; } }
		/// <summary>
		/// The level of policy ownership
		/// </summary>
		public uint PolicyLevel { get { return this.policyLevel; } }
		/// <summary>
		/// The owner of the policy that is currently enforced
		/// </summary>
		public string PolicyOwner { get { return this.policyOwner; } set { this.policyOwner = value; dirtyMask0 |= 0x1000u; } }
		/// <summary>
		/// PortValue is a string, so both "default" and a port number are kept as text.
		/// </summary>
		public string PortValue { get { return this.portValue; } set { this.portValue = value; dirtyMask0 |= 0x2000u; } }
		public string ProvIntId { get { return this.provIntId; } set { this.provIntId = value; dirtyMask0 |= 0x4000u; } }
		public string Provider { get { return this.provider; } }
		public string Sacl { get { return this.sacl; } }
		/// <summary>
		/// Vmware Distributed Virtual Switch sw integer id
		/// </summary>
		public string SwIntId { get { return this.swIntId; } set { this.swIntId = value; dirtyMask0 |= 0x8000u; } }
		/// <summary>
		/// Vmware Distributed Virtual Switch sw 
		/// </summary>
		public string SwName { get { return this.swName; } }

		/// <summary>
		/// Backing fields start as null, or zero for the numeric ones, until LoadFromXml or a
		/// setter assigns them. WriteXml passes them straight to XmlWriter.
		/// </summary>
		private string certFile;
		private string childAction;
		private string dcName;
		private string dcOrg;
		private string descr;
		private string extKey;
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
		private string host;
		private string intId;
		private ushort keyInst;
		private string name;
		private string orgPath;
		private uint policyLevel;
		private string policyOwner;
		private string portValue;
		private string provIntId;
		private string provider;
		private string sacl;
		private string swIntId;
		private string swName;

		/// <summary>
		/// This method add child to a Mo.
		/// Called internally within the sdk during the creation or reading of the object from backend.
		/// </summary>
		/// <exclude></exclude>
		public void AddChild(ManagedObject mo)
		{
		    // The cast throws InvalidCastException when mo is not a UcsBase. Unlike the children
		    // LoadFromXml builds, a child added here is not loaded by this method.
		    this.child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
		    // Uses extvmmSwitchDelTask as the element name. The overload below lets a caller give
		    // another element name for the same attributes.
		    WriteXml(w, "extvmmSwitchDelTask", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		    // Under Dirty, an object whose IsDirty returns false writes nothing, not even an empty
		    // element.
		    if (((option == WriteXmlOption.Dirty) && !IsDirty()))
		        return;
		
		    w.WriteStartElement(localName);
		    // Every settable attribute follows one rule: it is written for any option other than
		    // Dirty, and under Dirty only when its bit is set. Example: after only Name is
		    // assigned, bit 0x400 is set, so a Dirty write emits name and skips certFile.
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x10u) != 0)))
		    {
		        w.WriteAttributeString("certFile", certFile);
		    }
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x20u) != 0)))
		    {
		        w.WriteAttributeString("childAction", childAction);
		    }
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x40u) != 0)))
		    {
		        w.WriteAttributeString("dcName", dcName);
		    }
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x80u) != 0)))
		    {
		        w.WriteAttributeString("dcOrg", dcOrg);
		    }
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x100u) != 0)))
		    {
		        w.WriteAttributeString("descr", descr);
		    }
		    // No setter in this class sets bit 0x1, so under Dirty dn appears only after MarkDirty
		    // or when the bit is set outside this class.
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0)))
		    {
		        w.WriteAttributeString("dn", dn);
		    }
		    // Attributes guarded only by All are never written for Dirty or any other option, so
		    // read-only state such as extKey and the FSM fields is left out of partial writes.
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("extKey", extKey);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("fsmDescr", fsmDescr);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("fsmPrev", fsmPrev);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        // Numeric fields go through XmlConvert.ToString, which gives culture-independent
		        // text that the XmlConvert.ToByte, ToUInt16 and ToUInt32 calls in LoadFromXml read
		        // back.
		        w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("fsmStamp", fsmStamp);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("fsmStatus", fsmStatus);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
		    }
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x200u) != 0)))
		    {
		        w.WriteAttributeString("host", host);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("intId", intId);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("keyInst", XmlConvert.ToString(keyInst));
		    }
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x400u) != 0)))
		    {
		        w.WriteAttributeString("name", name);
		    }
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x800u) != 0)))
		    {
		        w.WriteAttributeString("orgPath", orgPath);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
		    }
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1000u) != 0)))
		    {
		        w.WriteAttributeString("policyOwner", policyOwner);
		    }
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2000u) != 0)))
		    {
		        w.WriteAttributeString("portValue", portValue);
		    }
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4000u) != 0)))
		    {
		        w.WriteAttributeString("provIntId", provIntId);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("provider", provider);
		    }
		    // rn is guarded by bit 0x2 and status by bit 0x4, both below the bits this class's own
		    // constants use.
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0)))
		    {
		        w.WriteAttributeString("rn", rn);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("sacl", sacl);
		    }
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0)))
		    {
		        w.WriteAttributeString("status", status);
		    }
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8000u) != 0)))
		    {
		        w.WriteAttributeString("swIntId", swIntId);
		    }
		    if ((option == WriteXmlOption.All))
		    {
		        w.WriteAttributeString("swName", swName);
		    }
		
		    // Extra properties are written under bit 0x8. Each key is passed through
		    // CoreUtils.FirstCharLower to form the attribute name, while LoadFromXml stored it
		    // through CoreUtils.FirstCharUpper.
		    if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0)))
		    {
		        foreach (string key in xtraProperty.Keys)
		        {
		            w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
		        }
		    }
		    // Children are written after all attributes because XmlWriter accepts attributes only
		    // before element content. WriteEndElement then closes the element opened above.
		    base.childWriteXml(w, option);
		    w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving to the attributes, because IsEmptyElement reports false once
			// the reader sits on an attribute. The value decides below whether any child content
			// follows.
			bool instanceIsEmpty = r.IsEmptyElement;
		    // The same handle is passed to SetHandle here and to every child below, so each object
		    // loaded in this call receives it.
		    SetHandle(handle);

			// Visits each attribute of the current element. Fields absent from the XML keep their
			// earlier values, so loading into a used instance can mix old and new data.
			while (r.MoveToNextAttribute())
			{
				// The try wraps one attribute at a time, so a malformed value does not stop the
				// remaining attributes from loading.
				try
				{
					// Matching is case-sensitive and uses the exact attribute names that WriteXml
					// emits.
					switch (r.Name)
					{
						case "certFile":
						    certFile = r.Value;
						    break;  
						case "childAction":
						    childAction = r.Value;
						    break;  
						case "dcName":
						    dcName = r.Value;
						    break;  
						case "dcOrg":
						    dcOrg = r.Value;
						    break;  
						case "descr":
						    descr = r.Value;
						    break;  
						case "dn":
						    dn = r.Value;
						    break;  
						case "extKey":
						    extKey = r.Value;
						    break;  
						case "fsmDescr":
						    fsmDescr = r.Value;
						    break;  
						case "fsmPrev":
						    fsmPrev = r.Value;
						    break;  
						case "fsmProgr":
						    // XmlConvert.ToByte throws FormatException on non-numeric text and
						    // OverflowException above 255. Both are caught below.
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
						case "host":
						    host = r.Value;
						    break;  
						case "intId":
						    intId = r.Value;
						    break;  
						case "keyInst":
						    // keyInst takes 0 to 65535 and policyLevel 0 to 4294967295. Values
						    // outside these ranges make the conversion throw and end up in
						    // xtraProperty.
						    keyInst = XmlConvert.ToUInt16(r.Value);
						    break;  
						case "name":
						    name = r.Value;
						    break;  
						case "orgPath":
						    orgPath = r.Value;
						    break;  
						case "policyLevel":
						    policyLevel = XmlConvert.ToUInt32(r.Value);
						    break;  
						case "policyOwner":
						    policyOwner = r.Value;
						    break;  
						case "portValue":
						    portValue = r.Value;
						    break;  
						case "provIntId":
						    provIntId = r.Value;
						    break;  
						case "provider":
						    provider = r.Value;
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
						case "swIntId":
						    swIntId = r.Value;
						    break;  
						case "swName":
						    swName = r.Value;
						    break;  
						default:
							 // Any attribute not matched above is kept in xtraProperty so that
							 // WriteXml can emit it again.
							 xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							 break;
					}
				}
				catch (Exception)
				{
					// A value that failed to convert is kept as raw text. This Add is outside the
					// try, so any exception it raises leaves LoadFromXml.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
		    // An empty element produces no EndElement node, so without this return the loop below
		    // would read on into sibling or parent content.
		    if (instanceIsEmpty)
		        return;

			// Only Element and EndElement nodes are acted on; text, whitespace and comments are
			// skipped.
			while (r.Read())
			{
				// When each child loads the same way, its whole subtree is consumed before control
				// returns here, so the first EndElement seen closes this object.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
			
				if (r.NodeType == XmlNodeType.Element)
				{
					// ClassFactory picks the type from the element name. The child is added before
					// it loads, so it stays in the list even if its LoadFromXml throws partway.
					UcsBase mo = ClassFactory.CreateObject(r.Name);
					child.Add(mo);
					mo.LoadFromXml(r, handle);
				}
			}
		}

	} // End of ExtvmmSwitchDelTask class 
} // End of namespace
