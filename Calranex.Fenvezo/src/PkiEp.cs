/*
 * Maps one pki-ext endpoint object between its XML attribute form and typed fields, and tracks
 * which writable fields a caller has changed. Public setters set bits in the inherited dirtyMask0,
 * and WriteXml reads those bits in Dirty mode so that only attributes whose bits are set are
 * written. All mode also writes the read-only fsm*, intId, policyLevel and sacl values.
 * LoadFromXml fills fields straight from attributes without touching the mask and keeps unknown or
 * unparsable attributes in xtraProperty. It then builds child objects through ClassFactory and
 * loads them recursively from the same reader, while the static metadata describes each property's
 * XML name, access, pattern and allowed values, and the fixed rn.
 */
namespace Calranex.Fenvezo
{
    using System.Dynamic;
    using System.Linq;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Each constant below is declared new, so wherever FenvezoManagedObject has one of the same
    /// name, references through PkiEp get these values and references through the base type get the
    /// base ones.
    /// </summary>
    public class PkiEp : Calranex.Fenvezo.FenvezoManagedObject
    {
        /// <summary>
        /// The FSM_PREV_* strings are the same texts as the FSM_STATUS_* constants further down, so
        /// one set of state names serves both the fsmPrev and fsmStatus attributes.
        /// </summary>
        public new const string FSM_PREV_NOP = "nop";
        public new const string FSM_PREV_UPDATE_EP_BEGIN = "updateEpBegin";
        public new const string FSM_PREV_UPDATE_EP_FAIL = "updateEpFail";
        public new const string FSM_PREV_UPDATE_EP_POST_SET_KEY_RING_LOCAL = "updateEpPostSetKeyRingLocal";
        public new const string FSM_PREV_UPDATE_EP_POST_SET_KEY_RING_PEER = "updateEpPostSetKeyRingPeer";
        public new const string FSM_PREV_UPDATE_EP_SET_KEY_RING_LOCAL = "updateEpSetKeyRingLocal";
        public new const string FSM_PREV_UPDATE_EP_SET_KEY_RING_PEER = "updateEpSetKeyRingPeer";
        public new const string FSM_PREV_UPDATE_EP_SUCCESS = "updateEpSuccess";
        /// <summary>
        /// Known texts for the fsmRmtInvErrCode attribute; LoadFromXml stores that attribute as raw
        /// text and does not check it against this list, so an unlisted code still loads.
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
        /// <summary>
        /// Shares its text "none" with INT_ID_NONE; the two are separate names for separate
        /// attributes.
        /// </summary>
        public new const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        public new const string FSM_STAMP_NEVER = "never";
        public new const string FSM_STATUS_NOP = "nop";
        public new const string FSM_STATUS_UPDATE_EP_BEGIN = "updateEpBegin";
        public new const string FSM_STATUS_UPDATE_EP_FAIL = "updateEpFail";
        public new const string FSM_STATUS_UPDATE_EP_POST_SET_KEY_RING_LOCAL = "updateEpPostSetKeyRingLocal";
        public new const string FSM_STATUS_UPDATE_EP_POST_SET_KEY_RING_PEER = "updateEpPostSetKeyRingPeer";
        public new const string FSM_STATUS_UPDATE_EP_SET_KEY_RING_LOCAL = "updateEpSetKeyRingLocal";
        public new const string FSM_STATUS_UPDATE_EP_SET_KEY_RING_PEER = "updateEpSetKeyRingPeer";
        public new const string FSM_STATUS_UPDATE_EP_SUCCESS = "updateEpSuccess";
        /// <summary>
        /// Known text for the intId attribute, which this class only reads from XML and writes back
        /// in All mode.
        /// </summary>
        public new const string INT_ID_NONE = "none";
        /// <summary>
        /// These three texts are the allowed values listed in PolicyOwnerMeta; the PolicyOwner
        /// setter itself accepts any string.
        /// </summary>
        public new const string POLICY_OWNER_LOCAL = "local";
        public new const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public new const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Bits 4 to 7 mark the writable fields declared here; bits 0 to 3 are tested as the
        /// literals 1, 2, 4 and 8 in WriteXml for dn, rn, status and the extra properties. For
        /// example, setting Descr then Name leaves 32 | 64 = 96 in the mask.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 1 << 4;
        const uint FLD_MASK0_DESCR = 1 << 5;
        const uint FLD_MASK0_NAME = 1 << 6;
        const uint FLD_MASK0_POLICYOWNER = 1 << 7;
        /// <summary>
        /// (1 &lt;&lt; 8) - 1 is 255, every bit from 0 to 7, so it covers both the four field bits
        /// above and the four literal bits used for dn, rn, status and extra properties.
        /// </summary>
        const uint FLD_MASK0 = ((1 << 8) - 1);
        /// <summary>
        /// The pattern allows 0 to 256 characters from space, the listed punctuation, letters and
        /// digits; "web cert #2" matches, while text holding an apostrophe, a double quote or an
        /// equals sign does not. The Descr setter does not apply this pattern.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Unlike the pattern-bearing metas, Dn and Rn pass 0 and 256 in the two slots after the
        /// access type and carry no pattern.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the naming property, limited to 0 to 16 characters of letters, digits, hyphen,
        /// dot, colon and underscore; "default" matches and "my key" does not because of the space.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// PolicyLevel is declared as uint and read-only, which matches the property below having a
        /// getter only; its value arrives through LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The allowed values are exactly the three POLICY_OWNER_* constants; PolicyLevelMeta and
        /// this meta use _VersionMeta.Version211a where most others use Version101e.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new [] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts up to four comma-terminated tokens followed by at most one more, so
        /// at most five tokens in all; "del,mod,cascade" matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Up to three comma-terminated status words followed by at most one more;
        /// "created,modified" matches, and so does the empty string.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties together the class name, the XML element name "pkiEp", the rn "pki-ext", six child
        /// class names, the read-only privilege and the eight property metas above. LoadFromXml
        /// does not consult the child list; it accepts whatever ClassFactory creates for an element
        /// name. ChildAction, IntId and the fsm* fields are serialized but have no meta here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PkiEp", "pkiEp", "pki-ext", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new[] { "EventInst", "FaultInst", "PkiEpFsm", "PkiEpFsmTask", "PkiKeyRing", "PkiTP" }, new[] { "read-only" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });

