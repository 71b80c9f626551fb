/*
 * Represents a switch utility domain as a set of string and byte attributes that round-trip
 * through XML. LoadFromXml fills the fields from an element's attributes, puts unknown or
 * unparseable attributes into xtraProperty, and builds child objects through ClassFactory.
 * WriteXml writes these back; under WriteXmlOption.Dirty it writes only the attributes whose bit
 * is set in dirtyMask0. The three settable properties and MarkDirty are the only members here that
 * set those bits, so a caller edits through the setters and then writes with the Dirty option to
 * send just the changed attributes. The static constructor builds the property and class metadata
 * once, before the type is first used.
 */
using Calranex.Ucs.Core;
using System.Xml;
namespace Calranex.Fenvezo
{
    using System;

    /// <summary>
    /// Besides its own fields, the class reads and writes dn, rn, status, dirtyMask0, xtraProperty
    /// and child, which it uses but does not declare, so they come from the base class chain.
    /// </summary>
    public class SwUtilityDomain : FenvezoManagedObject
    {
        /// <summary>
        /// The five FSM_PREV_* strings are identical to the five FSM_STATUS_* strings below.
        /// Nothing in this class reads any of these constants, so any use of them is by callers,
        /// for example comparing against FsmPrev or FsmStatus.
        /// </summary>
        public const string FSM_PREV_DEPLOY_BEGIN = "DeployBegin";
        
        public const string FSM_PREV_DEPLOY_FAIL = "DeployFail";
        
        public const string FSM_PREV_DEPLOY_SUCCESS = "DeploySuccess";
        
        public const string FSM_PREV_DEPLOY_UPDATE_CONNECTIVITY = "DeployUpdateConnectivity";
        
        public const string FSM_PREV_NOP = "nop";
        
        /// <summary>
        /// The error-code strings mix upper and lower case, as in ERR-DNLD-no-file beside
        /// ERR-aaa-config-modify-error, so a case-sensitive comparison against FsmRmtInvErrCode
        /// needs the exact spelling given here.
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
        /// Error-code value meaning no error code, next to the ERR-* values above.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";

        /// <summary>
        /// Only value this class names for the string loaded into FsmStamp.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";

        public const string FSM_STATUS_DEPLOY_BEGIN = "DeployBegin";

        public const string FSM_STATUS_DEPLOY_FAIL = "DeployFail";

        public const string FSM_STATUS_DEPLOY_SUCCESS = "DeploySuccess";

        public const string FSM_STATUS_DEPLOY_UPDATE_CONNECTIVITY = "DeployUpdateConnectivity";

        public const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// These three strings are exactly the allowed values listed for SwitchIdMeta in the static
        /// constructor.
        /// </summary>
        public const string SWITCH_ID_A = "A";

        public const string SWITCH_ID_B = "B";

        public const string SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 are tested in WriteXml as bare literals: 0x01 for dn, 0x02 for
        /// rn, 0x04 for status and 0x08 for the extra properties. The named masks therefore start
        /// at bit 4.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = ((uint)1 << 4);

        private const uint FLD_MASK0_NAME = ((uint)1 << 5);
        
        private const uint FLD_MASK0_SWITCHID = ((uint)1 << 6);
        
        /// <summary>
        /// Combines to 0x10 | 0x0F | 0x20 | 0x40 = 0x7F, all seven bits in use. A new writable
        /// property needs its own bit here, a setter that sets it, and a matching test in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = (FLD_MASK0_CHILDACTION | 0x0F | FLD_MASK0_NAME | FLD_MASK0_SWITCHID);

        /// <summary>
        /// Each metadata field is assigned once in the static constructor and is readonly
        /// afterwards.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta LocaleMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta SwitchIdMeta;

        public static readonly UcsPropertyMeta TransportMeta;

        public static readonly UcsPropertyMeta TypeMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Holds the same single privilege string that the static constructor passes to Meta.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2105:ArrayFieldsShouldNotBeReadOnly")]
        public static string[] AccessPrivilege = new string[] {
            "read-only"};
        
        /// <summary>
        /// Assigned by the ChildAction setter, which also sets its dirty bit, and by LoadFromXml,
        /// which does not.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// The fsm* fields have getters only. LoadFromXml is the only code here that assigns them,
        /// and WriteXml emits them only under WriteXmlOption.Normal.
        /// </summary>
        private string fsmDescr;
        
        private string fsmPrev;
        
