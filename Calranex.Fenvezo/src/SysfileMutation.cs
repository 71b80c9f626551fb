/*
 * Models one managed object whose relative name is "mutation" and copies its attributes both ways
 * between the object and an XML element. The writable properties record each change in a bit mask
 * inherited from the base class. In Dirty mode WriteXml reads that mask so that only changed
 * attributes are written, while All mode writes every attribute, including the read-only fsm ones.
 * LoadFromXml sets fields directly from attributes without touching the mask, keeps unknown or
 * unparseable attributes in xtraProperty, and then builds child objects recursively through
 * ClassFactory. The static meta objects describe each property's XML name, access kind and allowed
 * values.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Adds the "mutation" attributes to the base managed object; dn, rn, status, dirtyMask0,
    /// xtraProperty and child come from the base class and are read and written directly here.
    /// </summary>
    public class SysfileMutation : FenvezoManagedObject
    {
        /// <summary>
        /// The allowed values for the action attribute; ActionMeta lists "none" as a literal and
        /// ACTION_REMOVE by name, so both sets must be changed together.
        /// </summary>
        public const string ACTION_NONE = "none";

        public const string ACTION_REMOVE = "remove";

        /// <summary>
        /// The FSM_PREV_* values are the same strings as the FSM_STATUS_* values below. Nothing in
        /// this class compares fsmPrev against them; it holds whatever string the XML carries.
        /// </summary>
        public const string FSM_PREV_GLOBAL_BEGIN = "GlobalBegin";

        public const string FSM_PREV_GLOBAL_FAIL = "GlobalFail";

        public const string FSM_PREV_GLOBAL_LOCAL = "GlobalLocal";

        public const string FSM_PREV_GLOBAL_PEER = "GlobalPeer";

        public const string FSM_PREV_GLOBAL_SUCCESS = "GlobalSuccess";

        public const string FSM_PREV_SINGLE_BEGIN = "SingleBegin";

        public const string FSM_PREV_SINGLE_EXECUTE = "SingleExecute";

        public const string FSM_PREV_SINGLE_FAIL = "SingleFail";

        public const string FSM_PREV_SINGLE_SUCCESS = "SingleSuccess";

        public const string FSM_PREV_NOP = "nop";

        /// <summary>
        /// Known codes for fsmRmtInvErrCode. LoadFromXml stores the attribute text unchecked, so a
        /// code missing from this list is still kept as is.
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
        /// Shares the text "none" with ACTION_NONE, so a bare "none" cannot tell which attribute it
        /// came from.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";

        /// <summary>
        /// A possible fsmStamp value; fsmStamp is kept as a string and is never parsed as a time
        /// here.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";

        public const string FSM_STATUS_GLOBAL_BEGIN = "GlobalBegin";

        public const string FSM_STATUS_GLOBAL_FAIL = "GlobalFail";

        public const string FSM_STATUS_GLOBAL_LOCAL = "GlobalLocal";

        public const string FSM_STATUS_GLOBAL_PEER = "GlobalPeer";

        public const string FSM_STATUS_GLOBAL_SUCCESS = "GlobalSuccess";

        public const string FSM_STATUS_SINGLE_BEGIN = "SingleBegin";

        public const string FSM_STATUS_SINGLE_EXECUTE = "SingleExecute";

        public const string FSM_STATUS_SINGLE_FAIL = "SingleFail";

        public const string FSM_STATUS_SINGLE_SUCCESS = "SingleSuccess";

        public const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// Bits 4 to 6 track action, childAction and descr. WriteXml uses bits 0 to 3 for dn, rn,
        /// status and the extra properties. For example, setting Action and then Descr leaves 0x10
        /// | 0x40 = 0x50 in the mask.
        /// </summary>
        private const uint FLD_MASK0_ACTION = 1u << 4;

        private const uint FLD_MASK0_CHILDACTION = 1u << 5;

        private const uint FLD_MASK0_DESCR = 1u << 6;

        /// <summary>
        /// All seven tracked bits together equal 0x7F (127). The fsm fields and sacl have no bit,
        /// so they can never appear in Dirty output.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_ACTION | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3);

        /// <summary>
        /// Read-write action property whose allowed values are "none" and "remove". The setter
        /// below does not check the value against this list.
        /// </summary>
        public static readonly UcsPropertyMeta ActionMeta = new UcsPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "none", ACTION_REMOVE }, new[] { "0-4294967295" });

        /// <summary>
        /// The descr pattern allows 0 to 256 characters drawn from letters, digits, space and the
        /// listed punctuation. The setter does not apply the pattern.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] { }, new[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are naming properties; their values are written to XML under the dn and rn
        /// attributes.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new[] { "0-4294967295" });

        /// <summary>
        /// Matches a comma-separated list of at most five of none, del, mod, addchild and cascade,
        /// such as "del,mod". Because every part is optional, the empty string also matches. Unlike
        /// the other properties, it is tagged with Version302a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new[] { "0-4294967295" });

        /// <summary>
        /// Matches at most four of removed, created, modified and deleted, separated by commas,
        /// such as "created,modified"; the empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new[] { "0-4294967295" });

        /// <summary>
        /// Class meta: class name, XML element name, relative name "mutation", the class names
        /// allowed as children and the privileges. Only six properties are listed; childAction and
        /// the fsm attributes have no meta entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SysfileMutation", "sysfileMutation", "mutation", _VersionMeta.Version101e, UcsMoMeta.AccessType.Implicit, new[] { "EventInst", "FaultInst", "SysfileMutationFsm", "SysfileMutationFsmTask" }, new[] { "admin", "operations" }, new UcsPropertyMeta[] { ActionMeta, DescrMeta, DnMeta, RnMeta, SaclMeta, StatusMeta });

        /// <summary>
        /// Backing fields are filled by LoadFromXml and written by WriteXml. Only action,
        /// childAction and descr also have setters that mark them dirty.
        /// </summary>
        private string action;

        private string childAction;

        private string descr;

        /// <summary>
        /// The fsm fields have getters only. They change only through LoadFromXml and are written
        /// only when the option is All.
        /// </summary>
        private string fsmDescr;

        private string fsmPrev;

        /// <summary>
        /// A byte, so LoadFromXml accepts only 0 to 255. Anything else makes XmlConvert.ToByte
        /// throw, and the raw text goes to xtraProperty instead.
        /// </summary>
        private byte fsmProgr;

        private string fsmRmtInvErrCode;

        private string fsmRmtInvErrDescr;

        private string fsmRmtInvRslt;

        private string fsmStageDescr;

        private string fsmStamp;

        private string fsmStatus;

        /// <summary>
        /// Also a byte, parsed and written in the same way as fsmProgr.
        /// </summary>
        private byte fsmTry;

        /// <summary>
        /// Read-only from outside the class; it has no dirty bit and is written only when the
        /// option is All.
        /// </summary>
        private string sacl;

        /// <summary>
        /// The same two privilege names that are passed to Meta. This is a separate array, so
        /// changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "operations" };

        /// <summary>
        /// Overwrites the mask rather than ORing into it, so every tracked field (dn, rn, status,
        /// extra properties, action, childAction, descr) counts as changed. A following Dirty write
        /// then emits all of them.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string Action
        {
            get
            {
                return this.action;
            }

            set
            {
                // The bit is set on every assignment, even when the new value equals the old one,
                // so assigning the same value still puts the attribute in Dirty output.
                this.dirtyMask0 |= FLD_MASK0_ACTION;
                this.action = value;
            }
        }

        /// <summary>
        /// Marked dirty like Action, but callers outside the assembly and its subclasses cannot set
        /// it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // Uses bit 5, which WriteXml checks before writing the childAction attribute.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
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
                // Bit 6 marks descr for Dirty output. No length or pattern check is done here.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// The fsm getters expose only what the last LoadFromXml read. A freshly created object
        /// returns null or 0 for them.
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
        /// Public but without a setter, so sacl can only come from loaded XML.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Casts to UcsBase, so a ManagedObject that is not a UcsBase raises InvalidCastException
        /// before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name "sysfileMutation"; the overload below lets a caller write the same
        /// content under another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "sysfileMutation", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);

            // The pattern for tracked attributes: any option other than Dirty writes the
            // attribute, and Dirty writes it only if its bit is set. For example, with mask 0x10 a
            // Dirty write emits action but not descr.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ACTION) != 0)
                w.WriteAttributeString("action", this.action);

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", this.descr);

            // Bit 0 is the dn bit inherited from the base class.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1u << 0)) != 0)
                w.WriteAttributeString("dn", this.dn);

            // Written only when the option is All; the fsm attributes stay out of Dirty output and
            // out of output for any other non-Dirty option.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmDescr", this.fsmDescr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmPrev", this.fsmPrev);

            // XmlConvert writes the byte as a plain decimal number, the same form
            // XmlConvert.ToByte reads back in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStamp", this.fsmStamp);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStatus", this.fsmStatus);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));

            // Bit 1 is the rn bit.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1u << 1)) != 0)
                w.WriteAttributeString("rn", this.rn);

            // Like the fsm attributes, sacl is included only when the option is All.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);

            // Bit 2 is the status bit.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1u << 2)) != 0)
                w.WriteAttributeString("status", this.status);

            // Bit 3 controls all extra properties together. They are written only under this one
            // bit, not one by one.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1u << 3)) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    // Lowers the first character, undoing FirstCharUpper in LoadFromXml. For
                    // example, an unknown attribute "fooBar" is stored as "FooBar" and written
                    // back as "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written after all attributes because XmlWriter does not allow an
            // attribute once element content has started.
            childWriteXml(w, option);

            // Closes this element after its children, so each child element is nested inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads the
        /// attributes and then any child elements up to this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before MoveToNextAttribute, because once the reader is on an attribute
            // IsEmptyElement is false.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed to every child created below, so the whole loaded tree
            // shares it.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each attribute is matched exactly, case included; "Action" would fall to the
                    // default branch.
                    switch (r.Name)
                    {
                        case "action":
                            this.action = r.Value;
                            break;

                        case "childAction":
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
                            // XmlConvert.ToByte rejects "256", "-1" or "abc". The exception is
                            // caught below and the raw text is kept instead.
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

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Attributes without a field are kept with their first letter raised,
                            // so WriteXml can lower it again and write them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when parsing fails, such as a bad fsmProgr or fsmTry. The field
                    // keeps its earlier value and the raw text is stored as an extra property.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children and no end tag. Reading further would run into the
            // following nodes, which belong to the parent.
            if (isEmptyElement)
                return;
            
            // After the attribute loop the reader is on the last attribute, so Read moves to the
            // first node inside this element.
            while (r.Read())
            {
                // The first EndElement seen here is this element's own end tag. Text, comments and
                // other node types are skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Creates the child from its element name. The loop relies on obj.LoadFromXml
                    // stopping on the child's own end tag, or on the empty child element, as this
                    // method does. That way the next EndElement seen here belongs to this element.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the same relative name "mutation" that is passed to Meta. No key is needed
        /// because the name is a fixed string.
        /// </summary>
        public static string MakeRn()
        {
            return "mutation";
        }
    }
}
