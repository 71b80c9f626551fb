/*
 * Holds one server discovery policy as a managed object whose attributes live in private fields,
 * are read from an XML element by LoadFromXml and are written back by WriteXml. Each public setter
 * stores a value and raises one bit in the inherited dirtyMask0, and WriteXml reads those bits
 * when asked for DirtyOnly output, so a caller can load an object, change a few properties and
 * send back only those attributes. The fsm fields, intId, policyLevel and sacl have no setters
 * here; only LoadFromXml assigns them, and only AllConfig output writes them. Static metadata
 * gives each property's XML attribute name, access type and allowed values or character pattern.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    ///<summary>
    ///Server Discovery Policy
    ///A policy that determines how the server should respond when a server is discovered that has different hardware from that defined in the ID. 
    ///The server discovery policy is used to control whether Calranex UCS Manager should generate faults and wait for user to acknowledge before starting to discover the server, or not. 
    ///</summary>
    public class ComputeServerDiscPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// String values for the read-only fsmPrev field. The `new` modifier marks each as hiding
        /// any inherited member of the same name, so code that reaches it through this type gets
        /// these strings.
        /// </summary>
        public new const string FSM_PREV_RESOLVE_SCRUB_POLICY_BEGIN = "ResolveScrubPolicyBegin";
        public new const string FSM_PREV_RESOLVE_SCRUB_POLICY_FAIL = "ResolveScrubPolicyFail";
        public new const string FSM_PREV_RESOLVE_SCRUB_POLICY_RESOLVE = "ResolveScrubPolicyResolve";
        public new const string FSM_PREV_RESOLVE_SCRUB_POLICY_SUCCESS = "ResolveScrubPolicySuccess";
        public new const string FSM_PREV_NOP = "nop";

		/// <summary>
		/// Named error codes for comparing against the string loaded into fsmRmtInvErrCode, ending
		/// with the "none" value. No method in this class reads them; LoadFromXml stores whatever
		/// string arrives, whether or not it matches one of these.
		/// </summary>
		public new const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        public new const string FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        public new const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// Named value for comparing against the loaded fsmStamp string.
        /// </summary>
        public new const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Same five strings as the FSM_PREV constants, offered under separate names for
        /// comparisons against fsmStatus.
        /// </summary>
        public new const string FSM_STATUS_RESOLVE_SCRUB_POLICY_BEGIN = "ResolveScrubPolicyBegin";
        public new const string FSM_STATUS_RESOLVE_SCRUB_POLICY_FAIL = "ResolveScrubPolicyFail";
        public new const string FSM_STATUS_RESOLVE_SCRUB_POLICY_RESOLVE = "ResolveScrubPolicyResolve";
        public new const string FSM_STATUS_RESOLVE_SCRUB_POLICY_SUCCESS = "ResolveScrubPolicySuccess";
        public new const string FSM_STATUS_NOP = "nop";
        
		/// <summary>
		/// The three values that ActionMeta lists as allowed for the action attribute. The Action
		/// setter does not check against them.
		/// </summary>
		public const string ACTION_DIAG = "diag";
		public const string ACTION_IMMEDIATE = "immediate";
		public const string ACTION_USER_ACKNOWLEDGED = "user-acknowledged";
		/// <summary>
		/// Named value for comparing against the read-only intId.
		/// </summary>
		public new const string INT_ID_NONE = "none";
		/// <summary>
		/// The three values that PolicyOwnerMeta lists as allowed for policyOwner.
		/// </summary>
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Read-write string whose allowed values are the same three strings as the ACTION_
        /// constants. WriteXml takes the attribute name "action" from this meta's XmlAttribute.
        /// </summary>
        public static readonly UcsPropertyMeta ActionMeta = new UcsPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"diag", "immediate", "user-acknowledged"} , new string[] { "0-4294967295" });

        /// <summary>
        /// Descr may hold 0 to 256 characters drawn from letters, digits, space and the punctuation
        /// in the class. The Descr setter stores a value without testing it against this pattern.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Read-only. WriteXml takes the dn attribute name from it but writes the inherited dn
        /// field.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Name allows 0 to 16 characters from letters, digits, hyphen, dot, colon and underscore.
        /// Qualifier and ScrubPolicyName use the same pattern.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The only numeric property here, typed uint. It is read-only, tagged with
        /// _VersionMeta.Version211a rather than the Version141i most others carry, and LoadFromXml
        /// parses it with XmlConvert.ToUInt32.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Allowed values match the three POLICY_OWNER_ constants. Like PolicyLevelMeta, it carries
        /// Version211a.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"} , new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta QualifierMeta = new UcsPropertyMeta("Qualifier", "qualifier", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Read-only. WriteXml takes the rn attribute name from it and writes the inherited rn
        /// field.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Pattern for a comma-separated list of one to five words from none, del, mod, addchild
        /// and cascade, or an empty string. For example, "del,mod" matches as one repeated "del,"
        /// followed by a final "mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Same 16-character pattern as NameMeta.
        /// </summary>
        public static readonly UcsPropertyMeta ScrubPolicyNameMeta = new UcsPropertyMeta("ScrubPolicyName", "scrubPolicyName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Pattern for a comma-separated list of up to four of removed, created, modified and
        /// deleted, or an empty string. WriteXml writes the inherited status field under this
        /// attribute name.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Class-level metadata: the type name, the XML element name "computeServerDiscPolicy" used
        /// by WriteXml, the fixed relative name that MakeRn also returns, four related class names,
        /// the two privilege names repeated in AccessPrivilege, and all eleven property metas
        /// declared above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeServerDiscPolicy", "computeServerDiscPolicy", "server-discovery", _VersionMeta.Version141i, UcsMoMeta.AccessType.InputOutput, new string[] {"ComputeServerDiscPolicyFsm","ComputeServerDiscPolicyFsmTask","EventInst","FaultInst"}, new string[] {"admin", "pn-policy"}, new UcsPropertyMeta[] {ActionMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, QualifierMeta, RnMeta, SaclMeta, ScrubPolicyNameMeta, StatusMeta});

		
		/// <summary>
		/// One bit per settable property in this class, from 0x10 to 0x400. A setter ORs its bit
		/// into dirtyMask0, and WriteXml tests it for DirtyOnly output. Being private, these bits
		/// are visible only in this class.
		/// </summary>
		private new const uint FLD_MASK0_ACTION = (uint)0x10U;
		private new const uint FLD_MASK0_CHILDACTION = (uint)0x20U;
		private new const uint FLD_MASK0_DESCR = (uint)0x40U;
		private new const uint FLD_MASK0_NAME = (uint)0x80U;
		private new const uint FLD_MASK0_POLICYOWNER = (uint)0x100U;
		private new const uint FLD_MASK0_QUALIFIER = (uint)0x200U;
		private new const uint FLD_MASK0_SCRUBPOLICYNAME = (uint)0x400U;
		/// <summary>
		/// 0x7ff sets the eleven low bits. It covers the seven flags above plus 0x1 through 0x8,
		/// which no constant in this class names.
		/// </summary>
		private new const uint FLD_MASK0 = (uint)0x7ffU;


        /// <summary>
        /// The same two privilege names passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "pn-policy" };

		/// <summary>
		/// Overwrites dirtyMask0 rather than ORing into it, so every bit in FLD_MASK0 ends up set.
		/// A DirtyOnly write that follows then emits each attribute guarded by one of those bits.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Backing fields. Settable ones change through the properties below, which also raise a
		/// dirty bit. LoadFromXml assigns all of them directly, so loading raises no bits.
		/// </summary>
		private string action;
		private string childAction;
		private string descr;
		/// <summary>
		/// This group from fsmDescr through fsmTry, plus intId, policyLevel and sacl further down,
		/// has getters only. LoadFromXml is the only code here that assigns them.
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
		private string intId;
		private string name;
		private uint policyLevel;
		private string policyOwner;
		private string qualifier;
		private string sacl;
		private string scrubPolicyName;

		/// <summary>
		/// The setter stores the value unchecked and ORs in 0x10. For example, if dirtyMask0 starts
		/// at 0 and Action and then Name are set, it becomes 0x10 | 0x80 = 0x90, and a DirtyOnly
		/// write then emits action and name.
		/// </summary>
		public string Action
		{
			get
			{
				return this.action;
			}
			set
			{
				this.action = value;
				dirtyMask0 |= FLD_MASK0_ACTION;
			}
		}

		/// <summary>
		/// Not public. Its setter still raises 0x20, so a DirtyOnly write emits childAction after
		/// it changes.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			set
			{
				this.childAction = value;
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
			}
		}

		public string Descr
		{
			get
			{
				return this.descr;
			}
			set
			{
				this.descr = value;
				dirtyMask0 |= FLD_MASK0_DESCR;
			}
		}

		/// <summary>
		/// Exposed only to derived types and the same assembly. The value is whatever LoadFromXml
		/// read, or null if that attribute was absent.
		/// </summary>
		protected internal string FsmDescr
		{
			get
			{
				return this.fsmDescr;
			}
		}

		protected internal string FsmPrev
		{
			get
			{
				return this.fsmPrev;
			}
		}

		/// <summary>
		/// A byte, so LoadFromXml accepts only 0 to 255. A larger or non-numeric value throws
		/// inside the parse and is kept in xtraProperty instead, leaving this field unchanged.
		/// </summary>
		protected internal byte FsmProgr
		{
			get
			{
				return this.fsmProgr;
			}
		}

		protected internal string FsmRmtInvErrCode
		{
			get
			{
				return this.fsmRmtInvErrCode;
			}
		}

		protected internal string FsmRmtInvErrDescr
		{
			get
			{
				return this.fsmRmtInvErrDescr;
			}
		}

		protected internal string FsmRmtInvRslt
		{
			get
			{
				return this.fsmRmtInvRslt;
			}
		}

		protected internal string FsmStageDescr
		{
			get
			{
				return this.fsmStageDescr;
			}
		}

		protected internal string FsmStamp
		{
			get
			{
				return this.fsmStamp;
			}
		}

		protected internal string FsmStatus
		{
			get
			{
				return this.fsmStatus;
			}
		}

		protected internal byte FsmTry
		{
			get
			{
				return this.fsmTry;
			}
		}

		protected internal string IntId
		{
			get
			{
				return this.intId;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
				dirtyMask0 |= FLD_MASK0_NAME;
			}
		}

		/// <summary>
		/// Unsigned 32-bit, defaulting to 0 until LoadFromXml parses a policyLevel attribute.
		/// </summary>
		public uint PolicyLevel
		{
			get
			{
				return this.policyLevel;
			}
		}

		/// <summary>
		/// Its setter ORs in 0x100. The allowed values are the POLICY_OWNER_ constants, but no
		/// check is made here.
		/// </summary>
		public string PolicyOwner
		{
			get
			{
				return this.policyOwner;
			}
			set
			{
				this.policyOwner = value;
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
			}
		}

		public string Qualifier
		{
			get
			{
				return this.qualifier;
			}
			set
			{
				this.qualifier = value;
				dirtyMask0 |= FLD_MASK0_QUALIFIER;
			}
		}

		/// <summary>
		/// No setter. WriteXml writes it only for AllConfig, so it never appears in DirtyOnly
		/// output.
		/// </summary>
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}

		/// <summary>
		/// Its setter ORs in 0x400, the highest flag in this class.
		/// </summary>
		public string ScrubPolicyName
		{
			get
			{
				return this.scrubPolicyName;
			}
			set
			{
				this.scrubPolicyName = value;
				dirtyMask0 |= FLD_MASK0_SCRUBPOLICYNAME;
			}
		}


		/// <summary>
		/// Appends to the inherited child collection after a cast to UcsBase. Passing a
		/// ManagedObject that is not a UcsBase throws InvalidCastException before anything is
		/// added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

        /// <summary>
        /// Supplies the element name "computeServerDiscPolicy", the XML name in Meta, and forwards
        /// the option to the overload that does the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
			WriteXml(w, "computeServerDiscPolicy", option);
        }


        /// <summary>
        /// Option decides each attribute in one of three ways. DirtyOnly writes only attributes
        /// whose bit is set in dirtyMask0. AllConfig writes every attribute. Any other option
        /// writes the attributes guarded by dirty bits, whatever their state, but skips the fsm
        /// fields, intId, policyLevel and sacl. Children follow through childWriteXml with the same
        /// option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // For DirtyOnly output with nothing changed, no element is written at all, not even an
            // empty one. The parent output therefore carries no trace of this object.
            if ((option == WriteXmlOption.DirtyOnly) && (!IsDirty()))
            {
            	return;
            }
			// All attributes must be written between this start element and the first child.
			// XmlWriter throws if an attribute follows child content, which fixes the order of the
			// steps below.
			w.WriteStartElement(localName);
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_ACTION) != 0))
			{
				w.WriteAttributeString(ActionMeta.XmlAttribute, this.action);
			}
			// The attribute name is a literal here because no property meta exists for
			// childAction.
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
			{
				w.WriteAttributeString(DescrMeta.XmlAttribute, this.descr);
			}
			// dn, rn and status use fields and mask bits inherited from the base class. Whether
			// they count as dirty depends on how the base class sets those bits.
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DN) != 0))
			{
				w.WriteAttributeString(DnMeta.XmlAttribute, this.dn);
			}
			// Every fsm attribute, plus intId, policyLevel and sacl, is guarded by AllConfig
			// alone. They are read-only values, so no dirty bit exists for them.
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("fsmDescr", this.fsmDescr);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("fsmPrev", this.fsmPrev);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				// XmlConvert writes numbers in invariant culture, matching the XmlConvert.ToByte
				// and ToUInt32 parses in LoadFromXml, so a value such as 7 round-trips as "7".
				w.WriteAttributeString("fsmProgr", System.Xml.XmlConvert.ToString(this.fsmProgr));
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("fsmStamp", this.fsmStamp);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("fsmStatus", this.fsmStatus);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("fsmTry", System.Xml.XmlConvert.ToString(this.fsmTry));
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("intId", this.intId);
			}
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
			{
				w.WriteAttributeString(NameMeta.XmlAttribute, this.name);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString(PolicyLevelMeta.XmlAttribute, System.Xml.XmlConvert.ToString(this.policyLevel));
			}
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
			{
				w.WriteAttributeString(PolicyOwnerMeta.XmlAttribute, this.policyOwner);
			}
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_QUALIFIER) != 0))
			{
				w.WriteAttributeString(QualifierMeta.XmlAttribute, this.qualifier);
			}
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_RN) != 0))
			{
				w.WriteAttributeString(RnMeta.XmlAttribute, this.rn);
			}
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString(SaclMeta.XmlAttribute, this.sacl);
			}
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_SCRUBPOLICYNAME) != 0))
			{
				w.WriteAttributeString(ScrubPolicyNameMeta.XmlAttribute, this.scrubPolicyName);
			}
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
			{
				w.WriteAttributeString(StatusMeta.XmlAttribute, this.status);
			}
			// Extra attributes kept by LoadFromXml are written back with their first letter
			// lowercased again. For example, "fooBar" was stored as "FooBar" and is written as
			// "fooBar". They go out after the known attributes.
			if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_XTRA_PROPS) != 0))
			{
				foreach (string attr in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(attr), xtraProperty[attr]);
				}
			}
			// Writing children only after every attribute keeps the attribute-before-content order
			// XmlWriter requires.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element. This flag alone
            // decides whether child content is read later.
            bool empty = r.IsEmptyElement;
			SetHandle(handle);
			// Walks every attribute of the current element. Known names go to fields, and any
			// other name goes to xtraProperty, so attributes this class does not know survive a
			// load and write cycle.
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
				case "action":
					// Plain field assignment rather than the property setter, so loaded values do
					// not raise dirty bits. A later DirtyOnly write emits only what the caller
					// changes afterwards.
					this.action = r.Value;
					break;
				case "childAction":
					this.childAction = r.Value;
					break;
				case "descr":
					this.descr = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "fsmDescr":
					this.fsmDescr = r.Value;
					break;
				case "fsmPrev":
					this.fsmPrev = r.Value;
					break;
				case "fsmProgr":
					// XmlConvert.ToByte throws on values outside 0 to 255 or on non-numeric text.
					// The catch below then keeps the raw string under "FsmProgr" in xtraProperty.
					this.fsmProgr = System.Xml.XmlConvert.ToByte(r.Value);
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
					this.fsmTry = System.Xml.XmlConvert.ToByte(r.Value);
					break;
				case "intId":
					this.intId = r.Value;
					break;
				case "name":
					this.name = r.Value;
					break;
				case "policyLevel":
					// Accepts 0 to 4294967295. Anything else throws and is kept in xtraProperty
					// under "PolicyLevel".
					this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "policyOwner":
					this.policyOwner = r.Value;
					break;
				case "qualifier":
					this.qualifier = r.Value;
					break;
				case "rn":
					rn = r.Value;
					break;
				case "sacl":
					this.sacl = r.Value;
					break;
				case "scrubPolicyName":
					this.scrubPolicyName = r.Value;
					break;
				case "status":
					status = r.Value;
					break;

				// An unknown attribute name is stored with its first letter uppercased. WriteXml
				// reverses this.
				default:
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch (System.Exception) {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no content and no end tag of its own. Reading on would consume
			// nodes that belong to the parent.
			if (empty) return;
			// Reads content until this element's end tag. Text and other non-element nodes are
			// skipped.
			while (r.Read()) {
	            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                	return;
				}
				if (r.NodeType == System.Xml.XmlNodeType.Element) {
	                // Builds an object for the element name through ClassFactory and adds it to
	                // this.child before loading it. It then passes the same handle down, so the
	                // whole tree shares it. The loop relies on the child's LoadFromXml reading up
	                // to its own end tag, as this method does, so the next Read lands after the
	                // child.
	                UcsBase child = ClassFactory.CreateObject(r.Name);
                	this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}


		/// <summary>
		/// Takes no argument, so every instance gets the same relative name. It is also the
		/// relative name given to Meta.
		/// </summary>
		public static string MakeRn()
		{
			return "server-discovery";
		}
	}
}
