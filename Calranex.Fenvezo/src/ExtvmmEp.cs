/*
 * Models one managed object as a set of string and numeric attributes plus a list of child
 * objects, and converts it to and from XML elements. LoadFromXml fills the fields from an
 * element's attributes, keeps any unrecognised or unparsable attribute in xtraProperty, and builds
 * each child element through ClassFactory before loading it recursively with the same handle.
 * WriteXml emits the attributes again, filtered by the WriteXmlOption, and then writes the
 * children inside the same element. Which attributes a DirtyOnly write includes is decided by the
 * inherited dirtyMask0 bits, which MarkDirty and the ChildAction setter turn on. The static
 * metadata objects describe the class, its children and five of its properties.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;

    /// <summary>
    /// ExtvmmEp
    /// </summary>
    public class ExtvmmEp : FenvezoManagedObject
    {
        /// <summary>
        /// String values the fsmPrev attribute can carry; they are the same six strings as the
        /// FSM_STATUS constants below. LoadFromXml does not compare incoming values against them
        /// and stores whatever string arrives.
        /// </summary>
        public const string FSM_PREV_CLUSTER_ROLE_BEGIN = "clusterRoleBegin";
        public const string FSM_PREV_CLUSTER_ROLE_FAIL = "clusterRoleFail";
        public const string FSM_PREV_CLUSTER_ROLE_SET_LOCAL = "clusterRoleSetLocal";
        public const string FSM_PREV_CLUSTER_ROLE_SET_PEER = "clusterRoleSetPeer";
        public const string FSM_PREV_CLUSTER_ROLE_SUCCESS = "clusterRoleSuccess";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Error codes the fsmRmtInvErrCode attribute can carry. Nothing in this class checks an
        /// incoming code against this list, so an unlisted code is stored and written back
        /// unchanged.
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
        /// Value fsmRmtInvErrCode can hold when it carries no error code from the list above.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// Value the fsmStamp attribute can hold; fsmStamp is kept as a plain string and is never
        /// parsed.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// String values the fsmStatus attribute can carry, the same set as the FSM_PREV constants.
        /// </summary>
        public const string FSM_STATUS_CLUSTER_ROLE_BEGIN = "clusterRoleBegin";
        public const string FSM_STATUS_CLUSTER_ROLE_FAIL = "clusterRoleFail";
        public const string FSM_STATUS_CLUSTER_ROLE_SET_LOCAL = "clusterRoleSetLocal";
        public const string FSM_STATUS_CLUSTER_ROLE_SET_PEER = "clusterRoleSetPeer";
        public const string FSM_STATUS_CLUSTER_ROLE_SUCCESS = "clusterRoleSuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// dirtyMask0 bit for childAction. The other bits are written as literals in WriteXml: 0x1
        /// dn, 0x2 rn, 0x4 status, 0x8 the extra properties.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION = 0x10u;
        /// <summary>
        /// Union of all five dirty bits: 0x1 | 0x2 | 0x4 | 0x8 | 0x10 = 0x1F. MarkDirty assigns it,
        /// so every tracked attribute counts as changed.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x1Fu;
        /// <summary>
        /// Property metadata for dn. DnMeta and RnMeta pass the numeric pair 0u and 256u, while the
        /// other property metas pass null in those positions.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta GenNumMeta = new UcsPropertyMeta("GenNum", "genNum", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The sacl pattern accepts a comma-separated list of up to five tokens from none, del,
        /// mod, addchild and cascade. For example, "del,mod" matches as one comma-terminated token
        /// followed by a final token.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The status pattern accepts up to four comma-separated tokens from removed, created,
        /// modified and deleted, such as "created,modified". Its access type is DeprecatedWrite,
        /// unlike the ReadWrite used by the other properties.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.DeprecatedWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Class-level metadata: the class name, the XML tag "extvmmEp" used by WriteXml, the rn
        /// "extvm-mgmt" returned by MakeRn, the names of the child classes, the four privileges
        /// also held in AccessPrivilege, and five property metas. The fsm fields and childAction
        /// have no entry here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtvmmEp", "extvmmEp", "extvm-mgmt", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { "EventInst", "ExtvmmEpFsm", "ExtvmmEpFsmTask", "ExtvmmKeyStore", "ExtvmmMasterExtKey", "ExtvmmProvider", "ExtvmmSwitchDelTask", "ExtvmmSwitchSet", "FaultInst" }, new string[] { "admin", "ls-config", "ls-config-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, GenNumMeta, RnMeta, SaclMeta, StatusMeta });
        /// <summary>
        /// Backing fields that only LoadFromXml assigns, apart from childAction, which also has a
        /// setter. Dn, rn and status are inherited and filled by the same loader.
        /// </summary>
        string childAction;
        string fsmDescr;
        string fsmPrev;
        /// <summary>
        /// Parsed with XmlConvert.ToByte, so only 0 to 255 is accepted. Any other text leaves the
        /// field unchanged and goes to xtraProperty through the catch in LoadFromXml.
        /// </summary>
        byte fsmProgr;
        string fsmRmtInvErrCode;
        string fsmRmtInvErrDescr;
        string fsmRmtInvRslt;
        string fsmStageDescr;
        string fsmStamp;
        string fsmStatus;
        /// <summary>
        /// Also byte-parsed, with the same 0 to 255 range and the same fallback to xtraProperty.
        /// </summary>
        byte fsmTry;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so the range is 0 to 4294967295, matching the range
        /// given in GenNumMeta.
        /// </summary>
        UInt32 genNum;
        string sacl;
        /// <summary>
        /// Holds the same four privilege names passed to Meta; as a public static array, its
        /// elements can be reassigned by any caller.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-config", "ls-config-policy", "pn-policy" };

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ExtvmmEp()
        { }
        #endregion

        #region Methods
        /// <summary>
        /// Assigns rather than ORs the full mask, so after this call a DirtyOnly write emits
        /// childAction, dn, rn, status and all extra properties. It does not include the fsm
        /// fields, genNum or sacl, because WriteXml writes those only under AllConfig.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Adds child
        /// </summary>
        ///  <param name="mo">Base MO to be added as child to this MO</param>
        public void AddChild(ManagedObject mo)
        {
            // Direct cast: a ManagedObject that is not a UcsBase throws InvalidCastException and
            // is not added. Added children are written by childWriteXml at the end of WriteXml.
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes XML
        /// <param name="w">XmlWriter to write to</param>
        /// <param name="option">WriteXmlOption</param>
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            // Fixes the element name to "extvmmEp", the same tag recorded in Meta, so output from
            // this overload can be read back by a loader that maps tag names to classes.
            WriteXml(w, "extvmmEp", option);
        }

        /// <summary>
        /// Writes XML
        /// <param name="w">XmlWriter to write to</param>
        /// <param name="localName">xml element tag to use</param>
        /// <param name="option">WriteXmlOption</param>
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            // Under DirtyOnly, a clean object writes nothing at all, not even its start tag. As a
            // result, none of its children are written either, even dirty ones.
            if (option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly && !IsDirty())
            {
                return;
            }
            // Every attribute below must be written after this start tag and before childWriteXml
            // opens any child element. XmlWriter does not allow attributes after element content.
            w.WriteStartElement(localName);
            // Shared rule for tracked attributes: any option other than DirtyOnly writes the
            // attribute, and DirtyOnly writes it only when its bit is set. For example, after
            // setting only ChildAction (mask 0x10), a DirtyOnly write emits childAction but not
            // dn.
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)))
            {
                w.WriteAttributeString("childAction", childAction);

            }
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (0 != (dirtyMask0 & 0x1u)))
            {
                w.WriteAttributeString("dn", dn);

            }
            // The fsm attributes, genNum and sacl have no dirty bit and are written only under
            // AllConfig. Any other option leaves them out, whatever the mask holds.
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmDescr", fsmDescr);

            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmPrev", fsmPrev);

            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                // XmlConvert.ToString writes the byte as plain invariant digits, so LoadFromXml's
                // XmlConvert.ToByte reads the same text back.
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));

            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);

            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);

            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);

            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmStageDescr", fsmStageDescr);

            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmStamp", fsmStamp);

            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmStatus", fsmStatus);

            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));

            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                // Written in the same invariant form that XmlConvert.ToUInt32 reads back in
                // LoadFromXml.
                w.WriteAttributeString("genNum", XmlConvert.ToString(genNum));

            }
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (0 != (dirtyMask0 & 0x2u)))
            {
                w.WriteAttributeString("rn", rn);

            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", sacl);

            }
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (0 != (dirtyMask0 & 0x4u)))
            {
                w.WriteAttributeString("status", status);

            }
            // One bit, 0x8, gates the whole set of extra properties; they cannot be marked dirty
            // one at a time. Names get their first letter lowered, which reverses the upper-casing
            // done at load: "fooBar" is stored as "FooBar" and written back as "fooBar".
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (0 != (dirtyMask0 & 0x8u)))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written with the same option before the end tag, so they appear nested
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads MO from XmlReader
        /// <param name="r">XmlReader to use</param>
        /// <param name="handle">Clienthandle to bind this object to</param>
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before the attribute loop: once the reader moves onto an attribute,
            // IsEmptyElement reports false. Without this capture, a self-closing element would
            // fall into the child-reading loop and consume the parent's content.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is bound before any field is read, and the same handle is passed to every
            // child created below.
            SetHandle(handle);
            // Walks each attribute of the current element. Each assignment overwrites the field,
            // so reloading an object replaces earlier values.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is exact and case-sensitive. For example, "DN" is not recognised
                    // and falls to the default branch as an extra property.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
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
                            // XmlConvert.ToByte throws on text such as "300" or "abc". The catch
                            // below then keeps the raw text instead of aborting the whole load.
                            fsmProgr = XmlConvert.ToByte(r.Value);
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
                            fsmTry = XmlConvert.ToByte(r.Value);
                            break;
                        case "genNum":
                            // A value like "4294967296" overflows UInt32 and ends up in
                            // xtraProperty, leaving genNum at its previous value.
                            genNum = XmlConvert.ToUInt32(r.Value);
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
                        default:
                            // Unknown attributes are kept under a name with its first letter
                            // upper-cased, so WriteXml can write them back and round-trips keep
                            // them.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any parse failure falls back to storing the raw text in the same way as an
                    // unknown attribute. The typed field keeps whatever value it held before.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to consume, so loading ends
            // right after the attributes.
            if (isEmptyElement)
            {
                return;
            }
            // The first Read leaves the attribute position and moves into the element's content.
            // The loop stops at the first end tag it meets, which is this element's own end tag.
            // This works because each child's LoadFromXml reads through its own subtree, as this
            // method does. Text, whitespace and comment nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's class is chosen from the element name alone. The child is added
                    // to the list before it loads, and it loads with the same handle as this
                    // object.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Makes Rn
        /// </summary>
        /// <returns>
        /// Rn string
        /// </returns>
        public static string MakeRn()
        {
            // Takes no arguments because the rn is the fixed string "extvm-mgmt", the same rn
            // recorded in Meta.
            return ("extvm-mgmt");
        }
        #endregion

        #region Properties
        /// <summary>
        /// ChildAction
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            // The setter ORs in bit 0x10, so a later DirtyOnly write includes childAction without
            // changing the other dirty bits.
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// FsmDescr
        /// </summary>
        protected internal string FsmDescr
        {
            // The fsm getters below have no setters, so their values change only through
            // LoadFromXml.
            get
            {
                return fsmDescr;
            }
        }

        /// <summary>
        /// FsmPrev
        /// </summary>
        protected internal string FsmPrev
        {
            get
            {
                return fsmPrev;
            }
        }

        /// <summary>
        /// FsmProgr
        /// </summary>
        protected internal byte FsmProgr
        {
            get
            {
                return fsmProgr;
            }
        }

        /// <summary>
        /// FsmRmtInvErrCode
        /// </summary>
        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return fsmRmtInvErrCode;
            }
        }

        /// <summary>
        /// FsmRmtInvErrDescr
        /// </summary>
        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return fsmRmtInvErrDescr;
            }
        }

        /// <summary>
        /// FsmRmtInvRslt
        /// </summary>
        protected internal string FsmRmtInvRslt
        {
            get
            {
                return fsmRmtInvRslt;
            }
        }

        /// <summary>
        /// FsmStageDescr
        /// </summary>
        protected internal string FsmStageDescr
        {
            get
            {
                return fsmStageDescr;
            }
        }

        /// <summary>
        /// FsmStamp
        /// </summary>
        protected internal string FsmStamp
        {
            get
            {
                return fsmStamp;
            }
        }

        /// <summary>
        /// FsmStatus
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return fsmStatus;
            }
        }

        /// <summary>
        /// FsmTry
        /// </summary>
        protected internal byte FsmTry
        {
            get
            {
                return fsmTry;
            }
        }

        /// <summary>
        /// GenNum
        /// </summary>
        public UInt32 GenNum
        {
            // A public read-only value that LoadFromXml sets from the genNum attribute and
            // WriteXml emits only under AllConfig.
            get
            {
                return genNum;
            }
        }

        /// <summary>
        /// Sacl
        /// </summary>
        public string Sacl
        {
            // A public read-only value, loaded as raw text and not checked against the SaclMeta
            // pattern. WriteXml emits it only under AllConfig.
            get
            {
                return sacl;
            }
        }

        #endregion
    }
}
