/*
 * Models one managed object that pairs a category with a provider and carries inventory status,
 * poll interval and state-machine progress fields, and moves that object to and from an XML
 * element. Setters for the writable and naming properties set bits in dirtyMask0, and WriteXml
 * reads those bits so that a Dirty write emits only the attributes that changed. LoadFromXml fills
 * every field straight from the attributes, bypassing the setters, and then builds child objects
 * through ClassFactory. The public constants list the string values the properties are expected to
 * take, and the static metadata ties those values, access kinds and the naming pattern to each
 * property. MakeRn builds the relative name from the same two naming values that the metadata
 * pattern uses.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    /// The two naming properties, Category and Provider, together form the relative name, so
    /// changing either one changes the name that MakeRn would produce for the object.
    /// </summary>
    public class GmetaHolder : FenvezoManagedObject
    {
        /// <summary>
        /// category and provider are the naming values; they are read and written as plain strings,
        /// so nothing here checks them against the CATEGORY_ and PROVIDER_ constants.
        /// </summary>
        private string category;
        /// <summary>
        /// Has a setter that marks the 0x20 dirty bit, but no metadata entry in Meta below.
        /// </summary>
        private string childAction;
        /// <summary>
        /// The fsm* fields have getters only, so in this class they change only when LoadFromXml
        /// reads a matching attribute.
        /// </summary>
        private string fsmDescr;
        private string fsmFlags;
        private string fsmPrev;
        /// <summary>
        /// Parsed with XmlConvert.ToByte, so only whole numbers 0 through 255 fit; any other text
        /// leaves the field unchanged and lands in xtraProperty instead.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        /// <summary>
        /// Same byte range and fallback as fsmProgr.
        /// </summary>
        private byte fsmTry;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, which accepts 0 through 4294967295; a negative or
        /// non-numeric value is kept in xtraProperty and this field keeps its old value.
        /// </summary>
        private uint genNum;
        /// <summary>
        /// The only non-naming field with a public setter; its change is tracked with dirty bit
        /// 0x40.
        /// </summary>
        private string inventoryStatus;
        private string inventoryVersion;
        private string pollInterval;
        private string provider;
        /// <summary>
        /// Holds a comma-separated list checked by the pattern in SaclMeta; only LoadFromXml sets
        /// it.
        /// </summary>
        private string sacl;
        /// <summary>
        /// Values accepted for Category, matching the list in CategoryMeta, where the unknown entry
        /// is written as the same literal string.
        /// </summary>
        public const string CATEGORY_INVENTORY = "inventory";
        public const string CATEGORY_UNKNOWN = "unknown";
        /// <summary>
        /// The FSM_PREV_ set and the FSM_STATUS_ set below hold the same strings, so the same value
        /// can be compared against either FsmPrev or FsmStatus.
        /// </summary>
        public const string FSM_PREV_INVENTORY_BEGIN = "InventoryBegin";
        public const string FSM_PREV_INVENTORY_BEGIN_INVENTORY = "InventoryBeginInventory";
        public const string FSM_PREV_INVENTORY_CHECK_INVENTORY_STATUS = "InventoryCheckInventoryStatus";
        public const string FSM_PREV_INVENTORY_END_INVENTORY = "InventoryEndInventory";
        public const string FSM_PREV_INVENTORY_FAIL = "InventoryFail";
        public const string FSM_PREV_INVENTORY_FULL_INVENTORY = "InventoryFullInventory";
        public const string FSM_PREV_INVENTORY_REPORT_FAULT_INVENTORY = "InventoryReportFaultInventory";
        public const string FSM_PREV_INVENTORY_REPORT_ORG_INVENTORY = "InventoryReportOrgInventory";
        public const string FSM_PREV_INVENTORY_REPORT_PHYSICAL_INVENTORY = "InventoryReportPhysicalInventory";
        public const string FSM_PREV_INVENTORY_REPORT_STORAGE_INVENTORY = "InventoryReportStorageInventory";
        public const string FSM_PREV_INVENTORY_SUCCESS = "InventorySuccess";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Values that may appear in FsmRmtInvErrCode; the class only stores and returns the text
        /// it reads and never compares it with these names.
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
        /// The value for FsmRmtInvErrCode when no error is reported, as opposed to one of the ERR-
        /// codes above.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// FsmStamp holds this string rather than a timestamp when no stamp is present;
        /// POLL_INTERVAL_NEVER uses the same text.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        public const string FSM_STATUS_INVENTORY_BEGIN = "InventoryBegin";
        public const string FSM_STATUS_INVENTORY_BEGIN_INVENTORY = "InventoryBeginInventory";
        public const string FSM_STATUS_INVENTORY_CHECK_INVENTORY_STATUS = "InventoryCheckInventoryStatus";
        public const string FSM_STATUS_INVENTORY_END_INVENTORY = "InventoryEndInventory";
        public const string FSM_STATUS_INVENTORY_FAIL = "InventoryFail";
        public const string FSM_STATUS_INVENTORY_FULL_INVENTORY = "InventoryFullInventory";
        public const string FSM_STATUS_INVENTORY_REPORT_FAULT_INVENTORY = "InventoryReportFaultInventory";
        public const string FSM_STATUS_INVENTORY_REPORT_ORG_INVENTORY = "InventoryReportOrgInventory";
        public const string FSM_STATUS_INVENTORY_REPORT_PHYSICAL_INVENTORY = "InventoryReportPhysicalInventory";
        public const string FSM_STATUS_INVENTORY_REPORT_STORAGE_INVENTORY = "InventoryReportStorageInventory";
        public const string FSM_STATUS_INVENTORY_SUCCESS = "InventorySuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// Values for the writable InventoryStatus property, the same four strings that
        /// InventoryStatusMeta lists.
        /// </summary>
        public const string INVENTORY_STATUS_INV_DISABLE = "INV_DISABLE";
        public const string INVENTORY_STATUS_INV_ENABLE = "INV_ENABLE";
        public const string INVENTORY_STATUS_INV_STOP = "INV_STOP";
        public const string INVENTORY_STATUS_INV_THROTTLED = "INV_THROTTLED";
        /// <summary>
        /// Values for the read-only InventoryVersion; InventoryVersionMeta lists these two strings.
        /// </summary>
        public const string INVENTORY_VERSION_NEXTGEN = "nextgen";
        public const string INVENTORY_VERSION_UNKNOWN = "unknown";
        /// <summary>
        /// The seven poll interval strings are kept in this order in PollIntervalMeta as well, with
        /// "never" written as a literal there.
        /// </summary>
        public const string POLL_INTERVAL_10MIN = "10min";
        public const string POLL_INTERVAL_15MIN = "15min";
        public const string POLL_INTERVAL_1MIN = "1min";
        public const string POLL_INTERVAL_2MIN = "2min";
        public const string POLL_INTERVAL_30MIN = "30min";
        public const string POLL_INTERVAL_5MIN = "5min";
        public const string POLL_INTERVAL_NEVER = "never";
        /// <summary>
        /// The fifteen provider names, all listed in ProviderMeta; together with a category value
        /// they form the relative name.
        /// </summary>
        public const string PROVIDER_APE = "ape";
        public const string PROVIDER_BOOT_MGR = "boot-mgr";
        public const string PROVIDER_CENTRAL_MGR = "central-mgr";
        public const string PROVIDER_IDENTIFIER_MGR = "identifier-mgr";
        public const string PROVIDER_MANAGED_ENDPOINT = "managed-endpoint";
        public const string PROVIDER_MGMT_CONTROLLER = "mgmt-controller";
        public const string PROVIDER_OPERATION_MGR = "operation-mgr";
        public const string PROVIDER_POLICY_MGR = "policy-mgr";
        public const string PROVIDER_RESOURCE_AGGR = "resource-aggr";
        public const string PROVIDER_RESOURCE_MGR = "resource-mgr";
        public const string PROVIDER_SERVICE_REG = "service-reg";
        public const string PROVIDER_STATS_MGR = "stats-mgr";
        public const string PROVIDER_STORAGE_BROKER = "storage-broker";
        public const string PROVIDER_VIRTUAL_SWITCHING_MGR = "virtual-switching-mgr";
        public const string PROVIDER_VM_MGR = "vm-mgr";
        /// <summary>
        /// Each writable or naming property owns one bit in dirtyMask0; WriteXml also tests 0x1 for
        /// dn, 0x2 for rn, 0x4 for status and 0x8 for the extra properties, so the eight low bits
        /// are all in use.
        /// </summary>
        private const uint FLD_MASK0_CATEGORY = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_INVENTORYSTATUS = 0x40;
        private const uint FLD_MASK0_PROVIDER = 0x80;
        /// <summary>
        /// Union of all eight bits, 0x01 through 0x80, used by MarkDirty to flag every tracked
        /// attribute at once.
        /// </summary>
        private const uint FLD_MASK0 = 0xff;
        /// <summary>
        /// Category is a naming property, so its value is part of the relative name given by the
        /// pattern in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta CategoryMeta = new UcsPropertyMeta("Category", "category", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { CATEGORY_INVENTORY, "unknown" }, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Read-only in the metadata and in this class, which offers a getter only.
        /// </summary>
        public static readonly UcsPropertyMeta GenNumMeta = new UcsPropertyMeta("GenNum", "genNum", typeof(uint), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// The one read-write entry besides Status, matching the public setter on InventoryStatus.
        /// </summary>
        public static readonly UcsPropertyMeta InventoryStatusMeta = new UcsPropertyMeta("InventoryStatus", "inventoryStatus", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { INVENTORY_STATUS_INV_DISABLE, INVENTORY_STATUS_INV_ENABLE, INVENTORY_STATUS_INV_STOP, INVENTORY_STATUS_INV_THROTTLED}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta InventoryVersionMeta = new UcsPropertyMeta("InventoryVersion", "inventoryVersion", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { INVENTORY_VERSION_NEXTGEN, "unknown" }, new string[]{"0-4294967295"});
        /// <summary>
        /// The allowed values repeat the POLL_INTERVAL_ constants, with "never" given as a literal
        /// string.
        /// </summary>
        public static readonly UcsPropertyMeta PollIntervalMeta = new UcsPropertyMeta("PollInterval", "pollInterval", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { POLL_INTERVAL_10MIN, POLL_INTERVAL_15MIN, POLL_INTERVAL_1MIN, POLL_INTERVAL_2MIN, POLL_INTERVAL_30MIN, POLL_INTERVAL_5MIN, "never" }, new string[]{"0-4294967295"});
        /// <summary>
        /// Naming property like Category, listing every PROVIDER_ constant as an allowed value.
        /// </summary>
        public static readonly UcsPropertyMeta ProviderMeta = new UcsPropertyMeta("Provider", "provider", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { PROVIDER_APE, PROVIDER_BOOT_MGR, PROVIDER_CENTRAL_MGR, PROVIDER_IDENTIFIER_MGR, PROVIDER_MANAGED_ENDPOINT, PROVIDER_MGMT_CONTROLLER, PROVIDER_OPERATION_MGR, PROVIDER_POLICY_MGR, PROVIDER_RESOURCE_AGGR, PROVIDER_RESOURCE_MGR, PROVIDER_SERVICE_REG, PROVIDER_STATS_MGR, PROVIDER_STORAGE_BROKER, PROVIDER_VIRTUAL_SWITCHING_MGR, PROVIDER_VM_MGR }, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows up to five tokens: zero to four entries each followed by a comma,
        /// then one optional final entry, so "del,mod" and "cascade" both match while a trailing
        /// value after five tokens does not.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// Same shape as SaclMeta but with at most four tokens from removed, created, modified and
        /// deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
        /// <summary>
        /// The naming pattern "category-[Category]-provider-[Provider]" matches the string MakeRn
        /// builds; the class also lists ten property entries, five child class names and the admin
        /// privilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("GmetaHolder", "gmetaHolder", "category-[Category]-provider-[Provider]", _VersionMeta.Version212a, UcsMoMeta.AccessType.Creatable, new string[] { "EventInst", "FaultInst", "GmetaClass", "GmetaHolderFsm", "GmetaHolderFsmTask"}, new string[]{"admin"}, new UcsPropertyMeta[]{CategoryMeta, DnMeta, GenNumMeta, InventoryStatusMeta, InventoryVersionMeta, PollIntervalMeta, ProviderMeta, RnMeta, SaclMeta, StatusMeta});
        /// <summary>
        /// Same single privilege as the one passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Sets every tracked bit, so a later Dirty write emits category, childAction, dn,
        /// inventoryStatus, provider, rn, status and the extra properties; attributes written only
        /// under the All option still stay out.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Public and settable even though it is part of the relative name; changing it does not
        /// update dn or rn in this class.
        /// </summary>
        public string Category
        {
            get
            {
                return this.category;
            }

            set
            {
                // The bit is set before the value is stored and is set even when the new value
                // equals the old one, so any assignment counts as a change.
                this.dirtyMask0 |= FLD_MASK0_CATEGORY;
                this.category = value;
            }
        }

        /// <summary>
        /// Settable inside the assembly or by derived types, with changes tracked by bit 0x20.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// These protected internal getters expose state-machine fields that only LoadFromXml
        /// fills; WriteXml emits them only under the All option.
        /// </summary>
        protected internal string FsmDescr
        {
            get
            {
                return this.fsmDescr;
            }
        }

        protected internal string FsmFlags
        {
            get
            {
                return this.fsmFlags;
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
        /// Returns the parsed byte, which stays zero until an fsmProgr attribute is read.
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
        /// Stays zero until a genNum attribute is successfully parsed.
        /// </summary>
        public uint GenNum
        {
            get
            {
                return this.genNum;
            }
        }

        /// <summary>
        /// The only public writable property that is not part of the name; setting it marks bit
        /// 0x40 so a Dirty write sends just this attribute.
        /// </summary>
        public string InventoryStatus
        {
            get
            {
                return this.inventoryStatus;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_INVENTORYSTATUS;
                this.inventoryStatus = value;
            }
        }

        /// <summary>
        /// Filled only from XML; there is no dirty bit for it.
        /// </summary>
        public string InventoryVersion
        {
            get
            {
                return this.inventoryVersion;
            }
        }

        /// <summary>
        /// Read-only here, so a poll interval value can only come from a loaded element.
        /// </summary>
        public string PollInterval
        {
            get
            {
                return this.pollInterval;
            }
        }

        /// <summary>
        /// Second naming value; setting it marks bit 0x80 and, like Category, does not rebuild dn
        /// or rn.
        /// </summary>
        public string Provider
        {
            get
            {
                return this.provider;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_PROVIDER;
                this.provider = value;
            }
        }

        /// <summary>
        /// Filled from the sacl attribute only and written back only under the All option.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Casts to UcsBase before adding, so a ManagedObject that is not a UcsBase raises
        /// InvalidCastException and is not added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name "gmetaHolder", the same text given as the second name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "gmetaHolder", option);
        }

        /// <summary>
        /// Under Dirty, attributes with a mask bit are written only when that bit is set; under
        /// All, every attribute is written; under any other option, the masked ones are written and
        /// those guarded by All are skipped.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When a Dirty write finds nothing dirty it returns before opening an element, so no
            // empty element or child output is produced at all.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }

            // For example, with dirtyMask0 equal to 0xC0 after setting InventoryStatus and
            // Provider, a Dirty write yields an element with only inventoryStatus and provider
            // attributes, followed by whatever childWriteXml emits.
            w.WriteStartElement(localName);
            // Attributes are written in alphabetical order of their names, the same order
            // LoadFromXml checks them in.
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & (uint)FLD_MASK0_CATEGORY) != 0)))
            {
                w.WriteAttributeString("category", this.category);
            }

            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & (uint)FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // dn has no named constant here; bit 0x1 is the one MarkDirty and FLD_MASK0 include
            // for it.
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & (uint)0x1) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // Read-only state-machine and inventory fields are sent only in full writes, because
            // they are never part of a change made through this class.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmFlags", this.fsmFlags);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }

            if ((option == WriteXmlOption.All))
            {
                // Numbers are converted with XmlConvert so the text is culture-independent and can
                // be read back by XmlConvert.ToByte in LoadFromXml.
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }

            if ((option == WriteXmlOption.All))
            {
                // genNum goes out as a plain decimal string, for example 42 becomes "42".
                w.WriteAttributeString("genNum", XmlConvert.ToString(this.genNum));
            }

            // Guarded by bit 0x40, so after InventoryStatus is set it is the attribute a Dirty
            // write is sure to include.
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & (uint)FLD_MASK0_INVENTORYSTATUS) != 0)))
            {
                w.WriteAttributeString("inventoryStatus", this.inventoryStatus);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("inventoryVersion", this.inventoryVersion);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pollInterval", this.pollInterval);
            }

            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & (uint)FLD_MASK0_PROVIDER) != 0)))
            {
                w.WriteAttributeString("provider", this.provider);
            }

            // rn uses bit 0x2; it is written along with category and provider only if its own bit
            // is set, not when either naming property changes.
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & (uint)0x2) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            // Bit 0x4 governs the status attribute whose allowed tokens StatusMeta lists.
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & (uint)0x4) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }

            // Bit 0x8 covers every extra property together: if it is set, each entry in
            // xtraProperty is written, not just those that changed.
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & (uint)0x8) != 0)))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Keys are stored with their first letter upper-cased by LoadFromXml, so
                    // lowering it here restores the attribute name as read, for example "FooBar"
                    // back to "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element and after all attributes, with the same
            // option, before the closing tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes into fields, then, unless the element is empty,
        /// reads nested elements as children until this element's closing tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored first and is also passed to every child created below.
            this.SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading does not
            // set any dirty bits.
            while (r.MoveToNextAttribute())
            {
                // A conversion error for one attribute is caught here, so the remaining attributes
                // still load.
                try
                {
                    switch (r.Name)
                    {
                        case "category":
                            this.category = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fsmDescr":
                            this.fsmDescr = r.Value;
                            break;
                        case "fsmFlags":
                            this.fsmFlags = r.Value;
                            break;
                        case "fsmPrev":
                            this.fsmPrev = r.Value;
                            break;
                        case "fsmProgr":
                            // XmlConvert.ToByte throws on text such as "300" or "abc"; the catch
                            // below then keeps the raw text as an extra property named "FsmProgr".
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
                        case "genNum":
                            // A value outside the unsigned 32-bit range throws here and is
                            // diverted to xtraProperty the same way.
                            this.genNum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "inventoryStatus":
                            this.inventoryStatus = r.Value;
                            break;
                        case "inventoryVersion":
                            this.inventoryVersion = r.Value;
                            break;
                        case "pollInterval":
                            this.pollInterval = r.Value;
                            break;
                        case "provider":
                            this.provider = r.Value;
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
                        // Unknown attributes are kept with the first letter upper-cased, for
                        // example "newField" becomes the key "NewField", and WriteXml turns it
                        // back when it writes extras.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The fallback stores the unparsed text, so the typed field keeps its earlier
                    // value while the raw string is kept as an extra property.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An element written as a single self-closing tag has no children or closing tag, so
            // reading further would consume the parent's following nodes.
            if (isEmpty)
            {
                return;
            }

            // Text, comments and other non-element nodes fall through both checks and are skipped.
            while (r.Read())
            {
                // Reaching an EndElement here means this element's own closing tag, as long as
                // each child's LoadFromXml moves past its own closing tag, as this class's version
                // does.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child type is chosen from the element name, and the child is added to
                    // the list before it loads, so it is present even if loading it throws.
                    UcsBase mb = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mb);
                    mb.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name with the same layout as the pattern in Meta, putting the
        /// category value first and the provider value second.
        /// </summary>
        public static string MakeRn(string category, string provider)
        {
            // For example, "inventory" and "vm-mgr" give "category-inventory-provider-vm-mgr"; a
            // null argument is formatted as empty text, giving "category--provider-vm-mgr" when
            // the category is null.
            return string.Format("category-{0}-provider-{1}", category, provider);
        }
    }
}
