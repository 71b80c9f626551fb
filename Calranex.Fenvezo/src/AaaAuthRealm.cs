/*
 * Holds the login and role-policy settings of an auth-realm managed object and converts it to and
 * from XML. Writable properties record each change in a dirty bit mask through their setters.
 * WriteXml uses that mask to emit only the changed attributes when asked for a dirty write, and
 * emits read-only state such as the FSM fields only for a full write. LoadFromXml fills the fields
 * straight from the reader's attributes and keeps unknown or unparsable attributes in
 * xtraProperty. It then builds child objects recursively through ClassFactory, while the static
 * constructor builds the property and class metadata with allowed value lists and validation
 * patterns.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Inherited members dn, rn, status, dirtyMask0, xtraProperty and child are used here alongside
    /// the realm's own fields. The class adds those fields, their metadata and the XML element name
    /// aaaAuthRealm.
    /// </summary>
    public class AaaAuthRealm : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values for the conLogin attribute, the same five strings given to ConLoginMeta's
        /// value list in the static constructor. Setters and LoadFromXml store any string, so
        /// nothing in this class makes the field hold one of them.
        /// </summary>
        public const string CON_LOGIN_LDAP = "ldap";
        public const string CON_LOGIN_LOCAL = "local";
        public const string CON_LOGIN_NONE = "none";
        public const string CON_LOGIN_RADIUS = "radius";
        public const string CON_LOGIN_TACACS = "tacacs";
        /// <summary>
        /// DefLogin allows the same five strings as ConLogin, kept under its own constant names to
        /// match DefLoginMeta.
        /// </summary>
        public const string DEF_LOGIN_LDAP = "ldap";
        public const string DEF_LOGIN_LOCAL = "local";
        public const string DEF_LOGIN_NONE = "none";
        public const string DEF_LOGIN_RADIUS = "radius";
        public const string DEF_LOGIN_TACACS = "tacacs";
        /// <summary>
        /// The two allowed defRolePolicy values, identical to the list passed to DefRolePolicyMeta.
        /// </summary>
        public const string DEF_ROLE_POLICY_ASSIGN_DEFAULT_ROLE = "assign-default-role";
        public const string DEF_ROLE_POLICY_NO_LOGIN = "no-login";
        /// <summary>
        /// Named values for the read-only fsmPrev attribute; the FSM_STATUS_* group further down
        /// repeats the same six strings for fsmStatus.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";
        public const string FSM_PREV_UPDATE_REALM_BEGIN = "updateRealmBegin";
        public const string FSM_PREV_UPDATE_REALM_FAIL = "updateRealmFail";
        public const string FSM_PREV_UPDATE_REALM_SET_REALM_LOCAL = "updateRealmSetRealmLocal";
        public const string FSM_PREV_UPDATE_REALM_SET_REALM_PEER = "updateRealmSetRealmPeer";
        public const string FSM_PREV_UPDATE_REALM_SUCCESS = "updateRealmSuccess";
        /// <summary>
        /// Named codes for the read-only fsmRmtInvErrCode attribute, ending with
        /// FSM_RMT_INV_ERR_CODE_NONE. The field is filled verbatim from XML, so a code absent from
        /// this list still loads and round-trips unchanged.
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
        /// Named value for fsmStamp; any other stamp text is simply stored as a plain string.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_UPDATE_REALM_BEGIN = "updateRealmBegin";
        public const string FSM_STATUS_UPDATE_REALM_FAIL = "updateRealmFail";
        public const string FSM_STATUS_UPDATE_REALM_SET_REALM_LOCAL = "updateRealmSetRealmLocal";
        public const string FSM_STATUS_UPDATE_REALM_SET_REALM_PEER = "updateRealmSetRealmPeer";
        public const string FSM_STATUS_UPDATE_REALM_SUCCESS = "updateRealmSuccess";
        /// <summary>
        /// Named value for intId, which like the FSM fields has only a getter and changes solely
        /// through LoadFromXml.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Allowed policyOwner values, matching the list recorded in PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Per-property metadata built once in the static constructor. Only eleven properties get a
        /// meta, so childAction, intId and the FSM fields have none.
        /// </summary>
        public static readonly UcsPropertyMeta ConLoginMeta;
        public static readonly UcsPropertyMeta DefLoginMeta;
        public static readonly UcsPropertyMeta DefRolePolicyMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Class-level metadata combining the element name, the rn prefix, a list of class names,
        /// the privileges and all eleven property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Dirty bits for this class's writable properties start at bit 4. Bits 0 to 3 belong to
        /// dn, rn, status and the extra-property group, as the checks against 1, 2, 4 and 8 in
        /// WriteXml show.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION  = 1u << 4;
        private const uint FLD_MASK0_CONLOGIN  = 1u << 5;
        private const uint FLD_MASK0_DEFLOGIN  = 1u << 6;
        private const uint FLD_MASK0_DEFROLEPOLICY  = 1u << 7;
        private const uint FLD_MASK0_DESCR = 1u << 8;
        private const uint FLD_MASK0_NAME = 1u << 9;
        private const uint FLD_MASK0_POLICYOWNER  = 1u << 10;

        /// <summary>
        /// Every dirty bit used here, bits 0 through 10, so the value is 2047. MarkDirty assigns it
        /// so the next dirty write emits every writable attribute.
        /// </summary>
        private const uint FLD_MASK0 = 1u | 2u | 4u | 8u | FLD_MASK0_CHILDACTION | FLD_MASK0_CONLOGIN | FLD_MASK0_DEFLOGIN | FLD_MASK0_DEFROLEPOLICY | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER;

        /// <summary>
        /// Backing fields. Only the ones with a setter below ever change dirtyMask0, while
        /// LoadFromXml writes all of them directly and leaves the mask as it was.
        /// </summary>
        private string childAction;
        private string conLogin;
        private string defLogin;
        private string defRolePolicy;
        private string descr;
        private string fsmDescr;
        private string fsmPrev;
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;

        /// <summary>
        /// Privileges listed for this class; the same two strings are passed to UcsMoMeta in the
        /// static constructor.
        /// </summary>
        public static string[] AccessPrivilege = {
"aaa",         "admin",        };

        /// <summary>
        /// Replaces the mask instead of OR-ing into it, setting all eleven bits at once. That
        /// includes the bits for dn, rn, status and extra properties, which no setter in this class
        /// touches.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// Internal-only property whose setter marks bit 4 (value 16), so a dirty write sends
        /// childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value;
            }
        }

        /// <summary>
        /// The setter ORs bit 5 (value 32) into dirtyMask0 before storing. Even re-assigning the
        /// current value counts as a change, and the value is not checked against the CON_LOGIN_*
        /// strings.
        /// </summary>
        public string ConLogin
        {
            get
            {
                return conLogin;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CONLOGIN; conLogin = value;
            }
        }

        /// <summary>
        /// Same pattern as ConLogin on bit 6 (value 64); the two login properties keep separate
        /// bits so each is sent only when it was set.
        /// </summary>
        public string DefLogin
        {
            get
            {
                return defLogin;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_DEFLOGIN; defLogin = value;
            }
        }

        /// <summary>
        /// Bit 7 (value 128); the value is stored unchecked, so a string outside DEF_ROLE_POLICY_*
        /// is kept as given.
        /// </summary>
        public string DefRolePolicy
        {
            get
            {
                return defRolePolicy;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_DEFROLEPOLICY; defRolePolicy = value;
            }
        }

        /// <summary>
        /// The setter does not apply DescrMeta's pattern. It marks bit 8 (value 256) and stores
        /// whatever it receives.
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR; descr = value;
            }
        }

        /// <summary>
        /// The FSM properties expose state read from XML and have no setters. They therefore never
        /// set a dirty bit, and WriteXml emits them only for a full write.
        /// </summary>
        protected internal string FsmDescr
        {
            get
            {
                return fsmDescr;
            }
        }

        protected internal string FsmPrev
        {
            get
            {
                return fsmPrev;
            }
        }

        protected internal byte FsmProgr
        {
            get
            {
                return fsmProgr;
            }
        }

        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return fsmRmtInvErrCode;
            }
        }

        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return fsmRmtInvErrDescr;
            }
        }

        protected internal string FsmRmtInvRslt
        {
            get
            {
                return fsmRmtInvRslt;
            }
        }

        protected internal string FsmStageDescr
        {
            get
            {
                return fsmStageDescr;
            }
        }

        protected internal string FsmStamp
        {
            get
            {
                return fsmStamp;
            }
        }

        protected internal string FsmStatus
        {
            get
            {
                return fsmStatus;
            }
        }

        protected internal byte FsmTry
        {
            get
            {
                return fsmTry;
            }
        }

        protected internal string IntId
        {
            get
            {
                return intId;
            }
        }

        /// <summary>
        /// Name's meta is CreateOnly, yet the setter still marks bit 9 (value 512) like the others.
        /// The setter itself puts no limit on when it may be called.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME; name = value;
            }
        }

        /// <summary>
        /// Read-only value filled from the policyLevel attribute as an unsigned 32-bit number and
        /// written only for a full write.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return policyLevel;
            }
        }

        /// <summary>
        /// Bit 10 (value 1024), the highest bit in FLD_MASK0; the stored string is not checked
        /// against POLICY_OWNER_*.
        /// </summary>
        public string PolicyOwner
        {
            get
            {
                return policyOwner;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value;
            }
        }

        /// <summary>
        /// Read-only text loaded from XML. SaclMeta records a pattern for it, but LoadFromXml
        /// stores whatever arrives.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        /// <summary>
        /// Adds a child without touching the dirty mask. The cast throws InvalidCastException when
        /// mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes under the fixed element name aaaAuthRealm, the same XML name registered in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaAuthRealm", option);
        }

        /// <summary>
        /// Three cases decide each attribute. A full write (All) emits everything. Any option other
        /// than Dirty emits the writable attributes plus dn, rn, status and extras, but not the
        /// read-only state. Dirty emits only attributes whose bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When IsDirty reports no change under a dirty write, nothing is written at all. Not
            // even an empty element appears, and childWriteXml is skipped too, so changed children
            // are not sent through this object.
            if((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CONLOGIN) != 0)
                w.WriteAttributeString("conLogin", conLogin);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DEFLOGIN) != 0)
                w.WriteAttributeString("defLogin", defLogin);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DEFROLEPOLICY) != 0)
                w.WriteAttributeString("defRolePolicy", defRolePolicy);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);

            // Example: after only Descr has been set on a freshly loaded object, dirtyMask0 is
            // 256. A dirty write then emits descr but skips dn, because 256 & 1 is 0.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
                w.WriteAttributeString("dn", dn);

            // Read-only FSM state is emitted only for a full write and never in a dirty write,
            // since no setter marks it.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmDescr", fsmDescr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmPrev", fsmPrev);

            // Byte and uint fields go through XmlConvert so they are formatted
            // culture-independently, matching the XmlConvert parsing in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmProgr", System.Xml.XmlConvert.ToString(fsmProgr));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStageDescr", fsmStageDescr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStamp", fsmStamp);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStatus", fsmStatus);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmTry", System.Xml.XmlConvert.ToString(fsmTry));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", intId);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);

            // policyLevel is read-only like the FSM fields, so it shares their full-write-only
            // rule rather than using a dirty bit.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(policyLevel));

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", policyOwner);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
                w.WriteAttributeString("rn", rn);

            // sacl has no setter and no dirty bit, so only a full write includes it.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
                w.WriteAttributeString("status", status);

            // Bit 8 covers the whole extra-property group, so all extra keys are written together,
            // never just some. Keys were stored with the first letter upper-cased and are lowered
            // here. An unknown attribute fooBar therefore comes back as fooBar, but one read as
            // Xyz is written back as xyz.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);

            // Children are written after all attributes and before the end tag, with the same
            // option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes, then its child elements. When the element has
        /// content, the reader is left on this element's own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes, because IsEmptyElement is meaningful only while
            // the reader is on the element node; once on an attribute it reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored first and then passed unchanged to every child loaded below.
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                // A conversion failure for fsmProgr, fsmTry or policyLevel drops into the catch,
                // which keeps the raw text as an extra property. For example, fsmProgr="300"
                // overflows a byte, so the field keeps its previous value and FsmProgr="300" is
                // stored in xtraProperty.
                try
                {
                    // Matching on the attribute name is case-sensitive, so an attribute that
                    // differs only in letter case falls to the default branch.
                    switch (r.Name)
                    {
                       case "childAction":
                          childAction = r.Value;
                          break;

                       case "conLogin":
                          conLogin = r.Value;
                          break;

                       case "defLogin":
                          defLogin = r.Value;
                          break;

                       case "defRolePolicy":
                          defRolePolicy = r.Value;
                          break;

                       case "descr":
                          descr = r.Value;
                          break;

                       // dn, rn and status are inherited fields assigned directly like the rest,
                       // so loading never sets a dirty bit.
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

                       case "intId":
                          intId = r.Value;
                          break;

                       case "name":
                          name = r.Value;
                          break;

                       case "policyLevel":
                          policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                          break;

                       case "policyOwner":
                          policyOwner = r.Value;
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

                       // Unknown attributes are kept with their first character upper-cased, so
                       // WriteXml can emit them again after lowering it.
                       default:
                          xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                          break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children and no separate end tag to consume, so loading
            // stops after the attributes.
            if (isEmptyElement) return;
            // Text, comments and whitespace are skipped, and only element nodes become children.
            // The first end tag met here is this element's own, because each child's LoadFromXml
            // consumes its own end tag before returning.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child;
    // The child's class is chosen from the element name through ClassFactory. The child is added
    // to the list before its own attributes and children are loaded.
    child = ClassFactory.CreateObject(r.Name);
    this.child.Add(child);
    child.LoadFromXml(r, handle);
                }
            }
        }
    
        /// <summary>
        /// Constant relative name, the same auth-realm prefix registered in Meta, so every instance
        /// built from it gets the identical rn.
        /// </summary>
        public static string MakeRn()
        {
            return "auth-realm";
        }

        /// <summary>
        /// Runs once before the class is first used and fills every static meta field. Each
        /// property meta records the property and XML names, the type, a version identifier from
        /// _VersionMeta, the access type, an optional pattern, the allowed values and a range
        /// string.
        /// </summary>
        static AaaAuthRealm() 
        {
            // ConLogin and DefLogin both allow the five login strings. No pattern is given, so the
            // value list is the only constraint recorded for them.
            var ConLoginprop = new UcsPropertyMeta("ConLogin", "conLogin", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"ldap",  "local",  "none",  "radius",  "tacacs",}, new string[] {"0-4294967295"});
            ConLoginMeta = ConLoginprop;

            var DefLoginprop = new UcsPropertyMeta("DefLogin", "defLogin", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"ldap",  "local",  "none",  "radius",  "tacacs",}, new string[] {"0-4294967295"});
            DefLoginMeta = DefLoginprop;

            var DefRolePolicyprop = new UcsPropertyMeta("DefRolePolicy", "defRolePolicy", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"assign-default-role",  "no-login",}, new string[] {"0-4294967295"});
            DefRolePolicyMeta = DefRolePolicyprop;

            // The Descr pattern allows 0 to 256 characters drawn from letters, digits, space and a
            // fixed punctuation set. For example, "lab realm" matches, but text containing a
            // double quote or a caret does not.
            var Descrprop = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            DescrMeta = Descrprop;

            var Dnprop = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_DESCR, null, new string[] {}, new string[] {"0-4294967295"});
            DnMeta = Dnprop;

            // Name is CreateOnly and limited to 16 characters of letters, digits, hyphen, dot,
            // colon and underscore. For example, "realm_01" fits, while a 17-character name or one
            // containing a space does not.
            var Nameprop = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
            NameMeta = Nameprop;

            // PolicyLevel is the only property typed uint instead of string, matching its field
            // and the ToUInt32 parsing in LoadFromXml.
            var PolicyLevelprop = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            PolicyLevelMeta = PolicyLevelprop;

            var PolicyOwnerprop = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local",  "pending-policy",  "policy",}, new string[] {"0-4294967295"});
            PolicyOwnerMeta = PolicyOwnerprop;

            var Rnprop = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_DESCR, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = Rnprop;

            // The Sacl pattern accepts up to five tokens from none, del, mod, addchild and
            // cascade, separated by commas, such as "del,mod".
            var Saclprop = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            SaclMeta = Saclprop;

            // The Status pattern accepts up to four words from removed, created, modified and
            // deleted, separated by commas; for example, "created,modified" matches.
            var Statusprop = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = Statusprop;

            // The privileges repeat AccessPrivilege. The property array holds the eleven metas in
            // alphabetical order by property name, the same set exposed through the static meta
            // fields above.
            Meta = new UcsMoMeta("AaaAuthRealm", "aaaAuthRealm", "auth-realm", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"AaaAuthRealmFsm",  "AaaConsoleAuth",  "AaaDefaultAuth",  "AaaDomain",  "AaaRealmFsm",  "AaaRealmFsmTask",  "EventInst",  "FaultInst",}, new string[] {"aaa",  "admin"}, new UcsPropertyMeta[] {ConLoginprop, DefLoginprop, DefRolePolicyprop, Descrprop, Dnprop, Nameprop, PolicyLevelprop, PolicyOwnerprop, Rnprop, Saclprop, Statusprop});
        }
    }
}
