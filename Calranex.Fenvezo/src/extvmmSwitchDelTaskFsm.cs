namespace Calranex.Fenvezo
{
    
    using System.Xml;
    using System;
    using Calranex.Ucs.Core;

    /// <summary>
    /// This class is the read-only state of the background task that deletes a virtual switch. It
    /// holds the current step, progress, status and remote error details, reads and writes itself
    /// as XML, and describes its properties through the static meta fields. Its state is set only
    /// by LoadFromXml. The public properties have getters only.
    /// </summary>
    public class ExtvmmSwitchDelTaskFsm : FenvezoManagedObject
    {    
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// Each constant is one of the values listed in CurrentFsmMeta. Change both together.
        /// </summary>
        public const string CURRENT_FSM_NOP = "nop";
        public const string CURRENT_FSM_REMOVE_PROVIDER = "removeProvider";
        /// <summary>
        /// These are the values expected in fsmStatus. No property meta lists them, so nothing in
        /// this class checks the value against them.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// These constants mirror the value list in RmtErrCodeMeta entry for entry, in the same
        /// order.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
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
        public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        public const string RMT_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        public const string RMT_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        public const string RMT_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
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
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        public const string RMT_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        public const string RMT_ERR_CODE_NONE = "none";
        /// <summary>
        /// This is a one-element static array that is public and not readonly. Every instance
        /// shares it, and any caller can replace it or its element.
        /// </summary>
        public static string[] AccessPrivilege = new string[1]{""};
        /// <summary>
        /// These fields are assigned only in the static constructor and are shared by all
        /// instances.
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
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// This mask has the lowest four bits set (15 = binary 1111). MarkDirty copies it into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15L;
        
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        /// <summary>
        /// This stays 0 until an "instanceId" attribute parses. A failed parse also leaves it
        /// unchanged.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// The byte type allows 0-255. Only ProgressMeta states the 0-100 range; nothing in this
        /// class enforces it.
        /// </summary>
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;
        
        public override void MarkDirty()
        {
            // This is a plain assignment, not an OR. It sets exactly the four bits in FLD_MASK0
            // and clears any higher bit that dirtyMask0 held before.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// This is protected internal and has no property meta, but it is still loaded and written
        /// as the "childAction" attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        public string CompletionTime
        {
            get
            {
                return this.completionTime;
            }
        }
        
        /// <summary>
        ///                 The current FSM state. If end point FSM is not running this value is set to nop
        ///             
        /// </summary>
        /// <value>
        ///  A string containing one of the following values:
        ///         nop - nop
        ///         removeProvider
        ///     </value>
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
        
        /// <summary>
        /// This also has no entry in Meta's property list, though LoadFromXml and WriteXml handle
        /// it like the other attributes.
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }
        
        public uint InstanceId
        {
            get
            {
                return this.instanceId;
            }
        }
        
        /// <summary>
        ///                 The progress of the end point FSM as a percentage
        ///             
        /// </summary>
        /// <value>
        ///  Unsigned byte in the range of [0,100].
        ///     </value>
        public byte Progress
        {
            // The value is returned as loaded. It is not clamped to the documented 0-100.
            get
            {
                return this.progress;
            }
        }
        
        /// <summary>
        ///                 If the status of the FSM transits to failed, this property provides the reason.
        ///             
        /// </summary>
        /// <value>
        ///  A string containing one of the following values:
        ///         ERR-2fa-auth-retry - Authentication error, retry the operation
        ///         ERR-ACTIVATE-failed - ERR-ACTIVATE-failed
        ///         ERR-ACTIVATE-in-progress - ERR-ACTIVATE-in-progress
        ///         ERR-ACTIVATE-retry - ERR-ACTIVATE-retry
        ///         ERR-BIOS-TOKENS-OLD-BIOS - Tokens in recovery capsule are old as compared to BIOS
        ///         ERR-BIOS-TOKENS-OLD-GARVILIA - Tokens in recovery capsule are old as compared to GARVILIA
        ///         ERR-BIOS-network-boot-order-not-found - Network device not found in boot order
        ///         ERR-BOARDCTRLUPDATE-ignore - Fail to update pcore
        ///         ERR-DIAG-cancelled - Diagnostics cancelled
        ///         ERR-DIAG-fsm-restarted - Diagnostics service reset during diagnostics test
        ///         ERR-DIAG-test-failed - Diagnostics test failed
        ///         ERR-DNLD-authentication-failure - Authentication failure
        ///         ERR-DNLD-hostkey-mismatch - Host key check failure
        ///         ERR-DNLD-invalid-image - Invalid image
        ///         ERR-DNLD-no-file - Image file not found
        ///         ERR-DNLD-no-space - Not enough memory on file system to accommodate image
        ///         ERR-DNLD-usb-unmounted - USB device was unmounted. Please remount USB correctly
        ///         ERR-DNS-delete-error - Error in deleting DNS
        ///         ERR-DNS-get-error - Error in retrieving DNS
        ///         ERR-DNS-set-error - Error in setting DNS
        ///         ERR-Diagnostics-in-progress - Diagnostics are in progress
        ///         ERR-Diagnostics-memtest-in-progress - Diagnostics memtest in progress
        ///         ERR-Diagnostics-network-in-progress - Diagnostics network are in progress
        ///         ERR-FILTER-illegal-format - ERR-FILTER-illegal-format
        ///         ERR-FSM-no-such-state - ERR-FSM-no-such-state
        ///         ERR-HOST-fru-identity-mismatch - ERR-HOST-fru-identity-mismatch
        ///         ERR-HTTP-set-error - Error in setting HTTP
        ///         ERR-HTTPS-set-error - Error in setting HTTPS
        ///         ERR-IBMC-analyze-results - ERR-IBMC-analyze-results
        ///         ERR-IBMC-connect-error - ERR-IBMC-connect-error
        ///         ERR-IBMC-connector-info-retrieval-error - ERR-IBMC-connector-info-retrieval-error
        ///         ERR-IBMC-fru-retrieval-error - ERR-IBMC-fru-retrieval-error
        ///         ERR-IBMC-invalid-end-point-config - ERR-IBMC-invalid-end-point-config
        ///         ERR-IBMC-results-not-ready - ERR-IBMC-results-not-ready
        ///         ERR-MAX-subscriptions-allowed-error - Error in setting Max Subscription
        ///         ERR-MO-CONFIG-child-object-cant-be-configured - ERR-MO-CONFIG-child-object-cant-be-configured
        ///         ERR-MO-META-no-such-object-class - ERR-MO-META-no-such-object-class
        ///         ERR-MO-PROPERTY-no-such-property - ERR-MO-PROPERTY-no-such-property
        ///         ERR-MO-PROPERTY-value-out-of-range - ERR-MO-PROPERTY-value-out-of-range
        ///         ERR-MO-access-denied - ERR-MO-access-denied
        ///         ERR-MO-deletion-rule-violation - ERR-MO-deletion-rule-violation
        ///         ERR-MO-duplicate-object - ERR-MO-duplicate-object
        ///         ERR-MO-illegal-containment - ERR-MO-illegal-containment
        ///         ERR-MO-illegal-creation - ERR-MO-illegal-creation
        ///         ERR-MO-illegal-iterator-state - ERR-MO-illegal-iterator-state
        ///         ERR-MO-illegal-object-lifecycle-transition - ERR-MO-illegal-object-lifecycle-transition
        ///         ERR-MO-naming-rule-violation - ERR-MO-naming-rule-violation
        ///         ERR-MO-object-not-found - ERR-MO-object-not-found
        ///         ERR-MO-resource-allocation - ERR-MO-resource-allocation
        ///         ERR-NTP-delete-error - Error in deleting NTP
        ///         ERR-NTP-get-error - Error in retrieving NTP
        ///         ERR-NTP-set-error - Error in setting NTP
        ///         ERR-POWER-CAP-UNSUPPORTED - ERR-POWER-CAP-UNSUPPORTED
        ///         ERR-POWER-PROFILE-IN-PROGRESS - ERR-POWER-PROFILE-IN-PROGRESS
        ///         ERR-SERVER-mis-connect - ERR-SERVER-mis-connect
        ///         ERR-SWITCH-invalid-if-config - ERR-SWITCH-invalid-if-config
        ///         ERR-TOKEN-request-denied - ERR-TOKEN-request-denied
        ///         ERR-UNABLE-TO-FETCH-BIOS-SETTINGS - ERR-UNABLE-TO-FETCH-BIOS-SETTINGS
        ///         ERR-UPDATE-failed - ERR-UPDATE-failed
        ///         ERR-UPDATE-in-progress - ERR-UPDATE-in-progress
        ///         ERR-UPDATE-retry - ERR-UPDATE-retry
        ///         ERR-aaa-config-modify-error - Error in modifying AAA configuration
        ///         ERR-acct-realm-set-error - Error in setting account realm
        ///         ERR-admin-passwd-set - Error in setting admin password
        ///         ERR-auth-issue - Error in communicating with authentication server(s)
        ///         ERR-auth-realm-get-error - Error in getting Authentication realm
        ///         ERR-auth-realm-set-error - Error in setting Authentication realm
        ///         ERR-authentication - Error in Authentication
        ///         ERR-authorization-required - Authorization required
        ///         ERR-cli-session-limit-reached - Session Limit for cli sessions has reached its maximum
        ///         ERR-create-keyring - Error in createing keyring
        ///         ERR-create-locale - Error in creating locale
        ///         ERR-create-role - Error in creating role
        ///         ERR-create-tp - Error in creating tp
        ///         ERR-create-user - Error in creating user
        ///         ERR-delete-locale - Error in deleting locale
        ///         ERR-delete-role - Error in deleting role
        ///         ERR-delete-session - Error in deleting session
        ///         ERR-delete-user - Error in deleting user
        ///         ERR-downgrade-fail - Update failed because the new image version is incompatible with the current system configuration  Please perform a clean install of the new image version.
        ///         ERR-efi-Diagnostics--in-progress - Efi Diagnostics is in progress
        ///         ERR-enable-mgmt-conn - Error in enabling management connection
        ///         ERR-ep-set-error - Error in setting end point
        ///         ERR-get-max-http-user-sessions - Error in getting maximum http user sessions
        ///         ERR-http-initializing - http request arrived before http server was initialized
        ///         ERR-insufficiently-equipped - Insufficient number of ports supported
        ///         ERR-internal-error - Internal Server Error
        ///         ERR-ldap-delete-error - Error in deleting LDAP
        ///         ERR-ldap-get-error - Error in getting LDAP
        ///         ERR-ldap-group-modify-error - Error in modifying LDAP group
        ///         ERR-ldap-group-set-error - Error in setting LDAP group
        ///         ERR-ldap-set-error - Error in setting LDAP
        ///         ERR-locale-set-error - Error in setting locale
        ///         ERR-max-userid-sessions-reached - Session Limit for the user has reached its maximum
        ///         ERR-missing-method - This call should have a method element as child node
        ///         ERR-modify-locale - Error in modifying locale
        ///         ERR-modify-role - Error in modifying role
        ///         ERR-modify-user - Error in modifying user
        ///         ERR-modify-user-locale - Error in deleting user locales
        ///         ERR-modify-user-role - Error in deleting user roles
        ///         ERR-provider-group-modify-error - Error in modifying Provider group
        ///         ERR-provider-group-set-error - Error in setting provider group
        ///         ERR-radius-get-error - Error in getting Radius
        ///         ERR-radius-global-set-error - Error in setting Radius global config
        ///         ERR-radius-group-set-error - Error in setting Radius group
        ///         ERR-radius-set-error - Error in setting Radius
        ///         ERR-request-timeout - Request Timeout try after sometime
        ///         ERR-reset-adapter - Error in resetting adapter
        ///         ERR-role-set-error - Error in setting user role combinations
        ///         ERR-secondary-node - This is a secondary node
        ///         ERR-service-not-ready - Complete subsystem initialization is required to service request
        ///         ERR-session-cache-full - Session cache is full
        ///         ERR-session-not-found - Session was not found in cache, session has been terminated
        ///         ERR-set-min-passphrase-length - Error in setting minimum passphrase length
        ///         ERR-set-network - Error in setting network uri
        ///         ERR-set-password-strength-check - Error in setting password strength
        ///         ERR-set-port-channel - Error in setting port channel
        ///         ERR-store-pre-login-banner-msg - Error in space used for pre-login banner
        ///         ERR-tacacs-enable-error - Error in enabling Tacacs+
        ///         ERR-tacacs-global-set-error - Error in setting Tacacs+ Global config
        ///         ERR-tacacs-group-set-error - Error in setting Tacacs+ group
        ///         ERR-tacacs-plus-get-error - Error in getting Tacacs+
        ///         ERR-tacacs-set-error - Error in setting Tacacs+
        ///         ERR-test-error-1 - test error
        ///         ERR-test-error-2 - test error
        ///         ERR-timezone-set-error - Error in setting Timezone
        ///         ERR-user-account-expired - User account expired
        ///         ERR-user-set-error - Error in setting user
        ///         ERR-xml-parse-error - Xml parse error
        ///         none - No error
        ///     </value>
        public string RmtErrCode
        {
            // The value is returned exactly as read. It is not checked against the listed codes,
            // so an unlisted string passes through.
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
        
        /// <summary>
        ///                 Security attributes attached to this managed object
        ///             
        /// </summary>
        /// <value>
        ///  A string containing one of the following values:
        ///         none - No security attributes in place
        ///         del - Managed object marked for deletion
        ///         mod - One of this managed object's attributes has been modified
        ///         addchild - A new child has been added to this managed object
        ///         cascade - Managed object's child hierarchy is being cascade deleted
        ///     </value>
        public string Sacl
        {
            // The value is the raw comma-joined attribute text. It is not split into separate
            // values.
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object given is not a UcsBase. Nothing
        /// checks for duplicates, so adding the same object twice lists it twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // The element name must match the XML name in Meta, so that loading and writing agree.
            this.WriteXml(w, "extvmmSwitchDelTaskFsm", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // When only dirty output is asked for and the object is clean, nothing is written at
            // all: no element and no children.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute, dn, rn and status included, is written only under
            // WriteXmlOption.Default. Any other option, including DirtyOnly on a dirty object,
            // produces an element with no attributes, holding only what childWriteXml writes.
            if ((option == WriteXmlOption.Default))
            {
                // A field that was never loaded is null here. XmlWriter writes a null attribute
                // value as an empty attribute.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.Default))
            {
                // dn, rn and status are base-class fields. They are written and loaded here
                // alongside this class's own fields.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.Default))
            {
                // XmlConvert writes the number in culture-invariant form, so LoadFromXml can read
                // it back with XmlConvert.ToUInt32.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            }
            if ((option == WriteXmlOption.Default))
            {
                // This is the invariant text of the byte, read back by XmlConvert.ToByte. Values
                // above 100 are written as they are.
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written with the same option, inside this element and after all of its
            // attributes. The end tag follows, so this call must stay before WriteEndElement.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // The flag must be read before the attribute loop, because MoveToNextAttribute leaves
            // the reader on an attribute node, where IsEmptyElement is always false. Reading it
            // afterwards would treat a self-closing element as having content, and the child loop
            // below would then consume the parent's following nodes.
            bool empty = r.IsEmptyElement;
            // The handle is set before any attribute is read and is passed on to every child
            // below. A null handle is passed on unchanged.
            base.SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
            // This try covers every case, so a value that cannot be parsed never aborts the load.
            // The raw text goes to xtraProperty instead, and the field keeps whatever value it had
            // before, which is 0 on a new object.
            try
            {
            // The names are case-sensitive. An attribute written with different casing takes the
            // default branch.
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
                    // XmlConvert.ToUInt32 throws on text that is not a plain unsigned number, or
                    // that is above 4294967295. That exception lands in the catch below.
                    this.instanceId = XmlConvert.ToUInt32(r.Value);
                    break;

                case "progress":
                    // XmlConvert.ToByte accepts anything from 0 to 255, so a value such as 150
                    // loads without error even though ProgressMeta gives 0-100. Only text that is
                    // not a number, or a number of 256 or more, reaches the catch.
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
                    // Attributes this class does not know are kept in xtraProperty instead of
                    // being dropped. The key is the attribute name passed through
                    // CoreUtils.FirstCharUpper. This WriteXml does not write those entries back
                    // out.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch
            {
                // This is the fallback for a parse failure. The attribute is stored under the same
                // kind of key the default case uses, so a bad "progress" and an unknown attribute
                // end up in the same place.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
            }
             // A self-closing element has no children, so the method returns with the reader still
             // on this element.
             if (empty) { return; }

            // The element has content, so child nodes are read until the first end tag at this
            // level. Text, whitespace and comment nodes are skipped. Each child's own LoadFromXml
            // reads through its own end tag, so the EndElement seen here is this element's.
            while (r.Read())
            {
                // Returning here leaves the reader on this element's end tag, where the caller's
                // next Read continues.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type comes from the element name through ClassFactory. The child
                    // is added to the list before it loads, so it is in the list even if its own
                    // load throws.
                    var child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    // Children get the same handle as this object, so the whole loaded subtree
                    // shares one handle.
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        
        /// <summary>
        /// All fields start as null or 0 until LoadFromXml runs.
        /// </summary>
        public ExtvmmSwitchDelTaskFsm() : base()
        {
            
        }
        
        /// <summary>
        /// The rn is a constant, so the method takes no arguments. It has to stay equal to the
        /// "fsm" passed to Meta in the static constructor.
        /// </summary>
        public static string MakeRn()
        {
            return "fsm";
        }
        
        /// <summary>
        /// All property meta and the class meta are built once here, before the first use of the
        /// type. The property array in Meta refers to the fields set above it, so these assignments
        /// must come before the Meta line.
        /// </summary>
        static ExtvmmSwitchDelTaskFsm()
        {
            // The completion time is four digits, a dash, two digits, a dash, two digits, 'T',
            // then three colon-separated two-digit groups, and optionally a dot with three digits.
            // The pattern has no time-zone suffix.
            CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
            
            // These are the two allowed values, kept in line with the CURRENT_FSM_ constants.
            CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"nop", "removeProvider"}, new string[] {"0-4294967295"});
            

            // The description is up to 256 characters from the listed set. Quotes, apostrophes,
            // angle brackets, '=', '^', '`' and backslashes are not in it.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            
            // The two numbers are the minimum and maximum length: the dn is 0 to 256 characters.
            // RnMeta uses the same bounds.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            
            InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            
            // This is the only property whose last array is narrowed to "0-100". Every other
            // property carries "0-4294967295" there.
            ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-100"});
            
            // This list must match the RMT_ERR_CODE_ constants one for one. A code added to only
            // one of the two is either rejected by the meta or has no constant.
            RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-2fa-auth-retry", "ERR-ACTIVATE-failed", "ERR-ACTIVATE-in-progress", "ERR-ACTIVATE-retry", "ERR-BIOS-TOKENS-OLD-BIOS", "ERR-BIOS-TOKENS-OLD-GARVILIA", "ERR-BIOS-network-boot-order-not-found", "ERR-BOARDCTRLUPDATE-ignore", "ERR-DIAG-cancelled", "ERR-DIAG-fsm-restarted", "ERR-DIAG-test-failed", "ERR-DNLD-authentication-failure", "ERR-DNLD-hostkey-mismatch", "ERR-DNLD-invalid-image", "ERR-DNLD-no-file", "ERR-DNLD-no-space", "ERR-DNLD-usb-unmounted", "ERR-DNS-delete-error", "ERR-DNS-get-error", "ERR-DNS-set-error", "ERR-Diagnostics-in-progress", "ERR-Diagnostics-memtest-in-progress", "ERR-Diagnostics-network-in-progress", "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HOST-fru-identity-mismatch", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-IBMC-analyze-results", "ERR-IBMC-connect-error", "ERR-IBMC-connector-info-retrieval-error", "ERR-IBMC-fru-retrieval-error", "ERR-IBMC-invalid-end-point-config", "ERR-IBMC-results-not-ready", "ERR-MAX-subscriptions-allowed-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-NTP-delete-error", "ERR-NTP-get-error", "ERR-NTP-set-error", "ERR-POWER-CAP-UNSUPPORTED", "ERR-POWER-PROFILE-IN-PROGRESS", "ERR-SERVER-mis-connect", "ERR-SWITCH-invalid-if-config", "ERR-TOKEN-request-denied", "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS", "ERR-UPDATE-failed", "ERR-UPDATE-in-progress", "ERR-UPDATE-retry", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-admin-passwd-set", "ERR-auth-issue", "ERR-auth-realm-get-error", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-cli-session-limit-reached", "ERR-create-keyring", "ERR-create-locale", "ERR-create-role", "ERR-create-tp", "ERR-create-user", "ERR-delete-locale", "ERR-delete-role", "ERR-delete-session", "ERR-delete-user", "ERR-downgrade-fail", "ERR-efi-Diagnostics--in-progress", "ERR-enable-mgmt-conn", "ERR-ep-set-error", "ERR-get-max-http-user-sessions", "ERR-http-initializing", "ERR-insufficiently-equipped", "ERR-internal-error", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-locale-set-error", "ERR-max-userid-sessions-reached", "ERR-missing-method", "ERR-modify-locale", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-locale", "ERR-modify-user-role", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-get-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-reset-adapter", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-session-cache-full", "ERR-session-not-found", "ERR-set-min-passphrase-length", "ERR-set-network", "ERR-set-password-strength-check", "ERR-set-port-channel", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-plus-get-error", "ERR-tacacs-set-error", "ERR-test-error-1", "ERR-test-error-2", "ERR-timezone-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "none"}, new string[] {"0-4294967295"});
            
            // The remote error text is 0 to 510 characters long, with no pattern and no list of
            // values.
            RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            
            // The result may list up to 32 comma-terminated tokens plus one final token without a
            // comma, so at most 33 values. For example, "timeout,task-reset" matches. The pattern
            // has no anchors, so it says nothing about what may come before or after a match.
            RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            
            // This is a comma-joined list of up to five of none, del, mod, addchild and cascade,
            // four with a trailing comma and one without. It is the only property whose meta
            // carries Version302a; every other one carries Version211a.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            // Status can hold up to four comma-joined values from removed, created, modified and
            // deleted. Its access is Implicit, unlike the ReadOnly of the other properties.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            // This is the class-level meta: class name, XML element name, fixed rn "fsm", and the
            // version. The class meta says ReadWrite even though every property meta says ReadOnly
            // or Implicit. The property list leaves out childAction and fsmStatus, even though
            // both are loaded and written as attributes. ExtvmmSwitchDelTaskFsmStage is the single
            // class name given in the list after the access type.
            Meta = new UcsMoMeta("ExtvmmSwitchDelTaskFsm", "extvmmSwitchDelTaskFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { "ExtvmmSwitchDelTaskFsmStage" }, new string[] {""}, new UcsPropertyMeta[]{CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta});
        }
    }

}
