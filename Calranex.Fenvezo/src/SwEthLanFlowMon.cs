namespace Calranex.Fenvezo
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Client-side model of one managed object. It holds deployment state, the timeouts and the
    /// switch side, reads itself from XML and writes itself back to XML. Each writable field has a
    /// bit in dirtyMask0, so a Dirty write sends only what changed.
    /// </summary>
    public class SwEthLanFlowMon : FenvezoManagedObject
    {
        #region Constants

        /// <summary>
        /// The FSM_PREV values match the five FSM_STATUS values further down, one for one, since
        /// both fields take the same state names.
        /// </summary>
        public new const string FSM_PREV_DEPLOY_BEGIN = "DeployBegin";
        
        public new const string FSM_PREV_DEPLOY_FAIL = "DeployFail";
        
        public new const string FSM_PREV_DEPLOY_SUCCESS = "DeploySuccess";
        
        public new const string FSM_PREV_DEPLOY_UPDATE_ETH_FLOW_MON = "DeployUpdateEthFlowMon";
        
        public new const string FSM_PREV_NOP = "nop";
        
        /// <summary>
        /// These are the codes fsmRmtInvErrCode may hold. FSM_RMT_INV_ERR_CODE_NONE, "none", is its
        /// documented default.
        /// </summary>
        public new const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        
        public new const string FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";

        public new const string FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";

        public new const string FSM_RMT_INV_ERR_CODE_NONE = "none";

        /// <summary>
        /// "never" is the documented default of fsmStamp.
        /// </summary>
        public new const string FSM_STAMP_NEVER = "never";

        public new const string FSM_STATUS_DEPLOY_BEGIN = "DeployBegin";

        public new const string FSM_STATUS_DEPLOY_FAIL = "DeployFail";

        public new const string FSM_STATUS_DEPLOY_SUCCESS = "DeploySuccess";

        public new const string FSM_STATUS_DEPLOY_UPDATE_ETH_FLOW_MON = "DeployUpdateEthFlowMon";

        public new const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// These three ids are the same values SwitchIdMeta lists as allowed for switchId.
        /// </summary>
        public const string SWITCH_ID_A = "A";

        public const string SWITCH_ID_B = "B";

        public const string SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// Bit values 1, 2, 4 and 8 have no named constant here. WriteXml tests them as literals: 1
        /// for dn, 2 for rn, 4 for status and 8 for the extra properties. The named bits start at
        /// 16.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;

        private const uint FLD_MASK0_NAME = 32u;

        private const uint FLD_MASK0_SWITCHID = 64u;

        /// <summary>
        /// All seven dirty bits together: 1 + 2 + 4 + 8 + 16 + 32 + 64 = 127. A new dirty bit would
        /// have to be 128 and be added here, or MarkDirty would not cover it.
        /// </summary>
        private const uint FLD_MASK0 = 127u;

        #endregion Constants

        #region Constructors

        /// <summary>
        /// All fields start null or zero until LoadFromXml or a setter assigns them.
        /// </summary>
        public SwEthLanFlowMon() 
        {            
        }

        #endregion Constructors

        #region UCS Methods

        /// <summary>
        /// Assigns the full mask rather than OR-ing a bit. The next Dirty write then includes
        /// childAction, dn, rn, status, name, switchId and the extra properties. Read-only fields
        /// stay out, because WriteXml ties them to All alone.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion UCS Methods

        #region Managed Object Properties

        private string childAction;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#childAction">ChildAction</A>.<br />
        /// NA
        /// </summary>
        protected internal string ChildAction
        {
            get 
            {
                return this.childAction;
            }

            set 
            {
                this.childAction = value;
                // Only this setter and MarkDirty raise bit 16. Assigning the field directly, as
                // LoadFromXml does, leaves it clear.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// This field and the other fsm, locale, timeout, sacl, transport and type fields have no
        /// setter. Only LoadFromXml assigns them, and only a WriteXml with All sends them back.
        /// </summary>
        private string fsmDescr;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#fsmDescr">FsmDescr</A>.<br />
        /// Fsm Description.<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b>""</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a 
        /// None.
        /// </summary>
        protected internal string FsmDescr
        {
            get 
            {
                return this.fsmDescr;
            }
        }

        private string fsmPrev;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#fsmPrev">FsmPrev</A>.<br />
        /// Previous Fsm State.<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b>nop</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a DeployBegin (DeployBegin), DeployFail (DeployFail), DeploySuccess (DeploySuccess), DeployUpdateEthFlowMon (DeployUpdateEthFlowMon), nop (nop)
        /// </summary>
        protected internal string FsmPrev
        {
            get 
            {
                return this.fsmPrev;
            }
        }

        /// <summary>
        /// The field is a byte, and it is loaded with XmlConvert.ToByte.
        /// </summary>
        private byte fsmProgr;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#fsmProgr">FsmProgr</A>.<br />
        /// Progress report (0-100%)
        /// Range: <b>0 - 100</b>          <br />
        /// Default value is: <b>0</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a 
        /// None.
        /// </summary>
        protected internal byte FsmProgr
        {
            get 
            {
                return this.fsmProgr;
            }
        }

        private string fsmRmtInvErrCode;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#fsmRmtInvErrCode">FsmRmtInvErrCode</A>.<br />
        /// Remote Invocation Error Code.<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b>none</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a ERR2fa auth retry (ERR-2fa-auth-retry), ERR ACTIVATE failed (ERR-ACTIVATE-failed), ERR ACTIVATE in progress (ERR-ACTIVATE-in-progress), ERR ACTIVATE retry (ERR-ACTIVATE-retry), ERR BIOS TOKENS OLD BIOS (ERR-BIOS-TOKENS-OLD-BIOS), ERR BIOS TOKENS OLD GARVILIA (ERR-BIOS-TOKENS-OLD-GARVILIA), ERR BIOS network boot order not found (ERR-BIOS-network-boot-order-not-found), ERR BOARDCTRLUPDATE ignore (ERR-BOARDCTRLUPDATE-ignore), ERR DIAG cancelled (ERR-DIAG-cancelled), ERR DIAG fsm restarted (ERR-DIAG-fsm-restarted), ERR DIAG test failed (ERR-DIAG-test-failed), ERR DNLD authentication failure (ERR-DNLD-authentication-failure), ERR DNLD hostkey mismatch (ERR-DNLD-hostkey-mismatch), ERR DNLD invalid image (ERR-DNLD-invalid-image), ERR DNLD no file (ERR-DNLD-no-file), ERR DNLD no space (ERR-DNLD-no-space), ERR DNLD usb unmounted (ERR-DNLD-usb-unmounted), ERR DNS delete error (ERR-DNS-delete-error), ERR DNS get error (ERR-DNS-get-error), ERR DNS set error (ERR-DNS-set-error), ERR Diagnostics in progress (ERR-Diagnostics-in-progress), ERR Diagnostics memtest in progress (ERR-Diagnostics-memtest-in-progress), ERR Diagnostics network in progress (ERR-Diagnostics-network-in-progress), ERR FILTER illegal format (ERR-FILTER-illegal-format), ERR FSM no such state (ERR-FSM-no-such-state), ERR HOST fru identity mismatch (ERR-HOST-fru-identity-mismatch), ERR HTTP set error (ERR-HTTP-set-error), ERR HTTPS set error (ERR-HTTPS-set-error), ERR IBMC analyze results (ERR-IBMC-analyze-results), ERR IBMC connect error (ERR-IBMC-connect-error), ERR IBMC connector info retrieval error (ERR-IBMC-connector-info-retrieval-error), ERR IBMC fru retrieval error (ERR-IBMC-fru-retrieval-error), ERR IBMC invalid end point config (ERR-IBMC-invalid-end-point-config), ERR IBMC results not ready (ERR-IBMC-results-not-ready), ERR MAX subscriptions allowed error (ERR-MAX-subscriptions-allowed-error), ERR MO CONFIG child object cant be configured (ERR-MO-CONFIG-child-object-cant-be-configured), ERR MO META no such object class (ERR-MO-META-no-such-object-class), ERR MO PROPERTY no such property (ERR-MO-PROPERTY-no-such-property), ERR MO PROPERTY value out of range (ERR-MO-PROPERTY-value-out-of-range), ERR MO access denied (ERR-MO-access-denied), ERR MO deletion rule violation (ERR-MO-deletion-rule-violation), ERR MO duplicate object (ERR-MO-duplicate-object), ERR MO illegal containment (ERR-MO-illegal-containment), ERR MO illegal creation (ERR-MO-illegal-creation), ERR MO illegal iterator state (ERR-MO-illegal-iterator-state), ERR MO illegal object lifecycle transition (ERR-MO-illegal-object-lifecycle-transition), ERR MO naming rule violation (ERR-MO-naming-rule-violation), ERR MO object not found (ERR-MO-object-not-found), ERR MO resource allocation (ERR-MO-resource-allocation), ERR NTP delete error (ERR-NTP-delete-error), ERR NTP get error (ERR-NTP-get-error), ERR NTP set error (ERR-NTP-set-error), ERR POWER CAP UNSUPPORTED (ERR-POWER-CAP-UNSUPPORTED), ERR POWER PROFILE IN PROGRESS (ERR-POWER-PROFILE-IN-PROGRESS), ERR SERVER mis connect (ERR-SERVER-mis-connect), ERR SWITCH invalid if config (ERR-SWITCH-invalid-if-config), ERR TOKEN request denied (ERR-TOKEN-request-denied), ERR UNABLE TO FETCH BIOS SETTINGS (ERR-UNABLE-TO-FETCH-BIOS-SETTINGS), ERR UPDATE failed (ERR-UPDATE-failed), ERR UPDATE in progress (ERR-UPDATE-in-progress), ERR UPDATE retry (ERR-UPDATE-retry), ERR aaa config modify error (ERR-aaa-config-modify-error), ERR acct realm set error (ERR-acct-realm-set-error), ERR admin passwd set (ERR-admin-passwd-set), ERR auth issue (ERR-auth-issue), ERR auth realm get error (ERR-auth-realm-get-error), ERR auth realm set error (ERR-auth-realm-set-error), ERR authentication (ERR-authentication), ERR authorization required (ERR-authorization-required), ERR cli session limit reached (ERR-cli-session-limit-reached), ERR create keyring (ERR-create-keyring), ERR create locale (ERR-create-locale), ERR create role (ERR-create-role), ERR create tp (ERR-create-tp), ERR create user (ERR-create-user), ERR delete locale (ERR-delete-locale), ERR delete role (ERR-delete-role), ERR delete session (ERR-delete-session), ERR delete user (ERR-delete-user), ERR downgrade fail (ERR-downgrade-fail), ERR efi Diagnostics  in progress (ERR-efi-Diagnostics--in-progress), ERR enable mgmt conn (ERR-enable-mgmt-conn), ERR ep set error (ERR-ep-set-error), ERR get max http user sessions (ERR-get-max-http-user-sessions), ERR http initializing (ERR-http-initializing), ERR insufficiently equipped (ERR-insufficiently-equipped), ERR internal error (ERR-internal-error), ERR ldap delete error (ERR-ldap-delete-error), ERR ldap get error (ERR-ldap-get-error), ERR ldap group modify error (ERR-ldap-group-modify-error), ERR ldap group set error (ERR-ldap-group-set-error), ERR ldap set error (ERR-ldap-set-error), ERR locale set error (ERR-locale-set-error), ERR max userid sessions reached (ERR-max-userid-sessions-reached), ERR missing method (ERR-missing-method), ERR modify locale (ERR-modify-locale), ERR modify role (ERR-modify-role), ERR modify user (ERR-modify-user), ERR modify user locale (ERR-modify-user-locale), ERR modify user role (ERR-modify-user-role), ERR provider group modify error (ERR-provider-group-modify-error), ERR provider group set error (ERR-provider-group-set-error), ERR radius get error (ERR-radius-get-error), ERR radius global set error (ERR-radius-global-set-error), ERR radius group set error (ERR-radius-group-set-error), ERR radius set error (ERR-radius-set-error), ERR request timeout (ERR-request-timeout), ERR reset adapter (ERR-reset-adapter), ERR role set error (ERR-role-set-error), ERR secondary node (ERR-secondary-node), ERR service not ready (ERR-service-not-ready), ERR session cache full (ERR-session-cache-full), ERR session not found (ERR-session-not-found), ERR set min passphrase length (ERR-set-min-passphrase-length), ERR set network (ERR-set-network), ERR set password strength check (ERR-set-password-strength-check), ERR set port channel (ERR-set-port-channel), ERR store pre login banner msg (ERR-store-pre-login-banner-msg), ERR tacacs enable error (ERR-tacacs-enable-error), ERR tacacs global set error (ERR-tacacs-global-set-error), ERR tacacs group set error (ERR-tacacs-group-set-error), ERR tacacs plus get error (ERR-tacacs-plus-get-error), ERR tacacs set error (ERR-tacacs-set-error), ERR test error 1 (ERR-test-error-1), ERR test error 2 (ERR-test-error-2), ERR timezone set error (ERR-timezone-set-error), ERR user account expired (ERR-user-account-expired), ERR user set error (ERR-user-set-error), ERR xml parse error (ERR-xml-parse-error), none (none)
        /// </summary>
        protected internal string FsmRmtInvErrCode
        {
            get 
            {
                return this.fsmRmtInvErrCode;
            }
        }

        private string fsmRmtInvErrDescr;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#fsmRmtInvErrDescr">FsmRmtInvErrDescr</A>.<br />
        /// Remote Invocation Error Description.<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b>⊗{comment}</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a 
        /// None.
        /// </summary>
        protected internal string FsmRmtInvErrDescr
        {
            get 
            {
                return this.fsmRmtInvErrDescr;
            }
        }

        private string fsmRmtInvRslt;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#fsmRmtInvRslt">FsmRmtInvRslt</A>.<br />
        /// Remote Invocation Result.<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b>not-applicable</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a 
        /// Service Unavailable (service-unavailable), 
        /// File Name Invalid (file-name-invalid), 
        /// Endpoint Unavailable (endpoint-unavailable), 
        /// Failure (failure), 
        /// Resources Unavailable (resources-unavailable), 
        /// Access Denied (access-denied),
        /// Permission Denied (permission-denied),
        /// Service Configuration Error (service-configuration-error),
        /// Username Invalid (username-invalid),
        /// Password Invalid (password-invalid),
        /// Path Invalid (path-invalid),
        /// IP addres Invalid (ip-address-invalid),
        /// No File (no-file),
        /// No Space (no-space),
        /// Authentication Failure (authentication-failure),
        /// Private Key Invalid (key-invalid),
        /// Public Key Invalid (nn-key-invalid),
        /// Hostkey mismatch (hostkey-mismatch),
        /// Inventory Failure (inventory-failure),
        /// Diagnostics Failure (diagnostics-failure),
        /// Diagnostics Cancelled (diagnostics-cancelled),
        /// Power Cap Data Unavaiable (power-cap-data-unavailable)
        /// USB Device not Mounted (usb-unmounted)
        /// Invalid Image (invalid-image)
        /// Internal Error (internal-error)
        /// Scheduler Object Not Found (sched-object-not-found)
        /// SSD Aborted (ssd-aborted)
        /// Port-Channel Invalid Config (pc-invalid-config)
        /// Fru Identity Mismatch (fru-identity-mismatch)
        /// Token Request Denied (token-req-denied)
        /// FSM State Not Found (fsm-nop)
        /// Deploy Failure (fabric-transaction-failure)
        ///
        /// None.
        /// </summary>
        protected internal string FsmRmtInvRslt
        {
            get 
            {
                return this.fsmRmtInvRslt;
            }
        }

        private string fsmStageDescr;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#fsmStageDescr">FsmStageDescr</A>.<br />
        /// Stage Description.<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b></b>.<br />
        /// Legal values are <code>defaultValue</code>, or a 
        /// None.
        /// </summary>
        protected internal string FsmStageDescr
        {
            get 
            {
                return this.fsmStageDescr;
            }
        }

        private string fsmStamp;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#fsmStamp">FsmStamp</A>.<br />
        /// Fsm Timestamp.<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b>never</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a 
        /// None.
        /// </summary>
        protected internal string FsmStamp
        {
            get 
            {
                return this.fsmStamp;
            }
        }

        private string fsmStatus;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#fsmStatus">FsmStatus</A>.<br />
        /// Current Fsm State.<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b>nop</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a DeployBegin (DeployBegin), DeployFail (DeployFail), DeploySuccess (DeploySuccess), DeployUpdateEthFlowMon (DeployUpdateEthFlowMon), nop (nop)
        /// </summary>
        protected internal string FsmStatus
        {
            get 
            {
                return this.fsmStatus;
            }
        }

        private byte fsmTry;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#fsmTry">FsmTry</A>.<br />
        /// Fsm Execution Attempts.<br />
        /// Range: <b>0 - 255</b>          <br />
        /// Default value is: <b>0</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a 
        /// None.
        /// </summary>
        protected internal byte FsmTry
        {
            get 
            {
                return this.fsmTry;
            }
        }

        private string locale;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#locale">Locale</A>.<br />
        /// Locale<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b>((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a 
        /// None.
        /// </summary>
        public string Locale
        {
            get 
            {
                return this.locale;
            }
        }

        private string name;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#name">Name</A>.<br />
        /// Name<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b>[\-\.:_a-zA-Z0-9]{0,16}</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a 
        /// None.
        /// </summary>
        public string Name
        {
            get 
            {
                return this.name;
            }

            set 
            {
                this.name = value;
                // The value is stored as given, with no check against the name pattern in
                // NameMeta. Setting it raises bit 32, so a Dirty write includes name.
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        /// <summary>
        /// Held as uint and loaded with XmlConvert.ToUInt32, so the accepted text runs from 0 to
        /// 4294967295.
        /// </summary>
        private uint netflowActiveTimeout;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#netflowActiveTimeout">NetflowActiveTimeout</A>.<br />
        /// NetflowActiveTimeout<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b>0</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a 
        /// None.
        /// </summary>
        public uint NetflowActiveTimeout
        {
            get 
            {
                return this.netflowActiveTimeout;
            }
        }

        private uint netflowInactiveTimeout;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#netflowInactiveTimeout">NetflowInactiveTimeout</A>.<br />
        /// NetflowInactiveTimeout<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b>0</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a 
        /// None.
        /// </summary>
        public uint NetflowInactiveTimeout
        {
            get 
            {
                return this.netflowInactiveTimeout;
            }
        }

        private string sacl;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#sacl">Sacl</A>.<br />
        /// Sacl<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b>((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a 
        /// None.
        /// </summary>
        public string Sacl
        {
            get 
            {
                return this.sacl;
            }
        }

        private string switchId;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#switchId">SwitchId</A>.<br />
        /// Switch ID<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b></b>.<br />
        /// Legal values are A (A), B (B), NONE (NONE)
        /// </summary>
        public string SwitchId
        {
            get 
            {
                return this.switchId;
            }

            set 
            {
                this.switchId = value;
                // The value is stored as given. Setting it raises bit 64, so a Dirty write
                // includes switchId.
                this.dirtyMask0 |= FLD_MASK0_SWITCHID;
            }
        }

        private string transport;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#transport">Transport</A>.<br />
        /// Transport<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b>((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a 
        /// None.
        /// </summary>
        public string Transport
        {
            get 
            {
                return this.transport;
            }
        }

        private string type;

        /// <summary>
        /// <A href="../mometa/SwEthLanFlowMon.html#type">Type</A>.<br />
        /// Type<br />
        /// Range: <b></b>          <br />
        /// Default value is: <b>((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}</b>.<br />
        /// Legal values are <code>defaultValue</code>, or a 
        /// None.
        /// </summary>
        public string Type
        {
            get 
            {
                return this.type;
            }
        }

        #endregion Managed Object Properties

        #region Constants

        /// <summary>
        /// None
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// None
        /// </summary>
        public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// None
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// None
        /// </summary>
        public static readonly UcsPropertyMeta NetflowActiveTimeoutMeta = new UcsPropertyMeta("NetflowActiveTimeout", "netflowActiveTimeout", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// None
        /// </summary>
        public static readonly UcsPropertyMeta NetflowInactiveTimeoutMeta = new UcsPropertyMeta("NetflowInactiveTimeout", "netflowInactiveTimeout", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// None
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// None
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// None
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// None
        /// </summary>
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"A", "B", "NONE"}, new string[] { "0-4294967295" });

        /// <summary>
        /// None
        /// </summary>
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// None
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// None
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwEthLanFlowMon", "swEthLanFlowMon", "ethlanflowmon", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadOnly, new string[] { "DcxVc", "EventInst", "FaultInst", "SwEthLanFlowMonFsm", "SwEthLanFlowMonFsmTask", "SwIpRoute", "SwNetflowExporter", "SwNetflowMonSession", "SwNetflowMonitor", "SwNetflowRecordDef", "SwVirtL3Intf" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, LocaleMeta, NameMeta, NetflowActiveTimeoutMeta, NetflowInactiveTimeoutMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta }
                            );

        /// <summary>
        /// The same single privilege given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "read-only"};
        #endregion Constants

        #region Meta Methods

        /// <summary>
        /// Method to add a child MO to this Mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException when the object's runtime type does
            // not derive from UcsBase, and nothing is added.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// The default element name matches the XML name registered in Meta, "swEthLanFlowMon".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "swEthLanFlowMon", option);
        }

        /// <summary>
        /// The caller picks the element name. The attribute set and dirty rules stay the same
        /// whatever name is used.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object whose IsDirty() is false writes no element at all, not an
            // empty element. Callers must not rely on an element appearing for every object.
            if (option == WriteXmlOption.Dirty && !(IsDirty()))
            {
                return;
            }
            // A null string field is written as an attribute with an empty value, not left out. A
            // freshly constructed object writing All emits every attribute.
            w.WriteStartElement(localName);
            // Writable and naming attributes follow one rule. Every option except Dirty writes
            // them unconditionally, and Dirty writes them only when their bit is set.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // This and every other All-only attribute is left out for Dirty and for any other
            // option besides All. These fields have no setter and are never sent as changes.
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("fsmDescr", fsmDescr);
            }
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("fsmPrev", fsmPrev);
            }
            if(option == WriteXmlOption.All )
            {
                // XmlConvert.ToString writes the number culture-invariantly, matching the
                // XmlConvert.ToByte used when loading.
                w.WriteAttributeString("fsmProgr", System.Xml.XmlConvert.ToString(fsmProgr));
            }
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
            }
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
            }
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
            }
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
            }
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("fsmStamp", fsmStamp);
            }
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("fsmStatus", fsmStatus);
            }
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("fsmTry", System.Xml.XmlConvert.ToString(fsmTry));
            }
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("locale", locale);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("netflowActiveTimeout", System.Xml.XmlConvert.ToString(netflowActiveTimeout));
            }
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("netflowInactiveTimeout", System.Xml.XmlConvert.ToString(netflowInactiveTimeout));
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SWITCHID) != 0)
            {
                w.WriteAttributeString("switchId", switchId);
            }
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("transport", transport);
            }
            if(option == WriteXmlOption.All )
            {
                w.WriteAttributeString("type", type);
            }
            // Bit 8 covers all extra properties together. One unknown attribute cannot be marked
            // dirty on its own.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (var prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // writing children
            base.childWriteXml(w, option);
            // The end tag comes after childWriteXml, so the children are nested inside this
            // element rather than written as its siblings.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute. Once the reader sits on an attribute
            // node, IsEmptyElement reports false even for an empty element such as
            // <swEthLanFlowMon/>.
            bool _isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Attributes are assigned straight to the fields, not through the setters. Loading
            // therefore never sets a dirty bit, and a Dirty write right after a load sends nothing
            // the load brought in.
            while (r.MoveToNextAttribute())
            {
                // A value that fails to convert lands in the catch, not in the field. "300" for
                // fsmProgr overflows a byte, and "abc" is not a number. Either way the text is
                // kept in xtraProperty under "FsmProgr", and the field keeps its earlier value.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                        childAction = r.Value;
                        break;
                        case "dn":
                        dn = r.Value;
                        break;
                        case "fsmDescr":
                        this.fsmDescr = r.Value;
                        break;
                        case "fsmPrev":
                        this.fsmPrev = r.Value;
                        break;
                        case "fsmProgr":
                        // XmlConvert parses with culture-invariant rules, so the result does not
                        // depend on the machine's regional settings. Anything outside 0 to 255
                        // throws and goes to xtraProperty through the catch.
                        this.fsmProgr = System.Xml.XmlConvert.ToByte(r.Value);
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
                        this.fsmTry = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                        case "locale":
                        this.locale = r.Value;
                        break;
                        case "name":
                        this.name = r.Value;
                        break;
                        case "netflowActiveTimeout":
                        // A negative value or one above 4294967295 makes ToUInt32 throw. The text
                        // then goes to xtraProperty, and the timeout stays at its earlier value.
                        this.netflowActiveTimeout = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "netflowInactiveTimeout":
                        this.netflowInactiveTimeout = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "rn":
                        rn = r.Value;
                        break;
                        case "sacl":
                        this.sacl = r.Value;
                        break;
                        case "status":
                        status = r.Value;
                        break;
                        case "switchId":
                        this.switchId = r.Value;
                        break;
                        case "transport":
                        this.transport = r.Value;
                        break;
                        case "type":
                        this.type = r.Value;
                        break;
                        default:
                        // Unknown attribute names are kept with their first letter upper-cased, so
                        // "fooBar" is stored as "FooBar". WriteXml lower-cases the first letter
                        // again, which restores "fooBar" on output.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception)
                {
                    // Unknown value found. Add it to Xtraproperties
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag. Reading on would consume the nodes
            // that follow it in the parent's content.
            if (_isEmpty) return;
            while (r.Read())
            {
                // Stopping at the first end tag works only if each child's LoadFromXml leaves the
                // reader on that child's own end tag. The end tag met here is then this element's
                // own.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    // The same handle passed to SetHandle is handed down, so every loaded child
                    // shares it.
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        #endregion Meta Methods

        public static string MakeRn()
        {
            // A brace added to this text would be read as a format item. Without matching
            // arguments, string.Format would then throw a FormatException.
            string mask = "ethlanflowmon";
            // string.Format with no arguments returns the text unchanged while it holds no braces.
            // The rn therefore has no variable part and takes no naming properties.
            return string.Format(mask);
        }
    }
}
