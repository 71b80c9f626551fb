/*
 * Holds one managed object's state, read from and written to an XML element named swEthLanBorder
 * whose relative name is border-eth. LoadFromXml copies known attributes into typed fields, keeps
 * unknown or unparseable ones in xtraProperty, and builds nested child objects recursively through
 * ClassFactory. WriteXml turns the fields back into attributes and then passes control to
 * childWriteXml for the children. Each of the three settable properties, along with the inherited
 * dn, rn, status and extra attributes, owns one bit in dirtyMask0, which WriteXml checks in Dirty
 * mode so that only changed values are sent. The static constructor builds the per-property
 * metadata and the class-wide Meta once, before any member is used.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    
    /// <summary>
    /// Fields fall into two groups. ChildAction, Name and SwitchId have setters that mark a dirty
    /// bit, so a Dirty write can send them back. Every other field has only a getter and gets its
    /// value in this class solely from LoadFromXml.
    /// </summary>
    public class SwEthLanBorder : FenvezoManagedObject
    {
        /// <summary>
        /// Visible only to subclasses and to code in the same assembly; its value reaches XML
        /// whenever the option is not Dirty, or under Dirty once bit 16 is set.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The bit is set before the value is stored and is ORed in, so earlier dirty bits
                // for other fields are kept.
                this.dirtyMask0 |= (uint)SwEthLanBorder.FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// Read-only: assigned in this class only by LoadFromXml, and written out by WriteXml only
        /// under the All option.
        /// </summary>
        public string DeployFlag
        {
            get
            {
                return this.deployFlag;
            }
        }
        
        /// <summary>
        /// Like the other Fsm* values, this has no entry in the static property metadata and
        /// reaches XML only when WriteXml runs with All.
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
        /// Parsed with XmlConvert.ToByte, so only 0 to 255 load. An attribute such as "300" fails
        /// to parse, leaves this field at its earlier value, and is kept in xtraProperty under
        /// FsmProgr instead.
        /// </summary>
        protected internal byte FsmProgr
        {
            get
            {
                return this.fsmProgr;
            }
        }
        
        /// <summary>
        /// Plain text as received; it may hold one of the FSM_RMT_INV_ERR_CODE_* strings or any
        /// other value, since loading does no check.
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
        /// Same byte parsing as FsmProgr: text outside 0 to 255 leaves the field unchanged and goes
        /// to xtraProperty as FsmTry.
        /// </summary>
        protected internal byte FsmTry
        {
            get
            {
                return this.fsmTry;
            }
        }
        
        /// <summary>
        /// Kept as raw text. The metadata pattern describes four, two and two digits, a T, then
        /// two-digit hours, minutes and seconds with an optional three-digit fraction, but
        /// LoadFromXml stores the attribute without checking it.
        /// </summary>
        public string LastVlanGrpComputeTime
        {
            get
            {
                return this.lastVlanGrpComputeTime;
            }
        }
        
        /// <summary>
        /// LocaleMeta describes a comma-separated list of names such as "server,chassis"; the
        /// string is stored here exactly as received.
        /// </summary>
        public string Locale
        {
            get
            {
                return this.locale;
            }
        }
        
        /// <summary>
        /// Setting this marks bit 32. NameMeta classes the property as create-only, and its pattern
        /// allows up to 16 characters from letters, digits, '-', '.', ':' and '_', so "lan-1" fits
        /// and a name with a space does not. This setter itself checks nothing.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Marked dirty even if the new value equals the old one, so a Dirty write then
                // includes name regardless.
                this.dirtyMask0 |= (uint)SwEthLanBorder.FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        /// <summary>
        /// NumVlanLimitMeta lists two values, matching NUM_VLAN_LIMIT_OK and
        /// NUM_VLAN_LIMIT_EXCEEDED.
        /// </summary>
        public string NumVlanLimit
        {
            get
            {
                return this.numVlanLimit;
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
        /// Setting this marks bit 64. SwitchIdMeta lists A, B and NONE, matching the SWITCH_ID_*
        /// constants, but any string is accepted here.
        /// </summary>
        public string SwitchId
        {
            get
            {
                return this.switchId;
            }
            set
            {
                this.dirtyMask0 |= (uint)SwEthLanBorder.FLD_MASK0_SWITCHID;
                this.switchId = value;
            }
        }
        
        public string Transport
        {
            get
            {
                return this.transport;
            }
        }
        
        public string Type
        {
            get
            {
                return this.type;
            }
        }
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so 0 to 65535 load. UdldMsgIntervalMeta gives the range
        /// 7-90, which nothing in this class enforces.
        /// </summary>
        public ushort UdldMsgInterval
        {
            get
            {
                return this.udldMsgInterval;
            }
        }
        
        /// <summary>
        /// UdldRecoveryActionMeta lists "none" and "reset", matching the UDLD_RECOVERY_ACTION_*
        /// constants.
        /// </summary>
        public string UdldRecoveryAction
        {
            get
            {
                return this.udldRecoveryAction;
            }
        }

        /// <summary>
        /// Holds the same single entry as the privilege array passed to Meta in the static
        /// constructor. The two are separate array instances, so changing one leaves the other
        /// unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "read-only"};
        /// <summary>
        /// Each of these is assigned exactly once, in the static constructor. Meta gathers all
        /// fourteen property entries; childAction and the Fsm* fields have none.
        /// </summary>
        public static readonly UcsPropertyMeta DeployFlagMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LastVlanGrpComputeTimeMeta;
        public static readonly UcsPropertyMeta LocaleMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta NumVlanLimitMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        public static readonly UcsPropertyMeta TransportMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsPropertyMeta UdldMsgIntervalMeta;
        public static readonly UcsPropertyMeta UdldRecoveryActionMeta;
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Backing storage for the properties above. dn, rn, status, dirtyMask0, xtraProperty and
        /// child come from the base class.
        /// </summary>
        private string childAction;
        private string deployFlag;
        private string fsmDescr;
        private string fsmFlags;
        private string fsmPrev;
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string lastVlanGrpComputeTime;
        private string locale;
        private string name;
        private string numVlanLimit;
        private string sacl;
        private string switchId;
        private string transport;
        private string type;
        private ushort udldMsgInterval;
        private string udldRecoveryAction;
        
        /// <summary>
        /// Named values for comparison with FsmPrev; FSM_STATUS_* further down repeats the same six
        /// strings.
        /// </summary>
        public const string FSM_PREV_DEPLOY_BEGIN = "DeployBegin";
        
        public const string FSM_PREV_DEPLOY_FAIL = "DeployFail";
        
        public const string FSM_PREV_DEPLOY_SUCCESS = "DeploySuccess";
        
        public const string FSM_PREV_DEPLOY_UPDATE_CONNECTIVITY = "DeployUpdateConnectivity";
        
        public const string FSM_PREV_DEPLOY_UPDATE_VLAN_GROUPS = "DeployUpdateVlanGroups";
        
        public const string FSM_PREV_NOP = "nop";

        /// <summary>
        /// Named values for comparison with FsmRmtInvErrCode. LoadFromXml stores whatever string
        /// arrives, so a code outside this list is kept unchanged rather than rejected.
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
        /// Named value for FsmRmtInvErrCode when no code applies.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        
        /// <summary>
        /// Named value for comparison with FsmStamp.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        
        /// <summary>
        /// Same six strings as the FSM_PREV_* set, here for comparison with FsmStatus.
        /// </summary>
        public const string FSM_STATUS_DEPLOY_BEGIN = "DeployBegin";
        
        public const string FSM_STATUS_DEPLOY_FAIL = "DeployFail";
        
        public const string FSM_STATUS_DEPLOY_SUCCESS = "DeploySuccess";
        
        public const string FSM_STATUS_DEPLOY_UPDATE_CONNECTIVITY = "DeployUpdateConnectivity";
        
        public const string FSM_STATUS_DEPLOY_UPDATE_VLAN_GROUPS = "DeployUpdateVlanGroups";
        
        public const string FSM_STATUS_NOP = "nop";
        
        /// <summary>
        /// The two values NumVlanLimitMeta lists for numVlanLimit.
        /// </summary>
        public const string NUM_VLAN_LIMIT_EXCEEDED = "exceeded";
        
        public const string NUM_VLAN_LIMIT_OK = "ok";
        
        /// <summary>
        /// The three values SwitchIdMeta lists for switchId.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        
        public const string SWITCH_ID_B = "B";
        
        public const string SWITCH_ID_NONE = "NONE";
        
        public const string UDLD_RECOVERY_ACTION_NONE = "none";
        
        public const string UDLD_RECOVERY_ACTION_RESET = "reset";
        
        /// <summary>
        /// WriteXml uses bits 1, 2, 4 and 8 as literals for dn, rn, status and the extra
        /// attributes, so this class's own bits start at 16.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16U;
        
        private const uint FLD_MASK0_NAME = 32U;
        
        private const uint FLD_MASK0_SWITCHID = 64U;
        
        /// <summary>
        /// The union of all seven bits: 1+2+4+8+16+32+64 = 127, covering dn, rn, status, the
        /// extras, childAction, name and switchId.
        /// </summary>
        private const uint FLD_MASK0 = 127U;
        
        /// <summary>
        /// Sets every bit at once. A following Dirty write then emits all seven mask-backed groups,
        /// while the read-only fields still appear only under All.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = SwEthLanBorder.FLD_MASK0;
        }
        
        /// <summary>
        /// Casts to UcsBase before adding, so passing a ManagedObject that is not a UcsBase throws
        /// InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses the fixed element name swEthLanBorder, which is also the XML name given to Meta;
        /// the overload below takes any element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "swEthLanBorder", option);
        }
        
        /// <summary>
        /// Three modes decide each attribute. All writes everything. Dirty writes only attributes
        /// whose dirtyMask0 bit is set. Any other option writes the mask-backed attributes
        /// (childAction, dn, name, rn, status, switchId and extras) unconditionally and skips the
        /// read-only ones. Attributes come out in alphabetical order of XML name, followed by the
        /// extras and then the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that IsDirty reports as clean writes nothing at all: no
            // element, no attributes and no children.
            if ((option == WriteXmlOption.Dirty) 
                        && (IsDirty() == false))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Worked case: if dirtyMask0 was 0 and only Name was then set, it holds 32. A Dirty
            // write then emits just name among the attributes, inside one swEthLanBorder element.
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & SwEthLanBorder.FLD_MASK0_CHILDACTION) > 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Read-only fields need the All option exactly; Dirty and every other option leave
            // them out.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("deployFlag", this.deployFlag);
            }
            // The dn bit is the literal 1 rather than a named constant. rn (2), status (4) and the
            // extras (8) below follow the same pattern.
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1U) > 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmFlags", this.fsmFlags);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if ((option == WriteXmlOption.All))
            {
                // XmlConvert.ToString produces culture-invariant decimal text, the same form
                // XmlConvert.ToByte reads back in LoadFromXml.
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lastVlanGrpComputeTime", this.lastVlanGrpComputeTime);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("locale", this.locale);
            }
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & SwEthLanBorder.FLD_MASK0_NAME) > 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("numVlanLimit", this.numVlanLimit);
            }
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2U) > 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // status is ReadWrite in StatusMeta and is one of the mask-backed attributes, although
            // this class has no setter for it.
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4U) > 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & SwEthLanBorder.FLD_MASK0_SWITCHID) > 0))
            {
                w.WriteAttributeString("switchId", this.switchId);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("transport", this.transport);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("type", this.type);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("udldMsgInterval", XmlConvert.ToString(this.udldMsgInterval));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("udldRecoveryAction", this.udldRecoveryAction);
            }
            // The extras share one bit, so in Dirty mode they are written all together or not at
            // all.
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8U) > 0))
            {
                foreach (string k in this.xtraProperty.Keys)
                {
                    // LoadFromXml stored each extra with its first letter upper-cased. Lowering it
                    // here restores names that arrived in lower camel case, so extraAttr is kept
                    // as ExtraAttr and written back as extraAttr.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(k), this.xtraProperty[k]);
                }
            }
            // Children are written inside this element, after all of its attributes. An XmlWriter
            // cannot add attributes once child content has started, so this order is required.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Returns the same relative name that is passed to Meta. Because `new` hides the base
        /// member rather than overriding it, the result depends on which class the call names.
        /// </summary>
        public new static string MakeRn()
        {
            return "border-eth";
        }
        
        /// <summary>
        /// Expects the reader positioned on the start element of this object. It first walks all
        /// attributes. Unless the element is empty, it then reads child elements up to the matching
        /// end tag, building each child by name and loading it recursively with the same handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element. Once
            // MoveToNextAttribute moves onto an attribute it reports false, and an empty element
            // would then enter the child loop and read past its own end.
            bool mit = r.IsEmptyElement;
            // The handle is stored before any child loads; each child below receives the same
            // handle.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names go to their typed fields. Any other name goes to
                    // xtraProperty with its first character upper-cased, and WriteXml later writes
                    // it back.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "deployFlag":
                            this.deployFlag = r.Value;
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
                            // ToByte throws on text such as "abc" or "256". The catch below then
                            // keeps the raw text in xtraProperty under FsmProgr, and this field
                            // keeps its earlier value.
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
                        case "lastVlanGrpComputeTime":
                            this.lastVlanGrpComputeTime = r.Value;
                            break;
                        case "locale":
                            this.locale = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "numVlanLimit":
                            this.numVlanLimit = r.Value;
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
                        case "switchId":
                            this.switchId = r.Value;
                            break;
                        case "transport":
                            this.transport = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "udldMsgInterval":
                            // Accepts 0 to 65535 here; the 7-90 range in UdldMsgIntervalMeta is
                            // not applied.
                            this.udldMsgInterval = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "udldRecoveryAction":
                            this.udldRecoveryAction = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception )
                {
                    // A parse failure in the switch is absorbed here, so one malformed numeric
                    // attribute does not stop the remaining attributes from loading.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An element written as a single self-closing tag has no content and no end tag, so
            // reading further would consume the parent's nodes.
            if (mit)
            {
                return;
            }
            // Text, whitespace and other node kinds are skipped; only elements become children.
            while (r.Read())
            {
                // Each child's LoadFromXml must read through that child's own end tag, so that the
                // first EndElement met at this level is this object's.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The element name picks the class to build, without consulting Meta's list of
                    // allowed children. The child is added before it loads, so it stays in the
                    // list even if loading throws partway.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Runs once, before the first use of the class. The property entries are built before Meta
        /// because Meta's array takes their values at that moment; in the reverse order it would
        /// hold nulls.
        /// </summary>
        static SwEthLanBorder()
        {
            // Every string property here carries the range "0-4294967295"; only
            // UdldMsgIntervalMeta has a narrower one, 7-90.
            DeployFlagMeta = new UcsPropertyMeta("DeployFlag", "deployFlag", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Dn and Rn are the only entries given 0U and 256U in these two positions; all the
            // others pass null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            LastVlanGrpComputeTimeMeta = new UcsPropertyMeta("LastVlanGrpComputeTime", "lastVlanGrpComputeTime", typeof(string), _VersionMeta.Version226a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // The pattern allows up to five comma-terminated names followed by at most one more,
            // so up to six items such as "server,chassis".
            LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // CreateOnly, unlike the ReadWrite SwitchId and Status; the setter for Name still
            // marks it dirty at any time.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            NumVlanLimitMeta = new UcsPropertyMeta("NumVlanLimit", "numVlanLimit", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "exceeded", 
                            "ok"}, new string[] {
                            "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // The pattern allows up to five comma-separated items from none, del, mod, addchild
            // and cascade, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // ReadWrite; its pattern allows up to four comma-separated items from removed,
            // created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // The enumerated values here match SWITCH_ID_A, SWITCH_ID_B and SWITCH_ID_NONE.
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "A", 
                            "B", 
                            "NONE"}, new string[] {
                            "0-4294967295"});
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // The only numeric property with metadata. Its type is ushort, matching the ToUInt16
            // parsing in LoadFromXml.
            UdldMsgIntervalMeta = new UcsPropertyMeta("UdldMsgInterval", "udldMsgInterval", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "7-90"});
            UdldRecoveryActionMeta = new UcsPropertyMeta("UdldRecoveryAction", "udldRecoveryAction", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "none", 
                            "reset"}, new string[] {
                            "0-4294967295"});
            // Ties together the class name, the element name WriteXml uses and the relative name
            // MakeRn returns. It lists the eleven child class names this object may contain,
            // repeats the read-only privilege from AccessPrivilege, and includes all fourteen
            // property entries.
            Meta = new UcsMoMeta("SwEthLanBorder", "swEthLanBorder", "border-eth", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWriteDelete, new string[] {
                        "EventInst", 
                        "FaultInst", 
                        "SwEthEstcEp", 
                        "SwEthEstcPc", 
                        "SwEthLanBorderFsm", 
                        "SwEthLanBorderFsmTask", 
                        "SwEthLanEp", 
                        "SwEthLanPc", 
                        "SwSubGroup", 
                        "SwVlan", 
                        "SwVlanGroup"}, new string[] {
                        "read-only"}, new UcsPropertyMeta[] {
                        DeployFlagMeta, 
                        DnMeta, 
                        LastVlanGrpComputeTimeMeta, 
                        LocaleMeta, 
                        NameMeta, 
                        NumVlanLimitMeta, 
                        RnMeta, 
                        SaclMeta, 
                        StatusMeta, 
                        SwitchIdMeta, 
                        TransportMeta, 
                        TypeMeta, 
                        UdldMsgIntervalMeta, 
                        UdldRecoveryActionMeta});
        }
    }
}