        /// <summary>
        /// A byte, so only 0 to 255 can be held. LoadFromXml parses it with XmlConvert.ToByte.
        /// </summary>
        private byte fsmProgr;
        
        private string fsmRmtInvErrCode;
        
        private string fsmRmtInvErrDescr;
        
        private string fsmRmtInvRslt;
        
        private string fsmStageDescr;
        
        private string fsmStamp;
        
        private string fsmStatus;
        
        /// <summary>
        /// Also a byte limited to 0 to 255, parsed and written the same way as fsmProgr.
        /// </summary>
        private byte fsmTry;
        
        /// <summary>
        /// locale, sacl, transport and type have no setter or dirty bit, so only LoadFromXml
        /// changes them.
        /// </summary>
        private string locale;
        
        private string name;
        
        private string sacl;
        
        private string switchId;
        
        private string transport;
        
        private string type;

        #region "Methods"

        /// <summary>
        /// Replaces the mask instead of OR-ing into it, setting all seven bits. The next Dirty
        /// write then emits childAction, dn, name, rn, status, switchId and the extra properties,
        /// but still not the fsm*, locale, sacl, transport or type attributes, which are written
        /// only under Normal.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// Reachable from derived classes and the same assembly only, unlike the public Name and
        /// SwitchId.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Setting this bit is what makes a Dirty write include childAction. LoadFromXml
                // assigns the field directly and so leaves it out of such a write.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// FsmDescr and the other Fsm* properties expose values received through LoadFromXml. None
        /// has a setter or a dirty bit.
        /// </summary>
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
        
        /// <summary>
        /// Returns the byte as parsed; it stays 0 when the attribute was absent or failed to parse.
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
        
        protected internal byte FsmTry
        {
            get
            {
                return this.fsmTry;
            }
        }

        /// <summary>
        /// Public but read-only. Its value matches LocaleMeta's comma-separated pattern only if the
        /// received XML did.
        /// </summary>
        public string Locale
        {
            get
            {
                return this.locale;
            }
        }
        