        /// <summary>
        /// Holds the same single privilege text that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = { "read-only" };

        /// <summary>
        /// Assigned either by the ChildAction setter, which marks bit 4, or directly by
        /// LoadFromXml, which does not.
        /// </summary>
        string childAction;

        #region property accessors
        /// <summary>
        /// Replaces the whole mask with 255 rather than adding bits, so the next Dirty write emits
        /// childAction, descr, dn, name, policyOwner, rn, status and every extra property. The fsm*
        /// fields, intId, policyLevel and sacl still stay out, because their WriteXml lines test
        /// for All mode, not the mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived types and the same assembly, yet its setter marks bit 4 (value
        /// 16) just as the public setters do.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }

            set
            {
                // OR keeps bits already set by other setters; with a mask of 32 from Descr, this
                // makes it 48.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        string descr;
        /// <summary>
        /// The setter marks bit 5 (value 32) on every assignment, even when the new value equals
        /// the old one, so reassigning the same text still puts descr into the next Dirty write.
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// This and the other fsm* fields have no setter; only LoadFromXml assigns them, and
        /// WriteXml emits them only in All mode.
        /// </summary>
        string fsmDescr;
        protected internal string FsmDescr
        {
            get
            {
                return this.fsmDescr;
            }
        }

        string fsmPrev;
        protected internal string FsmPrev
        {
            get
            {
                return this.fsmPrev;
            }
        }

        /// <summary>
        /// XmlConvert.ToByte accepts 0 to 255, so a loaded value such as "300" throws, is caught,
        /// and ends up in xtraProperty under "FsmProgr" while this field keeps its previous value.
        /// </summary>
        byte fsmProgr;
        protected internal byte FsmProgr
        {
            get
            {
                return this.fsmProgr;
            }
        }

        string fsmRmtInvErrCode;
        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return this.fsmRmtInvErrCode;
            }
        }

