/*
 * Models a read-only managed object that sits under the fixed relative name "access-eth", and
 * moves it to and from XML. LoadFromXml fills the private fields from the current element's
 * attributes. It sends unknown or unparsable attributes to the inherited xtraProperty map and
 * builds one child object through ClassFactory for each nested element. WriteXml emits the
 * attributes again and picks them by the option: every attribute under All, and under Dirty only
 * those whose bit is set in the inherited dirtyMask0. The three setters and MarkDirty change that
 * mask, so what happens between a load and a write decides what a Dirty write contains.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// Most values arrive only through LoadFromXml. Only ChildAction, Name and SwitchId can be set,
    /// and each of those setters also raises its own bit in dirtyMask0.
    /// </summary>
    public class SwAccessDomain : FenvezoManagedObject
    {
        /// <summary>
        /// Values named for the fsmPrev field, and the FSM_STATUS_ group below repeats the same
        /// five strings. Nothing in this class compares fsmPrev or fsmStatus against them, so they
        /// are for callers to use.
        /// </summary>
        public const string FSM_PREV_DEPLOY_BEGIN = "DeployBegin";
        public const string FSM_PREV_DEPLOY_FAIL = "DeployFail";
        public const string FSM_PREV_DEPLOY_SUCCESS = "DeploySuccess";
        public const string FSM_PREV_DEPLOY_UPDATE_CONNECTIVITY = "DeployUpdateConnectivity";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Error codes named for fsmRmtInvErrCode, ending with FSM_RMT_INV_ERR_CODE_NONE.
        /// LoadFromXml stores whatever string arrives, whether or not it is in this list.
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
        /// Named for the fsmStamp field, which LoadFromXml stores as raw text without checking it
        /// against this value.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        public const string FSM_STATUS_DEPLOY_BEGIN = "DeployBegin";
        public const string FSM_STATUS_DEPLOY_FAIL = "DeployFail";
        public const string FSM_STATUS_DEPLOY_SUCCESS = "DeploySuccess";
        public const string FSM_STATUS_DEPLOY_UPDATE_CONNECTIVITY = "DeployUpdateConnectivity";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// The same three strings that SwitchIdMeta lists as allowed values. The SwitchId setter
        /// does not check against them, so any string is stored and marked dirty.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        /// <summary>
        /// Bit layout inside the inherited dirtyMask0. WriteXml tests 0x1 for dn, 0x2 for rn, 0x4
        /// for status and 0x8 for extra properties, and the constants below cover childAction, name
        /// and switchId. FLD_MASK0 is the OR of all seven bits (1+2+4+8+0x10+0x20+0x40 = 0x7f), so
        /// MarkDirty makes a Dirty write emit every attribute that has a bit.
        /// </summary>
        private const uint FLD_MASK0 = 0x7f;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        private const uint FLD_MASK0_SWITCHID = 0x40;
        /// <summary>
        /// Property descriptions handed to the framework: the property name, its XML attribute
        /// name, its type, a version marker and the access kind. Only NameMeta is ReadWrite, and
        /// the Name setter does not itself apply the pattern given there.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The Locale, Transport and Type patterns accept a comma list of their keywords, for
        /// example "server,chassis" for locale. The trailing {0,1} group makes the last item
        /// optional, so an empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Pattern allowing up to 16 characters drawn from letters, digits, '-', '.', ':' and '_'.
        /// For example "fab-A.1" fits, while a 17-character name or one containing a space does
        /// not.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Unlike the other metas, this one lists its allowed values explicitly instead of a
        /// pattern. They are the same strings as SWITCH_ID_A, SWITCH_ID_B and SWITCH_ID_NONE.
        /// </summary>
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { "A", "B", "NONE" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Class description: element name "swAccessDomain", relative name "access-eth" (the string
        /// MakeRn returns), the class names listed as children, the read-only privilege and the
        /// nine property metas above. The fsm fields have no meta entry, although LoadFromXml and
        /// WriteXml both handle them.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwAccessDomain", "swAccessDomain", "access-eth", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "EventInst", "FaultInst", "SwAccessDomainFsm", "SwAccessDomainFsmTask", "SwAccessEp", "SwSubGroup" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, LocaleMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta });
        /// <summary>
        /// Holds the same single privilege that is passed to Meta. It is a separate array, so
        /// changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "read-only" };
        /// <summary>
        /// Backing fields. The fsm fields, locale, sacl, transport and type change only in
        /// LoadFromXml, and WriteXml writes them only under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// fsmProgr and fsmTry are bytes, so LoadFromXml accepts only 0 to 255 for them. A value
        /// such as "256" or "abc" makes XmlConvert.ToByte throw, the text goes to xtraProperty
        /// instead, and the field keeps its previous value.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string locale;
        private string name;
        private string sacl;
        private string switchId;
        private string transport;
        private string type;

        /// <summary>
        /// Appends to the inherited child list, the same list LoadFromXml fills. The cast throws
        /// InvalidCastException if mo is not a UcsBase, and no dirty bit is set by adding a child.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Takes no arguments because the name does not depend on any property value. It matches
        /// the relative name given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "access-eth";
        }

        /// <summary>
        /// Assigns rather than ORs, setting all seven bits at once. A following Dirty write then
        /// emits childAction, dn, name, rn, status, switchId and the extras, but still none of the
        /// fields WriteXml writes only under All.
        /// </summary>
        public override void MarkDirty()
        {
            base.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses the element name "swAccessDomain", the same XML name given to Meta. The other
        /// overload lets a caller choose a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "swAccessDomain", option);
        }

        /// <summary>
        /// Under Dirty, an object whose IsDirty() is false writes nothing at all, not even an empty
        /// element. Each attribute then falls into one of three cases. All writes every field.
        /// Dirty writes only the fields whose mask bit is set. Any other option writes the fields
        /// that have a bit (childAction, dn, name, rn, status, switchId, extras) and skips the
        /// rest. For example, with dirtyMask0 equal to 0x20, a Dirty write emits only the name
        /// attribute, followed by whatever childWriteXml adds.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10L) != 0L))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                // dn, rn and status live in the base class. Their bits 0x1, 0x2 and 0x4 have no
                // constant here, and no member of this class other than MarkDirty sets them.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1L) != 0L))
                {
                    w.WriteAttributeString("dn", base.dn);
                }
                // From here on the fsm group has no mask bit and is written only under All.
                // Neither Dirty nor any other option ever sends these read-only values back.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmDescr", this.fsmDescr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmPrev", this.fsmPrev);
                }
                if (option == WriteXmlOption.All)
                {
                    // XmlConvert.ToString gives the plain decimal form, so an fsmProgr of 42
                    // becomes "42", the same form LoadFromXml parses back with XmlConvert.ToByte.
                    w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmStamp", this.fsmStamp);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmStatus", this.fsmStatus);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("locale", this.locale);
                }
                // Bit 0x20 is raised by the Name setter and by MarkDirty, so a Name change is
                // enough to put this attribute into a Dirty write.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x20L) != 0L))
                {
                    w.WriteAttributeString("name", this.name);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2L) != 0L))
                {
                    w.WriteAttributeString("rn", base.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4L) != 0L))
                {
                    // status comes from the base class and is written under any non-Dirty option,
                    // even though StatusMeta marks it Implicit.
                    w.WriteAttributeString("status", base.status);
                }
                // Bit 0x40 is raised by the SwitchId setter. The value is written as stored, even
                // if it is not A, B or NONE.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x40L) != 0L))
                {
                    w.WriteAttributeString("switchId", this.switchId);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("transport", this.transport);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("type", this.type);
                }
                // Bit 0x8 covers all extra properties as one group, so under Dirty they are
                // written all together or not at all. Each key passes through FirstCharLower, the
                // counterpart of the FirstCharUpper call used when LoadFromXml stored it.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8L) != 0L))
                {
                    foreach (string str in base.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), base.xtraProperty[str]);
                    }
                }
                // Children are written inside this element after all attributes, since XmlWriter
                // needs the attributes before any child content. WriteEndElement then closes the
                // element opened above.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the element the reader is on: its attributes first, then, unless the element is
        /// empty, its child elements, each loaded with the same handle. If the element is empty,
        /// the reader is left on its last attribute, or on the element itself if it has none.
        /// Otherwise the reader is left on the end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be captured before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement reports false, so an empty element would be treated as having content
            // and the child loop would read into the siblings that follow it.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child created in the loop below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute is handled on its own. If storing it throws, as XmlConvert.ToByte
                // does for a non-numeric or out-of-range value, the catch keeps the raw text and
                // the loop goes on to the next attribute.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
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

                        case "locale":
                            this.locale = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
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

                        case "switchId":
                            this.switchId = r.Value;
                            break;

                        case "transport":
                            this.transport = r.Value;
                            break;

                        case "type":
                            this.type = r.Value;
                            break;

                        // Unknown attributes are kept rather than dropped. They go to xtraProperty
                        // under a key passed through FirstCharUpper, and WriteXml writes them back
                        // under mask bit 0x8.
                        default:
                            base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Also reached when a known attribute fails to parse, so a bad "fsmTry" value
                    // is kept under its capitalized key instead of being lost, while the field
                    // itself stays unchanged.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // A child's LoadFromXml is expected to leave the reader on its own end tag, as
                // this method does, so the first EndElement this loop sees belongs to this
                // element. Text, whitespace and comment nodes are skipped because only Element
                // nodes create children.
                while (r.Read() && (r.NodeType != XmlNodeType.EndElement))
                {
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // ClassFactory picks the class from the element name. The child is added
                        // to the list before it loads, so the list still holds it if its loading
                        // throws.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        base.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Setters record a change by OR-ing the field's bit into dirtyMask0, leaving the other
        /// bits as they were. No member of this class clears a bit once it is set.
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
                base.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// The fsm getters have no setters and are protected internal rather than public. Their
        /// values come only from LoadFromXml.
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
        /// A byte, so its range is 0 to 255. On a fresh object it stays 0 if the attribute was
        /// missing or failed to parse.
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

        /// <summary>
        /// Holds the comma list text exactly as loaded, for example "server,chassis", without
        /// splitting it.
        /// </summary>
        public string Locale
        {
            get
            {
                return this.locale;
            }
        }

        /// <summary>
        /// Public and settable, matching NameMeta's ReadWrite access. No length or character check
        /// against NameMeta's pattern happens here.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
                base.dirtyMask0 |= FLD_MASK0_NAME;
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
        /// Settable even though SwitchIdMeta marks it Implicit. The setter stores any string, so
        /// whatever is set reaches a Dirty write as it is.
        /// </summary>
        public string SwitchId
        {
            get
            {
                return this.switchId;
            }
            set
            {
                this.switchId = value;
                base.dirtyMask0 |= FLD_MASK0_SWITCHID;
            }
        }

        /// <summary>
        /// Transport and Type are loaded from XML and written only under All. Callers can read them
        /// but cannot change them.
        /// </summary>
        public string Transport
        {
            get
            {
                return this.transport;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
        }
    }
}
