/*
 * Represents one managed object under the fixed rn "fw-system", holding its operational state,
 * compatibility state, a Sacl string and a set of FSM progress fields, and converts it to and from
 * XML attributes. LoadFromXml fills the private fields straight from the reader, sends unknown or
 * unparsable attributes into xtraProperty, and builds nested child objects through ClassFactory.
 * WriteXml emits the same attributes back, choosing which ones by the WriteXmlOption and by the
 * bits in dirtyMask0. Apart from MarkDirty, the ChildAction setter is the only member here that
 * sets a dirty bit; every other field changes only when XML is loaded.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty, dirtyMask0, IsDirty, SetHandle and childWriteXml are
    /// used below but not declared in this class, so they come from FenvezoManagedObject or further
    /// up its hierarchy.
    /// </summary>
    public class FirmwareSystem : FenvezoManagedObject
    {

    #region FSM constants
        /// <summary>
        /// Each FSM_PREV_* constant has an FSM_STATUS_* twin with the identical string, so a value
        /// read into fsmPrev or fsmStatus compares equal to either group. None of the FSM constants
        /// are passed to the property metadata below, and LoadFromXml stores incoming FSM values
        /// without checking them against these constants.
        /// </summary>
        public const string FSM_PREV_APPLY_CATALOG_PACK_ACTIVATE_CATALOG = "ApplyCatalogPackActivateCatalog";
        public const string FSM_PREV_APPLY_CATALOG_PACK_BEGIN = "ApplyCatalogPackBegin";
        public const string FSM_PREV_APPLY_CATALOG_PACK_FAIL = "ApplyCatalogPackFail";
        public const string FSM_PREV_APPLY_CATALOG_PACK_RESOLVE_DISTRIBUTABLE = "ApplyCatalogPackResolveDistributable";
        public const string FSM_PREV_APPLY_CATALOG_PACK_RESOLVE_DISTRIBUTABLE_NAMES = "ApplyCatalogPackResolveDistributableNames";
        public const string FSM_PREV_APPLY_CATALOG_PACK_RESOLVE_IMAGES = "ApplyCatalogPackResolveImages";
        public const string FSM_PREV_APPLY_CATALOG_PACK_SUCCESS = "ApplyCatalogPackSuccess";
        public const string FSM_PREV_DEPLOY_ACTIVATE_IOM = "DeployActivateIOM";
        public const string FSM_PREV_DEPLOY_ACTIVATE_LOCAL_FI = "DeployActivateLocalFI";
        public const string FSM_PREV_DEPLOY_ACTIVATE_REMOTE_FI = "DeployActivateRemoteFI";
        public const string FSM_PREV_DEPLOY_ACTIVATE_FENVEZO = "DeployActivateFENVEZO";
        public const string FSM_PREV_DEPLOY_BEGIN = "DeployBegin";
        public const string FSM_PREV_DEPLOY_COPY_ALL_IMAGES_TO_PEER = "DeployCopyAllImagesToPeer";
        public const string FSM_PREV_DEPLOY_DOWNLOAD_IMAGES = "DeployDownloadImages";
        public const string FSM_PREV_DEPLOY_FAIL = "DeployFail";
        public const string FSM_PREV_DEPLOY_INTERNAL_BACKUP = "DeployInternalBackup";
        public const string FSM_PREV_DEPLOY_POLL_ACTIVATE_OF_IOM = "DeployPollActivateOfIOM";
        public const string FSM_PREV_DEPLOY_POLL_ACTIVATE_OF_LOCAL_FI = "DeployPollActivateOfLocalFI";
        public const string FSM_PREV_DEPLOY_POLL_ACTIVATE_OF_REMOTE_FI = "DeployPollActivateOfRemoteFI";
        public const string FSM_PREV_DEPLOY_POLL_ACTIVATE_OF_FENVEZO = "DeployPollActivateOfFENVEZO";
        public const string FSM_PREV_DEPLOY_POLL_INTERNAL_BACKUP = "DeployPollInternalBackup";
        public const string FSM_PREV_DEPLOY_POLL_UPDATE_OF_IOM = "DeployPollUpdateOfIOM";
        public const string FSM_PREV_DEPLOY_POLL_WAIT_FOR_USER_ACK = "DeployPollWaitForUserAck";
        public const string FSM_PREV_DEPLOY_RESOLVE_DISTRIBUTABLE = "DeployResolveDistributable";
        public const string FSM_PREV_DEPLOY_RESOLVE_DISTRIBUTABLE_NAMES = "DeployResolveDistributableNames";
        public const string FSM_PREV_DEPLOY_RESOLVE_IMAGES = "DeployResolveImages";
        public const string FSM_PREV_DEPLOY_SUCCESS = "DeploySuccess";
        public const string FSM_PREV_DEPLOY_UPDATE_IOM = "DeployUpdateIOM";
        public const string FSM_PREV_DEPLOY_WAIT_FOR_DEPLOY = "DeployWaitForDeploy";
        public const string FSM_PREV_DEPLOY_WAIT_FOR_USER_ACK = "DeployWaitForUserAck";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// The FSM_RMT_INV_ERR_CODE_* strings are comparison constants for the value held in
        /// fsmRmtInvErrCode. Nothing in this class restricts that field to this list; any string
        /// read from XML is kept as is.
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
        /// A comparison constant for fsmStamp, which LoadFromXml otherwise stores as the raw
        /// attribute text.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        public const string FSM_STATUS_APPLY_CATALOG_PACK_ACTIVATE_CATALOG = "ApplyCatalogPackActivateCatalog";
        public const string FSM_STATUS_APPLY_CATALOG_PACK_BEGIN = "ApplyCatalogPackBegin";
        public const string FSM_STATUS_APPLY_CATALOG_PACK_FAIL = "ApplyCatalogPackFail";
        public const string FSM_STATUS_APPLY_CATALOG_PACK_RESOLVE_DISTRIBUTABLE = "ApplyCatalogPackResolveDistributable";
        public const string FSM_STATUS_APPLY_CATALOG_PACK_RESOLVE_DISTRIBUTABLE_NAMES = "ApplyCatalogPackResolveDistributableNames";
        public const string FSM_STATUS_APPLY_CATALOG_PACK_RESOLVE_IMAGES = "ApplyCatalogPackResolveImages";
        public const string FSM_STATUS_APPLY_CATALOG_PACK_SUCCESS = "ApplyCatalogPackSuccess";
        public const string FSM_STATUS_DEPLOY_ACTIVATE_IOM = "DeployActivateIOM";
        public const string FSM_STATUS_DEPLOY_ACTIVATE_LOCAL_FI = "DeployActivateLocalFI";
        public const string FSM_STATUS_DEPLOY_ACTIVATE_REMOTE_FI = "DeployActivateRemoteFI";
        public const string FSM_STATUS_DEPLOY_ACTIVATE_FENVEZO = "DeployActivateFENVEZO";
        public const string FSM_STATUS_DEPLOY_BEGIN = "DeployBegin";
        public const string FSM_STATUS_DEPLOY_COPY_ALL_IMAGES_TO_PEER = "DeployCopyAllImagesToPeer";
        public const string FSM_STATUS_DEPLOY_DOWNLOAD_IMAGES = "DeployDownloadImages";
        public const string FSM_STATUS_DEPLOY_FAIL = "DeployFail";
        public const string FSM_STATUS_DEPLOY_INTERNAL_BACKUP = "DeployInternalBackup";
        public const string FSM_STATUS_DEPLOY_POLL_ACTIVATE_OF_IOM = "DeployPollActivateOfIOM";
        public const string FSM_STATUS_DEPLOY_POLL_ACTIVATE_OF_LOCAL_FI = "DeployPollActivateOfLocalFI";
        public const string FSM_STATUS_DEPLOY_POLL_ACTIVATE_OF_REMOTE_FI = "DeployPollActivateOfRemoteFI";
        public const string FSM_STATUS_DEPLOY_POLL_ACTIVATE_OF_FENVEZO = "DeployPollActivateOfFENVEZO";
        public const string FSM_STATUS_DEPLOY_POLL_INTERNAL_BACKUP = "DeployPollInternalBackup";
        public const string FSM_STATUS_DEPLOY_POLL_UPDATE_OF_IOM = "DeployPollUpdateOfIOM";
        public const string FSM_STATUS_DEPLOY_POLL_WAIT_FOR_USER_ACK = "DeployPollWaitForUserAck";
        public const string FSM_STATUS_DEPLOY_RESOLVE_DISTRIBUTABLE = "DeployResolveDistributable";
        public const string FSM_STATUS_DEPLOY_RESOLVE_DISTRIBUTABLE_NAMES = "DeployResolveDistributableNames";
        public const string FSM_STATUS_DEPLOY_RESOLVE_IMAGES = "DeployResolveImages";
        public const string FSM_STATUS_DEPLOY_SUCCESS = "DeploySuccess";
        public const string FSM_STATUS_DEPLOY_UPDATE_IOM = "DeployUpdateIOM";
        public const string FSM_STATUS_DEPLOY_WAIT_FOR_DEPLOY = "DeployWaitForDeploy";
        public const string FSM_STATUS_DEPLOY_WAIT_FOR_USER_ACK = "DeployWaitForUserAck";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// The OPER_STATE_* values form the allowed-value list handed to OperStateMeta, and the
        /// STATE_* values form the list handed to StateMeta, so renaming or removing one of them
        /// also changes that metadata.
        /// </summary>
        public const string OPER_STATE_FAILED = "failed";
        public const string OPER_STATE_IN_PROGRESS = "in-progress";
        public const string OPER_STATE_PENDING_USER_ACK = "pending-user-ack";
        public const string OPER_STATE_READY = "ready";
        public const string OPER_STATE_SCHEDULED = "scheduled";
        public const string OPER_STATE_START_PENDING_EXT_PERMISSION = "start-pending-ext-permission";
        public const string STATE_COMPATIBLE = "compatible";
        public const string STATE_INCOMPATIBLE = "incompatible";
        public const string STATE_MULTIPLE_RELEASES = "multiple-releases";
        public const string STATE_SAME_RELEASE = "same-release";
        public const string STATE_UNKNOWN = "unknown";
    #endregion



        /// <summary>
        /// Dn metadata. In Dirty mode WriteXml writes dn only when dirtyMask0 shares a bit with
        /// DnMeta.Mask, so that mask and the bits MarkDirty sets decide together whether dn is
        /// emitted.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.InputOutput, 0, 256, null, new string[] {  }, new string[] {
            "0-4294967295"
        });


        /// <summary>
        /// Restricts OperState to the six OPER_STATE_* strings. WriteXml writes operState only
        /// under WriteXmlOption.All, so it never appears in Dirty output.
        /// </summary>
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.InputOutput, null, null, null, new string[] { OPER_STATE_FAILED, OPER_STATE_IN_PROGRESS, OPER_STATE_PENDING_USER_ACK, OPER_STATE_READY, OPER_STATE_SCHEDULED, OPER_STATE_START_PENDING_EXT_PERMISSION }, new string[] {
            "0-4294967295"
        });


        /// <summary>
        /// Rn metadata, built like DnMeta. RnMeta.Mask is the bit WriteXml tests before writing rn
        /// in Dirty mode.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.InputOutput, 0, 256, null, new string[] {  }, new string[] {
            "0-4294967295"
        });


        /// <summary>
        /// The pattern takes up to four comma-terminated entries followed by at most one final
        /// entry, each entry one of none, del, mod, addchild or cascade; for example
        /// "del,mod,cascade" matches as "del," and "mod," then "cascade". This meta names
        /// Version302a while the other properties name Version211a. LoadFromXml stores sacl without
        /// applying this pattern.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.InputOutput, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {
            "0-4294967295"
        });


        /// <summary>
        /// Restricts State to the five STATE_* strings; like OperState it is written only under
        /// WriteXmlOption.All.
        /// </summary>
        public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.InputOutput, null, null, null, new string[] { STATE_COMPATIBLE, STATE_INCOMPATIBLE, STATE_MULTIPLE_RELEASES, STATE_SAME_RELEASE, STATE_UNKNOWN }, new string[] {
            "0-4294967295"
        });


        /// <summary>
        /// The pattern takes up to three comma-terminated entries and one final entry drawn from
        /// removed, created, modified and deleted, e.g. "created,modified". Unlike the other
        /// properties this one uses AccessType.Counter, and StatusMeta.Mask gates writing status in
        /// Dirty mode.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Counter, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {
            "0-4294967295"
        });



        /// <summary>
        /// Meta.XmlTag supplies the element name for the one-argument WriteXml overload. The third
        /// string equals what MakeRn returns, the first array lists eight class names, the second
        /// holds the same three strings as AccessPrivilege, and the last array lists all six
        /// property metas declared above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareSystem", "firmwareSystem", "fw-system", _VersionMeta.Version211a, UcsMoMeta.AccessType.InputOutput, new  string[] { "EventInst", "FaultInst", "FirmwareAck", "FirmwareHost", "FirmwareInfra", "FirmwareSystemCompCheckResult", "FirmwareSystemFsm", "FirmwareSystemFsmTask" }, new string[] { "admin", "ls-config-policy", "ls-server-policy" }, new UcsPropertyMeta[] { DnMeta, OperStateMeta, RnMeta, SaclMeta, StateMeta, StatusMeta });


        /// <summary>
        /// 1 &lt;&lt; 4 is 16. ChildAction has no entry in Meta's property list, so its dirty bit
        /// is this local constant rather than a meta Mask.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = (uint)(1 << 4);

        /// <summary>
        /// 31 is binary 11111, bits 0 through 4, which includes FLD_MASK0_CHILDACTION (16).
        /// </summary>
        const uint FLD_MASK0 = 31u;

        /// <summary>
        /// Backing fields filled only by LoadFromXml, apart from childAction, which the ChildAction
        /// setter can also change; string fields keep the attribute text exactly as read.
        /// </summary>
        private string childAction;
        private string fsmDescr;
        private string fsmFlags;
        private string fsmPrev;
        /// <summary>
        /// fsmProgr and fsmTry are parsed with XmlConvert.ToByte, so an attribute such as "300" or
        /// "abc" throws inside LoadFromXml, lands in xtraProperty instead, and leaves the field at
        /// its previous value (0 on a fresh object).
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string operState;
        private string sacl;
        private string state;

        /// <summary>
        /// Assigns the whole mask instead of OR-ing it in, so bits 0 through 4 all become set and
        /// any bit above bit 4 that was set earlier is cleared.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Public, static and writable, holding the same three strings as the array passed to Meta;
        /// the two are separate array instances, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-config-policy", "ls-server-policy" };

        /// <summary>
        /// The only settable property in the class. The setter ORs bit 16 into dirtyMask0 before
        /// storing, so a later Dirty-mode WriteXml emits childAction even when the new value equals
        /// the old one.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; }
        }

        /// <summary>
        /// This and the other FSM properties are getters only and protected internal; their values
        /// arrive only through LoadFromXml and leave only through WriteXml under
        /// WriteXmlOption.All.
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
        /// Returns the byte parsed from the fsmProgr attribute, 0 if that attribute was absent or
        /// failed to parse.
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
        /// OperState, Sacl and State are public read-only views, unlike the protected internal FSM
        /// properties; none of them sets a dirty bit.
        /// </summary>
        public string OperState
        {
            get
            {
                return this.operState;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string State
        {
            get
            {
                return this.state;
            }
        }

        /// <summary>
        /// Casts to UcsBase before adding, so passing a ManagedObject that is not a UcsBase throws
        /// InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses Meta.XmlTag as the element name and delegates everything else to the overload
        /// below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, Meta.XmlTag, option);
        }
        /// <summary>
        /// Three behaviours follow from the option. All writes every attribute. Dirty writes
        /// nothing unless IsDirty is true, and then only childAction, dn, rn, status and extra
        /// properties whose bits are set in dirtyMask0. Any other option writes those five
        /// mask-gated groups unconditionally but skips every attribute that requires All.
        /// Attributes come out in alphabetical order of their names, and children are written last.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement means a clean object produces no element at all,
            // not an empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Checked against the local constant 16 rather than a meta Mask, so only the
            // ChildAction setter or MarkDirty can make this true.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)))
                w.WriteAttributeString(DumpText.ChildAction, this.childAction);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & DnMeta.Mask)))
                w.WriteAttributeString(DumpText.Dn, this.dn);

            // The FSM fields, operState, sacl and state have no dirty bits, so they are written
            // only for a full dump and never in Dirty or other modes.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString(DumpText.FsmDescr, this.fsmDescr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString(DumpText.FsmFlags, this.fsmFlags);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString(DumpText.FsmPrev, this.fsmPrev);

            // XmlConvert.ToString gives culture-invariant digits, so an fsmProgr of 45 is written
            // as "45", matching what XmlConvert.ToByte reads back.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString(DumpText.FsmProgr, XmlConvert.ToString(this.fsmProgr));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString(DumpText.FsmRmtInvErrCode, this.fsmRmtInvErrCode);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString(DumpText.FsmRmtInvErrDescr, this.fsmRmtInvErrDescr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString(DumpText.FsmRmtInvRslt, this.fsmRmtInvRslt);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString(DumpText.FsmStageDescr, this.fsmStageDescr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString(DumpText.FsmStamp, this.fsmStamp);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString(DumpText.FsmStatus, this.fsmStatus);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString(DumpText.FsmTry, XmlConvert.ToString(this.fsmTry));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString(DumpText.OperState, this.operState);

            // rn sits between operState and sacl to keep the alphabetical attribute order.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & RnMeta.Mask)))
                w.WriteAttributeString(DumpText.Rn, this.rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString(DumpText.Sacl, this.sacl);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString(DumpText.State, this.state);

            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & StatusMeta.Mask)))
                w.WriteAttributeString(DumpText.Status, this.status);
            // Each extra key is written with its first character lowered, reversing the
            // FirstCharUpper applied in LoadFromXml; an attribute "fooBar" is stored under
            // "FooBar" and written back as "fooBar".
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & (uint)UcsMoMeta.CommonProperties.XtraProperty))
            {
                foreach (string p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), xtraProperty[p]);
                }
            }
            // Children are written before WriteEndElement so they nest inside this element, and
            // the same option is passed down to them.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first, then child elements, and stops after consuming this element's
        /// end tag, which lets a parent's read loop carry on at the next sibling. Fields are
        /// assigned directly, so loading sets no dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle =  null)
        {
            // IsEmptyElement must be captured while the reader is still on the element; once
            // MoveToNextAttribute moves onto an attribute node it reports false.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // each child below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // The try sits inside the attribute loop, so one bad attribute does not stop the
                // remaining attributes from being read.
                try
                {
                    switch (r.Name)
                    {
                        case DumpText.ChildAction:
                            this.childAction = r.Value;
                            break;
                        case DumpText.Dn:
                            this.dn = r.Value;
                            break;
                        case DumpText.FsmDescr:
                            this.fsmDescr = r.Value;
                            break;
                        case DumpText.FsmFlags:
                            this.fsmFlags = r.Value;
                            break;
                        case DumpText.FsmPrev:
                            this.fsmPrev = r.Value;
                            break;
                        // ToByte throws FormatException for non-numeric text and OverflowException
                        // above 255; both are caught below.
                        case DumpText.FsmProgr:
                            this.fsmProgr = XmlConvert.ToByte(r.Value);
                            break;
                        case DumpText.FsmRmtInvErrCode:
                            this.fsmRmtInvErrCode = r.Value;
                            break;
                        case DumpText.FsmRmtInvErrDescr:
                            this.fsmRmtInvErrDescr = r.Value;
                            break;
                        case DumpText.FsmRmtInvRslt:
                            this.fsmRmtInvRslt = r.Value;
                            break;
                        case DumpText.FsmStageDescr:
                            this.fsmStageDescr = r.Value;
                            break;
                        case DumpText.FsmStamp:
                            this.fsmStamp = r.Value;
                            break;
                        case DumpText.FsmStatus:
                            this.fsmStatus = r.Value;
                            break;
                        case DumpText.FsmTry:
                            this.fsmTry = XmlConvert.ToByte(r.Value);
                            break;
                        case DumpText.OperState:
                            this.operState = r.Value;
                            break;
                        case DumpText.Rn:
                            this.rn = r.Value;
                            break;
                        case DumpText.Sacl:
                            this.sacl = r.Value;
                            break;
                        case DumpText.State:
                            this.state = r.Value;
                            break;
                        case DumpText.Status:
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept with their first
                            // character raised so WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // On a failed parse the raw text is kept in xtraProperty under the capitalised
                    // name and the typed field is left unchanged.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // For an element like <firmwareSystem .../> there is no end tag to consume, so the
            // method returns with the reader still on the last attribute.
            if (empty)
                return;
            // Only EndElement and Element nodes matter here; text, whitespace and comment nodes
            // between children are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is created from its element name and added before its own
                    // LoadFromXml runs; that call reads up to the child's end tag, so this loop
                    // next sees the following sibling or this element's end tag.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Returns the same fixed string given to Meta, so every instance of this class has the one
        /// rn "fw-system" and takes no naming arguments.
        /// </summary>
        public static string MakeRn()
        {
            return "fw-system";
        }
    }
}
