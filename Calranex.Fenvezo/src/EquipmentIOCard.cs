/*
 * Models an IO card as a managed object. String constants name the values each attribute may hold,
 * static UcsPropertyMeta and UcsMoMeta objects describe the attributes and the class, and private
 * fields hold one instance's values. LoadFromXml fills the fields directly from an element's
 * attributes, keeps unknown or unparsable attributes in xtraProperty, and builds child objects
 * through ClassFactory. Only six properties have setters, and each sets its own bit in dirtyMask0;
 * MarkDirty sets every bit. WriteXml reads that mask in Dirty mode to emit only changed
 * attributes, emits a writable subset in other modes, and emits everything for All, together with
 * the dn, rn, status, child and xtraProperty members this class uses but does not declare.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    
    using System.Xml;

    using Calranex.Ucs.Core;


    /// <summary>
    /// EquipmentIOCard is IO Module.
    /// </summary>
    public class EquipmentIOCard : FenvezoManagedObject
    {
        /// <summary>
        /// These three values match, in order, the list given to AdminPeerPowerStateMeta. They also
        /// share their text with the ADMIN_POWER_STATE constants, so a value alone does not tell
        /// which of the two attributes it came from. The AdminPeerPowerState setter stores any
        /// string without comparing it to these constants.
        /// </summary>
        public const string ADMIN_PEER_POWER_STATE_CYCLE_IMMEDIATE = "cycle-immediate";
        public const string ADMIN_PEER_POWER_STATE_CYCLE_WAIT = "cycle-wait";
        public const string ADMIN_PEER_POWER_STATE_POLICY = "policy";
        /// <summary>
        /// Same three strings as the peer constants above. AdminPowerStateMeta lists them as
        /// literals rather than through these constants, so editing a value here does not change
        /// the metadata.
        /// </summary>
        public const string ADMIN_POWER_STATE_CYCLE_IMMEDIATE = "cycle-immediate";
        public const string ADMIN_POWER_STATE_CYCLE_WAIT = "cycle-wait";
        public const string ADMIN_POWER_STATE_POLICY = "policy";
        /// <summary>
        /// AdminStateMeta is built from these constants, apart from its first entry, which is the
        /// literal "acknowledged" and equals ADMIN_STATE_ACKNOWLEDGED. Renaming any other value
        /// here therefore changes the metadata too.
        /// </summary>
        public const string ADMIN_STATE_ACKNOWLEDGED = "acknowledged";
        public const string ADMIN_STATE_AUTO_ACKNOWLEDGE = "auto-acknowledge";
        public const string ADMIN_STATE_DECOMMISSION = "decommission";
        public const string ADMIN_STATE_DISABLE_PORT_CHANNEL = "disable-port-channel";
        public const string ADMIN_STATE_ENABLE_PORT_CHANNEL = "enable-port-channel";
        public const string ADMIN_STATE_RE_ACKNOWLEDGE = "re-acknowledge";
        public const string ADMIN_STATE_REMOVE = "remove";
        /// <summary>
        /// ChassisIdMeta lists this string alongside the range "0-255", whose upper end equals
        /// byte.MaxValue. chassisId is stored as a plain string, so numeric text and "N/A" fit the
        /// field equally.
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";
        /// <summary>
        /// These nine values match ConfigStateMeta's list in order, and configState is filled only
        /// by LoadFromXml. CONFIG_STATE_ACKNOWLEDGED has the same text as ADMIN_STATE_ACKNOWLEDGED,
        /// so a check on the value must also know which attribute it was read from.
        /// </summary>
        public const string CONFIG_STATE_ACK_IN_PROGRESS = "ack-in-progress";
        public const string CONFIG_STATE_ACKNOWLEDGED = "acknowledged";
        public const string CONFIG_STATE_AUTO_ACK = "auto-ack";
        public const string CONFIG_STATE_EVALUATION = "evaluation";
        public const string CONFIG_STATE_OK = "ok";
        public const string CONFIG_STATE_REMOVING = "removing";
        public const string CONFIG_STATE_UN_ACKNOWLEDGED = "un-acknowledged";
        public const string CONFIG_STATE_UN_INITIALIZED = "un-initialized";
        public const string CONFIG_STATE_UNSUPPORTED_CONNECTIVITY = "unsupported-connectivity";
        /// <summary>
        /// These seven values also appear in DiscoveryMeta. DISCOVERY_UNSUPPORTED_CONNECTIVITY has
        /// the same text as CONFIG_STATE_UNSUPPORTED_CONNECTIVITY, and DISCOVERY_UNKNOWN has the
        /// same text as the other ..._UNKNOWN constants in this class.
        /// </summary>
        public const string DISCOVERY_AUTO_UPGRADING = "auto-upgrading";
        public const string DISCOVERY_DISCOVERED = "discovered";
        public const string DISCOVERY_OFFLINE = "offline";
        public const string DISCOVERY_ONLINE = "online";
        public const string DISCOVERY_PINGLOST = "pinglost";
        public const string DISCOVERY_UNKNOWN = "unknown";
        public const string DISCOVERY_UNSUPPORTED_CONNECTIVITY = "unsupported-connectivity";
        /// <summary>
        /// Both FE timestamp constants hold the word "never", the only named value in
        /// FeOfflineTsMeta and FeReadyTsMeta. Any other text in those fields is kept exactly as the
        /// XML carried it, with no parsing.
        /// </summary>
        public const string FE_OFFLINE_TS_NEVER = "never";
        public const string FE_READY_TS_NEVER = "never";
        /// <summary>
        /// The FSM_PREV set and the FSM_STATUS set further down hold identical strings, pair by
        /// pair. No metadata in this class refers to either set. fsmPrev and fsmStatus are filled
        /// only by LoadFromXml and are written only when WriteXml runs with All.
        /// </summary>
        public const string FSM_PREV_EVACUATE_BEGIN = "EvacuateBegin";
        public const string FSM_PREV_EVACUATE_EXECUTE = "EvacuateExecute";
        public const string FSM_PREV_EVACUATE_FAIL = "EvacuateFail";
        public const string FSM_PREV_EVACUATE_SUCCESS = "EvacuateSuccess";
        public const string FSM_PREV_FE_CONN_BEGIN = "FeConnBegin";
        public const string FSM_PREV_FE_CONN_CONFIGURE_END_POINT = "FeConnConfigureEndPoint";
        public const string FSM_PREV_FE_CONN_CONFIGURE_SW_MGMT_END_POINT = "FeConnConfigureSwMgmtEndPoint";
        public const string FSM_PREV_FE_CONN_CONFIGURE_VIF_NS = "FeConnConfigureVifNs";
        public const string FSM_PREV_FE_CONN_DISCOVER_CHASSIS = "FeConnDiscoverChassis";
        public const string FSM_PREV_FE_CONN_ENABLE_CHASSIS = "FeConnEnableChassis";
        public const string FSM_PREV_FE_CONN_FAIL = "FeConnFail";
        public const string FSM_PREV_FE_CONN_SUCCESS = "FeConnSuccess";
        public const string FSM_PREV_FE_PRESENCE_BEGIN = "FePresenceBegin";
        public const string FSM_PREV_FE_PRESENCE_CHECK_LICENSE = "FePresenceCheckLicense";
        public const string FSM_PREV_FE_PRESENCE_CONFIG_CHASSIS_ID = "FePresenceConfigChassisId";
        public const string FSM_PREV_FE_PRESENCE_FAIL = "FePresenceFail";
        public const string FSM_PREV_FE_PRESENCE_IDENTIFY = "FePresenceIdentify";
        public const string FSM_PREV_FE_PRESENCE_SUCCESS = "FePresenceSuccess";
        public const string FSM_PREV_RESET_CMC_BEGIN = "ResetCmcBegin";
        public const string FSM_PREV_RESET_CMC_EXECUTE = "ResetCmcExecute";
        public const string FSM_PREV_RESET_CMC_FAIL = "ResetCmcFail";
        public const string FSM_PREV_RESET_CMC_SUCCESS = "ResetCmcSuccess";
        public const string FSM_PREV_RESET_EVACUATE_BEGIN = "ResetEvacuateBegin";
        public const string FSM_PREV_RESET_EVACUATE_EXECUTE = "ResetEvacuateExecute";
        public const string FSM_PREV_RESET_EVACUATE_FAIL = "ResetEvacuateFail";
        public const string FSM_PREV_RESET_EVACUATE_SUCCESS = "ResetEvacuateSuccess";
        public const string FSM_PREV_RESET_IOM_BEGIN = "ResetIomBegin";
        public const string FSM_PREV_RESET_IOM_EXECUTE = "ResetIomExecute";
        public const string FSM_PREV_RESET_IOM_FAIL = "ResetIomFail";
        public const string FSM_PREV_RESET_IOM_SUCCESS = "ResetIomSuccess";
        public const string FSM_PREV_RESET_PEER_CMC_BEGIN = "ResetPeerCmcBegin";
        public const string FSM_PREV_RESET_PEER_CMC_EXECUTE = "ResetPeerCmcExecute";
        public const string FSM_PREV_RESET_PEER_CMC_FAIL = "ResetPeerCmcFail";
        public const string FSM_PREV_RESET_PEER_CMC_SUCCESS = "ResetPeerCmcSuccess";
        /// <summary>
        /// The mux-offline values begin with a lower-case letter, unlike the rest of this set.
        /// String equality in C# is ordinal and case-sensitive, so "MuxOfflineBegin" would not
        /// match this constant.
        /// </summary>
        public const string FSM_PREV_MUX_OFFLINE_BEGIN = "muxOfflineBegin";
        public const string FSM_PREV_MUX_OFFLINE_CLEANUP_ENTRIES = "muxOfflineCleanupEntries";
        public const string FSM_PREV_MUX_OFFLINE_FAIL = "muxOfflineFail";
        public const string FSM_PREV_MUX_OFFLINE_SUCCESS = "muxOfflineSuccess";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// These are error codes that fsmRmtInvErrCode may carry. The casing after the ERR- prefix
        /// varies (compare "ERR-DNLD-no-file" with "ERR-create-user"), so each code must be matched
        /// as an exact string. FSM_RMT_INV_ERR_CODE_NONE ("none") is the only one without the
        /// prefix.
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
        /// <summary>
        /// This value contains two hyphens in a row before "in-progress". A comparison built by
        /// hand rather than through this constant has to reproduce them exactly.
        /// </summary>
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
        /// Shares the word "never" with the FE timestamp constants. fsmStamp has no PropertyMeta
        /// entry in Meta, so this constant is the only place in the class that names one of its
        /// values.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Each constant here has the same text as the FSM_PREV constant with the same suffix. For
        /// example, FSM_STATUS_RESET_IOM_FAIL and FSM_PREV_RESET_IOM_FAIL both hold "ResetIomFail",
        /// so one stage name can be tested against either field.
        /// </summary>
        public const string FSM_STATUS_EVACUATE_BEGIN = "EvacuateBegin";
        public const string FSM_STATUS_EVACUATE_EXECUTE = "EvacuateExecute";
        public const string FSM_STATUS_EVACUATE_FAIL = "EvacuateFail";
        public const string FSM_STATUS_EVACUATE_SUCCESS = "EvacuateSuccess";
        public const string FSM_STATUS_FE_CONN_BEGIN = "FeConnBegin";
        public const string FSM_STATUS_FE_CONN_CONFIGURE_END_POINT = "FeConnConfigureEndPoint";
        public const string FSM_STATUS_FE_CONN_CONFIGURE_SW_MGMT_END_POINT = "FeConnConfigureSwMgmtEndPoint";
        public const string FSM_STATUS_FE_CONN_CONFIGURE_VIF_NS = "FeConnConfigureVifNs";
        public const string FSM_STATUS_FE_CONN_DISCOVER_CHASSIS = "FeConnDiscoverChassis";
        public const string FSM_STATUS_FE_CONN_ENABLE_CHASSIS = "FeConnEnableChassis";
        public const string FSM_STATUS_FE_CONN_FAIL = "FeConnFail";
        public const string FSM_STATUS_FE_CONN_SUCCESS = "FeConnSuccess";
        public const string FSM_STATUS_FE_PRESENCE_BEGIN = "FePresenceBegin";
        public const string FSM_STATUS_FE_PRESENCE_CHECK_LICENSE = "FePresenceCheckLicense";
        public const string FSM_STATUS_FE_PRESENCE_CONFIG_CHASSIS_ID = "FePresenceConfigChassisId";
        public const string FSM_STATUS_FE_PRESENCE_FAIL = "FePresenceFail";
        public const string FSM_STATUS_FE_PRESENCE_IDENTIFY = "FePresenceIdentify";
        public const string FSM_STATUS_FE_PRESENCE_SUCCESS = "FePresenceSuccess";
        public const string FSM_STATUS_RESET_CMC_BEGIN = "ResetCmcBegin";
        public const string FSM_STATUS_RESET_CMC_EXECUTE = "ResetCmcExecute";
        public const string FSM_STATUS_RESET_CMC_FAIL = "ResetCmcFail";
        public const string FSM_STATUS_RESET_CMC_SUCCESS = "ResetCmcSuccess";
        public const string FSM_STATUS_RESET_EVACUATE_BEGIN = "ResetEvacuateBegin";
        public const string FSM_STATUS_RESET_EVACUATE_EXECUTE = "ResetEvacuateExecute";
        public const string FSM_STATUS_RESET_EVACUATE_FAIL = "ResetEvacuateFail";
        public const string FSM_STATUS_RESET_EVACUATE_SUCCESS = "ResetEvacuateSuccess";
        public const string FSM_STATUS_RESET_IOM_BEGIN = "ResetIomBegin";
        public const string FSM_STATUS_RESET_IOM_EXECUTE = "ResetIomExecute";
        public const string FSM_STATUS_RESET_IOM_FAIL = "ResetIomFail";
        public const string FSM_STATUS_RESET_IOM_SUCCESS = "ResetIomSuccess";
        public const string FSM_STATUS_RESET_PEER_CMC_BEGIN = "ResetPeerCmcBegin";
        public const string FSM_STATUS_RESET_PEER_CMC_EXECUTE = "ResetPeerCmcExecute";
        public const string FSM_STATUS_RESET_PEER_CMC_FAIL = "ResetPeerCmcFail";
        public const string FSM_STATUS_RESET_PEER_CMC_SUCCESS = "ResetPeerCmcSuccess";
        public const string FSM_STATUS_MUX_OFFLINE_BEGIN = "muxOfflineBegin";
        public const string FSM_STATUS_MUX_OFFLINE_CLEANUP_ENTRIES = "muxOfflineCleanupEntries";
        public const string FSM_STATUS_MUX_OFFLINE_FAIL = "muxOfflineFail";
        public const string FSM_STATUS_MUX_OFFLINE_SUCCESS = "muxOfflineSuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// MfgTimeMeta allows this word in addition to its timestamp pattern. A reader of MfgTime
        /// may therefore see either a timestamp-shaped string or "not-applicable", and whatever
        /// LoadFromXml received is stored unchecked.
        /// </summary>
        public const string MFG_TIME_NOT_APPLICABLE = "not-applicable";
        /// <summary>
        /// These three values match OperEvacStateMeta's list, and operEvacState is read-only in
        /// this class.
        /// </summary>
        public const string OPER_EVAC_STATE_DRAIN = "drain";
        public const string OPER_EVAC_STATE_FILL = "fill";
        public const string OPER_EVAC_STATE_UNKNOWN = "unknown";
        /// <summary>
        /// These are 31 values. The OPERABILITY set below repeats the same 31 strings in the same
        /// order, and OperStateMeta and OperabilityMeta each list them again as literals, so adding
        /// a state means changing all four places.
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
        /// Text identical to the OPER_STATE set above, for the operability attribute; either set of
        /// constants can test either field.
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
        /// These three values match PeerCommStatusMeta. PEER_COMM_STATUS_UNKNOWN shares its text
        /// with the other ..._UNKNOWN constants.
        /// </summary>
        public const string PEER_COMM_STATUS_CONNECTED = "connected";
        public const string PEER_COMM_STATUS_DISCONNECTED = "disconnected";
        public const string PEER_COMM_STATUS_UNKNOWN = "unknown";
        /// <summary>
        /// The PERF, PROCESSOR_THERMAL_STATE, THERMAL and VOLTAGE sets each hold the same nine
        /// strings, running from lower-non-recoverable through ok to upper-non-recoverable. Each of
        /// their metadata objects lists these nine literals in alphabetical order.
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
        /// These thirteen values are the same as in PowerMeta's list. POWER_NOT_SUPPORTED and
        /// POWER_UNKNOWN share their text with like-named constants of other sets.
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
        /// These 21 values match PresenceMeta's list in order. Several of them begin with
        /// "equipped", so a prefix test such as StartsWith("equipped") matches eleven of them, not
        /// only PRESENCE_EQUIPPED.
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
        /// The same nine strings as PERF and THERMAL. ProcessorThermalStateMeta uses its own
        /// literal copy of them.
        /// </summary>
        public const string PROCESSOR_THERMAL_STATE_LOWER_CRITICAL = "lower-critical";
        public const string PROCESSOR_THERMAL_STATE_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string PROCESSOR_THERMAL_STATE_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string PROCESSOR_THERMAL_STATE_NOT_SUPPORTED = "not-supported";
        public const string PROCESSOR_THERMAL_STATE_OK = "ok";
        public const string PROCESSOR_THERMAL_STATE_UNKNOWN = "unknown";
        public const string PROCESSOR_THERMAL_STATE_UPPER_CRITICAL = "upper-critical";
        public const string PROCESSOR_THERMAL_STATE_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string PROCESSOR_THERMAL_STATE_UPPER_NON_RECOVERABLE = "upper-non-recoverable";
        /// <summary>
        /// The two values in SideMeta. The side field has no setter and is written only for All.
        /// </summary>
        public const string SIDE_LEFT = "left";
        public const string SIDE_RIGHT = "right";
        /// <summary>
        /// These values are upper-case, unlike most values in this class. A lower-case "a" does not
        /// equal SWITCH_ID_A under ordinal comparison.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        /// <summary>
        /// The nine threshold strings again, listed in ThermalMeta as literals.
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
        /// The nine threshold strings again, for the voltage attribute and VoltageMeta.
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
        /// Describes adminPeerPowerState. The second argument is the attribute name that WriteXml
        /// and LoadFromXml use, and the first differs from it only in its leading capital. It is
        /// ReadWrite, like the other properties that have setters in this class. The CA2211
        /// suppression is needed because this is a visible static field that is not const. The
        /// readonly modifier keeps the reference fixed, but it does not fix the object it points
        /// to.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta AdminPeerPowerStateMeta = new UcsPropertyMeta("AdminPeerPowerState", "adminPeerPowerState", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"cycle-immediate",
                "cycle-wait",
                "policy",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// Describes adminPowerState. Its three literals equal the ADMIN_POWER_STATE constants, and
        /// it carries the same full uint range string, "0-4294967295", as most properties here.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta AdminPowerStateMeta = new UcsPropertyMeta("AdminPowerState", "adminPowerState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"cycle-immediate",
                "cycle-wait",
                "policy",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// Describes adminState as ReadWrite. Outside LoadFromXml, the AdminState setter is the
        /// only writer of the field. WriteXml emits the attribute whenever its dirty bit is set or
        /// the option is not Dirty.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"acknowledged",
                ADMIN_STATE_AUTO_ACKNOWLEDGE,
                ADMIN_STATE_DECOMMISSION,
                ADMIN_STATE_DISABLE_PORT_CHANNEL,
                ADMIN_STATE_ENABLE_PORT_CHANNEL,
                ADMIN_STATE_RE_ACKNOWLEDGE,
                ADMIN_STATE_REMOVE,
                }, new string[]{"0-4294967295",});
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta BaseAddrMeta = new UcsPropertyMeta("BaseAddr", "baseAddr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Describes chassisId as Internal. WriteXml writes it only under All, which matches its
        /// having no setter.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"N/A",
                }, new string[]{"0-255",});
        /// <summary>
        /// These nine literals are in the same order as the CONFIG_STATE constants. The attribute
        /// is Internal and read-only in this class.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"ack-in-progress",
                "acknowledged",
                "auto-ack",
                "evaluation",
                "ok",
                "removing",
                "un-acknowledged",
                "un-initialized",
                "unsupported-connectivity",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// These seven literals are in the same order as the DISCOVERY constants. discovery is
        /// written only for All.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta DiscoveryMeta = new UcsPropertyMeta("Discovery", "discovery", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"auto-upgrading",
                "discovered",
                "offline",
                "online",
                "pinglost",
                "unknown",
                "unsupported-connectivity",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// Describes the dn attribute, which this class reads into and writes from a dn field it
        /// does not declare. In Dirty mode WriteXml emits it only when bit 0x1 of dirtyMask0 is
        /// set.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The range string's upper end equals ulong.MaxValue, where most properties here use
        /// uint.MaxValue. The value is still stored as text, and "never" is its one named value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta FeOfflineTsMeta = new UcsPropertyMeta("FeOfflineTs", "feOfflineTs", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"never",
                }, new string[]{"0-18446744073709551615",});
        /// <summary>
        /// Same shape as FeOfflineTsMeta: a string whose only named value is "never", with a range
        /// up to ulong.MaxValue.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta FeReadyTsMeta = new UcsPropertyMeta("FeReadyTs", "feReadyTs", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"never",
                }, new string[]{"0-18446744073709551615",});
        /// <summary>
        /// Typed uint and marked Naming, the only such property here. It carries the range "1-2"
        /// where the others carry a full-width range. Meta's naming pattern "slot-[Id]" places this
        /// value in the rn, the same form MakeRn builds.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"1-2",});
        /// <summary>
        /// The pattern allows up to 16 characters taken from letters, digits, hyphen, dot, colon
        /// and underscore. An empty string also fits, because the count starts at 0.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta LcNameMeta = new UcsPropertyMeta("LcName", "lcName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern is four digits, hyphen, two digits, hyphen, two digits, a letter T, then
        /// three colon-separated pairs of digits. An optional part, a dot followed by exactly three
        /// digits, may follow.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta LcTsMeta = new UcsPropertyMeta("LcTs", "lcTs", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The same timestamp pattern as LcTsMeta, with "not-applicable" listed as the one allowed
        /// word besides it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta MfgTimeMeta = new UcsPropertyMeta("MfgTime", "mfgTime", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Internal, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[]{"not-applicable",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// Same shape as PartNumber, Revision, Serial, Vendor and Vid: an Internal string with 0
        /// and 510 in the two slots where BaseAddr, Dn, PeerDn and Rn carry 0 and 256.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Three literals equal to the OPER_EVAC_STATE constants. This attribute and AdminStateMeta
        /// share the same version argument.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta OperEvacStateMeta = new UcsPropertyMeta("OperEvacState", "operEvacState", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"drain",
                "fill",
                "unknown",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// Declared typeof(string[]) because the field is an array. The pattern accepts up to
        /// twelve names each followed by a comma and then one optional final name, so at most
        /// thirteen. For example, "inoperable,voltage" matches as "inoperable," plus "voltage".
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta OperQualifierMeta = new UcsPropertyMeta("OperQualifier", "operQualifier", typeof(string[]), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|not-applicable|thermal|inoperable|voltage|perf|power|removed|fabric-port-problem|post-failure|server-port-problem|fabricpc-link-auto-ack-blocked|backplane-port-problem),){0,12}(defaultValue|not-applicable|thermal|inoperable|voltage|perf|power|removed|fabric-port-problem|post-failure|server-port-problem|fabricpc-link-auto-ack-blocked|backplane-port-problem){0,1}", new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Accepts up to 256 characters from letters, digits, space and the punctuation listed. It
        /// excludes double and single quotes, backslash, angle brackets, equals, caret and
        /// backtick.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta OperQualifierReasonMeta = new UcsPropertyMeta("OperQualifierReason", "operQualifierReason", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The 31 OPER_STATE strings as literals. operState is Internal and only LoadFromXml sets
        /// it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"accessibility-problem",
                "auto-upgrade",
                "backplane-port-problem",
                "bios-post-timeout",
                "chassis-limit-exceeded",
                "config",
                "decomissioning",
                "degraded",
                "disabled",
                "discovery",
                "discovery-failed",
                "equipment-problem",
                "fabric-conn-problem",
                "fabric-unsupported-conn",
                "identify",
                "identity-unestablishable",
                "inoperable",
                "link-activate-blocked",
                "malformed-fru",
                "not-supported",
                "operable",
                "peer-comm-problem",
                "performance-problem",
                "post-failure",
                "power-problem",
                "powered-off",
                "removed",
                "thermal-problem",
                "unknown",
                "upgrade-problem",
                "voltage-problem",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// The same 31 literals as OperStateMeta, for the operability attribute.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"accessibility-problem",
                "auto-upgrade",
                "backplane-port-problem",
                "bios-post-timeout",
                "chassis-limit-exceeded",
                "config",
                "decomissioning",
                "degraded",
                "disabled",
                "discovery",
                "discovery-failed",
                "equipment-problem",
                "fabric-conn-problem",
                "fabric-unsupported-conn",
                "identify",
                "identity-unestablishable",
                "inoperable",
                "link-activate-blocked",
                "malformed-fru",
                "not-supported",
                "operable",
                "peer-comm-problem",
                "performance-problem",
                "post-failure",
                "power-problem",
                "powered-off",
                "removed",
                "thermal-problem",
                "unknown",
                "upgrade-problem",
                "voltage-problem",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// An Internal string with 0 and 510 in the same slots as ModelMeta. It shares its version
        /// argument with VidMeta.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta PartNumberMeta = new UcsPropertyMeta("PartNumber", "partNumber", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Three literals equal to the PEER_COMM_STATUS constants.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta PeerCommStatusMeta = new UcsPropertyMeta("PeerCommStatus", "peerCommStatus", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"connected",
                "disconnected",
                "unknown",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// Same 0 and 256 slots as DnMeta. peerDn is only read from XML and is written only for
        /// All.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The nine threshold literals for perf.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta PerfMeta = new UcsPropertyMeta("Perf", "perf", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"lower-critical",
                "lower-non-critical",
                "lower-non-recoverable",
                "not-supported",
                "ok",
                "unknown",
                "upper-critical",
                "upper-non-critical",
                "upper-non-recoverable",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// The thirteen POWER literals in alphabetical order.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta PowerMeta = new UcsPropertyMeta("Power", "power", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"degraded",
                "error",
                "failed",
                "not-supported",
                "off",
                "offduty",
                "offline",
                "ok",
                "on",
                "online",
                "power-save",
                "test",
                "unknown",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// The 21 PRESENCE literals in the same order as the constants.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"empty",
                "equipped",
                "equipped-deprecated",
                "equipped-disc-error",
                "equipped-disc-in-progress",
                "equipped-disc-not-started",
                "equipped-disc-unknown",
                "equipped-identity-unestablishable",
                "equipped-not-primary",
                "equipped-slave",
                "equipped-unsupported",
                "equipped-with-malformed-fru",
                "inaccessible",
                "mismatch",
                "mismatch-identity-unestablishable",
                "mismatch-slave",
                "missing",
                "missing-slave",
                "not-supported",
                "unauthorized",
                "unknown",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// The nine threshold literals again. This metadata shares its version argument with
        /// SaclMeta.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta ProcessorThermalStateMeta = new UcsPropertyMeta("ProcessorThermalState", "processorThermalState", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"lower-critical",
                "lower-non-critical",
                "lower-non-recoverable",
                "not-supported",
                "ok",
                "unknown",
                "upper-critical",
                "upper-non-critical",
                "upper-non-recoverable",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// An Internal string with 0 and 510 in the same slots as ModelMeta.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Describes the rn attribute. In Dirty mode WriteXml emits rn only when bit 0x2 of
        /// dirtyMask0 is set. MakeRn produces the "slot-[Id]" form named in Meta.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern allows up to four names each followed by a comma and then one optional name,
        /// so at most five of none, del, mod, addchild and cascade. For example, "del,mod" fits.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// An Internal string with 0 and 510 in the same slots as ModelMeta.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Two literals equal to SIDE_LEFT and SIDE_RIGHT.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta SideMeta = new UcsPropertyMeta("Side", "side", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"left",
                "right",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// ReadWrite, although this class has no setter for status. The pattern allows up to four
        /// of removed, created, modified and deleted, such as "created,modified". WriteXml checks
        /// bit 0x4 for it in Dirty mode.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Three literals equal to the SWITCH_ID constants, including the upper-case "NONE".
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"A",
                "B",
                "NONE",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// The nine threshold literals for thermal.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"lower-critical",
                "lower-non-critical",
                "lower-non-recoverable",
                "not-supported",
                "ok",
                "unknown",
                "upper-critical",
                "upper-non-critical",
                "upper-non-recoverable",
                }, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern accepts up to nine names each followed by a comma and one optional final
        /// name, so at most ten. UpgradeStatus keeps the whole text as one string and does not
        /// split it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta UpgradeStatusMeta = new UcsPropertyMeta("UpgradeStatus", "upgradeStatus", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|unasserted|hw-change-detected|fw-change-detected|hw-incompatible|fw-incompatible|unsupported-hw-version|unsupported-fw-version|hw-change-success|fw-change-success),){0,9}(defaultValue|unasserted|hw-change-detected|fw-change-detected|hw-incompatible|fw-incompatible|unsupported-hw-version|unsupported-fw-version|hw-change-success|fw-change-success){0,1}", new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// ReadWrite and backed by the UsrLbl setter. It allows up to 32 characters from the same
        /// set as OperQualifierReasonMeta.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta UsrLblMeta = new UcsPropertyMeta("UsrLbl", "usrLbl", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,32}", new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// An Internal string with 0 and 510 in the same slots as ModelMeta.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// An Internal string with 0 and 510 in the same slots as ModelMeta; it shares a version
        /// argument with PartNumberMeta.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta VidMeta = new UcsPropertyMeta("Vid", "vid", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The nine threshold literals for voltage.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsPropertyMeta VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"lower-critical",
                "lower-non-critical",
                "lower-non-recoverable",
                "not-supported",
                "ok",
                "unknown",
                "upper-critical",
                "upper-non-critical",
                "upper-non-recoverable",
                }, new string[]{"0-4294967295",});

        /// <summary>
        /// Describes the class itself: the class name, the element name "equipmentIOCard" that the
        /// one-argument WriteXml passes, the naming pattern "slot-[Id]", Read access, sixteen child
        /// class names, six privilege names equal to AccessPrivilege, and the forty property
        /// metadata objects above. Static field initializers run in text order, so every *Meta
        /// field referenced here is already set. Moving Meta above them would put nulls into the
        /// array.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentIOCard", "equipmentIOCard", "slot-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[]{"EquipmentBeaconLed",
                "EquipmentHealthLed",
                "EquipmentIOCardBaseFsm",
                "EquipmentIOCardBaseFsmTask",
                "EquipmentIOCardFsm",
                "EquipmentIOCardFsmTask",
                "EquipmentIOCardStats",
                "EquipmentIndicatorLed",
                "EquipmentLocatorLed",
                "EquipmentPOST",
                "EventInst",
                "FaultInst",
                "FaultSuppressTask",
                "FirmwareStatus",
                "MgmtController",
                "PortGroup",
                }, new string[]{"admin",
                "ls-network",
                "ls-network-policy",
                "pn-equipment",
                "pn-maintenance",
                "pn-policy",
                }, new UcsPropertyMeta[]{AdminPeerPowerStateMeta,
                AdminPowerStateMeta,
                AdminStateMeta,
                BaseAddrMeta,
                ChassisIdMeta,
                ConfigStateMeta,
                DiscoveryMeta,
                DnMeta,
                FeOfflineTsMeta,
                FeReadyTsMeta,
                IdMeta,
                LcNameMeta,
                LcTsMeta,
                MfgTimeMeta,
                ModelMeta,
                OperEvacStateMeta,
                OperQualifierMeta,
                OperQualifierReasonMeta,
                OperStateMeta,
                OperabilityMeta,
                PartNumberMeta,
                PeerCommStatusMeta,
                PeerDnMeta,
                PerfMeta,
                PowerMeta,
                PresenceMeta,
                ProcessorThermalStateMeta,
                RevisionMeta,
                RnMeta,
                SaclMeta,
                SerialMeta,
                SideMeta,
                StatusMeta,
                SwitchIdMeta,
                ThermalMeta,
                UpgradeStatusMeta,
                UsrLblMeta,
                VendorMeta,
                VidMeta,
                VoltageMeta,
                }
            );

        /// <summary>
        /// Bits 4 to 9 of dirtyMask0 track the attributes this class can set. Bits 0 to 3 are used
        /// for dn (0x1), rn (0x2), status (0x4) and the extra properties (0x8), as the checks in
        /// WriteXml show.
        /// </summary>
        const uint FLD_MASK0_ADMINPEERPOWERSTATE = (uint)0x1U << 4;
        const uint FLD_MASK0_ADMINPOWERSTATE = (uint)0x1U << 5;
        const uint FLD_MASK0_ADMINSTATE = (uint)0x1U << 6;
        const uint FLD_MASK0_CHILDACTION = (uint)0x1U << 7;
        /// <summary>
        /// Bit 8 is set only by the Id setter. LoadFromXml assigns id directly and leaves the bit
        /// as it was.
        /// </summary>
        const uint FLD_MASK0_ID = (uint)0x1U << 8;
        const uint FLD_MASK0_USRLBL = (uint)0x1U << 9;
        /// <summary>
        /// 0xF plus bits 4 to 9 gives 0x3FF (1023), which is every bit WriteXml tests. A new
        /// dirty-tracked attribute needs a new bit both here and in WriteXml.
        /// </summary>
        const uint FLD_MASK0 = 0xFU | FLD_MASK0_ADMINPEERPOWERSTATE | FLD_MASK0_ADMINPOWERSTATE | FLD_MASK0_ADMINSTATE | FLD_MASK0_CHILDACTION | FLD_MASK0_ID | FLD_MASK0_USRLBL;

        /// <summary>
        /// Assigns the mask rather than ORing into it, so the result does not depend on what was
        /// set before. After this call, WriteXml with Dirty emits dn, rn, status, the extra
        /// properties and all six settable attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only six of these fields change dirtyMask0 when set through their properties:
        /// adminPeerPowerState, adminPowerState, adminState, childAction, id and usrLbl.
        /// LoadFromXml assigns every field directly and leaves the mask alone.
        /// </summary>
        private string adminPeerPowerState;
        private string adminPowerState;
        private string adminState;
        private string baseAddr;
        private string chassisId;
        private string childAction;
        private string configState;
        private string discovery;
        private string feOfflineTs;
        private string feReadyTs;
        /// <summary>
        /// fltAggr, fsmProgr, fsmTry and id are the numeric fields. They are parsed with XmlConvert
        /// in LoadFromXml and written back with XmlConvert.ToString, so their text form does not
        /// depend on the current culture.
        /// </summary>
        private ulong fltAggr;
        private string fsmDescr;
        private string fsmFlags;
        private string fsmPrev;
        /// <summary>
        /// A byte, so XmlConvert.ToByte in LoadFromXml rejects anything above 255. A value such as
        /// "300" throws; the catch there stores it in xtraProperty under "FsmProgr", and fsmProgr
        /// keeps its earlier value.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        /// <summary>
        /// A byte, parsed the same way as fsmProgr. An out-of-range value also ends up in
        /// xtraProperty, under "FsmTry".
        /// </summary>
        private byte fsmTry;
        /// <summary>
        /// Defaults to 0 until it is set or loaded. MakeRn(0) would give "slot-0".
        /// </summary>
        private uint id;
        private string lcName;
        private string lcTs;
        private string mfgTime;
        private string model;
        private string operEvacState;
        /// <summary>
        /// Stays null until LoadFromXml sees an operQualifier attribute. WriteXml writes a null
        /// array as an empty attribute value.
        /// </summary>
        private string[] operQualifier;
        private string operQualifierReason;
        private string operState;
        private string operability;
        private string partNumber;
        private string peerCommStatus;
        private string peerDn;
        private string perf;
        private string power;
        private string presence;
        private string processorThermalState;
        private string revision;
        private string sacl;
        private string serial;
        private string side;
        private string switchId;
        private string thermal;
        private string upgradeStatus;
        private string usrLbl;
        private string vendor;
        private string vid;
        private string voltage;

        /// <summary>
        /// This property indicates the power state to which the peer of this card will be transitioned
        /// when the card's power-state is changed by the user.
        ///   cycle-immediate ... Power-cycle the peer if AdminPeerPowerState different from the actual power state of the peer.
        ///   cycle-wait      ... Wait until the user implicitly cycles the peer and then power the peer to the desired state.
        ///   policy (default)... Power the peer based on the current power state policy setting.
        /// </summary>
        public string AdminPeerPowerState
        {
            get
            {
                return this.adminPeerPowerState;
            }

            // Sets bit 4 so that WriteXml with Dirty includes this attribute. The string is stored
            // as given; nothing here compares it with the ADMIN_PEER_POWER_STATE values.
            set
            {
                this.adminPeerPowerState = value;
                dirtyMask0 |= FLD_MASK0_ADMINPEERPOWERSTATE;
            }
        }

        /// <summary>
        /// This property indicates the power state to which this card will be transitioned to
        /// when the card's power-state is changed by the user.
        ///   cycle-immediate ... Power-cycle the card now, if AdminPowerState different from the actual power state of the card.
        ///   cycle-wait      ... Wait until the user implicitly cycles the card and then power the card to the desired state.
        ///   policy (default)... Power the card based on the current power state policy setting.
        /// </summary>
        public string AdminPowerState
        {
            get
            {
                return this.adminPowerState;
            }

            // Sets bit 5. Any string is accepted, as with the peer setter.
            set
            {
                this.adminPowerState = value;
                dirtyMask0 |= FLD_MASK0_ADMINPOWERSTATE;
            }
        }

        /// <summary>
        /// A desired configuration state for the fabric extender.
        /// The valid options are as follows:
        ///  decommission -- Places an FEX in the removed state.
        ///                  The slot number can be reused by another FEX
        ///                  and the original FEX will be re-discovered
        ///                  under a new FEX number.
        ///  acknowledge -- Acknowledges a newly discovered FEX to make it functionable
        ///                 in the Unified Computing System. When acknowledged, fabric
        ///                 extender can have multiple uplinks to be operational.
        ///  auto-ack -- Multi-link mode only for FEX acknowledge purpose.
        ///  disable-port-channel -- Forcefully enter single-link mode with this fabric extender.
        ///  enable-port-channel (default) -- Able to support multi-link mode. This is default configuration
        ///                 as the auto-ack is disabled by default.
        ///  remove -- Removes a fabric-ext.
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            // Sets bit 6. A value outside AdminStateMeta's list is stored and written unchanged.
            set
            {
                this.adminState = value;
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            }
        }

        /// <summary>
        /// represents remote IP address used to talk to this endpoint
        /// </summary>
        public string BaseAddr
        {
            // Only LoadFromXml sets baseAddr, and WriteXml emits it only with All.
            get
            {
                return this.baseAddr;
            }
        }

        /// <summary>
        /// Enclosure ID
        /// </summary>
        public string ChassisId
        {
            // Set only by LoadFromXml. The value may be numeric text or CHASSIS_ID_N_A.
            get
            {
                return this.chassisId;
            }
        }

        /// <summary>
        /// protected internal, so it is visible within this assembly and to subclasses. It has no
        /// PropertyMeta entry in Meta, yet its setter marks bit 7, and WriteXml emits childAction
        /// in every mode except an unmarked Dirty.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            // Sets bit 7. This is the only tracked attribute whose property is not public.
            set
            {
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// reflects state of endpoint configuration to fabric interconnect
        ///  (how fabric interconnect sees this endpoint)
        /// </summary>
        public string ConfigState
        {
            // Set only by LoadFromXml. Compare the result against the CONFIG_STATE constants.
            get
            {
                return this.configState;
            }
        }

        /// <summary>
        /// Discovery
        /// </summary>
        public string Discovery
        {
            // Set only by LoadFromXml. Compare the result against the DISCOVERY constants.
            get
            {
                return this.discovery;
            }
        }

        /// <summary>
        /// Holds either timestamp text or FE_OFFLINE_TS_NEVER, exactly as received, with no parsing
        /// here.
        /// </summary>
        public string FeOfflineTs
        {
            get
            {
                return this.feOfflineTs;
            }
        }

        /// <summary>
        /// Same form as FeOfflineTs: timestamp text or "never".
        /// </summary>
        public string FeReadyTs
        {
            get
            {
                return this.feReadyTs;
            }
        }

        /// <summary>
        /// A ulong parsed from the fltAggr attribute. It is 0 until loaded. Text that
        /// XmlConvert.ToUInt64 rejects, such as "-1", leaves it unchanged and goes to xtraProperty.
        /// </summary>
        protected internal ulong FltAggr
        {
            get
            {
                return this.fltAggr;
            }
        }

        /// <summary>
        /// All the Fsm* properties are protected internal and read-only. LoadFromXml fills them,
        /// WriteXml emits them only for All, and none of them has a PropertyMeta entry in Meta.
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

        /// <summary>
        /// Compare the result with the FSM_PREV constants, or with the FSM_STATUS ones, which hold
        /// the same text.
        /// </summary>
        protected internal string FsmPrev
        {
            get
            {
                return this.fsmPrev;
            }
        }

        /// <summary>
        /// A byte from 0 to 255, parsed by XmlConvert.ToByte.
        /// </summary>
        protected internal byte FsmProgr
        {
            get
            {
                return this.fsmProgr;
            }
        }

        /// <summary>
        /// Compare the result with the FSM_RMT_INV_ERR_CODE constants; "none" is the value with no
        /// error.
        /// </summary>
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

        /// <summary>
        /// May hold FSM_STAMP_NEVER instead of a time.
        /// </summary>
        protected internal string FsmStamp
        {
            get
            {
                return this.fsmStamp;
            }
        }

        /// <summary>
        /// Compare the result with the FSM_STATUS constants.
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }

        /// <summary>
        /// A byte, parsed the same way as FsmProgr.
        /// </summary>
        protected internal byte FsmTry
        {
            get
            {
                return this.fsmTry;
            }
        }

        /// <summary>
        /// Id
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }

            // Sets bit 8. Nothing here checks the value against IdMeta's "1-2" range, and changing
            // id does not change rn; the new rn has to be produced with MakeRn.
            set
            {
                this.id = value;
                dirtyMask0 |= FLD_MASK0_ID;
            }
        }

        /// <summary>
        /// Filled only from XML. The text is expected to follow LcNameMeta's pattern, but it is not
        /// checked here.
        /// </summary>
        public string LcName
        {
            get
            {
                return this.lcName;
            }
        }

        /// <summary>
        /// Filled only from XML, in the timestamp form described by LcTsMeta.
        /// </summary>
        public string LcTs
        {
            get
            {
                return this.lcTs;
            }
        }

        /// <summary>
        /// Either timestamp text or MFG_TIME_NOT_APPLICABLE.
        /// </summary>
        public string MfgTime
        {
            get
            {
                return this.mfgTime;
            }
        }

        /// <summary>
        /// Model
        /// </summary>
        public string Model
        {
            // Filled only by LoadFromXml and written only for All.
            get
            {
                return this.model;
            }
        }

        /// <summary>
        /// This is logical evac state info: whether the IOM is running on a
        /// primary channel or a secondary channel.
        /// drain: The physical links the primary doesn't represent the logical state, 
        /// the current IOM is running on a secondary channel. 
        /// fill: The physical links the primary doesn't represent the logical state, 
        /// the current IOM is running on a primary channel. 
        /// </summary>
        public string OperEvacState
        {
            // Compare the result with the OPER_EVAC_STATE constants.
            get
            {
                return this.operEvacState;
            }
        }

        /// <summary>
        /// This property contains diagnostic encoding if `operState == 
        /// inoperable`; otherwise in the normal state this should be 
        /// set to 'defaultValue'
        /// </summary>
        public string[] OperQualifier
        {
            // Returns the stored array itself, not a copy. A caller that changes an element
            // changes this object's state without touching dirtyMask0.
            get
            {
                return this.operQualifier;
            }
        }

        /// <summary>
        /// Free text within OperQualifierReasonMeta's character set, stored as received.
        /// </summary>
        public string OperQualifierReason
        {
            get
            {
                return this.operQualifierReason;
            }
        }

        /// <summary>
        /// Compare the result with OPER_STATE or OPERABILITY; both sets hold the same strings.
        /// </summary>
        public string OperState
        {
            get
            {
                return this.operState;
            }
        }

        /// <summary>
        /// Compare the result with the OPERABILITY constants.
        /// </summary>
        public string Operability
        {
            get
            {
                return this.operability;
            }
        }

        /// <summary>
        /// Partnumber
        /// </summary>
        public string PartNumber
        {
            // Filled only by LoadFromXml and written only for All.
            get
            {
                return this.partNumber;
            }
        }

        /// <summary>
        /// peer communication state that also takes the state of the peer into consideration
        /// </summary>
        public string PeerCommStatus
        {
            // Compare the result with the PEER_COMM_STATUS constants.
            get
            {
                return this.peerCommStatus;
            }
        }

        /// <summary>
        /// distingushed name of peer
        /// </summary>
        public string PeerDn
        {
            // Filled only by LoadFromXml. It has the same 0 and 256 metadata slots as Dn.
            get
            {
                return this.peerDn;
            }
        }

        /// <summary>
        /// High level statement of performance health.
        /// </summary>
        public string Perf
        {
            // Compare the result with the PERF constants.
            get
            {
                return this.perf;
            }
        }

        /// <summary>
        /// power state
        /// </summary>
        public string Power
        {
            // Compare the result with the POWER constants.
            get
            {
                return this.power;
            }
        }

        /// <summary>
        /// Presence
        /// </summary>
        public string Presence
        {
            // Compare the result with the PRESENCE constants.
            get
            {
                return this.presence;
            }
        }

        /// <summary>
        /// The processor thermal state (threshold).
        /// </summary>
        public string ProcessorThermalState
        {
            // Compare the result with the PROCESSOR_THERMAL_STATE constants.
            get
            {
                return this.processorThermalState;
            }
        }

        /// <summary>
        /// Revision
        /// </summary>
        public string Revision
        {
            // Filled only by LoadFromXml and written only for All.
            get
            {
                return this.revision;
            }
        }

        /// <summary>
        /// A comma-separated list of names as in SaclMeta, kept as one string.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Serial
        /// </summary>
        public string Serial
        {
            // Filled only by LoadFromXml and written only for All.
            get
            {
                return this.serial;
            }
        }

        /// <summary>
        /// Compare the result with SIDE_LEFT or SIDE_RIGHT.
        /// </summary>
        public string Side
        {
            get
            {
                return this.side;
            }
        }

        /// <summary>
        /// card is present in a side with the given switch ID
        /// </summary>
        public string SwitchId
        {
            // Compare the result with the SWITCH_ID constants, which are upper-case.
            get
            {
                return this.switchId;
            }
        }

        /// <summary>
        /// The thermal state (threshold).
        /// </summary>
        public string Thermal
        {
            // Compare the result with the THERMAL constants.
            get
            {
                return this.thermal;
            }
        }

        /// <summary>
        /// This property indicates whether the old firmware has been applied.
        /// </summary>
        public string UpgradeStatus
        {
            // A comma-separated list kept as one string, unlike operQualifier, which LoadFromXml
            // splits into an array.
            get
            {
                return this.upgradeStatus;
            }
        }

        /// <summary>
        /// This property contains any sort of customer text to help identify slot and any additional notes.
        /// </summary>
        public string UsrLbl
        {
            get
            {
                return this.usrLbl;
            }

            // Sets bit 9. The text is not checked against UsrLblMeta's 32-character pattern.
            set
            {
                this.usrLbl = value;
                dirtyMask0 |= FLD_MASK0_USRLBL;
            }
        }

        /// <summary>
        /// Vendor
        /// </summary>
        public string Vendor
        {
            // Filled only by LoadFromXml and written only for All.
            get
            {
                return this.vendor;
            }
        }

        /// <summary>
        /// Vendor ID
        /// </summary>
        public string Vid
        {
            // Filled only by LoadFromXml and written only for All.
            get
            {
                return this.vid;
            }
        }

        /// <summary>
        /// The voltage state (threshold).
        /// </summary>
        public string Voltage
        {
            // Compare the result with the VOLTAGE constants.
            get
            {
                return this.voltage;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase. Children added here are
        /// written out by childWriteXml in WriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name "equipmentIOCard", which is also Meta's second argument. Callers
        /// that need a different element name use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=0)
        {
            WriteXml(w, "equipmentIOCard", option);
        }

        /// <summary>
        /// There are three modes. All writes every attribute. Dirty writes only the attributes
        /// whose bit is set in dirtyMask0. Any other option writes the attributes that have a mask
        /// bit (the six settable ones plus dn, rn, status and the extras) and skips the read-only
        /// ones. Child elements follow in every mode.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0)
        {
            // When Dirty is requested and IsDirty() reports false, nothing is written at all, not
            // even an empty element.
            if ((option == WriteXmlOption.Dirty) &&
                (!IsDirty())) return;
            // XmlWriter accepts attributes only before content, so every attribute, the extras
            // included, has to be written here before childWriteXml adds child elements.
            w.WriteStartElement(localName);
            // In Dirty mode this attribute appears only if bit 4 is set; in every other mode it is
            // always written.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINPEERPOWERSTATE) != 0)))
            {
                w.WriteAttributeString("adminPeerPowerState", adminPeerPowerState);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINPOWERSTATE) != 0)))
            {
                w.WriteAttributeString("adminPowerState", adminPowerState);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)))
            {
                w.WriteAttributeString("adminState", adminState);
            }
            // The read-only attributes from here on are written only for All. A Dirty write never
            // carries them, because no setter can mark them.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("baseAddr", baseAddr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("chassisId", chassisId);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("configState", configState);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("discovery", discovery);
            }
            // dn uses bit 0x1 directly instead of a named constant.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1U) != 0)))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("feOfflineTs", feOfflineTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("feReadyTs", feReadyTs);
            }
            if ((option == WriteXmlOption.All))
            {
                // XmlConvert.ToString writes the ulong as plain invariant digits, the form
                // XmlConvert.ToUInt64 reads back in LoadFromXml.
                w.WriteAttributeString("fltAggr", XmlConvert.ToString(fltAggr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmDescr", fsmDescr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmFlags", fsmFlags);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmPrev", fsmPrev);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmStamp", fsmStamp);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmStatus", fsmStatus);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
            }
            // The id is written with XmlConvert, so 1 becomes "1", matching what
            // XmlConvert.ToUInt32 parses.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ID) != 0)))
            {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcName", lcName);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcTs", lcTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("mfgTime", mfgTime);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("model", model);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("operEvacState", operEvacState);
            }
            // A null operQualifier is written as an empty value. Reading that back with Split
            // gives a one-element array holding an empty string, not null.
            if ((option == WriteXmlOption.All))
            {
                // The values are joined with commas, the form LoadFromXml splits; for example,
                // {"thermal","power"} becomes "thermal,power".
                w.WriteAttributeString("operQualifier", String.Join(",", operQualifier ?? new string[0]));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("operQualifierReason", operQualifierReason);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("operState", operState);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("operability", operability);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("partNumber", partNumber);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("peerCommStatus", peerCommStatus);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("peerDn", peerDn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("perf", perf);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("power", power);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("presence", presence);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("processorThermalState", processorThermalState);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("revision", revision);
            }
            // rn uses bit 0x2 directly.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2U) != 0)))
            {
                w.WriteAttributeString("rn", rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("serial", serial);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("side", side);
            }
            // status uses bit 0x4 directly.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4U) != 0)))
            {
                w.WriteAttributeString("status", status);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("switchId", switchId);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("thermal", thermal);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("upgradeStatus", upgradeStatus);
            }
            // In Dirty mode this appears only after the UsrLbl setter or MarkDirty has set bit 9.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_USRLBL) != 0)))
            {
                w.WriteAttributeString("usrLbl", usrLbl);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("vendor", vendor);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("vid", vid);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("voltage", voltage);
            }
            // The keys were stored by LoadFromXml with their first letter raised, so
            // FirstCharLower turns, for example, "FsmProgr" back into "fsmProgr". They are guarded
            // by bit 0x8 in Dirty mode.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8U) != 0)))
            {
                foreach (string attributeKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attributeKey), xtraProperty[attributeKey]);
                }
            }
            // Child elements are written with the same option, after all the attributes and before
            // the end tag closes this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. Values go straight into
        /// the fields, so loading never sets dirtyMask0. Afterwards the reader rests on this
        /// element's end tag, or on its last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Read before moving through the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // Set before any child is created; the same handle is also passed to each child's
            // LoadFromXml below.
            SetHandle(handle);
            // MoveToNextAttribute walks the attributes one by one and returns false after the last
            // one. An element with no attributes skips the loop.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so a bad value stops only that attribute and the
                // loop continues with the next one.
                try
                {
                    string curName = r.Name;
                switch(curName)
                {
                // String attributes are copied as received, with no check against the metadata
                // lists. For example, adminState="foo" is stored as "foo".
                case "adminPeerPowerState":
                    this.adminPeerPowerState = r.Value;
                    break;
                case "adminPowerState":
                    this.adminPowerState = r.Value;
                    break;
                case "adminState":
                    this.adminState = r.Value;
                    break;
                case "baseAddr":
                    this.baseAddr = r.Value;
                    break;
                case "chassisId":
                    this.chassisId = r.Value;
                    break;
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "configState":
                    this.configState = r.Value;
                    break;
                case "discovery":
                    this.discovery = r.Value;
                    break;
                // Fills the dn member that WriteXml emits under bit 0x1.
                case "dn":
                    this.dn = r.Value;
                    break;
                case "feOfflineTs":
                    this.feOfflineTs = r.Value;
                    break;
                case "feReadyTs":
                    this.feReadyTs = r.Value;
                    break;
                // XmlConvert.ToUInt64 throws on text such as "-5" or "abc". The catch then records
                // the attribute as "FltAggr" in xtraProperty.
                case "fltAggr":
                    this.fltAggr = XmlConvert.ToUInt64(r.Value);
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
                // "255" parses to 255. "256" overflows a byte and goes to xtraProperty under
                // "FsmProgr".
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
                // "2" parses to 2. "-1" or "4294967296" throws and is kept as "Id" in
                // xtraProperty, leaving id unchanged.
                case "id":
                    this.id = XmlConvert.ToUInt32(r.Value);
                    break;
                case "lcName":
                    this.lcName = r.Value;
                    break;
                case "lcTs":
                    this.lcTs = r.Value;
                    break;
                case "mfgTime":
                    this.mfgTime = r.Value;
                    break;
                case "model":
                    this.model = r.Value;
                    break;
                case "operEvacState":
                    this.operEvacState = r.Value;
                    break;
                // "inoperable,voltage" becomes {"inoperable","voltage"}. An empty value becomes
                // {""}, and a trailing comma adds a final empty element.
                case "operQualifier":
                    this.operQualifier = r.Value.Split(',');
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
                case "partNumber":
                    this.partNumber = r.Value;
                    break;
                case "peerCommStatus":
                    this.peerCommStatus = r.Value;
                    break;
                case "peerDn":
                    this.peerDn = r.Value;
                    break;
                case "perf":
                    this.perf = r.Value;
                    break;
                case "power":
                    this.power = r.Value;
                    break;
                case "presence":
                    this.presence = r.Value;
                    break;
                case "processorThermalState":
                    this.processorThermalState = r.Value;
                    break;
                case "revision":
                    this.revision = r.Value;
                    break;
                // Fills the rn member that WriteXml emits under bit 0x2.
                case "rn":
                    this.rn = r.Value;
                    break;
                case "sacl":
                    this.sacl = r.Value;
                    break;
                case "serial":
                    this.serial = r.Value;
                    break;
                case "side":
                    this.side = r.Value;
                    break;
                // Fills the status member that WriteXml emits under bit 0x4.
                case "status":
                    this.status = r.Value;
                    break;
                case "switchId":
                    this.switchId = r.Value;
                    break;
                case "thermal":
                    this.thermal = r.Value;
                    break;
                case "upgradeStatus":
                    this.upgradeStatus = r.Value;
                    break;
                case "usrLbl":
                    this.usrLbl = r.Value;
                    break;
                case "vendor":
                    this.vendor = r.Value;
                    break;
                case "vid":
                    this.vid = r.Value;
                    break;
                case "voltage":
                    this.voltage = r.Value;
                    break;
                // Any attribute without a field here is kept under its name with the first letter
                // raised. For example, "newAttr" is stored as "NewAttr", and WriteXml later lowers
                // it again.
                default:
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                }
                catch (Exception)
                {
                    // Reached when a numeric conversion throws. The raw text is kept under the
                    // raised name, so the value is not lost even though the typed field keeps its
                    // earlier value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmpty) return;
            // Reading stops at this element's end tag. Text, whitespace and comments are passed
            // over without effect.
            while (r.Read())
            {
                if ( r.NodeType == XmlNodeType.EndElement)
                    break;
                // Each child element becomes a new object named by its element name. The reader
                // then returns here positioned on that child's end tag, or its empty element, and
                // the next Read moves on.
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase w = ClassFactory.CreateObject(r.Name);
                    // The child is added before its own load runs, so it stays in the list even if
                    // its LoadFromXml throws part way.
                    child.Add(w);
                    // This recursion relies on the child's LoadFromXml stopping on its own end tag
                    // or empty element, as this method does. Otherwise the outer loop would read
                    // its remaining siblings wrongly.
                    w.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the rn in Meta's "slot-[Id]" form, so id 1 gives "slot-1". The id is not checked
        /// against IdMeta's range, so 7 gives "slot-7".
        /// </summary>
        public static string MakeRn(uint id)
        {
            return string.Format("slot-{0}", id.ToString());
        }

        /// <summary>
        /// Holds the same six names, in the same order, as the privilege list passed to Meta. The
        /// field is not readonly, so it can be replaced or edited at run time without Meta
        /// changing.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"
            , "ls-network"
            , "ls-network-policy"
            , "pn-equipment"
            , "pn-maintenance"
            , "pn-policy"
            };
    }
}

#pragma warning restore 1591
