/*
 * Models one managed object of class epqosDefinition, named ep-qos-[Name], as string and numeric
 * fields that move to and from XML attributes. The setters on Descr, Name, PolicyOwner and
 * ChildAction set bits in dirtyMask0, so WriteXml with the Dirty option emits only changed
 * attributes. LoadFromXml writes the fields directly and leaves the mask alone. LoadFromXml fills
 * the fields from one element's attributes, keeps unknown or unparsable attributes in
 * xtraProperty, and builds nested elements as child objects through ClassFactory. WriteXml does
 * the reverse, writing attributes and then children, and the static metadata describes each
 * property's XML name, access type and value pattern.
 */
using Calranex.Ucs.Core;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml;


namespace Calranex.Fenvezo
{
  /// <summary>
  /// Serializable lets the runtime serializer handle instances, and the debugger labels each
  /// instance by its Dn.
  /// </summary>
  [Serializable, DebuggerDisplay("Dn: {Dn}")]
  public class EpqosDefinition : FenvezoManagedObject
  {
    /// <summary>
    /// Values an fsmPrev attribute may hold; the FSM_STATUS constants further down repeat the same
    /// five strings for fsmStatus.
    /// </summary>
    public const string FSM_PREV_DEPLOY_BEGIN = "DeployBegin";
    public const string FSM_PREV_DEPLOY_FAIL = "DeployFail";
    public const string FSM_PREV_DEPLOY_LOCAL = "DeployLocal";
    public const string FSM_PREV_DEPLOY_PEER = "DeployPeer";
    public const string FSM_PREV_DEPLOY_SUCCESS = "DeploySuccess";
    public const string FSM_PREV_NOP = "nop";
    /// <summary>
    /// Codes an fsmRmtInvErrCode attribute may carry; LoadFromXml stores whatever string arrives
    /// without checking it against this list, so a code outside it is kept as is.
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
    /// Both this constant and INT_ID_NONE equal "none".
    /// </summary>
    public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
    public const string FSM_STAMP_NEVER = "never";
    public const string FSM_STATUS_DEPLOY_BEGIN = "DeployBegin";
    public const string FSM_STATUS_DEPLOY_FAIL = "DeployFail";
    public const string FSM_STATUS_DEPLOY_LOCAL = "DeployLocal";
    public const string FSM_STATUS_DEPLOY_PEER = "DeployPeer";
    public const string FSM_STATUS_DEPLOY_SUCCESS = "DeploySuccess";
    public const string FSM_STATUS_NOP = "nop";
    public const string INT_ID_NONE = "none";
    /// <summary>
    /// The three allowed policyOwner values, also passed to PolicyOwnerMeta as its value list; the
    /// PolicyOwner setter itself accepts any string.
    /// </summary>
    public const string POLICY_OWNER_LOCAL = "local";
    public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
    public const string POLICY_OWNER_POLICY = "policy";
    /// <summary>
    /// Dirty bits for this class's own writable fields start at 16 (bit 4); WriteXml tests bits 0
    /// to 3 (values 1, 2, 4, 8) for dn, rn, status and the extra attributes.
    /// </summary>
    const uint FLD_MASK0_CHILDACTION = 16u;
    const uint FLD_MASK0_DESCR = 32u;
    const uint FLD_MASK0_NAME = 64u;
    const uint FLD_MASK0_POLICYOWNER = 128u;
    /// <summary>
    /// 255 is all eight low bits, 1+2+4+8+16+32+64+128, so MarkDirty flags the four bits used for
    /// dn, rn, status and extra attributes as well as the four field bits above.
    /// </summary>
    const uint FLD_MASK0 = 255u;
    /// <summary>
    /// Descr is read-write, and its pattern allows 0 to 256 characters from the listed punctuation,
    /// space, letters and digits; the Descr setter itself does not apply this pattern.
    /// </summary>
    public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Name is set at creation and limited to 1 to 16 letters, digits, hyphens, dots, colons or
    /// underscores; it forms the tail of the rn, as the ep-qos-[Name] pattern in Meta and MakeRn
    /// show.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// PolicyLevel is a uint with naming access; the class exposes it only through a getter.
    /// </summary>
    public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Sacl accepts a comma-separated list of up to five of none, del, mod, addchild and cascade;
    /// because every part is optional, an empty string also matches.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Status takes a comma-separated list of up to four of removed, created, modified and deleted,
    /// and may also be empty.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Ties the class name, the XML element name epqosDefinition and the rn pattern to the allowed
    /// child class names, the privilege names and all eight property descriptors. A property added
    /// here is read or written only if it also gets a case in LoadFromXml and a branch in WriteXml.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("EpqosDefinition", "epqosDefinition", "ep-qos-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Naming, new string[] { "EpqosDefinitionFsm", "EpqosDefinitionFsmTask", "EpqosEgress", "EventInst", "FaultInst" }, new string[] { "admin", "ls-network", "ls-network-policy", "ls-qos-policy", "read-only" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
    /// <summary>
    /// Holds the same five privilege names that are passed to Meta, but as a separate array, so
    /// changing one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin", "ls-network", "ls-network-policy", "ls-qos-policy", "read-only" };

