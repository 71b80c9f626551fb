/*
 * Represents one state-machine record of a managed object and moves it to and from an XML element
 * named observeObservedFsm, with nested child elements. The static constructor builds one property
 * descriptor per described attribute and then a class descriptor that ties them to the relative
 * name "fsm" and the parent class ObserveObservedFsmStage. LoadFromXml fills the private and
 * inherited fields from attributes, sends unknown or unconvertible attributes to the inherited
 * xtraProperty store, and builds children through ClassFactory. WriteXml writes those same
 * attributes back before the children, and the getters only return what LoadFromXml stored.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    using Calranex.Fenvezo;
    
    
    /// <summary>
    /// Apart from child objects added through AddChild, no member here sets a value except
    /// LoadFromXml, so an instance carries data only after it has been loaded from an XML element;
    /// until then its string fields are null and its numeric fields are 0.
    /// </summary>
    public class ObserveObservedFsm : FenvezoManagedObject
    {
        public const string COMPLETION_TIME_ = "";
        
        /// <summary>
        /// @86016<br /> 
        /// Based on current state, the try to resolve the controller and devices connected to it.  
        /// </summary>
        public const string CURRENT_FSM_RESOLVE_CONTROLLER_FSM = "ResolveControllerFsm";
        
        /// <summary>
        /// @86016<br /> 
        /// Based on current state, the try to resolve the all policies.  
        /// </summary>
        public const string CURRENT_FSM_RESOLVE_POLICY_FSM = "ResolvePolicyFsm";
        
        /// <summary>
        /// @86016<br /> 
        /// Based on current state, the try to resolve the all logical devices.  
        /// </summary>
        public const string CURRENT_FSM_RESOLVE_RESOURCE_FSM = "ResolveResourceFsm";
        
        /// <summary>
        /// @86016<br /> 
        /// Dummy state, to synchronize call to resolve severalr functions.  
        /// </summary>
        public const string CURRENT_FSM_RESOLVE_VMFSM = "ResolveVMFsm";
        
        /// <summary>
        /// @86016<br /> 
        /// Not currently in transition                                                 
        /// </summary>
        public const string CURRENT_FSM_NOP = "nop";
        
        /// <summary>
        /// @8000<br /> 
        /// Has ended in Failed status.  
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        
        /// <summary>
        /// @8000<br /> 
        /// Stage is being currently executed.  
        /// </summary>
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        
        /// <summary>
        /// @8000<br /> 
        /// Idle state FSM.  
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";
        
        /// <summary>
        /// @8000<br /> 
        /// The step will be retried.  
        /// </summary>
        public const string FSM_STATUS_PENDING = "pending";
        
        /// <summary>
        /// @8000<br /> 
        /// The step is skipped.  
        /// </summary>
        public const string FSM_STATUS_SKIP = "skip";
        
        /// <summary>
        /// @8000<br /> 
        /// The step has executed successfully.  
        /// </summary>
        public const string FSM_STATUS_SUCCESS = "success";
        
        /// <summary>
        /// @8000<br /> 
        /// Future Throttled state for GARVILIA.  
        /// </summary>
        public const string FSM_STATUS_THROTTLED = "throttled";
        
        /// <summary>
        /// Every RMT_ERR_CODE_ constant from here down, together with RMT_ERR_CODE_NONE, goes into
        /// the RmtErrCode value array in the static constructor in declaration order, so a code
        /// added here is missing from that metadata until it is also added to that array.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        
        public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        
        public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        
        public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        
        /// <summary>
        /// @8000<br /> 
        /// BIOS failed to upgrade as tokens could not be fetched from BIOS.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        
        /// <summary>
        /// @8000<br /> 
        /// BIOS failed to upgrade  as tokens could not be fetched from GARVILIA.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        
        /// <summary>
        /// Kept in the same place in the RmtErrCode value array as here, just after the two
        /// BIOS-TOKENS codes, since that array follows declaration order.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        
        public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        
        public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        
        public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        
        /// <summary>
        /// @8000<br /> 
        /// Diag test failed  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        
        /// <summary>
        /// The ERR-DNLD codes sit together here and in the same run within the RmtErrCode value
        /// array.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        
        public const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        
        public const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        
        public const string RMT_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        
        public const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        
        public const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        
        public const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        
        public const string RMT_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        
        public const string RMT_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        
        public const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        
        /// <summary>
        /// Like every other code here, only a plain string; LoadFromXml stores whatever rmtErrCode
        /// text arrives and never compares it with these constants.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        
        public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        
        public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        
        public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        
        /// <summary>
        /// @8000<br /> 
        /// Diagnostics results analyzed  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        
        /// <summary>
        /// @8000<br /> 
        /// Error connecting to endpoint  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        
        /// <summary>
        /// @8000<br /> 
        /// FRU information retrieval failure  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        
        /// <summary>
        /// @8000<br /> 
        /// The configuration of the end point is referenced a wrong settings profile.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        
        /// <summary>
        /// @8000<br /> 
        /// Diagnostics results not ready  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        
        /// <summary>
        /// @8000<br /> 
        /// User has exceeded maximum number of subscriptions.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        
        /// <summary>
        /// @8000<br /> 
        /// Child object can not be directly configured.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        
        /// <summary>
        /// @8000<br /> 
        /// Intended MO doesn't exist/can't be created.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        
        /// <summary>
        /// @8000<br /> 
        /// Intended MO's property is illEquipped.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        
        /// <summary>
        /// @8000<br /> 
        /// Property value of Managed Object is out of range.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        
        /// <summary>
        /// @8000<br /> 
        /// authorization failed  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        
        /// <summary>
        /// @8000<br /> 
        /// Most likely due to dependent MOs.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        
        /// <summary>
        /// @8000<br /> 
        /// There is already a native MO with same name.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        
        /// <summary>
        /// @8000<br /> 
        /// Placement of Managed object is illegal in MIT.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        
        /// <summary>
        /// @8000<br /> 
        /// Intended MO can't be created.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        
        /// <summary>
        /// @8000<br /> 
        /// Naming rule of object is violated.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        
        /// <summary>
        /// @8000<br /> 
        /// Intended MO doesn't exist.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        
        /// <summary>
        /// @8000<br /> 
        /// MO does not have enough resource ids  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        
        public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        
        public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        
        public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        
        public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        
        public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        
        /// <summary>
        /// @8000<br /> 
        /// System configuration mismatch.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        
        /// <summary>
        /// @8000<br /> 
        /// Invalid interface configuration  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        
        public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        
        /// <summary>
        /// @8000<br /> 
        /// BIOS Settings file could not be fetched from BIOS.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        
        /// <summary>
        /// @8000<br /> 
        /// Session update failed.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        
        /// <summary>
        /// @8000<br /> 
        /// Session update is in progress.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        
        /// <summary>
        /// @8000<br /> 
        /// Session not found to update.  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        
        /// <summary>
        /// From here on the codes use lower-case text after ERR-, and they still follow the
        /// upper-case ones in the RmtErrCode value array in the same order as declared.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        
        public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        
        public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        
        public const string RMT_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        
        /// <summary>
        /// @8000<br /> 
        /// AAA Authentication Failure  
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        
        public const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        
        public const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        
        public const string RMT_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        
        public const string RMT_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        
        public const string RMT_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        
        public const string RMT_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        
        public const string RMT_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        
        public const string RMT_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        
        public const string RMT_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        
        public const string RMT_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        
        public const string RMT_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        
        public const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        
        public const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        
        public const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        
        public const string RMT_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        
        public const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        
        public const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        
        public const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        
        public const string RMT_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        
        public const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        
        public const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        
        public const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        
        public const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        
        public const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        
        public const string RMT_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        
        public const string RMT_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        
        public const string RMT_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        
        public const string RMT_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        
        public const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        
        public const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        
        public const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        
        public const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        
        public const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        
        public const string RMT_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        
        public const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        
        public const string RMT_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        
        public const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        
        public const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        
        public const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        
        public const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        
        public const string RMT_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        
        public const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        
        public const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        
        public const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        
        public const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        
        public const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        
        public const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        
        public const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        
        public const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        
        /// <summary>
        /// These two test codes are listed in the RmtErrCode value array like every other code.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        
        public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        
        public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        
        public const string RMT_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        
        public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
                
        /// <summary>
        /// Last entry of the RmtErrCode value array, and the only code here without the ERR-
        /// prefix.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        
        /// <summary>
        /// Each of these descriptors is assigned exactly once, in the static constructor, and then
        /// placed into Meta's property array in the same order as these declarations.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta;
        
        public static readonly UcsPropertyMeta CurrentFsmMeta;
        
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta InstanceIdMeta;
        
        public static readonly UcsPropertyMeta ProgressMeta;
        
        public static readonly UcsPropertyMeta RmtErrCodeMeta;
        
        public static readonly UcsPropertyMeta RmtErrDescrMeta;
        
        public static readonly UcsPropertyMeta RmtRsltMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// Class-level descriptor built last in the static constructor, since it takes the finished
        /// property descriptors as its last argument.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Has no property descriptor in Meta, yet LoadFromXml reads it from the childAction
        /// attribute and WriteXml writes it back under the All option.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Kept as the raw attribute text; nothing here parses it into a date or time value.
        /// </summary>
        private string completionTime;
        
        /// <summary>
        /// Holds the text exactly as received; the CURRENT_FSM_ constants are listed for it in
        /// CurrentFsmMeta but are not checked on load.
        /// </summary>
        private string currentFsm;
        
        private string descr;
        
        /// <summary>
        /// Like childAction, has no descriptor in Meta but still takes part in XML reading and in
        /// writing under the All option.
        /// </summary>
        private string fsmStatus;
        
        /// <summary>
        /// Set by XmlConvert.ToUInt32, so text that is not a whole number from 0 to 4294967295
        /// fails conversion; the attribute then goes to xtraProperty and this field keeps its
        /// earlier value.
        /// </summary>
        private uint instanceId;
        
        /// <summary>
        /// Set by XmlConvert.ToByte, which accepts 0 to 255; text such as 300 fails conversion and
        /// goes to xtraProperty. The 0-100 range in ProgressMeta is not consulted by LoadFromXml.
        /// </summary>
        private byte progress;
        
        private string rmtErrCode;
        
        private string rmtErrDescr;
        
        private string rmtRslt;
        
        private string sacl;
        
        /// <summary>
        /// 15 is binary 1111, so assigning it sets the four lowest bits of the inherited dirty mask
        /// and clears any higher ones.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;
        
        public static string[] AccessPrivilege = new string[] {""};
        
        /// <summary>
        /// Runs once, before the first instance is created or a static field is read, so Meta and
        /// all property descriptors exist before any object of this class is loaded or written.
        /// </summary>
        static ObserveObservedFsm()
        {
            // The same ten locals are reused for every property, so each one is reassigned before
            // every descriptor is built; leaving one out, for example not putting RegexPtn back to
            // null, would carry the previous property's value into the next descriptor.
            string Name = "CompletionTime";
            string Xml = "completionTime";
            System.Type Type = typeof(string);
            Calranex.Ucs.Core.UcsVersion Version = _VersionMeta.Version211a;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType Access = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit;
            // Empty nullables give this descriptor no lower or upper bound; only Dn, Rn and
            // RmtErrDescr are given values for these two arguments.
            System.Nullable<uint> LowerMin = new System.Nullable<uint>();
            System.Nullable<uint> UpperMax = new System.Nullable<uint>();
            // Matches four digits, a dash, two digits, a dash, two digits, the letter T, then
            // two-digit hours, minutes and seconds separated by colons, with an optional dot and
            // three more digits.
            string RegexPtn = "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}";
            string[] DefaultValueStr = new string[] {""
                    };
            // The full 0 to 4294967295 span of uint; every descriptor here gets it except
            // Progress.
            string[] ValueRange = new string[] {"0-4294967295"};
            CompletionTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta(Name, Xml, Type, Version, Access, LowerMin, UpperMax, RegexPtn, DefaultValueStr, ValueRange);
            Name = "CurrentFsm";
            Xml = "currentFsm";
            Type = typeof(string);
            Version = _VersionMeta.Version211a;
            Access = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit;
            LowerMin = new System.Nullable<uint>();
            UpperMax = new System.Nullable<uint>();
            RegexPtn = null;
            // The five CURRENT_FSM_ constants go in the default-value slot of the descriptor;
            // CURRENT_FSM_NOP has the same text "nop" as FSM_STATUS_NOP, so the text alone does
            // not tell the two apart.
            string[] CurrentFsmDefault = new string[] {CURRENT_FSM_RESOLVE_CONTROLLER_FSM, CURRENT_FSM_RESOLVE_POLICY_FSM, CURRENT_FSM_RESOLVE_RESOURCE_FSM, CURRENT_FSM_RESOLVE_VMFSM, CURRENT_FSM_NOP};
            ValueRange = new string[] {"0-4294967295"};
            CurrentFsmMeta = new Calranex.Ucs.Core.UcsPropertyMeta(Name, Xml, Type, Version, Access, LowerMin, UpperMax, RegexPtn, CurrentFsmDefault, ValueRange);
            Name = "Descr";
            Xml = "descr";
            Type = typeof(string);
            Version = _VersionMeta.Version211a;
            Access = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit;
            LowerMin = new System.Nullable<uint>();
            UpperMax = new System.Nullable<uint>();
            // Allows up to 256 characters taken from the space, the listed punctuation, ASCII
            // letters and digits; characters such as <, >, = and quotes are outside the class.
            RegexPtn = "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}";
            DefaultValueStr = new string[] {};
            ValueRange = new string[] {"0-4294967295"};
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta(Name, Xml, Type, Version, Access, LowerMin, UpperMax, RegexPtn, DefaultValueStr, ValueRange);
            Name = "Dn";
            Xml = "dn";
            Type = typeof(string);
            Version = _VersionMeta.Version211a;
            Access = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit;
            // Dn and Rn both get bounds of 0 and 256; these are the only bounds given apart from
            // RmtErrDescr's.
            LowerMin = new System.Nullable<uint>((uint)0);
            UpperMax = new System.Nullable<uint>((uint)256);
            RegexPtn = null;
            DefaultValueStr = new string[] {};
            ValueRange = new string[] {"0-4294967295"};
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta(Name, Xml, Type, Version, Access, LowerMin, UpperMax, RegexPtn, DefaultValueStr, ValueRange);
            Name = "InstanceId";
            Xml = "instanceId";
            // The type recorded here matches the uint field, the XmlConvert.ToUInt32 call in
            // LoadFromXml and the XmlConvert.ToString call in WriteXml.
            Type = typeof(uint);
            Version = _VersionMeta.Version211a;
            Access = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit;
            LowerMin = new System.Nullable<uint>();
            UpperMax = new System.Nullable<uint>();
            RegexPtn = null;
            DefaultValueStr = new string[] {};
            ValueRange = new string[] {"0-4294967295"};
            InstanceIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta(Name, Xml, Type, Version, Access, LowerMin, UpperMax, RegexPtn, DefaultValueStr, ValueRange);
            Name = "Progress";
            Xml = "progress";
            // Recorded as byte to match the field, while the value range below narrows it to
            // 0-100.
            Type = typeof(byte);
            Version = _VersionMeta.Version211a;
            Access = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit;
            LowerMin = new System.Nullable<uint>();
            UpperMax = new System.Nullable<uint>();
            RegexPtn = null;
            DefaultValueStr = new string[] {};
            // The only descriptor whose value range differs from the full uint span.
            ValueRange = new string[] {"0-100"};
            ProgressMeta = new Calranex.Ucs.Core.UcsPropertyMeta(Name, Xml, Type, Version, Access, LowerMin, UpperMax, RegexPtn, DefaultValueStr, ValueRange);
            Name = "RmtErrCode";
            Xml = "rmtErrCode";
            Type = typeof(string);
            Version = _VersionMeta.Version211a;
            Access = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit;
            LowerMin = new System.Nullable<uint>();
            UpperMax = new System.Nullable<uint>();
            RegexPtn = null;
            // The whole RMT_ERR_CODE_ list, in declaration order, ending with RMT_ERR_CODE_NONE.
            string[] RmtErrCodeDefault = new string[] {RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE};
            ValueRange = new string[] {"0-4294967295"};
            RmtErrCodeMeta = new Calranex.Ucs.Core.UcsPropertyMeta(Name, Xml, Type, Version, Access, LowerMin, UpperMax, RegexPtn, RmtErrCodeDefault, ValueRange);
            Name = "RmtErrDescr";
            Xml = "rmtErrDescr";
            Type = typeof(string);
            Version = _VersionMeta.Version211a;
            Access = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit;
            // The widest bound of any descriptor: 0 to 510, against 256 for Dn and Rn.
            LowerMin = new System.Nullable<uint>((uint)0);
            UpperMax = new System.Nullable<uint>((uint)510);
            RegexPtn = null;
            DefaultValueStr = new string[] {};
            ValueRange = new string[] {"0-4294967295"};
            RmtErrDescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta(Name, Xml, Type, Version, Access, LowerMin, UpperMax, RegexPtn, DefaultValueStr, ValueRange);
            Name = "RmtRslt";
            Xml = "rmtRslt";
            Type = typeof(string);
            Version = _VersionMeta.Version211a;
            Access = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit;
            LowerMin = new System.Nullable<uint>();
            UpperMax = new System.Nullable<uint>();
            // A comma-separated list of result words: up to 32 words each followed by a comma,
            // then at most one more word, so "timeout,hw-defect" fits and the longest list has 33
            // words.
            RegexPtn = "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}";
            DefaultValueStr = new string[] {};
            ValueRange = new string[] {"0-4294967295"};
            RmtRsltMeta = new Calranex.Ucs.Core.UcsPropertyMeta(Name, Xml, Type, Version, Access, LowerMin, UpperMax, RegexPtn, DefaultValueStr, ValueRange);
            Name = "Rn";
            Xml = "rn";
            Type = typeof(string);
            Version = _VersionMeta.Version211a;
            Access = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit;
            LowerMin = new System.Nullable<uint>((uint)0);
            UpperMax = new System.Nullable<uint>((uint)256);
            RegexPtn = null;
            DefaultValueStr = new string[] {};
            ValueRange = new string[] {"0-4294967295"};
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta(Name, Xml, Type, Version, Access, LowerMin, UpperMax, RegexPtn, DefaultValueStr, ValueRange);
            Name = "Sacl";
            Xml = "sacl";
            Type = typeof(string);
            // Every other descriptor here uses Version211a; Sacl alone is given Version302a.
            Version = _VersionMeta.Version302a;
            Access = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit;
            LowerMin = new System.Nullable<uint>();
            UpperMax = new System.Nullable<uint>();
            // Comma-separated actions from none, del, mod, addchild and cascade: up to four with a
            // trailing comma plus an optional last one, so at most five, as in "del,mod".
            RegexPtn = "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
            DefaultValueStr = new string[] {};
            ValueRange = new string[] {"0-4294967295"};
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta(Name, Xml, Type, Version, Access, LowerMin, UpperMax, RegexPtn, DefaultValueStr, ValueRange);
            Name = "Status";
            Xml = "status";
            Type = typeof(string);
            Version = _VersionMeta.Version211a;
            // Status is the only descriptor given ReadWrite access; every other property here is
            // Implicit.
            Access = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            LowerMin = new System.Nullable<uint>();
            UpperMax = new System.Nullable<uint>();
            // Up to four comma-separated words from removed, created, modified and deleted, for
            // example "created,modified".
            RegexPtn = "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
            DefaultValueStr = new string[] {};
            ValueRange = new string[] {"0-4294967295"};
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta(Name, Xml, Type, Version, Access, LowerMin, UpperMax, RegexPtn, DefaultValueStr, ValueRange);
            string ClassName = "ObserveObservedFsm";
            string ClassXml = "observeObservedFsm";
            // Same relative name that MakeRn returns; the two must be changed together.
            string Rn = "fsm";
            Calranex.Ucs.Core.UcsVersion CorePkgVersion = _VersionMeta.Version211a;
            // Internal access here is for the class descriptor, separate from the per-property
            // Implicit and ReadWrite settings above.
            Calranex.Ucs.Core.UcsMoMeta.AccessType ClassAccess = Calranex.Ucs.Core.UcsMoMeta.AccessType.Internal;
            // ObserveObservedFsmStage is the only parent class given.
            string[] Parents = new string[] {"ObserveObservedFsmStage"};
            string[] Contains = new string[] {""};
            // The property array is passed in the same order as the static descriptor fields are
            // declared, twelve descriptors in all; childAction and fsmStatus have no entry.
            Meta = new Calranex.Ucs.Core.UcsMoMeta(ClassName, ClassXml, Rn, CorePkgVersion, ClassAccess, Parents, Contains, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        CompletionTimeMeta, 
                        CurrentFsmMeta, 
                        DescrMeta, 
                        DnMeta, 
                        InstanceIdMeta, 
                        ProgressMeta, 
                        RmtErrCodeMeta, 
                        RmtErrDescrMeta, 
                        RmtRsltMeta, 
                        RnMeta, 
                        SaclMeta, 
                        StatusMeta});
        }
        
        /// <summary>
        /// Marks the object as changed without comparing any values, so a following WriteXml with
        /// the DirtyOnly option writes this element, provided the inherited IsDirty checks this
        /// mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Visible only inside the assembly and to derived classes, like FsmStatus; both hold
        /// attributes that have no descriptor in Meta.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Returns the text exactly as loaded; a caller needing a time value has to parse it.
        /// </summary>
        public string CompletionTime
        {
            get
            {
                return this.completionTime;
            }
        }
        
        /// <summary>
        /// Null until loaded; otherwise whatever currentFsm text the XML carried, whether or not it
        /// equals a CURRENT_FSM_ constant.
        /// </summary>
        public string CurrentFsm
        {
            get
            {
                return this.currentFsm;
            }
        }
        
        public string Descr
        {
            get
            {
                return this.descr;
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
        /// 0 until an instanceId attribute converts successfully in LoadFromXml.
        /// </summary>
        public uint InstanceId
        {
            get
            {
                return this.instanceId;
            }
        }
        
        /// <summary>
        /// 0 until loaded; can hold up to 255 because LoadFromXml does not apply ProgressMeta's
        /// 0-100 range.
        /// </summary>
        public byte Progress
        {
            get
            {
                return this.progress;
            }
        }
        
        /// <summary>
        /// The raw rmtErrCode text, to be compared with the RMT_ERR_CODE_ constants by the caller.
        /// </summary>
        public string RmtErrCode
        {
            get
            {
                return this.rmtErrCode;
            }
        }
        
        public string RmtErrDescr
        {
            get
            {
                return this.rmtErrDescr;
            }
        }
        
        public string RmtRslt
        {
            get
            {
                return this.rmtRslt;
            }
        }
        
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// Casts to UcsBase before adding, so a ManagedObject that does not derive from UcsBase
        /// throws InvalidCastException and the child list stays unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses the class's own XML name, which matches ClassXml in Meta; the overload below does
        /// the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            this.WriteXml(w, "observeObservedFsm", option);
        }
        
        /// <summary>
        /// Writes the element under any given name, which lets a caller nest this object under a
        /// different tag while the attributes stay the same.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            // Under DirtyOnly a clean object writes nothing at all, not even an empty element, and
            // its children are skipped too.
            if (((option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only under the All option, so any other option, such as
            // DirtyOnly on a dirty object, gives the start and end tags and the children but no
            // attributes.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                // dn, rn and status are inherited fields, written the same way as this class's own
                // fields.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                // XmlConvert formats numbers without culture settings, so the text round-trips
                // through XmlConvert.ToUInt32 in LoadFromXml; for example 42 is written as "42".
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children come after every attribute because XmlWriter does not allow attributes to
            // be written once child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Loads attributes first and child elements second, following the two stages of the
        /// reader; handle is stored and passed on unchanged to each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader has moved onto an attribute
            // IsEmptyElement reports false, and the method could no longer tell whether child
            // content follows.
            bool empty = r.IsEmptyElement;
            base.SetHandle(handle);
            // Each pass puts the reader on the next attribute; on an element with no attributes
            // the loop body never runs.
            while (r.MoveToNextAttribute())
            {
                // The try wraps one attribute at a time, so a failed conversion affects only that
                // attribute and the loop goes on to the next.
                try
                {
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
                            // On text such as "abc" or "-1" this throws, the catch below stores
                            // the pair in xtraProperty, and instanceId keeps its previous value.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // For example "55" gives 55, while "256" overflows a byte, throws, and
                            // is kept in xtraProperty instead.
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
                        // Attributes that this class does not know are kept rather than dropped,
                        // keyed by CoreUtils.FirstCharUpper applied to the attribute name.
                        default:
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception )
                {
                    // Same store as the default case, so an attribute whose value cannot be
                    // converted ends up beside the unknown ones under the same kind of key.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children or end tag to read, so the method returns with the
            // reader still on the element or its last attribute.
            if (empty)
            {
                return;
            }
            // The first Read leaves the attribute list and moves to the node after the start tag;
            // each later pass moves to the next node.
            while (r.Read())
            {
                // Taken as this element's own end tag; a child that loads the way this method does
                // returns with the reader on its own end tag, or still inside its start tag when
                // empty, so the next Read here steps past it.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement))
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped without being
                // stored.
                if ((r.NodeType != System.Xml.XmlNodeType.Element))
                {
                    continue;
                }
                // Chooses the object type from the element name alone, so the child's class is
                // decided by ClassFactory and not by this class's Contains list.
                Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so if its LoadFromXml throws it stays in the
                // list with only part of its data.
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// Always returns "fsm", the same relative name given to Meta, since nothing in this
        /// class's naming depends on its values.
        /// </summary>
        public static string MakeRn()
        {
            string rn = "fsm";
            return rn;
        }
    }
}
