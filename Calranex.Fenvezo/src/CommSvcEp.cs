/*
 * Represents one managed object with the fixed relative name "svc-ext" as plain string and numeric
 * fields that are read from and written back to XML. LoadFromXml fills the fields straight from an
 * element's attributes and builds child objects recursively through ClassFactory. The setters of
 * the few writable properties record each change as a bit in dirtyMask0. WriteXml uses those bits
 * so that in Dirty mode only changed writable attributes are written, while in All mode every
 * attribute is written, read-only ones included. Static metadata describes the properties, their
 * allowed values and the permitted child classes.
 */
namespace Calranex.Fenvezo
{
	using Calranex.Ucs.Core;
	using System.Xml;
	using System.ComponentModel;
	
    /// <summary>
    /// Holds the raw values of one element. Nothing in this class checks a value against the
    /// constant lists or the patterns in the meta fields, so those only describe the data carried
    /// alongside it.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    public class CommSvcEp : FenvezoManagedObject
    {
        /// <summary>
        /// Values listed as allowed for configState in ConfigStateMeta. configState has no setter
        /// and is only assigned by LoadFromXml.
        /// </summary>
        public const string CONFIG_STATE_NOT_APPLIED = "not-applied";
        public const string CONFIG_STATE_OK = "ok";
        /// <summary>
        /// The FSM_PREV_* strings match the FSM_STATUS_* strings further down, name for name. They
        /// describe what fsmPrev may hold, but no code in this class reads them.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";
        public const string FSM_PREV_RESTART_WEB_SVC_BEGIN = "restartWebSvcBegin";
        public const string FSM_PREV_RESTART_WEB_SVC_FAIL = "restartWebSvcFail";
        public const string FSM_PREV_RESTART_WEB_SVC_LOCAL = "restartWebSvcLocal";
        public const string FSM_PREV_RESTART_WEB_SVC_PEER = "restartWebSvcPeer";
        public const string FSM_PREV_RESTART_WEB_SVC_SUCCESS = "restartWebSvcSuccess";
        public const string FSM_PREV_UPDATE_SVC_EP_BEGIN = "updateSvcEpBegin";
        public const string FSM_PREV_UPDATE_SVC_EP_FAIL = "updateSvcEpFail";
        public const string FSM_PREV_UPDATE_SVC_EP_INIT_IPTABLES_LOCAL = "updateSvcEpInitIptablesLocal";
        public const string FSM_PREV_UPDATE_SVC_EP_INIT_IPTABLES_PEER = "updateSvcEpInitIptablesPeer";
        public const string FSM_PREV_UPDATE_SVC_EP_PROPOGATE_EP_SETTINGS = "updateSvcEpPropogateEpSettings";
        public const string FSM_PREV_UPDATE_SVC_EP_PROPOGATE_EP_TIME_ZONE_SETTINGS_LOCAL = "updateSvcEpPropogateEpTimeZoneSettingsLocal";
        public const string FSM_PREV_UPDATE_SVC_EP_PROPOGATE_EP_TIME_ZONE_SETTINGS_PEER = "updateSvcEpPropogateEpTimeZoneSettingsPeer";
        public const string FSM_PREV_UPDATE_SVC_EP_PROPOGATE_EP_TIME_ZONE_SETTINGS_TO_ADAPTORS_LOCAL = "updateSvcEpPropogateEpTimeZoneSettingsToAdaptorsLocal";
        public const string FSM_PREV_UPDATE_SVC_EP_PROPOGATE_EP_TIME_ZONE_SETTINGS_TO_ADAPTORS_PEER = "updateSvcEpPropogateEpTimeZoneSettingsToAdaptorsPeer";
        public const string FSM_PREV_UPDATE_SVC_EP_PROPOGATE_EP_TIME_ZONE_SETTINGS_TO_FEX_IOM_LOCAL = "updateSvcEpPropogateEpTimeZoneSettingsToFexIomLocal";
        public const string FSM_PREV_UPDATE_SVC_EP_PROPOGATE_EP_TIME_ZONE_SETTINGS_TO_FEX_IOM_PEER = "updateSvcEpPropogateEpTimeZoneSettingsToFexIomPeer";
        public const string FSM_PREV_UPDATE_SVC_EP_SET_EP_LOCAL = "updateSvcEpSetEpLocal";
        public const string FSM_PREV_UPDATE_SVC_EP_SET_EP_PEER = "updateSvcEpSetEpPeer";
        public const string FSM_PREV_UPDATE_SVC_EP_SUCCESS = "updateSvcEpSuccess";
        /// <summary>
        /// Codes that fsmRmtInvErrCode may carry. The field stores the raw string read from XML, so
        /// a code outside this list is kept unchanged.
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
        /// The only entry in this group that is not an error code. It has the same text as
        /// INT_ID_NONE.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// A value fsmStamp may hold; like every other fsm* value it is stored as a plain string.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// FSM_STATUS_* mirror FSM_PREV_* exactly, so a status string can be compared directly with
        /// a previous-step string.
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_RESTART_WEB_SVC_BEGIN = "restartWebSvcBegin";
        public const string FSM_STATUS_RESTART_WEB_SVC_FAIL = "restartWebSvcFail";
        public const string FSM_STATUS_RESTART_WEB_SVC_LOCAL = "restartWebSvcLocal";
        public const string FSM_STATUS_RESTART_WEB_SVC_PEER = "restartWebSvcPeer";
        public const string FSM_STATUS_RESTART_WEB_SVC_SUCCESS = "restartWebSvcSuccess";
        public const string FSM_STATUS_UPDATE_SVC_EP_BEGIN = "updateSvcEpBegin";
        public const string FSM_STATUS_UPDATE_SVC_EP_FAIL = "updateSvcEpFail";
        public const string FSM_STATUS_UPDATE_SVC_EP_INIT_IPTABLES_LOCAL = "updateSvcEpInitIptablesLocal";
        public const string FSM_STATUS_UPDATE_SVC_EP_INIT_IPTABLES_PEER = "updateSvcEpInitIptablesPeer";
        public const string FSM_STATUS_UPDATE_SVC_EP_PROPOGATE_EP_SETTINGS = "updateSvcEpPropogateEpSettings";
        public const string FSM_STATUS_UPDATE_SVC_EP_PROPOGATE_EP_TIME_ZONE_SETTINGS_LOCAL = "updateSvcEpPropogateEpTimeZoneSettingsLocal";
        public const string FSM_STATUS_UPDATE_SVC_EP_PROPOGATE_EP_TIME_ZONE_SETTINGS_PEER = "updateSvcEpPropogateEpTimeZoneSettingsPeer";
        public const string FSM_STATUS_UPDATE_SVC_EP_PROPOGATE_EP_TIME_ZONE_SETTINGS_TO_ADAPTORS_LOCAL = "updateSvcEpPropogateEpTimeZoneSettingsToAdaptorsLocal";
        public const string FSM_STATUS_UPDATE_SVC_EP_PROPOGATE_EP_TIME_ZONE_SETTINGS_TO_ADAPTORS_PEER = "updateSvcEpPropogateEpTimeZoneSettingsToAdaptorsPeer";
        public const string FSM_STATUS_UPDATE_SVC_EP_PROPOGATE_EP_TIME_ZONE_SETTINGS_TO_FEX_IOM_LOCAL = "updateSvcEpPropogateEpTimeZoneSettingsToFexIomLocal";
        public const string FSM_STATUS_UPDATE_SVC_EP_PROPOGATE_EP_TIME_ZONE_SETTINGS_TO_FEX_IOM_PEER = "updateSvcEpPropogateEpTimeZoneSettingsToFexIomPeer";
        public const string FSM_STATUS_UPDATE_SVC_EP_SET_EP_LOCAL = "updateSvcEpSetEpLocal";
        public const string FSM_STATUS_UPDATE_SVC_EP_SET_EP_PEER = "updateSvcEpSetEpPeer";
        public const string FSM_STATUS_UPDATE_SVC_EP_SUCCESS = "updateSvcEpSuccess";
        /// <summary>
        /// A value intId may hold. intId has no setter and is only assigned during LoadFromXml.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// The three values PolicyOwnerMeta lists for policyOwner. The PolicyOwner setter accepts
        /// any string and only marks the field dirty.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Dirty bits for this class's writable fields start at 16 because WriteXml tests bits 1,
        /// 2, 4 and 8 for dn, rn, status and the extra properties. Any new bit must stay clear of
        /// those four.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_POLICYOWNER = 128u;
        /// <summary>
        /// Union of all eight bits: 1+2+4+8 for dn, rn, status and extras, plus 16+32+64+128 for
        /// childAction, descr, name and policyOwner, gives 255. MarkDirty stores this value to flag
        /// everything at once.
        /// </summary>
        private const uint FLD_MASK0 = 255u;
        /// <summary>
        /// Each UcsPropertyMeta pairs a property name with its XML attribute name, type, a version
        /// constant and an access type, followed by two numeric arguments, a pattern, the allowed
        /// values and a range string. Here configState lists its two constants as allowed values.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {CONFIG_STATE_NOT_APPLIED, CONFIG_STATE_OK}, new[] {"0-4294967295"});
        /// <summary>
        /// Read-only message whose numeric pair is 0 and 510, where DnMeta and RnMeta use 0 and
        /// 256.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigStatusMessageMeta = new UcsPropertyMeta("ConfigStatusMessage", "configStatusMessage", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new[] {"0-4294967295"});
        /// <summary>
        /// The Descr pattern admits up to 256 characters drawn from letters, digits, space and the
        /// listed punctuation. The Descr setter does not apply it.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});
        /// <summary>
        /// Name is the only property with Naming access. Its pattern allows up to 16 letters,
        /// digits, hyphens, dots, colons and underscores.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new[] {"0-4294967295"});
        /// <summary>
        /// The only uint property. This matches the uint field and the XmlConvert.ToUInt32 call in
        /// LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});
        /// <summary>
        /// The Sacl pattern allows up to five comma-separated items from none, del, mod, addchild
        /// and cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new[] {"0-4294967295"});
        /// <summary>
        /// The Status pattern allows up to four comma-separated items from removed, created,
        /// modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// Class-level meta: the class name, the XML element name commSvcEp (the one WriteXml
        /// uses), the relative name svc-ext (the one MakeRn returns), read-write access, the
        /// allowed child class names, the privileges aaa and admin, and ten property metas.
        /// childAction, intId and the fsm* fields have no entry in that list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommSvcEp", "commSvcEp", "svc-ext", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new[] {"CommGarviliaWebService", "CommCimxml", "CommDateTime", "CommDns", "CommEvtChannel", "CommHttp", "CommHttps", "CommShellSvcLimits", "CommSmashCLP", "CommSnmp", "CommSsh", "CommSvcEpFsm", "CommSvcEpFsmTask", "CommSyslog", "CommTelnet", "CommWebChannel", "CommWebSvcLimits", "CommWsman", "CommXmlClConnPolicy", "EventInst", "FaultInst"}, new[] {"aaa", "admin"}, new[] {ConfigStateMeta, ConfigStatusMessageMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta});

        /// <summary>
        /// LoadFromXml assigns these backing fields directly and bypasses the setters, so loading
        /// leaves dirtyMask0 unchanged.
        /// </summary>
        private string childAction;
        private string configState;
        private string configStatusMessage;
        private string descr;
        private string fsmDescr;
        private string fsmFlags;
        private string fsmPrev;
        /// <summary>
        /// fsmProgr and fsmTry are bytes. An XML value outside 0 to 255 fails to parse in
        /// LoadFromXml, and its text is stored in xtraProperty instead.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string intId;
        private string name;
        /// <summary>
        /// Read through XmlConvert.ToUInt32, so any value from 0 to 4294967295 fits, matching the
        /// range string in PolicyLevelMeta.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        /// <summary>
        /// Set by the static constructor to the same two privileges that Meta names.
        /// </summary>
        public static string[] AccessPrivilege;
        
        public override void MarkDirty()
        {
            // After this, every dirty-bit test in WriteXml passes. Dirty mode still skips the
            // read-only attributes, because they are gated on All rather than on a bit.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// ChildAction is the only non-public property here that has a setter; the fsm* and IntId
        /// properties are get-only.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="string", Justification="Generated code.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId="string", Justification="Generated code.")]
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            
            set
            {
                // OR-ing keeps the bits set by other setters, and bit 16 makes the next Dirty
                // write include childAction.
                dirtyMask0 = dirtyMask0 | FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// No setter: the value changes only through LoadFromXml and is written only in All mode.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", MessageId="string", Justification="Generated code.")]
        public string ConfigState
        {
            get
            {
                return this.configState;
            }
        }
        
        /// <summary>
        /// Read-only, like ConfigState: assigned by LoadFromXml and emitted only under
        /// WriteXmlOption.All.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", MessageId="string", Justification="Generated code.")]
        public string ConfigStatusMessage
        {
            get
            {
                return this.configStatusMessage;
            }
        }
        
        /// <summary>
        ///The description of the object.<p/><b>Access Privilege Required: </b>aaa, admin
        ///
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", MessageId="string", Justification="This matches the XML infoset property, which is published in Calranex.UCS documentation.")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            
            set
            {
                // Bit 32 is set even when the new value equals the old one, because the setter
                // does no comparison. The next Dirty write therefore carries descr regardless.
                dirtyMask0 = dirtyMask0 | FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        
        /// <summary>
        /// The fsm* and intId properties are get-only. They are filled by LoadFromXml and written
        /// back only under WriteXmlOption.All.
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
        /// A byte value, serialized with XmlConvert.ToString, so 45 becomes "45".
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
        
        /// <summary>
        /// Also a byte, so the 0 to 255 limit described for fsmProgr applies here too.
        /// </summary>
        protected internal byte FsmTry
        {
            get
            {
                return this.fsmTry;
            }
        }
        
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", MessageId="string", Justification="This matches the XML infoset property, which is published in Calranex.UCS documentation.")]
        public string Name
        {
            get
            {
                return this.name;
            }
            
            set
            {
                // Bit 64. Changing the naming property here does not alter dn or rn, which are
                // separate fields.
                dirtyMask0 = dirtyMask0 | FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        /// <summary>
        /// Held as uint and written with XmlConvert.ToString, only under All.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="uint", Justification="Generated code.")]
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }
        
        /// <summary>
        ///A short name field that describes where a maintenance policy control has been activated<p/><b>Access Privilege Required: </b>aaa, admin
        ///
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="string", Justification="Generated code.")]
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            
            set
            {
                // Bit 128. The value is not checked against the three POLICY_OWNER_* strings.
                dirtyMask0 = dirtyMask0 | FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }
        
        /// <summary>
        /// Read-only. When loaded, its text follows the SaclMeta pattern only as far as the
        /// incoming XML does.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", MessageId="string", Justification="Generated code.")]
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// Add a child object to this Mo
        /// </summary>
        /// <param name="mo">Child managed object to add</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId="mo", Justification="Generated code.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo does not derive from UcsBase. This is the
            // same list that LoadFromXml appends parsed children to.
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Writes this object as XML.
        /// </summary>
        /// <param name="w">XML writer to write to.</param>
        /// <param name="option">Indicates full document or a dirty portion.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name commSvcEp, the same name Meta gives. The overload below
            // accepts any element name.
            WriteXml(w, "commSvcEp", option);
        }
        
        /// <summary>
        /// Writes attributes in a fixed alphabetical order and then the children. Each attribute is
        /// guarded by one of two rules, depending on whether the property is writable or read-only.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="child", Justification="Generated code.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="string", Justification="Generated code.")]
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that IsDirty reports as clean writes nothing at all: no
            // element, no attributes and no children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            // Rule for writable attributes: written for every option other than Dirty, and under
            // Dirty only when their bit is set. For example, starting from a clear mask and
            // setting only Descr, a Dirty write yields descr but not name or policyOwner.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            // Rule for read-only attributes: written only under All, never under Dirty or any
            // other option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configState", this.configState);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configStatusMessage", this.configStatusMessage);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            
            // Bit 1 belongs to dn, an inherited field, as do rn (bit 2) and status (bit 4). Bit 8
            // covers the extra properties.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmFlags", this.fsmFlags);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            
            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert.ToString, so they are formatted independently of
                // the current culture.
                w.WriteAttributeString("fsmProgr", System.Xml.XmlConvert.ToString(this.fsmProgr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmTry", System.Xml.XmlConvert.ToString(this.fsmTry));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            
            if (option == WriteXmlOption.All)
            {
                // policyLevel is written only under All, even though LoadFromXml accepts it.
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            
            // Bit 2 gates rn.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            
            // Bit 4 gates status, the one inherited writable string besides dn and rn.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            
            // Bit 8 gates all extra properties together. LoadFromXml stored each key with its
            // first letter raised, and this loop lowers it again, so an unknown attribute fooBar
            // is stored as key FooBar and written out as fooBar.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string extra in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(extra), xtraProperty[extra]);
                }
            }

            // Children are written inside this element, after all the attributes, using the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element. It fills the fields from the
        /// attributes and then builds children until the end element; for a non-empty element, it
        /// leaves the reader on that end tag.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="child", Justification="Generated code.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Generated code.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="string", Justification="Generated code.")]
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element. Without this, a self-closing element
            // would enter the child loop and read nodes beyond it.
            bool empty = r.IsEmptyElement;
            // The handle is stored on this object and passed to every child loaded below.
            this.SetHandle(handle);
            // Walks every attribute of the current element and stores values as received, without
            // checking the meta patterns or allowed values.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names match exactly and case-sensitively. Any attribute not listed here goes
                    // to xtraProperty through the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configState":
                            this.configState = r.Value;
                            break;
                        case "configStatusMessage":
                            this.configStatusMessage = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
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
                            // XmlConvert.ToByte throws on text that is out of range or not a
                            // number, such as "300". The catch below then keeps the text as an
                            // extra property, and fsmProgr keeps its previous value.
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
                            // Same byte parsing as fsmProgr, with the same fallback to
                            // xtraProperty on failure.
                            this.fsmTry = XmlConvert.ToByte(r.Value);
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            // A negative or non-numeric value throws here and is sent to
                            // xtraProperty the same way.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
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
                            // Unknown attributes are kept under their name with the first letter
                            // raised, so WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // When a known attribute fails to convert, its raw text is stored here too,
                    // keyed the same way as unknown attributes.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (empty)
            {
                return;
            }
            // The first EndElement seen at this level is this element's own. Each child's
            // LoadFromXml stops on its own end tag, and the next Read moves past it.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, comments and other node types are skipped. Each element becomes a child
                // whose class ClassFactory chooses from the element name.
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase objectBase = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so it stays in the list even if its own
                    // loading throws part way through.
                    child.Add(objectBase);
                    objectBase.LoadFromXml(r,handle);
                }
            }
        }
        
        /// <summary>
        /// Returns the fixed relative name that Meta also gives; it does not depend on Name or on
        /// the loaded rn field.
        /// </summary>
        public static string MakeRn()
        {
            return "svc-ext";
        }

        /// <summary>
        /// Runs once, before the class is first used, and fills AccessPrivilege with the same two
        /// privileges that Meta lists.
        /// </summary>
        static CommSvcEp()
        {
            AccessPrivilege = new string[2] { "aaa", "admin" };
        }
    }
}