    /// <summary>
    /// LoadFromXml fills these fields straight from attributes. Only childAction, descr, name and
    /// policyOwner have setters; the fsm fields, intId, policyLevel and sacl change only through
    /// LoadFromXml.
    /// </summary>
    private string childAction;
    private string descr;
    private string fsmDescr;
    private string fsmPrev;
    /// <summary>
    /// fsmProgr and fsmTry are bytes parsed with XmlConvert.ToByte, so a value above 255 fails to
    /// parse and goes to xtraProperty instead.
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
    /// Parsed with XmlConvert.ToUInt32, so a negative or non-numeric policyLevel ends up in
    /// xtraProperty and this field keeps its earlier value.
    /// </summary>
    private uint policyLevel;
    private string policyOwner;
    private string sacl;

    /// <summary>
    /// Replaces the mask instead of OR-ing into it, so a later Dirty write emits every attribute
    /// the Dirty branches can emit. The fsm fields, intId, policyLevel and sacl are still left out,
    /// since WriteXml writes them only under All.
    /// </summary>
    public override void MarkDirty()
    {
      dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Protected internal, so only code in the same assembly or a subclass can set it; setting it
    /// marks bit 16.
    /// </summary>
    protected internal string ChildAction
    {
      get
      {
        return this.childAction;
      }
      set
      {
        dirtyMask0 |= FLD_MASK0_CHILDACTION;
        this.childAction = value;
      }
    }

    /// <summary>
    /// Each setter ORs its own bit into dirtyMask0 before storing the value. For example, setting
    /// Name (64) and then Descr (32) on a clean object leaves 96, so a Dirty write emits both.
    /// Assigning the value already held still marks the field.
    /// </summary>
    public string Descr
    {
      get
      {
        return this.descr;
      }
      set
      {
        dirtyMask0 |= FLD_MASK0_DESCR;
        this.descr = value;
      }
    }

    /// <summary>
    /// The fsm getters and IntId expose values that only LoadFromXml sets; having no setters, they
    /// never touch dirtyMask0.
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

    protected internal string IntId
    {
      get
      {
        return this.intId;
      }
    }

    /// <summary>
    /// Changing Name marks bit 64 but does not recompute rn or dn, which keep whatever values they
    /// already had.
    /// </summary>
    public string Name
    {
      get
      {
        return this.name;
      }
      set
      {
        dirtyMask0 |= FLD_MASK0_NAME;
        this.name = value;
      }
    }

    /// <summary>
    /// Read-only here; the value comes only from a policyLevel attribute in LoadFromXml.
    /// </summary>
    public uint PolicyLevel
    {
      get
      {
        return this.policyLevel;
      }
    }

    /// <summary>
    /// Any string is stored, including ones outside the three POLICY_OWNER values listed in
    /// PolicyOwnerMeta.
    /// </summary>
    public string PolicyOwner
    {
      get
      {
        return this.policyOwner;
      }
      set
      {
        dirtyMask0 |= FLD_MASK0_POLICYOWNER;
        this.policyOwner = value;
      }
    }

    /// <summary>
    /// Read-only here; the value comes only from a sacl attribute in LoadFromXml.
    /// </summary>
    public string Sacl
    {
      get
      {
        return this.sacl;
      }
    }

    /// <summary>
    /// Casts to UcsBase, so a ManagedObject that is not a UcsBase raises InvalidCastException and
    /// nothing is added; children added here join the same collection that LoadFromXml fills.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      this.child.Add((UcsBase)mo);
    }


