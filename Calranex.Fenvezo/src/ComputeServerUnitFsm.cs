/*
 * Models one server-unit FSM record that arrives as XML. Public string constants name the allowed
 * values of currentFsm, fsmStatus and rmtErrCode. Static property metas describe each attribute
 * and are gathered into Meta. LoadFromXml fills the private fields and the inherited dn, rn and
 * status from the element's attributes. Unknown or unparsable attributes go to xtraProperty, and
 * LoadFromXml builds one child object per nested element through ClassFactory, recursively with
 * the same reader and handle. The getters only return what was loaded, WriteXml writes the same
 * attributes and then the children, and MarkDirty sets the bits that decide whether a
 * WriteXmlOption.Dirty write emits anything.
 */
namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;
    
    /// <summary>
    /// Any FSM related to server lifecycle (such as Server Discover, Decommission etc).FSM may internally trigger various other processes like Resetting BMC,Turn up power etc. Has following states <li> 	Scheduled,<li>	PreConfigured,<li>	PostConfigured,<li>	Complete,<li>	Error (stateQualifier gives error details).    
    /// </summary>
    public class ComputeServerUnitFsm : FenvezoManagedObject
    {
        /// <summary>
        /// Estimated completion time of the current FSM state.   
        /// </summary>
        public const string COMPLETION_TIME_ = "";
        
        /// <summary>
        /// The CURRENT_FSM_ constants spell out, entry for entry, the values listed in
        /// CurrentFsmMeta, so CurrentFsm can be compared with a named constant instead of a
        /// literal; each constant's text equals its list entry exactly.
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
        
        public const string CURRENT_FSM_DIAGNOSTIC_INTERRUPT = "DiagnosticInterrupt";
        
        public const string CURRENT_FSM_DISASSOCIATE = "Disassociate";
        
        public const string CURRENT_FSM_DISCOVER = "Discover";
        
        public const string CURRENT_FSM_DISK_ZONING_INVENTORY = "DiskZoningInventory";
        
        public const string CURRENT_FSM_ENABLE_GARVILIA_SECURE_BOOT = "EnableGarviliaSecureBoot";
        
        public const string CURRENT_FSM_FLASH_CONTROLLER = "FlashController";
        
        public const string CURRENT_FSM_FW_UPGRADE = "FwUpgrade";
        
        public const string CURRENT_FSM_HARD_SHUTDOWN = "HardShutdown";
        
        /// <summary>
        /// Spelling and casing vary across this set (Hardreset beside HardShutdown, Softreset
        /// beside SoftShutdown, clearTPM and updateExtUsers starting lowercase), so a
        /// case-sensitive comparison with CurrentFsm only matches when the constant is used as
        /// written.
        /// </summary>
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
        
        /// <summary>
        /// CURRENT_FSM_NOP holds the same text as FSM_STATUS_NOP further down, but the two describe
        /// different attributes (currentFsm and fsmStatus), so the string alone does not tell which
        /// field it came from.
        /// </summary>
        public const string CURRENT_FSM_NOP = "nop";
        
        public const string CURRENT_FSM_UPDATE_EXT_USERS = "updateExtUsers";
        
        /// <summary>
        /// The FSM_STATUS_ constants name values for the fsmStatus attribute, which LoadFromXml
        /// stores in fsmStatus and FsmStatus returns. Unlike currentFsm and rmtErrCode, fsmStatus
        /// has no property meta in Meta's list, and LoadFromXml does not check any loaded value
        /// against these constants.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        
        public const string FSM_STATUS_NOP = "nop";
        
        public const string FSM_STATUS_PENDING = "pending";
        
        public const string FSM_STATUS_SKIP = "skip";
        
        public const string FSM_STATUS_SUCCESS = "success";
        
        public const string FSM_STATUS_THROTTLED = "throttled";
        
        /// <summary>
        /// The RMT_ERR_CODE_ constants mirror the values listed in RmtErrCodeMeta for the
        /// rmtErrCode attribute, so RmtErrCode can be compared with a named constant. The text
        /// keeps its mixed casing and hyphenation, for example ERR-ACTIVATE-failed beside
        /// ERR-auth-issue, and must be matched exactly.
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
        /// RMT_ERR_CODE_NONE is the last entry of RmtErrCodeMeta's list and the only value in it
        /// without the ERR- prefix, so testing for that prefix separates it from every listed error
        /// code.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        
        /// <summary>
        /// FLD_MASK0 is 15, binary 1111. MarkDirty therefore sets the low four bits of the
        /// inherited dirtyMask0, and because it assigns rather than ORs, any higher bits are
        /// cleared.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        #region Property Meta
        
        /// <summary>
        /// Completion Time <br/>
        /// Estimated completion time of the current FSM state.<br/>
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                    ""}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Current FSM <br/>
        /// FSM that is currently in progress. Possible Values:ActivateAdaptor, ActivateBIOS, Associate, BiosRecovery, GarviliaSessionDelete, CmosReset, ConfigBoard, ConfigSoL, Decommission, DiagnosticInterrupt, Disassociate, Discover, DiskZoningInventory, EnableGarviliaSecureBoot, FlashController, FwUpgrade, HardShutdown, Hardreset, OobStorageAdminConfig, PowerCap, Powercycle, ResetBmc, ResetIpmi, ResetKvm, ResetMemoryErrors, ServiceInfraDeploy, ServiceInfraWithdraw, SoftShutdown, Softreset, SwConnUpd, Turnup, UnconfigSoL, UpdateAdaptor, UpdateBIOS, UpdateBoardController, clearTPM, nop, updateExtUsers<br/>
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "ActivateAdaptor", 
                    "ActivateBIOS", 
                    "Associate", 
                    "BiosRecovery", 
                    "GarviliaSessionDelete", 
                    "CmosReset", 
                    "ConfigBoard", 
                    "ConfigSoL", 
                    "Decommission", 
                    "DiagnosticInterrupt", 
                    "Disassociate", 
                    "Discover", 
                    "DiskZoningInventory", 
                    "EnableGarviliaSecureBoot", 
                    "FlashController", 
                    "FwUpgrade", 
                    "HardShutdown", 
                    "Hardreset", 
                    "OobStorageAdminConfig", 
                    "PowerCap", 
                    "Powercycle", 
                    "ResetBmc", 
                    "ResetIpmi", 
                    "ResetKvm", 
                    "ResetMemoryErrors", 
                    "ServiceInfraDeploy", 
                    "ServiceInfraWithdraw", 
                    "SoftShutdown", 
                    "Softreset", 
                    "SwConnUpd", 
                    "Turnup", 
                    "UnconfigSoL", 
                    "UpdateAdaptor", 
                    "UpdateBIOS", 
                    "UpdateBoardController", 
                    "clearTPM", 
                    "nop", 
                    "updateExtUsers"}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Description <br/>
        /// A description of the object. Provided by the client for managed objects.<br/>
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The Distinguished Name for an object, consisting of the concatenated RN of this object preceded by all the RNs of the object's parents.<br/>
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// InstanceId <br/>
        /// A free-form information specific to a vendor. Commonly used to maintain synchronization between the databases.<br/>
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Progress (in terms of percentage) <br/>
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-100"});
        
        /// <summary>
        /// RmtErrCode <br/>
        /// Error code from the remote blade.<br/>
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "ERR-2fa-auth-retry", 
                    "ERR-ACTIVATE-failed", 
                    "ERR-ACTIVATE-in-progress", 
                    "ERR-ACTIVATE-retry", 
                    "ERR-BIOS-TOKENS-OLD-BIOS", 
                    "ERR-BIOS-TOKENS-OLD-GARVILIA", 
                    "ERR-BIOS-network-boot-order-not-found", 
                    "ERR-BOARDCTRLUPDATE-ignore", 
                    "ERR-DIAG-cancelled", 
                    "ERR-DIAG-fsm-restarted", 
                    "ERR-DIAG-test-failed", 
                    "ERR-DNLD-authentication-failure", 
                    "ERR-DNLD-hostkey-mismatch", 
                    "ERR-DNLD-invalid-image", 
                    "ERR-DNLD-no-file", 
                    "ERR-DNLD-no-space", 
                    "ERR-DNLD-usb-unmounted", 
                    "ERR-DNS-delete-error", 
                    "ERR-DNS-get-error", 
                    "ERR-DNS-set-error", 
                    "ERR-Diagnostics-in-progress", 
                    "ERR-Diagnostics-memtest-in-progress", 
                    "ERR-Diagnostics-network-in-progress", 
                    "ERR-FILTER-illegal-format", 
                    "ERR-FSM-no-such-state", 
                    "ERR-HOST-fru-identity-mismatch", 
                    "ERR-HTTP-set-error", 
                    "ERR-HTTPS-set-error", 
                    "ERR-IBMC-analyze-results", 
                    "ERR-IBMC-connect-error", 
                    "ERR-IBMC-connector-info-retrieval-error", 
                    "ERR-IBMC-fru-retrieval-error", 
                    "ERR-IBMC-invalid-end-point-config", 
                    "ERR-IBMC-results-not-ready", 
                    "ERR-MAX-subscriptions-allowed-error", 
                    "ERR-MO-CONFIG-child-object-cant-be-configured", 
                    "ERR-MO-META-no-such-object-class", 
                    "ERR-MO-PROPERTY-no-such-property", 
                    "ERR-MO-PROPERTY-value-out-of-range", 
                    "ERR-MO-access-denied", 
                    "ERR-MO-deletion-rule-violation", 
                    "ERR-MO-duplicate-object", 
                    "ERR-MO-illegal-containment", 
                    "ERR-MO-illegal-creation", 
                    "ERR-MO-illegal-iterator-state", 
                    "ERR-MO-illegal-object-lifecycle-transition", 
                    "ERR-MO-naming-rule-violation", 
                    "ERR-MO-object-not-found", 
                    "ERR-MO-resource-allocation", 
                    "ERR-NTP-delete-error", 
                    "ERR-NTP-get-error", 
                    "ERR-NTP-set-error", 
                    "ERR-POWER-CAP-UNSUPPORTED", 
                    "ERR-POWER-PROFILE-IN-PROGRESS", 
                    "ERR-SERVER-mis-connect", 
                    "ERR-SWITCH-invalid-if-config", 
                    "ERR-TOKEN-request-denied", 
                    "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS", 
                    "ERR-UPDATE-failed", 
                    "ERR-UPDATE-in-progress", 
                    "ERR-UPDATE-retry", 
                    "ERR-aaa-config-modify-error", 
                    "ERR-acct-realm-set-error", 
                    "ERR-admin-passwd-set", 
                    "ERR-auth-issue", 
                    "ERR-auth-realm-get-error", 
                    "ERR-auth-realm-set-error", 
                    "ERR-authentication", 
                    "ERR-authorization-required", 
                    "ERR-cli-session-limit-reached", 
                    "ERR-create-keyring", 
                    "ERR-create-locale", 
                    "ERR-create-role", 
                    "ERR-create-tp", 
                    "ERR-create-user", 
                    "ERR-delete-locale", 
                    "ERR-delete-role", 
                    "ERR-delete-session", 
                    "ERR-delete-user", 
                    "ERR-downgrade-fail", 
                    "ERR-efi-Diagnostics--in-progress", 
                    "ERR-enable-mgmt-conn", 
                    "ERR-ep-set-error", 
                    "ERR-get-max-http-user-sessions", 
                    "ERR-http-initializing", 
                    "ERR-insufficiently-equipped", 
                    "ERR-internal-error", 
                    "ERR-ldap-delete-error", 
                    "ERR-ldap-get-error", 
                    "ERR-ldap-group-modify-error", 
                    "ERR-ldap-group-set-error", 
                    "ERR-ldap-set-error", 
                    "ERR-locale-set-error", 
                    "ERR-max-userid-sessions-reached", 
                    "ERR-missing-method", 
                    "ERR-modify-locale", 
                    "ERR-modify-role", 
                    "ERR-modify-user", 
                    "ERR-modify-user-locale", 
                    "ERR-modify-user-role", 
                    "ERR-provider-group-modify-error", 
                    "ERR-provider-group-set-error", 
                    "ERR-radius-get-error", 
                    "ERR-radius-global-set-error", 
                    "ERR-radius-group-set-error", 
                    "ERR-radius-set-error", 
                    "ERR-request-timeout", 
                    "ERR-reset-adapter", 
                    "ERR-role-set-error", 
                    "ERR-secondary-node", 
                    "ERR-service-not-ready", 
                    "ERR-session-cache-full", 
                    "ERR-session-not-found", 
                    "ERR-set-min-passphrase-length", 
                    "ERR-set-network", 
                    "ERR-set-password-strength-check", 
                    "ERR-set-port-channel", 
                    "ERR-store-pre-login-banner-msg", 
                    "ERR-tacacs-enable-error", 
                    "ERR-tacacs-global-set-error", 
                    "ERR-tacacs-group-set-error", 
                    "ERR-tacacs-plus-get-error", 
                    "ERR-tacacs-set-error", 
                    "ERR-test-error-1", 
                    "ERR-test-error-2", 
                    "ERR-timezone-set-error", 
                    "ERR-user-account-expired", 
                    "ERR-user-set-error", 
                    "ERR-xml-parse-error", 
                    "none"}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// RmtErrDescr <br/>
        /// Additional detailed information on the error of the remote blade, if any.<br/>
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// RmtRslt <br/>
        /// If an error occurred during the implicit state progression, this property gives the error code for that failure.There are generic result code   * service-unavailable - some required service is down inthe ESS (e.g. failure) or remote blade (end-pointunavailable).   * fru-identity-indeterminate - that two services failed witha potential change in service profile config to serverassignment. Recoverable through decommission andrediscovery.   * internal-error - the code is doing something it shouldnever do.   * service-protocol-error - wrong usage of API.     * timeout - the expected continuation event neveroccurred.   * sw-defect - bugs in software.   * hw-defect - bugs in hardware.   * service-not-implemented-fail - functionality not provided.This is non-recoverable and the numeric part denotes theseverity of the failures, failure levels are the following:   * service-not-implemented-ignore - functionality notimplemented. This is ignoredThe first three levels are treated as errors, and will causeFSM to move into the error state.With the non recoverable failures the manual intervention isneeded to recover, reacknowledge will causes the FSM function restart the task, as existing ECMCs will be cleared beforerestart. The manual intervention might be required to clearthe issues that caused the failure in an appropriate case.These are transient failures that will get cleared on next retryof FSM. (transient failures are to be noted seperately under Rslt).The fourth level is ignored. If unrecoverable failure, missing fruor version incompatibility blocks operation on undiscoveredservers.WARNING! These error-codes are generic in nature and in mostcases are incomplete in offering the root-cause and remedy relatedto failures.<br/>
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Rn <br/>
        /// The Relative Name uniquely identifying an object within a context.<br/>
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});

        /// <summary>
        /// A set of access privilege bits designating operations can change that can be modifiedin this object and any contained objects.<list type=Bullet> |none|del|mod|addchild|cascade|<br/>
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Status <br/>
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        #endregion
		
        #region ManagedObject Implementation
        
        /// <summary>
        /// Meta ties the class to the XML name computeServerUnitFsm, which WriteXml uses as its
        /// default element name, and to the relative name fsm, which MakeRn also returns. It lists
        /// ComputeServerUnitFsmStage as the one child class and gathers twelve property metas.
        /// childAction and fsmStatus are read and written as attributes but have no entry here.
        /// SaclMeta is the only listed meta tagged Version311e; the rest use Version251a.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeServerUnitFsm", "computeServerUnitFsm", "fsm", _VersionMeta.Version251a, UcsMoMeta.AccessType.ReadOnly, new string[] {
                    "ComputeServerUnitFsmStage"}, new string[] {
                    ""}, new UcsPropertyMeta[] {
                    ComputeServerUnitFsm.CompletionTimeMeta, 
                    ComputeServerUnitFsm.CurrentFsmMeta, 
                    ComputeServerUnitFsm.DescrMeta, 
                    ComputeServerUnitFsm.DnMeta, 
                    ComputeServerUnitFsm.InstanceIdMeta, 
                    ComputeServerUnitFsm.ProgressMeta, 
                    ComputeServerUnitFsm.RmtErrCodeMeta, 
                    ComputeServerUnitFsm.RmtErrDescrMeta, 
                    ComputeServerUnitFsm.RmtRsltMeta, 
                    ComputeServerUnitFsm.RnMeta, 
                    ComputeServerUnitFsm.SaclMeta, 
                    ComputeServerUnitFsm.StatusMeta});
        
        public static string[] AccessPrivilege = new string[] {
                    ""};
        
        #region private field
        
        /// <summary>
        /// childAction, like fsmStatus, is loaded and written like the other attributes but is
        /// exposed only through a protected internal getter, and neither has a property meta.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Held as raw attribute text. CompletionTimeMeta describes a timestamp pattern, but
        /// LoadFromXml copies the string without parsing or checking it.
        /// </summary>
        private string completionTime;
        
        private string currentFsm;
        
        private string descr;
        
        private string fsmStatus;
        
        /// <summary>
        /// Stays 0 on a new object unless a parsable instanceId attribute is loaded; a failed parse
        /// leaves it unchanged.
        /// </summary>
        private uint instanceId;
        
        /// <summary>
        /// A byte, so it can hold 0 to 255 even though ProgressMeta describes 0-100; nothing in
        /// this class narrows it to that range.
        /// </summary>
        private byte progress;
        
        /// <summary>
        /// Expected to hold one of the RMT_ERR_CODE_ texts, but any string in the attribute is
        /// stored as is.
        /// </summary>
        private string rmtErrCode;
        
        private string rmtErrDescr;
        
        /// <summary>
        /// RmtRsltMeta's pattern allows a comma-separated list of result tokens such as timeout or
        /// sw-defect. LoadFromXml stores whatever text arrives, including an empty string.
        /// </summary>
        private string rmtRslt;
        
        /// <summary>
        /// SaclMeta's pattern allows a comma-separated list drawn from none, del, mod, addchild and
        /// cascade; the loaded text is not checked against it.
        /// </summary>
        private string sacl;
        #endregion
        #endregion
        
        #region Managed Object Implementation
        #region public API
        

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0. WriteXml with WriteXmlOption.Dirty writes nothing
        /// unless the inherited IsDirty reports true, so this is the call that lets such a write go
        /// through for this object.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Visible only to derived types and the same assembly. With no setter, the value changes
        /// only through LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Completion Time 
        /// Estimated completion time of the current FSM state.
        /// </summary>
        public string CompletionTime
        {
            get
            {
                // Returns the loaded text. CompletionTimeMeta's pattern expects four digits, two
                // and two joined by hyphens, a T, then three two-digit groups joined by colons,
                // with an optional dot and three digits. No check is made, so a caller parsing
                // this value must handle text of any other shape, or null when the attribute was
                // absent.
                return this.completionTime;
            }
        }
        
        /// <summary>
        /// Current FSM 
        /// FSM that is currently in progress. Possible Values:ActivateAdaptor, ActivateBIOS, Associate, BiosRecovery, GarviliaSessionDelete, CmosReset, ConfigBoard, ConfigSoL, Decommission, DiagnosticInterrupt, Disassociate, Discover, DiskZoningInventory, EnableGarviliaSecureBoot, FlashController, FwUpgrade, HardShutdown, Hardreset, OobStorageAdminConfig, PowerCap, Powercycle, ResetBmc, ResetIpmi, ResetKvm, ResetMemoryErrors, ServiceInfraDeploy, ServiceInfraWithdraw, SoftShutdown, Softreset, SwConnUpd, Turnup, UnconfigSoL, UpdateAdaptor, UpdateBIOS, UpdateBoardController, clearTPM, nop, updateExtUsers
        /// </summary>
        public string CurrentFsm
        {
            get
            {
                // Returns the raw currentFsm text, to be compared with the CURRENT_FSM_ constants.
                // It is null until LoadFromXml sees a currentFsm attribute.
                return this.currentFsm;
            }
        }
        
        /// <summary>
        /// Description 
        /// A description of the object. Provided by the client for managed objects.
        /// </summary>
        public string Descr
        {
            get
            {
                // DescrMeta's pattern allows 0 to 256 characters from letters, digits, space and a
                // set of punctuation that leaves out, among others, double quotes, apostrophes,
                // angle brackets and the equals sign. The value here is the unchecked loaded text.
                return this.descr;
            }
        }
        
        /// <summary>
        /// Returns fsmStatus as loaded, to be compared with the FSM_STATUS_ constants, for instance
        /// FSM_STATUS_IN_PROGRESS for inProgress. Like ChildAction, it is visible only to derived
        /// types and the same assembly.
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }
        
        /// <summary>
        /// InstanceId 
        /// A free-form information specific to a vendor. Commonly used to maintain synchronization between the databases.
        /// </summary>
        public uint InstanceId
        {
            get
            {
                // A result of 0 can mean the attribute said 0, was missing, or failed to parse; in
                // the last case the raw text is kept in xtraProperty under the instanceId key.
                return this.instanceId;
            }
        }
        
        /// <summary>
        /// Progress (in terms of percentage) 
        /// </summary>
        public byte Progress
        {
            get
            {
                // Returned exactly as loaded: a stored 150 comes back as 150, which as a fraction
                // of 100 gives 1.5 rather than a value within 0 to 1.
                return this.progress;
            }
        }
        
        /// <summary>
        /// RmtErrCode 
        /// Error code from the remote blade.
        /// </summary>
        public string RmtErrCode
        {
            get
            {
                // Returns rmtErrCode as loaded. RMT_ERR_CODE_NONE, the text none, is the listed
                // value for no error, and null means the attribute was never loaded.
                return this.rmtErrCode;
            }
        }
        
        /// <summary>
        /// RmtErrDescr 
        /// Additional detailed information on the error of the remote blade, if any.
        /// </summary>
        public string RmtErrDescr
        {
            get
            {
                // Returns the free text as loaded, with no length check, or null when the
                // attribute was absent.
                return this.rmtErrDescr;
            }
        }
        
        /// <summary>
        /// RmtRslt 
        /// If an error occurred during the implicit state progression, this property gives the error code for that failure.There are generic result code   * service-unavailable - some required service is down inthe ESS (e.g. failure) or remote blade (end-pointunavailable).   * fru-identity-indeterminate - that two services failed witha potential change in service profile config to serverassignment. Recoverable through decommission andrediscovery.   * internal-error - the code is doing something it shouldnever do.   * service-protocol-error - wrong usage of API.     * timeout - the expected continuation event neveroccurred.   * sw-defect - bugs in software.   * hw-defect - bugs in hardware.   * service-not-implemented-fail - functionality not provided.This is non-recoverable and the numeric part denotes theseverity of the failures, failure levels are the following:   * service-not-implemented-ignore - functionality notimplemented. This is ignoredThe first three levels are treated as errors, and will causeFSM to move into the error state.With the non recoverable failures the manual intervention isneeded to recover, reacknowledge will causes the FSM function restart the task, as existing ECMCs will be cleared beforerestart. The manual intervention might be required to clearthe issues that caused the failure in an appropriate case.These are transient failures that will get cleared on next retryof FSM. (transient failures are to be noted seperately under Rslt).The fourth level is ignored. If unrecoverable failure, missing fruor version incompatibility blocks operation on undiscoveredservers.WARNING! These error-codes are generic in nature and in mostcases are incomplete in offering the root-cause and remedy relatedto failures.
        /// </summary>
        public string RmtRslt
        {
            get
            {
                // Under RmtRsltMeta's pattern, timeout,sw-defect matches: the repeated group takes
                // timeout with its comma, and the final optional group takes sw-defect. With up to
                // 32 comma-ended tokens plus one more, a value can list at most 33 tokens, and the
                // empty string also fits.
                return this.rmtRslt;
            }
        }
        
        public string Sacl
        {
            get
            {
                // Under SaclMeta's pattern, del,mod,cascade matches as two comma-ended tokens plus
                // a final one. Up to four comma-ended tokens plus one more allows at most five,
                // and the empty string also fits.
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The argument is cast to UcsBase before it goes into the inherited child list. A
            // ManagedObject that is not a UcsBase makes the cast throw InvalidCastException, and
            // nothing is added.
            this.child.Add((UcsBase)mo);
        }
        #endregion
        
        #region Xml Management
        
        #region Xml Serialization
        
        /// <summary>
        /// Writes this object under its default element name computeServerUnitFsm, the same XML
        /// name Meta carries. The option defaults to WriteXmlOption.ReadWrite, so a plain call
        /// writes every attribute.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.ReadWrite)
        {
            WriteXml(w, "computeServerUnitFsm", option);
        }
        
        /// <summary>
        /// Writes one element named localName with its attributes, then the children, then the end
        /// tag, so the writer must be positioned where an element may start. Only ReadWrite and
        /// Dirty are tested: Dirty on a clean object writes nothing at all, and any option other
        /// than ReadWrite writes an element with no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.ReadWrite)
        {
            // The return comes before the start tag and before childWriteXml, so under Dirty a
            // clean object is skipped entirely, children included.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            // The start tag is written for every option that gets past the dirty check, so a dirty
            // object written with Dirty still produces an element, only without attributes.
            w.WriteStartElement(localName);
            // Every attribute below sits behind the same ReadWrite test, so read-only attributes
            // such as completionTime are written too. They come out in alphabetical order by name,
            // from childAction to status.
            if ((option == WriteXmlOption.ReadWrite))
            {
                // A field that was never loaded is null. XmlWriter writes a null attribute value
                // as empty text, so childAction="" appears instead of the attribute being left
                // out.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.ReadWrite))
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if ((option == WriteXmlOption.ReadWrite))
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if ((option == WriteXmlOption.ReadWrite))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.ReadWrite))
            {
                // dn is an inherited field, as are rn and status. LoadFromXml fills all three from
                // the same attribute names, so a ReadWrite write followed by a load restores them.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.ReadWrite))
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.ReadWrite))
            {
                // XmlConvert.ToString formats the uint by XML rules without group separators, so
                // 4294967295 is written as 4294967295, the form XmlConvert.ToUInt32 reads back in
                // LoadFromXml.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            }
            if ((option == WriteXmlOption.ReadWrite))
            {
                // progress is written as a plain unsigned number such as 42, the form
                // XmlConvert.ToByte reads back in LoadFromXml.
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            }
            if ((option == WriteXmlOption.ReadWrite))
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if ((option == WriteXmlOption.ReadWrite))
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if ((option == WriteXmlOption.ReadWrite))
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if ((option == WriteXmlOption.ReadWrite))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.ReadWrite))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.ReadWrite))
            {
                // StatusMeta is the only meta in this class marked ReadWrite, and its pattern
                // allows up to four of removed, created, modified and deleted joined by commas.
                // Here it is written under the same ReadWrite test as every other attribute.
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and before the end tag, because XmlWriter
            // does not accept attributes once content has started. The same option is passed on to
            // them.
            this.childWriteXml(w, option);
            // Closes the element opened above. When no children were written, this can come out as
            // a self-closing tag, which LoadFromXml handles through its IsEmptyElement check.
            w.WriteEndElement();
        }
        #endregion
        
        #region Xml Deserialization
        
        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes into fields
        /// and then, unless the element is empty, walks its content, building a child for each
        /// nested element and returning on this element's end tag. On return the reader sits on
        /// that end tag, or on an empty element or its last attribute, so the caller's next Read
        /// moves past it; the recursive load of each child relies on exactly this.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            bool isEmpty;
            // IsEmptyElement must be read before the attribute loop. Once MoveToAttribute puts the
            // reader on an attribute node, IsEmptyElement reports false, so reading it later would
            // treat a self-closing element as having content.
            isEmpty = r.IsEmptyElement;
            // The handle is set before anything else, and the same handle, including the default
            // null, is passed to each child's LoadFromXml below, so the whole loaded tree shares
            // it.
            this.SetHandle(handle);
            // Attributes are visited by index from 0 to AttributeCount minus 1. AttributeCount
            // keeps giving the element's attribute count while the reader moves among that
            // element's attributes.
            for (int attributeCount = 0; (attributeCount < r.AttributeCount); attributeCount = (attributeCount + 1))
            {
                r.MoveToAttribute(attributeCount);
                // The try exists mainly for the instanceId and progress conversions. When
                // XmlConvert throws, the catch keeps the raw text instead of failing the whole
                // load.
                try
                {
                    // Names are matched exactly and with case, so a differently cased or prefixed
                    // name such as CurrentFsm falls through to the default branch.
                    switch (r.Name)
                    {
                        // childAction, like fsmStatus, is accepted here even though it has no
                        // property meta.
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
                        // dn, and rn and status below, set inherited fields rather than fields
                        // declared in this class.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fsmStatus":
                            this.fsmStatus = r.Value;
                            break;
                        // instanceId="7" stores 7. The values -1 or 4294967296 make ToUInt32 throw
                        // OverflowException, and x throws FormatException; both are caught below.
                        case "instanceId":
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        // progress="100" stores 100 and "200" stores 200, since ToByte accepts
                        // values up to 255 and nothing here applies the 0-100 range of
                        // ProgressMeta. The value 256 overflows and is caught below.
                        case "progress":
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
                        // Any attribute name not listed above is kept in xtraProperty under
                        // CoreUtils.FirstCharUpper of its name, so unknown attributes survive the
                        // load instead of being dropped. WriteXml does not write these entries
                        // back.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            // Using continue here has the same effect as break, because nothing
                            // follows the switch inside the loop body.
                            continue;
                    }
                }
                catch(Exception)
                {
                    // Reached when a conversion above throws. The attribute is stored in
                    // xtraProperty as an unknown name would be, and the field keeps its earlier
                    // value, which is 0 on a new object.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content and no end tag. Returning here leaves the reader on
            // the element or its last attribute, whereas a Read would move into the parent's
            // content.
            if (isEmpty)
            {
                return;
            }
            // This first Read moves off the last attribute, or off the start tag, onto the first
            // content node, and from then on the inner do-while reads each following node. If the
            // input ends before an end tag, Read returns false, both loops stop, and the method
            // returns.
            while (r.Read())
            {
                do
                {
                    // The first end tag met at this level belongs to this element, because each
                    // nested element is consumed by its own LoadFromXml call, which returns on
                    // that element's own end tag.
                    if ((r.NodeType == XmlNodeType.EndElement))
                    {
                        return;
                    }
                    // Text, whitespace, comments and other node kinds are neither Element nor
                    // EndElement, so they are passed over without effect.
                    if ((r.NodeType == XmlNodeType.Element))
                    {
                        // The element's name alone decides which UcsBase type ClassFactory
                        // returns. The child is added to the list before it loads, so it stays in
                        // the list even if its own load throws partway.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        // The child reads from the same reader and gets the same handle. When it
                        // returns, the reader is on the child's end tag or its empty start tag,
                        // and the do-while's Read moves on to the next sibling.
                        child.LoadFromXml(r, handle);
                    }
                } while (r.Read());
            }
        }
        #endregion
        #endregion
        
        #region MO Factory
        
        /// <summary>
        /// Takes no arguments because the relative name is the constant fsm, the same rn that Meta
        /// carries; it does not depend on any property of the object.
        /// </summary>
        public static string MakeRn()
        {
            return "fsm";
        }
        #endregion
        #endregion
    }
}
