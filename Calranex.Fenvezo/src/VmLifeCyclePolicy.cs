/*
 * Models a virtual-machine life-cycle policy object and converts it to and from XML attributes.
 * Settable properties record each change as a bit in the inherited dirtyMask0, and WriteXml reads
 * that mask so the Dirty option writes only the changed attributes and the element itself.
 * LoadFromXml fills the fields straight from the attributes, bypassing the setters. It then builds
 * one child object per nested element through ClassFactory. The static meta fields at the end
 * describe each property's XML name, access type, allowed pattern, named values and range, plus
 * the class's child classes and privileges.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    #region VmLifeCyclePolicy
	/// <summary>
	/// Life-cycle policy for a virtual machine (VM)
	///</summary>
	public class VmLifeCyclePolicy : FenvezoManagedObject 
	{
        /// <summary>
        /// String values of the previous FSM state held in fsmPrev; they match the FSM_STATUS_*
        /// values one for one.
        /// </summary>
        public const string FSM_PREV_CONFIG_BEGIN = "configBegin";
		public const string FSM_PREV_CONFIG_FAIL = "configFail";
		public const string FSM_PREV_CONFIG_LOCAL = "configLocal";
		public const string FSM_PREV_CONFIG_PEER = "configPeer";
		public const string FSM_PREV_CONFIG_SUCCESS = "configSuccess";
		public const string FSM_PREV_NOP = "nop";
		/// <summary>
		/// Error-code strings that can appear in fsmRmtInvErrCode after a remote invocation; the
		/// class only stores and echoes them and never branches on them.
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
		/// Value of fsmRmtInvErrCode when no error code is reported.
		/// </summary>
		public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
		/// <summary>
		/// Value of fsmStamp when no FSM stamp has been recorded.
		/// </summary>
		public const string FSM_STAMP_NEVER = "never";
		/// <summary>
		/// String values of the current FSM status held in fsmStatus, the same set as FSM_PREV_*.
		/// </summary>
		public const string FSM_STATUS_CONFIG_BEGIN = "configBegin";
		public const string FSM_STATUS_CONFIG_FAIL = "configFail";
		public const string FSM_STATUS_CONFIG_LOCAL = "configLocal";
		public const string FSM_STATUS_CONFIG_PEER = "configPeer";
		public const string FSM_STATUS_CONFIG_SUCCESS = "configSuccess";
		public const string FSM_STATUS_NOP = "nop";
		/// <summary>
		/// Value of intId when no internal id is assigned.
		/// </summary>
		public const string INT_ID_NONE = "none";
		/// <summary>
		/// Named values for PolicyOwner; PolicyOwnerMeta lists exactly these three as its allowed
		/// values.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		/// <summary>
		/// Named values for VmRetention; VmRetentionMeta repeats the same three literals.
		/// </summary>
		public const string VM_RETENTION_1_DAY = "1-day";
		public const string VM_RETENTION_1_HOUR = "1-hour";
		public const string VM_RETENTION_1_MIN = "1-min";
		/// <summary>
		/// Named values for VnicRetention, with the same strings as the VM_RETENTION_* values.
		/// </summary>
		public const string VNIC_RETENTION_1_DAY = "1-day";
		public const string VNIC_RETENTION_1_HOUR = "1-hour";
		public const string VNIC_RETENTION_1_MIN = "1-min";
        /// <summary>
        /// Dirty bits for this class's own writable attributes start at bit 4, because WriteXml
        /// tests bits 0 to 3 (values 1, 2, 4 and 8) for dn, rn, status and the extra properties.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 1u << 4;
        const uint FLD_MASK0_DESCR = 1U << 5;
        const uint FLD_MASK0_NAME = 1U << 6;
		const uint FLD_MASK0_POLICYOWNER = 1U << 7;
		const uint FLD_MASK0_VMRETENTION = 1U << 8;
		const uint FLD_MASK0_VNICRETENTION = 1U << 9;
		/// <summary>
		/// 1023 sets bits 0 through 9, which covers the four shared bits plus the six field bits
		/// declared above.
		/// </summary>
		const uint FLD_MASK0 = 1023u;

		/// <summary>
		/// Backing fields for every XML attribute; only those with setters mark a dirty bit, and
		/// the rest change only in LoadFromXml.
		/// </summary>
		private string childAction;
		private string descr;
		private string fsmDescr;
		private string fsmPrev;
		/// <summary>
		/// Stored as a byte, so LoadFromXml accepts only 0 to 255 for fsmProgr; a value outside
		/// that range goes to xtraProperty instead.
		/// </summary>
		private byte fsmProgr;
		private string fsmRmtInvErrCode;
		private string fsmRmtInvErrDescr;
		private string fsmRmtInvRslt;
		private string fsmStageDescr;
		private string fsmStamp;
		private string fsmStatus;
		private byte fsmTry;
		private string intId;
		private string name;
		/// <summary>
		/// Unsigned 32-bit value parsed by XmlConvert.ToUInt32; a negative or oversized value goes
		/// to xtraProperty instead.
		/// </summary>
		private uint policyLevel;
		private string policyOwner;
		private string sacl;
		private string vmRetention;
		private string vnicRetention;

		/// <summary>
		/// Sets every bit from 0 to 9, so a later Dirty write emits all writable attributes, dn,
		/// rn, status and the extra properties, just as a full write would apart from the read-only
		/// FSM and policy fields.
		/// </summary>
		public override void MarkDirty()                 
		{
			dirtyMask0 = FLD_MASK0;
		}
      
		/// <summary>
		/// Setter marks bit 4 so a Dirty write includes childAction; reads and writes of this
		/// property stay inside the assembly or subclasses.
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
		/// Setter marks bit 5; DescrMeta allows up to 256 characters from a fixed punctuation and
		/// alphanumeric set.
		/// </summary>
		public string Descr
		{
			get
			{
				return descr;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}

		/// <summary>
		/// Read-only wrapper; there is no setter, so the value comes only from a loaded fsmDescr
		/// attribute and is written back only by an All write.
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
		/// Same read-only pattern as FsmDescr; the byte comes from XmlConvert.ToByte during
		/// loading.
		/// </summary>
		protected internal byte FsmProgr
		{
			get
			{
				return fsmProgr;
			}
		}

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

		protected internal string FsmStatus
		{
			get
			{
				return fsmStatus;
			}
		}

		protected internal byte FsmTry
		{
			get
			{
				return fsmTry;
			}
		}

		protected internal string IntId
		{
			get
			{
				return intId;
			}
		}

		/// <summary>
		/// Setter marks bit 6; NameMeta limits the name to 16 characters from letters, digits,
		/// hyphen, dot, colon and underscore.
		/// </summary>
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		/// <summary>
		/// No setter, so the value comes only from loading, and WriteXml emits it only under the
		/// All option.
		/// </summary>
		public uint PolicyLevel
		{
			get
			{
				return policyLevel;
			}
		}

		/// <summary>
		/// Setter marks bit 7; the value is not checked here against the POLICY_OWNER_* strings.
		/// </summary>
		public string PolicyOwner
		{
			get
			{
				return policyOwner;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				policyOwner = value;
			}
		}

		/// <summary>
		/// Read-only; SaclMeta allows up to five comma-separated tokens drawn from none, del, mod,
		/// addchild and cascade.
		/// </summary>
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}

		/// <summary>
		/// Setter marks bit 8; the value is stored as given, and VmRetentionMeta lists the named
		/// values together with a 1-7200 range.
		/// </summary>
		public string VmRetention
		{
			get
			{
				return vmRetention;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_VMRETENTION;
				vmRetention = value;
			}
		}

		/// <summary>
		/// Setter marks bit 9, mirroring VmRetention for vNIC retention.
		/// </summary>
		public string VnicRetention
		{
			get
			{
				return vnicRetention;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_VNICRETENTION;
				vnicRetention = value;
			}
		}

		/// <summary>
		/// Appends to the inherited child list without touching dirtyMask0; WriteXml later
		/// serialises that list through childWriteXml.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		/// <summary>
		/// Returns the same fixed relative name that Meta declares for this class, so the name does
		/// not depend on any field value.
		/// </summary>
		public static string MakeRn()
		{
			return "vm-lc-policy";
		}

        #region Constructor

		/// <summary>
		/// Leaves every field at its default, null for strings and 0 for numbers, until properties
		/// are set or LoadFromXml runs.
		/// </summary>
		public VmLifeCyclePolicy()
		{
		}

        #endregion
        #region Serialisation/Deserialisation

		/// <summary>
		/// Writes the object under the element name vmLifeCyclePolicy by delegating to the overload
		/// that takes an explicit name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vmLifeCyclePolicy", option);
		}

		/// <summary>
		/// Emits one element with one attribute per field, followed by its children. Each writable
		/// attribute is written under any option except Dirty, and under Dirty only when its mask
		/// bit is set. Read-only FSM, intId, policyLevel and sacl attributes appear only under All.
		/// For example, after only Name is set, a Dirty write produces the element with just a name
		/// attribute plus any dirty children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object that reports itself clean writes no element at all, not even
			// an empty one.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			// Attributes must follow WriteStartElement directly, before any child content is
			// written.
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (0 != ((dirtyMask0 & FLD_MASK0_CHILDACTION))))
            {
                w.WriteAttributeString("childAction", childAction);
            }
			if (option != WriteXmlOption.Dirty || (0 != ((dirtyMask0 & FLD_MASK0_DESCR))))
            {
                w.WriteAttributeString("descr", descr);
            }
			// Bit 0 is the shared dn bit, which none of this class's setters sets; under Dirty it
			// appears only through MarkDirty or inherited code.
			if (option != WriteXmlOption.Dirty || (0 != ((dirtyMask0 & 1u))))
            {
                w.WriteAttributeString("dn", dn);
            }
			// Read-only state is never sent in a Dirty write, so a changes-only document carries
			// just the writable fields.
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
                // XmlConvert gives the culture-independent text form of the byte, which
                // LoadFromXml parses back with XmlConvert.ToByte.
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
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", intId);
            }
			if (option != WriteXmlOption.Dirty || (0 != ((dirtyMask0 & FLD_MASK0_NAME))))
            {
                w.WriteAttributeString("name", name);
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }
			if (option != WriteXmlOption.Dirty || (0 != ((dirtyMask0 & FLD_MASK0_POLICYOWNER))))
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
			// Bit 1 controls rn the same way bit 0 controls dn.
			if (option != WriteXmlOption.Dirty || (0 != ((dirtyMask0 & 2u))))
            {
                w.WriteAttributeString("rn", rn);
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
			// Bit 2 controls status; StatusMeta marks status as writable even though this class
			// has no setter for it.
			if (option != WriteXmlOption.Dirty || (0 != ((dirtyMask0 & 4u))))
            {
                w.WriteAttributeString("status", status);
            }
			if (option != WriteXmlOption.Dirty || (0 != ((dirtyMask0 & FLD_MASK0_VMRETENTION))))
            {
                w.WriteAttributeString("vmRetention", vmRetention);
            }
			if (option != WriteXmlOption.Dirty || (0 != ((dirtyMask0 & FLD_MASK0_VNICRETENTION))))
            {
                w.WriteAttributeString("vnicRetention", vnicRetention);
            }
			// Bit 3 controls every extra attribute as a group; all entries in xtraProperty are
			// written together, or none are.
			if (option != WriteXmlOption.Dirty || (0 != ((dirtyMask0 & 8u))))
			{
				foreach (string key in xtraProperty.Keys)
                {
                    // Keys are stored with an upper-case first character when loaded, so lowering
                    // it here restores the original attribute spelling on output.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
			}
			// Children are written inside this element, after all attributes, and the same option
			// is passed down to them.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the attributes of the element the reader is on, then reads nested elements as
		/// children until this element's end tag. Known attributes go into fields, and anything
		/// unknown or unparsable goes into xtraProperty. It does not clear existing fields,
		/// children or extra properties first, so loading twice adds to them.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before the attribute loop because once the reader moves onto an attribute,
			// IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			// The handle is stored before any child is created, and the same handle is passed to
			// each child's LoadFromXml.
			base.SetHandle(handle);
			// MoveToNextAttribute visits each attribute once and returns false when none remain,
			// leaving the reader positioned on the last attribute.
			while (r.MoveToNextAttribute())
				{
					try
					{
						switch (r.Name)
						{
							case "childAction":
								// Fields are assigned directly, not through the setters, so
								// loading sets no dirty bits from the shown code.
								this.childAction = r.Value;
								break;
							case "descr":
								this.descr = r.Value;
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
								// XmlConvert.ToByte throws on non-numeric or out-of-range text,
								// for example "300", and the catch below then keeps the raw text
								// as an extra property.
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
							case "intId":
								this.intId = r.Value;
								break;
							case "name":
								this.name = r.Value;
								break;
							case "policyLevel":
								// Same fallback as the byte fields: text that is not a valid
								// unsigned 32-bit number ends up in xtraProperty under the key
								// PolicyLevel.
								this.policyLevel = XmlConvert.ToUInt32(r.Value);
								break;
							case "policyOwner":
								this.policyOwner = r.Value;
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
							case "vmRetention":
								this.vmRetention = r.Value;
								break;
							case "vnicRetention":
								this.vnicRetention = r.Value;
								break;
							default:
								// Unknown attribute names are kept with their first letter raised,
								// for example "foo" becomes key "Foo", so WriteXml can write them
								// back.
								xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
								break;
					}
				}
					catch
					{
						// Reached only when a conversion above throws; the raw value is kept under
						// the capitalised attribute name so it is not silently dropped.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					}
			}
			// A self-closing element has no end tag to wait for, so reading further would consume
			// the parent's following content.
			if (empty)
			{
				return;
			}
			// Returns at the first end tag it reads, so each child's LoadFromXml must finish on or
			// past that child's own end tag. For example, an empty child returns while still on
			// its start tag, and the next Read moves on.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					// The element name selects the class to instantiate; the child is added to the
					// list before its own attributes and children are loaded.
					UcsBase obj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
					obj.LoadFromXml(r, handle);
				}
			}
		}


        #endregion
		#region Meta
        /// <summary>
        /// The pattern limits descr to 0 to 256 characters from the listed punctuation, letters and
        /// digits.
        /// </summary>
        [NonSerialized]
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[]{@"0-4294967295"});
        /// <summary>
        /// Read-only metadata for dn, the attribute WriteXml controls with dirty bit 0.
        /// </summary>
        [NonSerialized]
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_VMRETENTION, null, new string[]{}, new string[]{@"0-4294967295"});
        /// <summary>
        /// NameMeta's pattern allows an empty name, since its length range starts at 0.
        /// </summary>
        [NonSerialized]
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{@"0-4294967295"});
        [NonSerialized]
		public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{@"0-4294967295"});
        /// <summary>
        /// The allowed values are taken from the POLICY_OWNER_* constants rather than repeated as
        /// literals.
        /// </summary>
        [NonSerialized]
		public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[]{@"0-4294967295"});
        [NonSerialized]
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_VMRETENTION, null, new string[]{}, new string[]{@"0-4294967295"});
        /// <summary>
        /// Sacl is marked read-only, which matches WriteXml emitting it only under the All option.
        /// </summary>
        [NonSerialized]
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{@"0-4294967295"});
        /// <summary>
        /// The pattern allows up to four comma-separated tokens from removed, created, modified and
        /// deleted, such as "created,modified".
        /// </summary>
        [NonSerialized]
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});
        /// <summary>
        /// The named values and the 1-7200 range are listed separately; no code shown here checks
        /// vmRetention against either.
        /// </summary>
        [NonSerialized]
		public static readonly UcsPropertyMeta VmRetentionMeta = new UcsPropertyMeta("VmRetention", "vmRetention", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1-day", "1-hour", "1-min"}, new string[]{@"1-7200"});
        [NonSerialized]
		public static readonly UcsPropertyMeta VnicRetentionMeta = new UcsPropertyMeta("VnicRetention", "vnicRetention", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1-day", "1-hour", "1-min"}, new string[]{@"1-7200"});

		/// <summary>
		/// Class-level metadata: the relative name matches MakeRn. It also lists four allowed child
		/// class names, the two privileges and the ten property metas, one for each attribute with
		/// its own meta field.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("VmLifeCyclePolicy", "vmLifeCyclePolicy", "vm-lc-policy", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[] {"EventInst", "FaultInst", "VmLifeCyclePolicyFsm", "VmLifeCyclePolicyFsmTask"}, new string[] {"admin", "pn-policy"}, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, VmRetentionMeta, VnicRetentionMeta });

        #endregion

		#region Privileges
		/// <summary>
		/// Repeats the privilege names also passed to Meta; it is a separate array, so changing one
		/// does not change the other.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin", "pn-policy"};
		
		#endregion

	}
	#endregion
}