        string fsmRmtInvErrDescr;
        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return this.fsmRmtInvErrDescr;
            }
        }

        string fsmRmtInvRslt;
        protected internal string FsmRmtInvRslt
        {
            get
            {
                return this.fsmRmtInvRslt;
            }
        }

        string fsmStageDescr;
        protected internal string FsmStageDescr
        {
            get
            {
                return this.fsmStageDescr;
            }
        }

        string fsmStamp;
        protected internal string FsmStamp
        {
            get
            {
                return this.fsmStamp;
            }
        }

        string fsmStatus;
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }

        /// <summary>
        /// Parsed like fsmProgr, with the same 0 to 255 range and the same fallback to xtraProperty
        /// when the text does not convert.
        /// </summary>
        byte fsmTry;
        protected internal byte FsmTry
        {
            get
            {
                return this.fsmTry;
            }
        }

        /// <summary>
        /// Compared with nothing here; the field holds whatever text the intId attribute carried.
        /// </summary>
        string intId;
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }

        string name;
        /// <summary>
        /// Name is the naming property, but MakeRn ignores it; setting it marks bit 6 (value 64).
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

        /// <summary>
        /// A uint filled through XmlConvert.ToUInt32, so only 0 to 4294967295 loads into the field;
        /// other text goes to xtraProperty.
        /// </summary>
        uint policyLevel;
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        string policyOwner;
        /// <summary>
        /// Setting it marks bit 7 (value 128); the value is not checked against the POLICY_OWNER_*
        /// constants.
        /// </summary>
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        /// <summary>
        /// Read-only on the object: loaded from XML and written back only in All mode, never in a
        /// Dirty write.
        /// </summary>
        string sacl;
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        #endregion

        #region constructor
        /// <summary>
        /// A new instance has null strings and zero numbers until LoadFromXml or the setters fill
        /// them; WriteXml in All mode then writes those nulls and zeros as they are.
        /// </summary>
        public PkiEp()
        {

        }

        #endregion

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase; on success the object
        /// joins the same child collection that LoadFromXml fills, without changing the dirty mask.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region Mo methods
        /// <summary>
        /// Uses "pkiEp", the same element name given in Meta, so output from this overload can be
        /// read back by the XML loading path.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "pkiEp", option);
        }

        /// <summary>
        /// Any option other than Dirty writes the writable attributes, dn, rn, status and the extra
        /// properties; Dirty limits those to attributes whose mask bits are set, and only All adds
        /// the read-only fsm*, intId, policyLevel and sacl attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode with nothing marked writes no element at all, not even an empty one, so
            // its child objects are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Attributes are written in the same alphabetical order as LoadFromXml's switch, one
            // line per attribute, each guarded by either an option test or a mask bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) { w.WriteAttributeString("descr", descr); }
            // The literal 1 is bit 0; dn has no FLD_MASK0_* name here, and only MarkDirty in this
            // class sets that bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) { w.WriteAttributeString("dn", dn); }
            // These lines test option == All alone, so neither a Dirty write nor MarkDirty ever
            // brings FSM state into the output.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("fsmDescr", fsmDescr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("fsmPrev", fsmPrev); }
            // XmlConvert gives invariant text for numbers, so a byte of 42 becomes "42" whatever
            // the current culture, matching XmlConvert.ToByte on the way back.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("fsmStageDescr", fsmStageDescr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("fsmStamp", fsmStamp); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("fsmStatus", fsmStatus); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("intId", intId); }
            // Name sits behind bit 6, set by the Name setter or by MarkDirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) { w.WriteAttributeString("name", name); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel)); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) { w.WriteAttributeString("policyOwner", policyOwner); }
            // Bit 1 (value 2) guards rn, which is written from the inherited field, not from
            // MakeRn.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", sacl); }
            // Bit 2 (value 4) guards status; no setter in this class sets it, so in Dirty mode it
            // appears only after MarkDirty or when the base type has set it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) { w.WriteAttributeString("status", status); }
            // Bit 3 (value 8) covers all extra properties as one group: either every stored key is
            // written or none is.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    // Lowercasing the first character reverses LoadFromXml's uppercasing, so an
                    // attribute read as "fooBar" is kept as "FooBar" and written back as "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children must come after the attributes, because XmlWriter cannot add attributes to
            // an element once child content has started, and before WriteEndElement closes this
            // element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this object's start element; reads its attributes, then
        /// its child elements, and leaves the reader after the matching end tag, or on the last
        /// attribute if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because MoveToNextAttribute moves the reader onto attribute nodes,
            // where IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every child object loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // Only the numeric conversions can throw here; the try keeps one bad attribute
                // from stopping the load of the rest.
                try {
                    switch (r.Name) {
                    case "childAction": 
                        // Assigning the fields directly, not through the setters, leaves the dirty
                        // mask untouched, so a freshly loaded object shows no changes of its own.
                        this.childAction = r.Value;
                        break;
                    case "descr": 
                        this.descr = r.Value;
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
                        // Throws FormatException for non-numeric text and OverflowException above
                        // 255; both are caught below.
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
                    case "intId": 
                        this.intId = r.Value;
                        break;
                    case "name": 
                        this.name = r.Value;
                        break;
                    case "policyLevel": 
                        // Accepts 0 to 4294967295; a negative value or text such as "abc" falls to
                        // the catch.
                        this.policyLevel = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "policyOwner": 
                        this.policyOwner = r.Value;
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
                        // Unknown attributes are kept rather than dropped, under a name whose
                        // first character is uppercased; "extraFlag" is stored as "ExtraFlag".
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // A value that failed to convert is stored as raw text under the uppercased
                    // attribute name, for example "FsmTry".
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no content and no end tag, so reading further would consume
            // nodes belonging to the parent.
            if (empty) return;
            while (r.Read()) {
                // When each child load consumes its own end tag as this method does, the first end
                // tag seen here is this element's own.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes fall through this test and are skipped.
                if (r.NodeType == XmlNodeType.Element) {
                    // ClassFactory picks the class from the element name alone; the new object is
                    // added to child before it loads, and it reads its own subtree from the shared
                    // reader with the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed "pki-ext", the same rn given in Meta; no argument is needed because no
        /// property, Name included, goes into it.
        /// </summary>
        static public string MakeRn()
        {
            string rn = "pki-ext";
            return rn;
        }
        #endregion
    }
}