    /// <summary>
    /// Writes under the fixed element name epqosDefinition, which matches the XML name in Meta; the
    /// overload below lets a caller choose another tag.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "epqosDefinition", option);
    }

    /// <summary>
    /// Under All every attribute is written, and under Dirty only those whose bit is set. Under any
    /// other option the writable and naming attributes are written, while the fsm fields, intId,
    /// policyLevel and sacl are skipped. Attributes come out in alphabetical order of name, then
    /// the extra attributes, then the children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // When IsDirty reports false under Dirty, nothing at all is written: no empty element and no
      // children.
      if (option == WriteXmlOption.Dirty && !IsDirty())
        return;

      w.WriteStartElement(localName);
      // Example: with a mask of 32 under Dirty, 32 & 16 is 0, so childAction is left out, while
      // the descr test (32 & 32) passes and descr is written.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
      {
        w.WriteAttributeString("childAction", this.childAction);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
      {
        w.WriteAttributeString("descr", this.descr);
      }
      // dn uses bit 0, which has no named constant in this class.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 0)) != 0)
      {
        w.WriteAttributeString("dn", this.dn);
      }
      // These blocks run only under All, so a Dirty or other write never sends fsm state back,
      // even after LoadFromXml has filled it.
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
        w.WriteAttributeString("intId", this.intId);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
      {
        w.WriteAttributeString("name", this.name);
      }
      // Written with XmlConvert.ToString, the counterpart of the ToUInt32 parse in LoadFromXml, so
      // the value reads back the same.
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
      {
        w.WriteAttributeString("policyOwner", this.policyOwner);
      }
      // rn uses bit 1 and status below uses bit 2, both without named constants here.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 1)) != 0)
      {
        w.WriteAttributeString("rn", this.rn);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("sacl", this.sacl);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 2)) != 0)
      {
        w.WriteAttributeString("status", this.status);
      }
      // All extra attributes share bit 3, so under Dirty either all of them are written or none
      // are. LoadFromXml stored their names with the first letter raised, and this lowers it
      // again, so fooBar is kept as FooBar and written back as fooBar.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 3)) != 0)
      {
        foreach (string key in xtraProperty.Keys)
        {
          w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
        }
      }

      // Children are written after all attributes and before the end tag, since an XmlWriter takes
      // attributes only before element content.
      base.childWriteXml(w, option);

      w.WriteEndElement();
    }


    /// <summary>
    /// Expects the reader to be on this element's start tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
      // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto attributes,
      // where it no longer describes the element.
      bool isEmpty = r.IsEmptyElement;
      // The handle is stored before any child is read, and each child below receives the same
      // handle.
      SetHandle(handle);
      while (r.MoveToNextAttribute())
      {
        // Any exception in a case, here a failed XmlConvert parse, sends the raw attribute to
        // xtraProperty so one bad value does not stop the load; fsmTry="300" overflows a byte and
        // is kept as extra entry FsmTry.
        try
        {
          switch (r.Name)
          {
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
            // Attribute names with no case here are kept under a name with the first letter
            // raised, so WriteXml can emit them again.
            default:
              this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch
        {
          this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
      }

      // A self-closing element has no children, so the method returns without reading further.
      if (isEmpty) return;


      // Read moves into the content. Each child element is built and loaded, text and other node
      // kinds are skipped, and the loop ends at the first EndElement. That tag is this element's
      // own, as long as each child, like this class, stops at its own end tag.
      while (r.Read())
      {
        if (r.NodeType == XmlNodeType.EndElement)
        {
          return;
        }
        else if (r.NodeType == XmlNodeType.Element)
        {
          // ClassFactory picks the class from the element name, and the child is added before it
          // loads itself, so it stays in the collection even if its load throws.
          UcsBase cObj = ClassFactory.CreateObject(r.Name);
          this.child.Add(cObj);
          cObj.LoadFromXml(r, handle);
        }
      }
    }

    /// <summary>
    /// MakeRn("gold") returns "ep-qos-gold"; the name is not checked against the Name pattern, so
    /// any string is formatted unchanged.
    /// </summary>
    public static string MakeRn(string name)
    {
      return string.Format("ep-qos-{0}", name);
    }
  }
}
