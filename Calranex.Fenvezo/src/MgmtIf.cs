/*
 * Represents one interface record of a managed-object tree: it is filled from the attributes and
 * nested elements of an XML element, exposes the values mostly through getters, and serializes
 * itself back to XML. Static UcsPropertyMeta entries and the Meta object describe each property's
 * XML name, type, access kind, allowed values and patterns. Four settable properties record
 * changes in dirtyMask0, and WriteXml uses those bits to decide what an AllConfig write emits.
 * LoadFromXml reads every attribute first and then builds child objects through ClassFactory, and
 * MakeRn produces the relative name that the naming property Id stands for.
 */
#pragma warning disable 1591

using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo {
/// <summary>
/// Members such as dn, rn, status, dirtyMask0, child and xtraProperty are used here without being
/// declared in this class, so they come from FenvezoManagedObject; changing how they behave there
/// changes loading and writing here.
/// </summary>
public class MgmtIf : FenvezoManagedObject {

    /// <summary>
    /// Allowed string values of the access attribute; AccessMeta lists these five as its value set,
    /// and LoadFromXml stores whatever text arrives without checking it against them.
    /// </summary>
    public const string ACCESS_IN_BAND = "in-band";
    public const string ACCESS_INTERNAL = "internal";
    public const string ACCESS_OUT_OF_BAND = "out-of-band";
    public const string ACCESS_UNSPECIFIED = "unspecified";
    public const string ACCESS_VIRTUAL = "virtual";
    /// <summary>
    /// The two admin states accepted by AdminStateMeta; any other text read from XML is still kept
    /// as is in adminState.
    /// </summary>
    public const string ADMIN_STATE_DISABLE = "disable";
    public const string ADMIN_STATE_ENABLE = "enable";
    /// <summary>
    /// Single named value in ChassisIdMeta's list; the same "N/A" text is repeated as
    /// PEER_CHASSIS_ID_N_A for the peer chassis field.
    /// </summary>
    public const string CHASSIS_ID_N_A = "N/A";
    /// <summary>
    /// Values for the discovery attribute, listed in DiscoveryMeta. Note the near pair
    /// "mis-connect" here versus "misconnected" in STATE_QUAL_MISCONNECTED; comparisons must use
    /// the exact text of each set.
    /// </summary>
    public const string DISCOVERY_ABSENT = "absent";
    public const string DISCOVERY_MIS_CONNECT = "mis-connect";
    public const string DISCOVERY_MISSING = "missing";
    public const string DISCOVERY_NEW = "new";
    public const string DISCOVERY_PRESENT = "present";
    public const string DISCOVERY_UN_INITIALIZED = "un-initialized";
    /// <summary>
    /// Names that the fsmPrev attribute can hold. Each string here is identical to the FSM_STATUS_
    /// constant with the same suffix, so a value can be compared against either set; "nop" ends
    /// both groups. The loader keeps the raw text, and comparisons are case sensitive, e.g.
    /// "EnableHABegin" versus "EnableVipBegin".
    /// </summary>
    public const string FSM_PREV_DISABLE_VIP_BEGIN = "DisableVipBegin";
    public const string FSM_PREV_DISABLE_VIP_FAIL = "DisableVipFail";
    public const string FSM_PREV_DISABLE_VIP_PEER = "DisableVipPeer";
    public const string FSM_PREV_DISABLE_VIP_SUCCESS = "DisableVipSuccess";
    public const string FSM_PREV_ENABLE_HABEGIN = "EnableHABegin";
    public const string FSM_PREV_ENABLE_HAFAIL = "EnableHAFail";
    public const string FSM_PREV_ENABLE_HALOCAL = "EnableHALocal";
    public const string FSM_PREV_ENABLE_HASUCCESS = "EnableHASuccess";
    public const string FSM_PREV_ENABLE_VIP_BEGIN = "EnableVipBegin";
    public const string FSM_PREV_ENABLE_VIP_FAIL = "EnableVipFail";
    public const string FSM_PREV_ENABLE_VIP_LOCAL = "EnableVipLocal";
    public const string FSM_PREV_ENABLE_VIP_SUCCESS = "EnableVipSuccess";
    public const string FSM_PREV_FA_CONN_BEGIN = "FaConnBegin";
    public const string FSM_PREV_FA_CONN_CONFIGURE_VIF_NS = "FaConnConfigureVifNs";
    public const string FSM_PREV_FA_CONN_DISCOVER_CHASSIS = "FaConnDiscoverChassis";
    public const string FSM_PREV_FA_CONN_DISCOVER_SAS_EXPANDER = "FaConnDiscoverSasExpander";
    public const string FSM_PREV_FA_CONN_FAIL = "FaConnFail";
    public const string FSM_PREV_FA_CONN_OOB_STORAGE_INVENTORY = "FaConnOobStorageInventory";
    public const string FSM_PREV_FA_CONN_SHARED_IOMODULE_INVENTORY = "FaConnSharedIOModuleInventory";
    public const string FSM_PREV_FA_CONN_SUCCESS = "FaConnSuccess";
    public const string FSM_PREV_FA_PRESENCE_BEGIN = "FaPresenceBegin";
    public const string FSM_PREV_FA_PRESENCE_CHECK_LICENSE = "FaPresenceCheckLicense";
    public const string FSM_PREV_FA_PRESENCE_FAIL = "FaPresenceFail";
    public const string FSM_PREV_FA_PRESENCE_IDENTIFY = "FaPresenceIdentify";
    public const string FSM_PREV_FA_PRESENCE_SUCCESS = "FaPresenceSuccess";
    public const string FSM_PREV_SW_MGMT_INBAND_IF_CONFIG_BEGIN = "SwMgmtInbandIfConfigBegin";
    public const string FSM_PREV_SW_MGMT_INBAND_IF_CONFIG_FAIL = "SwMgmtInbandIfConfigFail";
    public const string FSM_PREV_SW_MGMT_INBAND_IF_CONFIG_SUCCESS = "SwMgmtInbandIfConfigSuccess";
    public const string FSM_PREV_SW_MGMT_INBAND_IF_CONFIG_SWITCH = "SwMgmtInbandIfConfigSwitch";
    public const string FSM_PREV_SW_MGMT_OOB_IF_CONFIG_BEGIN = "SwMgmtOobIfConfigBegin";
    public const string FSM_PREV_SW_MGMT_OOB_IF_CONFIG_FAIL = "SwMgmtOobIfConfigFail";
    public const string FSM_PREV_SW_MGMT_OOB_IF_CONFIG_SUCCESS = "SwMgmtOobIfConfigSuccess";
    public const string FSM_PREV_SW_MGMT_OOB_IF_CONFIG_SWITCH = "SwMgmtOobIfConfigSwitch";
    public const string FSM_PREV_VIRTUAL_IF_CONFIG_BEGIN = "VirtualIfConfigBegin";
    public const string FSM_PREV_VIRTUAL_IF_CONFIG_FAIL = "VirtualIfConfigFail";
    public const string FSM_PREV_VIRTUAL_IF_CONFIG_LOCAL = "VirtualIfConfigLocal";
    public const string FSM_PREV_VIRTUAL_IF_CONFIG_REMOTE = "VirtualIfConfigRemote";
    public const string FSM_PREV_VIRTUAL_IF_CONFIG_SUCCESS = "VirtualIfConfigSuccess";
    public const string FSM_PREV_NOP = "nop";
    /// <summary>
    /// Error codes that fsmRmtInvErrCode can carry. Their casing is mixed (ERR-ACTIVATE-failed,
    /// ERR-aaa-config-modify-error, ERR-efi-Diagnostics--in-progress with a double hyphen), and the
    /// field holds the attribute text unchanged, so any comparison must use these constants rather
    /// than retyped strings.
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
    /// Value meaning no error code; it is the only entry in this group without the "ERR-" prefix.
    /// </summary>
    public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
    /// <summary>
    /// Special fsmStamp value; fsmStamp is otherwise free text read from XML.
    /// </summary>
    public const string FSM_STAMP_NEVER = "never";
    /// <summary>
    /// Values for the fsmStatus attribute, string for string the same as the FSM_PREV_ group above,
    /// so a status read now can be matched against the same literal a previous-state value would
    /// use.
    /// </summary>
    public const string FSM_STATUS_DISABLE_VIP_BEGIN = "DisableVipBegin";
    public const string FSM_STATUS_DISABLE_VIP_FAIL = "DisableVipFail";
    public const string FSM_STATUS_DISABLE_VIP_PEER = "DisableVipPeer";
    public const string FSM_STATUS_DISABLE_VIP_SUCCESS = "DisableVipSuccess";
    public const string FSM_STATUS_ENABLE_HABEGIN = "EnableHABegin";
    public const string FSM_STATUS_ENABLE_HAFAIL = "EnableHAFail";
    public const string FSM_STATUS_ENABLE_HALOCAL = "EnableHALocal";
    public const string FSM_STATUS_ENABLE_HASUCCESS = "EnableHASuccess";
    public const string FSM_STATUS_ENABLE_VIP_BEGIN = "EnableVipBegin";
    public const string FSM_STATUS_ENABLE_VIP_FAIL = "EnableVipFail";
    public const string FSM_STATUS_ENABLE_VIP_LOCAL = "EnableVipLocal";
    public const string FSM_STATUS_ENABLE_VIP_SUCCESS = "EnableVipSuccess";
    public const string FSM_STATUS_FA_CONN_BEGIN = "FaConnBegin";
    public const string FSM_STATUS_FA_CONN_CONFIGURE_VIF_NS = "FaConnConfigureVifNs";
    public const string FSM_STATUS_FA_CONN_DISCOVER_CHASSIS = "FaConnDiscoverChassis";
    public const string FSM_STATUS_FA_CONN_DISCOVER_SAS_EXPANDER = "FaConnDiscoverSasExpander";
    public const string FSM_STATUS_FA_CONN_FAIL = "FaConnFail";
    public const string FSM_STATUS_FA_CONN_OOB_STORAGE_INVENTORY = "FaConnOobStorageInventory";
    public const string FSM_STATUS_FA_CONN_SHARED_IOMODULE_INVENTORY = "FaConnSharedIOModuleInventory";
    public const string FSM_STATUS_FA_CONN_SUCCESS = "FaConnSuccess";
    public const string FSM_STATUS_FA_PRESENCE_BEGIN = "FaPresenceBegin";
    public const string FSM_STATUS_FA_PRESENCE_CHECK_LICENSE = "FaPresenceCheckLicense";
    public const string FSM_STATUS_FA_PRESENCE_FAIL = "FaPresenceFail";
    public const string FSM_STATUS_FA_PRESENCE_IDENTIFY = "FaPresenceIdentify";
    public const string FSM_STATUS_FA_PRESENCE_SUCCESS = "FaPresenceSuccess";
    public const string FSM_STATUS_SW_MGMT_INBAND_IF_CONFIG_BEGIN = "SwMgmtInbandIfConfigBegin";
    public const string FSM_STATUS_SW_MGMT_INBAND_IF_CONFIG_FAIL = "SwMgmtInbandIfConfigFail";
    public const string FSM_STATUS_SW_MGMT_INBAND_IF_CONFIG_SUCCESS = "SwMgmtInbandIfConfigSuccess";
    public const string FSM_STATUS_SW_MGMT_INBAND_IF_CONFIG_SWITCH = "SwMgmtInbandIfConfigSwitch";
    public const string FSM_STATUS_SW_MGMT_OOB_IF_CONFIG_BEGIN = "SwMgmtOobIfConfigBegin";
    public const string FSM_STATUS_SW_MGMT_OOB_IF_CONFIG_FAIL = "SwMgmtOobIfConfigFail";
    public const string FSM_STATUS_SW_MGMT_OOB_IF_CONFIG_SUCCESS = "SwMgmtOobIfConfigSuccess";
    public const string FSM_STATUS_SW_MGMT_OOB_IF_CONFIG_SWITCH = "SwMgmtOobIfConfigSwitch";
    public const string FSM_STATUS_VIRTUAL_IF_CONFIG_BEGIN = "VirtualIfConfigBegin";
    public const string FSM_STATUS_VIRTUAL_IF_CONFIG_FAIL = "VirtualIfConfigFail";
    public const string FSM_STATUS_VIRTUAL_IF_CONFIG_LOCAL = "VirtualIfConfigLocal";
    public const string FSM_STATUS_VIRTUAL_IF_CONFIG_REMOTE = "VirtualIfConfigRemote";
    public const string FSM_STATUS_VIRTUAL_IF_CONFIG_SUCCESS = "VirtualIfConfigSuccess";
    public const string FSM_STATUS_NOP = "nop";
    /// <summary>
    /// Interface roles listed in IfRoleMeta. "unknown" here has the same text as IF_TYPE_UNKNOWN
    /// and SUBJECT_UNKNOWN, so the string alone does not tell which property it came from.
    /// </summary>
    public const string IF_ROLE_DIAG = "diag";
    public const string IF_ROLE_FCOE_NAS_STORAGE = "fcoe-nas-storage";
    public const string IF_ROLE_FCOE_STORAGE = "fcoe-storage";
    public const string IF_ROLE_FCOE_UPLINK = "fcoe-uplink";
    public const string IF_ROLE_MGMT = "mgmt";
    public const string IF_ROLE_MONITOR = "monitor";
    public const string IF_ROLE_NAS_STORAGE = "nas-storage";
    public const string IF_ROLE_NETWORK = "network";
    public const string IF_ROLE_NETWORK_FCOE_UPLINK = "network-fcoe-uplink";
    public const string IF_ROLE_SERVER = "server";
    public const string IF_ROLE_SERVICE = "service";
    public const string IF_ROLE_STORAGE = "storage";
    public const string IF_ROLE_UNKNOWN = "unknown";
    /// <summary>
    /// Interface types listed in IfTypeMeta; "virtual" also equals ACCESS_VIRTUAL.
    /// </summary>
    public const string IF_TYPE_AGGREGATION = "aggregation";
    public const string IF_TYPE_PHYSICAL = "physical";
    public const string IF_TYPE_UNKNOWN = "unknown";
    public const string IF_TYPE_VIRTUAL = "virtual";
    public const string PEER_CHASSIS_ID_N_A = "N/A";
    /// <summary>
    /// Qualifier values listed in StateQualMeta.
    /// </summary>
    public const string STATE_QUAL_MISCONNECTED = "misconnected";
    public const string STATE_QUAL_UNSPECIFIED = "unspecified";
    public const string STATE_QUAL_VALID = "valid";
    /// <summary>
    /// Subject values listed in SubjectMeta, twelve in all.
    /// </summary>
    public const string SUBJECT_ADAPTOR = "adaptor";
    public const string SUBJECT_BLADE = "blade";
    public const string SUBJECT_BOARD_CONTROLLER = "board-controller";
    public const string SUBJECT_CHASSIS = "chassis";
    public const string SUBJECT_CMC = "cmc";
    public const string SUBJECT_IOCARD = "iocard";
    public const string SUBJECT_LOCAL_DISK = "local-disk";
    public const string SUBJECT_SAS_EXPANDER = "sas-expander";
    public const string SUBJECT_SERVER_UNIT = "server-unit";
    public const string SUBJECT_SWITCH = "switch";
    public const string SUBJECT_SYSTEM = "system";
    public const string SUBJECT_UNKNOWN = "unknown";
    /// <summary>
    /// Switch identifiers listed in SwitchIdMeta; the "none" case is spelled in upper case as
    /// "NONE".
    /// </summary>
    public const string SWITCH_ID_A = "A";
    public const string SWITCH_ID_B = "B";
    public const string SWITCH_ID_NONE = "NONE";
    
    /// <summary>
    /// Dirty bits for the four settable fields occupy bits 4 to 7 (0x10, 0x20, 0x40, 0x80). Bits 0
    /// to 3 are tested as literals in WriteXml: 1u for dn, 2u for rn, 4u for status and 8u for the
    /// extra properties. Example: setting ChildAction and then Name leaves dirtyMask0 at 0x10 |
    /// 0x80 = 0x90.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION                     = 1u << 4;
    private const uint FLD_MASK0_ID                              = 1u << 5;
    private const uint FLD_MASK0_INSTANCEID                      = 1u << 6;
    private const uint FLD_MASK0_NAME                            = 1u << 7;
    /// <summary>
    /// Covers all eight bits 0 to 7 (0xff), so assigning it in MarkDirty marks every field WriteXml
    /// checks; a new dirty bit above bit 7 would also need this mask widened.
    /// </summary>
    private const uint FLD_MASK0                                 = 0x000000ffu;

    /// <summary>
    /// Each property entry passes, in order, the property name, the XML attribute name, the .NET
    /// type, a version constant, the access kind, two numeric slots, a pattern, a list of named
    /// values and a range string. Most entries use the range string "0-4294967295", the whole uint
    /// span; ChassisId, PeerChassisId and Vnet use narrower ones.
    /// </summary>
    public static readonly UcsPropertyMeta AccessMeta = new UcsPropertyMeta("Access", "access", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { ACCESS_IN_BAND, ACCESS_INTERNAL, ACCESS_OUT_OF_BAND, ACCESS_UNSPECIFIED, ACCESS_VIRTUAL }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { ADMIN_STATE_DISABLE, ADMIN_STATE_ENABLE }, new string[] {"0-4294967295"});

    /// <summary>
    /// Typed uint, and LoadFromXml parses it with XmlConvert.ToUInt32; the meta gives no named
    /// values, so only the range string constrains it. This entry and PeerAggrPortId and Sacl carry
    /// the Version302a constant, unlike the Version101e most others use.
    /// </summary>
    public static readonly UcsPropertyMeta AggrPortIdMeta = new UcsPropertyMeta("AggrPortId", "aggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// Declared as a string even though its range string is "0-255"; the only named value in its
    /// list is "N/A".
    /// </summary>
    public static readonly UcsPropertyMeta ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CHASSIS_ID_N_A }, new string[] {"0-255"});

    /// <summary>
    /// Discovery carries the Version141i constant, as do PeerChassisId and StateQual.
    /// </summary>
    public static readonly UcsPropertyMeta DiscoveryMeta = new UcsPropertyMeta("Discovery", "discovery", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { DISCOVERY_ABSENT, DISCOVERY_MIS_CONNECT, DISCOVERY_MISSING, DISCOVERY_NEW, DISCOVERY_PRESENT, DISCOVERY_UN_INITIALIZED }, new string[] {"0-4294967295"});

    /// <summary>
    /// Dn, EpDn, Rn, PeerDn and the address entries pass 0 and 256 in the two numeric slots that
    /// the other entries leave null.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta ExtBroadcastMeta = new UcsPropertyMeta("ExtBroadcast", "extBroadcast", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta ExtGwMeta = new UcsPropertyMeta("ExtGw", "extGw", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta ExtIpMeta = new UcsPropertyMeta("ExtIp", "extIp", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta ExtMaskMeta = new UcsPropertyMeta("ExtMask", "extMask", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// The only entry with AccessType.Naming: Id is the value that fills "[Id]" in Meta's "if-[Id]"
    /// relative-name pattern and the argument MakeRn formats.
    /// </summary>
    public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { IF_ROLE_DIAG, IF_ROLE_FCOE_NAS_STORAGE, IF_ROLE_FCOE_STORAGE, IF_ROLE_FCOE_UPLINK, IF_ROLE_MGMT, IF_ROLE_MONITOR, IF_ROLE_NAS_STORAGE, IF_ROLE_NETWORK, IF_ROLE_NETWORK_FCOE_UPLINK, IF_ROLE_SERVER, IF_ROLE_SERVICE, IF_ROLE_STORAGE, IF_ROLE_UNKNOWN }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { IF_TYPE_AGGREGATION, IF_TYPE_PHYSICAL, IF_TYPE_UNKNOWN, IF_TYPE_VIRTUAL }, new string[] {"0-4294967295"});

    /// <summary>
    /// One of three property entries marked ReadWrite, matching the InstanceId property that has a
    /// setter; it carries the Version251a constant.
    /// </summary>
    public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta IpMeta = new UcsPropertyMeta("Ip", "ip", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// Locale is a comma-separated list of up to six tokens from defaultValue, unknown, server,
    /// chassis, internal and external; the pattern also matches the empty string since both parts
    /// are optional.
    /// </summary>
    public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// Either six colon-separated pairs of hex digits, such as 00:25:b5:00:00:1a, or the single
    /// character 0.
    /// </summary>
    public static readonly UcsPropertyMeta MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta MaskMeta = new UcsPropertyMeta("Mask", "mask", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// Up to 16 characters drawn from letters, digits and - . : _; the Name setter does not apply
    /// this pattern, so the check, if any, happens wherever this meta is consumed.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta PeerAggrPortIdMeta = new UcsPropertyMeta("PeerAggrPortId", "peerAggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta PeerChassisIdMeta = new UcsPropertyMeta("PeerChassisId", "peerChassisId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { PEER_CHASSIS_ID_N_A }, new string[] {"0-255"});

    public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta PeerPortIdMeta = new UcsPropertyMeta("PeerPortId", "peerPortId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta PeerSlotIdMeta = new UcsPropertyMeta("PeerSlotId", "peerSlotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// Sacl is a comma-separated list of up to five tokens from none, del, mod, addchild and
    /// cascade.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta StateQualMeta = new UcsPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { STATE_QUAL_MISCONNECTED, STATE_QUAL_UNSPECIFIED, STATE_QUAL_VALID }, new string[] {"0-4294967295"});

    /// <summary>
    /// ReadWrite status text, a comma-separated list of up to four of removed, created, modified
    /// and deleted; it is written in AllConfig mode only when dirty bit 4u is set.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta SubjectMeta = new UcsPropertyMeta("Subject", "subject", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUBJECT_ADAPTOR, SUBJECT_BLADE, SUBJECT_BOARD_CONTROLLER, SUBJECT_CHASSIS, SUBJECT_CMC, SUBJECT_IOCARD, SUBJECT_LOCAL_DISK, SUBJECT_SAS_EXPANDER, SUBJECT_SERVER_UNIT, SUBJECT_SWITCH, SUBJECT_SYSTEM, SUBJECT_UNKNOWN }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE }, new string[] {"0-4294967295"});

    /// <summary>
    /// Transport and Type below are comma-separated token lists like Locale, each allowing up to
    /// five tokens from their own word sets.
    /// </summary>
    public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {  }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// Vnet is parsed as a uint but its range string limits it to 0-4090, narrower than the uint
    /// span other numeric entries use.
    /// </summary>
    public static readonly UcsPropertyMeta VnetMeta = new UcsPropertyMeta("Vnet", "vnet", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4090"});

    /// <summary>
    /// Class-level description: class name, XML element name "mgmtIf", relative-name pattern
    /// "if-[Id]", six child class names, the "admin" privilege and 36 property entries. childAction
    /// and the fsm fields have no entry here even though LoadFromXml and WriteXml handle them as
    /// attributes.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtIf", "mgmtIf", "if-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "DhcpAcquired", "EventInst", "FaultInst", "MgmtIPv6IfConfig", "MgmtIfFsm", "MgmtIfFsmTask" }, new string[] { "admin" }, new UcsPropertyMeta[] { AccessMeta, AdminStateMeta, AggrPortIdMeta, ChassisIdMeta, DiscoveryMeta, DnMeta, EpDnMeta, ExtBroadcastMeta, ExtGwMeta, ExtIpMeta, ExtMaskMeta, IdMeta, IfRoleMeta, IfTypeMeta, InstanceIdMeta, IpMeta, LocaleMeta, MacMeta, MaskMeta, NameMeta, PeerAggrPortIdMeta, PeerChassisIdMeta, PeerDnMeta, PeerPortIdMeta, PeerSlotIdMeta, PortIdMeta, RnMeta, SaclMeta, SlotIdMeta, StateQualMeta, StatusMeta, SubjectMeta, SwitchIdMeta, TransportMeta, TypeMeta, VnetMeta });

    /// <summary>
    /// Backing fields. Apart from childAction, id, instanceId and name, which have setters, they
    /// change only in LoadFromXml, where they are assigned directly so loading never sets a dirty
    /// bit.
    /// </summary>
    private string access;
    private string adminState;
    private uint aggrPortId;
    private string chassisId;
    private string childAction;
    private string discovery;
    private string epDn;
    private string extBroadcast;
    private string extGw;
    private string extIp;
    private string extMask;
    /// <summary>
    /// The fsm fields mirror attributes of the same names. fsmProgr and fsmTry are bytes parsed
    /// with XmlConvert.ToByte, so a value above 255 or a non-number fails to parse and is stored as
    /// an extra property instead.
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
    private uint id;
    private string ifRole;
    private string ifType;
    private uint instanceId;
    private string ip;
    private string locale;
    private string mac;
    private string mask;
    private string name;
    private uint peerAggrPortId;
    private string peerChassisId;
    private string peerDn;
    private uint peerPortId;
    private uint peerSlotId;
    private uint portId;
    private string sacl;
    private uint slotId;
    private string stateQual;
    private string subject;
    private string switchId;
    private string transport;
    private string type;
    private uint vnet;

    /// <summary>
    /// Same single "admin" entry as the privilege list passed to Meta; being a public static array
    /// that is not readonly, callers can reassign or edit it.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };

    #region Constructor

    #pragma warning restore 1591
    /// <summary>
    /// Leaves every field at its default (null strings, zero numbers); an instance gets its data
    /// from LoadFromXml or from the four setters.
    /// </summary>
    public MgmtIf() { }
    #pragma warning disable 1591

    #endregion

    #region Mark Dirtiness

    /// <summary>
    /// Used when the whole object must be emitted by an AllConfig write regardless of which setters
    /// ran.
    /// </summary>
    public override void MarkDirty()
    {
        // Assigns rather than ORs, so all eight bits end up set: WriteXml in AllConfig mode then
        // emits childAction, dn, id, instanceId, name, rn, status and the extra properties.
        this.dirtyMask0 = FLD_MASK0;
    }

    #endregion

    #region Child

    /// <summary>
    /// AddChild() adds the child to Mo's child collection.
    /// Mo could have as child: MgmtIPv6IfConfig, DhcpAcquired, MgmtIfFsm, MgmtIfFsmTask, EventInst, FaultInst.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        // The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a
        // UcsBase; no check is made against the child class list named in Meta or in the summary.
        child.Add((UcsBase)mo);
    }
    #endregion

    #region Properties

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string Access
    {
        // This and the other getter-only properties return the value last read by LoadFromXml, or
        // null or zero if the attribute never appeared.
        get { return access; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string AdminState
    {
        get { return adminState; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public uint AggrPortId
    {
        // Zero is both the default and a valid parsed value, so a zero here does not show whether
        // the aggrPortId attribute was present.
        get { return aggrPortId; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string ChassisId
    {
        get { return chassisId; }
    }

    /// <summary>
    /// Not public; it is reachable from derived classes and from the same assembly.
    /// </summary>
    protected internal string ChildAction
    {
        // Sets bit 0x10 before storing, so the next AllConfig write includes childAction; the bit
        // stays set until something outside this setter clears dirtyMask0.
        set { this.dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        get { return childAction;  }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string Discovery
    {
        get { return discovery; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string EpDn
    {
        get { return epDn; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string ExtBroadcast
    {
        get { return extBroadcast; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string ExtGw
    {
        get { return extGw; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string ExtIp
    {
        get { return extIp; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string ExtMask
    {
        get { return extMask; }
    }

    /// <summary>
    /// The fsm properties are read-only views of the fsm fields for derived classes and the same
    /// assembly; they are not in Meta's property list.
    /// </summary>
    protected internal string FsmDescr
    {
        get { return fsmDescr; }
    }

    protected internal string FsmPrev
    {
        get { return fsmPrev; }
    }

    /// <summary>
    /// Byte range 0-255, as parsed by XmlConvert.ToByte in LoadFromXml.
    /// </summary>
    protected internal byte FsmProgr
    {
        get { return fsmProgr; }
    }

    protected internal string FsmRmtInvErrCode
    {
        get { return fsmRmtInvErrCode; }
    }

    protected internal string FsmRmtInvErrDescr
    {
        get { return fsmRmtInvErrDescr; }
    }

    protected internal string FsmRmtInvRslt
    {
        get { return fsmRmtInvRslt; }
    }

    protected internal string FsmStageDescr
    {
        get { return fsmStageDescr; }
    }

    protected internal string FsmStamp
    {
        get { return fsmStamp; }
    }

    protected internal string FsmStatus
    {
        get { return fsmStatus; }
    }

    protected internal byte FsmTry
    {
        get { return fsmTry; }
    }

    /// <summary>
    /// Public setter for the naming property.
    /// </summary>
    public uint Id
    {
        // Sets bit 0x20 and stores the value only; dn and rn are not rebuilt, so after changing Id
        // a caller wanting a matching relative name must compute it with MakeRn, e.g. Id = 3 gives
        // "if-3".
        set { this.dirtyMask0 |= FLD_MASK0_ID; id = value; }
        get { return id;  }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string IfRole
    {
        get { return ifRole; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string IfType
    {
        get { return ifType; }
    }

    /// <summary>
    /// One of the settable properties, marked ReadWrite in InstanceIdMeta.
    /// </summary>
    public uint InstanceId
    {
        // Sets bit 0x40 so an AllConfig write emits instanceId.
        set { this.dirtyMask0 |= FLD_MASK0_INSTANCEID; instanceId = value; }
        get { return instanceId;  }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string Ip
    {
        get { return ip; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string Locale
    {
        get { return locale; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string Mac
    {
        get { return mac; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string Mask
    {
        get { return mask; }
    }

    /// <summary>
    /// Settable; NameMeta describes up to 16 characters, but this setter stores any string
    /// including null.
    /// </summary>
    public string Name
    {
        // Sets bit 0x80 so an AllConfig write emits name; the value is not checked here.
        set { this.dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        get { return name;  }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public uint PeerAggrPortId
    {
        get { return peerAggrPortId; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string PeerChassisId
    {
        get { return peerChassisId; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string PeerDn
    {
        get { return peerDn; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public uint PeerPortId
    {
        // Peer port, slot and aggregation port numbers are uint, parsed by XmlConvert.ToUInt32
        // when loaded.
        get { return peerPortId; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public uint PeerSlotId
    {
        get { return peerSlotId; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public uint PortId
    {
        get { return portId; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string Sacl
    {
        get { return sacl; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public uint SlotId
    {
        get { return slotId; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string StateQual
    {
        get { return stateQual; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string Subject
    {
        get { return subject; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string SwitchId
    {
        get { return switchId; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string Transport
    {
        get { return transport; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public string Type
    {
        // Returns the raw comma-separated text read from the type attribute, not a parsed list.
        get { return type; }
    }

    /// <summary>
    /// (Read Only)
    /// </summary>
    public uint Vnet
    {
        get { return vnet; }
    }

    #endregion

    #region Write/Load Xml

    #pragma warning restore 1591
    /// <summary>
    /// WriteXml() writes Mgmt of type MgmtIf to XML document XmlWriter.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
    {
        // Uses "mgmtIf" as the element name, the same XML name that Meta carries, so output can be
        // read back by a loader keyed on that name.
        WriteXml(w, "mgmtIf", option);
    }

    #pragma warning disable 1591
    /// <summary>
    /// WriteXml() writes Mgmt of type MgmtIf to XML document XmlWriter.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
    {
        // In AllConfig mode an object whose IsDirty check reports false writes nothing at all, not
        // even an empty element, and its children are skipped with it.
        if (option == WriteXmlOption.AllConfig && !this.IsDirty())
            return;

        // Every attribute below is written between this start tag and the end tag at the close of
        // the method, and attributes must come before childWriteXml writes nested elements.
        w.WriteStartElement(localName);

        // Read-only attributes are emitted only in Normal mode; for any other option, including
        // AllConfig, they are left out. This same test guards every read-only attribute below.
        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("access", this.access);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("adminState", this.adminState);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("aggrPortId", XmlConvert.ToString(this.aggrPortId));

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("chassisId", this.chassisId);

        // Settable attributes use the opposite test: written for every option except AllConfig,
        // and in AllConfig only when their dirty bit is set. Example: after only Name is set,
        // dirtyMask0 is 0x80, so an AllConfig write emits name and skips childAction, dn, id,
        // instanceId, rn and status.
        if (WriteXmlOption.AllConfig != option || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
            w.WriteAttributeString("childAction", this.childAction);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("discovery", this.discovery);

        // dn uses bit 0 (1u), a literal rather than a named constant, since no FLD_MASK0_ constant
        // covers bits 0 to 3.
        if (WriteXmlOption.AllConfig != option || (dirtyMask0 & 1u) != 0) 
            w.WriteAttributeString("dn", this.dn);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("epDn", this.epDn);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("extBroadcast", this.extBroadcast);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("extGw", this.extGw);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("extIp", this.extIp);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("extMask", this.extMask);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("fsmDescr", this.fsmDescr);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("fsmPrev", this.fsmPrev);

        // fsmProgr and fsmTry are bytes, so XmlConvert.ToString yields 0 to 255.
        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("fsmStamp", this.fsmStamp);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("fsmStatus", this.fsmStatus);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));

        // Bit 0x20, set by the Id setter.
        if (WriteXmlOption.AllConfig != option || (dirtyMask0 & FLD_MASK0_ID) != 0) 
            w.WriteAttributeString("id", XmlConvert.ToString(this.id));

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("ifRole", this.ifRole);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("ifType", this.ifType);

        // Bit 0x40, set by the InstanceId setter.
        if (WriteXmlOption.AllConfig != option || (dirtyMask0 & FLD_MASK0_INSTANCEID) != 0) 
            w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("ip", this.ip);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("locale", this.locale);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("mac", this.mac);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("mask", this.mask);

        // Bit 0x80, set by the Name setter.
        if (WriteXmlOption.AllConfig != option || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
            w.WriteAttributeString("name", this.name);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("peerAggrPortId", XmlConvert.ToString(this.peerAggrPortId));

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("peerChassisId", this.peerChassisId);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("peerDn", this.peerDn);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("peerPortId", XmlConvert.ToString(this.peerPortId));

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("peerSlotId", XmlConvert.ToString(this.peerSlotId));

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("portId", XmlConvert.ToString(this.portId));

        // rn uses literal bit 1 (2u).
        if (WriteXmlOption.AllConfig != option || (dirtyMask0 & 2u) != 0) 
            w.WriteAttributeString("rn", this.rn);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("sacl", this.sacl);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("stateQual", this.stateQual);

        // status uses literal bit 2 (4u).
        if (WriteXmlOption.AllConfig != option || (dirtyMask0 & 4u) != 0) 
            w.WriteAttributeString("status", this.status);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("subject", this.subject);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("switchId", this.switchId);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("transport", this.transport);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("type", this.type);

        if (WriteXmlOption.Normal == option) 
            w.WriteAttributeString("vnet", XmlConvert.ToString(this.vnet));

        // Extra properties share literal bit 3 (8u): in AllConfig mode they are all written or
        // none are. In other modes every stored pair goes out as an attribute.
        if (WriteXmlOption.AllConfig != option || (dirtyMask0 & 8u) != 0) {
            // Each key passes through CoreUtils.FirstCharLower when written, the counterpart of
            // the CoreUtils.FirstCharUpper applied when LoadFromXml stored it.
            foreach (string p in xtraProperty.Keys)
                w.WriteAttributeString(CoreUtils.FirstCharLower(p), xtraProperty[p]);
        }

        // Called before WriteEndElement so child elements nest inside this element; the option is
        // passed on so children follow the same Normal or AllConfig rules.
        childWriteXml(w, option);
        // Closes the element opened above; reached in every case except the early AllConfig
        // return.
        w.WriteEndElement();
    }

    #pragma warning restore 1591
    /// <summary>
    /// LoadFromXml() loads Mgmt of type MgmtIf from XML document XmlReader.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Captured before the attribute loop because once the reader moves onto an attribute node
        // IsEmptyElement no longer describes the element; the saved flag decides later whether
        // child content exists.
        bool isEmpty = r.IsEmptyElement;
        // The handle is stored before any child is built; the same handle is passed to every
        // child's LoadFromXml below.
        SetHandle(handle);

        // Walks every attribute of the current element once; known names fill their fields, and
        // the loop leaves the reader positioned on the last attribute.
        while (r.MoveToNextAttribute()) {
        // The try wraps each attribute separately, so one failed parse does not stop loading the
        // rest.
        try {
            switch (r.Name) {
            case "access":
                this.access = r.Value;
                break;

            case "adminState":
                this.adminState = r.Value;
                break;

            case "aggrPortId":
                // XmlConvert.ToUInt32 rejects negatives, non-digits and values above 4294967295 by
                // throwing, which sends the attribute to the catch block below.
                this.aggrPortId = XmlConvert.ToUInt32(r.Value);
                break;

            case "chassisId":
                this.chassisId = r.Value;
                break;

            case "childAction":
                this.childAction = r.Value;
                break;

            case "discovery":
                this.discovery = r.Value;
                break;

            case "dn":
                this.dn = r.Value;
                break;

            case "epDn":
                this.epDn = r.Value;
                break;

            case "extBroadcast":
                this.extBroadcast = r.Value;
                break;

            case "extGw":
                this.extGw = r.Value;
                break;

            case "extIp":
                this.extIp = r.Value;
                break;

            case "extMask":
                this.extMask = r.Value;
                break;

            case "fsmDescr":
                this.fsmDescr = r.Value;
                break;

            case "fsmPrev":
                this.fsmPrev = r.Value;
                break;

            case "fsmProgr":
                // Example: fsmProgr="300" exceeds the byte range, ToByte throws, and the catch
                // stores "300" as an extra property instead of setting fsmProgr.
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

            case "id":
                this.id = XmlConvert.ToUInt32(r.Value);
                break;

            case "ifRole":
                this.ifRole = r.Value;
                break;

            case "ifType":
                this.ifType = r.Value;
                break;

            case "instanceId":
                this.instanceId = XmlConvert.ToUInt32(r.Value);
                break;

            case "ip":
                this.ip = r.Value;
                break;

            case "locale":
                this.locale = r.Value;
                break;

            case "mac":
                this.mac = r.Value;
                break;

            case "mask":
                this.mask = r.Value;
                break;

            case "name":
                this.name = r.Value;
                break;

            case "peerAggrPortId":
                this.peerAggrPortId = XmlConvert.ToUInt32(r.Value);
                break;

            case "peerChassisId":
                this.peerChassisId = r.Value;
                break;

            case "peerDn":
                this.peerDn = r.Value;
                break;

            case "peerPortId":
                this.peerPortId = XmlConvert.ToUInt32(r.Value);
                break;

            case "peerSlotId":
                this.peerSlotId = XmlConvert.ToUInt32(r.Value);
                break;

            case "portId":
                this.portId = XmlConvert.ToUInt32(r.Value);
                break;

            case "rn":
                this.rn = r.Value;
                break;

            case "sacl":
                this.sacl = r.Value;
                break;

            case "slotId":
                this.slotId = XmlConvert.ToUInt32(r.Value);
                break;

            case "stateQual":
                this.stateQual = r.Value;
                break;

            case "status":
                this.status = r.Value;
                break;

            case "subject":
                this.subject = r.Value;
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

            case "vnet":
                this.vnet = XmlConvert.ToUInt32(r.Value);
                break;

                // Attributes with no matching case are kept in xtraProperty under a key passed
                // through CoreUtils.FirstCharUpper, which WriteXml turns back with FirstCharLower.
                default:
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
                    break;
            }
        } catch {
            // Numeric parse failures land here, so the raw text is preserved as an extra property
            // and the field keeps its earlier value.
            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
        }
        // An empty element has no content and no separate end tag; returning here keeps the reader
        // from reading on into following sibling nodes.
        if (isEmpty) {
            return;
        }

        // Reads the content after the start tag; text, whitespace and other non-element nodes fall
        // through both tests and are skipped.
        while (r.Read()) { 
            // Stops at this element's closing tag; this relies on each child's LoadFromXml leaving
            // the reader on its own end tag or empty element, as this method does, so the next end
            // tag met here belongs to the parent.
            if (r.NodeType == XmlNodeType.EndElement) { 
                break; 
            } 
            if (r.NodeType == XmlNodeType.Element) { 
                // The child type is chosen from the element name by ClassFactory, so an element
                // such as mgmtIfFsm produces whatever class the factory maps that name to.
                UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name); 
                // The child is added to the collection before it loads, so it is present even if
                // its own loading throws partway through.
                child.Add(ucsBaseChild); 
                // The same handle is passed down, and the child consumes its whole subtree before
                // this loop continues.
                ucsBaseChild.LoadFromXml(r, handle); 
            } 
        }
    }

    #endregion

    #region Naming

    /// <summary>
    /// MakeRn() makes RelativeName from the naming properties.
    /// </summary>
    public static string MakeRn(uint id)
    {
		// Formats the id into the pattern Meta declares as "if-[Id]"; for example id 42 gives
		// "if-42" and id 0 gives "if-0". The value is not checked against any other object.
		return string.Format("if-{0}", id.ToString());
    }

    #endregion
}}

#pragma warning restore 1591
