/*
 * Models one license instance managed object, named by its scope, as a set of mostly read-only
 * attributes that are loaded from XML and written back to XML. LoadFromXml fills the private
 * fields and a few base fields from the element's attributes. Any attribute it does not recognise
 * or cannot convert goes into the base extra-property map, and each nested element becomes a child
 * object through ClassFactory. WriteXml emits the same attributes in a fixed order. For each
 * attribute it decides whether to write it from the write option and the base dirty mask, and that
 * mask is changed by the ChildAction and Scope setters and by MarkDirty. The static constructor
 * builds the property and class metadata, and its allowed-value lists repeat the string constants
 * declared at the top.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class LicenseInstance : FenvezoManagedObject
    {
        /// <summary>
        /// Previous-state values. The FSM_STATUS_ group further down holds the same five strings
        /// and "nop", so a value read into fsmPrev or fsmStatus compares equal to the constant of
        /// the same name from either group.
        /// </summary>
        public const string FSM_PREV_UPDATE_FLEXLM_BEGIN = "UpdateFlexlmBegin";
        public const string FSM_PREV_UPDATE_FLEXLM_FAIL = "UpdateFlexlmFail";
        public const string FSM_PREV_UPDATE_FLEXLM_LOCAL = "UpdateFlexlmLocal";
        public const string FSM_PREV_UPDATE_FLEXLM_REMOTE = "UpdateFlexlmRemote";
        public const string FSM_PREV_UPDATE_FLEXLM_SUCCESS = "UpdateFlexlmSuccess";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Error-code strings. None of them is referenced in this class, and fsmRmtInvErrCode is
        /// stored as whatever raw text arrives, with no check against this set.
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
        /// fsmStamp is kept as a plain string, so this word can sit in it where other stamp text
        /// would otherwise be.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        public const string FSM_STATUS_UPDATE_FLEXLM_BEGIN = "UpdateFlexlmBegin";
        public const string FSM_STATUS_UPDATE_FLEXLM_FAIL = "UpdateFlexlmFail";
        public const string FSM_STATUS_UPDATE_FLEXLM_LOCAL = "UpdateFlexlmLocal";
        public const string FSM_STATUS_UPDATE_FLEXLM_REMOTE = "UpdateFlexlmRemote";
        public const string FSM_STATUS_UPDATE_FLEXLM_SUCCESS = "UpdateFlexlmSuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// Two spellings exist for each truth value, so a presence test on IsPresent has to accept
        /// both "true" and "yes", or both "false" and "no". IsPresentMeta lists the same four
        /// strings.
        /// </summary>
        public const string IS_PRESENT_FALSE = "false";
        public const string IS_PRESENT_NO = "no";
        public const string IS_PRESENT_TRUE = "true";
        public const string IS_PRESENT_YES = "yes";
        /// <summary>
        /// These six strings are exactly the allowed values given to OperStateMeta in the static
        /// constructor.
        /// </summary>
        public const string OPER_STATE_LICENSE_EXPIRED = "license-expired";
        public const string OPER_STATE_LICENSE_GRACEPERIOD = "license-graceperiod";
        public const string OPER_STATE_LICENSE_INSUFFICIENT = "license-insufficient";
        public const string OPER_STATE_LICENSE_OK = "license-ok";
        public const string OPER_STATE_NOT_APPLICABLE = "not-applicable";
        public const string OPER_STATE_UNKNOWN = "unknown";
        /// <summary>
        /// These five strings are exactly PeerStatusMeta's allowed values. "unknown" is also the
        /// text of OPER_STATE_UNKNOWN and SCOPE_UNKNOWN.
        /// </summary>
        public const string PEER_STATUS_EXCEEDS = "exceeds";
        public const string PEER_STATUS_LACKS = "lacks";
        public const string PEER_STATUS_MATCHING = "matching";
        public const string PEER_STATUS_NO_PEER = "no-peer";
        public const string PEER_STATUS_UNKNOWN = "unknown";
        /// <summary>
        /// Allowed values of the naming property. MakeRn turns them into relative names, so "A"
        /// becomes "inst-A" and "server" becomes "inst-server".
        /// </summary>
        public const string SCOPE_A = "A";
        public const string SCOPE_B = "B";
        public const string SCOPE_SERVER = "server";
        public const string SCOPE_UNKNOWN = "unknown";
        /// <summary>
        /// Holds the same single privilege that the static constructor passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Per-property metadata, assigned once in the static constructor. The fsm fields and
        /// childAction have no entry here, so Meta's property list has fifteen entries.
        /// </summary>
        public static readonly UcsPropertyMeta AbsQuantMeta;
        public static readonly UcsPropertyMeta DefQuantMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FeatureMeta;
        public static readonly UcsPropertyMeta GracePeriodUsedMeta;
        public static readonly UcsPropertyMeta IsPresentMeta;
        public static readonly UcsPropertyMeta OperStateMeta;
        public static readonly UcsPropertyMeta PeerStatusMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta ScopeMeta;
        public static readonly UcsPropertyMeta SkuMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SubordinateUsedQuantMeta;
        public static readonly UcsPropertyMeta UsedQuantMeta;
        /// <summary>
        /// Class-level metadata: element name, relative-name pattern, allowed child classes,
        /// privilege and property list.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Backing fields. Only childAction and scope have setters; every other field changes only
        /// inside LoadFromXml. The unsigned fields reject text such as "-1", and that text then
        /// lands in the extra-property map instead.
        /// </summary>
        private uint absQuant;
        private string childAction;
        private uint defQuant;
        private string feature;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// Byte-sized, so a value such as "300" overflows in XmlConvert.ToByte. It is caught, the
        /// field keeps its prior value, and the text is kept as an extra property.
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
        /// Unsigned 64-bit, parsed with XmlConvert.ToUInt64, so it accepts larger values than the
        /// uint quantity fields.
        /// </summary>
        private ulong gracePeriodUsed;
        private string isPresent;
        private string operState;
        private string peerStatus;
        private string sacl;
        private string scope;
        private string sku;
        private uint subordinateUsedQuant;
        private uint usedQuant;
        /// <summary>
        /// Dirty bits used by WriteXml. Bit 1 is dn, 2 is rn, 4 is status and 8 is the
        /// extra-property map; those four are tested as bare literals. 16 is childAction and 0x20
        /// is scope. FLD_MASK0 is 1+2+4+8+16+32 = 0x3f, which sets all six.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        private const uint FLD_MASK0_SCOPE = 0x20;
        private const uint FLD_MASK0 = 0x3f;

        /// <summary>
        /// Appends to the base child list as-is. The object is not loaded, and it is not checked
        /// against Meta's class list. An object that is not a UcsBase makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Assigns the full mask rather than OR-ing, so the next Dirty-option write includes dn,
        /// rn, status, childAction, scope and every extra property. The read-only attributes are
        /// still left out under Dirty.
        /// </summary>
        public override void MarkDirty()
        {
            base.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Builds the relative name from the "inst-[Scope]" pattern in Meta; "B" gives "inst-B".
        /// string.Format renders a null scope as empty, giving "inst-". The value is not checked
        /// against the allowed scope list.
        /// </summary>
        public static string MakeRn(string scope)
        {
            return string.Format("inst-{0}", new object[] { scope });
        }

        /// <summary>
        /// Expects the reader to sit on this object's start element. It consumes the attributes,
        /// then the nested elements, up to and including this element's own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be captured before moving to the attributes. Once the reader is on an
            // attribute node, IsEmptyElement reports false, and a self-closing element would then
            // send the child loop reading into the parent's content.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored first, and the same handle is passed on to every child loaded
            // below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // The try sits inside the loop, so a conversion failure on one attribute leaves
                // the remaining attributes to be read normally.
                try
                {
                    switch (r.Name)
                    {
                        // Numeric attributes go through XmlConvert, so "12" becomes 12. Text such
                        // as "12.5" or "abc" throws, and the catch below files it away.
                        case "absQuant":
                            this.absQuant = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "defQuant":
                            this.defQuant = XmlConvert.ToUInt32(r.Value);
                            break;
                        // dn, rn and status live in base fields rather than in this class, which
                        // is why WriteXml reads them from base as well.
                        case "dn":
                            base.dn = r.Value;
                            break;
                        case "feature":
                            this.feature = r.Value;
                            break;
                        case "fsmDescr":
                            this.fsmDescr = r.Value;
                            break;
                        case "fsmPrev":
                            this.fsmPrev = r.Value;
                            break;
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
                        case "fsmTry":
                            this.fsmTry = XmlConvert.ToByte(r.Value);
                            break;
                        case "gracePeriodUsed":
                            this.gracePeriodUsed = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "isPresent":
                            this.isPresent = r.Value;
                            break;
                        case "operState":
                            this.operState = r.Value;
                            break;
                        case "peerStatus":
                            this.peerStatus = r.Value;
                            break;
                        case "rn":
                            base.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "scope":
                            this.scope = r.Value;
                            break;
                        case "sku":
                            this.sku = r.Value;
                            break;
                        case "status":
                            base.status = r.Value;
                            break;
                        case "subordinateUsedQuant":
                            this.subordinateUsedQuant = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedQuant":
                            this.usedQuant = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Unrecognised attribute names are keyed by CoreUtils.FirstCharUpper
                            // of the name. WriteXml turns each key back through FirstCharLower
                            // when it writes the extra properties.
                            base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached when converting a known attribute fails. The field keeps whatever it
                    // held before, and the raw text is kept in the extra map under the transformed
                    // name.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content to read. Skipping the loop stops the reader
            // from advancing into sibling or parent nodes.
            if (!isEmptyElement)
            {
                // Text, whitespace and comment nodes fall through both tests and are ignored. Only
                // element and end-element nodes matter. If the stream ends first, Read returns
                // false and the method simply returns.
                while (r.Read())
                {
                    // The loop stops at the first end element it reads. For that to be this
                    // element's own end tag, each child's LoadFromXml has to consume its own end
                    // tag before returning.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child class is chosen from the element name. It is added to the list
                        // before it loads, so it remains in the list even if its own LoadFromXml
                        // throws partway through.
                        UcsBase base2 = ClassFactory.CreateObject(r.Name);
                        base.child.Add(base2);
                        base2.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// This is the first of the plain getters. Their values change only through LoadFromXml and
        /// are written only under WriteXmlOption.All.
        /// </summary>
        public uint AbsQuant
        {
            get
            {
                return this.absQuant;
            }
        }

        /// <summary>
        /// The setter sets dirty bit 16 even when the new value equals the old one. That makes the
        /// next Dirty-option write include childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                base.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public uint DefQuant
        {
            get
            {
                return this.defQuant;
            }
        }

        public string Feature
        {
            get
            {
                return this.feature;
            }
        }

        /// <summary>
        /// The fsm getters are protected internal and have no metadata entries. Their values reach
        /// XML only under WriteXmlOption.All.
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

        public ulong GracePeriodUsed
        {
            get
            {
                return this.gracePeriodUsed;
            }
        }

        /// <summary>
        /// Returns the raw string, in any of the four spellings from IsPresentMeta or other text,
        /// and does no conversion to bool.
        /// </summary>
        public string IsPresent
        {
            get
            {
                return this.isPresent;
            }
        }

        public string OperState
        {
            get
            {
                return this.operState;
            }
        }

        public string PeerStatus
        {
            get
            {
                return this.peerStatus;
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
        /// Changing the scope sets dirty bit 0x20, but rn and dn are left untouched. A relative
        /// name for the new scope has to come from MakeRn.
        /// </summary>
        public string Scope
        {
            get
            {
                return this.scope;
            }
            set
            {
                base.dirtyMask0 |= FLD_MASK0_SCOPE;
                this.scope = value;
            }
        }

        public string Sku
        {
            get
            {
                return this.sku;
            }
        }

        public uint SubordinateUsedQuant
        {
            get
            {
                return this.subordinateUsedQuant;
            }
        }

        public uint UsedQuant
        {
            get
            {
                return this.usedQuant;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The default element name matches the XML name "licenseInstance" given to Meta.
            this.WriteXml(w, "licenseInstance", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty reports as clean writes nothing, not even its
            // children. Under any other option the element is always written.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // The read-only attributes use this test and are written only under All. Under any
                // other option, including Dirty, they are omitted.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("absQuant", XmlConvert.ToString(this.absQuant));
                }
                // The writable and naming attributes use this test. They are written under every
                // option except Dirty, and under Dirty only when their bit is set.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("defQuant", XmlConvert.ToString(this.defQuant));
                }
                // dn is tested with the bare bit 1, because no named constant is declared for it.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1u) != 0u))
                {
                    w.WriteAttributeString("dn", base.dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("feature", this.feature);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmDescr", this.fsmDescr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmPrev", this.fsmPrev);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmStamp", this.fsmStamp);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmStatus", this.fsmStatus);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("gracePeriodUsed", XmlConvert.ToString(this.gracePeriodUsed));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("isPresent", this.isPresent);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("operState", this.operState);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("peerStatus", this.peerStatus);
                }
                // rn is tested with the bare bit 2.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2u) != 0u))
                {
                    w.WriteAttributeString("rn", base.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                // Scope is the naming property, so it goes out under any non-Dirty option as well
                // as whenever the Scope setter has marked it.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & FLD_MASK0_SCOPE) != 0u))
                {
                    w.WriteAttributeString("scope", this.scope);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sku", this.sku);
                }
                // status is tested with the bare bit 4. Its metadata is ReadWrite, unlike most
                // properties here.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4u) != 0u))
                {
                    w.WriteAttributeString("status", base.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("subordinateUsedQuant", XmlConvert.ToString(this.subordinateUsedQuant));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("usedQuant", XmlConvert.ToString(this.usedQuant));
                }
                // One bit, 8, covers the whole extra map, so under Dirty either every extra
                // property is written or none is. In this class only MarkDirty sets that bit.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8u) != 0u))
                {
                    foreach (string str in base.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), base.xtraProperty[str]);
                    }
                }
                // Children are written before the closing tag so they nest inside this element,
                // and the same option is passed down to them.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// The static constructor runs once, before the first use of the class, so every metadata
        /// field is set before any instance exists.
        /// </summary>
        static LicenseInstance()
        {
            // Every property here is given the same range string, "0-4294967295". That includes
            // the string properties and the ulong gracePeriodUsed.
            AbsQuantMeta = new UcsPropertyMeta("AbsQuant", "absQuant", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            DefQuantMeta = new UcsPropertyMeta("DefQuant", "defQuant", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            FeatureMeta = new UcsPropertyMeta("Feature", "feature", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 1, 0x40, null, new string[0], new string[] { "0-4294967295" });
            GracePeriodUsedMeta = new UcsPropertyMeta("GracePeriodUsed", "gracePeriodUsed", typeof(ulong), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // This array becomes the allowed-value list for isPresent and matches the four
            // IS_PRESENT constants.
            string[] accessParamVec = new string[] { "false", "no", "true", "yes" };
            IsPresentMeta = new UcsPropertyMeta("IsPresent", "isPresent", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, accessParamVec, new string[] { "0-4294967295" });
            string[] strArray2 = new string[] { "license-expired", "license-graceperiod", "license-insufficient", "license-ok", "not-applicable", "unknown" };
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, strArray2, new string[] { "0-4294967295" });
            string[] strArray3 = new string[] { "exceeds", "lacks", "matching", "no-peer", "unknown" };
            PeerStatusMeta = new UcsPropertyMeta("PeerStatus", "peerStatus", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, strArray3, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // The pattern describes a comma-separated list of up to five of none, del, mod,
            // addchild and cascade. "del,mod", "none" and the empty string all fit it.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Scope is the only property given the Naming access type. Its allowed values match
            // the four SCOPE constants.
            ScopeMeta = new UcsPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "A", "B", "server", "unknown" }, new string[] { "0-4294967295" });
            SkuMeta = new UcsPropertyMeta("Sku", "sku", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] { "0-4294967295" });
            // Same shape as the sacl pattern, but it allows up to four of removed, created,
            // modified and deleted, such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            SubordinateUsedQuantMeta = new UcsPropertyMeta("SubordinateUsedQuant", "subordinateUsedQuant", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            UsedQuantMeta = new UcsPropertyMeta("UsedQuant", "usedQuant", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Lists the child class names for Meta. LoadFromXml does not consult this list when it
            // builds children through ClassFactory.
            string[] classVec = new string[] { "EventInst", "FaultInst", "LicenseInstanceFsm", "LicenseInstanceFsmTask", "LicenseProp", "LicenseSourceFile", "LicenseTarget" };
            // The "inst-[Scope]" pattern is the one MakeRn applies. The properties are listed in
            // alphabetical order, the same order WriteXml uses for its attributes.
            Meta = new UcsMoMeta("LicenseInstance", "licenseInstance", "inst-[Scope]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, classVec, new string[] { "admin" }, new UcsPropertyMeta[] { AbsQuantMeta, DefQuantMeta, DnMeta, FeatureMeta, GracePeriodUsedMeta, IsPresentMeta, OperStateMeta, PeerStatusMeta, RnMeta, SaclMeta, ScopeMeta, SkuMeta, StatusMeta, SubordinateUsedQuantMeta, UsedQuantMeta });
        }
    }
}
