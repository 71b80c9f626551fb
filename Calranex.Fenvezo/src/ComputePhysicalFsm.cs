/*
 * Holds a read-only record of a state-machine task (its name, progress, completion time,
 * description and remote error details) and moves that record to and from XML. LoadFromXml fills
 * the private fields from the element's attributes. It sends unknown or unparseable attributes
 * into the inherited extra-property store, then builds nested children through ClassFactory.
 * WriteXml writes the same attributes back, followed by the children, and the static meta objects
 * describe each property's XML name, type, access and allowed values or pattern, drawing the
 * allowed values from the string constants. The private fields are assigned only in LoadFromXml,
 * while MarkDirty and the Dirty write option work through the inherited dirty state.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    /// <summary>
    /// The fields dn, rn, status, child, xtraProperty and dirtyMask0 used below are not declared in
    /// this class and come from the base chain. No constructor is declared, so instances start from
    /// the implicit parameterless one, with every string field null and the numeric fields 0.
    /// </summary>
    public class ComputePhysicalFsm : FenvezoManagedObject
    {
        #region Constants

        /// <exclude/>
        public const string COMPLETION_TIME_ = @"";

        /// <exclude/>
        public const string CURRENT_FSM_ACTIVATE_ADAPTOR = @"ActivateAdaptor";

        /// <exclude/>
        public const string CURRENT_FSM_ACTIVATE_BIOS = @"ActivateBIOS";

        /// <exclude/>
        public const string CURRENT_FSM_ASSOCIATE = @"Associate";

        /// <exclude/>
        public const string CURRENT_FSM_BIOS_RECOVERY = @"BiosRecovery";

        /// <exclude/>
        public const string CURRENT_FSM_GARVILIA_SESSION_DELETE = @"GarviliaSessionDelete";

        /// <exclude/>
        public const string CURRENT_FSM_CMOS_RESET = @"CmosReset";

        /// <exclude/>
        public const string CURRENT_FSM_CONFIG_BOARD = @"ConfigBoard";

        /// <exclude/>
        public const string CURRENT_FSM_CONFIG_SO_L = @"ConfigSoL";

        /// <exclude/>
        public const string CURRENT_FSM_DECOMMISSION = @"Decommission";

        /// <exclude/>
        public const string CURRENT_FSM_DIAGNOSTIC_INTERRUPT = @"DiagnosticInterrupt";

        /// <exclude/>
        public const string CURRENT_FSM_DISASSOCIATE = @"Disassociate";

        /// <exclude/>
        public const string CURRENT_FSM_DISK_ZONING_INVENTORY = @"DiskZoningInventory";

        /// <exclude/>
        public const string CURRENT_FSM_ENABLE_GARVILIA_SECURE_BOOT = @"EnableGarviliaSecureBoot";

        /// <exclude/>
        public const string CURRENT_FSM_FLASH_CONTROLLER = @"FlashController";

        /// <exclude/>
        public const string CURRENT_FSM_FW_UPGRADE = @"FwUpgrade";

        /// <exclude/>
        public const string CURRENT_FSM_HARD_SHUTDOWN = @"HardShutdown";

        /// <exclude/>
        public const string CURRENT_FSM_HARDRESET = @"Hardreset";

        /// <exclude/>
        public const string CURRENT_FSM_OOB_STORAGE_ADMIN_CONFIG = @"OobStorageAdminConfig";

        /// <exclude/>
        public const string CURRENT_FSM_POWER_CAP = @"PowerCap";

        /// <exclude/>
        public const string CURRENT_FSM_POWERCYCLE = @"Powercycle";

        /// <exclude/>
        public const string CURRENT_FSM_RESET_BMC = @"ResetBmc";

        /// <exclude/>
        public const string CURRENT_FSM_RESET_IPMI = @"ResetIpmi";

        /// <exclude/>
        public const string CURRENT_FSM_RESET_KVM = @"ResetKvm";

        /// <exclude/>
        public const string CURRENT_FSM_RESET_MEMORY_ERRORS = @"ResetMemoryErrors";

        /// <exclude/>
        public const string CURRENT_FSM_SERVICE_INFRA_DEPLOY = @"ServiceInfraDeploy";

        /// <exclude/>
        public const string CURRENT_FSM_SERVICE_INFRA_WITHDRAW = @"ServiceInfraWithdraw";

        /// <exclude/>
        public const string CURRENT_FSM_SOFT_SHUTDOWN = @"SoftShutdown";

        /// <exclude/>
        public const string CURRENT_FSM_SOFTRESET = @"Softreset";

        /// <exclude/>
        public const string CURRENT_FSM_SW_CONN_UPD = @"SwConnUpd";

        /// <exclude/>
        public const string CURRENT_FSM_TURNUP = @"Turnup";

        /// <exclude/>
        public const string CURRENT_FSM_UNCONFIG_SO_L = @"UnconfigSoL";

        /// <exclude/>
        public const string CURRENT_FSM_UPDATE_ADAPTOR = @"UpdateAdaptor";

        /// <exclude/>
        public const string CURRENT_FSM_UPDATE_BIOS = @"UpdateBIOS";

        /// <exclude/>
        public const string CURRENT_FSM_UPDATE_BOARD_CONTROLLER = @"UpdateBoardController";

        /// <exclude/>
        public const string CURRENT_FSM_CLEAR_TPM = @"clearTPM";

        /// <exclude/>
        public const string CURRENT_FSM_NOP = @"nop";

        /// <exclude/>
        public const string CURRENT_FSM_UPDATE_EXT_USERS = @"updateExtUsers";

        /// <exclude/>
        public const string FSM_STATUS_FAIL = @"fail";

        /// <exclude/>
        public const string FSM_STATUS_IN_PROGRESS = @"inProgress";

        /// <exclude/>
        public const string FSM_STATUS_NOP = @"nop";

        /// <exclude/>
        public const string FSM_STATUS_PENDING = @"pending";

        /// <exclude/>
        public const string FSM_STATUS_SKIP = @"skip";

        /// <exclude/>
        public const string FSM_STATUS_SUCCESS = @"success";

        /// <exclude/>
        public const string FSM_STATUS_THROTTLED = @"throttled";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = @"ERR-2fa-auth-retry";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = @"ERR-ACTIVATE-failed";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = @"ERR-ACTIVATE-in-progress";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = @"ERR-ACTIVATE-retry";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = @"ERR-BIOS-TOKENS-OLD-BIOS";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = @"ERR-BIOS-TOKENS-OLD-GARVILIA";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = @"ERR-BIOS-network-boot-order-not-found";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = @"ERR-BOARDCTRLUPDATE-ignore";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = @"ERR-DIAG-cancelled";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = @"ERR-DIAG-fsm-restarted";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = @"ERR-DIAG-test-failed";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = @"ERR-DNLD-authentication-failure";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = @"ERR-DNLD-hostkey-mismatch";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE = @"ERR-DNLD-invalid-image";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DNLD_NO_FILE = @"ERR-DNLD-no-file";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE = @"ERR-DNLD-no-space";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = @"ERR-DNLD-usb-unmounted";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR = @"ERR-DNS-delete-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DNS_GET_ERROR = @"ERR-DNS-get-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DNS_SET_ERROR = @"ERR-DNS-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = @"ERR-Diagnostics-in-progress";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = @"ERR-Diagnostics-memtest-in-progress";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = @"ERR-Diagnostics-network-in-progress";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = @"ERR-FILTER-illegal-format";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = @"ERR-FSM-no-such-state";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = @"ERR-HOST-fru-identity-mismatch";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = @"ERR-HTTP-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = @"ERR-HTTPS-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = @"ERR-IBMC-analyze-results";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = @"ERR-IBMC-connect-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = @"ERR-IBMC-connector-info-retrieval-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = @"ERR-IBMC-fru-retrieval-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = @"ERR-IBMC-invalid-end-point-config";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = @"ERR-IBMC-results-not-ready";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = @"ERR-MAX-subscriptions-allowed-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = @"ERR-MO-CONFIG-child-object-cant-be-configured";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = @"ERR-MO-META-no-such-object-class";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = @"ERR-MO-PROPERTY-no-such-property";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = @"ERR-MO-PROPERTY-value-out-of-range";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = @"ERR-MO-access-denied";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = @"ERR-MO-deletion-rule-violation";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = @"ERR-MO-duplicate-object";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = @"ERR-MO-illegal-containment";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = @"ERR-MO-illegal-creation";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = @"ERR-MO-illegal-iterator-state";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = @"ERR-MO-illegal-object-lifecycle-transition";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = @"ERR-MO-naming-rule-violation";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = @"ERR-MO-object-not-found";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = @"ERR-MO-resource-allocation";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = @"ERR-NTP-delete-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = @"ERR-NTP-get-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = @"ERR-NTP-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = @"ERR-POWER-CAP-UNSUPPORTED";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = @"ERR-POWER-PROFILE-IN-PROGRESS";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = @"ERR-SERVER-mis-connect";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = @"ERR-SWITCH-invalid-if-config";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = @"ERR-TOKEN-request-denied";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = @"ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_UPDATE_FAILED = @"ERR-UPDATE-failed";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = @"ERR-UPDATE-in-progress";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_UPDATE_RETRY = @"ERR-UPDATE-retry";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = @"ERR-aaa-config-modify-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = @"ERR-acct-realm-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = @"ERR-admin-passwd-set";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_AUTH_ISSUE = @"ERR-auth-issue";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = @"ERR-auth-realm-get-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = @"ERR-auth-realm-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_AUTHENTICATION = @"ERR-authentication";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = @"ERR-authorization-required";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = @"ERR-cli-session-limit-reached";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_CREATE_KEYRING = @"ERR-create-keyring";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_CREATE_LOCALE = @"ERR-create-locale";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_CREATE_ROLE = @"ERR-create-role";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_CREATE_TP = @"ERR-create-tp";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_CREATE_USER = @"ERR-create-user";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DELETE_LOCALE = @"ERR-delete-locale";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DELETE_ROLE = @"ERR-delete-role";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DELETE_SESSION = @"ERR-delete-session";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DELETE_USER = @"ERR-delete-user";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL = @"ERR-downgrade-fail";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = @"ERR-efi-Diagnostics--in-progress";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN = @"ERR-enable-mgmt-conn";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_EP_SET_ERROR = @"ERR-ep-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = @"ERR-get-max-http-user-sessions";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING = @"ERR-http-initializing";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = @"ERR-insufficiently-equipped";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_INTERNAL_ERROR = @"ERR-internal-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR = @"ERR-ldap-delete-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR = @"ERR-ldap-get-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = @"ERR-ldap-group-modify-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = @"ERR-ldap-group-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR = @"ERR-ldap-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR = @"ERR-locale-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = @"ERR-max-userid-sessions-reached";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MISSING_METHOD = @"ERR-missing-method";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MODIFY_LOCALE = @"ERR-modify-locale";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MODIFY_ROLE = @"ERR-modify-role";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER = @"ERR-modify-user";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE = @"ERR-modify-user-locale";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE = @"ERR-modify-user-role";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = @"ERR-provider-group-modify-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = @"ERR-provider-group-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR = @"ERR-radius-get-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = @"ERR-radius-global-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = @"ERR-radius-group-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR = @"ERR-radius-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT = @"ERR-request-timeout";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_RESET_ADAPTER = @"ERR-reset-adapter";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR = @"ERR-role-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_SECONDARY_NODE = @"ERR-secondary-node";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY = @"ERR-service-not-ready";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL = @"ERR-session-cache-full";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND = @"ERR-session-not-found";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = @"ERR-set-min-passphrase-length";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_SET_NETWORK = @"ERR-set-network";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = @"ERR-set-password-strength-check";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL = @"ERR-set-port-channel";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = @"ERR-store-pre-login-banner-msg";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR = @"ERR-tacacs-enable-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = @"ERR-tacacs-global-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = @"ERR-tacacs-group-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = @"ERR-tacacs-plus-get-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR = @"ERR-tacacs-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = @"ERR-test-error-1";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = @"ERR-test-error-2";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = @"ERR-timezone-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = @"ERR-user-account-expired";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_USER_SET_ERROR = @"ERR-user-set-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = @"ERR-xml-parse-error";

        /// <exclude/>
        public const string RMT_ERR_CODE_NONE = @"none";

        /// <summary>
        /// 15 is binary 1111, so this mask has exactly the four lowest bits set. MarkDirty writes
        /// it into dirtyMask0 as the whole value, not as an addition to the bits already there.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion Constants
        #region Managed Object Meta
        /// <summary>
        /// The pattern expects four digits, a dash, two digits, a dash, two digits, the letter T,
        /// then hours, minutes and seconds of two digits each separated by colons. An optional dot
        /// with exactly three digits may follow, so "dddd-dd-ddTdd:dd:dd" and
        /// "dddd-dd-ddTdd:dd:dd.ddd" fit the shape and a two-digit fraction does not. The range
        /// string spans the whole uint range, 0 to 4294967295.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});

        /// <summary>
        /// The allowed values are the CURRENT_FSM_ constants above. Their spellings mix case
        /// ("Hardreset", "clearTPM", "nop"), so code that compares CurrentFsm against a value
        /// should use these constants rather than retyped literals.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {CURRENT_FSM_ACTIVATE_ADAPTOR, CURRENT_FSM_ACTIVATE_BIOS, CURRENT_FSM_ASSOCIATE, CURRENT_FSM_BIOS_RECOVERY, CURRENT_FSM_GARVILIA_SESSION_DELETE, CURRENT_FSM_CMOS_RESET, CURRENT_FSM_CONFIG_BOARD, CURRENT_FSM_CONFIG_SO_L, CURRENT_FSM_DECOMMISSION, CURRENT_FSM_DIAGNOSTIC_INTERRUPT, CURRENT_FSM_DISASSOCIATE, CURRENT_FSM_DISK_ZONING_INVENTORY, CURRENT_FSM_ENABLE_GARVILIA_SECURE_BOOT, CURRENT_FSM_FLASH_CONTROLLER, CURRENT_FSM_FW_UPGRADE, CURRENT_FSM_HARD_SHUTDOWN, CURRENT_FSM_HARDRESET, CURRENT_FSM_OOB_STORAGE_ADMIN_CONFIG, CURRENT_FSM_POWER_CAP, CURRENT_FSM_POWERCYCLE, CURRENT_FSM_RESET_BMC, CURRENT_FSM_RESET_IPMI, CURRENT_FSM_RESET_KVM, CURRENT_FSM_RESET_MEMORY_ERRORS, CURRENT_FSM_SERVICE_INFRA_DEPLOY, CURRENT_FSM_SERVICE_INFRA_WITHDRAW, CURRENT_FSM_SOFT_SHUTDOWN, CURRENT_FSM_SOFTRESET, CURRENT_FSM_SW_CONN_UPD, CURRENT_FSM_TURNUP, CURRENT_FSM_UNCONFIG_SO_L, CURRENT_FSM_UPDATE_ADAPTOR, CURRENT_FSM_UPDATE_BIOS, CURRENT_FSM_UPDATE_BOARD_CONTROLLER, CURRENT_FSM_CLEAR_TPM, CURRENT_FSM_NOP, CURRENT_FSM_UPDATE_EXT_USERS}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 256 characters drawn from letters, digits, space and the listed
        /// punctuation. Double quote, single quote, angle brackets, equals sign, backslash, caret
        /// and backtick are not in the set, so a description containing any of them does not fit
        /// the pattern.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Unlike the pattern-checked properties, which pass null in these two slots, this meta
        /// passes the numeric pair 0 and 256 and no pattern. The same form appears on Rn and, with
        /// 0 and 510, on RmtErrDescr.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Typed uint to match the instanceId field and the XmlConvert.ToUInt32 call in
        /// LoadFromXml. The range covers every uint value from 0 to 4294967295.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Typed byte, but the declared range is 0-100, narrower than a byte's 0-255. LoadFromXml
        /// parses with ToByte, which checks only the byte range, so "150" is stored in the field,
        /// while "256" throws and ends up in xtraProperty instead.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {}, new string[] {"0-100"});

        /// <summary>
        /// The allowed values are the RMT_ERR_CODE_ constants, including RMT_ERR_CODE_NONE, whose
        /// value is the word "none". Codes mix upper- and lower-case segments, so comparisons
        /// should go through the constants.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE}, new string[] {"0-4294967295"});

        /// <summary>
        /// Length-style pair 0 and 510 with no pattern, twice the 256 used for Dn and Rn.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The first group allows up to 32 comma-terminated tokens from the fixed vocabulary, and a
        /// single optional token without a trailing comma may follow. So "timeout,failure" matches
        /// as "timeout," followed by "failure", and a list can hold at most 33 tokens.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same length-style pair as Dn. MakeRn and the Meta rn both yield "fsm", which fits well
        /// within 256.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Up to four comma-terminated tokens from none, del, mod, addchild and cascade, then one
        /// optional final token, for at most five, e.g. "del,mod". This property uses a different
        /// version meta from every other property here.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only READ_WRITE property in this class. Its pattern allows up to four tokens from
        /// removed, created, modified and deleted, in the same comma-separated form as Sacl.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The XML name "computePhysicalFsm" matches the element name WriteXml uses by default, and
        /// the rn "fsm" matches MakeRn. "ComputePhysicalFsmStage" is the one child class name
        /// listed, and the array holds twelve property metas. childAction and fsmStatus are read
        /// and written as XML attributes but have no meta entry here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputePhysicalFsm", "computePhysicalFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.READ_ONLY, new string[] {"ComputePhysicalFsmStage"}, new string[] {""}, new UcsPropertyMeta[] {
            CompletionTimeMeta,
            CurrentFsmMeta,
            DescrMeta,
            DnMeta,
            InstanceIdMeta,
            ProgressMeta,
            RmtErrCodeMeta,
            RmtErrDescrMeta,
            RmtRsltMeta,
            RnMeta,
            SaclMeta,
            StatusMeta,
        });
        #endregion Managed Object Meta
        #region Managed Object Fields
        /// <summary>
        /// Filled only from the childAction attribute in LoadFromXml; exposed through a protected
        /// internal getter rather than a public one.
        /// </summary>
        private string childAction;

        /// <exclude/>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("UsageRules", "PossiblyImpureMethodCallOnReadonlyVariable", Justification = "Managed Object implement it")]
        protected internal string ChildAction
        {
            get
            {
                // Returns null until LoadFromXml has seen a childAction attribute, since the field
                // has no initializer.
                return this.childAction;
            }
        }

        /// <summary>
        /// Kept as the raw attribute text; nothing here parses it into a date or time type or
        /// checks it against CompletionTimeMeta's pattern.
        /// </summary>
        private string completionTime;

        /// <exclude/>
        public string CompletionTime
        {
            get
            {
                // Null when the loaded element had no completionTime attribute.
                return this.completionTime;
            }
        }

        /// <summary>
        /// Raw attribute text, expected to be one of the CURRENT_FSM_ values, although LoadFromXml
        /// stores whatever string arrives.
        /// </summary>
        private string currentFsm;

        /// <exclude/>
        public string CurrentFsm
        {
            get
            {
                // Null until a currentFsm attribute is loaded.
                return this.currentFsm;
            }
        }

        /// <summary>
        /// Free-text description copied verbatim from the descr attribute.
        /// </summary>
        private string descr;

        /// <exclude/>
        public string Descr
        {
            get
            {
                // Null when no descr attribute was present.
                return this.descr;
            }
        }

        /// <summary>
        /// Read from and written to the fsmStatus attribute; like childAction it has no property
        /// meta and only a protected internal getter.
        /// </summary>
        private string fsmStatus;

        /// <exclude/>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("UsageRules", "PossiblyImpureMethodCallOnReadonlyVariable", Justification = "Managed Object implement it")]
        protected internal string FsmStatus
        {
            get
            {
                // Null until LoadFromXml has seen an fsmStatus attribute.
                return this.fsmStatus;
            }
        }

        /// <summary>
        /// Holds 0 by default, so 0 cannot tell an absent attribute apart from an explicit "0".
        /// </summary>
        private uint instanceId;

        /// <exclude/>
        public uint InstanceId
        {
            get
            {
                // If the instanceId attribute failed to parse, this still returns the earlier
                // value (0 on a fresh object) and the raw text sits in xtraProperty.
                return this.instanceId;
            }
        }

        /// <summary>
        /// Byte-sized, so values above 255 cannot be stored; such text goes to xtraProperty
        /// instead.
        /// </summary>
        private byte progress;

        /// <exclude/>
        public byte Progress
        {
            get
            {
                // 0 both before loading and when the attribute said "0"; a value that failed to
                // parse leaves the earlier value in place.
                return this.progress;
            }
        }

        /// <summary>
        /// Raw error code text, compared against the RMT_ERR_CODE_ constants by callers rather than
        /// converted here.
        /// </summary>
        private string rmtErrCode;

        /// <exclude/>
        public string RmtErrCode
        {
            get
            {
                // Null when no rmtErrCode attribute was loaded; the "none" value appears only if
                // the XML carried it.
                return this.rmtErrCode;
            }
        }

        /// <summary>
        /// Human-readable error text copied from the rmtErrDescr attribute.
        /// </summary>
        private string rmtErrDescr;

        /// <exclude/>
        public string RmtErrDescr
        {
            get
            {
                // Null until an rmtErrDescr attribute is read.
                return this.rmtErrDescr;
            }
        }

        /// <summary>
        /// Comma-separated result tokens kept as one string; splitting is left to callers.
        /// </summary>
        private string rmtRslt;

        /// <exclude/>
        public string RmtRslt
        {
            get
            {
                // Null when the element had no rmtRslt attribute.
                return this.rmtRslt;
            }
        }

        /// <summary>
        /// Comma-separated token list kept as one string, in the form SaclMeta's pattern describes.
        /// </summary>
        private string sacl;

        /// <exclude/>
        public string Sacl
        {
            get
            {
                // Null until a sacl attribute is loaded.
                return this.sacl;
            }
        }

        #endregion Managed Object Fields
        #region Constructor
        #endregion Constructor
        #region Methods

        /// <summary>
        /// Assigning the mask outright clears any other bits previously held in dirtyMask0 and
        /// leaves exactly the four low bits set. WriteXml's Dirty option skips output whenever
        /// IsDirty reports false.
        /// </summary>
        public override void MarkDirty()
        {
            // With FLD_MASK0 at 15, dirtyMask0 becomes binary 1111 after this line whatever it
            // held before.
            this.dirtyMask0 = FLD_MASK0;
        }
        #region Child Add/Set/Remove/Get Methods

        /// <exclude/>
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException when mo is a ManagedObject that is not
            // a UcsBase. The child is appended with no duplicate check, so adding the same object
            // twice lists it twice.
            this.child.Add((UcsBase)mo);
        }
        #endregion Child Add/Set/Remove/Get Methods
        #region Serialization

        /// <exclude/>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses "computePhysicalFsm" as the element name, the same XML name given in Meta, so
            // serialized output can be read back by a loader keyed on that name.
            this.WriteXml(w, "computePhysicalFsm", option);
        }

        /// <exclude/>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // With the Dirty option and nothing dirty, the method returns before writing a start
            // element. The output then holds no trace of this object, and its children are skipped
            // as well.
            if ((option == WriteXmlOption.Dirty) && (this.IsDirty() == false))
            {
                return;
            }
            // Opens the element here; the WriteEndElement at the end must stay paired with it on
            // every path past the early return.
            w.WriteStartElement(localName);
            // Every attribute write is guarded by the Default option. Under any other option, such
            // as Dirty on a dirty object, the element is emitted with no attributes and only its
            // children.
            if (option == WriteXmlOption.Default)
            {
                // childAction is written even though it has no property meta, mirroring the
                // attribute LoadFromXml reads.
                w.WriteAttributeString(@"childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(@"completionTime", this.completionTime);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(@"currentFsm", this.currentFsm);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(@"descr", this.descr);
            }
            if (option == WriteXmlOption.Default)
            {
                // dn is an inherited field, not one declared here; it is written in the same
                // attribute order as the others.
                w.WriteAttributeString(@"dn", this.dn);
            }
            if (option == WriteXmlOption.Default)
            {
                // fsmStatus is emitted alongside the meta-described properties, so it survives a
                // write and re-read cycle.
                w.WriteAttributeString(@"fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.Default)
            {
                // XmlConvert formats the uint in invariant decimal, so 42 becomes "42" with no
                // grouping or culture-specific digits.
                w.WriteAttributeString(@"instanceId", System.Xml.XmlConvert.ToString((UInt32)this.instanceId));
            }
            if (option == WriteXmlOption.Default)
            {
                // The byte is formatted the same way. A never-loaded object writes "0", which
                // reads back as 0 and is indistinguishable from a real zero.
                w.WriteAttributeString(@"progress", System.Xml.XmlConvert.ToString((byte)this.progress));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(@"rmtErrCode", this.rmtErrCode);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(@"rmtErrDescr", this.rmtErrDescr);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(@"rmtRslt", this.rmtRslt);
            }
            if (option == WriteXmlOption.Default)
            {
                // rn is inherited; on a freshly loaded object it holds whatever the rn attribute
                // said, not necessarily MakeRn's "fsm".
                w.WriteAttributeString(@"rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString(@"sacl", this.sacl);
            }
            if (option == WriteXmlOption.Default)
            {
                // status is the inherited field and the only READ_WRITE property in Meta.
                w.WriteAttributeString(@"status", this.status);
            }
            // Children are written with the same option, so under Dirty each child decides for
            // itself whether to emit anything.
            this.childWriteXml(w, option);
            // Closes the element opened above, after the children, so they nest inside it.
            w.WriteEndElement();
        }

        /// <exclude/>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement is false. Checking it later would treat a self-closing element
            // as having content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed on to every
            // child loaded below.
            this.SetHandle(handle);
            // Walks the attributes in document order. Afterwards the reader rests on the last
            // attribute, and the Read loop below moves it into the element's content.
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute on its own, so one value that fails to convert does
                // not stop the remaining attributes from loading.
                try
                {
                    // Matching is on exact, case-sensitive attribute names; "CurrentFsm" with a
                    // capital C would fall to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            // String attributes are stored as-is with no check against the meta
                            // patterns or allowed values.
                            this.childAction = r.Value;
                            break;

                        case "completionTime":
                            this.completionTime = r.Value;
                            break;

                        case "currentFsm":
                            this.currentFsm = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            // dn and rn are inherited fields but are filled here just like the
                            // local ones.
                            this.dn = r.Value;
                            break;

                        case "fsmStatus":
                            this.fsmStatus = r.Value;
                            break;

                        case "instanceId":
                            // ToUInt32 throws on non-numeric text, negative numbers or values over
                            // 4294967295. The catch below then keeps the raw text and leaves
                            // instanceId at its previous value.
                            this.instanceId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "progress":
                            // ToByte accepts "0" through "255"; "256" or "-1" throws and is routed
                            // to xtraProperty by the catch.
                            this.progress = System.Xml.XmlConvert.ToByte(r.Value);
                            break;

                        case "rmtErrCode":
                            this.rmtErrCode = r.Value;
                            break;

                        case "rmtErrDescr":
                            this.rmtErrDescr = r.Value;
                            break;

                        case "rmtRslt":
                            this.rmtRslt = r.Value;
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
                            // Unrecognised attributes are kept rather than dropped, under the name
                            // passed through CoreUtils.FirstCharUpper, so data for properties this
                            // class does not know is still available.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    // A value that failed to convert is stored under the same transformed key an
                    // unknown attribute would use. The typed field keeps whatever it held before.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no closing tag. Returning here keeps the
            // Read loop from consuming the nodes that follow this element.
            if (isEmpty)
            {
                // Attributes are loaded by this point; children are never created for an empty
                // element.
                return;
            }
            // Reads this element's content node by node until its closing tag.
            while (r.Read())
            {
                // The first EndElement seen is taken as this element's own close. Each child's
                // LoadFromXml must therefore leave the reader past that child's end tag, or this
                // loop would stop early.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Only Element nodes produce children; text, whitespace, comments and other node
                // types are passed over.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type is chosen by ClassFactory from the element's name, not from
                    // the child class names listed in Meta.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before it loads. If its LoadFromXml throws,
                    // the partly filled object is already present in child.
                    this.child.Add(b);
                    // The same handle flows down, so the whole loaded tree shares one handle.
                    b.LoadFromXml(r, handle);
                }
            }
        }
        #endregion Serialization

        /// <exclude/>
        public static string MakeRn()
        {
            // The relative name is the fixed "fsm" with no key parts, the same rn given in Meta.
            string tRn = @"fsm";
            return tRn;
        }
        #endregion Methods
        #region Access Privilege
        /// <summary>
        /// A single-entry static array shared by every instance of this class.
        /// </summary>
        public static string[] AccessPrivilege = {""};
        #endregion Access Privilege
    }
}
