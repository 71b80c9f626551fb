/*
 * Holds the attributes of a storage enclosure as a managed object that is read from and written to
 * XML. It also carries string constants and property metadata that list the values each attribute
 * may take. LoadFromXml copies an element's attributes into private fields. It keeps unmatched or
 * unparsable attributes as text in the inherited xtraProperty map, and it builds child objects
 * from nested elements. The four setters record each change as a bit in the inherited dirtyMask0.
 * WriteXml reads that mask: Dirty mode emits only changed writable attributes, while Normal mode
 * emits everything. MakeRn builds the relative name in the form Meta declares.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Getter-only properties are set only by LoadFromXml within this class. AdminState,
    /// ChildAction, Descr and Id have setters that also flag their bit in dirtyMask0. The inherited
    /// members are dn, rn, status, dirtyMask0, xtraProperty, child, IsDirty, SetHandle and
    /// childWriteXml.
    /// </summary>
    public class StorageEnclosure : FenvezoManagedObject
    {
        /// <summary>
        /// These are the four values AdminStateMeta lists. AdminState is a plain string, so its
        /// setter stores any text; these constants only name the expected values.
        /// </summary>
        public const string ADMIN_STATE_ACKNOWLEDGED = "acknowledged";
        public const string ADMIN_STATE_REMOVE = "remove";
        public const string ADMIN_STATE_REMOVE_FAILED = "remove-failed";
        public const string ADMIN_STATE_REMOVING = "removing";
        /// <summary>
        /// Names for fsmPrev values; they share their text with the FSM_STATUS_ constants below.
        /// fsmPrev has no property meta, so these constants are the only list of its values in this
        /// class.
        /// </summary>
        public const string FSM_PREV_REMOVE_ENCLOSURE_BEGIN = "RemoveEnclosureBegin";
        public const string FSM_PREV_REMOVE_ENCLOSURE_FAIL = "RemoveEnclosureFail";
        public const string FSM_PREV_REMOVE_ENCLOSURE_POLL_UPDATE_STORAGE_INV_GARVILIA = "RemoveEnclosurePollUpdateStorageInvGARVILIA";
        public const string FSM_PREV_REMOVE_ENCLOSURE_SUCCESS = "RemoveEnclosureSuccess";
        public const string FSM_PREV_REMOVE_ENCLOSURE_UPDATE_STORAGE_INV_GARVILIA = "RemoveEnclosureUpdateStorageInvGARVILIA";
        public const string FSM_PREV_REMOVE_ENCLOSURE_UPDATE_STORAGE_INV_CMC = "RemoveEnclosureUpdateStorageInvCMC";
        public const string FSM_PREV_REMOVE_ENCLOSURE_VALIDATE_REMOVAL = "RemoveEnclosureValidateRemoval";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Names for text that LoadFromXml may place in fsmRmtInvErrCode, which is filled only from
        /// XML. C# string equality is ordinal and the values mix upper and lower case, so a
        /// comparison must match exactly, e.g. "ERR-DNLD-no-file".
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
        /// Named value for fsmRmtInvErrCode in the "none" case, kept with the error codes above.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// The one named value for fsmStamp; any other stamp text is stored exactly as read.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Names for fsmStatus values, identical in text to the FSM_PREV_ constants, so a value
        /// read from either field can be compared with either set.
        /// </summary>
        public const string FSM_STATUS_REMOVE_ENCLOSURE_BEGIN = "RemoveEnclosureBegin";
        public const string FSM_STATUS_REMOVE_ENCLOSURE_FAIL = "RemoveEnclosureFail";
        public const string FSM_STATUS_REMOVE_ENCLOSURE_POLL_UPDATE_STORAGE_INV_GARVILIA = "RemoveEnclosurePollUpdateStorageInvGARVILIA";
        public const string FSM_STATUS_REMOVE_ENCLOSURE_SUCCESS = "RemoveEnclosureSuccess";
        public const string FSM_STATUS_REMOVE_ENCLOSURE_UPDATE_STORAGE_INV_GARVILIA = "RemoveEnclosureUpdateStorageInvGARVILIA";
        public const string FSM_STATUS_REMOVE_ENCLOSURE_UPDATE_STORAGE_INV_CMC = "RemoveEnclosureUpdateStorageInvCMC";
        public const string FSM_STATUS_REMOVE_ENCLOSURE_VALIDATE_REMOVAL = "RemoveEnclosureValidateRemoval";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// Values for Lc, the same four, in the same order, as LcMeta's list.
        /// </summary>
        public const string LC_ALLOCATED = "allocated";
        public const string LC_AVAILABLE = "available";
        public const string LC_DEALLOCATED = "deallocated";
        public const string LC_REPURPOSED = "repurposed";
        /// <summary>
        /// OperState values, the same list as OperStateMeta's. OPERABILITY_ below repeats every
        /// string, so OPER_STATE_OPERABLE and OPERABILITY_OPERABLE are both "operable" and compare
        /// equal against either property.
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
        /// Operability values, matching OperabilityMeta and identical in text to the OPER_STATE_
        /// set above.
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
        /// Perf, Thermal and Voltage share one nine-value set: three lower-* levels, ok, three
        /// upper-* levels, not-supported and unknown. Each set matches its own meta's list.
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
        /// The thirteen Power values, in the same order as PowerMeta's list.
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
        /// Presence values, matching the 21 entries of PresenceMeta. Equality is exact, so
        /// PRESENCE_EQUIPPED does not match "equipped-slave" or any other equipped-* form.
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
        /// Thermal values, identical in text to the PERF_ set.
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
        /// Type values, matching the eight entries of TypeMeta. Type is getter-only and comes only
        /// from XML.
        /// </summary>
        public const string TYPE_DEDICATED_REAR_SSD_ENCLOSURE = "dedicated-rear-ssd-enclosure";
        public const string TYPE_HDD_EXPANSION_TRAY = "hdd-expansion-tray";
        public const string TYPE_HDD_MOTHER_BOARD = "hdd-mother-board";
        public const string TYPE_IOE_NVME_ENCLOSURE = "ioe-nvme-enclosure";
        public const string TYPE_SB_NVME_ENCLOSURE = "sb-nvme-enclosure";
        public const string TYPE_SERVER_FRONT_LOAD = "server-front-load";
        public const string TYPE_SERVER_PCH = "server-pch";
        public const string TYPE_UNKNOWN = "unknown";
        /// <summary>
        /// Voltage values, identical in text to the PERF_ and THERMAL_ sets.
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
        /// Dirty bits for the four fields with setters here sit at bits 4 to 7, that is 16, 32, 64
        /// and 128. WriteXml tests bits 0 to 3 as literals: 1 for dn, 2 for rn, 4 for status and 8
        /// for the extra properties. For example, setting AdminState then Id leaves 16 | 128 = 144
        /// from this class's bits.
        /// </summary>
        const uint FLD_MASK0_ADMINSTATE = (1 << 4);
        const uint FLD_MASK0_CHILDACTION = (1 << 5);
        const uint FLD_MASK0_DESCR = (1 << 6);
        const uint FLD_MASK0_ID = (1 << 7);
        /// <summary>
        /// Combines this class's bits, 16 | 32 | 64 | 128 = 240, with the inherited
        /// FenvezoManagedObject.FLD_MASK0. The new modifier hides the base constant, so MarkDirty
        /// and any other reference inside this class get the combined value.
        /// </summary>
        new const uint FLD_MASK0 = 
                       FLD_MASK0_ADMINSTATE
                     | FLD_MASK0_CHILDACTION
                     | FLD_MASK0_DESCR
                     | FLD_MASK0_ID
                     | FenvezoManagedObject.FLD_MASK0;


        /// <summary>
        /// Each meta gives the property name, XML attribute name, CLR type, a version tag and an
        /// access kind. Where used, the later arguments hold two numeric arguments, a regex, an
        /// allowed-value list and a range string. AdminStateMeta is ReadWrite and lists the four
        /// ADMIN_STATE_ values.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"acknowledged", "remove", "remove-failed", "removing",  }, new string[] {"0-4294967295"});
        /// <summary>
        /// ChassisIdMeta and ServerIdMeta are typed uint, matching the fields that LoadFromXml
        /// parses with XmlConvert.ToUInt32.
        /// </summary>
        public static readonly UcsPropertyMeta ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows zero to 256 characters: letters, digits, space and the listed
        /// punctuation. It includes no double quote, apostrophe, angle bracket, equals sign, caret,
        /// backtick or backslash, so "Rack 2 (front)" fits but "a&lt;b" does not.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn metas are ReadOnly, yet WriteXml still emits dn and rn in Dirty mode when bits
        /// 1 and 2 are set.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Id is the only NamingProperty among these metas, and its value fills the [Id] slot of
        /// Meta's "enc-[Id]" pattern.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Lc is ReadOnly and its allowed list matches the LC_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"allocated", "available", "deallocated", "repurposed",  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// NumSlots is typed ushort to match XmlConvert.ToUInt16 in LoadFromXml. A value above
        /// 65535 fails that parse and lands in xtraProperty.
        /// </summary>
        public static readonly UcsPropertyMeta NumSlotsMeta = new UcsPropertyMeta("NumSlots", "numSlots", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// OperQualifierReason uses the same character pattern as Descr but is ReadOnly and has no
        /// setter.
        /// </summary>
        public static readonly UcsPropertyMeta OperQualifierReasonMeta = new UcsPropertyMeta("OperQualifierReason", "operQualifierReason", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// OperStateMeta and OperabilityMeta carry identical allowed-value lists.
        /// </summary>
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"accessibility-problem", "auto-upgrade", "backplane-port-problem", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "link-activate-blocked", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem",  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"accessibility-problem", "auto-upgrade", "backplane-port-problem", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "link-activate-blocked", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem",  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PerfMeta = new UcsPropertyMeta("Perf", "perf", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable",  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PowerMeta = new UcsPropertyMeta("Power", "power", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"degraded", "error", "failed", "not-supported", "off", "offduty", "offline", "ok", "on", "online", "power-save", "test", "unknown",  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"empty", "equipped", "equipped-deprecated", "equipped-disc-error", "equipped-disc-in-progress", "equipped-disc-not-started", "equipped-disc-unknown", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-slave", "equipped-unsupported", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "mismatch-slave", "missing", "missing-slave", "not-supported", "unauthorized", "unknown",  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Sacl text is up to five comma-separated words from none, del, mod, addchild and cascade,
        /// for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ServerIdMeta = new UcsPropertyMeta("ServerId", "serverId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is ReadWrite with up to four comma-separated words from removed, created,
        /// modified and deleted, such as "created,modified". WriteXml emits it in Dirty mode only
        /// under bit 4.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable",  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"dedicated-rear-ssd-enclosure", "hdd-expansion-tray", "hdd-mother-board", "ioe-nvme-enclosure", "sb-nvme-enclosure", "server-front-load", "server-pch", "unknown",  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable",  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level description with several parts. It holds the class and XML element names,
        /// the "enc-[Id]" rn pattern that MakeRn fills and a version tag, then the Implicit access
        /// kind. It then names seven related classes, such as StorageLocalDisk and
        /// StorageEnclosureFsm, and the privileges also held in AccessPrivilege. Last come all 24
        /// property metas declared above. childAction and the fsm fields have no entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageEnclosure", "storageEnclosure", "enc-[Id]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Implicit, new string[] {"EventInst", "FaultInst", "StorageEnclosureDiskSlotEp", "StorageEnclosureFsm", "StorageEnclosureFsmTask", "StorageHddMotherBoardTempStats", "StorageLocalDisk",  }, new string[] {"admin", "ls-storage"}, new UcsPropertyMeta[] { AdminStateMeta, ChassisIdMeta, DescrMeta, DnMeta, IdMeta, LcMeta, ModelMeta, NumSlotsMeta, OperQualifierReasonMeta, OperStateMeta, OperabilityMeta, PerfMeta, PowerMeta, PresenceMeta, RevisionMeta, RnMeta, SaclMeta, SerialMeta, ServerIdMeta, StatusMeta, ThermalMeta, TypeMeta, VendorMeta, VoltageMeta });

        /// <summary>
        /// The same two privilege names passed to Meta, built from a separate array literal.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "ls-storage"};

        #region Properties

/// <summary>
/// Replaces dirtyMask0 with the full FLD_MASK0 instead of OR-ing into it. After this, Dirty-mode
/// WriteXml writes adminState, childAction, descr and id, plus any base fields whose bits the
/// inherited FLD_MASK0 includes.
/// </summary>
public override void MarkDirty()
{
    dirtyMask0 = FLD_MASK0;
}

        private string adminState;
        /// <summary>
        /// Setting AdminState, even to its current value, ORs in bit 16, so the next Dirty-mode
        /// WriteXml includes adminState.
        /// </summary>
        public string AdminState
        {
            get { return adminState; } 
            set { adminState = value; dirtyMask0 |= FLD_MASK0_ADMINSTATE; } 
        }

        private uint chassisId;
        /// <summary>
        /// ChassisId and the other getter-only properties hold their defaults on a new instance: 0
        /// for numbers, null for strings. They change only when LoadFromXml reads the matching
        /// attribute, and WriteXml emits them only in Normal mode.
        /// </summary>
        public uint ChassisId
        {
            get { return chassisId; } 
        }

        private string childAction;
         /// <summary>
         /// ChildAction is protected internal, and its setter flags bit 32. It is writable like
         /// AdminState but has no property meta in Meta.
         /// </summary>
         protected internal string ChildAction
        {
            get { return childAction; } 
            set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } 
        }

        private string descr;
        public string Descr
        {
            get { return descr; } 
            set { descr = value; dirtyMask0 |= FLD_MASK0_DESCR; } 
        }

        /// <summary>
        /// The fsm fields (descr, prev, progr, rmtInv*, stageDescr, stamp, status, try) are
        /// protected internal and getter-only. LoadFromXml fills them, and WriteXml emits them only
        /// in Normal mode.
        /// </summary>
        private string fsmDescr;
         protected internal string FsmDescr
        {
            get { return fsmDescr; } 
        }

        private string fsmPrev;
         protected internal string FsmPrev
        {
            get { return fsmPrev; } 
        }

        /// <summary>
        /// fsmProgr and fsmTry are bytes parsed with XmlConvert.ToByte. Text outside 0 to 255, such
        /// as "300", throws, goes to xtraProperty and leaves the field unchanged.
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

        private byte fsmTry;
         protected internal byte FsmTry
        {
            get { return fsmTry; } 
        }

        private uint id;
        /// <summary>
        /// The setter flags bit 128 so Dirty mode writes id. It does not touch rn, and MakeRn(Id)
        /// gives the matching "enc-" name.
        /// </summary>
        public uint Id
        {
            get { return id; } 
            set { id = value; dirtyMask0 |= FLD_MASK0_ID; } 
        }

        private string lc;
        public string Lc
        {
            get { return lc; } 
        }

        private string model;
        public string Model
        {
            get { return model; } 
        }

        private ushort numSlots;
        public ushort NumSlots
        {
            get { return numSlots; } 
        }

        private string operQualifierReason;
        public string OperQualifierReason
        {
            get { return operQualifierReason; } 
        }

        private string operState;
        public string OperState
        {
            get { return operState; } 
        }

        private string operability;
        public string Operability
        {
            get { return operability; } 
        }

        private string perf;
        public string Perf
        {
            get { return perf; } 
        }

        private string power;
        public string Power
        {
            get { return power; } 
        }

        private string presence;
        public string Presence
        {
            get { return presence; } 
        }

        private string revision;
        public string Revision
        {
            get { return revision; } 
        }

        private string sacl;
        public string Sacl
        {
            get { return sacl; } 
        }

        private string serial;
        public string Serial
        {
            get { return serial; } 
        }

        private uint serverId;
        public uint ServerId
        {
            get { return serverId; } 
        }

        private string thermal;
        public string Thermal
        {
            get { return thermal; } 
        }

        private string type;
        public string Type
        {
            get { return type; } 
        }

        private string vendor;
        public string Vendor
        {
            get { return vendor; } 
        }

        private string voltage;
        public string Voltage
        {
            get { return voltage; } 
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default; values arrive only through LoadFromXml or the four
        /// setters.
        /// </summary>
        public StorageEnclosure()
        {
        }

        #endregion

        #region Methods

/// <summary>
/// Appends to the same inherited child list that LoadFromXml fills. The cast throws
/// InvalidCastException for any ManagedObject that is not a UcsBase.
/// </summary>
public void AddChild(ManagedObject mo)
{
child.Add((UcsBase)mo);
}

/// <summary>
/// Uses "storageEnclosure", the XML name given in Meta, as the element name. The overload below
/// accepts any element name.
/// </summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
{
    WriteXml(w, "storageEnclosure", option);
}

/// <summary>
/// Writes one element. The writable and naming attributes are adminState, childAction, descr, dn,
/// id, rn, status and the extras. They appear for every option except Dirty, where each one needs
/// its bit in dirtyMask0. Read-only attributes appear only when option is Normal. Example: Dirty
/// with dirtyMask0 holding only bit 64 yields an element with just descr, followed by what
/// childWriteXml emits.
/// </summary>
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
{
    // In Dirty mode, when IsDirty() is false, nothing is written, not even a start tag.
    if (option == WriteXmlOption.Dirty && !IsDirty())
    {
        return;
    }

    // The start tag must come first; every attribute below attaches to it until content or the end
    // tag is written.
    w.WriteStartElement(localName);
    // Attributes are written in ordinal name order, the same order as LoadFromXml's cases, and
    // that order holds in every mode.
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
    {
        w.WriteAttributeString("adminState", adminState);
    }
    // Read-only attributes have no dirty bit, so only Normal mode writes them. XmlConvert.ToString
    // formats without culture, so LoadFromXml's XmlConvert.ToUInt32 reads the text back unchanged.
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("chassisId", XmlConvert.ToString(chassisId));
    }
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
    {
        w.WriteAttributeString("childAction", childAction);
    }
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
    {
        w.WriteAttributeString("descr", descr);
    }
    // dn is inherited and tested with literal bit 1. In Dirty mode it is written only when that
    // bit is set.
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
    {
        w.WriteAttributeString("dn", dn);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("fsmDescr", fsmDescr);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("fsmPrev", fsmPrev);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("fsmStamp", fsmStamp);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("fsmStatus", fsmStatus);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
    }
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
    {
        w.WriteAttributeString("id", XmlConvert.ToString(id));
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("lc", lc);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("model", model);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("numSlots", XmlConvert.ToString(numSlots));
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("operQualifierReason", operQualifierReason);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("operState", operState);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("operability", operability);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("perf", perf);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("power", power);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("presence", presence);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("revision", revision);
    }
    // rn is inherited and tested with literal bit 2; like dn, it is sent in Dirty mode only when
    // its bit is set.
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
    {
        w.WriteAttributeString("rn", rn);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("sacl", sacl);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("serial", serial);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("serverId", XmlConvert.ToString(serverId));
    }
    // status is inherited and tested with literal bit 4. It is the only ReadWrite meta property
    // here whose bit is not defined in this class.
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
    {
        w.WriteAttributeString("status", status);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("thermal", thermal);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("type", type);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("vendor", vendor);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("voltage", voltage);
    }

    // Attributes that LoadFromXml kept in xtraProperty are written back through
    // CoreUtils.FirstCharLower. LoadFromXml stored them with FirstCharUpper. In Dirty mode they go
    // out all together, only when bit 8 is set.
    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
    {
        foreach (string key in xtraProperty.Keys)
        {
            w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
        }
    }

    // Children come after every attribute because an XmlWriter rejects attributes once element
    // content has begun. The same option is passed on.
    childWriteXml(w, option);

    // Closes the element opened above, whether or not childWriteXml wrote anything.
    w.WriteEndElement();
}

/// <summary>
/// Expects the reader on this object's start element. It copies each attribute into its field, and
/// for a non-empty element it loads nested elements as children, stopping on the matching end tag.
/// dirtyMask0 is not touched here.
/// </summary>
public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
{
    // This must be read before moving to the attributes, because IsEmptyElement is false while the
    // reader sits on an attribute. Without it, <storageEnclosure id="1"/> would fall into the
    // child loop and read the parent's content.
    bool empty = r.IsEmptyElement;
    // Handed to SetHandle before any child exists; the same handle is passed to each child's
    // LoadFromXml below.
    SetHandle(handle);

    // Visits each attribute in document order. The switch matches names case-sensitively, so "ID"
    // is not "id" and ends up in xtraProperty.
    while (r.MoveToNextAttribute())
    {
        try
        {
            // Each case assigns straight to the private field, bypassing the setters, which is why
            // loading sets no dirty bits.
            switch (r.Name)
            {
                case "adminState":
                    adminState = r.Value;
                    break;
                case "chassisId":
                    // XmlConvert parses without culture. Text such as "abc" or "-1" throws, the
                    // catch below takes over, and chassisId keeps its earlier value.
                    chassisId = XmlConvert.ToUInt32(r.Value);
                    break;
                case "childAction":
                    childAction = r.Value;
                    break;
                case "descr":
                    descr = r.Value;
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "fsmDescr":
                    fsmDescr = r.Value;
                    break;
                case "fsmPrev":
                    fsmPrev = r.Value;
                    break;
                case "fsmProgr":
                    fsmProgr = XmlConvert.ToByte(r.Value);
                    break;
                case "fsmRmtInvErrCode":
                    fsmRmtInvErrCode = r.Value;
                    break;
                case "fsmRmtInvErrDescr":
                    fsmRmtInvErrDescr = r.Value;
                    break;
                case "fsmRmtInvRslt":
                    fsmRmtInvRslt = r.Value;
                    break;
                case "fsmStageDescr":
                    fsmStageDescr = r.Value;
                    break;
                case "fsmStamp":
                    fsmStamp = r.Value;
                    break;
                case "fsmStatus":
                    fsmStatus = r.Value;
                    break;
                case "fsmTry":
                    fsmTry = XmlConvert.ToByte(r.Value);
                    break;
                case "id":
                    id = XmlConvert.ToUInt32(r.Value);
                    break;
                case "lc":
                    lc = r.Value;
                    break;
                case "model":
                    model = r.Value;
                    break;
                case "numSlots":
                    numSlots = XmlConvert.ToUInt16(r.Value);
                    break;
                case "operQualifierReason":
                    operQualifierReason = r.Value;
                    break;
                case "operState":
                    operState = r.Value;
                    break;
                case "operability":
                    operability = r.Value;
                    break;
                case "perf":
                    perf = r.Value;
                    break;
                case "power":
                    power = r.Value;
                    break;
                case "presence":
                    presence = r.Value;
                    break;
                case "revision":
                    revision = r.Value;
                    break;
                case "rn":
                    rn = r.Value;
                    break;
                case "sacl":
                    sacl = r.Value;
                    break;
                case "serial":
                    serial = r.Value;
                    break;
                case "serverId":
                    serverId = XmlConvert.ToUInt32(r.Value);
                    break;
                case "status":
                    status = r.Value;
                    break;
                case "thermal":
                    thermal = r.Value;
                    break;
                case "type":
                    type = r.Value;
                    break;
                case "vendor":
                    vendor = r.Value;
                    break;
                case "voltage":
                    voltage = r.Value;
                    break;

                default:
                    // Any attribute without a case here is kept as text, so WriteXml can send it
                    // back out later.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
        }
        catch
        {
            // A failed conversion stores the raw text the same way as an unknown attribute. For
            // example, fsmProgr="300" overflows ToByte, so fsmProgr keeps its old value and
            // xtraProperty gains an entry from that name.
            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
    }

    // A self-closing element has no children and no end tag, so returning here leaves the reader
    // on its last attribute, or on the element if it has none.
    if (empty) return;

    // Each Read moves one node forward; text, whitespace and comments are passed over. The first
    // EndElement reached is this element's closing tag when children read up to their own end tags
    // as this method does, and the reader stays on it.
    while (r.Read())
    {
        if (r.NodeType == XmlNodeType.EndElement)
            break;
        if (r.NodeType == XmlNodeType.Element)
        {
            // ClassFactory is given the element name. The child joins the list before it loads and
            // receives the same handle.
            UcsBase tChild = ClassFactory.CreateObject(r.Name);
            child.Add(tChild);
            tChild.LoadFromXml(r, handle);
        }
    }
}

        #endregion

        #region Static functions

        /// <summary>
        /// Builds the relative name from an id in the "enc-[Id]" form Meta declares; id 7 gives
        /// "enc-7". It is static and changes no instance.
        /// </summary>
        public static string MakeRn(uint id)
        {
            return System.String.Format("enc-{0}", id.ToString());
        }

        #endregion
    }
}
