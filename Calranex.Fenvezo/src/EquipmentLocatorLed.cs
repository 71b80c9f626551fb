/*
 * Models one locator LED managed object and moves it between its in-memory fields and an XML
 * element. Writable properties record each change as a bit in the inherited dirtyMask0. WriteXml
 * uses those bits so that the Dirty option emits only changed attributes, while the All option
 * also emits the read-only state, FSM and sacl fields. LoadFromXml fills the fields straight from
 * attributes, so loading does not set dirty bits. It keeps unknown or unparsable attributes in
 * xtraProperty and builds nested child objects through ClassFactory. The static constructor builds
 * the property and class metadata, whose allowed-value lists repeat the string constants declared
 * here.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    ///<summary>
    ///This managed object is used to represent the state of the locator LEDs.
    ///</summary>
    public class EquipmentLocatorLed : FenvezoManagedObject
    {
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until properties are set
        /// or LoadFromXml runs.
        /// </summary>
        public EquipmentLocatorLed()
        { }

        /// <summary>
        /// Allowed adminState values; the same three strings appear in AdminStateMeta's value list.
        /// </summary>
        public const string ADMIN_STATE_INACTIVE = "inactive";
        public const string ADMIN_STATE_OFF = "off";
        public const string ADMIN_STATE_ON = "on";

        /// <summary>
        /// Allowed boardType values, matching BoardTypeMeta.
        /// </summary>
        public const string BOARD_TYPE_MULTI_MASTER = "multi-master";
        public const string BOARD_TYPE_MULTI_SLAVE = "multi-slave";
        public const string BOARD_TYPE_NONE = "none";
        public const string BOARD_TYPE_SINGLE = "single";

        /// <summary>
        /// Values the read-only color attribute may take, matching ColorMeta.
        /// </summary>
        public const string COLOR_AMBER = "amber";
        public const string COLOR_BLUE = "blue";
        public const string COLOR_GREEN = "green";
        public const string COLOR_RED = "red";
        public const string COLOR_UNKNOWN = "unknown";

        /// <summary>
        /// Values reported in fsmPrev; the FSM_STATUS_ constants below use the same strings.
        /// </summary>
        public const string FSM_PREV_SET_FE_LOCATOR_LED_BEGIN = "SetFeLocatorLedBegin";
        public const string FSM_PREV_SET_FE_LOCATOR_LED_EXECUTE = "SetFeLocatorLedExecute";
        public const string FSM_PREV_SET_FE_LOCATOR_LED_FAIL = "SetFeLocatorLedFail";
        public const string FSM_PREV_SET_FE_LOCATOR_LED_SUCCESS = "SetFeLocatorLedSuccess";
        public const string FSM_PREV_SET_FI_LOCATOR_LED_BEGIN = "SetFiLocatorLedBegin";
        public const string FSM_PREV_SET_FI_LOCATOR_LED_EXECUTE = "SetFiLocatorLedExecute";
        public const string FSM_PREV_SET_FI_LOCATOR_LED_FAIL = "SetFiLocatorLedFail";
        public const string FSM_PREV_SET_FI_LOCATOR_LED_SUCCESS = "SetFiLocatorLedSuccess";
        public const string FSM_PREV_SET_LOCATOR_LED_BEGIN = "SetLocatorLedBegin";
        public const string FSM_PREV_SET_LOCATOR_LED_EXECUTE = "SetLocatorLedExecute";
        public const string FSM_PREV_SET_LOCATOR_LED_FAIL = "SetLocatorLedFail";
        public const string FSM_PREV_SET_LOCATOR_LED_SUCCESS = "SetLocatorLedSuccess";
        public const string FSM_PREV_NOP = "nop";

        /// <summary>
        /// Codes that may appear in fsmRmtInvErrCode; "none" shares its text with BOARD_TYPE_NONE,
        /// so compare against the constant for the field being read.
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
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";

        /// <summary>
        /// Value fsmStamp can take in place of a time stamp.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";

        /// <summary>
        /// Values for fsmStatus; each equals the FSM_PREV_ constant of the same suffix.
        /// </summary>
        public const string FSM_STATUS_SET_FE_LOCATOR_LED_BEGIN = "SetFeLocatorLedBegin";
        public const string FSM_STATUS_SET_FE_LOCATOR_LED_EXECUTE = "SetFeLocatorLedExecute";
        public const string FSM_STATUS_SET_FE_LOCATOR_LED_FAIL = "SetFeLocatorLedFail";
        public const string FSM_STATUS_SET_FE_LOCATOR_LED_SUCCESS = "SetFeLocatorLedSuccess";
        public const string FSM_STATUS_SET_FI_LOCATOR_LED_BEGIN = "SetFiLocatorLedBegin";
        public const string FSM_STATUS_SET_FI_LOCATOR_LED_EXECUTE = "SetFiLocatorLedExecute";
        public const string FSM_STATUS_SET_FI_LOCATOR_LED_FAIL = "SetFiLocatorLedFail";
        public const string FSM_STATUS_SET_FI_LOCATOR_LED_SUCCESS = "SetFiLocatorLedSuccess";
        public const string FSM_STATUS_SET_LOCATOR_LED_BEGIN = "SetLocatorLedBegin";
        public const string FSM_STATUS_SET_LOCATOR_LED_EXECUTE = "SetLocatorLedExecute";
        public const string FSM_STATUS_SET_LOCATOR_LED_FAIL = "SetLocatorLedFail";
        public const string FSM_STATUS_SET_LOCATOR_LED_SUCCESS = "SetLocatorLedSuccess";
        public const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// Values of the read-only operState, matching OperStateMeta.
        /// </summary>
        public const string OPER_STATE_BLINKING = "blinking";
        public const string OPER_STATE_ETH = "eth";
        public const string OPER_STATE_FC = "fc";
        public const string OPER_STATE_OFF = "off";
        public const string OPER_STATE_ON = "on";
        public const string OPER_STATE_UNKNOWN = "unknown";
        public const string OPER_STATE_UNSUPPORTED = "unsupported";

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2209:AssembliesShouldDeclareMinimumSecurity")]
        public override void MarkDirty()
        {
            // Sets all nine tracked bits, so the next Dirty-mode WriteXml emits every writable
            // attribute, plus dn, rn, status and the extra properties.
            dirtyMask0 = FLD_MASK0;
        }
        // MarkDirty

        private const uint FLD_MASK0_ADMINSTATE = 0x10u;
        /// <summary>
        /// Bits 0x1, 0x2, 0x4 and 0x8 are tested directly in WriteXml for dn, rn, status and the
        /// extra properties; the named masks from 0x10 to 0x100 cover the five writable fields
        /// declared in this class.
        /// </summary>
        private const uint FLD_MASK0_BOARDTYPE = 0x20u;
        private const uint FLD_MASK0_CHILDACTION = 0x40u;
        private const uint FLD_MASK0_ID = 0x80u;
        private const uint FLD_MASK0_NAME = 0x100u;

        /// <summary>
        /// Union of all nine bits 0x1 through 0x100 (0x1FF); any new tracked field needs a new bit
        /// and a wider mask.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FFu;


        /// <summary>
        /// Writable; on the wire this is the adminState attribute, expected to be one of the
        /// ADMIN_STATE_ values, though the setter does not check.
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                // The bit is set even when the new value equals the old one, so any assignment
                // makes the attribute appear in Dirty output.
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }


        public string BoardType
        {
            get
            {
                return this.boardType;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_BOARDTYPE;
                this.boardType = value;
            }
        }


        /// <summary>
        /// Exposed only to derived and same-assembly code, but still tracked by dirty bit 0x40 and
        /// written in Dirty mode when set.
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
        /// Read-only with no setter; it is filled only by LoadFromXml and is written only with the
        /// All option.
        /// </summary>
        public string Color
        {
            get
            {
                return this.color;
            }
        }


        /// <summary>
        /// The FSM properties from here down to FsmTry have getters only and are set only from XML.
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
        /// Stored as a byte, so a loaded value outside 0 to 255 fails conversion and ends up in
        /// xtraProperty instead.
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
        /// Setting the id marks bit 0x80; XML round-trips use XmlConvert, so the text form is
        /// culture independent.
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


        /// <summary>
        /// NameMeta restricts this to at most 16 characters from letters, digits and - . : _, but
        /// the setter itself only records the change.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }


        public string OperState
        {
            get
            {
                return this.operState;
            }
        }


        /// <summary>
        /// Read-only; SaclMeta describes it as a comma list of none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }


        /// <summary>
        /// Appends to the child collection used by childWriteXml when the object is serialized.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException if the object passed is not a UcsBase.
            child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name equipmentLocatorLed, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentLocatorLed", option);
        }

        /// <summary>
        /// Writes one element whose attributes depend on option: Dirty writes only flagged writable
        /// attributes, any other option writes all writable ones, and only All adds the read-only
        /// ones. For example, after AdminState and Name are set on a fresh object, dirtyMask0 is
        /// 0x110 and Dirty output carries just adminState and name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing changed, no element is written at all, not even an empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return; 
            w.WriteStartElement(localName);
            // Writable attributes follow this pattern: unconditional outside Dirty mode, and in
            // Dirty mode only when their bit is set.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)) w.WriteAttributeString("adminState", adminState);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_BOARDTYPE) != 0)) w.WriteAttributeString("boardType", boardType);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", childAction);
            // Read-only attributes such as color are skipped for every option except All, so they
            // are never sent as changes.
            if (option == WriteXmlOption.All ) w.WriteAttributeString("color", color);
            // dn, rn and status use the low bits 0x1, 0x2 and 0x4 directly rather than named
            // masks.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1u) != 0)) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All ) w.WriteAttributeString("fsmDescr", fsmDescr);
            if (option == WriteXmlOption.All ) w.WriteAttributeString("fsmPrev", fsmPrev);
            // Numbers are formatted with XmlConvert so the attribute text is the invariant XML
            // form.
            if (option == WriteXmlOption.All ) w.WriteAttributeString("fsmProgr", System.Xml.XmlConvert.ToString(fsmProgr));
            if (option == WriteXmlOption.All ) w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
            if (option == WriteXmlOption.All ) w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
            if (option == WriteXmlOption.All ) w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
            if (option == WriteXmlOption.All ) w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
            if (option == WriteXmlOption.All ) w.WriteAttributeString("fsmStamp", fsmStamp);
            if (option == WriteXmlOption.All ) w.WriteAttributeString("fsmStatus", fsmStatus);
            if (option == WriteXmlOption.All ) w.WriteAttributeString("fsmTry", System.Xml.XmlConvert.ToString(fsmTry));
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ID) != 0)) w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All ) w.WriteAttributeString("operState", operState);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2u) != 0)) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All ) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4u) != 0)) w.WriteAttributeString("status", status);
            // Bit 0x8 governs all extra attributes together; they are written or skipped as a
            // group.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8u) != 0))
            {
                foreach (string attribName in xtraProperty.Keys)
                {
                    // Keys are stored with an upper-case first character by LoadFromXml, so
                    // lowering it here restores the original attribute name.
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(attribName), xtraProperty[attribName]);
                }
            }

            // Child elements go after all attributes and before the end tag, since attributes
            // cannot follow child content in XmlWriter.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element into fields, then, unless the element is
        /// empty, reads child elements until its end tag. Fields are assigned directly, so
        /// dirtyMask0 is left unchanged.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed down to every child so the whole loaded tree shares it.
            this.SetHandle(handle);
            // Each attribute is handled once, in document order; a later duplicate of a known name
            // simply overwrites the field.
            while (r.MoveToNextAttribute())
            {
                // Any exception from a conversion is caught per attribute, so one bad value does
                // not stop loading the rest.
                try
                {
                    switch (r.Name)
                    {
                        case "adminState":
                            adminState = r.Value;
                            break;
                        case "boardType":
                            boardType = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "color":
                            color = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "fsmDescr":
                            fsmDescr = r.Value;
                            break;
                        case "fsmPrev":
                            fsmPrev = r.Value;
                            break;
                        case "fsmProgr":
                            // XmlConvert.ToByte throws on non-numeric text or on values over 255;
                            // the catch below then keeps the raw text.
                            fsmProgr = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "fsmRmtInvErrCode":
                            fsmRmtInvErrCode = r.Value;
                            break;
                        case "fsmRmtInvErrDescr":
                            fsmRmtInvErrDescr = r.Value;
                            break;
                        case "fsmRmtInvRslt":
                            fsmRmtInvRslt = r.Value;
                            break;
                        case "fsmStageDescr":
                            fsmStageDescr = r.Value;
                            break;
                        case "fsmStamp":
                            fsmStamp = r.Value;
                            break;
                        case "fsmStatus":
                            fsmStatus = r.Value;
                            break;
                        case "fsmTry":
                            fsmTry = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "id":
                            // Must fit an unsigned 32-bit value, 0 to 4294967295, the same range
                            // each property meta lists.
                            id = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "operState":
                            operState = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        // Unknown attributes are kept with an upper-cased first letter so WriteXml
                        // can emit them again.
                        default:
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that failed to convert is stored here as text, while the typed field
                    // keeps whatever value it had before.
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no content or end tag, so reading on would consume the parent's
            // following nodes.
            if (isEmpty)
            {
                return;
            }
            // The first end tag reached closes this element; each child's LoadFromXml consumes its
            // own content before control returns here.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The element name picks the class to create, and the new child is added
                    // before it loads so it is attached even if its load throws.
                    Calranex.Ucs.Core.UcsBase ManagedObject = ClassFactory.CreateObject(r.Name);
                    child.Add(ManagedObject);
                    ManagedObject.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The relative name is the fixed string locator-led with no identifying parameters,
        /// matching the rn pattern given in Meta.
        /// </summary>
        public static string MakeRn()
        {
            string RnPattern = "locator-led";
            string retRn = RnPattern;
            return retRn;
        }

        /// <summary>
        /// Static metadata for each serialized property, built once in the static constructor
        /// below.
        /// </summary>
        public readonly static Calranex.Ucs.Core.UcsPropertyMeta AdminStateMeta;

        public readonly static Calranex.Ucs.Core.UcsPropertyMeta BoardTypeMeta;

        public readonly static Calranex.Ucs.Core.UcsPropertyMeta ColorMeta;

        public readonly static Calranex.Ucs.Core.UcsPropertyMeta DnMeta;

        public readonly static Calranex.Ucs.Core.UcsPropertyMeta IdMeta;

        public readonly static Calranex.Ucs.Core.UcsPropertyMeta NameMeta;

        public readonly static Calranex.Ucs.Core.UcsPropertyMeta OperStateMeta;

        public readonly static Calranex.Ucs.Core.UcsPropertyMeta RnMeta;

        public readonly static Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;

        public readonly static Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;

        public readonly static Calranex.Ucs.Core.UcsMoMeta Meta;

        public static string[] AccessPrivilege;
        /// <summary>
        /// Builds the property metadata first, because Meta takes those objects in its property
        /// array.
        /// </summary>
        static EquipmentLocatorLed()
        {
            // Each meta carries the Pascal and XML names, type, version, access type, optional
            // bounds and pattern, allowed values and the range 0-4294967295.
            AdminStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "inactive", "off", "on", }, new string[] { "0-4294967295", });
            BoardTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("BoardType", "boardType", typeof(string), _VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "multi-master", "multi-slave", "none", "single", }, new string[] { "0-4294967295", });
            ColorMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Color", "color", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "amber", "blue", "green", "red", "unknown", }, new string[] { "0-4294967295", });
            // dn and rn are the only metas here given the two numeric bounds instead of nulls.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] { }, new string[] { "0-4294967295", });
            IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295", });
            // The pattern allows zero to 16 characters, so an empty name also matches.
            NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295", });
            OperStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "blinking", "eth", "fc", "off", "on", "unknown", "unsupported", }, new string[] { "0-4294967295", });
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] { }, new string[] { "0-4294967295", });
            // Up to five comma-separated sacl words, for example del,mod,addchild.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295", });
            // Status holds up to four comma-separated words from removed, created, modified and
            // deleted, for example created,modified.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295", });

            // Class metadata: Pascal and XML names, the locator-led rn, the contained class names,
            // the access privileges and all ten property metas.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("EquipmentLocatorLed", "equipmentLocatorLed", "locator-led", _VersionMeta.Version101e, Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput, new string[] { "EquipmentLocatorLedFsm", "EquipmentLocatorLedFsmTask", "EventInst", "FaultInst", }, new string[] { "admin", "pn-equipment", "pn-maintenance", "pn-policy", "read-only" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { AdminStateMeta, BoardTypeMeta, ColorMeta, DnMeta, IdMeta, NameMeta, OperStateMeta, RnMeta, SaclMeta, StatusMeta });
            // Holds the same privilege list passed to Meta; a change to one needs the same change
            // in the other.
            AccessPrivilege = new string[] { "admin", "pn-equipment", "pn-maintenance", "pn-policy", "read-only" };
        }

        /// <summary>
        /// Backing fields are set through tracked setters or, without tracking, by LoadFromXml.
        /// </summary>
        private string adminState;

        private string boardType;

        private string childAction;

        private string color;

        private string fsmDescr;

        private string fsmPrev;

        /// <summary>
        /// fsmProgr and fsmTry are bytes, limiting their XML values to 0 through 255.
        /// </summary>
        private byte fsmProgr;

        private string fsmRmtInvErrCode;

        private string fsmRmtInvErrDescr;

        private string fsmRmtInvRslt;

        private string fsmStageDescr;

        private string fsmStamp;

        private string fsmStatus;

        private byte fsmTry;

        /// <summary>
        /// Unsigned, so a negative id in XML fails conversion and is kept in xtraProperty.
        /// </summary>
        private uint id;

        private string name;

        private string operState;

        private string sacl;

    }
    
}
