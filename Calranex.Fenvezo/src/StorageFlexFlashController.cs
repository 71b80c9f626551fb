/*
 * Maps one managed object of XML class "storageFlexFlashController" between XML and typed fields.
 * The static UcsPropertyMeta entries describe each attribute: name, type, access, limits and
 * allowed values. Meta ties them to the rn pattern, the permitted child classes and the privilege.
 * LoadFromXml fills the fields from attributes and keeps unknown or unparsable ones in
 * xtraProperty, then builds one child object per nested element through ClassFactory. The writable
 * properties OR a bit into dirtyMask0. WriteXml with DirtyOnly emits only the attributes whose bit
 * is set, while All emits everything, so the usual flow is load, set AdminSlotNumber or
 * OperationRequest, then write with DirtyOnly.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;
using Calranex.Ucs;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Derives from FenvezoManagedObject, through which dirtyMask0, dn, rn, status, child,
    /// xtraProperty, IsDirty, SetHandle and childWriteXml reach this class. These members are used
    /// below but not declared here. This class adds the controller fields, their metadata and the
    /// attribute mapping.
    /// </summary>
    public class StorageFlexFlashController : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed adminSlotNumber strings, listed in AdminSlotNumberMeta. "1" and "2" are text,
        /// not numbers. "NA" has the same text as IS_CARD_MISMATCH_NA and IS_FORMAT_FSMRUNNING_NA,
        /// so comparing against a constant from the wrong group still matches.
        /// </summary>
        public const string ADMIN_SLOT_NUMBER_1 = "1";
        public const string ADMIN_SLOT_NUMBER_2 = "2";
        public const string ADMIN_SLOT_NUMBER_NA = "NA";
        /// <summary>
        /// The three configuredMode strings. OPERATING_MODE_ carries the same three texts, so a
        /// configured and an operating mode can be compared with plain string equality.
        /// </summary>
        public const string CONFIGURED_MODE_INDEPENDENT_DRIVES = "independent-drives";
        public const string CONFIGURED_MODE_MIRROR = "mirror";
        public const string CONFIGURED_MODE_UNKNOWN = "unknown";
        /// <summary>
        /// The twenty-five controllerHealth strings, each the constant name without its
        /// CONTROLLER_HEALTH_ prefix. LoadFromXml stores whatever text arrives in controllerHealth,
        /// so a value outside this set is kept as received.
        /// </summary>
        public const string CONTROLLER_HEALTH_FFCH_ERROR_CARDS_ACCESS_ERROR = "FFCH_ERROR_CARDS_ACCESS_ERROR";
        public const string CONTROLLER_HEALTH_FFCH_ERROR_CARD_SIZE_MISMATCH = "FFCH_ERROR_CARD_SIZE_MISMATCH";
        public const string CONTROLLER_HEALTH_FFCH_ERROR_INCONSISTANT_METADATA_IGNORED = "FFCH_ERROR_INCONSISTANT_METADATA_IGNORED";
        public const string CONTROLLER_HEALTH_FFCH_ERROR_INVALID_SIZE = "FFCH_ERROR_INVALID_SIZE";
        public const string CONTROLLER_HEALTH_FFCH_ERROR_MEDIA_WRITE_PROTECTED = "FFCH_ERROR_MEDIA_WRITE_PROTECTED";
        public const string CONTROLLER_HEALTH_FFCH_ERROR_OLD_FIRMWARE_RUNNING = "FFCH_ERROR_OLD_FIRMWARE_RUNNING";
        public const string CONTROLLER_HEALTH_FFCH_ERROR_REBOOTED_DURING_REBUILD = "FFCH_ERROR_REBOOTED_DURING_REBUILD";
        public const string CONTROLLER_HEALTH_FFCH_ERROR_SD247_CARD_DETECTED = "FFCH_ERROR_SD247_CARD_DETECTED";
        public const string CONTROLLER_HEALTH_FFCH_ERROR_SD253_WITH_UN_OR_SD247 = "FFCH_ERROR_SD253_WITH_UN_OR_SD247";
        public const string CONTROLLER_HEALTH_FFCH_ERROR_SD_CARD_NOT_CONFIGURED = "FFCH_ERROR_SD_CARD_NOT_CONFIGURED";
        public const string CONTROLLER_HEALTH_FFCH_ERROR_SECONDARY_UNHEALTHY_CARD = "FFCH_ERROR_SECONDARY_UNHEALTHY_CARD";
        public const string CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_IM_SD0_IGNORED_SD1 = "FFCH_FLEXD_ERROR_IM_SD0_IGNORED_SD1";
        public const string CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_IM_SD0_SD1_IGNORED = "FFCH_FLEXD_ERROR_IM_SD0_SD1_IGNORED";
        public const string CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_IM_SD_CARDS_OP_MODE_MISMATCH = "FFCH_FLEXD_ERROR_IM_SD_CARDS_OP_MODE_MISMATCH";
        public const string CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_IM_SD_HEALTHY_SD_UN_IGNORED = "FFCH_FLEXD_ERROR_IM_SD_HEALTHY_SD_UN_IGNORED";
        public const string CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_IM_SD_UNHEALTHY_SD_UN_IGNORED = "FFCH_FLEXD_ERROR_IM_SD_UNHEALTHY_SD_UN_IGNORED";
        public const string CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_SD_CARD0_HEALTHY_OP_MODE_MISMATCH = "FFCH_FLEXD_ERROR_SD_CARD0_HEALTHY_OP_MODE_MISMATCH";
        public const string CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_SD_CARD0_UNHEALTHY_OP_MODE_MISMATCH = "FFCH_FLEXD_ERROR_SD_CARD0_UNHEALTHY_OP_MODE_MISMATCH";
        public const string CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_SD_CARD1_HEALTHY_OP_MODE_MISMATCH = "FFCH_FLEXD_ERROR_SD_CARD1_HEALTHY_OP_MODE_MISMATCH";
        public const string CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_SD_CARD1_UNHEALTHY_OP_MODE_MISMATCH = "FFCH_FLEXD_ERROR_SD_CARD1_UNHEALTHY_OP_MODE_MISMATCH";
        public const string CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_SD_CARD_OP_MODE_MISMATCH = "FFCH_FLEXD_ERROR_SD_CARD_OP_MODE_MISMATCH";
        public const string CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_SD_OP_MODE_MISMATCH_WITH_UN = "FFCH_FLEXD_ERROR_SD_OP_MODE_MISMATCH_WITH_UN";
        public const string CONTROLLER_HEALTH_FFCH_INCONSISTENT_METADATA = "FFCH_INCONSISTENT_METADATA";
        public const string CONTROLLER_HEALTH_FFCH_METADATA_FAILURE = "FFCH_METADATA_FAILURE";
        public const string CONTROLLER_HEALTH_FFCH_OK = "FFCH_OK";
        /// <summary>
        /// The eleven controllerState strings listed by ControllerStateMeta. Each is the constant
        /// name minus the CONTROLLER_STATE_ prefix, and nothing in LoadFromXml checks a received
        /// value against them.
        /// </summary>
        public const string CONTROLLER_STATE_FFC_CONFIG = "FFC_CONFIG";
        public const string CONTROLLER_STATE_FFC_FAILED = "FFC_FAILED";
        public const string CONTROLLER_STATE_FFC_INIT = "FFC_INIT";
        public const string CONTROLLER_STATE_FFC_REBUILDING = "FFC_REBUILDING";
        public const string CONTROLLER_STATE_FFC_SOFTWARE_ERR = "FFC_SOFTWARE_ERR";
        public const string CONTROLLER_STATE_FFC_UNINITALIZED = "FFC_UNINITALIZED";
        public const string CONTROLLER_STATE_FFC_USB_CONNECTED = "FFC_USB_CONNECTED";
        public const string CONTROLLER_STATE_FFC_USB_CONNECTING = "FFC_USB_CONNECTING";
        public const string CONTROLLER_STATE_FFC_USB_DISCONNECTED = "FFC_USB_DISCONNECTED";
        public const string CONTROLLER_STATE_FFC_USB_DISCONNECTING = "FFC_USB_DISCONNECTING";
        public const string CONTROLLER_STATE_FFC_WAIT_USER = "FFC_WAIT_USER";
        /// <summary>
        /// flexFlashType strings in mixed case ("Astoria", "FX3S", "Unknown"). A comparison with
        /// FLEX_FLASH_TYPE_UNKNOWN will not match the lower-case "unknown" used by groups such as
        /// OPERATING_MODE_UNKNOWN.
        /// </summary>
        public const string FLEX_FLASH_TYPE_ASTORIA = "Astoria";
        public const string FLEX_FLASH_TYPE_FX3_S = "FX3S";
        public const string FLEX_FLASH_TYPE_UNKNOWN = "Unknown";
        /// <summary>
        /// Named strings for fsmPrev, the same thirteen texts as the FSM_STATUS_ group below.
        /// fsmPrev has no entry in Meta's property list, so no metadata refers to these constants.
        /// </summary>
        public const string FSM_PREV_MOPS_FORMAT_BEGIN = "MOpsFormatBegin";
        public const string FSM_PREV_MOPS_FORMAT_FAIL = "MOpsFormatFail";
        public const string FSM_PREV_MOPS_FORMAT_FORMAT = "MOpsFormatFormat";
        public const string FSM_PREV_MOPS_FORMAT_SUCCESS = "MOpsFormatSuccess";
        public const string FSM_PREV_MOPS_PAIR_BEGIN = "MOpsPairBegin";
        public const string FSM_PREV_MOPS_PAIR_FAIL = "MOpsPairFail";
        public const string FSM_PREV_MOPS_PAIR_PAIR = "MOpsPairPair";
        public const string FSM_PREV_MOPS_PAIR_SUCCESS = "MOpsPairSuccess";
        public const string FSM_PREV_MOPS_RESET_BEGIN = "MOpsResetBegin";
        public const string FSM_PREV_MOPS_RESET_FAIL = "MOpsResetFail";
        public const string FSM_PREV_MOPS_RESET_RESET = "MOpsResetReset";
        public const string FSM_PREV_MOPS_RESET_SUCCESS = "MOpsResetSuccess";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Named strings for fsmRmtInvErrCode, ending with FSM_RMT_INV_ERR_CODE_NONE. The case
        /// after "ERR-" varies and one text contains two hyphens in a row, so match them exactly as
        /// written rather than rebuilding them from the constant names.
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
        /// The single named fsmStamp value; any other fsmStamp text is stored exactly as
        /// LoadFromXml receives it.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Named strings for fsmStatus, identical in text to the FSM_PREV_ group, so a previous and
        /// a current status compare equal with ordinary string equality.
        /// </summary>
        public const string FSM_STATUS_MOPS_FORMAT_BEGIN = "MOpsFormatBegin";
        public const string FSM_STATUS_MOPS_FORMAT_FAIL = "MOpsFormatFail";
        public const string FSM_STATUS_MOPS_FORMAT_FORMAT = "MOpsFormatFormat";
        public const string FSM_STATUS_MOPS_FORMAT_SUCCESS = "MOpsFormatSuccess";
        public const string FSM_STATUS_MOPS_PAIR_BEGIN = "MOpsPairBegin";
        public const string FSM_STATUS_MOPS_PAIR_FAIL = "MOpsPairFail";
        public const string FSM_STATUS_MOPS_PAIR_PAIR = "MOpsPairPair";
        public const string FSM_STATUS_MOPS_PAIR_SUCCESS = "MOpsPairSuccess";
        public const string FSM_STATUS_MOPS_RESET_BEGIN = "MOpsResetBegin";
        public const string FSM_STATUS_MOPS_RESET_FAIL = "MOpsResetFail";
        public const string FSM_STATUS_MOPS_RESET_RESET = "MOpsResetReset";
        public const string FSM_STATUS_MOPS_RESET_SUCCESS = "MOpsResetSuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// The two hasError strings. HasErrorMeta lists the same texts as literals instead of
        /// referring to these constants, so a change here does not reach the metadata.
        /// </summary>
        public const string HAS_ERROR_ERROR = "error";
        public const string HAS_ERROR_NO__ERROR = "no_error";
        /// <summary>
        /// isCardMismatch strings; "NA" is shared with the admin slot and format-running groups.
        /// </summary>
        public const string IS_CARD_MISMATCH_MATCH = "MATCH";
        public const string IS_CARD_MISMATCH_MISMATCH = "MISMATCH";
        public const string IS_CARD_MISMATCH_NA = "NA";
        /// <summary>
        /// isFormatFSMRunning is a string property, not a bool: callers test it against the
        /// upper-case "YES", "NO" and "NA" constants.
        /// </summary>
        public const string IS_FORMAT_FSMRUNNING_NA = "NA";
        public const string IS_FORMAT_FSMRUNNING_NO = "NO";
        public const string IS_FORMAT_FSMRUNNING_YES = "YES";
        /// <summary>
        /// The thirty-one operState strings. OperStateMeta spells the same list out as literals, so
        /// a value added or renamed here must also be changed there to be listed as allowed.
        /// </summary>
        public const string OPER_STATE_ACCESSIBILITY_PROBLEM = "accessibility-problem";
        public const string OPER_STATE_AUTO_UPGRADE = "auto-upgrade";
        public const string OPER_STATE_BACKPLANE_PORT_PROBLEM = "backplane-port-problem";
        public const string OPER_STATE_BIOS_POST_TIMEOUT = "bios-post-timeout";
        public const string OPER_STATE_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded";
        public const string OPER_STATE_CONFIG = "config";
        public const string OPER_STATE_DECOMISSIONING = "decomissioning";
        public const string OPER_STATE_DEGRADED = "degraded";
        public const string OPER_STATE_DISABLED = "disabled";
        public const string OPER_STATE_DISCOVERY = "discovery";
        public const string OPER_STATE_DISCOVERY_FAILED = "discovery-failed";
        public const string OPER_STATE_EQUIPMENT_PROBLEM = "equipment-problem";
        public const string OPER_STATE_FABRIC_CONN_PROBLEM = "fabric-conn-problem";
        public const string OPER_STATE_FABRIC_UNSUPPORTED_CONN = "fabric-unsupported-conn";
        public const string OPER_STATE_IDENTIFY = "identify";
        public const string OPER_STATE_IDENTITY_UNESTABLISHABLE = "identity-unestablishable";
        public const string OPER_STATE_INOPERABLE = "inoperable";
        public const string OPER_STATE_LINK_ACTIVATE_BLOCKED = "link-activate-blocked";
        public const string OPER_STATE_MALFORMED_FRU = "malformed-fru";
        public const string OPER_STATE_NOT_SUPPORTED = "not-supported";
        public const string OPER_STATE_OPERABLE = "operable";
        public const string OPER_STATE_PEER_COMM_PROBLEM = "peer-comm-problem";
        public const string OPER_STATE_PERFORMANCE_PROBLEM = "performance-problem";
        public const string OPER_STATE_POST_FAILURE = "post-failure";
        public const string OPER_STATE_POWER_PROBLEM = "power-problem";
        public const string OPER_STATE_POWERED_OFF = "powered-off";
        public const string OPER_STATE_REMOVED = "removed";
        public const string OPER_STATE_THERMAL_PROBLEM = "thermal-problem";
        public const string OPER_STATE_UNKNOWN = "unknown";
        public const string OPER_STATE_UPGRADE_PROBLEM = "upgrade-problem";
        public const string OPER_STATE_VOLTAGE_PROBLEM = "voltage-problem";
        /// <summary>
        /// operability strings, the same thirty-one texts as the OPER_STATE_ group. OperabilityMeta
        /// likewise lists them as literals.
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
        /// operatingMode strings, textually equal to the CONFIGURED_MODE_ group.
        /// </summary>
        public const string OPERATING_MODE_INDEPENDENT_DRIVES = "independent-drives";
        public const string OPERATING_MODE_MIRROR = "mirror";
        public const string OPERATING_MODE_UNKNOWN = "unknown";
        /// <summary>
        /// Strings for operationRequest, one of the four properties with a setter. Assigning one
        /// through OperationRequest sets bit 0x80, so a DirtyOnly write sends it.
        /// </summary>
        public const string OPERATION_REQUEST_FORMAT = "format";
        public const string OPERATION_REQUEST_PAIR = "pair";
        public const string OPERATION_REQUEST_RESET = "reset";
        public const string OPERATION_REQUEST_UNKNOWN = "unknown";
        public const string OPERATION_REQUEST_UNPAIR = "unpair";
        /// <summary>
        /// perf strings. The THERMAL_ and VOLTAGE_ groups use the same nine texts, and PerfMeta,
        /// ThermalMeta and VoltageMeta each list them as literals.
        /// </summary>
        public const string PERF_LOWER_CRITICAL = "lower-critical";
        public const string PERF_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string PERF_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string PERF_NOT_SUPPORTED = "not-supported";
        public const string PERF_OK = "ok";
        public const string PERF_UNKNOWN = "unknown";
        public const string PERF_UPPER_CRITICAL = "upper-critical";
        public const string PERF_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string PERF_UPPER_NON_RECOVERABLE = "upper-non-recoverable";
        /// <summary>
        /// The thirteen power strings; PowerMeta repeats them as literals in the same order.
        /// </summary>
        public const string POWER_DEGRADED = "degraded";
        public const string POWER_ERROR = "error";
        public const string POWER_FAILED = "failed";
        public const string POWER_NOT_SUPPORTED = "not-supported";
        public const string POWER_OFF = "off";
        public const string POWER_OFFDUTY = "offduty";
        public const string POWER_OFFLINE = "offline";
        public const string POWER_OK = "ok";
        public const string POWER_ON = "on";
        public const string POWER_ONLINE = "online";
        public const string POWER_POWER_SAVE = "power-save";
        public const string POWER_TEST = "test";
        public const string POWER_UNKNOWN = "unknown";
        /// <summary>
        /// The twenty-one presence strings, referenced directly by PresenceMeta.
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
        /// raidSyncSupport strings are lower-case "yes" and "no", unlike the upper-case YES/NO of
        /// isFormatFSMRunning.
        /// </summary>
        public const string RAID_SYNC_SUPPORT_NO = "no";
        public const string RAID_SYNC_SUPPORT_YES = "yes";
        /// <summary>
        /// thermal strings, the same nine texts as PERF_ and VOLTAGE_.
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
        /// <summary>
        /// type strings. TYPE_EXTERNAL and TYPE_UNKNOWN are lower case while the rest are upper
        /// case; TypeMeta lists them in this order.
        /// </summary>
        public const string TYPE_FLASH = "FLASH";
        public const string TYPE_HBA = "HBA";
        public const string TYPE_NVME = "NVME";
        public const string TYPE_PCH = "PCH";
        public const string TYPE_PT = "PT";
        public const string TYPE_SAS = "SAS";
        public const string TYPE_SATA = "SATA";
        public const string TYPE_SD = "SD";
        public const string TYPE_EXTERNAL = "external";
        public const string TYPE_UNKNOWN = "unknown";
        /// <summary>
        /// voltage strings, the same nine texts as PERF_ and THERMAL_.
        /// </summary>
        public const string VOLTAGE_LOWER_CRITICAL = "lower-critical";
        public const string VOLTAGE_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string VOLTAGE_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string VOLTAGE_NOT_SUPPORTED = "not-supported";
        public const string VOLTAGE_OK = "ok";
        public const string VOLTAGE_UNKNOWN = "unknown";
        public const string VOLTAGE_UPPER_CRITICAL = "upper-critical";
        public const string VOLTAGE_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string VOLTAGE_UPPER_NON_RECOVERABLE = "upper-non-recoverable";
        /// <summary>
        /// Dirty bits for the writable fields start at bit 4 because WriteXml tests 0x1, 0x2, 0x4
        /// and 0x8 for dn, rn, status and the extra properties. So 0x1 &lt;&lt; 4 is 0x10 for
        /// adminSlotNumber, then 0x20 childAction, 0x40 id and 0x80 operationRequest.
        /// </summary>
        const uint FLD_MASK0_ADMINSLOTNUMBER = (uint)0x1 << 4;
        const uint FLD_MASK0_CHILDACTION = (uint)0x1 << 5;
        const uint FLD_MASK0_ID = (uint)0x1 << 6;
        const uint FLD_MASK0_OPERATIONREQUEST = (uint)0x1 << 7;
        /// <summary>
        /// All eight bits, 0x01 through 0x80. After MarkDirty a DirtyOnly write emits every
        /// mask-gated attribute, dn, rn, status and extras included, but still none of the
        /// read-only ones.
        /// </summary>
        const uint FLD_MASK0 = (uint)0xFF;

        /// <summary>
        /// One UcsPropertyMeta per attribute, in this argument order: property name, attribute
        /// name, CLR type, version tag, access type, two optional numbers, an optional pattern, the
        /// allowed strings and the numeric ranges. adminSlotNumber is ReadWrite and limited to the
        /// three ADMIN_SLOT_NUMBER_ strings.
        /// </summary>
        public static readonly UcsPropertyMeta AdminSlotNumberMeta = new UcsPropertyMeta(
            "AdminSlotNumber", "adminSlotNumber", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ADMIN_SLOT_NUMBER_1,ADMIN_SLOT_NUMBER_2,ADMIN_SLOT_NUMBER_NA}, new string[] {"0-4294967295"});
        /// <summary>
        /// ReadOnly here matches the getter-only ConfiguredMode property below; the allowed list
        /// reuses the CONFIGURED_MODE_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta ConfiguredModeMeta = new UcsPropertyMeta(
            "ConfiguredMode", "configuredMode", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CONFIGURED_MODE_INDEPENDENT_DRIVES,CONFIGURED_MODE_MIRROR,CONFIGURED_MODE_UNKNOWN}, new string[] {"0-4294967295"});
        /// <summary>
        /// Lists all twenty-five CONTROLLER_HEALTH_ constants; the range "0-4294967295" is the full
        /// uint span, used by every string property here.
        /// </summary>
        public static readonly UcsPropertyMeta ControllerHealthMeta = new UcsPropertyMeta(
            "ControllerHealth", "controllerHealth", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CONTROLLER_HEALTH_FFCH_ERROR_CARDS_ACCESS_ERROR,CONTROLLER_HEALTH_FFCH_ERROR_CARD_SIZE_MISMATCH,CONTROLLER_HEALTH_FFCH_ERROR_INCONSISTANT_METADATA_IGNORED,CONTROLLER_HEALTH_FFCH_ERROR_INVALID_SIZE,CONTROLLER_HEALTH_FFCH_ERROR_MEDIA_WRITE_PROTECTED,CONTROLLER_HEALTH_FFCH_ERROR_OLD_FIRMWARE_RUNNING,CONTROLLER_HEALTH_FFCH_ERROR_REBOOTED_DURING_REBUILD,CONTROLLER_HEALTH_FFCH_ERROR_SD247_CARD_DETECTED,CONTROLLER_HEALTH_FFCH_ERROR_SD253_WITH_UN_OR_SD247,CONTROLLER_HEALTH_FFCH_ERROR_SD_CARD_NOT_CONFIGURED,CONTROLLER_HEALTH_FFCH_ERROR_SECONDARY_UNHEALTHY_CARD,CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_IM_SD0_IGNORED_SD1,CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_IM_SD0_SD1_IGNORED,CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_IM_SD_CARDS_OP_MODE_MISMATCH,CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_IM_SD_HEALTHY_SD_UN_IGNORED,CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_IM_SD_UNHEALTHY_SD_UN_IGNORED,CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_SD_CARD0_HEALTHY_OP_MODE_MISMATCH,CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_SD_CARD0_UNHEALTHY_OP_MODE_MISMATCH,CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_SD_CARD1_HEALTHY_OP_MODE_MISMATCH,CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_SD_CARD1_UNHEALTHY_OP_MODE_MISMATCH,CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_SD_CARD_OP_MODE_MISMATCH,CONTROLLER_HEALTH_FFCH_FLEXD_ERROR_SD_OP_MODE_MISMATCH_WITH_UN,CONTROLLER_HEALTH_FFCH_INCONSISTENT_METADATA,CONTROLLER_HEALTH_FFCH_METADATA_FAILURE,CONTROLLER_HEALTH_FFCH_OK}, new string[] {"0-4294967295"});
        /// <summary>
        /// Lists the eleven CONTROLLER_STATE_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta ControllerStateMeta = new UcsPropertyMeta(
            "ControllerState", "controllerState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CONTROLLER_STATE_FFC_CONFIG,CONTROLLER_STATE_FFC_FAILED,CONTROLLER_STATE_FFC_INIT,CONTROLLER_STATE_FFC_REBUILDING,CONTROLLER_STATE_FFC_SOFTWARE_ERR,CONTROLLER_STATE_FFC_UNINITALIZED,CONTROLLER_STATE_FFC_USB_CONNECTED,CONTROLLER_STATE_FFC_USB_CONNECTING,CONTROLLER_STATE_FFC_USB_DISCONNECTED,CONTROLLER_STATE_FFC_USB_DISCONNECTING,CONTROLLER_STATE_FFC_WAIT_USER}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn passes 0 and 256 where enum-like properties pass null, and an empty allowed list.
        /// LocationDn and Rn use the same 0, 256 pair, while free-text fields such as model and
        /// serial use 0 and 510.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// firmwareVersion uses the 0, 510 pair of the free-text fields and carries the Version223a
        /// tag shared by the newer controller attributes.
        /// </summary>
        public static readonly UcsPropertyMeta FirmwareVersionMeta = new UcsPropertyMeta(
            "FirmwareVersion", "firmwareVersion", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allowed list reuses the FLEX_FLASH_TYPE_ constants with their mixed case.
        /// </summary>
        public static readonly UcsPropertyMeta FlexFlashTypeMeta = new UcsPropertyMeta(
            "FlexFlashType", "flexFlashType", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {FLEX_FLASH_TYPE_ASTORIA,FLEX_FLASH_TYPE_FX3_S,FLEX_FLASH_TYPE_UNKNOWN}, new string[] {"0-4294967295"});
        /// <summary>
        /// Literal copies of HAS_ERROR_ERROR and HAS_ERROR_NO__ERROR.
        /// </summary>
        public static readonly UcsPropertyMeta HasErrorMeta = new UcsPropertyMeta(
            "HasError", "hasError", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"error","no_error"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Id is typed uint, has access type Na and range 1-64. It is the [Id] in Meta's rn pattern
        /// and the argument of MakeRn, so id 5 corresponds to "storage-flexflash-5".
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta(
            "Id", "id", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Na, null, null, null, new string[] {}, new string[] {"1-64"});
        /// <summary>
        /// Allowed list is the three IS_CARD_MISMATCH_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta IsCardMismatchMeta = new UcsPropertyMeta(
            "IsCardMismatch", "isCardMismatch", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IS_CARD_MISMATCH_MATCH,IS_CARD_MISMATCH_MISMATCH,IS_CARD_MISMATCH_NA}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allowed list is the three IS_FORMAT_FSMRUNNING_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta IsFormatFSMRunningMeta = new UcsPropertyMeta(
            "IsFormatFSMRunning", "isFormatFSMRunning", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IS_FORMAT_FSMRUNNING_NA,IS_FORMAT_FSMRUNNING_NO,IS_FORMAT_FSMRUNNING_YES}, new string[] {"0-4294967295"});
        /// <summary>
        /// locationDn has the same 0, 256 pair as Dn and Rn, and the Version222c tag.
        /// </summary>
        public static readonly UcsPropertyMeta LocationDnMeta = new UcsPropertyMeta(
            "LocationDn", "locationDn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// model is free text with the 0, 510 pair and no allowed list.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta(
            "Model", "model", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Carries a pattern instead of an allowed list: up to 256 characters drawn from space,
        /// ASCII letters, digits and the listed punctuation. LoadFromXml does not apply it.
        /// </summary>
        public static readonly UcsPropertyMeta OperQualifierReasonMeta = new UcsPropertyMeta(
            "OperQualifierReason", "operQualifierReason", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The allowed list holds the thirty-one OPER_STATE_ texts as literals.
        /// </summary>
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta(
            "OperState", "operState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"accessibility-problem","auto-upgrade","backplane-port-problem","bios-post-timeout","chassis-limit-exceeded","config","decomissioning","degraded","disabled","discovery","discovery-failed","equipment-problem","fabric-conn-problem","fabric-unsupported-conn","identify","identity-unestablishable","inoperable","link-activate-blocked","malformed-fru","not-supported","operable","peer-comm-problem","performance-problem","post-failure","power-problem","powered-off","removed","thermal-problem","unknown","upgrade-problem","voltage-problem"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same literal list as OperStateMeta.
        /// </summary>
        public static readonly UcsPropertyMeta OperabilityMeta = new UcsPropertyMeta(
            "Operability", "operability", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"accessibility-problem","auto-upgrade","backplane-port-problem","bios-post-timeout","chassis-limit-exceeded","config","decomissioning","degraded","disabled","discovery","discovery-failed","equipment-problem","fabric-conn-problem","fabric-unsupported-conn","identify","identity-unestablishable","inoperable","link-activate-blocked","malformed-fru","not-supported","operable","peer-comm-problem","performance-problem","post-failure","power-problem","powered-off","removed","thermal-problem","unknown","upgrade-problem","voltage-problem"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allowed list reuses the OPERATING_MODE_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta OperatingModeMeta = new UcsPropertyMeta(
            "OperatingMode", "operatingMode", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {OPERATING_MODE_INDEPENDENT_DRIVES,OPERATING_MODE_MIRROR,OPERATING_MODE_UNKNOWN}, new string[] {"0-4294967295"});
        /// <summary>
        /// ReadWrite, matching the OperationRequest setter; allowed values are the five
        /// OPERATION_REQUEST_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta OperationRequestMeta = new UcsPropertyMeta(
            "OperationRequest", "operationRequest", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {OPERATION_REQUEST_FORMAT,OPERATION_REQUEST_PAIR,OPERATION_REQUEST_RESET,OPERATION_REQUEST_UNKNOWN,OPERATION_REQUEST_UNPAIR}, new string[] {"0-4294967295"});
        /// <summary>
        /// pciAddr and pciSlot are free text with the 0, 510 pair; both are strings even though
        /// slot numbers elsewhere are numeric.
        /// </summary>
        public static readonly UcsPropertyMeta PciAddrMeta = new UcsPropertyMeta(
            "PciAddr", "pciAddr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PciSlotMeta = new UcsPropertyMeta(
            "PciSlot", "pciSlot", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Literal copy of the nine PERF_ texts.
        /// </summary>
        public static readonly UcsPropertyMeta PerfMeta = new UcsPropertyMeta(
            "Perf", "perf", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical","lower-non-critical","lower-non-recoverable","not-supported","ok","unknown","upper-critical","upper-non-critical","upper-non-recoverable"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Counts typed ushort get range 0-65535 instead of the 0-4294967295 used by strings and
        /// uint fields.
        /// </summary>
        public static readonly UcsPropertyMeta PhysicalDriveCountMeta = new UcsPropertyMeta(
            "PhysicalDriveCount", "physicalDriveCount", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-65535"});
        /// <summary>
        /// Literal copy of the thirteen POWER_ texts.
        /// </summary>
        public static readonly UcsPropertyMeta PowerMeta = new UcsPropertyMeta(
            "Power", "power", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"degraded","error","failed","not-supported","off","offduty","offline","ok","on","online","power-save","test","unknown"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allowed list reuses all twenty-one PRESENCE_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta(
            "Presence", "presence", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {PRESENCE_EMPTY,PRESENCE_EQUIPPED,PRESENCE_EQUIPPED_DEPRECATED,PRESENCE_EQUIPPED_DISC_ERROR,PRESENCE_EQUIPPED_DISC_IN_PROGRESS,PRESENCE_EQUIPPED_DISC_NOT_STARTED,PRESENCE_EQUIPPED_DISC_UNKNOWN,PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE,PRESENCE_EQUIPPED_NOT_PRIMARY,PRESENCE_EQUIPPED_SLAVE,PRESENCE_EQUIPPED_UNSUPPORTED,PRESENCE_EQUIPPED_WITH_MALFORMED_FRU,PRESENCE_INACCESSIBLE,PRESENCE_MISMATCH,PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE,PRESENCE_MISMATCH_SLAVE,PRESENCE_MISSING,PRESENCE_MISSING_SLAVE,PRESENCE_NOT_SUPPORTED,PRESENCE_UNAUTHORIZED,PRESENCE_UNKNOWN}, new string[] {"0-4294967295"});
        /// <summary>
        /// PrimarySlotNumber is a ushort while AdminSlotNumber is a string of "1", "2" or "NA", so
        /// comparing them needs a conversion on one side.
        /// </summary>
        public static readonly UcsPropertyMeta PrimarySlotNumberMeta = new UcsPropertyMeta(
            "PrimarySlotNumber", "primarySlotNumber", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-65535"});
        /// <summary>
        /// Allowed list reuses the lower-case RAID_SYNC_SUPPORT_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta RaidSyncSupportMeta = new UcsPropertyMeta(
            "RaidSyncSupport", "raidSyncSupport", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {RAID_SYNC_SUPPORT_NO,RAID_SYNC_SUPPORT_YES}, new string[] {"0-4294967295"});
        /// <summary>
        /// Both error thresholds are uint with the full 0-4294967295 range.
        /// </summary>
        public static readonly UcsPropertyMeta ReadErrorThresholdMeta = new UcsPropertyMeta(
            "ReadErrorThreshold", "readErrorThreshold", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// revision is free text with the 0, 510 pair.
        /// </summary>
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta(
            "Revision", "revision", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Rn is ReadOnly in this metadata even though MakeRn builds its text from an id.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts up to five comma-separated items from none, del, mod, addchild and
        /// cascade, for example "del,mod", and also the empty string. Sacl is the only property
        /// tagged Version302a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
            "Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// serial is free text with the 0, 510 pair.
        /// </summary>
        public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta(
            "Serial", "serial", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is ReadWrite and its pattern allows up to four comma-separated items from
        /// removed, created, modified and deleted, for example "created,modified". WriteXml gates
        /// it on bit 0x4.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Literal copy of the nine THERMAL_ texts.
        /// </summary>
        public static readonly UcsPropertyMeta ThermalMeta = new UcsPropertyMeta(
            "Thermal", "thermal", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical","lower-non-critical","lower-non-recoverable","not-supported","ok","unknown","upper-critical","upper-non-critical","upper-non-recoverable"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allowed list reuses the ten TYPE_ constants in declaration order.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta(
            "Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {TYPE_FLASH,TYPE_HBA,TYPE_NVME,TYPE_PCH,TYPE_PT,TYPE_SAS,TYPE_SATA,TYPE_SD,TYPE_EXTERNAL,TYPE_UNKNOWN}, new string[] {"0-4294967295"});
        /// <summary>
        /// vendor is free text with the 0, 510 pair.
        /// </summary>
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta(
            "Vendor", "vendor", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same ushort range as PhysicalDriveCount.
        /// </summary>
        public static readonly UcsPropertyMeta VirtualDriveCountMeta = new UcsPropertyMeta(
            "VirtualDriveCount", "virtualDriveCount", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-65535"});
        /// <summary>
        /// Literal copy of the nine VOLTAGE_ texts.
        /// </summary>
        public static readonly UcsPropertyMeta VoltageMeta = new UcsPropertyMeta(
            "Voltage", "voltage", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical","lower-non-critical","lower-non-recoverable","not-supported","ok","unknown","upper-critical","upper-non-critical","upper-non-recoverable"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same uint range as ReadErrorThreshold.
        /// </summary>
        public static readonly UcsPropertyMeta WriteErrorThresholdMeta = new UcsPropertyMeta(
            "WriteErrorThreshold", "writeErrorThreshold", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level metadata: class name, element name, rn pattern with [Id], version tag,
        /// ReadOnly access, the eight class names allowed as children, the "admin" privilege and
        /// the property metas. The array holds thirty-eight entries; childAction and the fsm fields
        /// have none.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageFlexFlashController", "storageFlexFlashController", "storage-flexflash-[Id]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadOnly, new string[] {"EventInst","FaultInst","FirmwareRunning","StorageFlexFlashCard","StorageFlexFlashControllerFsm","StorageFlexFlashControllerFsmTask","StorageFlexFlashVirtualDrive","StorageLocalDiskConfigDef"}, new string[] {"admin"}, new UcsPropertyMeta[] { AdminSlotNumberMeta,ConfiguredModeMeta,ControllerHealthMeta,ControllerStateMeta,DnMeta,FirmwareVersionMeta,FlexFlashTypeMeta,HasErrorMeta,IdMeta,IsCardMismatchMeta,IsFormatFSMRunningMeta,LocationDnMeta,ModelMeta,OperQualifierReasonMeta,OperStateMeta,OperabilityMeta,OperatingModeMeta,OperationRequestMeta,PciAddrMeta,PciSlotMeta,PerfMeta,PhysicalDriveCountMeta,PowerMeta,PresenceMeta,PrimarySlotNumberMeta,RaidSyncSupportMeta,ReadErrorThresholdMeta,RevisionMeta,RnMeta,SaclMeta,SerialMeta,StatusMeta,ThermalMeta,TypeMeta,VendorMeta,VirtualDriveCountMeta,VoltageMeta,WriteErrorThresholdMeta });

        #region Fields
        /// <summary>
        /// Backing fields for every attribute LoadFromXml recognises except dn, rn and status,
        /// which are not declared here. Only LoadFromXml and the four setters assign them. A string
        /// stays null and a number stays 0 until its attribute is read.
        /// </summary>
        private string adminSlotNumber;
        /// <summary>
        /// Set by LoadFromXml or the protected internal ChildAction setter, which flags bit 0x20.
        /// </summary>
        private string childAction;
        private string configuredMode;
        /// <summary>
        /// Raw controllerHealth text, one of the CONTROLLER_HEALTH_ strings when the source sends a
        /// listed value.
        /// </summary>
        private string controllerHealth;
        private string controllerState;
        private string firmwareVersion;
        private string flexFlashType;
        /// <summary>
        /// The fsm fields are loaded and written like the others, but have no metadata entry and
        /// only protected internal getters.
        /// </summary>
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// Byte-typed: XmlConvert.ToByte rejects text outside 0-255, so "300" leaves this field
        /// unchanged and sends the raw text to xtraProperty.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        /// <summary>
        /// Same byte parsing as fsmProgr; any text outside 0-255 is diverted to xtraProperty.
        /// </summary>
        private byte fsmTry;
        private string hasError;
        /// <summary>
        /// Zero until loaded or set. MakeRn(0) would produce "storage-flexflash-0", outside the
        /// 1-64 range IdMeta lists.
        /// </summary>
        private uint id;
        private string isCardMismatch;
        private string isFormatFSMRunning;
        private string locationDn;
        private string model;
        private string operQualifierReason;
        private string operState;
        private string operability;
        private string operatingMode;
        private string operationRequest;
        private string pciAddr;
        private string pciSlot;
        private string perf;
        /// <summary>
        /// ushort fields reject "65536" or negative text at load time, which diverts the attribute
        /// to xtraProperty.
        /// </summary>
        private ushort physicalDriveCount;
        private string power;
        private string presence;
        private ushort primarySlotNumber;
        private string raidSyncSupport;
        /// <summary>
        /// uint thresholds accept 0 through 4294967295; anything larger throws in
        /// XmlConvert.ToUInt32 and is diverted.
        /// </summary>
        private uint readErrorThreshold;
        private string revision;
        private string sacl;
        private string serial;
        private string thermal;
        private string type;
        private string vendor;
        private ushort virtualDriveCount;
        private string voltage;
        private uint writeErrorThreshold;

        #region ManagedObject Members
        /// <summary>
        /// Assigns the full mask rather than OR-ing, so every mask-gated attribute is flagged at
        /// once. These are adminSlotNumber, childAction, dn, id, operationRequest, rn, status and
        /// the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default; a new instance has id 0 and null strings until
        /// LoadFromXml or the setters fill it.
        /// </summary>
        public StorageFlexFlashController()
        {
        }
        #endregion

        #endregion

        #region Properties

        #region Child Actions
        /// <summary>
        /// Reachable only from this assembly or derived classes. Setting it ORs 0x20 into
        /// dirtyMask0, keeping any bits already set.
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
        #endregion

        /// <summary>
        /// The setter ORs 0x10 before storing and does not check the value against the
        /// ADMIN_SLOT_NUMBER_ strings. Assigning the same value again still flags it dirty.
        /// </summary>
        public string AdminSlotNumber
        {
            get
            {
                return this.adminSlotNumber;
            }
            set 
            {
                this.dirtyMask0 |= FLD_MASK0_ADMINSLOTNUMBER; 
                this.adminSlotNumber = value; 
            }
        }
        /// <summary>
        /// Getter-only properties like this one change only through LoadFromXml, so they reflect
        /// the last XML read and never set a dirty bit.
        /// </summary>
        public string ConfiguredMode
        {
            get
            {
                return this.configuredMode;
            }
        }
        /// <summary>
        /// Returns the raw controllerHealth text; compare it with the CONTROLLER_HEALTH_ constants,
        /// for example CONTROLLER_HEALTH_FFCH_OK.
        /// </summary>
        public string ControllerHealth
        {
            get
            {
                return this.controllerHealth;
            }
        }
        /// <summary>
        /// Returns the raw controllerState text as loaded.
        /// </summary>
        public string ControllerState
        {
            get
            {
                return this.controllerState;
            }
        }
        public string FirmwareVersion
        {
            get
            {
                return this.firmwareVersion;
            }
        }
        /// <summary>
        /// Mixed-case values; compare against FLEX_FLASH_TYPE_ constants, not the lower-case
        /// "unknown" of other groups.
        /// </summary>
        public string FlexFlashType
        {
            get
            {
                return this.flexFlashType;
            }
        }
        /// <summary>
        /// The fsm getters are protected internal and have no setters; they expose what LoadFromXml
        /// read from the fsm attributes.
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
        /// <summary>
        /// Zero both when the attribute was absent and when it failed to parse; in the second case
        /// the text is in xtraProperty under "FsmProgr".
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
        public string HasError
        {
            get
            {
                return this.hasError;
            }
        }
        /// <summary>
        /// The setter ORs 0x40. It does not touch rn or dn; MakeRn builds the rn text that matches
        /// a given id.
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }
        /// <summary>
        /// Returns "MATCH", "MISMATCH", "NA" or whatever other text was loaded.
        /// </summary>
        public string IsCardMismatch
        {
            get
            {
                return this.isCardMismatch;
            }
        }
        /// <summary>
        /// A string, not a bool; test it against IS_FORMAT_FSMRUNNING_YES.
        /// </summary>
        public string IsFormatFSMRunning
        {
            get
            {
                return this.isFormatFSMRunning;
            }
        }
        public string LocationDn
        {
            get
            {
                return this.locationDn;
            }
        }
        public string Model
        {
            get
            {
                return this.model;
            }
        }
        public string OperQualifierReason
        {
            get
            {
                return this.operQualifierReason;
            }
        }
        public string OperState
        {
            get
            {
                return this.operState;
            }
        }
        public string Operability
        {
            get
            {
                return this.operability;
            }
        }
        public string OperatingMode
        {
            get
            {
                return this.operatingMode;
            }
        }
        /// <summary>
        /// The setter ORs 0x80. With dirtyMask0 at 0, setting "format" makes it 0x80. A DirtyOnly
        /// write, provided IsDirty reports true, then emits operationRequest="format" and whatever
        /// childWriteXml writes.
        /// </summary>
        public string OperationRequest
        {
            get
            {
                return this.operationRequest;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_OPERATIONREQUEST;
                this.operationRequest = value;
            }
        }
        public string PciAddr
        {
            get
            {
                return this.pciAddr;
            }
        }
        public string PciSlot
        {
            get
            {
                return this.pciSlot;
            }
        }
        public string Perf
        {
            get
            {
                return this.perf;
            }
        }
        /// <summary>
        /// Zero when the attribute was absent or failed to parse as ushort.
        /// </summary>
        public ushort PhysicalDriveCount
        {
            get
            {
                return this.physicalDriveCount;
            }
        }
        public string Power
        {
            get
            {
                return this.power;
            }
        }
        public string Presence
        {
            get
            {
                return this.presence;
            }
        }
        /// <summary>
        /// Numeric, unlike the string-typed AdminSlotNumber.
        /// </summary>
        public ushort PrimarySlotNumber
        {
            get
            {
                return this.primarySlotNumber;
            }
        }
        public string RaidSyncSupport
        {
            get
            {
                return this.raidSyncSupport;
            }
        }
        public uint ReadErrorThreshold
        {
            get
            {
                return this.readErrorThreshold;
            }
        }
        public string Revision
        {
            get
            {
                return this.revision;
            }
        }
        /// <summary>
        /// Loaded text is not checked against SaclMeta's pattern.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        public string Serial
        {
            get
            {
                return this.serial;
            }
        }
        public string Thermal
        {
            get
            {
                return this.thermal;
            }
        }
        public string Type
        {
            get
            {
                return this.type;
            }
        }
        public string Vendor
        {
            get
            {
                return this.vendor;
            }
        }
        public ushort VirtualDriveCount
        {
            get
            {
                return this.virtualDriveCount;
            }
        }
        public string Voltage
        {
            get
            {
                return this.voltage;
            }
        }
        public uint WriteErrorThreshold
        {
            get
            {
                return this.writeErrorThreshold;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Casts to UcsBase before adding to the child collection, so a ManagedObject that is not a
        /// UcsBase throws InvalidCastException and nothing is added. The class names in Meta are
        /// not checked here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        #endregion

        #region Write Xml
        /// <summary>
        /// Uses the element name "storageFlexFlashController", the same name Meta carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "storageFlexFlashController", option);
        }
        /// <summary>
        /// Writes one element with its attributes in a fixed order. Mask-gated attributes are
        /// written for any option except DirtyOnly, or under DirtyOnly when their bit is set.
        /// Read-only attributes are written only for All. Children follow through childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The check happens before WriteStartElement, so a clean object in DirtyOnly mode
            // emits nothing at all, not even an empty element.
            if (option == WriteXmlOption.DirtyOnly)
            {
                if (!this.IsDirty())
                {
                    return;
                }
            }
            // The start tag uses localName, so a caller can write this object under another
            // element name.
            w.WriteStartElement(localName);

            // Example: with DirtyOnly and dirtyMask0 = 0x90, this test and the operationRequest
            // test pass (0x90 & 0x10 and 0x90 & 0x80), while childAction (0x20) and id (0x40) are
            // skipped.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ADMINSLOTNUMBER) != 0)
            {
                w.WriteAttributeString("adminSlotNumber", adminSlotNumber);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // A read-only attribute is written only for All, so DirtyOnly leaves it out even after
            // MarkDirty.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configuredMode", configuredMode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("controllerHealth", controllerHealth);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("controllerState", controllerState);
            }
            // dn has no local mask constant; bit 0x1 gates it, as 0x2 gates rn and 0x4 gates
            // status further down.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("firmwareVersion", firmwareVersion);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("flexFlashType", flexFlashType);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmDescr", fsmDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmPrev", fsmPrev);
            }
            // Numeric fields go through XmlConvert.ToString, which gives culture-independent text
            // such as "0" for an unset byte.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStamp", fsmStamp);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStatus", fsmStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("hasError", hasError);
            }
            // An unset id is written as "0".
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ID) != 0)
            {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("isCardMismatch", isCardMismatch);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("isFormatFSMRunning", isFormatFSMRunning);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("locationDn", locationDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("model", model);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operQualifierReason", operQualifierReason);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operState", operState);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operability", operability);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operatingMode", operatingMode);
            }
            // The last field-specific gate; after MarkDirty or an OperationRequest assignment it
            // passes under DirtyOnly.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_OPERATIONREQUEST) != 0)
            {
                w.WriteAttributeString("operationRequest", operationRequest);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pciAddr", pciAddr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pciSlot", pciSlot);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("perf", perf);
            }
            if (option == WriteXmlOption.All)
            {
                // ushort values are written as plain decimal text, e.g. "2".
                w.WriteAttributeString("physicalDriveCount", XmlConvert.ToString(physicalDriveCount));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("power", power);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("presence", presence);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("primarySlotNumber", XmlConvert.ToString(primarySlotNumber));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("raidSyncSupport", raidSyncSupport);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("readErrorThreshold", XmlConvert.ToString(readErrorThreshold));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("revision", revision);
            }
            // Bit 0x2 gates rn.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2u) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("serial", serial);
            }
            // Bit 0x4 gates status.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("thermal", thermal);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", type);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", vendor);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("virtualDriveCount", XmlConvert.ToString(virtualDriveCount));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("voltage", voltage);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("writeErrorThreshold", XmlConvert.ToString(writeErrorThreshold));
            }
            // Bit 0x8 gates the extra properties collected by LoadFromXml. Their keys pass through
            // CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper applied when they
            // were stored.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8u) != 0)
            {
                foreach(string property in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(property), xtraProperty[property]);
                }
            }
            // Children come after all attributes because XmlWriter cannot add attributes once
            // element content has started; moving this call earlier would make the attribute
            // writes throw.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Load From Xml
        /// <summary>
        /// Reads attributes first, then nested elements. Fields are assigned directly, not through
        /// the setters, so loading sets no dirty bits. Unknown attributes, and known ones whose
        /// numeric text fails to parse, go to xtraProperty under FirstCharUpper of their name.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
        	// Must be read while the reader is still on the element. After MoveToNextAttribute the
        	// reader sits on an attribute, where IsEmptyElement is false, so a self-closing
        	// element would then be read as if it had content.
        	bool isEmpty = r.IsEmptyElement;        	
            // The same handle, null by default, is passed to each child's LoadFromXml below.
            SetHandle(handle);
            // Walks attributes in document order. Well-formed XML cannot repeat an attribute, so
            // each case runs at most once per element.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value diverts only that attribute and
                // the loop goes on with the next.
                try
                {
                    switch (r.Name)
                    {
                        case "adminSlotNumber":
                            this.adminSlotNumber = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configuredMode":
                            this.configuredMode = r.Value;
                            break;
                        case "controllerHealth":
                            this.controllerHealth = r.Value;
                            break;
                        case "controllerState":
                            this.controllerState = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "firmwareVersion":
                            this.firmwareVersion = r.Value;
                            break;
                        case "flexFlashType":
                            this.flexFlashType = r.Value;
                            break;
                        case "fsmDescr":
                            this.fsmDescr = r.Value;
                            break;
                        case "fsmPrev":
                            this.fsmPrev = r.Value;
                            break;
                        case "fsmProgr":
                            // XmlConvert.ToByte throws on "256", "abc" or an empty string. The
                            // attribute then goes to the catch block and fsmProgr keeps its
                            // earlier value.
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
                        case "hasError":
                            this.hasError = r.Value;
                            break;
                        // ToUInt32 accepts 0 and values above 64, so an id outside IdMeta's 1-64
                        // range is stored. A negative such as "-1" throws and is diverted.
                        case "id":
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "isCardMismatch":
                            this.isCardMismatch = r.Value;
                            break;
                        case "isFormatFSMRunning":
                            this.isFormatFSMRunning = r.Value;
                            break;
                        case "locationDn":
                            this.locationDn = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "operQualifierReason":
                            this.operQualifierReason = r.Value;
                            break;
                        case "operState":
                            this.operState = r.Value;
                            break;
                        case "operability":
                            this.operability = r.Value;
                            break;
                        case "operatingMode":
                            this.operatingMode = r.Value;
                            break;
                        case "operationRequest":
                            this.operationRequest = r.Value;
                            break;
                        case "pciAddr":
                            this.pciAddr = r.Value;
                            break;
                        case "pciSlot":
                            this.pciSlot = r.Value;
                            break;
                        case "perf":
                            this.perf = r.Value;
                            break;
                        case "physicalDriveCount":
                            // "65536" overflows ushort and is diverted to xtraProperty; "0"
                            // through "65535" are stored.
                            this.physicalDriveCount = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "power":
                            this.power = r.Value;
                            break;
                        case "presence":
                            this.presence = r.Value;
                            break;
                        case "primarySlotNumber":
                            this.primarySlotNumber = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "raidSyncSupport":
                            this.raidSyncSupport = r.Value;
                            break;
                        case "readErrorThreshold":
                            this.readErrorThreshold = XmlConvert.ToUInt32(r.Value);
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
                        case "status":
                            this.status = r.Value;
                            break;
                        case "thermal":
                            this.thermal = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        case "virtualDriveCount":
                            this.virtualDriveCount = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "voltage":
                            this.voltage = r.Value;
                            break;
                        case "writeErrorThreshold":
                            this.writeErrorThreshold = XmlConvert.ToUInt32(r.Value);
                            break;
                        // Any attribute name not matched above is kept so that WriteXml can emit
                        // it again under bit 0x8.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a numeric conversion throws. The raw text is kept, while the
                    // typed field keeps its prior value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no child nodes or end tag of its own. Returning here
            // keeps the loop below from reading past this element into the parent's content.
            if (isEmpty) 
            {
                return;
            }
            // Reads nested nodes until an end tag, skipping text, whitespace and comments.
            // Example: for a controller holding one self-closing card element, the card returns
            // early, the next Read lands on the controller's end tag and the loop stops.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The local child shadows the inherited field, which the next line reaches as
                // this.child. The object is added before it loads, and it consumes its own subtree
                // through its LoadFromXml.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        #endregion

        #region Create Rn
        /// <summary>
        /// Builds the rn with the prefix of Meta's pattern, e.g. MakeRn(2) returns
        /// "storage-flexflash-2". No range check is made, so MakeRn(0) returns
        /// "storage-flexflash-0".
        /// </summary>
        public static string MakeRn(uint id)
        {
            return (string.Format("storage-flexflash-{0}", id.ToString()));
        }
        #endregion
        /// <summary>
        /// The same single "admin" privilege Meta carries, exposed as its own static array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
    }
}
