/*
 * Holds a snapshot of one state machine record as read from XML: when it is current, its kind, its
 * status, progress, instance number, remote error code, description and result, plus its access
 * list. LoadFromXml is the only code here that fills the private fields; it reads known attributes
 * into them and sends unknown or unparsable ones to the inherited xtraProperty store. It then
 * recurses into nested elements through ClassFactory, adding each result to the inherited child
 * list. WriteXml emits the same attribute names under the element name "syntheticFsObjFsm", so a
 * loaded object can be written back in the same shape. The public string constants name the values
 * expected in currentFsm, fsmStatus and rmtErrCode, and the static meta objects describe each
 * property's type, pattern, allowed values and range. The loader stores raw strings and never
 * checks them against these constants or metas.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    using Calranex.Fenvezo;
    ///<summary>
    ///Fsm Holder
    ///</summary>
    public class SyntheticFsObjFsm:FenvezoManagedObject {
    
        #region Constructors

        /// <summary>
        /// Sets no fields, so every string field starts as null and instanceId and progress start
        /// at 0 until LoadFromXml runs. The public getters therefore return these defaults on an
        /// object that was built but never loaded.
        /// </summary>
        public SyntheticFsObjFsm() {
        } 
        #endregion
        
        #region Constants

        ///<summary>
        ///Constant COMPLETION_TIME_
        ///</summary>

        public const string COMPLETION_TIME_ = "";
        ///<summary>
        ///Constant CURRENT_FSM_CREATE
        ///</summary>
        public const string CURRENT_FSM_CREATE = "create";
        ///<summary>
        ///Constant CURRENT_FSM_NOP
        ///</summary>
        public const string CURRENT_FSM_NOP = "nop";
        ///<summary>
        ///Constant FSM_STATUS_FAIL
        ///</summary>
        public const string FSM_STATUS_FAIL = "fail";
        ///<summary>
        ///Constant FSM_STATUS_IN_PROGRESS
        ///</summary>
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        ///<summary>
        ///Constant FSM_STATUS_NOP
        ///</summary>
        public const string FSM_STATUS_NOP = "nop";
        ///<summary>
        ///Constant FSM_STATUS_PENDING
        ///</summary>
        public const string FSM_STATUS_PENDING = "pending";
        ///<summary>
        ///Constant FSM_STATUS_SKIP
        ///</summary>
        public const string FSM_STATUS_SKIP = "skip";
        ///<summary>
        ///Constant FSM_STATUS_SUCCESS
        ///</summary>
        public const string FSM_STATUS_SUCCESS = "success";
        ///<summary>
        ///Constant FSM_STATUS_THROTTLED
        ///</summary>
        public const string FSM_STATUS_THROTTLED = "throttled";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_2FA_AUTH_RETRY
        ///</summary>
        public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_ACTIVATE_FAILED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS
        ///</summary>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_ACTIVATE_RETRY
        ///</summary>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS
        ///</summary>
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA
        ///</summary>
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND
        ///</summary>
        public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DIAG_CANCELLED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DIAG_TEST_FAILED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DNLD_NO_FILE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DNLD_NO_SPACE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DNS_DELETE_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DNS_GET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DNS_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT
        ///</summary>
        public const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH
        ///</summary>
        public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_HTTP_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_HTTPS_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS
        ///</summary>
        public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG
        ///</summary>
        public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY
        ///</summary>
        public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MO_ACCESS_DENIED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_NTP_DELETE_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_NTP_GET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_NTP_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS
        ///</summary>
        public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT
        ///</summary>
        public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG
        ///</summary>
        public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS
        ///</summary>
        public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_UPDATE_FAILED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS
        ///</summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_UPDATE_RETRY
        ///</summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET
        ///</summary>
        public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_AUTH_ISSUE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_AUTHENTICATION
        ///</summary>
        public const string RMT_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_CREATE_KEYRING
        ///</summary>
        public const string RMT_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_CREATE_LOCALE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_CREATE_ROLE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_CREATE_TP
        ///</summary>
        public const string RMT_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_CREATE_USER
        ///</summary>
        public const string RMT_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DELETE_LOCALE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DELETE_ROLE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DELETE_SESSION
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DELETE_USER
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_DOWNGRADE_FAIL
        ///</summary>
        public const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS
        ///</summary>
        public const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN
        ///</summary>
        public const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_EP_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS
        ///</summary>
        public const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_HTTP_INITIALIZING
        ///</summary>
        public const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_INTERNAL_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_LDAP_GET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_LDAP_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_LOCALE_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MISSING_METHOD
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MODIFY_LOCALE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MODIFY_ROLE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MODIFY_USER
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_MODIFY_USER_ROLE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_RADIUS_GET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_RADIUS_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_REQUEST_TIMEOUT
        ///</summary>
        public const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_RESET_ADAPTER
        ///</summary>
        public const string RMT_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_ROLE_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_SECONDARY_NODE
        ///</summary>
        public const string RMT_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_SERVICE_NOT_READY
        ///</summary>
        public const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_SESSION_CACHE_FULL
        ///</summary>
        public const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_SESSION_NOT_FOUND
        ///</summary>
        public const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH
        ///</summary>
        public const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_SET_NETWORK
        ///</summary>
        public const string RMT_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK
        ///</summary>
        public const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_SET_PORT_CHANNEL
        ///</summary>
        public const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG
        ///</summary>
        public const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_TACACS_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_TEST_ERROR_1
        ///</summary>
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_TEST_ERROR_2
        ///</summary>
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED
        ///</summary>
        public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_USER_SET_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_ERR_XML_PARSE_ERROR
        ///</summary>
        public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        ///<summary>
        ///Constant RMT_ERR_CODE_NONE
        ///</summary>
        public const string RMT_ERR_CODE_NONE = "none";

        /// <summary>
        /// The value 15 is binary 1111, the four lowest bits. MarkDirty copies it into the
        /// inherited dirtyMask0. No other code here reads this constant.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        #endregion

        #region ManagedObject Implementation 

        /// <summary>
        /// Filled only from the "childAction" attribute in LoadFromXml. WriteXml writes it back
        /// only when the option is Default. There is no setter, so outside code cannot change it
        /// directly.
        /// </summary>
        private string childAction; 

        /// <summary>
        /// Raw text of the "completionTime" attribute, stored without parsing. CompletionTimeMeta
        /// describes the expected timestamp shape, but LoadFromXml never checks the value against
        /// that pattern.
        /// </summary>
        private string completionTime; 

        /// <summary>
        /// Expected to hold CURRENT_FSM_CREATE or CURRENT_FSM_NOP, the two values listed in
        /// CurrentFsmMeta. The loader copies any string it finds, so other text can end up here.
        /// </summary>
        private string currentFsm; 

        /// <summary>
        /// Loaded verbatim from the "descr" attribute. The character set and 256-character limit in
        /// DescrMeta are not enforced on load.
        /// </summary>
        private string descr; 

        /// <summary>
        /// The FSM_STATUS_* constants name its expected values, such as "inProgress" or
        /// "throttled". No property meta in this class covers fsmStatus, and the loader stores
        /// whatever text arrives.
        /// </summary>
        private string fsmStatus; 

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so any value from 0 to 4294967295 loads. Text such as
        /// "-1" or "abc" throws inside LoadFromXml's try. The raw text then goes to xtraProperty,
        /// and this field keeps its previous value, which is 0 on a new object.
        /// </summary>
        private uint instanceId; 

        /// <summary>
        /// Parsed with XmlConvert.ToByte, so it accepts 0 to 255 even though ProgressMeta gives the
        /// range "0-100". For example, "150" loads as 150, while "300" overflows and the raw text
        /// goes to xtraProperty instead.
        /// </summary>
        private byte progress; 

        /// <summary>
        /// Expected to hold one of the RMT_ERR_CODE_* constants listed in RmtErrCodeMeta.
        /// LoadFromXml assigns any string without a lookup.
        /// </summary>
        private string rmtErrCode; 

        /// <summary>
        /// Free text from the "rmtErrDescr" attribute. The 0 and 510 passed to RmtErrDescrMeta are
        /// not applied when loading.
        /// </summary>
        private string rmtErrDescr; 

        /// <summary>
        /// Comma-separated result tokens in the form that RmtRsltMeta's pattern describes. They are
        /// kept as a single string and never split or validated here.
        /// </summary>
        private string rmtRslt; 

        /// <summary>
        /// Comma-separated access tokens in the form that SaclMeta's pattern describes. SaclMeta
        /// ties this property to a later version meta than the other properties.
        /// </summary>
        private string sacl; 

        #region Constructor and Readonlys Only

        /// <summary>
        /// Overrides the base method by assigning FLD_MASK0. The four low bits end up set, and any
        /// higher bits previously in dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty() {
            // This is a plain assignment, not an OR, so calling it twice leaves the same value,
            // 15. WriteXml's DirtyOnly path asks the inherited IsDirty whether to write anything
            // at all.
            dirtyMask0 = FLD_MASK0;
        }


        #endregion 
        #region Property accessors

        /// <summary>
        /// Protected internal rather than public, so only derived classes and code in the same
        /// assembly can read the "childAction" value. ChildActionMeta does not exist, so Meta's
        /// property list does not include this property.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        ///<summary>
        ///The completionTime of the stage as determined by the local fsm.
        ///</summary>
        public string CompletionTime {
            // Returns the stored string unchanged, or null before any load. Callers that need a
            // time value must parse it themselves, using the shape that CompletionTimeMeta
            // describes.
            get {
                return this.completionTime;
            }
        }

        ///<summary>
        ///Current FSM type
        ///<para>
        ///Constants:
        ///CURRENT_FSM_CREATE: "create"
        ///CURRENT_FSM_NOP: "nop"
        ///</para>
        ///</summary>
        public string CurrentFsm {
            // Returns whatever text the "currentFsm" attribute held. Compare it against
            // CURRENT_FSM_CREATE and CURRENT_FSM_NOP instead of literal strings, so the comparison
            // stays tied to the constants listed in CurrentFsmMeta.
            get {
                return this.currentFsm;
            }
        }

        ///<summary>
        ///FSM of the current transaction.
        ///</summary>
        public string Descr {
            // Plain pass-through of the loaded "descr" text. It is null when the attribute was
            // absent, because the field is never defaulted.
            get {
                return this.descr;
            }
        }

        /// <summary>
        /// Protected internal like ChildAction, and it has no entry in Meta's property list either.
        /// Compare its value with the FSM_STATUS_* constants, because the loader keeps the raw
        /// string.
        /// </summary>
        protected internal string FsmStatus {
            get {
                return this.fsmStatus;
            }
        }

        ///<summary>
        ///The fsm instance
        ///</summary>
        public uint InstanceId {
            // Returns 0 both on a fresh object and when the attribute held unparsable text,
            // because a failed parse leaves the field untouched. Check xtraProperty to tell the
            // two cases apart.
            get {
                return this.instanceId;
            }
        }

        ///<summary>
        ///The overallprogress as determined by the local fsm.
        ///</summary>
        public byte Progress {
            // The byte can hold values above ProgressMeta's upper bound of 100, since the loader
            // only rejects values above 255.
            get {
                return this.progress;
            }
        }

        ///<summary>
        ///If the FSM runs to completion with an error this text provides the reason why.
        ///<para>
        ///Constants:
        ///RMT_ERR_CODE_ERR_2FA_AUTH_RETRY: "ERR-2fa-auth-retry"
        ///RMT_ERR_CODE_ERR_ACTIVATE_FAILED: "ERR-ACTIVATE-failed"
        ///RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS: "ERR-ACTIVATE-in-progress"
        ///RMT_ERR_CODE_ERR_ACTIVATE_RETRY: "ERR-ACTIVATE-retry"
        ///RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS: "ERR-BIOS-TOKENS-OLD-BIOS"
        ///RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA: "ERR-BIOS-TOKENS-OLD-GARVILIA"
        ///RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND: "ERR-BIOS-network-boot-order-not-found"
        ///RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE: "ERR-BOARDCTRLUPDATE-ignore"
        ///RMT_ERR_CODE_ERR_DIAG_CANCELLED: "ERR-DIAG-cancelled"
        ///RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED: "ERR-DIAG-fsm-restarted"
        ///RMT_ERR_CODE_ERR_DIAG_TEST_FAILED: "ERR-DIAG-test-failed"
        ///RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE: "ERR-DNLD-authentication-failure"
        ///RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH: "ERR-DNLD-hostkey-mismatch"
        ///RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE: "ERR-DNLD-invalid-image"
        ///RMT_ERR_CODE_ERR_DNLD_NO_FILE: "ERR-DNLD-no-file"
        ///RMT_ERR_CODE_ERR_DNLD_NO_SPACE: "ERR-DNLD-no-space"
        ///RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED: "ERR-DNLD-usb-unmounted"
        ///RMT_ERR_CODE_ERR_DNS_DELETE_ERROR: "ERR-DNS-delete-error"
        ///RMT_ERR_CODE_ERR_DNS_GET_ERROR: "ERR-DNS-get-error"
        ///RMT_ERR_CODE_ERR_DNS_SET_ERROR: "ERR-DNS-set-error"
        ///RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS: "ERR-Diagnostics-in-progress"
        ///RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS: "ERR-Diagnostics-memtest-in-progress"
        ///RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS: "ERR-Diagnostics-network-in-progress"
        ///RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT: "ERR-FILTER-illegal-format"
        ///RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE: "ERR-FSM-no-such-state"
        ///RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH: "ERR-HOST-fru-identity-mismatch"
        ///RMT_ERR_CODE_ERR_HTTP_SET_ERROR: "ERR-HTTP-set-error"
        ///RMT_ERR_CODE_ERR_HTTPS_SET_ERROR: "ERR-HTTPS-set-error"
        ///RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS: "ERR-IBMC-analyze-results"
        ///RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR: "ERR-IBMC-connect-error"
        ///RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR: "ERR-IBMC-connector-info-retrieval-error"
        ///RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR: "ERR-IBMC-fru-retrieval-error"
        ///RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG: "ERR-IBMC-invalid-end-point-config"
        ///RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY: "ERR-IBMC-results-not-ready"
        ///RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR: "ERR-MAX-subscriptions-allowed-error"
        ///RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED: "ERR-MO-CONFIG-child-object-cant-be-configured"
        ///RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS: "ERR-MO-META-no-such-object-class"
        ///RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY: "ERR-MO-PROPERTY-no-such-property"
        ///RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE: "ERR-MO-PROPERTY-value-out-of-range"
        ///RMT_ERR_CODE_ERR_MO_ACCESS_DENIED: "ERR-MO-access-denied"
        ///RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION: "ERR-MO-deletion-rule-violation"
        ///RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT: "ERR-MO-duplicate-object"
        ///RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT: "ERR-MO-illegal-containment"
        ///RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION: "ERR-MO-illegal-creation"
        ///RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE: "ERR-MO-illegal-iterator-state"
        ///RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION: "ERR-MO-illegal-object-lifecycle-transition"
        ///RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION: "ERR-MO-naming-rule-violation"
        ///RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND: "ERR-MO-object-not-found"
        ///RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION: "ERR-MO-resource-allocation"
        ///RMT_ERR_CODE_ERR_NTP_DELETE_ERROR: "ERR-NTP-delete-error"
        ///RMT_ERR_CODE_ERR_NTP_GET_ERROR: "ERR-NTP-get-error"
        ///RMT_ERR_CODE_ERR_NTP_SET_ERROR: "ERR-NTP-set-error"
        ///RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED: "ERR-POWER-CAP-UNSUPPORTED"
        ///RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS: "ERR-POWER-PROFILE-IN-PROGRESS"
        ///RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT: "ERR-SERVER-mis-connect"
        ///RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG: "ERR-SWITCH-invalid-if-config"
        ///RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED: "ERR-TOKEN-request-denied"
        ///RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS: "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS"
        ///RMT_ERR_CODE_ERR_UPDATE_FAILED: "ERR-UPDATE-failed"
        ///RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS: "ERR-UPDATE-in-progress"
        ///RMT_ERR_CODE_ERR_UPDATE_RETRY: "ERR-UPDATE-retry"
        ///RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR: "ERR-aaa-config-modify-error"
        ///RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR: "ERR-acct-realm-set-error"
        ///RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET: "ERR-admin-passwd-set"
        ///RMT_ERR_CODE_ERR_AUTH_ISSUE: "ERR-auth-issue"
        ///RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR: "ERR-auth-realm-get-error"
        ///RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR: "ERR-auth-realm-set-error"
        ///RMT_ERR_CODE_ERR_AUTHENTICATION: "ERR-authentication"
        ///RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED: "ERR-authorization-required"
        ///RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED: "ERR-cli-session-limit-reached"
        ///RMT_ERR_CODE_ERR_CREATE_KEYRING: "ERR-create-keyring"
        ///RMT_ERR_CODE_ERR_CREATE_LOCALE: "ERR-create-locale"
        ///RMT_ERR_CODE_ERR_CREATE_ROLE: "ERR-create-role"
        ///RMT_ERR_CODE_ERR_CREATE_TP: "ERR-create-tp"
        ///RMT_ERR_CODE_ERR_CREATE_USER: "ERR-create-user"
        ///RMT_ERR_CODE_ERR_DELETE_LOCALE: "ERR-delete-locale"
        ///RMT_ERR_CODE_ERR_DELETE_ROLE: "ERR-delete-role"
        ///RMT_ERR_CODE_ERR_DELETE_SESSION: "ERR-delete-session"
        ///RMT_ERR_CODE_ERR_DELETE_USER: "ERR-delete-user"
        ///RMT_ERR_CODE_ERR_DOWNGRADE_FAIL: "ERR-downgrade-fail"
        ///RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS: "ERR-efi-Diagnostics--in-progress"
        ///RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN: "ERR-enable-mgmt-conn"
        ///RMT_ERR_CODE_ERR_EP_SET_ERROR: "ERR-ep-set-error"
        ///RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS: "ERR-get-max-http-user-sessions"
        ///RMT_ERR_CODE_ERR_HTTP_INITIALIZING: "ERR-http-initializing"
        ///RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED: "ERR-insufficiently-equipped"
        ///RMT_ERR_CODE_ERR_INTERNAL_ERROR: "ERR-internal-error"
        ///RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR: "ERR-ldap-delete-error"
        ///RMT_ERR_CODE_ERR_LDAP_GET_ERROR: "ERR-ldap-get-error"
        ///RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR: "ERR-ldap-group-modify-error"
        ///RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR: "ERR-ldap-group-set-error"
        ///RMT_ERR_CODE_ERR_LDAP_SET_ERROR: "ERR-ldap-set-error"
        ///RMT_ERR_CODE_ERR_LOCALE_SET_ERROR: "ERR-locale-set-error"
        ///RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED: "ERR-max-userid-sessions-reached"
        ///RMT_ERR_CODE_ERR_MISSING_METHOD: "ERR-missing-method"
        ///RMT_ERR_CODE_ERR_MODIFY_LOCALE: "ERR-modify-locale"
        ///RMT_ERR_CODE_ERR_MODIFY_ROLE: "ERR-modify-role"
        ///RMT_ERR_CODE_ERR_MODIFY_USER: "ERR-modify-user"
        ///RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE: "ERR-modify-user-locale"
        ///RMT_ERR_CODE_ERR_MODIFY_USER_ROLE: "ERR-modify-user-role"
        ///RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR: "ERR-provider-group-modify-error"
        ///RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR: "ERR-provider-group-set-error"
        ///RMT_ERR_CODE_ERR_RADIUS_GET_ERROR: "ERR-radius-get-error"
        ///RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR: "ERR-radius-global-set-error"
        ///RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR: "ERR-radius-group-set-error"
        ///RMT_ERR_CODE_ERR_RADIUS_SET_ERROR: "ERR-radius-set-error"
        ///RMT_ERR_CODE_ERR_REQUEST_TIMEOUT: "ERR-request-timeout"
        ///RMT_ERR_CODE_ERR_RESET_ADAPTER: "ERR-reset-adapter"
        ///RMT_ERR_CODE_ERR_ROLE_SET_ERROR: "ERR-role-set-error"
        ///RMT_ERR_CODE_ERR_SECONDARY_NODE: "ERR-secondary-node"
        ///RMT_ERR_CODE_ERR_SERVICE_NOT_READY: "ERR-service-not-ready"
        ///RMT_ERR_CODE_ERR_SESSION_CACHE_FULL: "ERR-session-cache-full"
        ///RMT_ERR_CODE_ERR_SESSION_NOT_FOUND: "ERR-session-not-found"
        ///RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH: "ERR-set-min-passphrase-length"
        ///RMT_ERR_CODE_ERR_SET_NETWORK: "ERR-set-network"
        ///RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK: "ERR-set-password-strength-check"
        ///RMT_ERR_CODE_ERR_SET_PORT_CHANNEL: "ERR-set-port-channel"
        ///RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG: "ERR-store-pre-login-banner-msg"
        ///RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR: "ERR-tacacs-enable-error"
        ///RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR: "ERR-tacacs-global-set-error"
        ///RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR: "ERR-tacacs-group-set-error"
        ///RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR: "ERR-tacacs-plus-get-error"
        ///RMT_ERR_CODE_ERR_TACACS_SET_ERROR: "ERR-tacacs-set-error"
        ///RMT_ERR_CODE_ERR_TEST_ERROR_1: "ERR-test-error-1"
        ///RMT_ERR_CODE_ERR_TEST_ERROR_2: "ERR-test-error-2"
        ///RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR: "ERR-timezone-set-error"
        ///RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED: "ERR-user-account-expired"
        ///RMT_ERR_CODE_ERR_USER_SET_ERROR: "ERR-user-set-error"
        ///RMT_ERR_CODE_ERR_XML_PARSE_ERROR: "ERR-xml-parse-error"
        ///RMT_ERR_CODE_NONE: "none"
        ///</para>
        ///</summary>
        public string RmtErrCode {
            // Returns the loaded code string as is. The constants above and the list in
            // RmtErrCodeMeta hold the same set of values, so add any new code to both places.
            get {
                return this.rmtErrCode;
            }
        }

        ///<summary>
        ///The description of the error
        ///</summary>
        public string RmtErrDescr {
            // The error text matching RmtErrCode, copied straight from the "rmtErrDescr" attribute
            // with no length check.
            get {
                return this.rmtErrDescr;
            }
        }

        /// <summary>
        /// Public and without an XML doc summary. It returns the raw comma-separated token string
        /// described by RmtRsltMeta.
        /// </summary>
        public string RmtRslt {
            get {
                return this.rmtRslt;
            }
        }

        /// <summary>
        /// Returns the raw access list string. Splitting it on commas yields tokens from the set
        /// that SaclMeta's pattern allows.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }

        #endregion 
        #region Add/Remove Child

        /// <summary>
        /// Appends the object to the inherited child collection, the same one LoadFromXml fills. It
        /// accepts any ManagedObject and checks neither its class nor whether it is already
        /// present.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The object is added at the end, so children keep their insertion order within the
            // collection.
            child.Add(mo);
        }

        #endregion 
        #region Writing and Loading to XML 

        /// <summary>
        /// Supplies the element name "syntheticFsObjFsm", the same XML name given to Meta. Output
        /// from this overload can therefore be read back by LoadFromXml under the name that names
        /// this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
            this.WriteXml(w, "syntheticFsObjFsm", option);
        }
        /// <summary>
        /// The work happens in this overload. It writes one element, then an attribute for each
        /// field when the option is Default, then the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
            // When only dirty objects are wanted and this one is clean, it returns before
            // WriteStartElement. Nothing is emitted, not even an empty element or the children.
            if ((option == WriteXmlOption.DirtyOnly) && !this.IsDirty())
                return;
            // Opens the element. Every attribute write below must come before any child content,
            // which is why childWriteXml runs only after them.
            w.WriteStartElement(localName);
            // Every attribute is guarded by its own test for Default. With DirtyOnly on a dirty
            // object, or with any other option, the result is a bare element that holds only its
            // children, for example an empty "syntheticFsObjFsm" element with no attributes.
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default) {
                // Written as the stored string, with no reformatting of the timestamp.
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.Default) {
                // dn is an inherited field. It is set by LoadFromXml's "dn" case and has its shape
                // described by DnMeta.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default) {
                // fsmStatus is included here even though Meta's property list has no entry for it.
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.Default) {
                // XmlConvert formats the number without culture-specific separators, so 4000000000
                // becomes "4000000000". That text is what XmlConvert.ToUInt32 in LoadFromXml
                // accepts.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            }
            if (option == WriteXmlOption.Default) {
                // A progress value of 42 is written as "42", and the byte parse on load reads it
                // back exactly.
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            }
            if (option == WriteXmlOption.Default) {
                // Written as whatever string was loaded, whether or not it matches one of the
                // RMT_ERR_CODE_* constants.
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if (option == WriteXmlOption.Default) {
                // rn is inherited. MakeRn gives "fsm" as this class's relative name, but the value
                // written here is the field, which holds whatever was loaded.
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Default) {
                // status is inherited. StatusMeta marks it Implicit, while the other properties
                // are ReadWrite, yet it is still written in Default mode.
                w.WriteAttributeString("status", this.status);
            }
            // Writes the children inside this element and passes the same option on to them.
            // Attributes are already closed off, and the end tag comes next.
            base.childWriteXml(w, option);
            // Closes the element opened above. In the DirtyOnly clean case neither call runs, so
            // the start and end tags stay balanced.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element. On return the reader has
        /// consumed the element, including its end tag when it is not empty. The handle is stored
        /// and also passed to each nested child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Must be read before moving to the attributes. Once the reader sits on an attribute
            // node, IsEmptyElement reports false, so an empty element would be mistaken for one
            // with content.
            bool isEmpty = r.IsEmptyElement;
            // Stored first, so the handle is set even when the element has no attributes or
            // children.
            this.SetHandle(handle);
            // Visits each attribute once in document order. If a name repeats, a later value
            // overwrites an earlier one in the field.
            while (r.MoveToNextAttribute()) {
                // The try wraps each attribute on its own, so one bad value does not stop the rest
                // from loading.
                try {
                    // Matching is exact and case-sensitive. "Progress" with a capital P falls to
                    // the default branch, not the progress case.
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
                            // Throws on text outside 0 to 4294967295, or on text that is not a
                            // number, and the catch below handles it. On success the field is
                            // overwritten.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // Rejects values above 255 and negatives, but accepts anything from
                            // 101 to 255 even though ProgressMeta says 0-100.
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
                            // Any attribute this class does not know is kept in xtraProperty,
                            // under a key that CoreUtils.FirstCharUpper derives from the attribute
                            // name, instead of being dropped.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break; ;
                    }
                }
                catch {
                    // Reached when a parse above throws. The raw text is kept under the same
                    // derived key, and the field keeps whatever value it had before.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no end tag to wait for. Entering the Read loop would wander
            // into the parent's later siblings, so the method returns here.
            if (isEmpty) {
                return;
            }

            // Each Read moves to the next node. Text, whitespace and comments match neither branch
            // and are skipped.
            while (r.Read()) {
                // The first end tag met at this level is this element's own. Each nested element's
                // end tag has already been consumed by that child's recursive LoadFromXml.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    // The element name picks the class to build, so the stage elements listed in
                    // Meta's child classes, or any other registered name, become typed objects.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so it appears in the list even if its
                    // load throws partway through.
                    child.Add(obj);
                    // The recursive call leaves the reader past the child's end tag, or on the
                    // child itself when it is empty. The loop then continues with the next
                    // sibling.
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Always returns "fsm" and reads no field, which matches the relative name given as the
        /// third argument to Meta.
        /// </summary>
        static public string MakeRn() {
            return "fsm";
        }
        #endregion 
        #endregion 
    
        #region Meta Information
    
        /// <summary>
        /// The pattern expects four digits, a dash, two digits, a dash, two digits, a "T", then
        /// hours, minutes and seconds as two digits each separated by colons. An optional dot
        /// followed by three digits may come at the end. COMPLETION_TIME_ is listed as the
        /// property's one named value.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta(
            "CompletionTime", "completionTime", typeof(string),_VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { COMPLETION_TIME_, }, new string[]{"0-4294967295"}
        );
        /// <summary>
        /// Lists CURRENT_FSM_CREATE and CURRENT_FSM_NOP as the allowed values, with no pattern. The
        /// range "0-4294967295" spans the full unsigned 32-bit range, as it does for most
        /// properties here.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta(
            "CurrentFsm", "currentFsm", typeof(string),_VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { CURRENT_FSM_CREATE, CURRENT_FSM_NOP, }, new string[]{"0-4294967295"}
        );
        /// <summary>
        /// Allows 0 to 256 characters drawn from letters, digits, space and the listed punctuation.
        /// Characters such as quotes, apostrophes, angle brackets, the equals sign and the
        /// backslash are outside that set.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta(
            "Descr", "descr", typeof(string),_VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[]{"0-4294967295"}
        );
        /// <summary>
        /// Dn and Rn pass 0 and 256 in the two numeric slots that most other metas leave null, and
        /// they have no pattern.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn", "dn", typeof(string),_VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[0], new string[]{"0-4294967295"}
        );
        /// <summary>
        /// typeof(uint) matches the field, and "0-4294967295" is exactly uint's range. That is the
        /// same span XmlConvert.ToUInt32 accepts on load.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta(
            "InstanceId", "instanceId", typeof(uint),_VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[]{"0-4294967295"}
        );
        /// <summary>
        /// The range "0-100" is narrower than the byte field's 0-255. This is the only property
        /// whose range differs from "0-4294967295".
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta(
            "Progress", "progress", typeof(byte),_VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[]{"0-100"}
        );
        /// <summary>
        /// The allowed values are the RMT_ERR_CODE_* constants in the same order as RmtErrCode's
        /// doc list, ending with RMT_ERR_CODE_NONE. A new code needs a constant, an entry here, and
        /// a line in that doc.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta(
            "RmtErrCode", "rmtErrCode", typeof(string),_VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE, }, new string[]{"0-4294967295"}
        );
        /// <summary>
        /// The numeric slots hold 0 and 510 here, against 0 and 256 for Dn and Rn.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta(
            "RmtErrDescr", "rmtErrDescr", typeof(string),_VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[0], new string[]{"0-4294967295"}
        );
        /// <summary>
        /// The pattern allows up to 32 tokens each followed by a comma, then an optional last token
        /// without one, so at most 33 tokens. For example, "timeout,fw-defect" matches as one
        /// "timeout," group plus the final "fw-defect".
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta(
            "RmtRslt", "rmtRslt", typeof(string),_VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[]{"0-4294967295"}
        );
        /// <summary>
        /// Same numeric pair as DnMeta. The value MakeRn returns, "fsm", fits within it.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn", "rn", typeof(string),_VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[0], new string[]{"0-4294967295"}
        );
        /// <summary>
        /// The only meta here tied to Version302a. Every other property uses Version211a. The
        /// pattern allows up to four comma-terminated tokens plus an optional fifth, each from
        /// none, del, mod, addchild or cascade, as in "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
            "Sacl", "sacl", typeof(string),_VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[]{"0-4294967295"}
        );
        /// <summary>
        /// The only property with AccessType.Implicit. The pattern allows up to four tokens from
        /// removed, created, modified and deleted, for example "created,modified" as one
        /// comma-terminated group followed by a final token.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status", "status", typeof(string),_VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"}
        );
    
        /// <summary>
        /// Describes the class as ReadOnly, with XML name "syntheticFsObjFsm", relative name "fsm"
        /// and one contained class, SyntheticFsObjFsmStage. Its twelve property metas cover every
        /// attribute WriteXml emits except childAction and fsmStatus.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta(
            "SyntheticFsObjFsm", "syntheticFsObjFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] { "SyntheticFsObjFsmStage" }, new string[] { "" }, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta, }
        );

        /// <summary>
        /// A one-element array, matching the one-element string array passed as Meta's seventh
        /// argument. It is public static but not readonly, so code elsewhere can replace it.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "" };
    
        #endregion 
    
    }

}
