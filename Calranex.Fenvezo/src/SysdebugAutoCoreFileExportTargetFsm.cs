#pragma warning disable 1591


namespace Calranex.Fenvezo
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.XPath;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// This describes an object that controls the flow of dialog between L0 and L1 common equipment management controllers.
    /// </summary>
    public class SysdebugAutoCoreFileExportTargetFsm : FenvezoManagedObject
    {
        /// <summary>
        /// 15 is binary 1111, so this mask has exactly the four lowest bits set and no others.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Overwrites the inherited dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so after
        /// the call the mask is 15 whatever it held before. Any higher bits that were set are
        /// cleared.
        /// </summary>
        public override void MarkDirty()
        {
  			this.dirtyMask0 = FLD_MASK0;

    	}

        #region Fields
        /// <summary>
        /// None of these fields has a setter in this class. Only LoadFromXml assigns them; the
        /// getters and WriteXml only read them. The string fields stay null until an attribute of
        /// the matching name is read. instanceId and progress stay 0 until then.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so any value from 0 to 4294967295 fits. Text outside
        /// that range, or that is not a number, leaves this field unchanged and lands in
        /// xtraProperty instead.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// The byte type allows 0 to 255 even though ProgressMeta declares 0-100. A loaded "150" is
        /// stored as is, while "300" overflows the byte parse and is kept only in xtraProperty.
        /// </summary>
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;
        #endregion

        #region Properties
        
        /// <summary>
        /// <para>This property contains the name of the object action being implemented by the associated FSM.</para>
        /// <para>
        /// Type: string</para>
        /// <para>
        /// Version: 2.1(1a)</para>
        /// <para>Access: ReadOnly</para>
        /// </summary>
        protected internal string ChildAction
        {
            // ChildAction is protected internal, so only this assembly and derived classes can
            // read it.
            get
            {
                
                // Returns null when the element carried no childAction attribute.
                return this.childAction;
            }

        }        
      
        
        /// <summary>
        /// <para>This property reflects setting of the timer. This indicates the time at which the operation will be complete.</para>
        /// <para>
        /// Type: string</para>
        /// <para>
        /// Version: 2.1(1a)</para>
        /// <para>Access: ReadOnly</para>
        /// </summary>
        public string CompletionTime
        {
            get
            {
                
                // Returned as raw text, not as a date type. CompletionTimeMeta's pattern expects
                // the shape YYYY-MM-DDThh:mm:ss with an optional dot and three more digits, but
                // nothing here checks it.
                return this.completionTime;
            }

        }

public const string COMPLETION_TIME_ = "";     
        /// <summary>
        /// <para>This property reflects current state information.</para>
        /// <para>
        /// Type: string</para>
        /// <para>
        /// Version: 2.1(1a)</para>
        /// <para>Access: ReadOnly</para>
        /// </summary>
        public string CurrentFsm
        {
            get
            {
                
                // Compare the result with CURRENT_FSM_CONFIGURE or CURRENT_FSM_NOP. C# string ==
                // is case-sensitive, so "configure" would match neither.
                return this.currentFsm;
            }

        }        

        /// <summary>
        /// Together with CURRENT_FSM_NOP, these are the two values listed in CurrentFsmMeta. Note
        /// that "Configure" is capitalised while "nop" is not.
        /// </summary>
        public const string CURRENT_FSM_CONFIGURE = "Configure";     

        public const string CURRENT_FSM_NOP = "nop";     
        /// <summary>
        /// <para>A text description of the property, which can be used to store information about this managed object. It is limited in length to 256 characters and can contain any character that the Calranex UCS Manager CLI supports except single forward quotes ('), double forward quotes (&quot;), greater than (&gt;), less than (&lt;), backslash (\), circumflex accent (^), question mark (?), or dollar sign ($).</para>
        /// <para>
        /// Type: string</para>
        /// <para>
        /// Version: 2.1(1a)</para>
        /// <para>Access: ReadOnly</para>
        /// </summary>
        public string Descr
        {
            get
            {
                
                // The getter does no length or character check. DescrMeta's pattern allows 0 to
                // 256 characters from a fixed set, but the raw attribute value is returned
                // whatever it holds.
                return this.descr;
            }

        }        

        /// <summary>
        /// <para>This property reflects the status of the FSM.</para>
        /// <para>
        /// Type: string</para>
        /// <para>
        /// Version: 2.1(1a)</para>
        /// <para>Access: ReadOnly</para>
        /// </summary>
        protected internal string FsmStatus
        {
            // FsmStatus is protected internal like ChildAction, so outside callers of this
            // assembly cannot read it directly.
            get
            {
                
                // Holds whatever text the fsmStatus attribute carried. It is never checked against
                // the FSM_STATUS_ constants below.
                return this.fsmStatus;
            }

        }        

/// <summary>
/// The FSM_STATUS_ constants give callers fixed strings to compare FsmStatus with. No code in this
/// class uses them.
/// </summary>
public const string FSM_STATUS_FAIL = "fail";     

        public const string FSM_STATUS_IN_PROGRESS = "inProgress";     

        public const string FSM_STATUS_NOP = "nop";     

        public const string FSM_STATUS_PENDING = "pending";     

        public const string FSM_STATUS_SKIP = "skip";     

        public const string FSM_STATUS_SUCCESS = "success";     

        public const string FSM_STATUS_THROTTLED = "throttled";     

        /// <summary>
        /// <para>The unique identifier for this type of object instance.</para>
        /// <para>
        /// Type: uint</para>
        /// <para>
        /// Version: 2.1(1a)</para>
        /// <para>Access: ReadOnly</para>
        /// </summary>
        public uint InstanceId
        {
            get
            {
                
                // Zero both before loading and when the instanceId attribute failed to parse, so 0
                // alone does not show whether a value was read.
                return this.instanceId;
            }

        }        
      
        
        /// <summary>
        /// <para>Provides the progress made towards attaining a particular FSM state. It specifies the percentage value from 0 to 100, where 0 indicates the initialized state and 100 indicates completed. When the percentage value is between 0 and 100, the operation is still in progress.</para>
        /// <para>
        /// Type: byte</para>
        /// <para>
        /// Version: 2.1(1a)</para>
        /// <para>Access: ReadOnly</para>
        /// </summary>
        public byte Progress
        {
            get
            {
                
                // Read the value as a percentage from 0 to 100 per ProgressMeta. Because the field
                // is a byte, anything up to 255 can come back if the XML carried it.
                return this.progress;
            }

        }        

        /// <summary>
        /// Each RMT_ERR_CODE_ constant gives a fixed string for comparing with RmtErrCode. They
        /// appear in the same order as the allowed-value list of RmtErrCodeMeta. Comparison is
        /// exact and case-sensitive, so keep the mixed upper and lower case as written.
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

        /// <summary>
        /// This is the only RMT_ERR_CODE_ value without the "ERR-" prefix. It is also the last
        /// entry of RmtErrCodeMeta's list.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";     
        /// <summary>
        /// <para>The error description associated with the FSM.</para>
        /// <para>
        /// Type: string</para>
        /// <para>
        /// Version: 2.1(1a)</para>
        /// <para>Access: ReadOnly</para>
        /// </summary>
        public string RmtErrCode
        {
            get
            {
                
                // Returns the raw rmtErrCode attribute text, or null if the element had none. An
                // unlisted code is returned unchanged rather than rejected.
                return this.rmtErrCode;
            }

        }        
      
        
        /// <summary>
        /// <para>Reflects the error code associated with the last failed attempt.</para>
        /// <para>
        /// Type: string</para>
        /// <para>
        /// Version: 2.1(1a)</para>
        /// <para>Access: ReadOnly</para>
        /// </summary>
        public string RmtErrDescr
        {
            get
            {
                
                // Raw rmtErrDescr text. RmtErrDescrMeta passes 0 and 510 where most entries pass
                // null.
                return this.rmtErrDescr;
            }

        }        
      
        
        /// <summary>
        /// <para>Contain additional information for a completed task called Result.</para>
        /// <para>
        /// Type: string</para>
        /// <para>
        /// Version: 2.1(1a)</para>
        /// <para>Access: ReadOnly</para>
        /// </summary>
        public string RmtRslt
        {
            get
            {
                
                // The text may hold several comma-separated result words. For example,
                // "timeout,failure" fits RmtRsltMeta's pattern: "timeout," matches the repeated
                // group and "failure" the final token. Callers must split the string themselves.
                return this.rmtRslt;
            }

        }        
      
        
        /// <summary>
        /// <para>Represents the fault state of the object.</para>
        /// <para>
        /// Type: string</para>
        /// <para>
        /// Version: 2.1(1a)</para>
        /// <para>Access: ReadOnly</para>
        /// </summary>
        public string Sacl
        {
            get
            {
                
                // Comma-separated words from none, del, mod, addchild and cascade per SaclMeta,
                // such as "del,mod". It is returned unparsed.
                return this.sacl;
            }

        }        
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default, so all string properties read null and the numbers
        /// read 0 until LoadFromXml runs.
        /// </summary>
        public SysdebugAutoCoreFileExportTargetFsm()
            : base()
        {
            
        }

        #endregion

        #region Naming
        /// <summary>
        /// Returns the relative name of this object.
        /// </summary>
        public static string MakeRn()
        {
            // Returns the constant "fsm" without reading the rn field. This is the same value Meta
            // records as the relative name, whereas rn holds whatever the loaded XML said.
            return "fsm";
        }
        #endregion

        #region Child Management
        /// <summary>
        /// Adds a child to the object.
        /// </summary>
        /// <param name="mo">Managed Object of the child to be added</param>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child collection that LoadFromXml fills with parsed nested
            // elements. The cast runs before Add, so a mo the cast rejects leaves the list
            // untouched.
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region XML interface functions
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
             // Supplies the element name "sysdebugAutoCoreFileExportTargetFsm", the same XML name
             // recorded in Meta. Calling with no option writes every attribute.
             WriteXml(w, "sysdebugAutoCoreFileExportTargetFsm", option);
        }

        /// <param name="w">XML writer instance</param>
        /// <param name="localName">local name of the MO</param>
        /// <param name="option">write option of the XML</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty on an object IsDirty reports as clean, nothing is written: no start tag,
            // no children, no end tag. Every attribute below is guarded by option == All. So a
            // dirty object under Dirty, or any other option, gets an element with no attributes,
            // only its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            // Everything up to WriteEndElement belongs to this single element. Each call therefore
            // yields exactly one element, or none when the Dirty check returned early.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // The attributes come in alphabetical order of their XML names, from childAction
                // through status. Keep that order when adding one so the output stays sorted.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                // dn is not declared in this class but is inherited, and it is written among this
                // class's own attributes by name order. LoadFromXml reads it back into the same
                // field.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes culture-independent digits, for example 42 as "42".
                // XmlConvert.ToUInt32 in LoadFromXml reads that form back, so the value survives a
                // round trip.
                w.WriteAttributeString("instanceId", System.Xml.XmlConvert.ToString(this.instanceId));
            }
            if (option == WriteXmlOption.All)
            {
                // A byte is written as plain digits, for example 100 as "100", which
                // XmlConvert.ToByte accepts on reload.
                w.WriteAttributeString("progress", System.Xml.XmlConvert.ToString(this.progress));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if (option == WriteXmlOption.All)
            {
                // rn is the inherited field set from XML, not the result of MakeRn, so a loaded
                // object writes back whatever rn it was given.
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                // status is written for output but has no public getter here. StatusMeta marks it
                // Internal, and its pattern allows up to four words from removed, created,
                // modified and deleted.
                w.WriteAttributeString("status", this.status);
            }
            // Children must be written after all attributes. XmlWriter rejects an attribute once
            // element content has started, so moving this call earlier would make the later
            // WriteAttributeString calls throw.
            childWriteXml(w, option);
            // Closes the element opened above, after the children, so they nest inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads a SysdebugAutoCoreFileExportTargetFsm object from the given XML.
        /// </summary>
        /// <param name="r">The XML reader to process</param>
        /// <param name="handle">The handle to the FENVEZO connection object associated with the given XML reader.</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // The handle is stored before anything is parsed and is passed unchanged to every
            // child at the recursive call below. The whole loaded subtree therefore shares one
            // handle, which may be null.
            this.SetHandle(handle);
            // IsEmptyElement must be read now, while the reader is still on the element node.
            // After MoveToNextAttribute the reader sits on an attribute and this flag would no
            // longer describe the element. The caller must position the reader on the start tag
            // before calling.
            bool empty = r.IsEmptyElement;
            // Visits each attribute once, in document order. When the attributes run out, the
            // reader stays on the last attribute, from which Read continues below.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matches on r.Name, the qualified name, so an attribute written with a
                    // namespace prefix does not hit these cases. It falls to default instead.
                    switch (r.Name)
                    {
                        case "childAction":
                            // Plain string attributes are copied without checks, so any text,
                            // including an empty one, is accepted.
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
                            // dn and rn are inherited fields, filled here the same way as the
                            // class's own.
                            this.dn = r.Value;
                            break;

                        case "fsmStatus":
                            this.fsmStatus = r.Value;
                            break;

                        case "instanceId":
                            // XmlConvert.ToUInt32 throws on text such as "abc", or on "-1" or
                            // "4294967296", which are outside the uint range. The catch below then
                            // keeps the raw text in xtraProperty and instanceId keeps its earlier
                            // value.
                            this.instanceId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "progress":
                            // XmlConvert.ToByte accepts "0" to "255". For "300" it throws an
                            // overflow error, so progress is not changed and "300" is kept only
                            // under the progress key in xtraProperty.
                            this.progress = System.Xml.XmlConvert.ToByte(r.Value);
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
                            // An attribute with no case above is not lost. It is kept in
                            // xtraProperty under the name passed through CoreUtils.FirstCharUpper,
                            // with its text unchanged.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached only when a case above threw, in practice the two numeric parses.
                    // Storing the raw value here lets a caller still see text that did not fit the
                    // typed field.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag. Continuing would make Read
            // consume the nodes that follow this element in the parent's XML.
            if (empty) return;

            // Read steps off the last attribute onto the element's content. Text, whitespace and
            // comment nodes match neither branch below and are skipped.
            while (r.Read())
            {
                // end tag 
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    // Stops at this element's own end tag. This works only if each child's
                    // LoadFromXml consumes through its own end tag; otherwise a child's closing
                    // tag would end this loop early and leave later children unread.
                    break;
                }
                else if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The element name picks the class to instantiate. Meta names
                    // SysdebugAutoCoreFileExportTargetFsmStage as the child class for this type.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before its own load runs, so it stays in the
                    // list even if that load throws partway.
                    this.child.Add(b);
                    // Recursion hands the child the same reader and handle. The child parses its
                    // own attributes and nested elements before control returns here.
                    b.LoadFromXml(r, handle);
                }
            }
        }

        #endregion

        #region MO Meta

        /// <summary>
        /// The pattern expects four digits, a hyphen, two digits, a hyphen, two digits, then T and
        /// hh:mm:ss with colons, optionally followed by a dot and exactly three digits. The range
        /// "0-4294967295" spans the full uint range and is shared by every property here.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""},  new string[] {"0-4294967295"});

        /// <summary>
        /// Lists "Configure" and "nop" as the allowed values, the same strings as the CURRENT_FSM_
        /// constants.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"Configure", "nop"},  new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows 0 to 256 characters drawn from letters, digits, space and a fixed set
        /// of punctuation. Quotes, angle brackets, backslash, caret and the dollar sign are not in
        /// the set.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Instead of a pattern, passes the numbers 0 and 256 where most entries pass null.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The range string "0-100" is narrower than the byte type of the Progress property, which
        /// can hold up to 255.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-100"});

        /// <summary>
        /// The allowed values repeat the RMT_ERR_CODE_ constants in the same order, ending with
        /// "none". A new code needs both a constant and an entry in this array to stay consistent.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-2fa-auth-retry", "ERR-ACTIVATE-failed", "ERR-ACTIVATE-in-progress", "ERR-ACTIVATE-retry", "ERR-BIOS-TOKENS-OLD-BIOS", "ERR-BIOS-TOKENS-OLD-GARVILIA", "ERR-BIOS-network-boot-order-not-found", "ERR-BOARDCTRLUPDATE-ignore", "ERR-DIAG-cancelled", "ERR-DIAG-fsm-restarted", "ERR-DIAG-test-failed", "ERR-DNLD-authentication-failure", "ERR-DNLD-hostkey-mismatch", "ERR-DNLD-invalid-image", "ERR-DNLD-no-file", "ERR-DNLD-no-space", "ERR-DNLD-usb-unmounted", "ERR-DNS-delete-error", "ERR-DNS-get-error", "ERR-DNS-set-error", "ERR-Diagnostics-in-progress", "ERR-Diagnostics-memtest-in-progress", "ERR-Diagnostics-network-in-progress", "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HOST-fru-identity-mismatch", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-IBMC-analyze-results", "ERR-IBMC-connect-error", "ERR-IBMC-connector-info-retrieval-error", "ERR-IBMC-fru-retrieval-error", "ERR-IBMC-invalid-end-point-config", "ERR-IBMC-results-not-ready", "ERR-MAX-subscriptions-allowed-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-NTP-delete-error", "ERR-NTP-get-error", "ERR-NTP-set-error", "ERR-POWER-CAP-UNSUPPORTED", "ERR-POWER-PROFILE-IN-PROGRESS", "ERR-SERVER-mis-connect", "ERR-SWITCH-invalid-if-config", "ERR-TOKEN-request-denied", "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS", "ERR-UPDATE-failed", "ERR-UPDATE-in-progress", "ERR-UPDATE-retry", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-admin-passwd-set", "ERR-auth-issue", "ERR-auth-realm-get-error", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-cli-session-limit-reached", "ERR-create-keyring", "ERR-create-locale", "ERR-create-role", "ERR-create-tp", "ERR-create-user", "ERR-delete-locale", "ERR-delete-role", "ERR-delete-session", "ERR-delete-user", "ERR-downgrade-fail", "ERR-efi-Diagnostics--in-progress", "ERR-enable-mgmt-conn", "ERR-ep-set-error", "ERR-get-max-http-user-sessions", "ERR-http-initializing", "ERR-insufficiently-equipped", "ERR-internal-error", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-locale-set-error", "ERR-max-userid-sessions-reached", "ERR-missing-method", "ERR-modify-locale", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-locale", "ERR-modify-user-role", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-get-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-reset-adapter", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-session-cache-full", "ERR-session-not-found", "ERR-set-min-passphrase-length", "ERR-set-network", "ERR-set-password-strength-check", "ERR-set-port-channel", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-plus-get-error", "ERR-tacacs-set-error", "ERR-test-error-1", "ERR-test-error-2", "ERR-timezone-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "none" },  new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The group ending in a comma may repeat up to 32 times and is followed by at most one
        /// final word. So up to 33 words from the listed set fit, and so does an empty string. For
        /// example, "extend-timeout,task-reset" matches as one repeated group plus a final word.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Unlike the other entries here, which use Version211a, SaclMeta is tagged Version302a.
        /// Its pattern allows up to five words from none, del, mod, addchild and cascade, separated
        /// by commas.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the only property meta here marked Internal rather than ReadOnly, and the class
        /// offers no Status getter.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties together the class name, the XML element name WriteXml uses, the relative name
        /// "fsm" that MakeRn returns, the child class name and the property metas above. A property
        /// added to the class needs its meta added to this array as well.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SysdebugAutoCoreFileExportTargetFsm", "sysdebugAutoCoreFileExportTargetFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.NamingProp, new string[] {"SysdebugAutoCoreFileExportTargetFsmStage"}, new string[] {""}, new UcsPropertyMeta[] {CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta});
        #endregion

        #region Privileges
        /// <summary>
        /// The set of privileges required to access managed objects of this type.
        /// </summary>
        public static string[] AccessPrivilege = { "" };
        #endregion     
    }
}
#pragma warning restore 1591
