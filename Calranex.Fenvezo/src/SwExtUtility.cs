/*
 * Models one managed object that is read from and written to XML elements tagged swExtUtility.
 * LoadFromXml copies each known attribute into a private field, keeps unknown or unparsable ones
 * in the inherited xtraProperty map, and recursively loads nested elements as children through
 * ClassFactory. WriteXml does the reverse, and bits in the inherited dirtyMask0 decide which
 * attributes a Dirty write emits. In this class only the ChildAction and SwitchId setters and
 * MarkDirty raise those bits, because loading assigns fields directly. The static constructor
 * builds property and class metadata for six properties once, before the type is first used.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    public class SwExtUtility : FenvezoManagedObject {
        
        /// <summary>
        /// Values the confMode attribute can take. The same four strings are repeated as literals
        /// in the static constructor's confModeNames, so editing a constant here does not change
        /// ConfModeMeta.
        /// </summary>
        public const string CONF_MODE_FAILED = "failed";
        
        public const string CONF_MODE_IN_PROGRESS = "in-progress";
        
        public const string CONF_MODE_NONE = "none";
        
        public const string CONF_MODE_VERIFYING = "verifying";
        
        /// <summary>
        /// Stage names for the fsmPrev attribute. The FSM_STATUS_ constants below hold the
        /// identical set of strings, so a previous stage and a current status can be compared by
        /// plain string equality.
        /// </summary>
        public const string FSM_PREV_CONF_PORT_BREAKOUT_BEGIN = "ConfPortBreakoutBegin";
        
        public const string FSM_PREV_CONF_PORT_BREAKOUT_CONFIG_SW_A = "ConfPortBreakoutConfigSwA";
        
        public const string FSM_PREV_CONF_PORT_BREAKOUT_CONFIG_SW_B = "ConfPortBreakoutConfigSwB";
        
        public const string FSM_PREV_CONF_PORT_BREAKOUT_FAIL = "ConfPortBreakoutFail";
        
        public const string FSM_PREV_CONF_PORT_BREAKOUT_PORT_INVENTORY_SW_A = "ConfPortBreakoutPortInventorySwA";
        
        public const string FSM_PREV_CONF_PORT_BREAKOUT_PORT_INVENTORY_SW_B = "ConfPortBreakoutPortInventorySwB";
        
        public const string FSM_PREV_CONF_PORT_BREAKOUT_SUCCESS = "ConfPortBreakoutSuccess";
        
        public const string FSM_PREV_CONF_PORT_BREAKOUT_VERIFY_BREAKOUT_CONFIG = "ConfPortBreakoutVerifyBreakoutConfig";
        
        public const string FSM_PREV_NOP = "nop";
        
        /// <summary>
        /// Codes the fsmRmtInvErrCode attribute can hold. LoadFromXml stores whatever string
        /// arrives without checking it against this list, so these constants serve only for
        /// comparison.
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
        /// Shares the value "none" with CONF_MODE_NONE, so the string alone does not tell which
        /// attribute it came from.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        
        public const string FSM_STAMP_NEVER = "never";
        
        public const string FSM_STATUS_CONF_PORT_BREAKOUT_BEGIN = "ConfPortBreakoutBegin";
        
        public const string FSM_STATUS_CONF_PORT_BREAKOUT_CONFIG_SW_A = "ConfPortBreakoutConfigSwA";
        
        public const string FSM_STATUS_CONF_PORT_BREAKOUT_CONFIG_SW_B = "ConfPortBreakoutConfigSwB";
        
        public const string FSM_STATUS_CONF_PORT_BREAKOUT_FAIL = "ConfPortBreakoutFail";
        
        public const string FSM_STATUS_CONF_PORT_BREAKOUT_PORT_INVENTORY_SW_A = "ConfPortBreakoutPortInventorySwA";
        
        public const string FSM_STATUS_CONF_PORT_BREAKOUT_PORT_INVENTORY_SW_B = "ConfPortBreakoutPortInventorySwB";
        
        public const string FSM_STATUS_CONF_PORT_BREAKOUT_SUCCESS = "ConfPortBreakoutSuccess";
        
        public const string FSM_STATUS_CONF_PORT_BREAKOUT_VERIFY_BREAKOUT_CONFIG = "ConfPortBreakoutVerifyBreakoutConfig";
        
        public const string FSM_STATUS_NOP = "nop";
        
        /// <summary>
        /// Values the switchId attribute can take, repeated as literals in switchIdNames in the
        /// static constructor. The SwitchId setter accepts any string and does not check it against
        /// these values.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        
        public const string SWITCH_ID_B = "B";
        
        public const string SWITCH_ID_NONE = "NONE";
        
        /// <summary>
        /// Dirty-mask bits. WriteXml tests bit 16 for childAction and bit 32 for switchId. The bits
        /// 1, 2, 4 and 8 that it uses for dn, rn, status and extra properties appear there only as
        /// literals.
        /// </summary>
        private const uint FidChildAction = 16;
        
        private const uint FidSwitchId = 32;
        
        /// <summary>
        /// All six dirty bits together: 1 + 2 + 4 + 8 + 16 + 32 = 63, so MarkDirty makes a Dirty
        /// write emit every tracked attribute.
        /// </summary>
        private const uint FldMask0 = 63;
        
        /// <summary>
        /// Per-property metadata built once in the static constructor. Meta lists exactly these
        /// six, so childAction and the fsm attributes have no property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta ConfModeMeta;

        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
    
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta SwitchIdMeta;
        
        /// <summary>
        /// Class-level metadata that ties together the xml tag, the rn base "ext", the allowed
        /// parent classes, the access privilege and the six property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Backing fields that LoadFromXml fills from attributes of the same name. Apart from
        /// childAction and switchId they have no setter, so in this class only loading changes
        /// them.
        /// </summary>
        private string childAction;
        
        private string confMode;
        
        private string fsmDescr;
        
        private string fsmPrev;
        
        /// <summary>
        /// A byte, so LoadFromXml accepts only 0 to 255. A value such as "300" makes
        /// XmlConvert.ToByte throw, and the attribute lands in xtraProperty instead, leaving this
        /// field at its prior value.
        /// </summary>
        private byte fsmProgr;
        
        private string fsmRmtInvErrCode;
        
        private string fsmRmtInvErrDescr;
        
        private string fsmRmtInvRslt;
        
        private string fsmStageDescr;
        
        private string fsmStamp;
        
        private string fsmStatus;
        
        /// <summary>
        /// Follows the same byte parsing rule as fsmProgr.
        /// </summary>
        private byte fsmTry;
        
        private string sacl;
        
        private string switchId;
        
        /// <summary>
        /// Runs once before the type is first used and fills every static meta field. Meta is built
        /// last because it takes the six property metas, which must already exist at that point.
        /// </summary>
        static SwExtUtility() {
            // Used only for ConfModeMeta. confMode is read-only, so it is not dirty-tracked, and
            // WriteXml emits it only under WriteXmlOption.All.
            UcsPropertyMeta.AccessType accessType11e = UcsPropertyMeta.AccessType.ReadOnly;
            string[] confModeNames = new string[] {
                    "failed",
                    "in-progress",
                    "none",
                    "verifying"};
            // Passes no bounds and no pattern (the three nulls), and takes its value set from
            // confModeNames. Every property built in this constructor gets the same single range
            // string.
            ConfModeMeta = new UcsPropertyMeta("ConfMode", "confMode", typeof(string), _VersionMeta.Version311e, accessType11e, null, null, null, confModeNames, new string[] {
                        "0-4294967295"});
            // Dn and Rn pass 0 and 256 as their two bound arguments and no pattern. ConfMode and
            // SwitchId pass null for both bounds.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                        "0-4294967295"});
            // The pattern admits up to four flags, each followed by a comma, then at most one
            // more, drawn from none, del, mod, addchild and cascade. For example, "del,mod"
            // matches as "del," plus "mod", and the empty string also matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // Has the same shape as the Sacl pattern but with removed, created, modified and
            // deleted, allowing up to three comma-terminated items before the optional last one.
            // Like SwitchId it gets Implicit access, and both are attributes a Dirty write emits
            // when their bit is set.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Implicit, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            UcsPropertyMeta.AccessType accessType29e = UcsPropertyMeta.AccessType.Implicit;
            string[] switchIdNames = new string[] {
                    "A",
                    "B",
                    "NONE"};
            // Enumerated by switchIdNames, with no bounds and no pattern. It is the only property
            // in Meta that has a public setter.
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version311e, accessType29e, null, null, null, switchIdNames, new string[] {
                        "0-4294967295"});
            string classId = "SwExtUtility";
            string xmlTag = "swExtUtility";
            // The same "ext" that MakeRn returns.
            string rnBase = "ext";
            UcsMoMeta.AccessType implicitAccessType = UcsMoMeta.AccessType.ReadOnly;
            // Class ids under which an element of this class may appear as a child.
            string[] parentMoList = new string[] {
                    "EventInst",
                    "FaultInst",
                    "SwExtUtilityFsm",
                    "SwExtUtilityFsmTask",
                    "SwPortBreakout"};
            // The same single privilege as the public AccessPrivilege array, held in a separate
            // array instance.
            string[] accessPrivileges = new string[] {
                    "read-only"};
            // Meta is created with ReadOnly class access. The property array order matches the
            // order of the meta fields declared above.
            Meta = new UcsMoMeta(classId, xmlTag, rnBase, _VersionMeta.Version311e, implicitAccessType, parentMoList, accessPrivileges, new UcsPropertyMeta[] {
                        ConfModeMeta,
                        DnMeta,
                        RnMeta,
                        SaclMeta,
                        StatusMeta,
                        SwitchIdMeta});
        }
        
        /// <summary>
        /// Assigns all six bits rather than ORing them in. After this, a Dirty write emits
        /// childAction, dn, rn, status, switchId and the extra properties regardless of the earlier
        /// mask.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = SwExtUtility.FldMask0;
        }
        
        /// <summary>
        /// The setter records bit 16 before storing the value, so a later Dirty write includes
        /// childAction. LoadFromXml bypasses this by assigning the field directly.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | SwExtUtility.FidChildAction);
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// Read-only here. The value is filled only by LoadFromXml and written only under
        /// WriteXmlOption.All.
        /// </summary>
        public string ConfMode {
            get {
                return this.confMode;
            }
        }
        
        /// <summary>
        /// This and the other fsm getters below only expose loaded values. None of these attributes
        /// is in Meta, and WriteXml writes them only under WriteXmlOption.All.
        /// </summary>
        protected internal string FsmDescr {
            get {
                return this.fsmDescr;
            }
        }
        
        protected internal string FsmPrev {
            get {
                return this.fsmPrev;
            }
        }
        
        protected internal byte FsmProgr {
            get {
                return this.fsmProgr;
            }
        }
        
        protected internal string FsmRmtInvErrCode {
            get {
                return this.fsmRmtInvErrCode;
            }
        }
        
        protected internal string FsmRmtInvErrDescr {
            get {
                return this.fsmRmtInvErrDescr;
            }
        }
        
        protected internal string FsmRmtInvRslt {
            get {
                return this.fsmRmtInvRslt;
            }
        }
        
        protected internal string FsmStageDescr {
            get {
                return this.fsmStageDescr;
            }
        }
        
        protected internal string FsmStamp {
            get {
                return this.fsmStamp;
            }
        }
        
        protected internal string FsmStatus {
            get {
                return this.fsmStatus;
            }
        }
        
        protected internal byte FsmTry {
            get {
                return this.fsmTry;
            }
        }
        
        /// <summary>
        /// Read-only and loaded from XML. SaclMeta's pattern describes the expected format, but
        /// nothing in this class checks the loaded value against it.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// The only public setter. ORing in bit 32 keeps any bits already set: a mask of 16 after
        /// setting ChildAction becomes 48, so a Dirty write sends both attributes.
        /// </summary>
        public string SwitchId {
            get {
                return this.switchId;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | SwExtUtility.FidSwitchId);
                this.switchId = value;
            }
        }
        
        /// <summary>
        /// Mirrors the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "read-only"};
        
        /// <summary>
        /// The argument must be a UcsBase, or the cast throws InvalidCastException. The child goes
        /// into the inherited child collection that LoadFromXml also fills.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses this class's own xml tag. The other overload lets a caller choose the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "swExtUtility", option);
        }
        
        /// <summary>
        /// Writes attributes in a fixed order. Read-only ones appear only under All. Tracked ones
        /// appear under any option except Dirty, and under Dirty only when their mask bit is set.
        /// Example: with a mask of 0, setting SwitchId gives 32, so a Dirty write emits only
        /// switchId besides the element and its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // When a Dirty write finds IsDirty false, nothing at all is written, not even an empty
            // element.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // Bit 16, the same value as FidChildAction.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 16) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Under any option other than All, including Dirty, read-only attributes such as
            // confMode are left out.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("confMode", this.confMode);
            }
            // Bit 1 marks dn. In this class only MarkDirty sets it, since dn has no setter here.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }
            // Bit 2 marks rn.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // Bit 4 marks status.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 32, the same value as FidSwitchId.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 32) != 0))) {
                w.WriteAttributeString("switchId", this.switchId);
            }
            // Bit 8 gates every extra property at once. LoadFromXml stores the keys through
            // FirstCharUpper, and here they go back out through FirstCharLower.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8) != 0))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, after all attributes and with the same
            // option, before the element is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the current element's attributes and then its nested elements. It returns as soon
        /// as an empty element's attributes are read, or when it reaches this element's end tag.
        /// This method itself never touches dirtyMask0.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool mayBeEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Each attribute is handled inside its own try, so one bad value diverts only that
            // attribute and does not stop the rest from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    // Names match case-sensitively, so an attribute spelled "SwitchId" falls to
                    // the default branch rather than setting switchId.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "confMode":
                            this.confMode = r.Value;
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
                        // XmlConvert.ToByte throws on text that is not a whole number from 0 to
                        // 255. The catch below then stores the raw text as an extra property.
                        case "fsmProgr":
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
                        // Follows the same conversion and fallback rule as fsmProgr.
                        case "fsmTry":
                            this.fsmTry = XmlConvert.ToByte(r.Value);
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
                        // Unrecognised attributes are kept rather than dropped, under a key with
                        // its first character uppercased, so that WriteXml can emit them again.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // A value that failed to convert is kept under the same key scheme as an
                    // unknown attribute. It still round-trips as text, while the typed field keeps
                    // its previous value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // the parent's following nodes.
            if (mayBeEmpty) {
                return;
            }
            // Text, comments and other node types are skipped. Only element starts and the closing
            // end tag matter here.
            while (r.Read()) {
                // Each child's LoadFromXml is called on its own start tag and, as this class's
                // version does, reads through its own end tag. So the first end tag this loop
                // meets at this level is this element's own.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The element name picks the class to create, so nested elements of any type
                    // ClassFactory knows become children. The same handle is passed down to each
                    // one.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Always returns "ext", matching the rn base given to Meta in the static constructor.
        /// </summary>
        public static string MakeRn() {
            string rn = "ext";
            return rn;
        }
    }
}
