/*
 * Models one XML element named computeBladeFsm: its static metadata lists each property's XML
 * name, pattern and allowed values, and its private fields hold the values read from the element's
 * attributes. LoadFromXml fills those fields and builds child objects through ClassFactory.
 * WriteXml writes the fields back as attributes and then delegates to childWriteXml for the
 * children. The class has no setters, so the read-only getters return whatever the last
 * LoadFromXml left. Along with its own fields it uses dn, rn, status, child, xtraProperty and
 * dirtyMask0, which it does not declare itself.
 */
namespace Calranex.Fenvezo {
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class ComputeBladeFsm : FenvezoManagedObject {
        
        public const string COMPLETION_TIME_ = "";

        /// <summary>
        /// CURRENT_FSM_ values, in this order, are the allowed-value list of CurrentFsmMeta; a
        /// currentFsm string from the XML is stored as read and is not compared against them during
        /// loading.
        /// </summary>
        public const string CURRENT_FSM_ACTIVATE_ADAPTOR = "ActivateAdaptor";

        public const string CURRENT_FSM_ACTIVATE_BIOS = "ActivateBIOS";

        public const string CURRENT_FSM_ASSOCIATE = "Associate";

        public const string CURRENT_FSM_BIOS_RECOVERY = "BiosRecovery";

        public const string CURRENT_FSM_GARVILIA_SESSION_DELETE = "GarviliaSessionDelete";

        public const string CURRENT_FSM_CMOS_RESET = "CmosReset";

        public const string CURRENT_FSM_CONFIG_BOARD = "ConfigBoard";

        public const string CURRENT_FSM_CONFIG_SO_L = "ConfigSoL";

        public const string CURRENT_FSM_DECOMMISSION = "Decommission";

        public const string CURRENT_FSM_DIAG = "Diag";

        public const string CURRENT_FSM_DIAGNOSTIC_INTERRUPT = "DiagnosticInterrupt";

        public const string CURRENT_FSM_DISASSOCIATE = "Disassociate";

        public const string CURRENT_FSM_DISCOVER = "Discover";

        public const string CURRENT_FSM_DISK_ZONING_INVENTORY = "DiskZoningInventory";

        public const string CURRENT_FSM_ENABLE_GARVILIA_SECURE_BOOT = "EnableGarviliaSecureBoot";

        public const string CURRENT_FSM_FLASH_CONTROLLER = "FlashController";

        public const string CURRENT_FSM_FW_UPGRADE = "FwUpgrade";

        public const string CURRENT_FSM_HARD_SHUTDOWN = "HardShutdown";

        public const string CURRENT_FSM_HARDRESET = "Hardreset";

        public const string CURRENT_FSM_OOB_STORAGE_ADMIN_CONFIG = "OobStorageAdminConfig";

        public const string CURRENT_FSM_POWER_CAP = "PowerCap";

        public const string CURRENT_FSM_POWERCYCLE = "Powercycle";

        public const string CURRENT_FSM_RESET_BMC = "ResetBmc";

        public const string CURRENT_FSM_RESET_IPMI = "ResetIpmi";

        public const string CURRENT_FSM_RESET_KVM = "ResetKvm";

        public const string CURRENT_FSM_RESET_MEMORY_ERRORS = "ResetMemoryErrors";

        public const string CURRENT_FSM_SERVICE_INFRA_DEPLOY = "ServiceInfraDeploy";

        public const string CURRENT_FSM_SERVICE_INFRA_WITHDRAW = "ServiceInfraWithdraw";

        public const string CURRENT_FSM_SOFT_SHUTDOWN = "SoftShutdown";

        public const string CURRENT_FSM_SOFTRESET = "Softreset";

        public const string CURRENT_FSM_SW_CONN_UPD = "SwConnUpd";

        public const string CURRENT_FSM_TURNUP = "Turnup";

        public const string CURRENT_FSM_UNCONFIG_SO_L = "UnconfigSoL";

        public const string CURRENT_FSM_UPDATE_ADAPTOR = "UpdateAdaptor";

        public const string CURRENT_FSM_UPDATE_BIOS = "UpdateBIOS";

        public const string CURRENT_FSM_UPDATE_BOARD_CONTROLLER = "UpdateBoardController";

        public const string CURRENT_FSM_CLEAR_TPM = "clearTPM";

        public const string CURRENT_FSM_NOP = "nop";

        public const string CURRENT_FSM_UPDATE_EXT_USERS = "updateExtUsers";

        /// <summary>
        /// FSM_STATUS_ values; unlike the CURRENT_FSM_ and RMT_ERR_CODE_ groups, no meta in this
        /// class lists them, and LoadFromXml stores any fsmStatus string as read.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";

        public const string FSM_STATUS_IN_PROGRESS = "inProgress";

        public const string FSM_STATUS_NOP = "nop";

        public const string FSM_STATUS_PENDING = "pending";

        public const string FSM_STATUS_SKIP = "skip";

        public const string FSM_STATUS_SUCCESS = "success";

        public const string FSM_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// RMT_ERR_CODE_ values form the allowed-value list of RmtErrCodeMeta in this order; the
        /// mixed upper and lower case inside each string is part of the value and must be kept
        /// exactly as written.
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
        /// The only RMT_ERR_CODE_ value without the "ERR-" prefix.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";

        /// <summary>
        /// Read-only text property; its pattern expects four digits, a dash, two digits, a dash,
        /// two digits, a T, then hh:mm:ss, with an optional dot followed by three more digits; the
        /// value is stored as a string and never parsed as a time here.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                    ""}, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Lists every CURRENT_FSM_ constant in declaration order as the allowed values; adding a
        /// constant without adding it here leaves it out of the metadata.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {
                    CURRENT_FSM_ACTIVATE_ADAPTOR, 
                    CURRENT_FSM_ACTIVATE_BIOS, 
                    CURRENT_FSM_ASSOCIATE, 
                    CURRENT_FSM_BIOS_RECOVERY, 
                    CURRENT_FSM_GARVILIA_SESSION_DELETE, 
                    CURRENT_FSM_CMOS_RESET, 
                    CURRENT_FSM_CONFIG_BOARD, 
                    CURRENT_FSM_CONFIG_SO_L, 
                    CURRENT_FSM_DECOMMISSION, 
                    CURRENT_FSM_DIAG, 
                    CURRENT_FSM_DIAGNOSTIC_INTERRUPT, 
                    CURRENT_FSM_DISASSOCIATE, 
                    CURRENT_FSM_DISCOVER, 
                    CURRENT_FSM_DISK_ZONING_INVENTORY, 
                    CURRENT_FSM_ENABLE_GARVILIA_SECURE_BOOT, 
                    CURRENT_FSM_FLASH_CONTROLLER, 
                    CURRENT_FSM_FW_UPGRADE, 
                    CURRENT_FSM_HARD_SHUTDOWN, 
                    CURRENT_FSM_HARDRESET, 
                    CURRENT_FSM_OOB_STORAGE_ADMIN_CONFIG, 
                    CURRENT_FSM_POWER_CAP, 
                    CURRENT_FSM_POWERCYCLE, 
                    CURRENT_FSM_RESET_BMC, 
                    CURRENT_FSM_RESET_IPMI, 
                    CURRENT_FSM_RESET_KVM, 
                    CURRENT_FSM_RESET_MEMORY_ERRORS, 
                    CURRENT_FSM_SERVICE_INFRA_DEPLOY, 
                    CURRENT_FSM_SERVICE_INFRA_WITHDRAW, 
                    CURRENT_FSM_SOFT_SHUTDOWN, 
                    CURRENT_FSM_SOFTRESET, 
                    CURRENT_FSM_SW_CONN_UPD, 
                    CURRENT_FSM_TURNUP, 
                    CURRENT_FSM_UNCONFIG_SO_L, 
                    CURRENT_FSM_UPDATE_ADAPTOR, 
                    CURRENT_FSM_UPDATE_BIOS, 
                    CURRENT_FSM_UPDATE_BOARD_CONTROLLER, 
                    CURRENT_FSM_CLEAR_TPM, 
                    CURRENT_FSM_NOP, 
                    CURRENT_FSM_UPDATE_EXT_USERS}, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// The pattern allows from 0 to 256 characters drawn from letters, digits, space and the
        /// listed punctuation; characters outside that set, such as quotes or angle brackets, do
        /// not match.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Unlike the other string metas, this one passes 0x0u and 0x100u (0 and 256) in the two
        /// positions where the others pass null; RnMeta passes the same pair.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, 0x0u, 0x100u, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Typed as uint, matching the instanceId field that LoadFromXml parses with
        /// XmlConvert.ToUInt32.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Typed as byte with a range of "0-100" rather than the "0-4294967295" used by every other
        /// meta here, even though the byte field can hold up to 255.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {
                    }, new string[] {
                    "0-100"});

        /// <summary>
        /// Lists the RMT_ERR_CODE_ constants in declaration order, so that list and this one have
        /// to be kept in step when a code is added.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {
                    RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, 
                    RMT_ERR_CODE_ERR_ACTIVATE_FAILED, 
                    RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, 
                    RMT_ERR_CODE_ERR_ACTIVATE_RETRY, 
                    RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, 
                    RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, 
                    RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, 
                    RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, 
                    RMT_ERR_CODE_ERR_DIAG_CANCELLED, 
                    RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, 
                    RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, 
                    RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, 
                    RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, 
                    RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, 
                    RMT_ERR_CODE_ERR_DNLD_NO_FILE, 
                    RMT_ERR_CODE_ERR_DNLD_NO_SPACE, 
                    RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, 
                    RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, 
                    RMT_ERR_CODE_ERR_DNS_GET_ERROR, 
                    RMT_ERR_CODE_ERR_DNS_SET_ERROR, 
                    RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, 
                    RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, 
                    RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, 
                    RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, 
                    RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, 
                    RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, 
                    RMT_ERR_CODE_ERR_HTTP_SET_ERROR, 
                    RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, 
                    RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, 
                    RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, 
                    RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, 
                    RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, 
                    RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, 
                    RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, 
                    RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, 
                    RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, 
                    RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, 
                    RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, 
                    RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, 
                    RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, 
                    RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, 
                    RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, 
                    RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, 
                    RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, 
                    RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, 
                    RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, 
                    RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, 
                    RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, 
                    RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, 
                    RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, 
                    RMT_ERR_CODE_ERR_NTP_GET_ERROR, 
                    RMT_ERR_CODE_ERR_NTP_SET_ERROR, 
                    RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, 
                    RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, 
                    RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, 
                    RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, 
                    RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, 
                    RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, 
                    RMT_ERR_CODE_ERR_UPDATE_FAILED, 
                    RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, 
                    RMT_ERR_CODE_ERR_UPDATE_RETRY, 
                    RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, 
                    RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, 
                    RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, 
                    RMT_ERR_CODE_ERR_AUTH_ISSUE, 
                    RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, 
                    RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, 
                    RMT_ERR_CODE_ERR_AUTHENTICATION, 
                    RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, 
                    RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, 
                    RMT_ERR_CODE_ERR_CREATE_KEYRING, 
                    RMT_ERR_CODE_ERR_CREATE_LOCALE, 
                    RMT_ERR_CODE_ERR_CREATE_ROLE, 
                    RMT_ERR_CODE_ERR_CREATE_TP, 
                    RMT_ERR_CODE_ERR_CREATE_USER, 
                    RMT_ERR_CODE_ERR_DELETE_LOCALE, 
                    RMT_ERR_CODE_ERR_DELETE_ROLE, 
                    RMT_ERR_CODE_ERR_DELETE_SESSION, 
                    RMT_ERR_CODE_ERR_DELETE_USER, 
                    RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, 
                    RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, 
                    RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, 
                    RMT_ERR_CODE_ERR_EP_SET_ERROR, 
                    RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, 
                    RMT_ERR_CODE_ERR_HTTP_INITIALIZING, 
                    RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, 
                    RMT_ERR_CODE_ERR_INTERNAL_ERROR, 
                    RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, 
                    RMT_ERR_CODE_ERR_LDAP_GET_ERROR, 
                    RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, 
                    RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, 
                    RMT_ERR_CODE_ERR_LDAP_SET_ERROR, 
                    RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, 
                    RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, 
                    RMT_ERR_CODE_ERR_MISSING_METHOD, 
                    RMT_ERR_CODE_ERR_MODIFY_LOCALE, 
                    RMT_ERR_CODE_ERR_MODIFY_ROLE, 
                    RMT_ERR_CODE_ERR_MODIFY_USER, 
                    RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, 
                    RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, 
                    RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, 
                    RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, 
                    RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, 
                    RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, 
                    RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, 
                    RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, 
                    RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, 
                    RMT_ERR_CODE_ERR_RESET_ADAPTER, 
                    RMT_ERR_CODE_ERR_ROLE_SET_ERROR, 
                    RMT_ERR_CODE_ERR_SECONDARY_NODE, 
                    RMT_ERR_CODE_ERR_SERVICE_NOT_READY, 
                    RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, 
                    RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, 
                    RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, 
                    RMT_ERR_CODE_ERR_SET_NETWORK, 
                    RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, 
                    RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, 
                    RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, 
                    RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, 
                    RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, 
                    RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, 
                    RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, 
                    RMT_ERR_CODE_ERR_TACACS_SET_ERROR, 
                    RMT_ERR_CODE_ERR_TEST_ERROR_1, 
                    RMT_ERR_CODE_ERR_TEST_ERROR_2, 
                    RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, 
                    RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, 
                    RMT_ERR_CODE_ERR_USER_SET_ERROR, 
                    RMT_ERR_CODE_ERR_XML_PARSE_ERROR, 
                    RMT_ERR_CODE_NONE}, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Passes 0x0u and 0x1FEu (0 and 510) in the positions where DnMeta and RnMeta pass 0 and
        /// 256.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, 0x0u, 0x1FEu, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// The pattern allows up to 32 tokens each followed by a comma, plus one optional final
        /// token, so at most 33 comma-separated tokens; for example "timeout,failure" matches as
        /// "timeout," from the repeated group followed by "failure".
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Same bounds and type as DnMeta; MakeRn returns the fixed "fsm" that names this object.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, 0x0u, 0x100u, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Only meta here tagged with _VersionMeta.Version302a instead of Version211a; the pattern
        /// allows up to five comma-separated tokens drawn from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Only meta here with READ_WRITE access; the pattern allows up to four comma-separated
        /// tokens from removed, created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Class-level metadata: the names "ComputeBladeFsm" and "computeBladeFsm", the rn "fsm"
        /// that MakeRn also returns, "ComputeBladeFsmStage" in the first string array, and the
        /// twelve property metas above; childAction and fsmStatus, which WriteXml and LoadFromXml
        /// also handle, have no entry in that list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeBladeFsm", "computeBladeFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.READ_ONLY, new string[] {
                    "ComputeBladeFsmStage"}, new string[] {
                    ""}, new UcsPropertyMeta[] {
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
                    StatusMeta});

        /// <summary>
        /// Set only by LoadFromXml from the childAction attribute; it stays null until then.
        /// </summary>
        private string childAction;

        private string completionTime;

        private string currentFsm;

        private string descr;

        /// <summary>
        /// Holds the fsmStatus attribute as read; no meta or check ties it to the FSM_STATUS_
        /// constants.
        /// </summary>
        private string fsmStatus;

        /// <summary>
        /// Parsed from text by LoadFromXml; if parsing fails the field keeps its previous value (0
        /// for a new object) and the raw text goes to xtraProperty instead.
        /// </summary>
        private uint instanceId;

        /// <summary>
        /// Parsed with XmlConvert.ToByte, so text outside 0 to 255 or not a whole number leaves the
        /// field unchanged and goes to xtraProperty.
        /// </summary>
        private byte progress;

        private string rmtErrCode;

        private string rmtErrDescr;

        private string rmtRslt;

        private string sacl;

        public static string[] AccessPrivilege = new string[] {
                ""};

        /// <summary>
        /// 15u sets the four lowest bits (0b1111); MarkDirty copies it into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Replaces dirtyMask0 rather than OR-ing bits into it, so any bits above the four in
        /// FLD_MASK0 are cleared by this call.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Exposed only to derived classes and the same assembly, unlike most of the other getters.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string CompletionTime {
            get {
                return this.completionTime;
            }
        }

        /// <summary>
        /// Returns the raw currentFsm text; a caller can compare it with the CURRENT_FSM_
        /// constants, which are case-sensitive strings such as "nop" and "Hardreset".
        /// </summary>
        public string CurrentFsm {
            get {
                return this.currentFsm;
            }
        }

        public string Descr {
            get {
                return this.descr;
            }
        }

        /// <summary>
        /// Same restricted visibility as ChildAction; returns the raw fsmStatus string.
        /// </summary>
        protected internal string FsmStatus {
            get {
                return this.fsmStatus;
            }
        }

        public uint InstanceId {
            get {
                return this.instanceId;
            }
        }

        /// <summary>
        /// Holds whatever byte LoadFromXml parsed, so a value from 101 to 255 can come back here
        /// even though ProgressMeta gives the range as 0 to 100.
        /// </summary>
        public byte Progress {
            get {
                return this.progress;
            }
        }

        /// <summary>
        /// Returns the raw rmtErrCode text; it is not checked against the RMT_ERR_CODE_ constants
        /// when loaded.
        /// </summary>
        public string RmtErrCode {
            get {
                return this.rmtErrCode;
            }
        }

        public string RmtErrDescr {
            get {
                return this.rmtErrDescr;
            }
        }

        public string RmtRslt {
            get {
                return this.rmtRslt;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers); the object only carries
        /// data after LoadFromXml runs.
        /// </summary>
        public ComputeBladeFsm() {
        }

        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a
        /// UcsBase, and the child is appended without any duplicate check.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes under the fixed element name "computeBladeFsm" by passing it to the overload
        /// below, which does the work.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "computeBladeFsm", option);
        }

        /// <summary>
        /// Lets a caller choose the element name; the attributes and children written are the same
        /// for any name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and no pending change nothing at all is written, not even an empty
            // element, so a parent's output simply omits this object.
            if (((option == WriteXmlOption.Dirty) 
                        && !this.IsDirty())) {
                return;
            }
            // From here an element is always written; with any option other than All it gets no
            // attributes but still carries its children.
            w.WriteStartElement(localName);
            // Every attribute test is on All alone, so under Dirty even the READ_WRITE status
            // attribute is left out.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.All)) {
                // dn is not a field of this class; it is written from the value LoadFromXml
                // stored.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert gives culture-independent text, so the number round-trips through
                // XmlConvert.ToUInt32 in LoadFromXml.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            }
            if ((option == WriteXmlOption.All)) {
                // Written the same way as instanceId so that XmlConvert.ToByte can read it back.
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes, since XmlWriter accepts attributes only
            // before any child content of the open element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is on, first its attributes and then,
        /// unless the element is empty, its child elements; when it returns after reading children
        /// the reader is on this element's end tag, which a parent running the same loop steps past
        /// with its next Read.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before anything is parsed and is the same one passed on to
            // every child created below.
            this.SetHandle(handle);
            if (r.HasAttributes) {
				// Each MoveToNextAttribute moves onto the next attribute, so r.Name and r.Value
				// below are that attribute's name and text.
				while (r.MoveToNextAttribute()) {
					try {
						switch (r.Name) {
						case "childAction":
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
							// dn and rn are stored straight from the XML; nothing here checks them
							// against MakeRn.
							this.dn = r.Value;
							break;
						case "fsmStatus":
							this.fsmStatus = r.Value;
							break;
						case "instanceId":
							// Throws on text that is not a whole number or is beyond uint range,
							// for example "-1"; the catch below then routes the raw text to
							// xtraProperty.
							this.instanceId = XmlConvert.ToUInt32(r.Value);
							break;
						case "progress":
							// For example "300" is beyond byte range, so the call throws and
							// progress keeps its old value while "300" is stored under the name
							// "progress" passed through FirstCharUpper.
							this.progress = XmlConvert.ToByte(r.Value);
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
						// Attributes this class does not know are stored instead of being dropped,
						// keyed by the name passed through CoreUtils.FirstCharUpper, with the raw
						// text as value.
						default:
							this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					}
					catch {
						// Any exception from the cases above lands here, so a bad value is kept
						// the same way as an unknown attribute rather than ending the load.
						this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
						}}
			}
            // A self-closing element has no children, so the method stops with the reader still on
            // the element or its last attribute.
            if (isEmptyElement) {
                return;
            }
            // IsStartElement moves the reader from the last attribute back to the owning element
            // before it checks, which the child loop needs as its starting point.
            if (r.IsStartElement()) {
                // Reads nodes until the first EndElement at this level, which is this element's
                // own end tag, because each child's LoadFromXml moves the reader past that child's
                // content.
                while ((r.Read() 
                            && (r.NodeType != XmlNodeType.EndElement))) {
                    // Text, whitespace and comments between children are skipped; only element
                    // nodes become objects.
                    if ((r.NodeType == XmlNodeType.Element)) {
                        // The element name picks the class to build; the same name lookup applies
                        // to every child element type.
                        Calranex.Ucs.Core.UcsBase createdChild = ClassFactory.CreateObject(r.Name);
                        // The child is added before it is loaded, so it is already in the list
                        // even if its own load throws.
                        this.child.Add(createdChild);
                        // The child reads its own attributes and descendants from the same reader,
                        // leaving it positioned for this loop's next Read.
                        createdChild.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Returns "fsm", the same string passed to Meta, and takes no arguments, so every object
        /// of this class gets the same rn.
        /// </summary>
        public static string MakeRn() {
            return "fsm";
        }
    }
}
