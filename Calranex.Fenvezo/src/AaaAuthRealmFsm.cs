/*
 * Models one managed object whose XML element name is "aaaAuthRealmFsm" and whose relative name is
 * "fsm". It keeps the state machine's progress, status, description and remote error fields as
 * plain fields, and read-only accessors expose them. LoadFromXml is the only shown code that
 * assigns those fields. It copies known XML attributes into them, puts unknown or unparsable
 * attributes into the inherited xtraProperty collection, and creates a child object through
 * ClassFactory for each nested element. WriteXml goes the other way: it writes the same attribute
 * names, then hands child elements to the base class, so a loaded object serializes back with
 * matching names. The static UcsPropertyMeta and UcsMoMeta fields describe each property's XML
 * name, type, access, allowed enum values and regex pattern.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using Calranex.Fenvezo;
    using System;
    using System.Xml;

    /// <summary>
    /// AaaAuthRealmFsm is a FSM class for Auth Realm Update.
    /// </summary>
    public class AaaAuthRealmFsm : FenvezoManagedObject
    {
        #region Constants

        /// <summary>
        /// The constants from here on fall into groups by prefix. CURRENT_FSM_ values repeat the
        /// enum list that CurrentFsmMeta spells out with its own literals. FSM_STATUS_ values name
        /// states of the fsmStatus field, which has no meta entry in this class. RMT_ERR_CODE_
        /// values are passed by reference into RmtErrCodeMeta, so editing one also changes the
        /// metadata. Editing a CURRENT_FSM_ value leaves CurrentFsmMeta unchanged, and the two
        /// lists would then disagree.
        /// </summary>
        public const string COMPLETION_TIME_ = "";

        /// <summary>
        /// No operation
        /// </summary>
        public const string CURRENT_FSM_NOP = "nop";

        /// <summary>
        /// Update Realm
        /// </summary>
        public const string CURRENT_FSM_UPDATE_REALM = "updateRealm";

        /// <summary>
        /// Fail
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";

        /// <summary>
        /// inProgress
        /// </summary>
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";

        /// <summary>
        /// No operation
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// pending
        /// </summary>
        public const string FSM_STATUS_PENDING = "pending";

        /// <summary>
        /// skip
        /// </summary>
        public const string FSM_STATUS_SKIP = "skip";

        /// <summary>
        /// success
        /// </summary>
        public const string FSM_STATUS_SUCCESS = "success";

        /// <summary>
        /// throttled
        /// </summary>
        public const string FSM_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// ERR-2fa-auth-retry
        /// </summary>
        public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";

        /// <summary>
        /// ERR-ACTIVATE-failed
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";

        /// <summary>
        /// ERR-ACTIVATE-in-progress
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";

        /// <summary>
        /// ERR-ACTIVATE-retry
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";

        /// <summary>
        /// ERR-BIOS-TOKENS-OLD-BIOS
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";

        /// <summary>
        /// ERR-BIOS-TOKENS-OLD-GARVILIA
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";

        /// <summary>
        /// ERR-BIOS-network-boot-order-not-found
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";

        /// <summary>
        /// ERR-BOARDCTRLUPDATE-ignore
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";

        /// <summary>
        /// ERR-DIAG-cancelled
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";

        /// <summary>
        /// ERR-DIAG-fsm-restarted
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";

        /// <summary>
        /// ERR-DIAG-test-failed
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";

        /// <summary>
        /// ERR-DNLD-authentication-failure
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";

        /// <summary>
        /// ERR-DNLD-hostkey-mismatch
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";

        /// <summary>
        /// ERR-DNLD-invalid-image
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";

        /// <summary>
        /// ERR-DNLD-no-file
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";

        /// <summary>
        /// ERR-DNLD-no-space
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";

        /// <summary>
        /// ERR-DNLD-usb-unmounted
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";

        /// <summary>
        /// ERR-DNS-delete-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";

        /// <summary>
        /// ERR-DNS-get-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";

        /// <summary>
        /// ERR-DNS-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";

        /// <summary>
        /// ERR-Diagnostics-in-progress
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";

        /// <summary>
        /// ERR-Diagnostics-memtest-in-progress
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";

        /// <summary>
        /// ERR-Diagnostics-network-in-progress
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";

        /// <summary>
        /// ERR-FILTER-illegal-format
        /// </summary>
        public const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";

        /// <summary>
        /// ERR-FSM-no-such-state
        /// </summary>
        public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";

        /// <summary>
        /// ERR-HOST-fru-identity-mismatch
        /// </summary>
        public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";

        /// <summary>
        /// ERR-HTTP-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";

        /// <summary>
        /// ERR-HTTPS-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";

        /// <summary>
        /// ERR-IBMC-analyze-results
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";

        /// <summary>
        /// ERR-IBMC-connect-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";

        /// <summary>
        /// ERR-IBMC-connector-info-retrieval-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";

        /// <summary>
        /// ERR-IBMC-fru-retrieval-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";

        /// <summary>
        /// ERR-IBMC-invalid-end-point-config
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";

        /// <summary>
        /// ERR-IBMC-results-not-ready
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";

        /// <summary>
        /// ERR-MAX-subscriptions-allowed-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";

        /// <summary>
        /// ERR-MO-CONFIG-child-object-cant-be-configured
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";

        /// <summary>
        /// ERR-MO-META-no-such-object-class
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";

        /// <summary>
        /// ERR-MO-PROPERTY-no-such-property
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";

        /// <summary>
        /// ERR-MO-PROPERTY-value-out-of-range
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";

        /// <summary>
        /// ERR-MO-access-denied
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";

        /// <summary>
        /// ERR-MO-deletion-rule-violation
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";

        /// <summary>
        /// ERR-MO-duplicate-object
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";

        /// <summary>
        /// ERR-MO-illegal-containment
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";

        /// <summary>
        /// ERR-MO-illegal-creation
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";

        /// <summary>
        /// ERR-MO-illegal-iterator-state
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";

        /// <summary>
        /// ERR-MO-illegal-object-lifecycle-transition
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";

        /// <summary>
        /// ERR-MO-naming-rule-violation
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";

        /// <summary>
        /// ERR-MO-object-not-found
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";

        /// <summary>
        /// ERR-MO-resource-allocation
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";

        /// <summary>
        /// ERR-NTP-delete-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";

        /// <summary>
        /// ERR-NTP-get-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";

        /// <summary>
        /// ERR-NTP-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";

        /// <summary>
        /// ERR-POWER-CAP-UNSUPPORTED
        /// </summary>
        public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";

        /// <summary>
        /// ERR-POWER-PROFILE-IN-PROGRESS
        /// </summary>
        public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";

        /// <summary>
        /// ERR-SERVER-mis-connect
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";

        /// <summary>
        /// ERR-SWITCH-invalid-if-config
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";

        /// <summary>
        /// ERR-TOKEN-request-denied
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";

        /// <summary>
        /// ERR-UNABLE-TO-FETCH-BIOS-SETTINGS
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";

        /// <summary>
        /// ERR-UPDATE-failed
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";

        /// <summary>
        /// ERR-UPDATE-in-progress
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";

        /// <summary>
        /// ERR-UPDATE-retry
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";

        /// <summary>
        /// ERR-aaa-config-modify-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";

        /// <summary>
        /// ERR-acct-realm-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";

        /// <summary>
        /// ERR-admin-passwd-set
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";

        /// <summary>
        /// ERR-auth-issue
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";

        /// <summary>
        /// ERR-auth-realm-get-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";

        /// <summary>
        /// ERR-auth-realm-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";

        /// <summary>
        /// ERR-authentication
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";

        /// <summary>
        /// ERR-authorization-required
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";

        /// <summary>
        /// ERR-cli-session-limit-reached
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";

        /// <summary>
        /// ERR-create-keyring
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";

        /// <summary>
        /// ERR-create-locale
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";

        /// <summary>
        /// ERR-create-role
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";

        /// <summary>
        /// ERR-create-tp
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";

        /// <summary>
        /// ERR-create-user
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";

        /// <summary>
        /// ERR-delete-locale
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";

        /// <summary>
        /// ERR-delete-role
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";

        /// <summary>
        /// ERR-delete-session
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";

        /// <summary>
        /// ERR-delete-user
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";

        /// <summary>
        /// ERR-downgrade-fail
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";

        /// <summary>
        /// ERR-efi-Diagnostics--in-progress
        /// </summary>
        public const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";

        /// <summary>
        /// ERR-enable-mgmt-conn
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";

        /// <summary>
        /// ERR-ep-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";

        /// <summary>
        /// ERR-get-max-http-user-sessions
        /// </summary>
        public const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";

        /// <summary>
        /// ERR-http-initializing
        /// </summary>
        public const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";

        /// <summary>
        /// ERR-insufficiently-equipped
        /// </summary>
        public const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";

        /// <summary>
        /// ERR-internal-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";

        /// <summary>
        /// ERR-ldap-delete-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";

        /// <summary>
        /// ERR-ldap-get-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";

        /// <summary>
        /// ERR-ldap-group-modify-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";

        /// <summary>
        /// ERR-ldap-group-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";

        /// <summary>
        /// ERR-ldap-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";

        /// <summary>
        /// ERR-locale-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";

        /// <summary>
        /// ERR-max-userid-sessions-reached
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";

        /// <summary>
        /// ERR-missing-method
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";

        /// <summary>
        /// ERR-modify-locale
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";

        /// <summary>
        /// ERR-modify-role
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";

        /// <summary>
        /// ERR-modify-user
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";

        /// <summary>
        /// ERR-modify-user-locale
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";

        /// <summary>
        /// ERR-modify-user-role
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";

        /// <summary>
        /// ERR-provider-group-modify-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";

        /// <summary>
        /// ERR-provider-group-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";

        /// <summary>
        /// ERR-radius-get-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";

        /// <summary>
        /// ERR-radius-global-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";

        /// <summary>
        /// ERR-radius-group-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";

        /// <summary>
        /// ERR-radius-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";

        /// <summary>
        /// ERR-request-timeout
        /// </summary>
        public const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";

        /// <summary>
        /// ERR-reset-adapter
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";

        /// <summary>
        /// ERR-role-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";

        /// <summary>
        /// ERR-secondary-node
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";

        /// <summary>
        /// ERR-service-not-ready
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";

        /// <summary>
        /// ERR-session-cache-full
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";

        /// <summary>
        /// ERR-session-not-found
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";

        /// <summary>
        /// ERR-set-min-passphrase-length
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";

        /// <summary>
        /// ERR-set-network
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";

        /// <summary>
        /// ERR-set-password-strength-check
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";

        /// <summary>
        /// ERR-set-port-channel
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";

        /// <summary>
        /// ERR-store-pre-login-banner-msg
        /// </summary>
        public const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";

        /// <summary>
        /// ERR-tacacs-enable-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";

        /// <summary>
        /// ERR-tacacs-global-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";

        /// <summary>
        /// ERR-tacacs-group-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";

        /// <summary>
        /// ERR-tacacs-plus-get-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";

        /// <summary>
        /// ERR-tacacs-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";

        /// <summary>
        /// ERR-test-error-1
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";

        /// <summary>
        /// ERR-test-error-2
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";

        /// <summary>
        /// ERR-timezone-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";

        /// <summary>
        /// ERR-user-account-expired
        /// </summary>
        public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";

        /// <summary>
        /// ERR-user-set-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";

        /// <summary>
        /// ERR-xml-parse-error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";

        /// <summary>
        /// None
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";

        #endregion

        #region Class Data

        /// <summary>
        /// This holds and declared a list of Access Privilege for realm.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "" };

        #endregion

        #region Private Fields

        /// <summary>
        /// Raw text of the childAction attribute. LoadFromXml stores it without parsing or
        /// checking, and WriteXml writes it back unchanged in Normal mode. It keeps its previous
        /// value when the attribute is absent, so reusing an object across loads can leave old data
        /// in place.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Kept as the raw string from XML. CompletionTimeMeta records the expected timestamp
        /// pattern, but LoadFromXml never tests the value against that pattern.
        /// </summary>
        private string completionTime;
        /// <summary>
        /// Expected to hold "nop" or "updateRealm", the two values CurrentFsmMeta lists. Any string
        /// found in the XML is stored as is, so callers comparing against CURRENT_FSM_ constants
        /// must allow for other text.
        /// </summary>
        private string currentFsm;
        /// <summary>
        /// Free-text description copied from XML. DescrMeta limits it to 256 characters from a
        /// fixed character set, but nothing on the load path enforces that limit.
        /// </summary>
        private string descr;
        /// <summary>
        /// Compared by callers against the FSM_STATUS_ constants, such as "inProgress" or
        /// "success". It is read and written as an XML attribute even though Meta lists no property
        /// for it, and only the protected internal FsmStatus accessor exposes it.
        /// </summary>
        private string fsmStatus;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so any whole number from 0 to 4294967295 loads. A
        /// negative, fractional or larger value throws inside LoadFromXml. The raw text then goes
        /// to xtraProperty and this field keeps its previous value, which is 0 on a new object.
        /// </summary>
        private UInt32 instanceId;
        /// <summary>
        /// A byte, so parsing accepts 0 to 255 even though ProgressMeta states 0 to 100. For
        /// example, "150" loads as 150, while "256" overflows, is caught, and ends up in
        /// xtraProperty with this field unchanged.
        /// </summary>
        private byte progress;
        /// <summary>
        /// Holds one of the RMT_ERR_CODE_ strings, or whatever text the XML supplied. Comparisons
        /// against those constants are exact and case-sensitive, and several codes differ only in
        /// letter case from similar words.
        /// </summary>
        private string rmtErrCode;
        /// <summary>
        /// Remote error text. RmtErrDescrMeta gives it a maximum of 510, as the accessor's
        /// documentation also states.
        /// </summary>
        private string rmtErrDescr;
        /// <summary>
        /// A comma-separated list of result tokens, kept verbatim; RmtRsltMeta defines which tokens
        /// and how many are allowed.
        /// </summary>
        private string rmtRslt;
        /// <summary>
        /// A comma-separated list of privilege words from none, del, mod, addchild and cascade,
        /// kept as the raw string.
        /// </summary>
        private string sacl;

        #endregion

        #region Managed Object Meta

        /// <summary>
        /// The pattern asks for four digits, a dash, two digits, a dash, two digits, a literal T,
        /// then two-digit hour, minute and second separated by colons. An optional part follows: a
        /// dot and exactly three digits. The doubled backslash in the C# literal becomes a regex
        /// backslash, so that dot matches only a real period.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] { "" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The allowed values are written here as literals, not as the CURRENT_FSM_ constants. A
        /// new state machine value must be added both here and as a constant.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { "nop" , "updateRealm" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The character class allows space, letters, digits and these punctuation marks: ! # $ %
        /// &amp; ( ) * + , - . / : ; ? @ [ ] _ { | } ~. It excludes double quote, apostrophe,
        /// less-than, greater-than, equals, caret, backtick and backslash, and the whole value may
        /// be 0 to 256 characters long.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The dn attribute itself lives in the base class. This meta gives it the pair 0x0 and
        /// 0x100, which is 0 and 256; RnMeta uses the same pair.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Declared as typeof(uint), which matches the UInt32 field and the XmlConvert.ToUInt32
        /// call used when loading.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only property meta whose range list is "0-100" rather than "0-4294967295". A byte
        /// field can still hold up to 255 after loading.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {  }, new string[] { "0-100" });

        /// <summary>
        /// The allowed-value list is built from the RMT_ERR_CODE_ constants and ends with
        /// RMT_ERR_CODE_NONE. A new error code needs both a constant and an entry in this array;
        /// otherwise the metadata will not list it.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { RMT_ERR_CODE_ERR_2FA_AUTH_RETRY , RMT_ERR_CODE_ERR_ACTIVATE_FAILED , RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS , RMT_ERR_CODE_ERR_ACTIVATE_RETRY , RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS , RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA , RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND , RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE , RMT_ERR_CODE_ERR_DIAG_CANCELLED , RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED , RMT_ERR_CODE_ERR_DIAG_TEST_FAILED , RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE , RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH , RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE , RMT_ERR_CODE_ERR_DNLD_NO_FILE , RMT_ERR_CODE_ERR_DNLD_NO_SPACE , RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED , RMT_ERR_CODE_ERR_DNS_DELETE_ERROR , RMT_ERR_CODE_ERR_DNS_GET_ERROR , RMT_ERR_CODE_ERR_DNS_SET_ERROR , RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS , RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS , RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS , RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT , RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE , RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH , RMT_ERR_CODE_ERR_HTTP_SET_ERROR , RMT_ERR_CODE_ERR_HTTPS_SET_ERROR , RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS , RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR , RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR , RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR , RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG , RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY , RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR , RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED , RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS , RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY , RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE , RMT_ERR_CODE_ERR_MO_ACCESS_DENIED , RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION , RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT , RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT , RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION , RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE , RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION , RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION , RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND , RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION , RMT_ERR_CODE_ERR_NTP_DELETE_ERROR , RMT_ERR_CODE_ERR_NTP_GET_ERROR , RMT_ERR_CODE_ERR_NTP_SET_ERROR , RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED , RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS , RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT , RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG , RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED , RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS , RMT_ERR_CODE_ERR_UPDATE_FAILED , RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS , RMT_ERR_CODE_ERR_UPDATE_RETRY , RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR , RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR , RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET , RMT_ERR_CODE_ERR_AUTH_ISSUE , RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR , RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR , RMT_ERR_CODE_ERR_AUTHENTICATION , RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED , RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED , RMT_ERR_CODE_ERR_CREATE_KEYRING , RMT_ERR_CODE_ERR_CREATE_LOCALE , RMT_ERR_CODE_ERR_CREATE_ROLE , RMT_ERR_CODE_ERR_CREATE_TP , RMT_ERR_CODE_ERR_CREATE_USER , RMT_ERR_CODE_ERR_DELETE_LOCALE , RMT_ERR_CODE_ERR_DELETE_ROLE , RMT_ERR_CODE_ERR_DELETE_SESSION , RMT_ERR_CODE_ERR_DELETE_USER , RMT_ERR_CODE_ERR_DOWNGRADE_FAIL , RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS , RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN , RMT_ERR_CODE_ERR_EP_SET_ERROR , RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS , RMT_ERR_CODE_ERR_HTTP_INITIALIZING , RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED , RMT_ERR_CODE_ERR_INTERNAL_ERROR , RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR , RMT_ERR_CODE_ERR_LDAP_GET_ERROR , RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR , RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR , RMT_ERR_CODE_ERR_LDAP_SET_ERROR , RMT_ERR_CODE_ERR_LOCALE_SET_ERROR , RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED , RMT_ERR_CODE_ERR_MISSING_METHOD , RMT_ERR_CODE_ERR_MODIFY_LOCALE , RMT_ERR_CODE_ERR_MODIFY_ROLE , RMT_ERR_CODE_ERR_MODIFY_USER , RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE , RMT_ERR_CODE_ERR_MODIFY_USER_ROLE , RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR , RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR , RMT_ERR_CODE_ERR_RADIUS_GET_ERROR , RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR , RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR , RMT_ERR_CODE_ERR_RADIUS_SET_ERROR , RMT_ERR_CODE_ERR_REQUEST_TIMEOUT , RMT_ERR_CODE_ERR_RESET_ADAPTER , RMT_ERR_CODE_ERR_ROLE_SET_ERROR , RMT_ERR_CODE_ERR_SECONDARY_NODE , RMT_ERR_CODE_ERR_SERVICE_NOT_READY , RMT_ERR_CODE_ERR_SESSION_CACHE_FULL , RMT_ERR_CODE_ERR_SESSION_NOT_FOUND , RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH , RMT_ERR_CODE_ERR_SET_NETWORK , RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK , RMT_ERR_CODE_ERR_SET_PORT_CHANNEL , RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG , RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR , RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR , RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR , RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR , RMT_ERR_CODE_ERR_TACACS_SET_ERROR , RMT_ERR_CODE_ERR_TEST_ERROR_1 , RMT_ERR_CODE_ERR_TEST_ERROR_2 , RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR , RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED , RMT_ERR_CODE_ERR_USER_SET_ERROR , RMT_ERR_CODE_ERR_XML_PARSE_ERROR , RMT_ERR_CODE_NONE }, new string[] { "0-4294967295" });

        /// <summary>
        /// 0x1FE is 510, the same number the RmtErrDescr accessor's documentation gives as its
        /// maximum, in the argument positions where DnMeta and RnMeta carry 0x0 and 0x100.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, 0x0, 0x1FE, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The first group, a token followed by a comma, may repeat 0 to 32 times, and one final
        /// token without a comma may follow, so a value holds at most 33 tokens. For example,
        /// "failure,timeout" matches as one repeated "failure," plus the final "timeout". The token
        /// list appears twice, so a new token must be added to both alternations.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The relative name stored in the inherited rn field; MakeRn always produces "fsm" for
        /// this class.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only property here introduced at Version302a; all the others use Version211a. Up to
        /// four comma-terminated words plus one final word give at most five, for example
        /// "del,mod,addchild".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only property meta with ReadWrite access; every other one is Implicit. Up to three
        /// comma-terminated words from removed, created, modified and deleted, plus one final word,
        /// give at most four.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class together: "aaaAuthRealmFsm" matches the element name WriteXml writes,
        /// "fsm" matches MakeRn, and "AaaAuthRealmFsmStage" is the single child class name listed.
        /// The twelve property metas cover every serialized attribute except childAction and
        /// fsmStatus.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaAuthRealmFsm", "aaaAuthRealmFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] { "AaaAuthRealmFsmStage" }, new string[] { "" }, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta });

        #endregion

        #region Constructors


        /// <summary>
        /// Takes no arguments and returns the fixed text "fsm", the same naming text Meta records.
        /// Every instance therefore gets the same relative name, whatever its field values.
        /// </summary>
        public static string MakeRn()
        {
            // No key parts are appended, so the relative name never varies per instance.
            return "fsm";
        }


        #endregion

        #region Child Managed Object Manipulation

        #region AddChild

        /// <summary>
        /// Adds a Managed Object as a child of this Managed Object
        /// </summary>
        /// <param name="mo">The ManagedObject to add as a child</param>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // Appends to the same child list that LoadFromXml fills. The explicit cast throws
            // InvalidCastException when mo is not a UcsBase, and the object is then not added.
            this.child.Add((UcsBase)mo);
        }

        #endregion

        #endregion

        #region XML Operations

        #region Write Xml

        /// <summary>
        /// Writes under the fixed element name "aaaAuthRealmFsm" by delegating to the overload that
        /// takes a name. Use the other overload when the element must appear under a different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "aaaAuthRealmFsm", option);
        }

        /// <summary>
        /// Emits this object as one element named localName: attributes first, then children
        /// through the base class. The option decides both whether anything is written and whether
        /// attributes appear.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In DirtyOnly mode a clean object writes nothing at all, not even an empty element.
            // IsDirty comes from the base class, and MarkDirty below sets the mask it presumably
            // reads.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }
            // Reached for Normal mode, for DirtyOnly mode on a dirty object, and for any other
            // option value, so the element is always opened and later closed as a pair.
            w.WriteStartElement(localName);
            // Every attribute below sits behind the same Normal check. DirtyOnly output for a
            // dirty object is therefore a bare element holding only what childWriteXml adds. The
            // attributes come out in alphabetical order of their names.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.Normal)
            {
                // dn is an inherited field not declared in this class. It is written in the same
                // position as the other attributes.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert.ToString writes culture-independent digits, the same form
                // XmlConvert.ToUInt32 reads in LoadFromXml, so a value round-trips. For example,
                // 4294967295 writes as "4294967295" and loads back unchanged.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            }
            if (option == WriteXmlOption.Normal)
            {
                // The byte is written with XmlConvert, so a stored 150 comes out as "150" even
                // though ProgressMeta states a 0 to 100 range.
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if (option == WriteXmlOption.Normal)
            {
                // rn is inherited like dn. It normally holds the "fsm" text that MakeRn returns.
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Normal)
            {
                // status is an inherited field. It is the only attribute whose meta allows
                // ReadWrite access, yet it is still written only in Normal mode.
                w.WriteAttributeString("status", this.status);
            }
            // Children must come after every attribute, because XmlWriter accepts attributes only
            // before any element content. Writing an attribute after a child element would throw
            // InvalidOperationException.
            base.childWriteXml(w, option);
            // Closes the element opened above. When neither attributes nor children were written,
            // XmlWriter may produce the short self-closing form.
            w.WriteEndElement();
        }

        #endregion

        #region LoadFromXml

        /// <summary>
        /// Expects the reader to sit on this object's start element. It copies attributes into
        /// fields, then reads nested elements as children until its own end tag. On return the
        /// reader is on that end tag or, for an empty element, still on its attributes.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is true only while the reader is on the element node. After
            // MoveToNextAttribute it reports false, so the flag must be captured first. Without
            // it, an empty element would enter the Read loop below and consume its siblings as
            // children.
            bool empty = r.IsEmptyElement;
            // The handle, null by default, is stored before any parsing. The same handle is passed
            // to every child at the recursive call below.
            base.SetHandle(handle);
            // Visits attributes in document order; an element with no attributes skips the loop
            // entirely.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try block, so one malformed value only diverts that
                // attribute and the remaining attributes still load.
                try
                {
                    // The switch compares exact names case-sensitively. "Progress" or "CurrentFsm"
                    // written with a capital letter falls to the default branch instead of filling
                    // a field.
                    switch (r.Name)
                    {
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
                            // Throws for text that is not an unsigned 32-bit integer, such as "-1"
                            // or "4294967296". The catch below then keeps the raw text.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // "255" loads and "256" overflows. An overflow or non-numeric text
                            // goes to the catch branch, and the field keeps its earlier value.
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
                            // Unknown attribute names are kept rather than dropped, keyed by the
                            // form CoreUtils.FirstCharUpper produces from the attribute name.
                            // WriteXml does not write them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Failed conversions land here and are stored under the same key form the
                    // default branch uses, with the value left as raw text.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children and no end tag to read, so the method returns after
            // its attributes.
            if (empty)
            {
                return;
            }

            // The first Read moves off the attribute nodes to the first node inside the element;
            // each further Read steps past whatever a child has consumed.
            while (r.Read())
            {

                // The first end tag seen here is this element's own. Each nested element is
                // consumed completely by its child's LoadFromXml, which returns on that child's
                // end tag, or right after its attributes if the child is empty.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace, comments and other node kinds inside the element are skipped
                // without being stored.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name alone selects the class to create. What ClassFactory
                    // returns for a name it does not know is decided outside this class.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    // The child joins the list before it loads. If its loading throws, the list
                    // still holds a partly loaded object.
                    this.child.Add(child);
                    // Recursion with the same reader and handle. The child leaves the reader on
                    // its own end tag, so the loop continues with this element's next node.
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion

        #endregion

        #region Dirty Mask

        /// <summary>
        /// 0xF is binary 1111, the four lowest bits. MarkDirty assigns the mask rather than
        /// combining it, so any other bits previously set in dirtyMask0 are cleared.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFU;

        /// <summary>
        /// Marks the Managed Object dirty
        /// </summary>
        public override void MarkDirty() { this.dirtyMask0 = FLD_MASK0; }

        #endregion
              #region Property Accessors

        #region ChildAction

        /// <summary>
        /// A list of actions that are applied to an existing MO.
        /// 
        /// </summary>
        protected internal string ChildAction
        {
            // Exposes the raw childAction text only to derived classes and the same assembly; no
            // setter exists, so LoadFromXml is the only shown way to change it.
            get
            {
                return childAction;
            }
        }

        #endregion
              #region CompletionTime

        /// <summary>
        /// Completion Time Property.
        /// 
        /// Default Value:
        ///     ,
        /// Min:
        ///    pattern '([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}',
        /// Max:
        ///    double.maxvalue,
        /// </summary>
        public string CompletionTime
        {
            // Returns the stored string as loaded, null on a new object that has not loaded the
            // attribute. Callers that need a time value must parse it themselves.
            get
            {
                return completionTime;
            }
        }

        #endregion
              #region CurrentFsm

        /// <summary>
        /// currentfsm Property.
        /// 
        /// Default Value:
        ///     nop,
        /// Min:
        ///    enum nop, updateRealm,
        /// Max:
        ///    double.maxvalue,
        /// </summary>
        public string CurrentFsm
        {
            // Returns whatever text was loaded, so comparing against CURRENT_FSM_NOP or
            // CURRENT_FSM_UPDATE_REALM is a plain string comparison that any other value fails.
            get
            {
                return currentFsm;
            }
        }

        #endregion
              #region Descr

        /// <summary>
        /// Description Property.
        /// 
        /// Default Value:
        ///     ,
        /// Min:
        ///    0,
        /// Max:
        ///    256,
        /// </summary>
        public string Descr
        {
            // Read-only; the value is the unchecked description text from the last load that
            // included a descr attribute.
            get
            {
                return descr;
            }
        }

        #endregion
              #region FsmStatus

        /// <summary>
        /// Current Status Of Finite State Machine
        /// 
        /// </summary>
        protected internal string FsmStatus
        {
            // Protected internal like ChildAction, so outside code cannot read the FSM_STATUS_
            // state through this class.
            get
            {
                return fsmStatus;
            }
        }

        #endregion
              #region InstanceId

        /// <summary>
        /// ID of this Instance
        /// 
        /// Default Value:
        ///              ,
        /// Min:
        ///           0,
        /// Max:
        ///           4294967295,
        /// </summary>
        public UInt32 InstanceId
        {
            // Returns 0 on a new object, and also when the instanceId attribute was missing or
            // failed to parse, because neither case assigns the field.
            get
            {
                return instanceId;
            }
        }

        #endregion
              #region Progress

        /// <summary>
        /// Progress
        /// 
        /// </summary>
        public byte Progress
        {
            // A byte, so values above 100 can appear here if the XML supplied them, despite the
            // range ProgressMeta records.
            get
            {
                return progress;
            }
        }

        #endregion
              #region RmtErrCode

        /// <summary>
        /// Remote Error Code
        /// 
        /// Default Value:
        ///       ,
        /// Min:
        ///    enum ERR-2fa-auth-retry, ERR-ACTIVATE-failed, ERR-ACTIVATE-in-progress, ERR-ACTIVATE-retry, ERR-BIOS-TOKENS-OLD-BIOS, ERR-BIOS-TOKENS-OLD-GARVILIA, ERR-BIOS-network-boot-order-not-found, ERR-BOARDCTRLUPDATE-ignore, ERR-DIAG-cancelled, ERR-DIAG-fsm-restarted, ERR-DIAG-test-failed, ERR-DNLD-authentication-failure, ERR-DNLD-hostkey-mismatch, ERR-DNLD-invalid-image, ERR-DNLD-no-file, ERR-DNLD-no-space, ERR-DNLD-usb-unmounted, ERR-DNS-delete-error, ERR-DNS-get-error, ERR-DNS-set-error, ERR-Diagnostics-in-progress, ERR-Diagnostics-memtest-in-progress, ERR-Diagnostics-network-in-progress, ERR-FILTER-illegal-format, ERR-FSM-no-such-state, ERR-HOST-fru-identity-mismatch, ERR-HTTP-set-error, ERR-HTTPS-set-error, ERR-IBMC-analyze-results, ERR-IBMC-connect-error, ERR-IBMC-connector-info-retrieval-error, ERR-IBMC-fru-retrieval-error, ERR-IBMC-invalid-end-point-config, ERR-IBMC-results-not-ready, ERR-MAX-subscriptions-allowed-error, ERR-MO-CONFIG-child-object-cant-be-configured, ERR-MO-META-no-such-object-class, ERR-MO-PROPERTY-no-such-property, ERR-MO-PROPERTY-value-out-of-range, ERR-MO-access-denied, ERR-MO-deletion-rule-violation, ERR-MO-duplicate-object, ERR-MO-illegal-containment, ERR-MO-illegal-creation, ERR-MO-illegal-iterator-state, ERR-MO-illegal-object-lifecycle-transition, ERR-MO-naming-rule-violation, ERR-MO-object-not-found, ERR-MO-resource-allocation, ERR-NTP-delete-error, ERR-NTP-get-error, ERR-NTP-set-error, ERR-POWER-CAP-UNSUPPORTED, ERR-POWER-PROFILE-IN-PROGRESS, ERR-SERVER-mis-connect, ERR-SWITCH-invalid-if-config, ERR-TOKEN-request-denied, ERR-UNABLE-TO-FETCH-BIOS-SETTINGS, ERR-UPDATE-failed, ERR-UPDATE-in-progress, ERR-UPDATE-retry, ERR-aaa-config-modify-error, ERR-acct-realm-set-error, ERR-admin-passwd-set, ERR-auth-issue, ERR-auth-realm-get-error, ERR-auth-realm-set-error, ERR-authentication, ERR-authorization-required, ERR-cli-session-limit-reached, ERR-create-keyring, ERR-create-locale, ERR-create-role, ERR-create-tp, ERR-create-user, ERR-delete-locale, ERR-delete-role, ERR-delete-session, ERR-delete-user, ERR-downgrade-fail, ERR-efi-Diagnostics--in-progress, ERR-enable-mgmt-conn, ERR-ep-set-error, ERR-get-max-http-user-sessions, ERR-http-initializing, ERR-insufficiently-equipped, ERR-internal-error, ERR-ldap-delete-error, ERR-ldap-get-error, ERR-ldap-group-modify-error, ERR-ldap-group-set-error, ERR-ldap-set-error, ERR-locale-set-error, ERR-max-userid-sessions-reached, ERR-missing-method, ERR-modify-locale, ERR-modify-role, ERR-modify-user, ERR-modify-user-locale, ERR-modify-user-role, ERR-provider-group-modify-error, ERR-provider-group-set-error, ERR-radius-get-error, ERR-radius-global-set-error, ERR-radius-group-set-error, ERR-radius-set-error, ERR-request-timeout, ERR-reset-adapter, ERR-role-set-error, ERR-secondary-node, ERR-service-not-ready, ERR-session-cache-full, ERR-session-not-found, ERR-set-min-passphrase-length, ERR-set-network, ERR-set-password-strength-check, ERR-set-port-channel, ERR-store-pre-login-banner-msg, ERR-tacacs-enable-error, ERR-tacacs-global-set-error, ERR-tacacs-group-set-error, ERR-tacacs-plus-get-error, ERR-tacacs-set-error, ERR-test-error-1, ERR-test-error-2, ERR-timezone-set-error, ERR-user-account-expired, ERR-user-set-error, ERR-xml-parse-error, none,
        /// Max:
        ///    double.maxvalue,
        /// </summary>
        public string RmtErrCode
        {
            // Compare the result against the RMT_ERR_CODE_ constants, such as RMT_ERR_CODE_NONE,
            // and not against hand-written literals, since codes differ in letter case.
            get
            {
                return rmtErrCode;
            }
        }

        #endregion
              #region RmtErrDescr

        /// <summary>
        /// Remote Error Description
        /// 
        /// Default Value:
        ///       ,
        /// Min:
        ///    0,
        /// Max:
        ///    510,
        /// </summary>
        public string RmtErrDescr
        {
            // Returns the remote error text exactly as loaded; no length check against the 510
            // bound happens in this class.
            get
            {
                return rmtErrDescr;
            }
        }

        #endregion
              #region RmtRslt

        /// <summary>
        /// Remote Result
        /// 
        /// </summary>
        public string RmtRslt
        {
            // The list comes back as one comma-separated string. Callers split it themselves and
            // may see up to 33 tokens under RmtRsltMeta's pattern.
            get
            {
                return rmtRslt;
            }
        }

        #endregion
        #region Sacl

        /// <summary>
        /// Privilege bit mask that is used to determine specific access to this managed object during mutations/deletions.
        /// 
        /// Default Value:
        ///    ,
        /// Min:
        ///    pattern '((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}',
        /// Max:
        ///    double.maxvalue,
        /// </summary>
        public string Sacl
        {
            // Returns the raw comma-separated privilege list; the words are not parsed into flags
            // anywhere in this class.
            get
            {
                return sacl;
            }
        }

        #endregion
        #endregion
    }
}
