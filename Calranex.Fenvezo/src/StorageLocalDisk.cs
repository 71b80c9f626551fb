/*
 * Represents one local disk as a managed object that is loaded from XML and written back to XML.
 * LoadFromXml copies an element's attributes into private fields and creates child objects
 * recursively. WriteXml emits those fields as attributes of a "storageLocalDisk" element, followed
 * by the children. The static constructor builds a UcsPropertyMeta for each described attribute
 * and a class-level UcsMoMeta, using the string constants as the named values. Only the admin
 * fields, Id and ChildAction have setters, and each one ORs a bit into dirtyMask0, which the Dirty
 * write mode reads. Loading assigns the fields directly and leaves those bits alone.
 */
using System.Runtime.CompilerServices;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{    
    /// <summary>
    /// Holds three kinds of state. The admin fields, Id and ChildAction can be set by callers and
    /// are tracked by dirty bits. The read-only inventory and status fields are filled only by
    /// LoadFromXml. The fsm fields are read and written as XML attributes but have no meta. The
    /// constants and metas are static and shared by every instance, while the field values belong
    /// to each instance.
    /// </summary>
    public class StorageLocalDisk : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// Allowed values for AdminAction, passed to AdminActionMeta in the static constructor.
        /// Public const strings are copied into calling assemblies at compile time, so changing one
        /// of these values requires rebuilding those callers as well.
        /// </summary>
        public const string ADMIN_ACTION_DEDICATED_HOT_SPARE = "dedicated-hot-spare";
        public const string ADMIN_ACTION_GLOBAL_HOT_SPARE = "global-hot-spare";
        public const string ADMIN_ACTION_JBOD = "jbod";
        public const string ADMIN_ACTION_LED_OFF = "led-off";
        public const string ADMIN_ACTION_LED_ON = "led-on";
        public const string ADMIN_ACTION_PREPARE_FOR_REMOVAL = "prepare-for-removal";
        public const string ADMIN_ACTION_REMOVE_HOT_SPARE = "remove-hot-spare";
        public const string ADMIN_ACTION_UNCONFIGURED_GOOD = "unconfigured-good";
        public const string ADMIN_ACTION_UNDO_PREPARE_FOR_REMOVAL = "undo-prepare-for-removal";
        public const string ADMIN_ACTION_UNSPECIFIED = "unspecified";

        /// <summary>
        /// Allowed values for AdminActionTrigger. The constant names carry a group prefix but the
        /// wire strings do not. Code comparing a loaded value must therefore match the exact
        /// lowercase string, for example "triggered".
        /// </summary>
        public const string ADMIN_ACTION_TRIGGER_CANCELED = "canceled";
        public const string ADMIN_ACTION_TRIGGER_IDLE = "idle";
        public const string ADMIN_ACTION_TRIGGER_TRIGGERED = "triggered";

        /// <summary>
        /// The only named value for AdminVirtualDriveId. Its meta pairs it with the range string
        /// 0-4294967295, which spans the whole uint range.
        /// </summary>
        public const string ADMIN_VIRTUAL_DRIVE_ID_UNSPECIFIED = "unspecified";

        /// <summary>
        /// Named value for BlockSize. Many groups in this class share the string "unknown", so
        /// BLOCK_SIZE_UNKNOWN equals DISK_STATE_UNKNOWN, LINK_SPEED_UNKNOWN and the others. A check
        /// passes whichever of these constants is used, so pick the one matching the property for
        /// readability.
        /// </summary>
        public const string BLOCK_SIZE_UNKNOWN = "unknown";

        /// <summary>
        /// Bootable is held as a string with these three values rather than as a bool. The third
        /// value, "unknown", therefore survives loading and writing unchanged.
        /// </summary>
        public const string BOOTABLE_FALSE = "false";
        public const string BOOTABLE_TRUE = "true";
        public const string BOOTABLE_UNKNOWN = "unknown";

        /// <summary>
        /// Allowed values for ConfigState. CONFIG_STATE_N_A is the only one written in capitals.
        /// String comparison with == is case-sensitive, so a loaded "n/a" would not match it.
        /// </summary>
        public const string CONFIG_STATE_N_A = "N/A";
        public const string CONFIG_STATE_APPLIED = "applied";
        public const string CONFIG_STATE_APPLY_FAILED = "apply-failed";
        public const string CONFIG_STATE_APPLYING = "applying";
        public const string CONFIG_STATE_NOT_APPLIED = "not-applied";
        public const string CONFIG_STATE_NOT_IN_USE = "not-in-use";
        public const string CONFIG_STATE_ORPHANED = "orphaned";
        public const string CONFIG_STATE_UNKNOWN = "unknown";

        /// <summary>
        /// Allowed values for ConnectionProtocol. Three are uppercase and UNSPECIFIED is lowercase;
        /// they match the exact strings listed in ConnectionProtocolMeta.
        /// </summary>
        public const string CONNECTION_PROTOCOL_NVME = "NVME";
        public const string CONNECTION_PROTOCOL_SAS = "SAS";
        public const string CONNECTION_PROTOCOL_SATA = "SATA";
        public const string CONNECTION_PROTOCOL_UNSPECIFIED = "unspecified";

        /// <summary>
        /// Allowed values for DeviceType, passed as the named list in DeviceTypeMeta.
        /// </summary>
        public const string DEVICE_TYPE_HDD = "HDD";
        public const string DEVICE_TYPE_SSD = "SSD";
        public const string DEVICE_TYPE_UNSPECIFIED = "unspecified";

        /// <summary>
        /// Allowed values for DiscoveredPath, passed as the named list in DiscoveredPathMeta.
        /// </summary>
        public const string DISCOVERED_PATH_DEFAULT = "default";
        public const string DISCOVERED_PATH_IB = "ib";
        public const string DISCOVERED_PATH_OOB = "oob";

        /// <summary>
        /// Allowed values for DiskState. Four of these strings equal AdminAction constants:
        /// "dedicated-hot-spare", "global-hot-spare", "jbod" and "unconfigured-good". Constants
        /// from the two groups therefore compare equal for those words.
        /// </summary>
        public const string DISK_STATE_BAD = "bad";
        public const string DISK_STATE_COPYBACK = "copyback";
        public const string DISK_STATE_DEDICATED_HOT_SPARE = "dedicated-hot-spare";
        public const string DISK_STATE_DISABLED_FOR_REMOVAL = "disabled-for-removal";
        public const string DISK_STATE_FAILED = "failed";
        public const string DISK_STATE_FOREIGN_CONFIGURATION = "foreign-configuration";
        public const string DISK_STATE_GLOBAL_HOT_SPARE = "global-hot-spare";
        public const string DISK_STATE_GOOD = "good";
        public const string DISK_STATE_JBOD = "jbod";
        public const string DISK_STATE_OFFLINE = "offline";
        public const string DISK_STATE_ONLINE = "online";
        public const string DISK_STATE_PREDICTIVE_FAILURE = "predictive-failure";
        public const string DISK_STATE_REBUILDING = "rebuilding";
        public const string DISK_STATE_UNCONFIGURED_BAD = "unconfigured-bad";
        public const string DISK_STATE_UNCONFIGURED_GOOD = "unconfigured-good";
        public const string DISK_STATE_UNKNOWN = "unknown";
        public const string DISK_STATE_ZEROING = "zeroing";

        /// <summary>
        /// Allowed values for EncAssociation, passed as the named list in EncAssociationMeta.
        /// </summary>
        public const string ENC_ASSOCIATION_DIRECT_ATTACHED = "direct-attached";
        public const string ENC_ASSOCIATION_EXPANDER_ATTACHED = "expander-attached";
        public const string ENC_ASSOCIATION_UNKNOWN = "unknown";

        /// <summary>
        /// Values for the fsmPrev string. No meta in this class references them. They repeat the
        /// FSM_STATUS_ strings value for value, so FSM_PREV_NOP == FSM_STATUS_NOP holds.
        /// </summary>
        public const string FSM_PREV_UPDATE_LOCAL_DISK_BEGIN = "UpdateLocalDiskBegin";
        public const string FSM_PREV_UPDATE_LOCAL_DISK_FAIL = "UpdateLocalDiskFail";
        public const string FSM_PREV_UPDATE_LOCAL_DISK_POLL_UPDATE_STATUS = "UpdateLocalDiskPollUpdateStatus";
        public const string FSM_PREV_UPDATE_LOCAL_DISK_POWER_OFF_SERVERS = "UpdateLocalDiskPowerOffServers";
        public const string FSM_PREV_UPDATE_LOCAL_DISK_SERVERS_POWER_OFF_COMPLETION = "UpdateLocalDiskServersPowerOffCompletion";
        public const string FSM_PREV_UPDATE_LOCAL_DISK_SUCCESS = "UpdateLocalDiskSuccess";
        public const string FSM_PREV_UPDATE_LOCAL_DISK_UPDATE = "UpdateLocalDiskUpdate";
        public const string FSM_PREV_NOP = "nop";

        /// <summary>
        /// Values for the fsmRmtInvErrCode string. No meta lists them, and LoadFromXml stores
        /// whatever string arrives, so a code outside this list is kept as it is rather than
        /// rejected. Casing varies between entries, so compare against these constants with exact,
        /// case-sensitive equality.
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
        /// Named value for the fsmStamp string; no meta in this class references it.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";

        /// <summary>
        /// Values for the fsmStatus string, identical string for string to the FSM_PREV_ group
        /// above.
        /// </summary>
        public const string FSM_STATUS_UPDATE_LOCAL_DISK_BEGIN = "UpdateLocalDiskBegin";
        public const string FSM_STATUS_UPDATE_LOCAL_DISK_FAIL = "UpdateLocalDiskFail";
        public const string FSM_STATUS_UPDATE_LOCAL_DISK_POLL_UPDATE_STATUS = "UpdateLocalDiskPollUpdateStatus";
        public const string FSM_STATUS_UPDATE_LOCAL_DISK_POWER_OFF_SERVERS = "UpdateLocalDiskPowerOffServers";
        public const string FSM_STATUS_UPDATE_LOCAL_DISK_SERVERS_POWER_OFF_COMPLETION = "UpdateLocalDiskServersPowerOffCompletion";
        public const string FSM_STATUS_UPDATE_LOCAL_DISK_SUCCESS = "UpdateLocalDiskSuccess";
        public const string FSM_STATUS_UPDATE_LOCAL_DISK_UPDATE = "UpdateLocalDiskUpdate";
        public const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// Allowed values for Lc, passed as the named list in LcMeta.
        /// </summary>
        public const string LC_ALLOCATED = "allocated";
        public const string LC_AVAILABLE = "available";
        public const string LC_DEALLOCATED = "deallocated";
        public const string LC_REPURPOSED = "repurposed";

        /// <summary>
        /// Allowed values for LinkSpeed. These are plain strings, so ordinal text ordering places
        /// "12-gbps" before "3-gbps". Sorting them as text does not follow their numbers.
        /// </summary>
        public const string LINK_SPEED_1_5_GBPS = "1-5-gbps";
        public const string LINK_SPEED_12_GBPS = "12-gbps";
        public const string LINK_SPEED_3_GBPS = "3-gbps";
        public const string LINK_SPEED_6_GBPS = "6-gbps";
        public const string LINK_SPEED_DISABLED = "disabled";
        public const string LINK_SPEED_DOWN = "down";
        public const string LINK_SPEED_HOST_POWER_OFF = "host-power-off";
        public const string LINK_SPEED_UNKNOWN = "unknown";
        public const string LINK_SPEED_UNSUPPORTED_DEVICE = "unsupported-device";

        /// <summary>
        /// Allowed values for LinkState. LinkStateReason, by contrast, has no named values at all.
        /// </summary>
        public const string LINK_STATE_MISCONNECT = "misconnect";
        public const string LINK_STATE_OPTIMAL = "optimal";
        public const string LINK_STATE_SUB_OPTIMAL = "sub-optimal";
        public const string LINK_STATE_UNKNOWN = "unknown";

        /// <summary>
        /// Named value for NumberOfBlocks. The count itself is kept as text, so this word and any
        /// digits are both stored without parsing.
        /// </summary>
        public const string NUMBER_OF_BLOCKS_UNKNOWN = "unknown";

        /// <summary>
        /// Allowed values for Operability, the longest named list passed to any meta in this class.
        /// The strings are copied verbatim into OperabilityMeta, so compare against the constant
        /// rather than a retyped word.
        /// </summary>
        public const string OPERABILITY_ACCESSIBILITY_PROBLEM = "accessibility-problem";
        public const string OPERABILITY_AUTO_UPGRADE = "auto-upgrade";
        public const string OPERABILITY_BACKPLANE_PORT_PROBLEM = "backplane-port-problem";
        public const string OPERABILITY_BIOS_POST_TIMEOUT = "bios-post-timeout";
        public const string OPERABILITY_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded";
        public const string OPERABILITY_CONFIG = "config";
        public const string OPERABILITY_DECOMISSIONING = "decomissioning";
        public const string OPERABILITY_DEGRADED = "degraded";
        public const string OPERABILITY_DISABLED = "disabled";
        public const string OPERABILITY_DISCOVERY = "discovery";
        public const string OPERABILITY_DISCOVERY_FAILED = "discovery-failed";
        public const string OPERABILITY_EQUIPMENT_PROBLEM = "equipment-problem";
        public const string OPERABILITY_FABRIC_CONN_PROBLEM = "fabric-conn-problem";
        public const string OPERABILITY_FABRIC_UNSUPPORTED_CONN = "fabric-unsupported-conn";
        public const string OPERABILITY_IDENTIFY = "identify";
        public const string OPERABILITY_IDENTITY_UNESTABLISHABLE = "identity-unestablishable";
        public const string OPERABILITY_INOPERABLE = "inoperable";
        public const string OPERABILITY_LINK_ACTIVATE_BLOCKED = "link-activate-blocked";
        public const string OPERABILITY_MALFORMED_FRU = "malformed-fru";
        public const string OPERABILITY_NOT_SUPPORTED = "not-supported";
        public const string OPERABILITY_OPERABLE = "operable";
        public const string OPERABILITY_PEER_COMM_PROBLEM = "peer-comm-problem";
        public const string OPERABILITY_PERFORMANCE_PROBLEM = "performance-problem";
        public const string OPERABILITY_POST_FAILURE = "post-failure";
        public const string OPERABILITY_POWER_PROBLEM = "power-problem";
        public const string OPERABILITY_POWERED_OFF = "powered-off";
        public const string OPERABILITY_REMOVED = "removed";
        public const string OPERABILITY_THERMAL_PROBLEM = "thermal-problem";
        public const string OPERABILITY_UNKNOWN = "unknown";
        public const string OPERABILITY_UPGRADE_PROBLEM = "upgrade-problem";
        public const string OPERABILITY_VOLTAGE_PROBLEM = "voltage-problem";

        /// <summary>
        /// Named value for PhysicalBlockSize, passed as its only named value in
        /// PhysicalBlockSizeMeta.
        /// </summary>
        public const string PHYSICAL_BLOCK_SIZE_UNKNOWN = "unknown";

        /// <summary>
        /// Allowed values for PowerState, passed as the named list in PowerStateMeta.
        /// </summary>
        public const string POWER_STATE_ACTIVE = "active";
        public const string POWER_STATE_OFF = "off";
        public const string POWER_STATE_POWERSAVE = "powersave";
        public const string POWER_STATE_TRANSITIONING = "transitioning";
        public const string POWER_STATE_UNKNOWN = "unknown";

        /// <summary>
        /// Allowed values for Presence. Many start with "equipped", so a prefix test such as
        /// StartsWith("equipped") would also match "equipped-disc-error" and the other variants.
        /// Test against the exact constant when a single state is meant.
        /// </summary>
        public const string PRESENCE_EMPTY = "empty";
        public const string PRESENCE_EQUIPPED = "equipped";
        public const string PRESENCE_EQUIPPED_DEPRECATED = "equipped-deprecated";
        public const string PRESENCE_EQUIPPED_DISC_ERROR = "equipped-disc-error";
        public const string PRESENCE_EQUIPPED_DISC_IN_PROGRESS = "equipped-disc-in-progress";
        public const string PRESENCE_EQUIPPED_DISC_NOT_STARTED = "equipped-disc-not-started";
        public const string PRESENCE_EQUIPPED_DISC_UNKNOWN = "equipped-disc-unknown";
        public const string PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable";
        public const string PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary";
        public const string PRESENCE_EQUIPPED_SLAVE = "equipped-slave";
        public const string PRESENCE_EQUIPPED_UNSUPPORTED = "equipped-unsupported";
        public const string PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru";
        public const string PRESENCE_INACCESSIBLE = "inaccessible";
        public const string PRESENCE_MISMATCH = "mismatch";
        public const string PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable";
        public const string PRESENCE_MISMATCH_SLAVE = "mismatch-slave";
        public const string PRESENCE_MISSING = "missing";
        public const string PRESENCE_MISSING_SLAVE = "missing-slave";
        public const string PRESENCE_NOT_SUPPORTED = "not-supported";
        public const string PRESENCE_UNAUTHORIZED = "unauthorized";
        public const string PRESENCE_UNKNOWN = "unknown";

        /// <summary>
        /// Named value for RawSize. SizeMeta uses the same "not-applicable" word through
        /// SIZE_NOT_APPLICABLE.
        /// </summary>
        public const string RAW_SIZE_NOT_APPLICABLE = "not-applicable";

        public const string SIZE_NOT_APPLICABLE = "not-applicable";

        /// <summary>
        /// Allowed values for Thermal, passed as the named list in ThermalMeta.
        /// </summary>
        public const string THERMAL_LOWER_CRITICAL = "lower-critical";
        public const string THERMAL_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string THERMAL_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string THERMAL_NOT_SUPPORTED = "not-supported";
        public const string THERMAL_OK = "ok";
        public const string THERMAL_UNKNOWN = "unknown";
        public const string THERMAL_UPPER_CRITICAL = "upper-critical";
        public const string THERMAL_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string THERMAL_UPPER_NON_RECOVERABLE = "upper-non-recoverable";

        #endregion

        #region Constructors

        /// <summary>
        /// Runs once before the type is first used, as any C# static constructor does, and fills
        /// every static readonly meta field plus AccessPrivilege. Readonly static fields can only
        /// be assigned here. A new property therefore needs its meta built in this constructor and
        /// added to the array passed to UcsMoMeta below.
        /// </summary>
        static StorageLocalDisk()
        {
            // In each meta, the first two strings are the property name and the XML attribute name
            // that WriteXml and LoadFromXml use; the third argument is the value type.
            // AdminAction, AdminActionTrigger, AdminVirtualDriveId and Status receive access value
            // 3, Id receives 0, and every other property receives 2.
            AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version224a, (UcsPropertyMeta.AccessType)3, null, null, null, new string[] { ADMIN_ACTION_DEDICATED_HOT_SPARE, ADMIN_ACTION_GLOBAL_HOT_SPARE, ADMIN_ACTION_JBOD, ADMIN_ACTION_LED_OFF, ADMIN_ACTION_LED_ON, ADMIN_ACTION_PREPARE_FOR_REMOVAL, ADMIN_ACTION_REMOVE_HOT_SPARE, ADMIN_ACTION_UNCONFIGURED_GOOD, ADMIN_ACTION_UNDO_PREPARE_FOR_REMOVAL, ADMIN_ACTION_UNSPECIFIED }, new string[] { "0-4294967295" });

            // Same shape as AdminActionMeta, with the three trigger constants as the named list.
            AdminActionTriggerMeta = new UcsPropertyMeta("AdminActionTrigger", "adminActionTrigger", typeof(string), _VersionMeta.Version224a, (UcsPropertyMeta.AccessType)3, null, null, null, new string[] { ADMIN_ACTION_TRIGGER_CANCELED, ADMIN_ACTION_TRIGGER_IDLE, ADMIN_ACTION_TRIGGER_TRIGGERED }, new string[] { "0-4294967295" });

            // The only named value for AdminVirtualDriveId is "unspecified", paired with the full
            // uint range string.
            AdminVirtualDriveIdMeta = new UcsPropertyMeta("AdminVirtualDriveId", "adminVirtualDriveId", typeof(string), _VersionMeta.Version251a, (UcsPropertyMeta.AccessType)3, null, null, null, new string[] { ADMIN_VIRTUAL_DRIVE_ID_UNSPECIFIED }, new string[] { "0-4294967295" });

            // BlockSize is read-only in this class. It exposes only a getter, and WriteXml emits
            // blockSize only in the All mode.
            BlockSizeMeta = new UcsPropertyMeta("BlockSize", "blockSize", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { BLOCK_SIZE_UNKNOWN }, new string[] { "0-4294967295" });

            BootableMeta = new UcsPropertyMeta("Bootable", "bootable", typeof(string), _VersionMeta.Version224a, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { BOOTABLE_FALSE, BOOTABLE_TRUE, BOOTABLE_UNKNOWN }, new string[] { "0-4294967295" });

            // Read as a full-string pattern, this accepts up to three comma-separated items from
            // defaultValue, unknown and firmware-inventory-reported, for example
            // "unknown,firmware-inventory-reported". Every part is optional, so an empty string
            // also fits, and so does a trailing comma as in "unknown,". The named-value list is
            // empty, so the pattern is the only value rule given.
            ConfigCheckPointMeta = new UcsPropertyMeta("ConfigCheckPoint", "configCheckPoint", typeof(string), _VersionMeta.Version224a, (UcsPropertyMeta.AccessType)2, null, null, @"((defaultValue|unknown|firmware-inventory-reported),){0,2}(defaultValue|unknown|firmware-inventory-reported){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version224a, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { CONFIG_STATE_N_A, CONFIG_STATE_APPLIED, CONFIG_STATE_APPLY_FAILED, CONFIG_STATE_APPLYING, CONFIG_STATE_NOT_APPLIED, CONFIG_STATE_NOT_IN_USE, CONFIG_STATE_ORPHANED, CONFIG_STATE_UNKNOWN }, new string[] { "0-4294967295" });

            ConnectionProtocolMeta = new UcsPropertyMeta("ConnectionProtocol", "connectionProtocol", typeof(string), _VersionMeta.Version131c, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { CONNECTION_PROTOCOL_NVME, CONNECTION_PROTOCOL_SAS, CONNECTION_PROTOCOL_SATA, CONNECTION_PROTOCOL_UNSPECIFIED }, new string[] { "0-4294967295" });

            DeviceTypeMeta = new UcsPropertyMeta("DeviceType", "deviceType", typeof(string), _VersionMeta.Version221b, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { DEVICE_TYPE_HDD, DEVICE_TYPE_SSD, DEVICE_TYPE_UNSPECIFIED }, new string[] { "0-4294967295" });

            // DeviceVersion passes 0u and 0x1feu in the two slots that the enumerated properties
            // leave null. Model, Revision, Serial, VariantType and Vendor pass the same pair,
            // while Dn and Rn pass 0u and 0x100u.
            DeviceVersionMeta = new UcsPropertyMeta("DeviceVersion", "deviceVersion", typeof(string), _VersionMeta.Version312b, (UcsPropertyMeta.AccessType)2, 0u, 0x1feu, null, new string[] {  }, new string[] { "0-4294967295" });

            DiscoveredPathMeta = new UcsPropertyMeta("DiscoveredPath", "discoveredPath", typeof(string), _VersionMeta.Version312b, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { DISCOVERED_PATH_DEFAULT, DISCOVERED_PATH_IB, DISCOVERED_PATH_OOB }, new string[] { "0-4294967295" });

            // Every DISK_STATE_ constant appears in this list. A new state constant changes
            // nothing in the meta until it is also added here.
            DiskStateMeta = new UcsPropertyMeta("DiskState", "diskState", typeof(string), _VersionMeta.Version221b, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { DISK_STATE_BAD, DISK_STATE_COPYBACK, DISK_STATE_DEDICATED_HOT_SPARE, DISK_STATE_DISABLED_FOR_REMOVAL, DISK_STATE_FAILED, DISK_STATE_FOREIGN_CONFIGURATION, DISK_STATE_GLOBAL_HOT_SPARE, DISK_STATE_GOOD, DISK_STATE_JBOD, DISK_STATE_OFFLINE, DISK_STATE_ONLINE, DISK_STATE_PREDICTIVE_FAILURE, DISK_STATE_REBUILDING, DISK_STATE_UNCONFIGURED_BAD, DISK_STATE_UNCONFIGURED_GOOD, DISK_STATE_UNKNOWN, DISK_STATE_ZEROING }, new string[] { "0-4294967295" });

            // Dn has a meta but no property in this class. The value it describes lives in the dn
            // field that LoadFromXml fills and that WriteXml emits under the literal dirty bit 1u.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)2, 0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" });

            EncAssociationMeta = new UcsPropertyMeta("EncAssociation", "encAssociation", typeof(string), _VersionMeta.Version312b, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { ENC_ASSOCIATION_DIRECT_ATTACHED, ENC_ASSOCIATION_EXPANDER_ATTACHED, ENC_ASSOCIATION_UNKNOWN }, new string[] { "0-4294967295" });

            // Id is the only property typed as uint and the only one given access value 0. It is
            // also the value that MakeRn and the "disk-[Id]" naming template build the rn from.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)0, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version202m, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { LC_ALLOCATED, LC_AVAILABLE, LC_DEALLOCATED, LC_REPURPOSED }, new string[] { "0-4294967295" });

            LinkSpeedMeta = new UcsPropertyMeta("LinkSpeed", "linkSpeed", typeof(string), _VersionMeta.Version221b, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { LINK_SPEED_1_5_GBPS, LINK_SPEED_12_GBPS, LINK_SPEED_3_GBPS, LINK_SPEED_6_GBPS, LINK_SPEED_DISABLED, LINK_SPEED_DOWN, LINK_SPEED_HOST_POWER_OFF, LINK_SPEED_UNKNOWN, LINK_SPEED_UNSUPPORTED_DEVICE }, new string[] { "0-4294967295" });

            LinkStateMeta = new UcsPropertyMeta("LinkState", "linkState", typeof(string), _VersionMeta.Version312b, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { LINK_STATE_MISCONNECT, LINK_STATE_OPTIMAL, LINK_STATE_SUB_OPTIMAL, LINK_STATE_UNKNOWN  }, new string[] { "0-4294967295" });

            // LinkStateReason passes neither named values nor a pattern, so only the range string
            // is given for it.
            LinkStateReasonMeta = new UcsPropertyMeta("LinkStateReason", "linkStateReason", typeof(string), _VersionMeta.Version312b, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)2, 0u, 0x1feu, null, new string[] {  }, new string[] { "0-4294967295" });

            // NumberOfBlocks, RawSize and Size are the three metas with the range string
            // 0-18446744073709551615, the full ulong span. Every other meta uses 0-4294967295.
            NumberOfBlocksMeta = new UcsPropertyMeta("NumberOfBlocks", "numberOfBlocks", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { NUMBER_OF_BLOCKS_UNKNOWN }, new string[] { "0-18446744073709551615" });

            // The pattern allows 0 to 256 characters drawn from letters, digits, space and the
            // listed punctuation. Characters such as the double quote, apostrophe, <, > and = are
            // not in the set.
            OperQualifierReasonMeta = new UcsPropertyMeta("OperQualifierReason", "operQualifierReason", typeof(string), _VersionMeta.Version211a, (UcsPropertyMeta.AccessType)2, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });

            OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { OPERABILITY_ACCESSIBILITY_PROBLEM, OPERABILITY_AUTO_UPGRADE, OPERABILITY_BACKPLANE_PORT_PROBLEM, OPERABILITY_BIOS_POST_TIMEOUT, OPERABILITY_CHASSIS_LIMIT_EXCEEDED, OPERABILITY_CONFIG, OPERABILITY_DECOMISSIONING, OPERABILITY_DEGRADED, OPERABILITY_DISABLED, OPERABILITY_DISCOVERY, OPERABILITY_DISCOVERY_FAILED, OPERABILITY_EQUIPMENT_PROBLEM, OPERABILITY_FABRIC_CONN_PROBLEM, OPERABILITY_FABRIC_UNSUPPORTED_CONN, OPERABILITY_IDENTIFY, OPERABILITY_IDENTITY_UNESTABLISHABLE, OPERABILITY_INOPERABLE, OPERABILITY_LINK_ACTIVATE_BLOCKED, OPERABILITY_MALFORMED_FRU, OPERABILITY_NOT_SUPPORTED, OPERABILITY_OPERABLE, OPERABILITY_PEER_COMM_PROBLEM, OPERABILITY_PERFORMANCE_PROBLEM, OPERABILITY_POST_FAILURE, OPERABILITY_POWER_PROBLEM, OPERABILITY_POWERED_OFF, OPERABILITY_REMOVED, OPERABILITY_THERMAL_PROBLEM, OPERABILITY_UNKNOWN, OPERABILITY_UPGRADE_PROBLEM, OPERABILITY_VOLTAGE_PROBLEM }, new string[] { "0-4294967295" });

            PhysicalBlockSizeMeta = new UcsPropertyMeta("PhysicalBlockSize", "physicalBlockSize", typeof(string), _VersionMeta.Version312b, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { PHYSICAL_BLOCK_SIZE_UNKNOWN }, new string[] { "0-4294967295" });

            PowerStateMeta = new UcsPropertyMeta("PowerState", "powerState", typeof(string), _VersionMeta.Version221b, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { POWER_STATE_ACTIVE, POWER_STATE_OFF, POWER_STATE_POWERSAVE, POWER_STATE_TRANSITIONING, POWER_STATE_UNKNOWN }, new string[] { "0-4294967295" });

            PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { PRESENCE_EMPTY, PRESENCE_EQUIPPED, PRESENCE_EQUIPPED_DEPRECATED, PRESENCE_EQUIPPED_DISC_ERROR, PRESENCE_EQUIPPED_DISC_IN_PROGRESS, PRESENCE_EQUIPPED_DISC_NOT_STARTED, PRESENCE_EQUIPPED_DISC_UNKNOWN, PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE, PRESENCE_EQUIPPED_NOT_PRIMARY, PRESENCE_EQUIPPED_SLAVE, PRESENCE_EQUIPPED_UNSUPPORTED, PRESENCE_EQUIPPED_WITH_MALFORMED_FRU, PRESENCE_INACCESSIBLE, PRESENCE_MISMATCH, PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE, PRESENCE_MISMATCH_SLAVE, PRESENCE_MISSING, PRESENCE_MISSING_SLAVE, PRESENCE_NOT_SUPPORTED, PRESENCE_UNAUTHORIZED, PRESENCE_UNKNOWN }, new string[] { "0-4294967295" });

            RawSizeMeta = new UcsPropertyMeta("RawSize", "rawSize", typeof(string), _VersionMeta.Version312b, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { RAW_SIZE_NOT_APPLICABLE }, new string[] { "0-18446744073709551615" });

            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)2, 0u, 0x1feu, null, new string[] {  }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)2, 0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" });

            // The pattern allows up to five comma-separated items from none, del, mod, addchild
            // and cascade, for example "del,mod,addchild".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, (UcsPropertyMeta.AccessType)2, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)2, 0u, 0x1feu, null, new string[] {  }, new string[] { "0-4294967295" });

            SizeMeta = new UcsPropertyMeta("Size", "size", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { SIZE_NOT_APPLICABLE }, new string[] { "0-18446744073709551615" });

            // Status receives access value 3 and a pattern allowing up to four comma-separated
            // items from removed, created, modified and deleted, for example "created,modified".
            // Its value lives in the status field, which WriteXml emits in Dirty mode when bit 4u
            // is set.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)3, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version251a, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { THERMAL_LOWER_CRITICAL, THERMAL_LOWER_NON_CRITICAL, THERMAL_LOWER_NON_RECOVERABLE, THERMAL_NOT_SUPPORTED, THERMAL_OK, THERMAL_UNKNOWN, THERMAL_UPPER_CRITICAL, THERMAL_UPPER_NON_CRITICAL, THERMAL_UPPER_NON_RECOVERABLE }, new string[] { "0-4294967295" });

            VariantTypeMeta = new UcsPropertyMeta("VariantType", "variantType", typeof(string), _VersionMeta.Version312b, (UcsPropertyMeta.AccessType)2, 0u, 0x1feu, null, new string[] {  }, new string[] { "0-4294967295" });

            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, (UcsPropertyMeta.AccessType)2, 0u, 0x1feu, null, new string[] {  }, new string[] { "0-4294967295" });

            // Built last because it takes the property metas as arguments; statements in a static
            // constructor run in order, so building it earlier would pass null metas. It receives
            // the class name, the default element name used by WriteXml, the "disk-[Id]" template
            // mirrored by MakeRn, the child class names, the privileges and the metas. The array
            // follows alphabetical attribute order, as WriteXml does. childAction and the fsm
            // fields have no entry.
            Meta = new UcsMoMeta("StorageLocalDisk", "storageLocalDisk", "disk-[Id]", _VersionMeta.Version101e, (UcsMoMeta.AccessType)2, new string[] { "EquipmentLocatorLed", "EventInst", "FaultInst", "FirmwareBootDefinition", "FirmwareRunning", "MgmtController", "StorageControllerEp", "StorageDiskEnvStats", "StorageLocalDiskFsm", "StorageLocalDiskFsmTask", "StorageLocalDiskPartition", "StorageOperation", "StorageSasPort" }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-storage" }, new UcsPropertyMeta[] { AdminActionMeta, AdminActionTriggerMeta, AdminVirtualDriveIdMeta, BlockSizeMeta, BootableMeta, ConfigCheckPointMeta, ConfigStateMeta, ConnectionProtocolMeta, DeviceTypeMeta, DeviceVersionMeta, DiscoveredPathMeta, DiskStateMeta, DnMeta, EncAssociationMeta, IdMeta, LcMeta, LinkSpeedMeta, LinkStateMeta, LinkStateReasonMeta, ModelMeta, NumberOfBlocksMeta, OperQualifierReasonMeta, OperabilityMeta, PhysicalBlockSizeMeta, PowerStateMeta, PresenceMeta, RawSizeMeta, RevisionMeta, RnMeta, SaclMeta, SerialMeta, SizeMeta, StatusMeta, ThermalMeta, VariantTypeMeta, VendorMeta });

            // Holds the same five privilege names as the array passed to Meta, but it is a
            // separate array object. Editing or replacing AccessPrivilege therefore does not alter
            // the array Meta received.
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-storage" };
        }

        #endregion

        #region Properties
        /// <summary>
        /// Meta for AdminAction. It is static readonly, so the static constructor assigns it once
        /// and every instance shares it.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta;

        /// <summary>
        /// Requested admin action. It is null on a new object until it is set or loaded, and
        /// WriteXml passes it to the writer as it stands.
        /// </summary>
        private string adminAction;
        public string AdminAction
        {
            get { return adminAction; }
            // Marks FLD_MASK0_ADMINACTION even when the new value equals the old one. Nothing here
            // clears the bit again, and the value is stored without any check against the named
            // values.
            set { dirtyMask0 |= FLD_MASK0_ADMINACTION; this.adminAction = value; }
        }

        public static readonly UcsPropertyMeta AdminActionTriggerMeta;

        private string adminActionTrigger;
        public string AdminActionTrigger
        {
            get { return adminActionTrigger; }
            // Same pattern as AdminAction: the value is stored unchecked and the trigger bit is
            // ORed into dirtyMask0, so the next Dirty write includes adminActionTrigger.
            set { dirtyMask0 |= FLD_MASK0_ADMINACTIONTRIGGER; this.adminActionTrigger = value; }
        }

        public static readonly UcsPropertyMeta AdminVirtualDriveIdMeta;

        private string adminVirtualDriveId;
        public string AdminVirtualDriveId
        {
            get { return adminVirtualDriveId; }
            // Marks FLD_MASK0_ADMINVIRTUALDRIVEID. A value such as "unspecified", or a number
            // written as text, is stored exactly as given.
            set { dirtyMask0 |= FLD_MASK0_ADMINVIRTUALDRIVEID; this.adminVirtualDriveId = value; }
        }

        public static readonly UcsPropertyMeta BlockSizeMeta;

        private string blockSize;
        /// <summary>
        /// Read-only to callers. blockSize changes only when LoadFromXml assigns the field
        /// directly, and no dirty bit exists for it.
        /// </summary>
        public string BlockSize
        {
            get { return blockSize; }
        }

        public static readonly UcsPropertyMeta BootableMeta;

        private string bootable;
        public string Bootable
        {
            get { return bootable; }
        }

        public static readonly UcsPropertyMeta ConfigCheckPointMeta;

        private string configCheckPoint;
        public string ConfigCheckPoint
        {
            get { return configCheckPoint; }
        }

        public static readonly UcsPropertyMeta ConfigStateMeta;

        private string configState;
        public string ConfigState
        {
            get { return configState; }
        }

        public static readonly UcsPropertyMeta ConnectionProtocolMeta;

        private string connectionProtocol;
        public string ConnectionProtocol
        {
            get { return connectionProtocol; }
        }

        public static readonly UcsPropertyMeta DeviceTypeMeta;

        private string deviceType;
        public string DeviceType
        {
            get { return deviceType; }
        }

        public static readonly UcsPropertyMeta DeviceVersionMeta;

        private string deviceVersion;
        public string DeviceVersion
        {
            get { return deviceVersion; }
        }

        public static readonly UcsPropertyMeta DiscoveredPathMeta;

        private string discoveredPath;
        public string DiscoveredPath
        {
            get { return discoveredPath; }
        }

        public static readonly UcsPropertyMeta DiskStateMeta;

        private string diskState;
        public string DiskState
        {
            get { return diskState; }
        }

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta EncAssociationMeta;

        private string encAssociation;
        public string EncAssociation
        {
            get { return encAssociation; }
        }

        /// <summary>
        /// The fsm fields below are protected internal and read-only. They are filled only from the
        /// matching XML attributes, written back only in the All mode, and none of them has a meta.
        /// </summary>
        private string fsmDescr;
        protected internal string FsmDescr
        {
            get { return fsmDescr; }
        }

        private string fsmFlags;
        protected internal string FsmFlags
        {
            get { return fsmFlags; }
        }

        private string fsmPrev;
        protected internal string FsmPrev
        {
            get { return fsmPrev; }
        }

        /// <summary>
        /// Held as a byte, so LoadFromXml parses it with XmlConvert.ToByte. Text outside 0-255, or
        /// text that is not a number, throws there and is caught. The raw value is then kept in
        /// xtraProperty under the name produced by CoreUtils.FirstCharUpper, while fsmProgr keeps
        /// its earlier value.
        /// </summary>
        private byte fsmProgr;
        protected internal byte FsmProgr
        {
            get { return fsmProgr; }
        }

        private string fsmRmtInvErrCode;
        protected internal string FsmRmtInvErrCode
        {
            get { return fsmRmtInvErrCode; }
        }

        private string fsmRmtInvErrDescr;
        protected internal string FsmRmtInvErrDescr
        {
            get { return fsmRmtInvErrDescr; }
        }

        private string fsmRmtInvRslt;
        protected internal string FsmRmtInvRslt
        {
            get { return fsmRmtInvRslt; }
        }

        private string fsmStageDescr;
        protected internal string FsmStageDescr
        {
            get { return fsmStageDescr; }
        }

        private string fsmStamp;
        protected internal string FsmStamp
        {
            get { return fsmStamp; }
        }

        private string fsmStatus;
        protected internal string FsmStatus
        {
            get { return fsmStatus; }
        }

        /// <summary>
        /// Also a byte parsed with XmlConvert.ToByte, with the same fallback to xtraProperty when
        /// the text does not parse.
        /// </summary>
        private byte fsmTry;
        protected internal byte FsmTry
        {
            get { return fsmTry; }
        }

        public static readonly UcsPropertyMeta IdMeta;

        /// <summary>
        /// On load, Id is parsed with XmlConvert.ToUInt32. A negative or non-numeric id attribute
        /// therefore lands in xtraProperty instead, and on a new object id stays at its default of
        /// 0.
        /// </summary>
        private uint id;
        public uint Id
        {
            get { return id; }
            // Marks FLD_MASK0_ID but leaves rn as it was. MakeRn(Id) gives the matching naming
            // string, so Id 7 yields "disk-7".
            set { dirtyMask0 |= FLD_MASK0_ID; this.id = value; }
        }

        public static readonly UcsPropertyMeta LcMeta;

        private string lc;
        public string Lc
        {
            get { return lc; }
        }

        public static readonly UcsPropertyMeta LinkSpeedMeta;

        private string linkSpeed;
        public string LinkSpeed
        {
            get { return linkSpeed; }
        }

        public static readonly UcsPropertyMeta LinkStateMeta;

        private string linkState;
        public string LinkState
        {
            get { return linkState; }
        }

        public static readonly UcsPropertyMeta LinkStateReasonMeta;

        private string linkStateReason;
        public string LinkStateReason
        {
            get { return linkStateReason; }
        }

        public static readonly UcsPropertyMeta ModelMeta;

        private string model;
        public string Model
        {
            get { return model; }
        }

        public static readonly UcsPropertyMeta NumberOfBlocksMeta;

        private string numberOfBlocks;
        /// <summary>
        /// Kept as text, so both "unknown" and a block count beyond the uint range survive loading
        /// without any parsing.
        /// </summary>
        public string NumberOfBlocks
        {
            get { return numberOfBlocks; }
        }

        public static readonly UcsPropertyMeta OperQualifierReasonMeta;

        private string operQualifierReason;
        /// <summary>
        /// Holds whatever text the operQualifierReason attribute carried. The character rule in its
        /// meta is not applied when loading.
        /// </summary>
        public string OperQualifierReason
        {
            get { return operQualifierReason; }
        }

        public static readonly UcsPropertyMeta OperabilityMeta;

        private string operability;
        public string Operability
        {
            get { return operability; }
        }

        public static readonly UcsPropertyMeta PhysicalBlockSizeMeta;

        private string physicalBlockSize;
        public string PhysicalBlockSize
        {
            get { return physicalBlockSize; }
        }

        public static readonly UcsPropertyMeta PowerStateMeta;

        private string powerState;
        public string PowerState
        {
            get { return powerState; }
        }

        public static readonly UcsPropertyMeta PresenceMeta;

        private string presence;
        public string Presence
        {
            get { return presence; }
        }

        public static readonly UcsPropertyMeta RawSizeMeta;

        private string rawSize;
        /// <summary>
        /// Like Size, stays a string, so "not-applicable" and large byte counts are both held
        /// without conversion.
        /// </summary>
        public string RawSize
        {
            get { return rawSize; }
        }

        public static readonly UcsPropertyMeta RevisionMeta;

        private string revision;
        public string Revision
        {
            get { return revision; }
        }

        /// <summary>
        /// RnMeta, like DnMeta, describes a value held in the rn field rather than in a property of
        /// this class. WriteXml tests the literal bit 2u for it.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        private string sacl;
        public string Sacl
        {
            get { return sacl; }
        }

        public static readonly UcsPropertyMeta SerialMeta;

        private string serial;
        public string Serial
        {
            get { return serial; }
        }

        public static readonly UcsPropertyMeta SizeMeta;

        private string size;
        public string Size
        {
            get { return size; }
        }

        /// <summary>
        /// Status has no field in this class either. WriteXml emits the status field under the
        /// literal bit 4u.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta ThermalMeta;

        private string thermal;
        public string Thermal
        {
            get { return thermal; }
        }

        public static readonly UcsPropertyMeta VariantTypeMeta;

        private string variantType;
        public string VariantType
        {
            get { return variantType; }
        }

        public static readonly UcsPropertyMeta VendorMeta;

        private string vendor;
        public string Vendor
        {
            get { return vendor; }
        }

        /// <summary>
        /// Class-level meta. It is assigned after all property metas because its constructor call
        /// receives them in an array.
        /// </summary>
        public static readonly UcsMoMeta Meta;


        #region Constants
        /// <summary>
        /// Public and not readonly, unlike the metas, so any code can replace the array after the
        /// static constructor has run.
        /// </summary>
        public static string[] AccessPrivilege;
        /// <summary>
        /// Bits 4 to 8 belong to the settable fields of this class. Bits 0 to 3 are taken by dn
        /// (1u), rn (2u), status (4u) and the extra properties (8u), as the literal tests in
        /// WriteXml show. That is why the first field bit here is 1 &lt;&lt; 4 = 0x10.
        /// </summary>
        private const uint FLD_MASK0_ADMINACTION = (uint)0x1u << 4;
        private const uint FLD_MASK0_ADMINACTIONTRIGGER = (uint)0x1u << 5;
        private const uint FLD_MASK0_ADMINVIRTUALDRIVEID = (uint)0x1u << 6;
        /// <summary>
        /// ChildAction's bit, 1 &lt;&lt; 7 = 0x80, set only by the ChildAction setter.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)0x1u << 7;
        private const uint FLD_MASK0_ID = (uint)0x1u << 8;
        /// <summary>
        /// Union of every bit this class uses: 0xF | 0x10 | 0x20 | 0x40 | 0x80 | 0x100 = 0x1FF,
        /// which is 511. A new settable field needs a new bit here, in its setter, and in its Dirty
        /// test in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xFu | FLD_MASK0_ADMINACTION | FLD_MASK0_ADMINACTIONTRIGGER | FLD_MASK0_ADMINVIRTUALDRIVEID | FLD_MASK0_CHILDACTION | FLD_MASK0_ID;


        #endregion // Constants


        #endregion // Properties

        #region Methods

        /// <summary>
        /// Flags the whole object as changed, so the next Dirty write emits every mask-governed
        /// attribute. Those are the three admin fields, childAction, dn, id, rn, status and all
        /// extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            // Uses assignment, not OR: all nine used bits are set and any other bits in dirtyMask0
            // are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction is loaded from XML like the other fields but has no meta in Meta's array.
        /// </summary>
        private string childAction;
        protected internal string ChildAction
        {
            get { return childAction; }
            // Marks FLD_MASK0_CHILDACTION, so the next Dirty write includes the childAction
            // attribute.
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; }
        }
        /// <summary>
        /// Adds a child of type ManagedObject to the Children collection of UcsBase.
        /// </summary>
        /// <param name="mo">ManagedObject instance to be added as a child.</param>
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException for an object that does not derive
            // from UcsBase. The child joins the same collection that LoadFromXml fills, and adding
            // it sets no dirty bit.
            child.Add((UcsBase)mo);
        }

        #endregion // Methods

        #region Write Xml

        /// <summary>
        /// Writes this object under the element name "storageLocalDisk", the same name given to
        /// Meta as its second argument.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "storageLocalDisk", option);
        }

        /// <summary>
        /// Writes one element: attributes in alphabetical order, then the children, then the end
        /// tag. The All mode writes every attribute, and Dirty writes only attributes whose bit is
        /// set. Any other option writes the mask-governed attributes (admin fields, childAction,
        /// dn, id, rn, status, extras) unconditionally and skips the read-only and fsm ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return ;

            w.WriteStartElement(localName);

            // This is the pattern for mask-governed attributes: written whenever the mode is not
            // Dirty, and in Dirty mode only when the field's bit is set. For example, after
            // AdminAction = "led-on", dirtyMask0 & 0x10 is nonzero and adminAction is written.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINACTION) != 0)
                w.WriteAttributeString("adminAction", adminAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINACTIONTRIGGER) != 0)
                w.WriteAttributeString("adminActionTrigger", adminActionTrigger);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINVIRTUALDRIVEID) != 0)
                w.WriteAttributeString("adminVirtualDriveId", adminVirtualDriveId);
            // This is the pattern for read-only attributes: only the All mode writes them, and
            // every other mode leaves them out.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("blockSize", blockSize);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bootable", bootable);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("configCheckPoint", configCheckPoint);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("configState", configState);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("connectionProtocol", connectionProtocol);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("deviceType", deviceType);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("deviceVersion", deviceVersion);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("discoveredPath", discoveredPath);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("diskState", diskState);
            // dn is tested against the literal bit 1u rather than a named constant. MarkDirty
            // still covers it through the 0xF part of FLD_MASK0.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("encAssociation", encAssociation);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmDescr", fsmDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmFlags", fsmFlags);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmPrev", fsmPrev);
            // Numeric fields go through XmlConvert.ToString, so the text is culture-independent
            // and XmlConvert.ToByte can read it back in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStamp", fsmStamp);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStatus", fsmStatus);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
            // id is written as decimal text through XmlConvert, for example 7 becomes "7", which
            // XmlConvert.ToUInt32 parses back on load.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lc", lc);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("linkSpeed", linkSpeed);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("linkState", linkState);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("linkStateReason", linkStateReason);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("model", model);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("numberOfBlocks", numberOfBlocks);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operQualifierReason", operQualifierReason);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operability", operability);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("physicalBlockSize", physicalBlockSize);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("powerState", powerState);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("presence", presence);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rawSize", rawSize);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("revision", revision);
            // rn is governed by the literal bit 2u.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("serial", serial);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("size", size);
            // status is governed by the literal bit 4u.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("thermal", thermal);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("variantType", variantType);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vendor", vendor);
            // A single bit, 8u, governs all extra properties together, so in Dirty mode either
            // every entry in xtraProperty is written or none is. The keys were stored through
            // CoreUtils.FirstCharUpper on load and go back out through CoreUtils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
                foreach (string s in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(s), xtraProperty[s]);
            // Children are written after all attributes because XmlWriter rejects an attribute
            // once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion // Write Xml

        #region Load Xml

        /// <summary>
        /// Reads the current element's attributes into fields, then reads child elements until this
        /// element's end tag. Fields are assigned directly rather than through the setters, so
        /// loading leaves dirtyMask0 untouched. The reader should start on the element's start tag.
        /// It ends on the matching end tag, or still on an attribute when the element is
        /// self-closing.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader moves onto an attribute. Testing it later would make the method try to read
            // children of a self-closing tag.
            bool isEmptyElement = r.IsEmptyElement;

            // The handle is stored before any parsing, and the same handle is passed to every
            // child below, so the whole loaded tree shares it.
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
	            // Each attribute gets its own try, so one value that fails to parse does not stop
	            // the remaining attributes from loading.
	            try
	            {
	                // Names match case-sensitively, so an attribute spelled "AdminAction" falls to
	                // the default branch and is kept in xtraProperty.
	                switch (r.Name)
	                {
	                    case "adminAction":
	                        this.adminAction = r.Value;
	                        break;
	                    case "adminActionTrigger":
	                        this.adminActionTrigger = r.Value;
	                        break;
	                    case "adminVirtualDriveId":
	                        this.adminVirtualDriveId = r.Value;
	                        break;
	                    case "blockSize":
	                        this.blockSize = r.Value;
	                        break;
	                    case "bootable":
	                        this.bootable = r.Value;
	                        break;
	                    case "childAction":
	                        this.childAction = r.Value;
	                        break;
	                    case "configCheckPoint":
	                        this.configCheckPoint = r.Value;
	                        break;
	                    case "configState":
	                        this.configState = r.Value;
	                        break;
	                    case "connectionProtocol":
	                        this.connectionProtocol = r.Value;
	                        break;
	                    case "deviceType":
	                        this.deviceType = r.Value;
	                        break;
	                    case "deviceVersion":
	                        this.deviceVersion = r.Value;
	                        break;
	                    case "discoveredPath":
	                        this.discoveredPath = r.Value;
	                        break;
	                    case "diskState":
	                        this.diskState = r.Value;
	                        break;
	                    case "dn":
	                        this.dn = r.Value;
	                        break;
	                    case "encAssociation":
	                        this.encAssociation = r.Value;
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
	                        // XmlConvert.ToByte throws for text that is not an integer in 0-255,
	                        // such as "300". Control then passes to the catch below.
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
	                        // XmlConvert.ToUInt32 accepts 0 to 4294967295. Text such as "-1" or
	                        // "abc" throws and goes to the catch.
	                        this.id = XmlConvert.ToUInt32(r.Value);
	                        break;
	                    case "lc":
	                        this.lc = r.Value;
	                        break;
	                    case "linkSpeed":
	                        this.linkSpeed = r.Value;
	                        break;
	                    case "linkState":
	                        this.linkState = r.Value;
	                        break;
	                    case "linkStateReason":
	                        this.linkStateReason = r.Value;
	                        break;
	                    case "model":
	                        this.model = r.Value;
	                        break;
	                    case "numberOfBlocks":
	                        this.numberOfBlocks = r.Value;
	                        break;
	                    case "operQualifierReason":
	                        this.operQualifierReason = r.Value;
	                        break;
	                    case "operability":
	                        this.operability = r.Value;
	                        break;
	                    case "physicalBlockSize":
	                        this.physicalBlockSize = r.Value;
	                        break;
	                    case "powerState":
	                        this.powerState = r.Value;
	                        break;
	                    case "presence":
	                        this.presence = r.Value;
	                        break;
	                    case "rawSize":
	                        this.rawSize = r.Value;
	                        break;
	                    case "revision":
	                        this.revision = r.Value;
	                        break;
	                    case "rn":
	                        this.rn = r.Value;
	                        break;
	                    case "sacl":
	                        this.sacl = r.Value;
	                        break;
	                    case "serial":
	                        this.serial = r.Value;
	                        break;
	                    case "size":
	                        this.size = r.Value;
	                        break;
	                    case "status":
	                        this.status = r.Value;
	                        break;
	                    case "thermal":
	                        this.thermal = r.Value;
	                        break;
	                    case "variantType":
	                        this.variantType = r.Value;
	                        break;
	                    case "vendor":
	                        this.vendor = r.Value;
	                        break;
	                    default:
	                        // Attributes without a field here are kept under a capitalized name so
	                        // that WriteXml can emit them again.
	                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
	                        break;
	                }
	            } catch
	            {
	                // A value that failed to parse is kept as an extra property rather than
	                // dropped. The field it was meant for keeps its earlier value.
	                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
	            };
            }
            // A self-closing element has neither children nor an end tag to read, so the method
            // stops with the reader still on the attributes.
            if (isEmptyElement) return;
            // Loading Child Elements
            while (r.Read())
            {
                // End of Element
                if (r.NodeType == XmlNodeType.EndElement) 
                    break;
                else
                // Child Element
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory turns the element name into a new object, which is added to
                    // child before it loads. Its own LoadFromXml then consumes everything up to
                    // its end tag, so this loop next meets a sibling or this element's end. Text,
                    // whitespace and comment nodes between children match neither test and are
                    // skipped.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    // Is Recursive Call for Child Item
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        #endregion // Load Xml

        #region Other


        /// <summary>
        /// Builds a disk's naming string from its id, following the "disk-[Id]" template in Meta;
        /// for example, id 12 gives "disk-12". It uses no instance state, so it can produce the rn
        /// before any object exists.
        /// </summary>
        public static string MakeRn(uint id)
        {
            string format = "disk-{0}";
            // Default integer formatting uses no group separators, so the digits here are the same
            // as the XmlConvert text written for id.
            string rn = string.Format(format, id.ToString());
            return (rn);
        }

        #endregion // Other
    }
}
