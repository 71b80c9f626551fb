/*
 * Holds one managed object of class adaptorHostFcIf as private fields and converts it to and from
 * an XML element with that name. LoadFromXml copies attributes straight into the fields, keeps any
 * attribute it cannot map or parse in xtraProperty, and builds child objects through ClassFactory.
 * WriteXml writes the fields back, then the children. Under DIRTY_ONLY it writes only the fields
 * whose bits are set in dirtyMask0. Only AdminState, BootDev, ChildAction, Id, Order and PersBind
 * have setters, and each one sets its own bit; MarkDirty sets every bit at once. The static
 * constructor builds each UcsPropertyMeta before Meta gathers them into one class description.
 */
namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// AdaptorHostFcIf managed object
    ///</summary>
    public class AdaptorHostFcIf : FenvezoManagedObject
    {
        /// <summary>
        /// Values the adminState attribute can carry; AdminStateMeta lists all nine as its response
        /// values. The setter does not check its input against this list, and LoadFromXml stores
        /// whatever text arrives, so any other string is kept as it is. The plain, -active and
        /// -passive values share stems, so a prefix test on "enabled" would also match
        /// enabled-active and enabled-passive; compare against the exact constant instead.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_DISABLED_ACTIVE = "disabled-active";
        public const string ADMIN_STATE_DISABLED_PASSIVE = "disabled-passive";
        public const string ADMIN_STATE_ENABLED = "enabled";
        public const string ADMIN_STATE_ENABLED_ACTIVE = "enabled-active";
        public const string ADMIN_STATE_ENABLED_PASSIVE = "enabled-passive";
        public const string ADMIN_STATE_RESET_CONNECTIVITY = "reset-connectivity";
        public const string ADMIN_STATE_RESET_CONNECTIVITY_ACTIVE = "reset-connectivity-active";
        public const string ADMIN_STATE_RESET_CONNECTIVITY_PASSIVE = "reset-connectivity-passive";
        /// <summary>
        /// The two bootDev values, listed as BootDevMeta's response values. The same strings are
        /// used by ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED and the PERS_BIND pair, so a
        /// comparison against the wrong group's constant still succeeds. Use the constant named for
        /// the property being read so the intent stays visible.
        /// </summary>
        public const string BOOT_DEV_DISABLED = "disabled";
        public const string BOOT_DEV_ENABLED = "enabled";
        /// <summary>
        /// The one named chassisId value. ChassisIdMeta also gives the validator range 0-255.
        /// Because the property is a string, it can hold this non-numeric marker as well as digits.
        /// PEER_CHASSIS_ID_N_A carries the same text for peerChassisId.
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";
        /// <summary>
        /// The six discovery values, listed in DiscoveryMeta. Discovery has no setter, so these
        /// values only arrive through LoadFromXml. Compare with the exact hyphenated spelling, such
        /// as mis-connect and un-initialized.
        /// </summary>
        public const string DISCOVERY_ABSENT = "absent";
        public const string DISCOVERY_MIS_CONNECT = "mis-connect";
        public const string DISCOVERY_MISSING = "missing";
        public const string DISCOVERY_NEW = "new";
        public const string DISCOVERY_PRESENT = "present";
        public const string DISCOVERY_UN_INITIALIZED = "un-initialized";
        /// <summary>
        /// Stage names that fsmPrev can hold. The FSM_STATUS constants further down repeat the same
        /// strings for fsmStatus, so a constant from either group compares equal against either
        /// field. Each of the two families has a Begin, a Fail and a Success member plus its
        /// intermediate names.
        /// </summary>
        public const string FSM_PREV_CIRCUIT_RESET_BEGIN = "CircuitResetBegin";
        public const string FSM_PREV_CIRCUIT_RESET_DISABLE_A = "CircuitResetDisableA";
        public const string FSM_PREV_CIRCUIT_RESET_DISABLE_B = "CircuitResetDisableB";
        public const string FSM_PREV_CIRCUIT_RESET_ENABLE_A = "CircuitResetEnableA";
        public const string FSM_PREV_CIRCUIT_RESET_ENABLE_B = "CircuitResetEnableB";
        public const string FSM_PREV_CIRCUIT_RESET_FAIL = "CircuitResetFail";
        public const string FSM_PREV_CIRCUIT_RESET_SUCCESS = "CircuitResetSuccess";
        public const string FSM_PREV_RESET_FC_PERS_BINDING_BEGIN = "ResetFcPersBindingBegin";
        public const string FSM_PREV_RESET_FC_PERS_BINDING_EXECUTE_LOCAL = "ResetFcPersBindingExecuteLocal";
        public const string FSM_PREV_RESET_FC_PERS_BINDING_EXECUTE_PEER = "ResetFcPersBindingExecutePeer";
        public const string FSM_PREV_RESET_FC_PERS_BINDING_FAIL = "ResetFcPersBindingFail";
        public const string FSM_PREV_RESET_FC_PERS_BINDING_SUCCESS = "ResetFcPersBindingSuccess";
        /// <summary>
        /// The one stage value outside the two families. FSM_STATUS_NOP repeats it for fsmStatus.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Error codes for comparison with the FsmRmtInvErrCode property. No UcsPropertyMeta is
        /// built for any fsm field, so these strings are not response values of any metadata in
        /// this class. LoadFromXml stores the fsmRmtInvErrCode attribute exactly as it arrives, so
        /// a code missing from this list is still kept. Casing varies across the list (ERR-DNLD-,
        /// ERR-ldap-, ERR-efi-Diagnostics--), so compare against these constants with exact,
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
        /// <summary>
        /// Marks the absence of an error code. It is the only member of this group without the ERR-
        /// prefix, so a test for that prefix separates it from every real code above.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// The one named value for fsmStamp. The field is a plain string, so this marker and any
        /// other stamp text arrive through the same field, and a caller must test for this exact
        /// word before treating the value as anything else.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Mirrors the FSM_PREV group string for string, for the fsmStatus field. Keeping separate
        /// constants lets callers name the field they mean while still comparing the same text.
        /// </summary>
        public const string FSM_STATUS_CIRCUIT_RESET_BEGIN = "CircuitResetBegin";
        public const string FSM_STATUS_CIRCUIT_RESET_DISABLE_A = "CircuitResetDisableA";
        public const string FSM_STATUS_CIRCUIT_RESET_DISABLE_B = "CircuitResetDisableB";
        public const string FSM_STATUS_CIRCUIT_RESET_ENABLE_A = "CircuitResetEnableA";
        public const string FSM_STATUS_CIRCUIT_RESET_ENABLE_B = "CircuitResetEnableB";
        public const string FSM_STATUS_CIRCUIT_RESET_FAIL = "CircuitResetFail";
        public const string FSM_STATUS_CIRCUIT_RESET_SUCCESS = "CircuitResetSuccess";
        public const string FSM_STATUS_RESET_FC_PERS_BINDING_BEGIN = "ResetFcPersBindingBegin";
        public const string FSM_STATUS_RESET_FC_PERS_BINDING_EXECUTE_LOCAL = "ResetFcPersBindingExecuteLocal";
        public const string FSM_STATUS_RESET_FC_PERS_BINDING_EXECUTE_PEER = "ResetFcPersBindingExecutePeer";
        public const string FSM_STATUS_RESET_FC_PERS_BINDING_FAIL = "ResetFcPersBindingFail";
        public const string FSM_STATUS_RESET_FC_PERS_BINDING_SUCCESS = "ResetFcPersBindingSuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// The hostPort values, listed in HostPortMeta. The port numbers 1 and 2 are strings here,
        /// not numbers, and ANY and NONE are uppercase, so comparisons must match the exact text
        /// and casing. HostPort has no setter and changes only through LoadFromXml.
        /// </summary>
        public const string HOST_PORT_1 = "1";
        public const string HOST_PORT_2 = "2";
        public const string HOST_PORT_ANY = "ANY";
        public const string HOST_PORT_NONE = "NONE";
        /// <summary>
        /// The thirteen ifRole values, listed in IfRoleMeta. The text "unknown" is shared with
        /// IF_TYPE_UNKNOWN, LC-independent states such as LINK_STATE_UNKNOWN and the status scales,
        /// so the constant chosen only documents intent; the comparison result is the same.
        /// </summary>
        public const string IF_ROLE_DIAG = "diag";
        public const string IF_ROLE_FCOE_NAS_STORAGE = "fcoe-nas-storage";
        public const string IF_ROLE_FCOE_STORAGE = "fcoe-storage";
        public const string IF_ROLE_FCOE_UPLINK = "fcoe-uplink";
        public const string IF_ROLE_MGMT = "mgmt";
        public const string IF_ROLE_MONITOR = "monitor";
        public const string IF_ROLE_NAS_STORAGE = "nas-storage";
        public const string IF_ROLE_NETWORK = "network";
        public const string IF_ROLE_NETWORK_FCOE_UPLINK = "network-fcoe-uplink";
        public const string IF_ROLE_SERVER = "server";
        public const string IF_ROLE_SERVICE = "service";
        public const string IF_ROLE_STORAGE = "storage";
        public const string IF_ROLE_UNKNOWN = "unknown";
        /// <summary>
        /// The four ifType values, listed in IfTypeMeta. IfType is read-only and filled only by
        /// LoadFromXml.
        /// </summary>
        public const string IF_TYPE_AGGREGATION = "aggregation";
        public const string IF_TYPE_PHYSICAL = "physical";
        public const string IF_TYPE_UNKNOWN = "unknown";
        public const string IF_TYPE_VIRTUAL = "virtual";
        /// <summary>
        /// The four lc values, listed in LcMeta. Lc has no setter, so callers can observe these
        /// values but not assign them through this class.
        /// </summary>
        public const string LC_ALLOCATED = "allocated";
        public const string LC_AVAILABLE = "available";
        public const string LC_DEALLOCATED = "deallocated";
        public const string LC_REPURPOSED = "repurposed";
        /// <summary>
        /// The eight linkState values, listed in LinkStateMeta. admin-down and down are distinct
        /// strings, so a check for "down" alone does not cover admin-down.
        /// </summary>
        public const string LINK_STATE_ADMIN_DOWN = "admin-down";
        public const string LINK_STATE_DOWN = "down";
        public const string LINK_STATE_ERROR = "error";
        public const string LINK_STATE_OFFLINE = "offline";
        public const string LINK_STATE_UNALLOCATED = "unallocated";
        public const string LINK_STATE_UNAVAILABLE = "unavailable";
        public const string LINK_STATE_UNKNOWN = "unknown";
        public const string LINK_STATE_UP = "up";
        /// <summary>
        /// The 31 operState values, listed in OperStateMeta. The OPERABILITY group below uses
        /// identical text, including the spelling "decomissioning", so a value from either field
        /// compares equal to the matching constant of the other group.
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
        /// The operability values, one for one with the OPER_STATE group above and listed in
        /// OperabilityMeta. Any new state added to one group would need adding to the other and to
        /// its metadata list to keep the two in step.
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
        /// The only named value for order, which is writable through the Order setter. OrderMeta
        /// pairs it with the validator range 0-65535 instead of the 0-4294967295 used for most
        /// properties here. The property is a string, so numbers are assigned in text form.
        /// </summary>
        public const string ORDER_UNSPECIFIED = "unspecified";
        /// <summary>
        /// Same text as CHASSIS_ID_N_A, used for peerChassisId. PeerChassisIdMeta pairs it with the
        /// range 0-255.
        /// </summary>
        public const string PEER_CHASSIS_ID_N_A = "N/A";
        /// <summary>
        /// The nine values of a status scale shared word for word by thermal and voltage, listed in
        /// PerfMeta. Values run from lower-non-recoverable through ok to upper-non-recoverable,
        /// plus not-supported and unknown.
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
        /// The persBind values, listed in PersBindMeta. PersBind is writable, and its setter marks
        /// bit FLD_MASK0_PERSBIND without checking against these two strings.
        /// </summary>
        public const string PERS_BIND_DISABLED = "disabled";
        public const string PERS_BIND_ENABLED = "enabled";
        /// <summary>
        /// The thirteen power values, listed inline in PowerMeta. off, offduty and offline are
        /// three separate strings, so an exact match on one does not cover the others.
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
        /// The 21 presence values, listed in PresenceMeta. Many share the equipped- or mismatch-
        /// prefix, so a prefix test on "equipped" also accepts values such as equipped-disc-error
        /// and equipped-unsupported; use exact constants when only one state is meant.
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
        /// The six purpose values, listed in PurposeMeta. Purpose is read-only here.
        /// </summary>
        public const string PURPOSE_CROSSLINK = "crosslink";
        public const string PURPOSE_GENERAL = "general";
        public const string PURPOSE_MANAGEMENT = "management";
        public const string PURPOSE_OVERLAY = "overlay";
        public const string PURPOSE_UNUSED = "unused";
        public const string PURPOSE_UTILITY = "utility";
        /// <summary>
        /// The two side values, listed in SideMeta.
        /// </summary>
        public const string SIDE_LEFT = "left";
        public const string SIDE_RIGHT = "right";
        /// <summary>
        /// The switchId values, listed in SwitchIdMeta. A and B are single uppercase letters and
        /// NONE is uppercase, so compare with exact casing.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        /// <summary>
        /// The thermal scale, using the same nine strings as PERF and VOLTAGE and listed in
        /// ThermalMeta.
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
        /// The voltage scale, using the same nine strings as PERF and THERMAL and listed inline in
        /// VoltageMeta.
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
        /// Bits of dirtyMask0, one for each field that has a setter. The setter sets the bit, and
        /// WriteXml tests it under DIRTY_ONLY. The named bits start at 0x10 because WriteXml tests
        /// the four lowest bits as literals: 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for the
        /// extra properties. The new modifier hides any inherited members of the same name.
        /// </summary>
        new private const uint FLD_MASK0_ADMINSTATE = 0x10;
        new private const uint FLD_MASK0_BOOTDEV = 0x20;
        new private const uint FLD_MASK0_CHILDACTION = 0x40;
        new private const uint FLD_MASK0_ID = 0x80;
        new private const uint FLD_MASK0_ORDER = 0x100;
        new private const uint FLD_MASK0_PERSBIND = 0x200;
        /// <summary>
        /// Union of all ten bits: 0x1+0x2+0x4+0x8 for the literal bits plus
        /// 0x10+0x20+0x40+0x80+0x100+0x200 for the named ones gives 0x3ff. MarkDirty assigns this
        /// value, so a bit added for another writable field must also be folded in here, or
        /// MarkDirty will not flag that field.
        /// </summary>
        new private const uint FLD_MASK0 = 0x3ff;

        /// <summary>
        /// Static metadata, one UcsPropertyMeta per XML attribute, each assigned once in the static
        /// constructor and then gathered into Meta. They are readonly, so only the static
        /// constructor can assign them. Reading any of them first causes the runtime to run that
        /// constructor.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;

        public static readonly UcsPropertyMeta BootDevMeta;

        public static readonly UcsPropertyMeta CdnNameMeta;

        public static readonly UcsPropertyMeta ChassisIdMeta;

        public static readonly UcsPropertyMeta DiscoveryMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta EpDnMeta;

        public static readonly UcsPropertyMeta HostPortMeta;

        public static readonly UcsPropertyMeta IdMeta;

        public static readonly UcsPropertyMeta IfRoleMeta;

        public static readonly UcsPropertyMeta IfTypeMeta;

        public static readonly UcsPropertyMeta LcMeta;

        public static readonly UcsPropertyMeta LinkStateMeta;

        public static readonly UcsPropertyMeta LocaleMeta;

        public static readonly UcsPropertyMeta MaxDataFieldSizeMeta;

        public static readonly UcsPropertyMeta ModelMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta NodeWwnMeta;

        public static readonly UcsPropertyMeta OperQualifierReasonMeta;

        public static readonly UcsPropertyMeta OperStateMeta;

        public static readonly UcsPropertyMeta OperabilityMeta;

        public static readonly UcsPropertyMeta OrderMeta;

        public static readonly UcsPropertyMeta OriginalNodeWwnMeta;

        public static readonly UcsPropertyMeta OriginalWwnMeta;

        public static readonly UcsPropertyMeta PciAddrMeta;

        public static readonly UcsPropertyMeta PciFuncMeta;

        public static readonly UcsPropertyMeta PciSlotMeta;

        public static readonly UcsPropertyMeta PeerChassisIdMeta;

        public static readonly UcsPropertyMeta PeerDnMeta;

        public static readonly UcsPropertyMeta PeerPortIdMeta;

        public static readonly UcsPropertyMeta PeerSlotIdMeta;

        public static readonly UcsPropertyMeta PerfMeta;

        public static readonly UcsPropertyMeta PersBindMeta;

        public static readonly UcsPropertyMeta PortIdMeta;

        public static readonly UcsPropertyMeta PowerMeta;

        public static readonly UcsPropertyMeta PresenceMeta;

        public static readonly UcsPropertyMeta PurposeMeta;

        public static readonly UcsPropertyMeta RevisionMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta SerialMeta;

        public static readonly UcsPropertyMeta SideMeta;

        public static readonly UcsPropertyMeta SlotIdMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SwitchIdMeta;

        public static readonly UcsPropertyMeta ThermalMeta;

        public static readonly UcsPropertyMeta TransportMeta;

        public static readonly UcsPropertyMeta TypeMeta;

        public static readonly UcsPropertyMeta VendorMeta;

        public static readonly UcsPropertyMeta VnicDnMeta;

        public static readonly UcsPropertyMeta VoltageMeta;

        public static readonly UcsPropertyMeta WwnMeta;

        /// <summary>
        /// Class-level metadata: the class name, the XML element name adaptorHostFcIf, the rn
        /// template host-fc-[Id] that MakeRn follows, the child class names, the privilege names
        /// and the full property list. The new modifier hides the base class member of the same
        /// name.
        /// </summary>
        public new static readonly UcsMoMeta Meta;


        /// <summary>
        /// Backing fields, one per XML attribute. Most have no setter, so LoadFromXml is the only
        /// code here that writes them; it assigns them directly and leaves dirtyMask0 untouched.
        /// dn, rn and status are not declared in this class; both XML methods read and write them
        /// alongside these fields.
        /// </summary>
        new private string adminState;

        new private string bootDev;

        new private string cdnName;

        new private string chassisId;

        new private string childAction;

        new private string discovery;

        new private string epDn;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt64 and written back with XmlConvert.ToString. No
        /// UcsPropertyMeta is built for it, so it appears only in the XML methods and the protected
        /// internal getter.
        /// </summary>
        new private ulong fltAggr;

        new private string fsmDescr;

        new private string fsmPrev;

        /// <summary>
        /// fsmProgr and fsmTry are bytes, so LoadFromXml parses them with XmlConvert.ToByte. Text
        /// outside 0-255, such as "300", throws; the catch then keeps the text in xtraProperty and
        /// the field keeps its previous value.
        /// </summary>
        new private byte fsmProgr;

        new private string fsmRmtInvErrCode;

        new private string fsmRmtInvErrDescr;

        new private string fsmRmtInvRslt;

        new private string fsmStageDescr;

        new private string fsmStamp;

        new private string fsmStatus;

        new private byte fsmTry;

        new private string hostPort;

        /// <summary>
        /// The naming value: MakeRn turns it into host-fc-{id}, and IdMeta marks it with
        /// AccessType.NAMING.
        /// </summary>
        new private uint id;

        new private string ifRole;

        new private string ifType;

        new private string lc;

        new private string linkState;

        new private string locale;

        new private uint maxDataFieldSize;

        new private string model;

        new private string name;

        new private string nodeWwn;

        new private string operQualifierReason;

        new private string operState;

        new private string operability;

        new private string order;

        new private string originalNodeWwn;

        new private string originalWwn;

        new private string pciAddr;

        new private uint pciFunc;

        new private uint pciSlot;

        new private string peerChassisId;

        new private string peerDn;

        new private uint peerPortId;

        new private uint peerSlotId;

        new private string perf;

        new private string persBind;

        new private uint portId;

        new private string power;

        new private string presence;

        new private string purpose;

        new private string revision;

        new private string sacl;

        new private string serial;

        new private string side;

        new private uint slotId;

        new private string switchId;

        new private string thermal;

        new private string transport;

        new private string type;

        new private string vendor;

        new private string vnicDn;

        new private string voltage;

        new private string wwn;


        /// <summary>
        /// The six privilege names, assigned at the end of the static constructor. This array is
        /// separate from the one passed to Meta, so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Flags every tracked field at once by overwriting dirtyMask0 with FLD_MASK0 (0x3ff). A
        /// following DIRTY_ONLY write then emits adminState, bootDev, childAction, dn, id, order,
        /// persBind, rn, status and the extra properties, the same set written under an option
        /// other than ALL. Because it assigns instead of ORing, any bit outside FLD_MASK0 is
        /// cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Managed Object Properties
        /// <summary>
        /// Writable string property. The getter returns the raw field, which is null until
        /// LoadFromXml or the setter assigns it.
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                // The bit is set even when value equals the current string, so assigning the same
                // text still puts adminState into the next DIRTY_ONLY write. Example: from
                // dirtyMask0 = 0, AdminState = "enabled" gives 0x10; a later Order assignment
                // makes it 0x110.
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        public string BootDev
        {
            get
            {
                return this.bootDev;
            }
            set
            {
                // Same pattern as AdminState, with bit 0x20. There is no check against the
                // BOOT_DEV_ values.
                this.dirtyMask0 |= FLD_MASK0_BOOTDEV;
                this.bootDev = value;
            }
        }

        /// <summary>
        /// Has no setter, so the value changes only when LoadFromXml reads a cdnName attribute. The
        /// same holds for every getter-only property that follows, which is why none of them owns a
        /// dirty bit.
        /// </summary>
        public string CdnName
        {
            get
            {
                return this.cdnName;
            }
        }

        public string ChassisId
        {
            get
            {
                return this.chassisId;
            }
        }

        /// <summary>
        /// Visible only to derived types and to code in the same assembly, yet writable; the setter
        /// sets bit 0x40. No UcsPropertyMeta is built for childAction, so it is missing from Meta's
        /// property list, but WriteXml still emits it under every option that writes the writable
        /// fields.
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

        /// <summary>
        /// Filled only by LoadFromXml. Compare against the DISCOVERY_ constants.
        /// </summary>
        public string Discovery
        {
            get
            {
                return this.discovery;
            }
        }

        public string EpDn
        {
            get
            {
                return this.epDn;
            }
        }

        /// <summary>
        /// FltAggr and the Fsm properties that follow are protected internal and read-only, and
        /// none has a UcsPropertyMeta. WriteXml writes them only under ALL, so a DIRTY_ONLY write
        /// never carries them.
        /// </summary>
        protected internal ulong FltAggr
        {
            get
            {
                return this.fltAggr;
            }
        }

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
        /// Returns the string form of the host port, for example "1" or "ANY", not a number.
        /// Compare against the HOST_PORT_ constants.
        /// </summary>
        public string HostPort
        {
            get
            {
                return this.hostPort;
            }
        }

        /// <summary>
        /// The naming property; changing it sets bit 0x80. The setter does not touch rn or dn, so
        /// those keep whatever LoadFromXml or other code last put there. MakeRn(Id) gives the rn
        /// that matches the current value.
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

        public string IfRole
        {
            get
            {
                return this.ifRole;
            }
        }

        public string IfType
        {
            get
            {
                return this.ifType;
            }
        }

        public string Lc
        {
            get
            {
                return this.lc;
            }
        }

        public string LinkState
        {
            get
            {
                return this.linkState;
            }
        }

        public string Locale
        {
            get
            {
                return this.locale;
            }
        }

        /// <summary>
        /// Parsed as an unsigned 32-bit integer. MaxDataFieldSizeMeta gives 256-2112 as its
        /// validator range instead of the full uint span.
        /// </summary>
        public uint MaxDataFieldSize
        {
            get
            {
                return this.maxDataFieldSize;
            }
        }

        public string Model
        {
            get
            {
                return this.model;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Holds WWN text in the form described by NodeWwnMeta's expression: eight hex pairs joined
        /// by colons, or the single character 0.
        /// </summary>
        public string NodeWwn
        {
            get
            {
                return this.nodeWwn;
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

        /// <summary>
        /// A string property with bit 0x100. OrderMeta pairs it with ORDER_UNSPECIFIED and the
        /// range 0-65535.
        /// </summary>
        public string Order
        {
            get
            {
                return this.order;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ORDER;
                this.order = value;
            }
        }

        public string OriginalNodeWwn
        {
            get
            {
                return this.originalNodeWwn;
            }
        }

        public string OriginalWwn
        {
            get
            {
                return this.originalWwn;
            }
        }

        public string PciAddr
        {
            get
            {
                return this.pciAddr;
            }
        }

        public uint PciFunc
        {
            get
            {
                return this.pciFunc;
            }
        }

        public uint PciSlot
        {
            get
            {
                return this.pciSlot;
            }
        }

        public string PeerChassisId
        {
            get
            {
                return this.peerChassisId;
            }
        }

        public string PeerDn
        {
            get
            {
                return this.peerDn;
            }
        }

        public uint PeerPortId
        {
            get
            {
                return this.peerPortId;
            }
        }

        public uint PeerSlotId
        {
            get
            {
                return this.peerSlotId;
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
        /// Writable, with bit 0x200. Compare against PERS_BIND_DISABLED and PERS_BIND_ENABLED.
        /// </summary>
        public string PersBind
        {
            get
            {
                return this.persBind;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_PERSBIND;
                this.persBind = value;
            }
        }

        public uint PortId
        {
            get
            {
                return this.portId;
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

        public string Purpose
        {
            get
            {
                return this.purpose;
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
        /// Read-only text. SaclMeta describes it as a comma-separated list of none, del, mod,
        /// addchild and cascade.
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

        public string Side
        {
            get
            {
                return this.side;
            }
        }

        public uint SlotId
        {
            get
            {
                return this.slotId;
            }
        }

        public string SwitchId
        {
            get
            {
                return this.switchId;
            }
        }

        public string Thermal
        {
            get
            {
                return this.thermal;
            }
        }

        /// <summary>
        /// Read-only. TransportMeta's expression allows a comma-separated list such as ether,fc
        /// instead of a single word, so test for a member inside the list, not for whole-string
        /// equality.
        /// </summary>
        public string Transport
        {
            get
            {
                return this.transport;
            }
        }

        /// <summary>
        /// Read-only. TypeMeta allows a comma-separated list such as lan,san, so a single-value
        /// comparison can miss matches.
        /// </summary>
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

        public string VnicDn
        {
            get
            {
                return this.vnicDn;
            }
        }

        public string Voltage
        {
            get
            {
                return this.voltage;
            }
        }

        public string Wwn
        {
            get
            {
                return this.wwn;
            }
        }
        #endregion

        #region ZalveroSession Methods


        // Add managed object as a child of this object in the MO hierarchy.
        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child collection that LoadFromXml fills, with no duplicate
            // check. The cast to UcsBase throws InvalidCastException if mo is a ManagedObject of
            // another kind, and nothing is added in that case.
            this.child.Add((UcsBase)mo);
        }
        #endregion ZalveroSession Methods

        #region Xml Parse

        /// <summary>
        /// Writes the object under its own element name by delegating to the overload below. The
        /// default option ALL emits every attribute.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.ALL)
        {
            WriteXml(w, "adaptorHostFcIf", option);
        }

        /// <summary>
        /// Emits one element, then its attributes chosen by option, then the children, then the end
        /// tag. ALL writes every attribute. DIRTY_ONLY writes only attributes whose dirtyMask0 bit
        /// is set, and nothing at all when IsDirty reports false. Any other option writes the ten
        /// writable or identifying groups (adminState, bootDev, childAction, dn, id, order,
        /// persBind, rn, status and the extras) whatever the mask holds. localName lets a caller
        /// use a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.ALL)
        {
            // The early return comes before WriteStartElement, so a clean object under DIRTY_ONLY
            // leaves no empty element in the writer.
            if (option == WriteXmlOption.DIRTY_ONLY && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Pattern for the writable fields: write unless the option is DIRTY_ONLY and this
            // field's bit is clear. Example with dirtyMask0 = 0x110 under DIRTY_ONLY: adminState
            // (0x10) and order (0x100) are written, while bootDev (0x20), childAction (0x40), id
            // (0x80) and persBind (0x200) are not.
            if (option != WriteXmlOption.DIRTY_ONLY || (this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (option != WriteXmlOption.DIRTY_ONLY || (this.dirtyMask0 & FLD_MASK0_BOOTDEV) != 0) {
                w.WriteAttributeString("bootDev", this.bootDev);
            }
            // Read-only fields are written only under ALL, never under DIRTY_ONLY even after
            // MarkDirty, because no bit exists for them.
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("cdnName", this.cdnName);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("chassisId", this.chassisId);
            }
            if (option != WriteXmlOption.DIRTY_ONLY || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("discovery", this.discovery);
            }
            // dn uses the literal bit 0x1, one of the four low bits below FLD_MASK0_ADMINSTATE. rn
            // (0x2), status (0x4) and the extra properties (0x8) follow the same pattern further
            // down.
            if (option != WriteXmlOption.DIRTY_ONLY || (this.dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("epDn", this.epDn);
            }
            if (option == WriteXmlOption.ALL) {
                // Numeric fields go through XmlConvert.ToString, so the text does not depend on
                // the culture and is in the form XmlConvert.ToUInt64 accepts when LoadFromXml
                // reads it back.
                w.WriteAttributeString("fltAggr", XmlConvert.ToString(this.fltAggr));
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("hostPort", this.hostPort);
            }
            // id is numeric yet writable, so it follows the dirty-bit pattern and is converted
            // with XmlConvert like the read-only numbers.
            if (option != WriteXmlOption.DIRTY_ONLY || (this.dirtyMask0 & FLD_MASK0_ID) != 0) {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("ifRole", this.ifRole);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("ifType", this.ifType);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("lc", this.lc);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("linkState", this.linkState);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("locale", this.locale);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("maxDataFieldSize", XmlConvert.ToString(this.maxDataFieldSize));
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("model", this.model);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("nodeWwn", this.nodeWwn);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("operQualifierReason", this.operQualifierReason);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("operState", this.operState);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("operability", this.operability);
            }
            if (option != WriteXmlOption.DIRTY_ONLY || (this.dirtyMask0 & FLD_MASK0_ORDER) != 0) {
                w.WriteAttributeString("order", this.order);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("originalNodeWwn", this.originalNodeWwn);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("originalWwn", this.originalWwn);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("pciAddr", this.pciAddr);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("pciFunc", XmlConvert.ToString(this.pciFunc));
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("pciSlot", XmlConvert.ToString(this.pciSlot));
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("peerChassisId", this.peerChassisId);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("peerDn", this.peerDn);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("peerPortId", XmlConvert.ToString(this.peerPortId));
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("peerSlotId", XmlConvert.ToString(this.peerSlotId));
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("perf", this.perf);
            }
            if (option != WriteXmlOption.DIRTY_ONLY || (this.dirtyMask0 & FLD_MASK0_PERSBIND) != 0) {
                w.WriteAttributeString("persBind", this.persBind);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("portId", XmlConvert.ToString(this.portId));
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("power", this.power);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("presence", this.presence);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("purpose", this.purpose);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("revision", this.revision);
            }
            // rn is written under the literal bit 0x2, so under DIRTY_ONLY it appears only when
            // that bit is set.
            if (option != WriteXmlOption.DIRTY_ONLY || (this.dirtyMask0 & 0x2) != 0) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("serial", this.serial);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("side", this.side);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
            }
            // status is written under the literal bit 0x4. StatusMeta marks it READ_WRITE, but
            // this class has no setter for it.
            if (option != WriteXmlOption.DIRTY_ONLY || (this.dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("switchId", this.switchId);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("thermal", this.thermal);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("transport", this.transport);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("type", this.type);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("vendor", this.vendor);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("vnicDn", this.vnicDn);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("voltage", this.voltage);
            }
            if (option == WriteXmlOption.ALL) {
                w.WriteAttributeString("wwn", this.wwn);
            }
            // Writes back the attributes that LoadFromXml kept in xtraProperty, all together under
            // the single bit 0x8. Each key passes through CoreUtils.FirstCharLower, mirroring the
            // CoreUtils.FirstCharUpper call used when it was stored. These attributes come after
            // every named one, in the order xtraProperty enumerates its keys.
            if (option != WriteXmlOption.DIRTY_ONLY || (this.dirtyMask0 & 0x8) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element after all attributes. XmlWriter requires
            // attributes to come before any child content, so this call cannot move above the
            // attribute writes. The option is passed down unchanged.
            base.childWriteXml(w, option);
            // Closes the element opened at WriteStartElement. A caller must not write any more
            // attributes for this object after this call.
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is on: first every attribute, then, unless
        /// the element is empty, each child element up to this element's end tag. Fields are
        /// assigned directly, not through the setters, so loading leaves dirtyMask0 as it was. The
        /// handle is stored through SetHandle and passed to every child, so the whole loaded tree
        /// shares it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element. Once
            // MoveToNextAttribute moves it onto an attribute node, the property no longer
            // describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any attribute or child is read, so it is already in
            // place when the children are created below.
            base.SetHandle(handle);
            // get attributes
            while (r.MoveToNextAttribute()) {
                // Each attribute is handled in its own try, so one malformed value does not stop
                // the rest from loading.
                try {
                    switch (r.Name) {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "bootDev":
                            this.bootDev = r.Value;
                            break;
                        case "cdnName":
                            this.cdnName = r.Value;
                            break;
                        case "chassisId":
                            this.chassisId = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "discovery":
                            this.discovery = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "epDn":
                            this.epDn = r.Value;
                            break;
                        case "fltAggr":
                            // XmlConvert.ToUInt64 throws on text that is not an unsigned integer,
                            // such as "-1" or "abc". The catch below then keeps the raw text as an
                            // extra property, and fltAggr keeps its previous value.
                            this.fltAggr = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "fsmDescr":
                            this.fsmDescr = r.Value;
                            break;
                        case "fsmPrev":
                            this.fsmPrev = r.Value;
                            break;
                        case "fsmProgr":
                            // A value above 255, for example "300", makes XmlConvert.ToByte throw.
                            // The text then goes to xtraProperty under the key the catch builds.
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
                        case "hostPort":
                            this.hostPort = r.Value;
                            break;
                        case "id":
                            // If the text does not parse, this.id stays at its previous value (0
                            // on a new object), and the attribute's text is kept in xtraProperty
                            // instead of naming the object.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "ifRole":
                            this.ifRole = r.Value;
                            break;
                        case "ifType":
                            this.ifType = r.Value;
                            break;
                        case "lc":
                            this.lc = r.Value;
                            break;
                        case "linkState":
                            this.linkState = r.Value;
                            break;
                        case "locale":
                            this.locale = r.Value;
                            break;
                        case "maxDataFieldSize":
                            this.maxDataFieldSize = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "nodeWwn":
                            this.nodeWwn = r.Value;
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
                        case "order":
                            this.order = r.Value;
                            break;
                        case "originalNodeWwn":
                            this.originalNodeWwn = r.Value;
                            break;
                        case "originalWwn":
                            this.originalWwn = r.Value;
                            break;
                        case "pciAddr":
                            this.pciAddr = r.Value;
                            break;
                        case "pciFunc":
                            this.pciFunc = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "pciSlot":
                            this.pciSlot = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "peerChassisId":
                            this.peerChassisId = r.Value;
                            break;
                        case "peerDn":
                            this.peerDn = r.Value;
                            break;
                        case "peerPortId":
                            this.peerPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "peerSlotId":
                            this.peerSlotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "perf":
                            this.perf = r.Value;
                            break;
                        case "persBind":
                            this.persBind = r.Value;
                            break;
                        case "portId":
                            this.portId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "power":
                            this.power = r.Value;
                            break;
                        case "presence":
                            this.presence = r.Value;
                            break;
                        case "purpose":
                            this.purpose = r.Value;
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
                        case "side":
                            this.side = r.Value;
                            break;
                        case "slotId":
                            this.slotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "switchId":
                            this.switchId = r.Value;
                            break;
                        case "thermal":
                            this.thermal = r.Value;
                            break;
                        case "transport":
                            this.transport = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        case "vnicDn":
                            this.vnicDn = r.Value;
                            break;
                        case "voltage":
                            this.voltage = r.Value;
                            break;
                        case "wwn":
                            this.wwn = r.Value;
                            break;
                        // Attribute names outside this list are kept in xtraProperty under the
                        // name returned by CoreUtils.FirstCharUpper, so WriteXml can write them
                        // back without this class knowing them.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Reached when a numeric conversion above throws. The raw value is stored
                    // under the same key the default branch would use, so no attribute text is
                    // dropped.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content and no end tag of its own, so reading on would
            // consume the parent's next node.
            if (empty) {
                return;
            }
            // get elements
            while (r.Read()) {
                // Each child consumes its own subtree through its recursive LoadFromXml, so the
                // first end tag met at this level is this element's own. Returning there leaves
                // the reader on it for the caller. Text, comments and whitespace are skipped,
                // because only Element and EndElement nodes are acted on.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element) {
                    // ClassFactory builds a UcsBase from the element name without checking it
                    // against the child class names in Meta. The child is added before it loads,
                    // so it stays in this.child even if its own loading stops partway.
                    UcsBase element = ClassFactory.CreateObject(r.Name);
                    this.child.Add(element);
                    // The same handle passes down, so nested objects share it with their parent.
                    element.LoadFromXml(r, handle);
                }
            }
        }
        #endregion Xml Parse

        #region Mos Static_Helpers

        /// <summary>
        /// Builds the relative name from the naming id, following Meta's template host-fc-[Id]; for
        /// id 3 it returns "host-fc-3". It reads no instance state, so it can be called before any
        /// object exists.
        /// </summary>
        public static string MakeRn(uint id)
        {
            return string.Format("host-fc-{0}",
                id.ToString());
        }
        #endregion Mos Static_Helpers


        #region AdaptorHostFcIf Constructor
        /// <summary>
        /// Leaves every field at its default, null for strings and 0 for numbers. Values come from
        /// LoadFromXml or the six setters.
        /// </summary>
        public AdaptorHostFcIf()
        {
        }

        /// <summary>
        /// Runs once, before the type is first used. It builds one UcsPropertyMeta per property,
        /// then Meta from them, then AccessPrivilege. The order matters: Meta's property array
        /// reads the static fields when Meta is constructed, so a meta assigned after that line
        /// would appear there as null.
        /// </summary>
        static AdaptorHostFcIf()
        {
            // These locals are reused by every long-form block below, and each block reassigns all
            // of them. A value left over from the previous property, such as a non-null mask or an
            // earlier response list, would otherwise be passed into the next constructor.
            string memberName = "AdminState";
            string xmlAttribute = "adminState";
            Type propClass = typeof(string);
            UcsVersion since = _VersionMeta.Version101e;
            var access = UcsPropertyMeta.AccessType.READ_WRITE;
            uint? mask = null;
            uint? exclusionMask = null;
            string deprecated = null;
            string pattern = null;
            // The response values are built from the public constants, so the metadata and the
            // constant text stay the same.
            string[] responseValues = new string[] {
                ADMIN_STATE_DISABLED,
                ADMIN_STATE_DISABLED_ACTIVE,
                ADMIN_STATE_DISABLED_PASSIVE,
                ADMIN_STATE_ENABLED,
                ADMIN_STATE_ENABLED_ACTIVE,
                ADMIN_STATE_ENABLED_PASSIVE,
                ADMIN_STATE_RESET_CONNECTIVITY,
                ADMIN_STATE_RESET_CONNECTIVITY_ACTIVE,
                ADMIN_STATE_RESET_CONNECTIVITY_PASSIVE};
            // Most properties carry the validator range 0-4294967295, the full span of uint. The
            // exceptions are chassisId and peerChassisId (0-255), order (0-65535) and
            // maxDataFieldSize (256-2112).
            string[] validator = new string[] {
                "0-4294967295"};
            // Arguments are positional, in the order of the locals passed: memberName,
            // xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated,
            // responseValues, validator.
            AdminStateMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            // The same sequence repeats for BootDev: every local is reassigned before the
            // constructor call, including pattern, although this call does not pass pattern.
            memberName = "BootDev";
            xmlAttribute = "bootDev";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_WRITE;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                BOOT_DEV_DISABLED,
                BOOT_DEV_ENABLED};
            validator = new string[] {
                "0-4294967295"};
            BootDevMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            // Inline form of the same constructor. Its eighth argument is a regular expression
            // allowing 0 to 16 characters from hyphen, dot, colon, underscore, letters and digits,
            // for example eth-fc_0. NameMeta uses the same expression.
            CdnNameMeta = new UcsPropertyMeta("CdnName", "cdnName", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}
            , new string[] {"0-4294967295"});
            memberName = "ChassisId";
            xmlAttribute = "chassisId";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                CHASSIS_ID_N_A};
            // chassisId carries the narrower range 0-255 alongside CHASSIS_ID_N_A, unlike the full
            // uint range used by most properties.
            validator = new string[] {
                "0-255"};
            ChassisIdMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            memberName = "Discovery";
            xmlAttribute = "discovery";
            propClass = typeof(string);
            since = _VersionMeta.Version141i;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                DISCOVERY_ABSENT,
                DISCOVERY_MIS_CONNECT,
                DISCOVERY_MISSING,
                DISCOVERY_NEW,
                DISCOVERY_PRESENT,
                DISCOVERY_UN_INITIALIZED};
            validator = new string[] {
                "0-4294967295"};
            DiscoveryMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            // dn, epDn, peerDn, rn, vnicDn and the four WWN-style fields are all built with mask 0
            // and exclusionMask FLD_MASK0_ORDER. The long-form blocks pass null for both.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, 0, FLD_MASK0_ORDER, null, new string[] {}
            , new string[] {"0-4294967295"});
            EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, 0, FLD_MASK0_ORDER, null, new string[] {}
            , new string[] {"0-4294967295"});
            memberName = "HostPort";
            xmlAttribute = "hostPort";
            propClass = typeof(string);
            since = _VersionMeta.Version223a;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                HOST_PORT_1,
                HOST_PORT_2,
                HOST_PORT_ANY,
                HOST_PORT_NONE};
            validator = new string[] {
                "0-4294967295"};
            HostPortMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            // Id is the only property built with AccessType.NAMING. It matches the [Id]
            // placeholder in Meta's rn template and the argument of MakeRn.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.NAMING, null, null, null, new string[] {}
            , new string[] {"0-4294967295"});
            memberName = "IfRole";
            xmlAttribute = "ifRole";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                IF_ROLE_DIAG,
                IF_ROLE_FCOE_NAS_STORAGE,
                IF_ROLE_FCOE_STORAGE,
                IF_ROLE_FCOE_UPLINK,
                IF_ROLE_MGMT,
                IF_ROLE_MONITOR,
                IF_ROLE_NAS_STORAGE,
                IF_ROLE_NETWORK,
                IF_ROLE_NETWORK_FCOE_UPLINK,
                IF_ROLE_SERVER,
                IF_ROLE_SERVICE,
                IF_ROLE_STORAGE,
                IF_ROLE_UNKNOWN};
            validator = new string[] {
                "0-4294967295"};
            IfRoleMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            memberName = "IfType";
            xmlAttribute = "ifType";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                IF_TYPE_AGGREGATION,
                IF_TYPE_PHYSICAL,
                IF_TYPE_UNKNOWN,
                IF_TYPE_VIRTUAL};
            validator = new string[] {
                "0-4294967295"};
            IfTypeMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            memberName = "Lc";
            xmlAttribute = "lc";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                LC_ALLOCATED,
                LC_AVAILABLE,
                LC_DEALLOCATED,
                LC_REPURPOSED};
            validator = new string[] {
                "0-4294967295"};
            LcMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            memberName = "LinkState";
            xmlAttribute = "linkState";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                LINK_STATE_ADMIN_DOWN,
                LINK_STATE_DOWN,
                LINK_STATE_ERROR,
                LINK_STATE_OFFLINE,
                LINK_STATE_UNALLOCATED,
                LINK_STATE_UNAVAILABLE,
                LINK_STATE_UNKNOWN,
                LINK_STATE_UP};
            validator = new string[] {
                "0-4294967295"};
            LinkStateMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            // Accepts a comma-separated list drawn from defaultValue, unknown, server, chassis,
            // internal and external: up to five items each followed by a comma, then an optional
            // last item. So "server,chassis" matches, and at most six items fit.
            LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {}
            , new string[] {"0-4294967295"});
            // maxDataFieldSize is the only property here whose validator starts above zero, at
            // 256, with a top of 2112.
            MaxDataFieldSizeMeta = new UcsPropertyMeta("MaxDataFieldSize", "maxDataFieldSize", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {}
            , new string[] {"256-2112"});
            // model, pciAddr, revision, serial and vendor share mask 0 and exclusionMask 0x1fe.
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1fe, null, new string[] {}
            , new string[] {"0-4294967295"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}
            , new string[] {"0-4294967295"});
            // Accepts the single character 0 or eight pairs of hex digits joined by colons, such
            // as 0A:1B:2C:3D:4E:5F:60:71, in either case. The same expression is reused for
            // originalNodeWwn, originalWwn and wwn.
            NodeWwnMeta = new UcsPropertyMeta("NodeWwn", "nodeWwn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, 0, FLD_MASK0_ORDER, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {}
            , new string[] {"0-4294967295"});
            // Allows up to 256 characters: letters, digits, space and the listed punctuation. Text
            // such as "link down: port 2" fits.
            OperQualifierReasonMeta = new UcsPropertyMeta("OperQualifierReason", "operQualifierReason", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}
            , new string[] {"0-4294967295"});
            memberName = "OperState";
            xmlAttribute = "operState";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                OPER_STATE_ACCESSIBILITY_PROBLEM,
                OPER_STATE_AUTO_UPGRADE,
                OPER_STATE_BACKPLANE_PORT_PROBLEM,
                OPER_STATE_BIOS_POST_TIMEOUT,
                OPER_STATE_CHASSIS_LIMIT_EXCEEDED,
                OPER_STATE_CONFIG,
                OPER_STATE_DECOMISSIONING,
                OPER_STATE_DEGRADED,
                OPER_STATE_DISABLED,
                OPER_STATE_DISCOVERY,
                OPER_STATE_DISCOVERY_FAILED,
                OPER_STATE_EQUIPMENT_PROBLEM,
                OPER_STATE_FABRIC_CONN_PROBLEM,
                OPER_STATE_FABRIC_UNSUPPORTED_CONN,
                OPER_STATE_IDENTIFY,
                OPER_STATE_IDENTITY_UNESTABLISHABLE,
                OPER_STATE_INOPERABLE,
                OPER_STATE_LINK_ACTIVATE_BLOCKED,
                OPER_STATE_MALFORMED_FRU,
                OPER_STATE_NOT_SUPPORTED,
                OPER_STATE_OPERABLE,
                OPER_STATE_PEER_COMM_PROBLEM,
                OPER_STATE_PERFORMANCE_PROBLEM,
                OPER_STATE_POST_FAILURE,
                OPER_STATE_POWER_PROBLEM,
                OPER_STATE_POWERED_OFF,
                OPER_STATE_REMOVED,
                OPER_STATE_THERMAL_PROBLEM,
                OPER_STATE_UNKNOWN,
                OPER_STATE_UPGRADE_PROBLEM,
                OPER_STATE_VOLTAGE_PROBLEM};
            validator = new string[] {
                "0-4294967295"};
            OperStateMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            memberName = "Operability";
            xmlAttribute = "operability";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                OPERABILITY_ACCESSIBILITY_PROBLEM,
                OPERABILITY_AUTO_UPGRADE,
                OPERABILITY_BACKPLANE_PORT_PROBLEM,
                OPERABILITY_BIOS_POST_TIMEOUT,
                OPERABILITY_CHASSIS_LIMIT_EXCEEDED,
                OPERABILITY_CONFIG,
                OPERABILITY_DECOMISSIONING,
                OPERABILITY_DEGRADED,
                OPERABILITY_DISABLED,
                OPERABILITY_DISCOVERY,
                OPERABILITY_DISCOVERY_FAILED,
                OPERABILITY_EQUIPMENT_PROBLEM,
                OPERABILITY_FABRIC_CONN_PROBLEM,
                OPERABILITY_FABRIC_UNSUPPORTED_CONN,
                OPERABILITY_IDENTIFY,
                OPERABILITY_IDENTITY_UNESTABLISHABLE,
                OPERABILITY_INOPERABLE,
                OPERABILITY_LINK_ACTIVATE_BLOCKED,
                OPERABILITY_MALFORMED_FRU,
                OPERABILITY_NOT_SUPPORTED,
                OPERABILITY_OPERABLE,
                OPERABILITY_PEER_COMM_PROBLEM,
                OPERABILITY_PERFORMANCE_PROBLEM,
                OPERABILITY_POST_FAILURE,
                OPERABILITY_POWER_PROBLEM,
                OPERABILITY_POWERED_OFF,
                OPERABILITY_REMOVED,
                OPERABILITY_THERMAL_PROBLEM,
                OPERABILITY_UNKNOWN,
                OPERABILITY_UPGRADE_PROBLEM,
                OPERABILITY_VOLTAGE_PROBLEM};
            validator = new string[] {
                "0-4294967295"};
            OperabilityMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            memberName = "Order";
            xmlAttribute = "order";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_WRITE;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                ORDER_UNSPECIFIED};
            // order's validator range 0-65535 is narrower than the full uint range used for most
            // properties.
            validator = new string[] {
                "0-65535"};
            OrderMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            OriginalNodeWwnMeta = new UcsPropertyMeta("OriginalNodeWwn", "originalNodeWwn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, 0, FLD_MASK0_ORDER, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {}
            , new string[] {"0-4294967295"});
            OriginalWwnMeta = new UcsPropertyMeta("OriginalWwn", "originalWwn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, 0, FLD_MASK0_ORDER, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {}
            , new string[] {"0-4294967295"});
            PciAddrMeta = new UcsPropertyMeta("PciAddr", "pciAddr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1fe, null, new string[] {}
            , new string[] {"0-4294967295"});
            PciFuncMeta = new UcsPropertyMeta("PciFunc", "pciFunc", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {}
            , new string[] {"0-4294967295"});
            PciSlotMeta = new UcsPropertyMeta("PciSlot", "pciSlot", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {}
            , new string[] {"0-4294967295"});
            memberName = "PeerChassisId";
            xmlAttribute = "peerChassisId";
            propClass = typeof(string);
            since = _VersionMeta.Version141i;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                PEER_CHASSIS_ID_N_A};
            validator = new string[] {
                "0-255"};
            PeerChassisIdMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, 0, FLD_MASK0_ORDER, null, new string[] {}
            , new string[] {"0-4294967295"});
            PeerPortIdMeta = new UcsPropertyMeta("PeerPortId", "peerPortId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {}
            , new string[] {"0-4294967295"});
            PeerSlotIdMeta = new UcsPropertyMeta("PeerSlotId", "peerSlotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {}
            , new string[] {"0-4294967295"});
            // This inline form passes null as the eighth argument (no expression) and the nine
            // PERF constants as response values. PowerMeta and VoltageMeta have the same shape.
            PerfMeta = new UcsPropertyMeta("Perf", "perf", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {
                PERF_LOWER_CRITICAL, 
                PERF_LOWER_NON_CRITICAL, 
                PERF_LOWER_NON_RECOVERABLE, 
                PERF_NOT_SUPPORTED, 
                PERF_OK, 
                PERF_UNKNOWN, 
                PERF_UPPER_CRITICAL, 
                PERF_UPPER_NON_CRITICAL, 
                PERF_UPPER_NON_RECOVERABLE}
                
            , new string[] {"0-4294967295"});
            memberName = "PersBind";
            xmlAttribute = "persBind";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_WRITE;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                PERS_BIND_DISABLED,
                PERS_BIND_ENABLED};
            validator = new string[] {
                "0-4294967295"};
            PersBindMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {}
            , new string[] {"0-4294967295"});
            PowerMeta = new UcsPropertyMeta("Power", "power", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {
                POWER_DEGRADED, 
                POWER_ERROR, 
                POWER_FAILED, 
                POWER_NOT_SUPPORTED, 
                POWER_OFF, 
                POWER_OFFDUTY, 
                POWER_OFFLINE, 
                POWER_OK, 
                POWER_ON, 
                POWER_ONLINE, 
                POWER_POWER_SAVE, 
                POWER_TEST, 
                POWER_UNKNOWN}
                
            , new string[] {"0-4294967295"});
            memberName = "Presence";
            xmlAttribute = "presence";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                PRESENCE_EMPTY,
                PRESENCE_EQUIPPED,
                PRESENCE_EQUIPPED_DEPRECATED,
                PRESENCE_EQUIPPED_DISC_ERROR,
                PRESENCE_EQUIPPED_DISC_IN_PROGRESS,
                PRESENCE_EQUIPPED_DISC_NOT_STARTED,
                PRESENCE_EQUIPPED_DISC_UNKNOWN,
                PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE,
                PRESENCE_EQUIPPED_NOT_PRIMARY,
                PRESENCE_EQUIPPED_SLAVE,
                PRESENCE_EQUIPPED_UNSUPPORTED,
                PRESENCE_EQUIPPED_WITH_MALFORMED_FRU,
                PRESENCE_INACCESSIBLE,
                PRESENCE_MISMATCH,
                PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE,
                PRESENCE_MISMATCH_SLAVE,
                PRESENCE_MISSING,
                PRESENCE_MISSING_SLAVE,
                PRESENCE_NOT_SUPPORTED,
                PRESENCE_UNAUTHORIZED,
                PRESENCE_UNKNOWN};
            validator = new string[] {
                "0-4294967295"};
            PresenceMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            memberName = "Purpose";
            xmlAttribute = "purpose";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                PURPOSE_CROSSLINK,
                PURPOSE_GENERAL,
                PURPOSE_MANAGEMENT,
                PURPOSE_OVERLAY,
                PURPOSE_UNUSED,
                PURPOSE_UTILITY};
            validator = new string[] {
                "0-4294967295"};
            PurposeMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1fe, null, new string[] {}
            , new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, 0, FLD_MASK0_ORDER, null, new string[] {}
            , new string[] {"0-4294967295"});
            // A comma-separated list of none, del, mod, addchild and cascade, with up to five
            // items, for example del,mod. The local regex is used only for SaclMeta.
            string regex = @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, regex, new string[] {}
            , new string[] {"0-4294967295"});
            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1fe, null, new string[] {}
            , new string[] {"0-4294967295"});
            memberName = "Side";
            xmlAttribute = "side";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                SIDE_LEFT,
                SIDE_RIGHT};
            validator = new string[] {
                "0-4294967295"};
            SideMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {}
            , new string[] {"0-4294967295"});
            memberName = "Status";
            xmlAttribute = "status";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_WRITE;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            // Up to four comma-separated items from removed, created, modified and deleted, for
            // example created,modified.
            pattern = @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
            responseValues = new string[] {};
            validator = new string[] {
                "0-4294967295"};
            // pattern, not deprecated, fills the eighth position here, the same slot the inline
            // calls use for their expressions. TransportMeta and TypeMeta do the same.
            StatusMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, pattern, responseValues, validator);
            memberName = "SwitchId";
            xmlAttribute = "switchId";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                SWITCH_ID_A,
                SWITCH_ID_B,
                SWITCH_ID_NONE};
            validator = new string[] {
                "0-4294967295"};
            SwitchIdMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            memberName = "Thermal";
            xmlAttribute = "thermal";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            pattern = null;
            responseValues = new string[] {
                THERMAL_LOWER_CRITICAL,
                THERMAL_LOWER_NON_CRITICAL,
                THERMAL_LOWER_NON_RECOVERABLE,
                THERMAL_NOT_SUPPORTED,
                THERMAL_OK,
                THERMAL_UNKNOWN,
                THERMAL_UPPER_CRITICAL,
                THERMAL_UPPER_NON_CRITICAL,
                THERMAL_UPPER_NON_RECOVERABLE};
            validator = new string[] {
                "0-4294967295"};
            ThermalMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, deprecated, responseValues, validator);
            memberName = "Transport";
            xmlAttribute = "transport";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            // Up to five comma-separated items from defaultValue, unknown, ether, dce and fc, for
            // example ether,fc.
            pattern = @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}";
            responseValues = new string[] {};
            validator = new string[] {
                "0-4294967295"};
            TransportMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, pattern, responseValues, validator);
            memberName = "Type";
            xmlAttribute = "type";
            propClass = typeof(string);
            since = _VersionMeta.Version101e;
            access = UcsPropertyMeta.AccessType.READ_ONLY;
            mask = null;
            exclusionMask = null;
            deprecated = null;
            // Up to five comma-separated items from defaultValue, unknown, lan, san and ipc, for
            // example lan,san.
            pattern = @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}";
            responseValues = new string[] {};
            validator = new string[] {
                "0-4294967295"};
            TypeMeta = new UcsPropertyMeta(memberName, xmlAttribute, propClass, since, access, mask, exclusionMask, pattern, responseValues, validator);
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1fe, null, new string[] {}
            , new string[] {"0-4294967295"});
            VnicDnMeta = new UcsPropertyMeta("VnicDn", "vnicDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, 0, FLD_MASK0_ORDER, null, new string[] {}
            , new string[] {"0-4294967295"});
            VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {
                VOLTAGE_LOWER_CRITICAL, 
                VOLTAGE_LOWER_NON_CRITICAL, 
                VOLTAGE_LOWER_NON_RECOVERABLE, 
                VOLTAGE_NOT_SUPPORTED, 
                VOLTAGE_OK, 
                VOLTAGE_UNKNOWN, 
                VOLTAGE_UPPER_CRITICAL, 
                VOLTAGE_UPPER_NON_CRITICAL, 
                VOLTAGE_UPPER_NON_RECOVERABLE}
                
            , new string[] {"0-4294967295"});
            WwnMeta = new UcsPropertyMeta("Wwn", "wwn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.READ_ONLY, 0, FLD_MASK0_ORDER, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {}
            , new string[] {"0-4294967295"});
            // Built after all property metas, so the array literal below holds the references they
            // have at this point. The first string array lists child class names; LoadFromXml does
            // not consult it, since ClassFactory creates whatever element name appears. The
            // property array has one entry per Meta field above, and a property added to the class
            // must be appended here too.
            Meta = new UcsMoMeta("AdaptorHostFcIf", "adaptorHostFcIf", "host-fc-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.READ_WRITE, new string[] {
                "AdaptorFcCdbWorkQueueProfile",
                "AdaptorFcErrorRecoveryProfile",
                "AdaptorFcFnicProfile",
                "AdaptorFcIfEventStats",
                "AdaptorFcIfFC4Stats",
                "AdaptorFcIfFrameStats",
                "AdaptorFcInterruptProfile",
                "AdaptorFcOEIf",
                "AdaptorFcPortFLogiProfile",
                "AdaptorFcPortPLogiProfile",
                "AdaptorFcPortProfile",
                "AdaptorFcPortStats",
                "AdaptorFcRecvQueueProfile",
                "AdaptorFcWorkQueueProfile",
                "AdaptorHostFcIfFsm",
                "AdaptorHostFcIfFsmTask",
                "AdaptorVnicStats",
                "AdaptorVsan",
                "DcxVIf",
                "EventInst",
                "FaultInst",
                "FirmwareBootDefinition",
                "FirmwareRunning",
                "NetworkIfStats"}
                , new string[] {
                "admin",
                "ext-lan-config",
                "ext-lan-policy",
                "pn-equipment",
                "pn-maintenance",
                "read-only"}
                , new UcsPropertyMeta[] {
                AdminStateMeta,
                BootDevMeta,
                CdnNameMeta,
                ChassisIdMeta,
                DiscoveryMeta,
                DnMeta,
                EpDnMeta,
                HostPortMeta,
                IdMeta,
                IfRoleMeta,
                IfTypeMeta,
                LcMeta,
                LinkStateMeta,
                LocaleMeta,
                MaxDataFieldSizeMeta,
                ModelMeta,
                NameMeta,
                NodeWwnMeta,
                OperQualifierReasonMeta,
                OperStateMeta,
                OperabilityMeta,
                OrderMeta,
                OriginalNodeWwnMeta,
                OriginalWwnMeta,
                PciAddrMeta,
                PciFuncMeta,
                PciSlotMeta,
                PeerChassisIdMeta,
                PeerDnMeta,
                PeerPortIdMeta,
                PeerSlotIdMeta,
                PerfMeta,
                PersBindMeta,
                PortIdMeta,
                PowerMeta,
                PresenceMeta,
                PurposeMeta,
                RevisionMeta,
                RnMeta,
                SaclMeta,
                SerialMeta,
                SideMeta,
                SlotIdMeta,
                StatusMeta,
                SwitchIdMeta,
                ThermalMeta,
                TransportMeta,
                TypeMeta,
                VendorMeta,
                VnicDnMeta,
                VoltageMeta,
                WwnMeta}
                );
            // The same six privilege names passed to Meta, stored as a separate public array.
            AccessPrivilege = new string[] {
                "admin",
                "ext-lan-config",
                "ext-lan-policy",
                "pn-equipment",
                "pn-maintenance",
                "read-only"};
        }
        #endregion  AdaptorHostFcIf Constructor
    }
}
