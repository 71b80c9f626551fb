/*
 * Represents one managed object as in-memory fields that round-trip through XML, together with the
 * string constants, property metadata and class metadata that describe it. LoadFromXml fills the
 * fields from an element's attributes, keeps any attribute it does not recognise in xtraProperty,
 * and recursively builds child objects through ClassFactory. WriteXml reverses this: it emits the
 * attributes and then the children. In Dirty mode only attributes whose bit is set in dirtyMask0
 * are emitted, and public setters and MarkDirty are what set those bits. MakeRn builds the
 * relative name from the naming property Type.
 */
using System;
using System.Xml;
using System.Linq;

using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	// An elaborated type or subtype that share properties.
	public class PolicyControlledType : FenvezoManagedObject
	{
		#region Fsm values

		/// <summary>
		/// The FSM_PREV values use exactly the same strings as the FSM_STATUS values further down,
		/// so the same text can appear in both fsmPrev and fsmStatus.
		/// </summary>
		public const string FSM_PREV_OPERATE_BEGIN = "OperateBegin";
		public const string FSM_PREV_OPERATE_FAIL = "OperateFail";
		public const string FSM_PREV_OPERATE_RESOLVE_ALL = "OperateResolveAll";
		public const string FSM_PREV_OPERATE_SUCCESS = "OperateSuccess";
		public const string FSM_PREV_NOP = "nop";
		/// <summary>
		/// fsmRmtInvErrCode is stored exactly as read from XML, with no case or format
		/// normalisation. Matching it against one of these codes therefore needs the string
		/// verbatim, including its mixed case and hyphenation.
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
		/// "none" is the only code in this list that lacks the ERR- prefix.
		/// </summary>
		public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
		/// <summary>
		/// fsmStamp is stored as raw text, so this value is compared as a string, not parsed as a
		/// time.
		/// </summary>
		public const string FSM_STAMP_NEVER = "never";
		public const string FSM_STATUS_OPERATE_BEGIN = "OperateBegin";
		public const string FSM_STATUS_OPERATE_FAIL = "OperateFail";
		public const string FSM_STATUS_OPERATE_RESOLVE_ALL = "OperateResolveAll";
		public const string FSM_STATUS_OPERATE_SUCCESS = "OperateSuccess";
		public const string FSM_STATUS_NOP = "nop";

		#endregion

		#region Constructors

		#endregion

		#region Properties
		/// <summary>
		/// These bits sit above the low four bits, which the WriteXml checks treat as dn (1), rn
		/// (2), status (4) and extra properties (8).
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
		private const uint FLD_MASK0_PARENTCONTEXT = (uint)1 << 5;
		private const uint FLD_MASK0_TYPE = (uint)1 << 6;
		/// <summary>
		/// 0x0F | 16 | 32 | 64 = 127, so every tracked attribute is flagged. The fsm fields and
		/// sacl have no bit at all.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0x0F | (uint)FLD_MASK0_CHILDACTION | (uint)FLD_MASK0_PARENTCONTEXT | (uint)FLD_MASK0_TYPE;

		// Property meta
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null,
			new string[] {  },
			new string[] { "0-4294967295" });

		/// <summary>
		/// ParentContext is marked CreateOnly, yet its public setter still records it in
		/// dirtyMask0, so a Dirty write after a change includes it.
		/// </summary>
		public static readonly UcsPropertyMeta ParentContextMeta = new UcsPropertyMeta("ParentContext", "parentContext", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.CreateOnly, 0, 256, null,
			new string[] {  },
			new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null,
			new string[] {  },
			new string[] { "0-4294967295" });

		/// <summary>
		/// The pattern accepts up to five comma-separated tokens from none, del, mod, addchild and
		/// cascade; for example "del,mod" matches, and so does an empty string.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
			new string[] {  },
			new string[] { "0-4294967295" });

		/// <summary>
		/// Same shape as the sacl pattern but with removed, created, modified and deleted, allowing
		/// up to four tokens, such as "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
			new string[] {  },
			new string[] { "0-4294967295" });

		/// <summary>
		/// Type is the naming property: its value fills the [Type] slot in the rn template of Meta.
		/// </summary>
		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, 1, 510, null,
			new string[] {  },
			new string[] { "0-4294967295" });

		/// <summary>
		/// The rn template "ctrlled-type-[Type]" matches the string MakeRn produces. The element
		/// name "policyControlledType" matches the one WriteXml uses by default.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyControlledType", "policyControlledType", "ctrlled-type-[Type]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Implicit, new[] { "EventInst", "FaultInst", "PolicyControlledTypeFsm", "PolicyControlledTypeFsmTask" }, new[] { "admin" }, new[] { DnMeta, ParentContextMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });

		/// <summary>
		/// Only childAction, parentContext and type have setters. The fsm fields and sacl are
		/// assigned only inside LoadFromXml.
		/// </summary>
		private string childAction;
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
		private string parentContext;
		private string sacl;
		private string type;

		// Access privilege
		public static new string[] AccessPrivilege = new[] { "admin" };

		/// <summary>
		/// Overwrites the mask instead of OR-ing into it, so a following Dirty write emits every
		/// tracked attribute. The fsm attributes and sacl are still left out.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Setting this flags bit 16, so the attribute is emitted in Dirty mode even when the new
		/// value equals the old one.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}

		/// <summary>
		/// Read-only view; the value comes only from the fsmDescr attribute in LoadFromXml and is
		/// written back only under WriteXmlOption.All.
		/// </summary>
		protected internal string FsmDescr
		{
			get
			{
				return fsmDescr;
			}
		}
		
		protected internal string FsmPrev
		{
			get
			{
				return fsmPrev;
			}
		}

		/// <summary>
		/// Parsed with XmlConvert.ToByte, so only 0 to 255 fit. A value such as "300" or "abc"
		/// throws, and the catch in LoadFromXml then stores it as the extra property "FsmProgr"
		/// while this field keeps its prior value.
		/// </summary>
		protected internal byte FsmProgr
		{
			get
			{
				return fsmProgr;
			}
		}

		/// <summary>
		/// Holds whatever code text arrived in XML; it is not checked against the constants above.
		/// </summary>
		protected internal string FsmRmtInvErrCode
		{
			get
			{
				return fsmRmtInvErrCode;
			}
		}

		protected internal string FsmRmtInvErrDescr
		{
			get
			{
				return fsmRmtInvErrDescr;
			}
		}

		protected internal string FsmRmtInvRslt
		{
			get
			{
				return fsmRmtInvRslt;
			}
		}

		protected internal string FsmStageDescr
		{
			get
			{
				return fsmStageDescr;
			}
		}

		protected internal string FsmStamp
		{
			get
			{
				return fsmStamp;
			}
		}

		/// <summary>
		/// Like FsmPrev, this is filled only from XML and has no dirty bit, so it is never sent in
		/// Dirty mode.
		/// </summary>
		protected internal string FsmStatus
		{
			get
			{
				return fsmStatus;
			}
		}

		/// <summary>
		/// Same byte parsing and failure path as FsmProgr.
		/// </summary>
		protected internal byte FsmTry
		{
			get
			{
				return fsmTry;
			}
		}
		
		/// <summary>
		/// Public read-write; the setter marks bit 32 so WriteXml in Dirty mode includes
		/// parentContext.
		/// </summary>
		public string ParentContext
		{
			get
			{
				return parentContext;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_PARENTCONTEXT;
				parentContext = value;
			}
		}

		/// <summary>
		/// No setter and no dirty bit: sacl is emitted only under WriteXmlOption.All.
		/// </summary>
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}

		/// <summary>
		/// Changing Type does not recompute rn or dn here; MakeRn gives the matching rn for a new
		/// value.
		/// </summary>
		public string Type
		{
			get
			{
				return type;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_TYPE;
				type = value;
			}
		}

		/// <summary>
		/// Appends without any dirty flag. The cast means a ManagedObject that is not a UcsBase
		/// throws InvalidCastException.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		#endregion

		#region Write XML

		/// <summary>
		/// Uses the element name from Meta; the overload below does all the work.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "policyControlledType", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object emits nothing at all, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
			
			// Each tracked attribute is written unless the mode is Dirty and its bit is clear. Any
			// option other than Dirty writes it unconditionally.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
				w.WriteAttributeString("childAction", childAction);
			}

			// The literal bits 1, 2, 4 and 8 cover the low nibble of FLD_MASK0, guarding dn, rn,
			// status and the extra properties.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
				w.WriteAttributeString("dn", dn);
			}

			// The fsm attributes are written only under All. They are never written in Dirty mode,
			// whatever the mask holds.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("fsmDescr", fsmDescr);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("fsmPrev", fsmPrev);
			}

			if (option == WriteXmlOption.All) {
				// Byte values are formatted with XmlConvert, so a progress of 5 becomes "5", the
				// same form ToByte reads back.
				w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("fsmStamp", fsmStamp);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("fsmStatus", fsmStatus);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PARENTCONTEXT) != 0) {
				w.WriteAttributeString("parentContext", parentContext);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
				w.WriteAttributeString("rn", rn);
			}

			// sacl follows the fsm rule: All only.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("sacl", sacl);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
				w.WriteAttributeString("status", status);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0) {
				w.WriteAttributeString("type", type);
			}

			// One bit covers every extra attribute at once. Keys stored with FirstCharUpper in
			// LoadFromXml are turned back with FirstCharLower here.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
				foreach (var entry in xtraProperty) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
				}
			}

			// Call childWriteXml for all child ManagedObjects here
			childWriteXml(w, option);
			// Children are written before the end tag, so they nest inside this element.
			w.WriteEndElement();
		}

		#endregion

		#region Read XML

		public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
		{
			// Captured before moving to the attributes, because once the reader sits on an
			// attribute, IsEmptyElement no longer reports the element's emptiness.
			bool fullEnd = r.IsEmptyElement;

			// The handle is stored here and passed unchanged to every child loaded below.
			SetHandle(handle);
			
			// Each attribute is handled in turn. A recognised name sets its field; any other name,
			// or a value that fails to parse, ends up in xtraProperty.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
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
							// For example, fsmProgr="42" sets 42, while fsmProgr="-1" fails to
							// parse and is kept as an extra property instead.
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

						case "parentContext":
							parentContext = r.Value;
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

						case "type":
							type = r.Value;
							break;

						default:
                            // Names this class does not list are preserved, so they can be written
                            // back by WriteXml.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					// Since we don't know all future properties, simple place them
					// in xtraProperty instead of throwing an exception
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no children and no end tag to consume.
			if (fullEnd) {
				return;
			}
			
			// Relies on each child's LoadFromXml stopping at that child's own end tag, or at its
			// attributes if it is empty. That way the first EndElement met here is this element's
			// own.
			while (r.Read()) {
				// Find end tag first
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}

				// Don't handle anything else other than elements
				if (r.NodeType != XmlNodeType.Element) {
					// Text, whitespace and comments between children are skipped.
					continue;
				}

				// Create corresponding class for the element and load them recursively.
				UcsBase child = ClassFactory.CreateObject(r.Name);
				// The child is attached before loading, so it is in the list even if its own load
				// throws part-way.
				this.child.Add(child);
				// Recursion consumes the child's whole subtree before this loop continues.
				child.LoadFromXml(r, handle);
			}
		}

		#endregion
		
		#region Operator Functions
		
		#endregion
		#region ctrlled type key
		/// <summary>
		/// For example, a type of "abc" gives "ctrlled-type-abc". A null type gives
		/// "ctrlled-type-", since String.Format renders null as empty. The value is inserted
		/// without escaping.
		/// </summary>
		public static string MakeRn(string type)
		{
			return String.Format("ctrlled-type-{0}", type);
		}
		#endregion // ctrlled type
	}
}
