using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    
    
    
    /// <summary>
    /// <para>
    /// This class provides access to Calranex UCS managed object 
    /// <see href="mit/firmwareDownloaderFsm/"> firmwareDownloaderFsm</see>
    /// to end user.
    /// </para>
    /// This is the concrete managed object class to control the FSM for the firmware downloading operation 
    /// on the server
    /// </summary>
    public class FirmwareDownloaderFsm : Calranex.Fenvezo.FenvezoManagedObject {
        
        /// <summary>
        /// <para>This property specifies the expected completion time for the FSM, or in other words, 
        /// how long the FSM should take to complete</para>
        /// Constant Description: - Display "-" if the value is not present
        /// </summary>
        public const string COMPLETION_TIME_ = "";
        
        /// <summary>
        /// Constant Description: Download
        /// </summary>
        public const string CURRENT_FSM_DOWNLOAD = "Download";
        
        /// <summary>
        /// Constant Description: Nop
        /// </summary>
        public const string CURRENT_FSM_NOP = "nop";
        
        /// <summary>
        /// Constant Description: fail
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        
        /// <summary>
        /// Constant Description: FSM operation In Progress
        /// </summary>
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        
        /// <summary>
        /// Constant Description: No Operation. FSM not currently running
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";
        
        /// <summary>
        /// Constant Description: FSM operation Pending. The conditions for running the FSM are not met
        /// </summary>
        public const string FSM_STATUS_PENDING = "pending";
        
        /// <summary>
        /// Constant Description: FSM has been skipped
        /// </summary>
        public const string FSM_STATUS_SKIP = "skip";
        
        /// <summary>
        /// Constant Description: FSM successfully completed
        /// </summary>
        public const string FSM_STATUS_SUCCESS = "success";
        
        /// <summary>
        /// Constant Description: FSM throttled
        /// </summary>
        public const string FSM_STATUS_THROTTLED = "throttled";
        
        /// <summary>
        /// Constant Description: Two-factor authentication retry
        /// </summary>
        public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        
        /// <summary>
        /// Constant Description: Activation failed
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        
        /// <summary>
        /// Constant Description: Activation is in progress
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        
        /// <summary>
        /// Constant Description: Activation retry
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        
        /// <summary>
        /// Constant Description: Primary BIOS image format is invalid and cannot be installed
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        
        /// <summary>
        /// Constant Description: Backup BIOS image format is invalid and cannot be installed
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        
        /// <summary>
        /// Constant Description: The network boot order was not found in the BIOS settings for UEFI PXEBoot policy
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        
        /// <summary>
        /// Constant Description: BoardController update is already in progress, new request will be ignored
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        
        /// <summary>
        /// Constant Description: Diagnostics cancelled
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        
        /// <summary>
        /// Constant Description: Diagnostics FSM restarted since GARVILIA got rebooted
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        
        /// <summary>
        /// Constant Description: Diagnostics test failed
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        
        /// <summary>
        /// Constant Description: Firmware image download authentication failed
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        
        /// <summary>
        /// Constant Description: Firmware image download authentication failed - Hostkey mismatch.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        
        /// <summary>
        /// Constant Description: Unscrupulous content in the downloaded image
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        
        /// <summary>
        /// Constant Description: Firmware image download failed due to image not found
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        
        /// <summary>
        /// Constant Description: Firmware image download failed due to insufficient space
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        
        /// <summary>
        /// Constant Description: USB is unmounted or removed when image download is in progress
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        
        /// <summary>
        /// Constant Description: Failed deleting DNS server from GARVILIA
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        
        /// <summary>
        /// Constant Description: Failed to get DNS server
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        
        /// <summary>
        /// Constant Description: Failed to set DNS server
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        
        /// <summary>
        /// Constant Description: Diagnostics is already in progress
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        
        /// <summary>
        /// Constant Description: Diagnostics Memtest is already in progress
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        
        /// <summary>
        /// Constant Description: Diagnostics Network Test is already in progress
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        
        /// <summary>
        /// Constant Description: Error in filter, illegal format
        /// </summary>
        public const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        
        /// <summary>
        /// Constant Description: Change request does not match with FSM possible states
        /// </summary>
        public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        
        /// <summary>
        /// Constant Description: FRU identity mismatch while getting Host components version with only GARVILIA update option
        /// </summary>
        public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        
        /// <summary>
        /// Constant Description: Failed to change HTTP
        /// </summary>
        public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        
        /// <summary>
        /// Constant Description: Failed to change HTTPS
        /// </summary>
        public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        
        /// <summary>
        /// Constant Description: Unable to analyze UCSC-PCI-1-C240M4 test results
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        
        /// <summary>
        /// Constant Description: IBMC connect error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        
        /// <summary>
        /// Constant Description: Connector info-retrieval error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        
        /// <summary>
        /// Constant Description: UCSC-PCI-1-C240M4 FRU error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        
        /// <summary>
        /// Constant Description: UCSC-PCI-1-C240M4 configuration error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        
        /// <summary>
        /// Constant Description: UCSC-PCI-1-C240M4 results not ready
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        
        /// <summary>
        /// Constant Description: Failed to create new subscription
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        
        /// <summary>
        /// Constant Description: No child configurations
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        
        /// <summary>
        /// Constant Description: No such object class
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        
        /// <summary>
        /// Constant Description: No such property error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        
        /// <summary>
        /// Constant Description: Value out of range
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        
        /// <summary>
        /// Constant Description: Access denied
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        
        /// <summary>
        /// Constant Description: Deletion rule violated
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        
        /// <summary>
        /// Constant Description: Duplicate object
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        
        /// <summary>
        /// Constant Description: Illegal containment
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        
        /// <summary>
        /// Constant Description: Illegal object creation
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        
        /// <summary>
        /// Constant Description: Illegal iterator
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        
        /// <summary>
        /// Constant Description: Illegal object lifecycle transition
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        
        /// <summary>
        /// Constant Description: Naming rule violated
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        
        /// <summary>
        /// Constant Description: Object not found
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        
        /// <summary>
        /// Constant Description: Resource allocation
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        
        /// <summary>
        /// Constant Description: Delete error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        
        /// <summary>
        /// Constant Description: Get error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        
        /// <summary>
        /// Constant Description: Set error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        
        /// <summary>
        /// Constant Description: Power cap not supported
        /// </summary>
        public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        
        /// <summary>
        /// Constant Description: Power Policy Profile is In Progress
        /// </summary>
        public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        
        /// <summary>
        /// Constant Description: Server Mis Connect - need to acknowledge
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        
        /// <summary>
        /// Constant Description: Can not enable netflow on a port-channel member port
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        
        /// <summary>
        /// Constant Description: Token id request denied
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        
        /// <summary>
        /// Constant Description: Failed to fetch BIOS settings
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        
        /// <summary>
        /// Constant Description: Deployment failed
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        
        /// <summary>
        /// Constant Description: Update already in progress
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        
        /// <summary>
        /// Constant Description: Update retry
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        
        /// <summary>
        /// Constant Description: Error modifying AAA config
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        
        /// <summary>
        /// Constant Description: Failed to set accounting realm
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        
        /// <summary>
        /// Constant Description: Failed to set admin password
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        
        /// <summary>
        /// Constant Description: Failed to activate bios
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        
        /// <summary>
        /// Constant Description: Failed to get authentication realm
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        
        /// <summary>
        /// Constant Description: Failed to set authentication realm
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        
        /// <summary>
        /// Constant Description: Authentication ERROR
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        
        /// <summary>
        /// Constant Description: Insufficient privileges (authorization required)
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        
        /// <summary>
        /// Constant Description: CLI session limit reached; please try again later
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        
        /// <summary>
        /// Constant Description: Failed to create keyring
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        
        /// <summary>
        /// Constant Description: Failed to create locale
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        
        /// <summary>
        /// Constant Description: Failed to create role
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        
        /// <summary>
        /// Constant Description: Failed to create tp
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        
        /// <summary>
        /// Constant Description: Failed to create user
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        
        /// <summary>
        /// Constant Description: Failed to delete locale
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        
        /// <summary>
        /// Constant Description: Failed to delete role
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        
        /// <summary>
        /// Constant Description: Failed to delete session
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        
        /// <summary>
        /// Constant Description: Failed to delete user
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        
        /// <summary>
        /// Constant Description: Failed to validate_bootunit and found fault in current image.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        
        /// <summary>
        /// Constant Description: EFI Diagnostics (UEFI) is in progress
        /// </summary>
        public const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        
        /// <summary>
        /// Constant Description: Unable to ping DNS server
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        
        /// <summary>
        /// Constant Description: Failed to change endpoint
        /// </summary>
        public const string RMT_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        
        /// <summary>
        /// Constant Description: Failed to get configured HTTP user sessions
        /// </summary>
        public const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        
        /// <summary>
        /// Constant Description: HTTP interface is still initializing. Please wait
        /// </summary>
        public const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        
        /// <summary>
        /// Constant Description: Insufficiently-equipped
        /// </summary>
        public const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        
        /// <summary>
        /// Constant Description: Internal Error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        
        /// <summary>
        /// Constant Description: Failed to delete LDAP
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        
        /// <summary>
        /// Constant Description: Failed to get LDAP
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        
        /// <summary>
        /// Constant Description: Failed to modify LDAP group
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        
        /// <summary>
        /// Constant Description: Failed to set LDAP group
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        
        /// <summary>
        /// Constant Description: Failed to set LDAP
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        
        /// <summary>
        /// Constant Description: Failed to set LOCALE
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        
        /// <summary>
        /// Constant Description: Maximum concurrent login session for same user has been reached
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        
        /// <summary>
        /// Constant Description: Missing method while creating Power Monitor request
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        
        /// <summary>
        /// Constant Description: Failed to modify locale
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        
        /// <summary>
        /// Constant Description: Failed to modify role
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        
        /// <summary>
        /// Constant Description: Failed to modify user
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        
        /// <summary>
        /// Constant Description: Failed to modify user locale
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        
        /// <summary>
        /// Constant Description: Failed to modify user role
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        
        /// <summary>
        /// Constant Description: Failed to modify provider group
        /// </summary>
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        
        /// <summary>
        /// Constant Description: Failed to set provider group
        /// </summary>
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        
        /// <summary>
        /// Constant Description: Failed to get radius
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        
        /// <summary>
        /// Constant Description: Failed to set radius global
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        
        /// <summary>
        /// Constant Description: Failed to set radius group
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        
        /// <summary>
        /// Constant Description: Failed to set radius
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        
        /// <summary>
        /// Constant Description: Connection Request Timeout
        /// </summary>
        public const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        
        /// <summary>
        /// Constant Description: Failed to reset adapter
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        
        /// <summary>
        /// Constant Description: Failed to set role
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        
        /// <summary>
        /// Constant Description: Management service is not available on Secondary Node in high availablity
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        
        /// <summary>
        /// Constant Description: Management service not ready, please check if DME, shared memory etc. are running
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        
        /// <summary>
        /// Constant Description: Session cache is full
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        
        /// <summary>
        /// Constant Description: Session not found
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        
        /// <summary>
        /// Constant Description: Failed to set minimum passphrase length
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        
        /// <summary>
        /// Constant Description: Failed to change Network setting
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        
        /// <summary>
        /// Constant Description: Failed to set password strength check
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        
        /// <summary>
        /// Constant Description: Failed to set port channel
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        
        /// <summary>
        /// Constant Description: Failed to set pre-login banner
        /// </summary>
        public const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        
        /// <summary>
        /// Constant Description: Failed to set the tacacs enabled
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        
        /// <summary>
        /// Constant Description: Failed to set tacacs global settings
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        
        /// <summary>
        /// Constant Description: Failed to set tacacs group
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        
        /// <summary>
        /// Constant Description: Failed to get the TACACS info
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        
        /// <summary>
        /// Constant Description: Failed to set tacacs information
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        
        /// <summary>
        /// Constant Description: Test error - 1
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        
        /// <summary>
        /// Constant Description: Test error - 2
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        
        /// <summary>
        /// Constant Description: Failed to set time zone
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        
        /// <summary>
        /// Constant Description: User account expired
        /// </summary>
        public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        
        /// <summary>
        /// Constant Description: Failed to set user
        /// </summary>
        public const string RMT_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        
        /// <summary>
        /// Constant Description: Invalid XML document
        /// </summary>
        public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        
        /// <summary>
        /// Constant Description: No error condition or status information available
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        
        /// <summary>
        /// 15 is binary 1111, the low four bits. MarkDirty sets dirtyMask0 to this same value.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        
        /// <summary>
        /// The property meta fields are assigned only in the static constructor, and each is listed
        /// once in Meta.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CompletionTimeMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CurrentFsmMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescrMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta InstanceIdMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ProgressMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtErrCodeMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtErrDescrMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtRsltMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        
        /// <summary>
        /// None of these fields has a setter. Within this class they are assigned only by
        /// LoadFromXml, so a new instance keeps null strings and zero numbers until it is loaded.
        /// </summary>
        private string childAction;

        private string completionTime;

        private string currentFsm;

        private string descr;

        private string fsmStatus;

        private uint instanceId;

        private byte progress;

        private string rmtErrCode;

        private string rmtErrDescr;

        private string rmtRslt;

        private string sacl;

        /// <summary>
        /// The one element is shared by every instance. The field is neither readonly nor private,
        /// so any code can replace the array or change its element.
        /// </summary>
        public static string[] AccessPrivilege = { "" };

        public override void MarkDirty() {
            // Sets dirtyMask0 to 15, the same value as FLD_MASK0. This is the only place in this
            // class that assigns dirtyMask0, since no property here has a setter.
            dirtyMask0 = 15;
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// <para>This property specifies the expected completion time for the FSM, or in other words, how long 
        /// the FSM should take to complete</para>
        /// Constant Description: - Display "-" if the value is not present
        /// </summary>
        public string CompletionTime {
            get {
                return this.completionTime;
            }
        }
        
        /// <summary>
        /// <para>This field specifies the state which the FSM is currently in.</para>
        /// Constant Description: Download
        /// Constant Description: nop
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
        /// Like ChildAction, this is protected internal and has no property meta. It is still read
        /// by LoadFromXml and written by WriteXml with All.
        /// </summary>
        protected internal string FsmStatus {
            get {
                return this.fsmStatus;
            }
        }
        
        /// <summary>
        /// <para>This field specifies the RIS instance ID which is used to create the DME for the FSM This field is 
        /// not used by FENVEZO</para>
        /// </summary>
        public uint InstanceId {
            get {
                return this.instanceId;
            }
        }
        
        /// <summary>
        /// <para>This field specifies the progress of the FSM as a percentage, where 0 indicates that the FSM has 
        /// just begun, and 100% indicates that the FSM has successfully completed.</para>
        /// 
        /// Available range : 0 to 100.
        /// </summary>
        public byte Progress {
            // Stored as a byte, so values read from XML lie between 0 and 255.
            get {
                return this.progress;
            }
        }
        
        /// <summary>
        /// <para>This field captures the error code from the remote transaction</para>
        /// Constant Description: Two-factor authentication retry
        /// Constant Description: Activation failed
        /// Constant Description: Activation is in progress
        /// Constant Description: Activation retry
        /// Constant Description: Primary BIOS image format is invalid and cannot be installed
        /// Constant Description: Backup BIOS image format is invalid and cannot be installed
        /// Constant Description: The network boot order was not found in the BIOS settings for UEFI PXEBoot policy
        /// Constant Description: BoardController update is already in progress, new request will be ignored
        /// Constant Description: Diagnostics cancelled
        /// Constant Description: Diagnostics FSM restarted since GARVILIA got rebooted
        /// Constant Description: Diagnostics test failed
        /// Constant Description: Firmware image download authentication failed
        /// Constant Description: Firmware image download authentication failed - Hostkey mismatch.
        /// Constant Description: Unscrupulous content in the downloaded image
        /// Constant Description: Firmware image download failed due to image not found
        /// Constant Description: Firmware image download failed due to insufficient space
        /// Constant Description: USB is unmounted or removed when image download is in progress
        /// Constant Description: Failed deleting DNS server from GARVILIA
        /// Constant Description: Failed to get DNS server
        /// Constant Description: Failed to set DNS server
        /// Constant Description: Diagnostics is already in progress
        /// Constant Description: Diagnostics Memtest is already in progress
        /// Constant Description: Diagnostics Network Test is already in progress
        /// Constant Description: Error in filter, illegal format
        /// Constant Description: Change request does not match with FSM possible states
        /// Constant Description: FRU identity mismatch while getting Host components version with only GARVILIA update option
        /// Constant Description: Failed to change HTTP
        /// Constant Description: Failed to change HTTPS
        /// Constant Description: Unable to analyze UCSC-PCI-1-C240M4 test results
        /// Constant Description: IBMC connect error
        /// Constant Description: Connector info-retrieval error
        /// Constant Description: UCSC-PCI-1-C240M4 FRU error
        /// Constant Description: UCSC-PCI-1-C240M4 configuration error
        /// Constant Description: UCSC-PCI-1-C240M4 results not ready
        /// Constant Description: Failed to create new subscription
        /// Constant Description: No child configurations
        /// Constant Description: No such object class
        /// Constant Description: No such property error
        /// Constant Description: Value out of range
        /// Constant Description: Access denied
        /// Constant Description: Deletion rule violated
        /// Constant Description: Duplicate object
        /// Constant Description: Illegal containment
        /// Constant Description: Illegal object creation
        /// Constant Description: Illegal iterator
        /// Constant Description: Illegal object lifecycle transition
        /// Constant Description: Naming rule violated
        /// Constant Description: Object not found
        /// Constant Description: Resource allocation
        /// Constant Description: Delete error
        /// Constant Description: Get error
        /// Constant Description: Set error
        /// Constant Description: Power cap not supported
        /// Constant Description: Power Policy Profile is In Progress
        /// Constant Description: Server Mis Connect - need to acknowledge
        /// Constant Description: Can not enable netflow on a port-channel member port
        /// Constant Description: Token id request denied
        /// Constant Description: Failed to fetch BIOS settings
        /// Constant Description: Deployment failed
        /// Constant Description: Update already in progress
        /// Constant Description: Update retry
        /// Constant Description: Error modifying AAA config
        /// Constant Description: Failed to set accounting realm
        /// Constant Description: Failed to set admin password
        /// Constant Description: Failed to activate bios
        /// Constant Description: Failed to get authentication realm
        /// Constant Description: Failed to set authentication realm
        /// Constant Description: Authentication ERROR
        /// Constant Description: Insufficient privileges (authorization required)
        /// Constant Description: CLI session limit reached; please try again later
        /// Constant Description: Failed to create keyring
        /// Constant Description: Failed to create locale
        /// Constant Description: Failed to create role
        /// Constant Description: Failed to create tp
        /// Constant Description: Failed to create user
        /// Constant Description: Failed to delete locale
        /// Constant Description: Failed to delete role
        /// Constant Description: Failed to delete session
        /// Constant Description: Failed to delete user
        /// Constant Description: Failed to validate_bootunit and found fault in current image.
        /// Constant Description: EFI Diagnostics (UEFI) is in progress
        /// Constant Description: Unable to ping DNS server
        /// Constant Description: Failed to change endpoint
        /// Constant Description: Failed to get configured HTTP user sessions
        /// Constant Description: HTTP interface is still initializing. Please wait
        /// Constant Description: Insufficiently-equipped
        /// Constant Description: Internal Error
        /// Constant Description: Failed to delete LDAP
        /// Constant Description: Failed to get LDAP
        /// Constant Description: Failed to modify LDAP group
        /// Constant Description: Failed to set LDAP group
        /// Constant Description: Failed to set LDAP
        /// Constant Description: Failed to set LOCALE
        /// Constant Description: Maximum concurrent login session for same user has been reached
        /// Constant Description: Missing method while creating Power Monitor request
        /// Constant Description: Failed to modify locale
        /// Constant Description: Failed to modify role
        /// Constant Description: Failed to modify user
        /// Constant Description: Failed to modify user locale
        /// Constant Description: Failed to modify user role
        /// Constant Description: Failed to modify provider group
        /// Constant Description: Failed to set provider group
        /// Constant Description: Failed to get radius
        /// Constant Description: Failed to set radius global
        /// Constant Description: Failed to set radius group
        /// Constant Description: Failed to set radius
        /// Constant Description: Connection Request Timeout
        /// Constant Description: Failed to reset adapter
        /// Constant Description: Failed to set role
        /// Constant Description: Management service is not available on Secondary Node in high availablity
        /// Constant Description: Management service not ready, please check if DME, shared memory etc. are running
        /// Constant Description: Session cache is full
        /// Constant Description: Session not found
        /// Constant Description: Failed to set minimum passphrase length
        /// Constant Description: Failed to change Network setting
        /// Constant Description: Failed to set password strength check
        /// Constant Description: Failed to set port channel
        /// Constant Description: Failed to set pre-login banner
        /// Constant Description: Failed to set the tacacs enabled
        /// Constant Description: Failed to set tacacs global settings
        /// Constant Description: Failed to set tacacs group
        /// Constant Description: Failed to get the TACACS info
        /// Constant Description: Failed to set tacacs information
        /// Constant Description: Test error - 1
        /// Constant Description: Test error - 2
        /// Constant Description: Failed to set time zone
        /// Constant Description: User account expired
        /// Constant Description: Failed to set user
        /// Constant Description: Invalid XML document
        /// Constant Description: No error condition or status information available
        /// </summary>
        public string RmtErrCode {
            // Holds one of the RMT_ERR_CODE_ strings when the input used one. Any other text is
            // stored here unchanged, because LoadFromXml does not check it against RmtErrCodeMeta.
            get {
                return this.rmtErrCode;
            }
        }
        
        /// <summary>
        /// <para>This field specifies the description of the error</para>
        /// </summary>
        public string RmtErrDescr {
            get {
                return this.rmtErrDescr;
            }
        }
        
        /// <summary>
        /// <para>This field indicates the result of the last remote transaction</para>
        /// Allowed values are as follows,
        /// resource-dependency
        /// sw-defect
        /// hw-defect
        /// service-not-supported
        /// fru-not-supported
        /// fru-state-indeterminate
        /// fru-identity-indeterminate
        /// resource-unavailable
        /// end-point-unavailable
        /// test-failed
        /// fru-not-ready
        /// capability-unavailable
        /// internal-error
        /// failure
        /// extend-timeout
        /// capability-not-implemented-failure
        /// capability-not-implemented-ignore
        /// capability-not-supported
        /// end-point-failed
        /// service-protocol-error
        /// fw-defect
        /// service-not-implemented-ignore
        /// service-not-implemented-fail
        /// illegal-fru
        /// task-reset
        /// unidentified-fail
        /// resource-capacity-exceeded
        /// timeout
        /// intermittent-error
        /// service-unavailable
        /// end-point-protocol-error
        /// fru-info-malformed
        /// </summary>
        public string RmtRslt {
            // Stored as read. LoadFromXml does not check the value against RmtRsltMeta's pattern.
            get {
                return this.rmtRslt;
            }
        }
        
        /// <summary>
        /// <para>This field indicates the resource access privileges, in terms of managed object properties, such as 
        /// read and write.</para>
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase. Neither the type nor
        /// duplicates are checked against Meta before the object is added.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.All) {
            // The element name matches the XML name given to Meta, "firmwareDownloaderFsm".
            this.WriteXml(w, "firmwareDownloaderFsm", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.All) {
            // With WriteXmlOption.Dirty, when IsDirty() returns false, nothing is written at all,
            // not even the start and end tags.
            if ((option == WriteXmlOption.Dirty)  
                        && (this.IsDirty() == false)) 
            {
                return;
            }
            // The element name comes from the caller, so a parent can write this object under a
            // name other than the default.
            w.WriteStartElement(localName);
            // Every attribute, dn and rn included, is written only for WriteXmlOption.All. For
            // Dirty on a dirty object, or for any other option, the element goes out with no
            // attributes, followed by whatever childWriteXml writes.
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
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert formats numbers with the invariant culture. The text therefore
                // matches what XmlConvert.ToUInt32 and ToByte accept when LoadFromXml reads it
                // back.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            }
            if ((option == WriteXmlOption.All)) {
                // Written as plain digits, 0 to 255, the same range ToByte accepts on the way back
                // in.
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
            // Children go inside this element after all attributes. XmlWriter throws if an
            // attribute is written after child content, so this call has to stay below the
            // attribute block.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads this object from a reader placed on its start element: attributes first, then
        /// child elements up to the matching end tag. Fields with no attribute in the input keep
        /// their current values.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle=null) {
            // IsEmptyElement has to be read before the attribute loop. Once MoveToNextAttribute
            // has put the reader on an attribute node, IsEmptyElement reports false. If it were
            // read afterwards, a self-closing element would fall into the child loop below, and
            // that loop would take the nodes that follow it as this object's children.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute or child is read. The same handle is then
            // passed to every child object created below.
            this.SetHandle(handle);
            // Attribute names are matched exactly and case-sensitively. For example, "Progress"
            // does not match the "progress" case and ends up in xtraProperty.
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
                            this.dn = r.Value;
                            break;
                        case "fsmStatus":
                            this.fsmStatus = r.Value;
                            break;
                        case "instanceId":
                            // Parsed as an unsigned 32-bit number, 0 to 4294967295. A negative or
                            // larger value throws and is handled by the catch below.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // XmlConvert.ToByte accepts 0 to 255, so a value such as 150 is stored
                            // as given. ProgressMeta declares 0-100, but nothing in this method
                            // checks the narrower range.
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
                        default:
                            // Attributes this class has no field for are kept, not dropped. The
                            // key is CoreUtils.FirstCharUpper of the attribute name.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception) 
                {
                    // Reached when a typed conversion throws. Examples are progress="256", which
                    // is outside the byte range 0 to 255 and makes XmlConvert.ToByte throw an
                    // OverflowException, instanceId="-1" (OverflowException), and "abc" for either
                    // (FormatException). The raw text is kept in xtraProperty under
                    // CoreUtils.FirstCharUpper of the attribute name. The typed field keeps
                    // whatever value it held before.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children to read. Returning here leaves the reader
            // where the attribute loop stopped, and the caller's next Read moves past this
            // element.
            if (isEmpty) {
                return;
            }
            // Only Element and EndElement nodes are acted on, so text, whitespace and comments
            // between children are skipped. The loop stops at the first EndElement it meets, and
            // that has to be this element's own closing tag. Each child's LoadFromXml must
            // therefore return with the reader on that child's end element, as this method does
            // for itself, or on its last attribute when the child was self-closing.
            while (r.Read()) {
                // Breaking here leaves the reader on this element's end tag, which is what a
                // parent's loop relies on.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    break;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The element name alone decides the object's type through ClassFactory.
                    // Nothing here checks it against the child class listed in Meta.
                    Calranex.Ucs.Core.UcsBase obj = ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before it loads. If its LoadFromXml throws, a
                    // partly loaded object stays in the list.
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Takes no argument and always returns "fsm", the rn given to Meta. No naming property
        /// goes into it, so every instance gets the same rn.
        /// </summary>
        public static string MakeRn() {
            return "fsm";
        }

        /// <summary>
        /// Leaves every field null or 0. Values arrive only through LoadFromXml.
        /// </summary>
        public FirmwareDownloaderFsm() {
        }
        
        /// <summary>
        /// Runs once, before the first use of the class, and builds the metadata every instance
        /// shares.
        /// </summary>
        static FirmwareDownloaderFsm() {
            // The pattern is four digits, dash, two digits, dash, two digits, "T", then three
            // colon-separated two-digit groups, with an optional dot and three more digits. The
            // single allowed value equals COMPLETION_TIME_. The closing "0-4294967295" array is
            // given to every property in this constructor except Progress.
            CompletionTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                        ""}, new string[] {
                        "0-4294967295"});
            // Holds the same two strings as CURRENT_FSM_DOWNLOAD and CURRENT_FSM_NOP. "Download"
            // is capitalized and "nop" is not, and comparisons are exact.
            CurrentFsmMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "Download", 
                        "nop"}, new string[] {
                        "0-4294967295"});
            // 0 to 256 characters from the listed set. Double quote, apostrophe, <, =, >,
            // backslash, caret and backtick are outside it.
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] {
                        "0-4294967295"});
            // Dn and Rn limit length to 0 through 256 through the two numeric arguments, not
            // through a pattern.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                        "0-4294967295"});
            // The range "0-4294967295" is the full uint range, so no stored InstanceId can fall
            // outside it.
            InstanceIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            // Progress is the only property declaring "0-100", even though its field is a byte
            // that can hold up to 255.
            ProgressMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Progress", "progress", typeof(byte), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-100"});
            // Mirrors the RMT_ERR_CODE_ constants, ending with "none" for RMT_ERR_CODE_NONE. A new
            // code needs both a constant and an entry here. Values compare exactly, so
            // "ERR-efi-Diagnostics--in-progress" keeps its double dash.
            RmtErrCodeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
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
            // The description may be 0 to 510 characters long.
            RmtErrDescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] {
                        "0-4294967295"});
            // A comma-separated list of up to 32 entries, each followed by a comma, then one
            // optional last entry, so at most 33 values; for example "timeout,task-reset". The set
            // includes defaultValue and not-applicable, which the allowed-values list on RmtRslt
            // does not show. Because the last entry is optional, an empty string and "timeout,"
            // both fit the pattern.
            RmtRsltMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                        "0-4294967295"});
            // Up to four comma-terminated entries plus an optional last one, at most five; for
            // example "del,mod". Sacl is the only property here tagged Version302a; every other
            // property carries Version211a.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), Calranex.Fenvezo._VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // Status is the only property declared ReadWrite; all others are ReadOnly. It takes up
            // to four entries from removed, created, modified and deleted, for example
            // "created,modified".
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // Meta has to be built last because it reads the twelve property meta fields above. A
            // static readonly field read before its assignment is still null, so moving this line
            // up would put nulls into the property array. The rn "fsm" matches MakeRn.
            // FirmwareDownloaderFsmStage is the one child class named. ChildAction and FsmStatus
            // have no property meta here, although both are read and written as attributes.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("FirmwareDownloaderFsm", "firmwareDownloaderFsm", "fsm", Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsMoMeta.AccessType.OutputOnly, new string[] {
                        "FirmwareDownloaderFsmStage"}, new string[] {
                        ""}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        Calranex.Fenvezo.FirmwareDownloaderFsm.CompletionTimeMeta, 
                        Calranex.Fenvezo.FirmwareDownloaderFsm.CurrentFsmMeta, 
                        Calranex.Fenvezo.FirmwareDownloaderFsm.DescrMeta, 
                        Calranex.Fenvezo.FirmwareDownloaderFsm.DnMeta, 
                        Calranex.Fenvezo.FirmwareDownloaderFsm.InstanceIdMeta, 
                        Calranex.Fenvezo.FirmwareDownloaderFsm.ProgressMeta, 
                        Calranex.Fenvezo.FirmwareDownloaderFsm.RmtErrCodeMeta, 
                        Calranex.Fenvezo.FirmwareDownloaderFsm.RmtErrDescrMeta, 
                        Calranex.Fenvezo.FirmwareDownloaderFsm.RmtRsltMeta, 
                        Calranex.Fenvezo.FirmwareDownloaderFsm.RnMeta, 
                        Calranex.Fenvezo.FirmwareDownloaderFsm.SaclMeta, 
                        Calranex.Fenvezo.FirmwareDownloaderFsm.StatusMeta}
            );
        }
    }
}
