/*
 * Models a read-only managed object whose metadata gives it the XML name "extpolRegistryFsm" and
 * relative name "fsm", holding state-machine progress and remote error fields, and moves it to and
 * from XML. Static UcsPropertyMeta and UcsMoMeta entries describe each attribute's type, access,
 * allowed values, patterns and ranges. The instance fields are filled only by LoadFromXml and are
 * exposed through getter-only properties. LoadFromXml reads the element's attributes into those
 * fields, sends unknown or unparsable ones to xtraProperty, then builds each child element through
 * ClassFactory and loads it recursively. WriteXml writes the same attributes and the child list
 * back out, and WriteXmlOption decides whether anything is written and which attributes appear.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Extends FenvezoManagedObject; the dn, rn and status fields, the child and xtraProperty
    /// collections, dirtyMask0, IsDirty, SetHandle and childWriteXml used below are inherited from
    /// it or its ancestors rather than declared here.
    /// </summary>
    public class ExtpolRegistryFsm : FenvezoManagedObject {
        /// <summary>
        /// Remote error code strings; the allowed-value list of RmtErrCodeMeta repeats these
        /// constants, but LoadFromXml stores rmtErrCode as raw text without checking it against
        /// them.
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
        /// Last entry of the RmtErrCodeMeta allowed list, after every ERR- code.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        /// <summary>
        /// fsmStatus has no UcsPropertyMeta in this class, so these strings are attached to no
        /// metadata entry, and LoadFromXml keeps whatever fsmStatus text arrives.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// These three values are exactly the allowed list of CurrentFsmMeta.
        /// </summary>
        public const string CURRENT_FSM_CROSS_DOMAIN_CONFIG = "crossDomainConfig";
        public const string CURRENT_FSM_CROSS_DOMAIN_DELETE = "crossDomainDelete";
        public const string CURRENT_FSM_NOP = "nop";
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// The four low bits set here equal the value MarkDirty writes into dirtyMask0; MarkDirty
        /// uses its own literal rather than this constant, so the two must be changed together.
        /// </summary>
        const uint FLD_MASK0 = 0x00000f;
        public static string[] AccessPrivilege = new string[] {
            ""
        };
	 /// <summary>
	 /// Marks the object as changed by setting the same four low bits of the inherited dirtyMask0
	 /// that FLD_MASK0 holds.
	 /// </summary>
	 public override void MarkDirty() {
		dirtyMask0 = 0x00000f;
	 }
	 /// <summary>
	 /// completionTime is a read-only string whose pattern is four digits, a dash, two digits, a
	 /// dash, two digits, a "T", then two-digit hour, minute and second separated by colons, with
	 /// an optional dot and exactly three fractional digits; the {0,1} lets the fraction be absent
	 /// or appear once.
	 /// </summary>
	 public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, 
		"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", 
		new string[] {
		     ""
		 }, new string[] {
                        "0-4294967295"
                    });
	 /// <summary>
	 /// currentFsm is read-only and has no pattern, so its allowed list of the three CURRENT_FSM_*
	 /// values is its only value rule.
	 /// </summary>
	 public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, 
		null, 
		new string[] {
		     CURRENT_FSM_CROSS_DOMAIN_CONFIG, CURRENT_FSM_CROSS_DOMAIN_DELETE, CURRENT_FSM_NOP
		 }, new string[] {
                        "0-4294967295"
                    });
	 /// <summary>
	 /// descr allows 0 to 256 characters taken from letters, digits, space and the listed
	 /// punctuation; a double quote, apostrophe, equals sign, angle brackets, caret, backquote or
	 /// backslash does not match the class.
	 /// </summary>
	 public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, 
		"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", 
		new string[] {
		 }, new string[] {
                        "0-4294967295"
                    });
	 /// <summary>
	 /// dn carries the numbers 0 and 256 in the two slots that most other entries leave null; the
	 /// dn field itself is inherited, not declared in this class.
	 /// </summary>
	 public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, 
		null, 
		new string[] {
		 }, new string[] {
                        "0-4294967295"
                    });
	 /// <summary>
	 /// instanceId is a uint, so its range "0-4294967295" spans the whole type; LoadFromXml parses
	 /// it with XmlConvert.ToUInt32.
	 /// </summary>
	 public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, 
		null, 
		new string[] {
		 }, new string[] {
                        "0-4294967295"
                    });
	 /// <summary>
	 /// A byte can hold 0 to 255, but this entry narrows the range to "0-100"; LoadFromXml does not
	 /// enforce it, so "150" loads into the field while "256" overflows ToByte and ends up in
	 /// xtraProperty.
	 /// </summary>
	 public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, 
		null, 
		new string[] {
		 }, new string[] {
                        "0-100"
                    });
	 /// <summary>
	 /// The allowed list is the whole RMT_ERR_CODE_* set ending with RMT_ERR_CODE_NONE; a new code
	 /// needs both a constant above and an entry here.
	 /// </summary>
	 public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, 
		null, 
		new string[] {
		     RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE
		 }, new string[] {
                        "0-4294967295"
                    });
	 /// <summary>
	 /// rmtErrDescr carries the numbers 0 and 510, against the 0 and 256 given to dn and rn.
	 /// </summary>
	 public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, 
		null, 
		new string[] {
		 }, new string[] {
                        "0-4294967295"
                    });
	 /// <summary>
	 /// rmtRslt is a comma-separated list: up to 32 tokens each followed by a comma, then one
	 /// optional final token without a comma. For example "timeout,failure" matches as one
	 /// comma-terminated token plus a final one, and an empty string also satisfies the pattern.
	 /// </summary>
	 public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, 
		    @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", 
		new string[] {
		 }, new string[] {
                        "0-4294967295"
                    });
	 /// <summary>
	 /// Same numeric slots as dn; MakeRn and Meta both use "fsm" as this object's relative name.
	 /// </summary>
	 public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, 
		null, 
		new string[] {
		 }, new string[] {
                        "0-4294967295"
                    });
	 /// <summary>
	 /// sacl has the same comma-list shape as rmtRslt, with up to four comma-terminated words from
	 /// none, del, mod, addchild and cascade plus an optional last word, so "del,mod" matches.
	 /// </summary>
	 public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, 
		    @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", 
		new string[] {
		 }, new string[] {
                        "0-4294967295"
                    });
	 /// <summary>
	 /// status is the only ReadWrite entry among these property metas; its value is up to three
	 /// comma-terminated words from removed, created, modified and deleted plus an optional last
	 /// word, such as "created,modified".
	 /// </summary>
	 public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, 
		    @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", 
		new string[] {
		 }, new string[] {
                        "0-4294967295"
                    });
	 /// <summary>
	 /// Class-level metadata: XML name "extpolRegistryFsm", relative name "fsm", read-only access,
	 /// "ExtpolRegistryFsmStage" as the one listed child class, and the twelve property entries
	 /// above. childAction and fsmStatus have no entry here even though LoadFromXml and WriteXml
	 /// handle them.
	 /// </summary>
	 public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtpolRegistryFsm", "extpolRegistryFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] { "ExtpolRegistryFsmStage" }, new string[] {""}, new UcsPropertyMeta[] {
		    CompletionTimeMeta,CurrentFsmMeta,DescrMeta,DnMeta,InstanceIdMeta,ProgressMeta,RmtErrCodeMeta,RmtErrDescrMeta,RmtRsltMeta,RnMeta,SaclMeta,StatusMeta
	});

	/// <summary>
	/// Visible only within the assembly and to subclasses, unlike the public getters; the value
	/// comes straight from the childAction attribute.
	/// </summary>
	protected internal string ChildAction {
	    get { return childAction; }
        }

	/// <summary>
	/// Raw text as received; the CompletionTimeMeta pattern is not applied when loading.
	/// </summary>
	public string CompletionTime {
	    get { return completionTime; }
        }

	/// <summary>
	/// Raw text; not checked against the CURRENT_FSM_* values on load.
	/// </summary>
	public string CurrentFsm {
	    get { return currentFsm; }
        }

	/// <summary>
	/// Raw text; the character class and length in DescrMeta are not applied on load.
	/// </summary>
	public string Descr {
	    get { return descr; }
        }

	/// <summary>
	/// Internal like ChildAction; returns the fsmStatus text exactly as loaded.
	/// </summary>
	protected internal string FsmStatus {
	    get { return fsmStatus; }
        }

	/// <summary>
	/// Stays zero until an instanceId attribute parses successfully.
	/// </summary>
	public uint InstanceId {
	    get { return instanceId; }
        }

	/// <summary>
	/// Stays zero until loaded; values above 100 are not rejected when loading.
	/// </summary>
	public byte Progress {
	    get { return progress; }
        }

	/// <summary>
	/// Raw string, not checked against the RMT_ERR_CODE_* list.
	/// </summary>
	public string RmtErrCode {
	    get { return rmtErrCode; }
        }

	/// <summary>
	/// Raw text as received; its 0 and 510 limits in RmtErrDescrMeta are not applied here.
	/// </summary>
	public string RmtErrDescr {
	    get { return rmtErrDescr; }
        }

	/// <summary>
	/// The comma-separated result tokens as received, kept as one string and not split.
	/// </summary>
	public string RmtRslt {
	    get { return rmtRslt; }
        }

	/// <summary>
	/// The comma-separated sacl words as received, kept as one string.
	/// </summary>
	public string Sacl {
	    get { return sacl; }
        }

        /// <summary>
        /// None of these fields has a setter, so LoadFromXml is the only code here that assigns
        /// them; string fields stay null until their attribute is read.
        /// </summary>
        string childAction;
	string completionTime;
	string currentFsm;
	string descr;
	string fsmStatus;
	uint instanceId;
	byte progress;
	string rmtErrCode;
	string rmtErrDescr;
	string rmtRslt;
	string sacl;

	#region Constructors
	/// <summary>
	/// Leaves every field at its default; state arrives only through LoadFromXml.
	/// </summary>
	public ExtpolRegistryFsm() {}
	#endregion

	#region Methods

	/// <summary>
	/// Appends to the inherited child collection, the same one LoadFromXml fills, with no check for
	/// type or duplicates.
	/// </summary>
	public void AddChild(ManagedObject mo) {
	    child.Add(mo);
	}

        /// <summary>
        /// Uses "extpolRegistryFsm", the XML name given in Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "extpolRegistryFsm", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty, an object that IsDirty reports as unchanged produces no
        /// output at all, not even an empty element. Each attribute is written only under
        /// WriteXmlOption.Normal, so a dirty write, or any other option, emits just the start tag,
        /// the children and the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            // localName lets a caller write the same content under a different element name.
            w.WriteStartElement(localName);

            // Attributes are written in alphabetical order and include childAction and fsmStatus,
            // which have no entry in Meta.
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("completionTime", completionTime);
            }

            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("currentFsm", currentFsm);
            }

            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("descr", descr);
            }

            if (option == WriteXmlOption.Normal) {
                // dn, rn and status are inherited fields, written here next to this class's own
                // fields.
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("fsmStatus", fsmStatus);
            }

            if (option == WriteXmlOption.Normal) {
                // XmlConvert gives culture-independent digits, which matches XmlConvert.ToUInt32
                // on the loading side; the cast is to the field's own type.
                w.WriteAttributeString("instanceId", XmlConvert.ToString((uint)instanceId));
            }

            if (option == WriteXmlOption.Normal) {
                // Written as text from 0 to 255; the "0-100" range in ProgressMeta is not applied
                // here.
                w.WriteAttributeString("progress", XmlConvert.ToString((byte)progress));
            }

            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("rmtErrCode", rmtErrCode);
            }

            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
            }

            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("rmtRslt", rmtRslt);
            }

            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("status", status);
            }

            // Children are written after all attributes and before WriteEndElement so that they
            // nest inside this element; XmlWriter cannot add attributes once child content has
            // started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

	/// <summary>
	/// Expects the reader to be on this object's start element. The handle is stored through
	/// SetHandle before anything is parsed and is passed unchanged to every child.
	/// </summary>
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
	    // Read before moving onto attributes: once the reader is on an attribute node,
	    // IsEmptyElement no longer describes the element, and a self-closing element would be
	    // treated as having content.
	    bool empty = r.IsEmptyElement;
	    SetHandle(handle);
	    // Visits each attribute of the element in document order.
	    while (r.MoveToNextAttribute()) {
		// Each attribute has its own try, so one bad value does not stop the remaining attributes
		// from loading.
		try {
                    switch (r.Name) {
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
                        // Throws for text that is not an unsigned 32-bit number, such as "-1" or
                        // "abc"; the catch below then keeps the text, and instanceId keeps its
                        // previous value.
                        instanceId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "progress":
                        // "100" parses, "256" overflows a byte and "7.5" is not an integer; both
                        // failures land in the catch below.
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
			// Unknown attributes are kept, not dropped, under their name with the first letter
			// uppercased, so "fooBar" is stored as "FooBar".
			xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
	    	   	break;
                    }
		} catch (Exception) {
		    // Failed conversions are stored the same way as unknown names, so a progress of "300"
		    // ends up in xtraProperty under "Progress" while the field keeps its old value.
		    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
		}
	    }

	    // A self-closing element has no children and no end tag, so reading further would consume
	    // the parent's following nodes.
	    if (empty) return;
	    // Reads the nodes inside this element one at a time.
	    while(r.Read()) {
                // The first end tag met here is taken as this element's own. Nested elements are
                // handed to the child's LoadFromXml instead of being read here, so that call must
                // leave the reader at the end of its own content, as this method does, or this
                // loop would stop early.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
		// The element name alone chooses the class that ClassFactory creates.
		UcsBase child = ClassFactory.CreateObject(r.Name);
		// The child is added before it is loaded, so it stays in the list even if its own loading
		// throws partway through.
		this.child.Add(child);
		// The same handle given to this object is passed on, so the whole subtree shares it.
		child.LoadFromXml(r, handle);
	    }
	}

	#endregion

	#region Methods:Mo specific methods
        /// <summary>
        /// Always returns "fsm", the same relative name recorded in Meta; it takes no arguments
        /// because no naming property varies.
        /// </summary>
        public static string MakeRn() {
	    return "fsm";
	}
	#endregion
    }
}