        /// <summary>
        /// The setter does no checking against NameMeta, whose pattern allows up to 16 characters
        /// from letters, digits, '-', '.', ':' and '_'. Any string, or null, is stored and flagged
        /// with bit 0x20.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Sets bit 5 (0x20) so that a Dirty write emits the name attribute.
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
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
        /// The setter does not restrict the value to SWITCH_ID_A, SWITCH_ID_B or SWITCH_ID_NONE;
        /// whatever is assigned is flagged with bit 0x40 and written as given.
        /// </summary>
        public string SwitchId
        {
            get
            {
                return this.switchId;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_SWITCHID;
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

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default, null for strings and 0 for bytes, until a setter or
        /// LoadFromXml assigns it.
        /// </summary>
        public SwUtilityDomain()
        {
        }

        #endregion

        #region "Methods"

        /// <exception cref="System.InvalidCastException"/>
        public void
        AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase. The child is appended
            // without any check against Meta's list of contained classes.
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Uses "swUtilityDomain" as the element name, the same XML name that the static
            // constructor registers in Meta.
            WriteXml(w, "swUtilityDomain", option);
        }

        /// <summary>
        /// Writes one element with attributes chosen by option, then the children. Normal writes
        /// every attribute. Dirty writes only attributes whose bit is set. Any other option value
        /// writes the dirty-gated attributes unconditionally but skips the Normal-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // With the Dirty option and nothing reported dirty, the method returns before
            // WriteStartElement, so no element appears at all, not even an empty one.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }

            // All attributes must be written between this call and any child content, because an
            // XmlWriter rejects attributes once element content has started. This is why
            // childWriteXml comes last.
            w.WriteStartElement(localName);
            // For example, if dirtyMask0 is 0x60 (name and switchId set), a Dirty write emits only
            // the name and switchId attributes, followed by whatever childWriteXml writes.
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Bit 0x01 gates dn. No member of this class sets it except MarkDirty.
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x01)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only attributes like this one have no dirty bit, so they appear only in a full
            // Normal write.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert.ToString writes the byte as invariant-culture decimal, so 42 becomes
                // "42". This matches the XmlConvert.ToByte parse in LoadFromXml.
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("locale", this.locale);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_NAME)))
            {
                w.WriteAttributeString("name", this.name);
            }
            // Bit 0x02 gates rn. As with dn, only MarkDirty sets it in this class.
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x02)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // Bit 0x04 gates status, the only base attribute whose metadata is ReadWrite.
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x04)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_SWITCHID)))
            {
                w.WriteAttributeString("switchId", this.switchId);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("transport", this.transport);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("type", this.type);
            }
            // Bit 0x08 gates the whole set of extra properties together; there is no per-key
            // tracking.
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x08)))
            {
                foreach (string s in this.xtraProperty.Keys)
                {
                    // Keys were stored through CoreUtils.FirstCharUpper when loaded and are
                    // written back through CoreUtils.FirstCharLower, so an unrecognized attribute
                    // such as fooBar, kept as FooBar, is emitted under its original spelling.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(s), this.xtraProperty[s]);
                }
            }
            // Called after all attributes and before WriteEndElement, so the children are written
            // nested inside this element. The same option is passed on to them.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes from the element the reader is on, then child elements if it has any.
        /// Loaded values do not touch dirtyMask0, so they are not marked as changed.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to attributes, because XmlReader.IsEmptyElement is meaningful
            // only while the reader is positioned on the element node itself.
            bool hasChildren = !r.IsEmptyElement;
            // The handle is set before anything else and is also passed to each child's
            // LoadFromXml below, so the whole subtree shares it.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names match exactly and case-sensitively. An attribute spelled Name or
                    // SwitchID falls to the default branch and becomes an extra property.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fsmDescr":
                            this.fsmDescr = r.Value;
                            break;
                        case "fsmPrev":
                            this.fsmPrev = r.Value;
                            break;
                        case "fsmProgr":
                            // XmlConvert.ToByte throws for text like "abc" or out-of-range values
                            // like "256" or "-1". Control then goes to the catch below, and
                            // fsmProgr keeps its previous value.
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
                        case "locale":
                            this.locale = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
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
                        // Unknown attributes are kept rather than dropped, so WriteXml can emit
                        // them again.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that fails to parse is kept as an extra property under the
                    // capitalized attribute name. For example, fsmTry="300" is stored as key
                    // FsmTry with value "300", and fsmTry stays unchanged.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // For an empty element there is nothing more to read. The reader is left on the last
            // attribute, and the caller's next Read moves past the element.
            if (!hasChildren)
                return;

            // Read first leaves the attribute nodes and then walks this element's content. Text,
            // whitespace and comment nodes match neither branch and are skipped.
            while (r.Read())
            {
                // This works because each child's LoadFromXml must leave the reader on that
                // child's own end tag, or on its last attribute for an empty child. The first
                // EndElement seen here is then this element's closing tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child object is chosen by its element name and added to the child list
                    // before it loads, so it is in the list even if its own load throws partway.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Always returns the fixed "utility-eth", the same relative name that the static
        /// constructor passes to Meta, independent of any instance state.
        /// </summary>
        public static string MakeRn()
        {
            return "utility-eth";
        }

        #endregion

        #region MetaData creation
        
        /// <summary>
        /// Runs once, before the first access to the type, so every metadata field is set before
        /// any instance or static member is used.
        /// </summary>
        static SwUtilityDomain()
        {
            // Dn and Rn pass the numeric pair 0 and 256 and no pattern, while the patterned string
            // properties pass null for that pair.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            // The pattern accepts a comma-separated list: "server,chassis" matches as two listed
            // values. Both groups are optional, so the pattern as written also matches an empty
            // string.
            LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // NameMeta is the only CreateOnly property. Its pattern accepts "fi-A_1" but not "my
            // domain" because of the space, and it caps the length at 16 characters.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            // Sacl is registered with Version302a, while every other property here uses
            // Version101e.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // Status is ReadWrite in its metadata, yet this class offers no setter for it; only
            // LoadFromXml assigns it here.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // SwitchId has no pattern and is limited instead to the listed values "A", "B" and
            // "NONE", the same strings as the SWITCH_ID_* constants.
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"A", "B", "NONE"}, new string[] { "0-4294967295" });
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // Ties the class name, XML element name "swUtilityDomain" and relative name
            // "utility-eth" to the five child class names, the "read-only" privilege and all nine
            // property metas. The property array is built from the fields assigned just above, so
            // those assignments must stay before this line.
            Meta = new UcsMoMeta("SwUtilityDomain", "swUtilityDomain", "utility-eth", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput, new string[] { "EventInst", "FaultInst", "SwUlan", "SwUtilityDomainFsm", "SwUtilityDomainFsmTask" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, LocaleMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta });
        }
        
        #endregion
    }
}
