/*
 * Holds one log export policy record: its settable export settings plus read-only state fields,
 * converted to and from an XML element. Assigning a settable property also sets a bit in the
 * inherited dirtyMask0, and WriteXml reads those bits to decide which attributes to emit when
 * asked for only changed values. LoadFromXml fills the fields straight from attributes without
 * touching dirtyMask0, stores unknown or unparsable attributes in xtraProperty, and builds one
 * child object per nested element through ClassFactory. The static meta objects describe each
 * property's XML name, access type and allowed values or pattern for callers outside this class.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Public properties are backed by private fields declared below the masks; the dn, rn, status,
    /// child, xtraProperty and dirtyMask0 members used here come from the base class chain.
    /// </summary>
    public class SysdebugLogExportPolicy : FenvezoManagedObject {
        /// <summary>
        /// Allowed adminState strings; they match the value list given to AdminStateMeta, but the
        /// AdminState setter does not check against them.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        /// <summary>
        /// Stage names for the fsmPrev field; the same strings reappear as FSM_STATUS_* for
        /// fsmStatus, so a status value can be compared directly with a previous-stage value.
        /// </summary>
        public const string FSM_PREV_CONFIGURE_BEGIN = "ConfigureBegin";
        public const string FSM_PREV_CONFIGURE_FAIL = "ConfigureFail";
        public const string FSM_PREV_CONFIGURE_LOCAL = "ConfigureLocal";
        public const string FSM_PREV_CONFIGURE_PEER = "ConfigurePeer";
        public const string FSM_PREV_CONFIGURE_SUCCESS = "ConfigureSuccess";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Error code strings of the form the fsmRmtInvErrCode field can carry; nothing in this
        /// class reads them, so they exist only for callers comparing FsmRmtInvErrCode.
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
        /// Code value for the fsmRmtInvErrCode field when no error code applies.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// Value for fsmStamp; the field is a string, so this word sits beside whatever other stamp
        /// text LoadFromXml stores.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Same strings as the FSM_PREV_* group, named for comparison with FsmStatus.
        /// </summary>
        public const string FSM_STATUS_CONFIGURE_BEGIN = "ConfigureBegin";
        public const string FSM_STATUS_CONFIGURE_FAIL = "ConfigureFail";
        public const string FSM_STATUS_CONFIGURE_LOCAL = "ConfigureLocal";
        public const string FSM_STATUS_CONFIGURE_PEER = "ConfigurePeer";
        public const string FSM_STATUS_CONFIGURE_SUCCESS = "ConfigureSuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// Value for the intId field, which is only ever filled from XML here.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// All four strings are accepted by PasswordlessSshMeta, so a boolean-style check on
        /// PasswordlessSsh has to treat both "true" and "yes" (and both "false" and "no") as
        /// equivalent.
        /// </summary>
        public const string PASSWORDLESS_SSH_FALSE = "false";
        public const string PASSWORDLESS_SSH_NO = "no";
        public const string PASSWORDLESS_SSH_TRUE = "true";
        public const string PASSWORDLESS_SSH_YES = "yes";
        /// <summary>
        /// PolicyOwner values; they match the value list in PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// PostAction values; they match the value list in PostActionMeta.
        /// </summary>
        public const string POST_ACTION_NONE = "none";
        public const string POST_ACTION_REMOVE = "remove";
        /// <summary>
        /// Transfer protocol names for Proto, including "none"; these seven strings are the same
        /// list passed to ProtoMeta.
        /// </summary>
        public const string PROTO_FTP = "ftp";
        public const string PROTO_HTTP = "http";
        public const string PROTO_NFS_COPY = "nfs-copy";
        public const string PROTO_NONE = "none";
        public const string PROTO_SCP = "scp";
        public const string PROTO_SFTP = "sftp";
        public const string PROTO_TFTP = "tftp";

        /// <summary>
        /// Each property meta pairs the public property name with its XML attribute name, its type
        /// and access type, then optional bounds and pattern, then the allowed value list and a
        /// range string; AdminState lists exactly the two ADMIN_STATE_* strings.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read_Write, null, null, null, new string[] {
                    "disabled", 
                    "enabled"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Descr's pattern permits up to 256 characters drawn from letters, digits, space and a
        /// fixed set of punctuation; quotes, apostrophes, angle brackets and backslash are not in
        /// that set.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read_Write, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn is marked read-only; the class has no Dn setter and fills dn only from the "dn"
        /// attribute in LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read_Only, 0, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta HostnameMeta = new UcsPropertyMeta("Hostname", "hostname", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read_Write, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is create-only, and its pattern allows at most 16 characters from letters, digits,
        /// hyphen, dot, colon and underscore; the Name setter itself accepts any string.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Create_Only, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Four accepted spellings, two for each truth value, matching the PASSWORDLESS_SSH_*
        /// constants.
        /// </summary>
        public static readonly UcsPropertyMeta PasswordlessSshMeta = new UcsPropertyMeta("PasswordlessSsh", "passwordlessSsh", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read_Write, null, null, null, new string[] {
                    "false", 
                    "no", 
                    "true", 
                    "yes"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Path differs from the other string properties by carrying a numeric pair (1 and 128u) in
        /// the slots that Dn, Rn and User also fill.
        /// </summary>
        public static readonly UcsPropertyMeta PathMeta = new UcsPropertyMeta("Path", "path", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read_Write, 1, 128u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only property typed uint; LoadFromXml parses it with XmlConvert.ToUInt32 and
        /// WriteXml formats it with XmlConvert.ToString.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read_Only, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read_Write, null, null, null, new string[] {
                    "local", 
                    "pending-policy", 
                    "policy"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PostActionMeta = new UcsPropertyMeta("PostAction", "postAction", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read_Write, null, null, null, new string[] {
                    "none", 
                    "remove"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ProtoMeta lists the same seven values as the PROTO_* constants, in the same alphabetical
        /// order.
        /// </summary>
        public static readonly UcsPropertyMeta ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read_Write, null, null, null, new string[] {
                    "ftp", 
                    "http", 
                    "nfs-copy", 
                    "none", 
                    "scp", 
                    "sftp", 
                    "tftp"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Pwd's pattern allows up to 80 characters from letters, digits and a punctuation set that
        /// includes double quote, apostrophe, backslash and angle brackets but not dollar, question
        /// mark or space.
        /// </summary>
        public static readonly UcsPropertyMeta PwdMeta = new UcsPropertyMeta("Pwd", "pwd", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read_Write, null, null, @"[!""#%&'\(\)\*\+,\-\./:;<>@\[\\\]\^_`\{\|\}~a-zA-Z0-9]{0,80}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read_Only, 0, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Sacl is the only property whose meta uses Version302a instead of Version222c; its
        /// pattern accepts a comma-separated list of up to five tokens drawn from none, del, mod,
        /// addchild and cascade, e.g. "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read_Only, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status accepts up to four comma-separated tokens from removed, created, modified and
        /// deleted, e.g. "created,modified"; the status field itself lives in a base class and is
        /// written under dirty bit 4u.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read_Write, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// User carries the numeric pair 0 and 510u, the widest of the pairs given in this class.
        /// </summary>
        public static readonly UcsPropertyMeta UserMeta = new UcsPropertyMeta("User", "user", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Read_Write, 0, 510u, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level meta: XML element name "sysdebugLogExportPolicy" (the same name WriteXml
        /// uses), rn "log-export-policy" (the same string MakeRn returns), a list of five related
        /// class names, the two privileges also stored in AccessPrivilege, and the 16 property
        /// metas below; the fsm fields, intId and childAction have no entry here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SysdebugLogExportPolicy", "sysdebugLogExportPolicy", "log-export-policy", _VersionMeta.Version222c, UcsMoMeta.AccessType.Read_Write, new string[] {
                    "EventInst", 
                    "FaultInst", 
                    "SysdebugLogExportPolicyFsm", 
                    "SysdebugLogExportPolicyFsmTask", 
                    "SysdebugLogExportStatus"}, new string[] {
                    "admin", 
                    "operations"}, new UcsPropertyMeta[] {
                    SysdebugLogExportPolicy.AdminStateMeta, 
                    SysdebugLogExportPolicy.DescrMeta, 
                    SysdebugLogExportPolicy.DnMeta, 
                    SysdebugLogExportPolicy.HostnameMeta, 
                    SysdebugLogExportPolicy.NameMeta, 
                    SysdebugLogExportPolicy.PasswordlessSshMeta, 
                    SysdebugLogExportPolicy.PathMeta, 
                    SysdebugLogExportPolicy.PolicyLevelMeta, 
                    SysdebugLogExportPolicy.PolicyOwnerMeta, 
                    SysdebugLogExportPolicy.PostActionMeta, 
                    SysdebugLogExportPolicy.ProtoMeta, 
                    SysdebugLogExportPolicy.PwdMeta, 
                    SysdebugLogExportPolicy.RnMeta, 
                    SysdebugLogExportPolicy.SaclMeta, 
                    SysdebugLogExportPolicy.StatusMeta, 
                    SysdebugLogExportPolicy.UserMeta, 
                }
            );
        
        /// <summary>
        /// Dirty-bit positions for the settable fields start at bit 4 because WriteXml tests bits
        /// 1u, 2u, 4u and 8u (bits 0 to 3) for dn, rn, status and the extra properties; e.g.
        /// AdminState uses 1 &lt;&lt; 4 = 16 and User uses 1 &lt;&lt; 15 = 32768.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 1 << 4;
        private const uint FLD_MASK0_CHILDACTION = 1 << 5;
        private const uint FLD_MASK0_DESCR = 1 << 6;
        private const uint FLD_MASK0_HOSTNAME = 1 << 7;
        private const uint FLD_MASK0_NAME = 1 << 8;
        private const uint FLD_MASK0_PASSWORDLESSSSH = 1 << 9;
        private const uint FLD_MASK0_PATH = 1 << 10;
        private const uint FLD_MASK0_POLICYOWNER = 1 << 11;
        private const uint FLD_MASK0_POSTACTION = 1 << 12;
        private const uint FLD_MASK0_PROTO = 1 << 13;
        private const uint FLD_MASK0_PWD = 1 << 14;
        private const uint FLD_MASK0_USER = 1 << 15;
        /// <summary>
        /// Bits 0 through 15 all set: (1 &lt;&lt; 16) - 1 = 65535, covering the four low base-class
        /// bits plus every FLD_MASK0_* bit from 16 up to 32768.
        /// </summary>
        private const uint FLD_MASK0 = (1 << 16) - 1;

        /// <summary>
        /// Same two privilege names as passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "operations"};
        
        /// <summary>
        /// Setting every bit means a Dirty-mode WriteXml then emits dn, rn, status, the extra
        /// properties and every settable attribute, the same set a non-Dirty, non-All option
        /// writes.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Backing fields; those without a public setter (the fsm fields, intId, policyLevel, sacl)
        /// are only ever assigned inside LoadFromXml.
        /// </summary>
        private string adminState;
        private string childAction;
        private string descr;
        /// <summary>
        /// The ten fsm* fields are written only when WriteXml gets WriteXmlOption.All, never in
        /// Dirty mode, since they have no dirty bit.
        /// </summary>
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// Stored as byte, so LoadFromXml accepts only 0 to 255; a value such as "300" makes
        /// XmlConvert.ToByte throw and the attribute goes to xtraProperty instead, leaving this
        /// field unchanged.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string hostname;
        private string intId;
        private string name;
        private string passwordlessSsh;
        private string path;
        private uint policyLevel;
        private string policyOwner;
        private string postAction;
        private string proto;
        private string pwd;
        private string sacl;
        private string user;

        /// <summary>
        /// Each setter ORs its bit into dirtyMask0 before storing, even when the new value equals
        /// the old one, and never checks the value against the meta's allowed list; e.g. setting
        /// Hostname then Proto on a clean object gives 128 | 8192 = 8320.
        /// </summary>
        public string AdminState {
            get {
                return this.adminState;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        /// <summary>
        /// Has a dirty bit and is written like the public settable fields, but is visible only
        /// inside the assembly and to derived classes, and has no meta entry.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Descr {
            get {
                return this.descr;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Getter only; the value is whatever the last LoadFromXml read from "fsmDescr", or null if
        /// the attribute never arrived.
        /// </summary>
        protected internal string FsmDescr {
            get {
                return this.fsmDescr;
            }
        }

        protected internal string FsmPrev {
            get {
                return this.fsmPrev;
            }
        }

        /// <summary>
        /// Progress counter read from XML as a byte; the getter returns 0 until a valid "fsmProgr"
        /// attribute is loaded.
        /// </summary>
        protected internal byte FsmProgr {
            get {
                return this.fsmProgr;
            }
        }

        protected internal string FsmRmtInvErrCode {
            get {
                return this.fsmRmtInvErrCode;
            }
        }

        protected internal string FsmRmtInvErrDescr {
            get {
                return this.fsmRmtInvErrDescr;
            }
        }

        protected internal string FsmRmtInvRslt {
            get {
                return this.fsmRmtInvRslt;
            }
        }

        protected internal string FsmStageDescr {
            get {
                return this.fsmStageDescr;
            }
        }

        protected internal string FsmStamp {
            get {
                return this.fsmStamp;
            }
        }

        protected internal string FsmStatus {
            get {
                return this.fsmStatus;
            }
        }

        /// <summary>
        /// Retry counter read from XML as a byte, with the same 0 to 255 limit as FsmProgr.
        /// </summary>
        protected internal byte FsmTry {
            get {
                return this.fsmTry;
            }
        }

        public string Hostname {
            get {
                return this.hostname;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_HOSTNAME;
                this.hostname = value;
            }
        }

        /// <summary>
        /// Getter only; written back out only under WriteXmlOption.All.
        /// </summary>
        protected internal string IntId {
            get {
                return this.intId;
            }
        }

        /// <summary>
        /// Name has a setter here even though NameMeta marks it create-only; the rule is not
        /// enforced in this class.
        /// </summary>
        public string Name {
            get {
                return this.name;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public string PasswordlessSsh {
            get {
                return this.passwordlessSsh;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_PASSWORDLESSSSH;
                this.passwordlessSsh = value;
            }
        }

        public string Path {
            get {
                return this.path;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_PATH;
                this.path = value;
            }
        }

        /// <summary>
        /// Public but read-only; filled only by LoadFromXml and emitted only under
        /// WriteXmlOption.All.
        /// </summary>
        public uint PolicyLevel {
            get {
                return this.policyLevel;
            }
        }

        public string PolicyOwner {
            get {
                return this.policyOwner;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        public string PostAction {
            get {
                return this.postAction;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_POSTACTION;
                this.postAction = value;
            }
        }

        public string Proto {
            get {
                return this.proto;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_PROTO;
                this.proto = value;
            }
        }

        public string Pwd {
            get {
                return this.pwd;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_PWD;
                this.pwd = value;
            }
        }

        /// <summary>
        /// Read-only, filled from "sacl" and emitted only under WriteXmlOption.All, so a Dirty-mode
        /// write never sends it.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }

        public string User {
            get {
                return this.user;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_USER;
                this.user = value;
            }
        }

    /// <summary>
    /// The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a UcsBase;
    /// the object joins the same child list that WriteXml serialises through childWriteXml.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((UcsBase)mo);
    }

        /// <summary>
        /// Writes the element under this class's own XML name, the same name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "sysdebugLogExportPolicy", option);
        }
        
        /// <summary>
        /// The localName overload lets a caller write this object's attributes under a different
        /// element name; the chosen option decides which attributes appear.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // so its children are skipped too.
            if (((option == WriteXmlOption.Dirty) && (!this.IsDirty()))) {
                return;
            }
            // Three output sets follow: Dirty writes only attributes whose bit is set, All writes
            // everything, and any other option writes the settable attributes plus dn, rn, status
            // and extras but skips the read-only fsm, intId, policyLevel and sacl attributes.
            w.WriteStartElement(localName);
            // Pattern for settable fields: write unless in Dirty mode with this field's bit clear.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))) {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1u belongs to dn; no setter in this class sets it, so in Dirty mode dn appears
            // only if the base class or MarkDirty set that bit.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only attributes have no dirty bit, so they are gated on All alone.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if ((option == WriteXmlOption.All)) {
                // Numeric fields go through XmlConvert so the text form is culture-invariant and
                // parses back with XmlConvert.ToByte in LoadFromXml.
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_HOSTNAME) != 0))) {
                w.WriteAttributeString("hostname", this.hostname);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("intId", this.intId);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))) {
                w.WriteAttributeString("name", this.name);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PASSWORDLESSSSH) != 0))) {
                w.WriteAttributeString("passwordlessSsh", this.passwordlessSsh);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PATH) != 0))) {
                w.WriteAttributeString("path", this.path);
            }
            // PolicyLevel formatted with XmlConvert to match the XmlConvert.ToUInt32 parse in
            // LoadFromXml.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POSTACTION) != 0))) {
                w.WriteAttributeString("postAction", this.postAction);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROTO) != 0))) {
                w.WriteAttributeString("proto", this.proto);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PWD) != 0))) {
                w.WriteAttributeString("pwd", this.pwd);
            }
            // Bit 2u gates rn in Dirty mode, the same way 1u gates dn.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // Bit 4u gates status; status carries the regex-shaped token list described by
            // StatusMeta.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_USER) != 0))) {
                w.WriteAttributeString("user", this.user);
            }
            // Bit 8u gates all extra properties together, so in Dirty mode they are emitted all or
            // none; each key is passed through CoreUtils.FirstCharLower before becoming an
            // attribute name, the reverse of the FirstCharUpper call LoadFromXml uses when storing
            // them.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after every attribute because XmlWriter cannot add an attribute
            // once element content has started; the option is passed on so children apply the same
            // Dirty or All filtering.
            this.childWriteXml(w, option);
            // Closes the element opened by WriteStartElement after the children, so nested child
            // elements end up inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this object's start element; it reads attributes, then
        /// nested elements up to and including this element's end tag, leaving the reader on that
        /// end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // Captured before moving to attributes, because XmlReader.IsEmptyElement returns false
            // once the reader sits on an attribute instead of the element.
            bool isXmlEmpty = r.IsEmptyElement;
            // The same handle is passed to every child loaded below, so the whole subtree shares
            // it.
            this.SetHandle(handle);
            // Assignments here go to the backing fields, not the setters, so loading leaves
            // dirtyMask0 unchanged.
            while (r.MoveToNextAttribute()) {
                try {
                    // Known names fill their field; any other attribute name lands in xtraProperty
                    // so WriteXml can emit it again.
                    switch (r.Name) {
                        case "adminState":
                            this.adminState = r.Value;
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
                        // XmlConvert.ToByte throws on non-numeric text or values above 255; the
                        // catch below then files the raw text under the attribute name in
                        // xtraProperty.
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
                        case "hostname":
                            this.hostname = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "passwordlessSsh":
                            this.passwordlessSsh = r.Value;
                            break;
                        case "path":
                            this.path = r.Value;
                            break;
                        // XmlConvert.ToUInt32 accepts 0 up to uint.MaxValue; a negative or
                        // non-numeric value falls to the catch block.
                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "postAction":
                            this.postAction = r.Value;
                            break;
                        case "proto":
                            this.proto = r.Value;
                            break;
                        case "pwd":
                            this.pwd = r.Value;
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
                        case "user":
                            this.user = r.Value;
                            break;
                        // Attribute names are stored with CoreUtils.FirstCharUpper applied,
                        // matching how WriteXml applies FirstCharLower when writing extras back.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // On a failed parse the raw string is kept as an extra property, so a later
                    // full write still carries the original text while the typed field keeps its
                    // previous value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element such as <sysdebugLogExportPolicy .../> has no content or end
            // tag, so reading on would consume the parent's following nodes.
            if (isXmlEmpty) {
                return;
            }
            // Text, whitespace and comment nodes fall through both checks and are skipped.
            while (r.Read()) {
                // Reaching an end element here means this object's own end tag, because each
                // child's LoadFromXml consumes through its own end tag before control returns.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The element name selects the class to build, so a nested element of any
                    // registered type becomes a child.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before it loads its own attributes and
                    // children.
                    child.Add(mo);
                    // The recursive call leaves the reader on the child's end tag, or on the child
                    // element itself if it was empty, so the next Read moves to the child's next
                    // sibling.
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Returns the fixed relative name also given to Meta; this class has no naming properties
        /// that vary it per instance.
        /// </summary>
        public static string MakeRn() {
            return "log-export-policy";
        }
        /// <summary>
        /// All fields start at their defaults (null strings, zero numbers) until set through
        /// properties or loaded from XML.
        /// </summary>
        public SysdebugLogExportPolicy() {
        }
    }
}
