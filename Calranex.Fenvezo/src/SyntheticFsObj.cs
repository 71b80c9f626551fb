/*
 * Models a file object in a managed-object tree and moves it to and from XML elements named
 * syntheticFsObj. Callers change Name, Path or ChildAction through setters that record dirty bits
 * in dirtyMask0. WriteXml then emits either every attribute or, in Dirty mode, only those whose
 * bits are set, and nests child objects after the attributes. LoadFromXml assigns fields directly
 * from element attributes, keeps unknown or unparsable attributes in xtraProperty, and recursively
 * builds child objects through ClassFactory. MakeRn and the static metadata share the "file-"
 * naming pattern.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Besides its own fields it uses the inherited members dn, rn, status, dirtyMask0,
    /// xtraProperty and child. The constructor leaves each field declared here at null or zero
    /// until a setter or LoadFromXml assigns it.
    /// </summary>
    public class SyntheticFsObj : FenvezoManagedObject
    {
        /// <summary>
        /// Sent in Dirty mode only after ChildAction's setter, or MarkDirty, sets bit 0x10.
        /// </summary>
        private string childAction;

        private string fsmDescr;

        private string fsmPrev;

        /// <summary>
        /// fsmProgr and fsmTry are bytes, so the XML values loaded into them must be whole numbers
        /// from 0 to 255. Any other value takes the catch path in LoadFromXml.
        /// </summary>
        private byte fsmProgr;

        private string fsmRmtInvErrCode;

        private string fsmRmtInvErrDescr;

        private string fsmRmtInvRslt;

        private string fsmStageDescr;

        private string fsmStamp;

        private string fsmStatus;

        private byte fsmTry;

        private string name;

        private string path;

        private string sacl;

        /// <summary>
        /// Each assignment ORs bit 0x10 into dirtyMask0, even when the new value equals the old
        /// one, so a later Dirty-mode WriteXml emits childAction. Nothing in this class clears the
        /// bit again.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// The fsm properties and Sacl have no setters, so their fields change only in LoadFromXml.
        /// WriteXml emits them only when option is All, never as part of a Dirty update.
        /// </summary>
        protected internal string FsmDescr { get { return fsmDescr; } }

        protected internal string FsmPrev { get { return fsmPrev; } }

        protected internal byte FsmProgr { get { return fsmProgr; } }

        protected internal string FsmRmtInvErrCode { get { return fsmRmtInvErrCode; } }

        protected internal string FsmRmtInvErrDescr { get { return fsmRmtInvErrDescr; } }

        protected internal string FsmRmtInvRslt { get { return fsmRmtInvRslt; } }

        protected internal string FsmStageDescr { get { return fsmStageDescr; } }

        protected internal string FsmStamp { get { return fsmStamp; } }

        protected internal string FsmStatus { get { return fsmStatus; } }

        protected internal byte FsmTry { get { return fsmTry; } }

        /// <summary>
        /// Setting Name marks bit 0x20 but leaves rn as it was. A caller that needs a matching rn
        /// builds it with MakeRn.
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// PathMeta gives Path the Create access type, unlike Name's ReadWrite. The setter does not
        /// check this and always marks bit 0x40.
        /// </summary>
        public string Path
        {
            get { return path; }
            set
            {
                dirtyMask0 |= FLD_MASK0_PATH;
                path = value;
            }
        }

        public string Sacl { get { return sacl; } }

        public SyntheticFsObj()
        {
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Name is the only ReadWrite property here, and its value is what fills the "[Name]" part
        /// of the rn pattern in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 1, 510, null, new string[0], new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PathMeta = new UcsPropertyMeta("Path", "path", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, 0, 510, null, new string[0], new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts up to five comma-separated words from none, del, mod, addchild and
        /// cascade, for example "del,mod", which is "del," then "mod". Since every part is
        /// optional, an empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Same shape for status, using removed, created, modified and deleted, with up to four
        /// words such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern "file-[Name]" is the one MakeRn produces. The only privilege listed is
        /// "admin", the same as AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SyntheticFsObj", "syntheticFsObj", "file-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Implicit, new string[] { "EventInst", "FaultInst", "SyntheticFsObjFsm", "SyntheticFsObjFsmTask" }, new string[] { "admin" }, new[] { DnMeta, NameMeta, PathMeta, RnMeta, SaclMeta, StatusMeta });

        /// <summary>
        /// The FSM_PREV and FSM_STATUS groups hold the same six strings. Nothing in this class
        /// checks loaded fsmPrev or fsmStatus values against them.
        /// </summary>
        public const string FSM_PREV_CREATE_BEGIN = "createBegin";

        public const string FSM_PREV_CREATE_CREATE_LOCAL = "createCreateLocal";

        public const string FSM_PREV_CREATE_CREATE_REMOTE = "createCreateRemote";

        public const string FSM_PREV_CREATE_FAIL = "createFail";

        public const string FSM_PREV_CREATE_SUCCESS = "createSuccess";

        public const string FSM_PREV_NOP = "nop";

        /// <summary>
        /// Known values for fsmRmtInvErrCode, with "none" below. LoadFromXml stores whatever string
        /// arrives, whether it is listed here or not.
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

        public const string FSM_STAMP_NEVER = "never";

        public const string FSM_STATUS_CREATE_BEGIN = "createBegin";

        public const string FSM_STATUS_CREATE_CREATE_LOCAL = "createCreateLocal";

        public const string FSM_STATUS_CREATE_CREATE_REMOTE = "createCreateRemote";

        public const string FSM_STATUS_CREATE_FAIL = "createFail";

        public const string FSM_STATUS_CREATE_SUCCESS = "createSuccess";

        public const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// FLD_MASK0 sets the seven low bits, 0x01 through 0x40, which are every bit WriteXml
        /// tests. 0x01 is dn, 0x02 rn, 0x04 status and 0x08 the extra properties, followed by 0x10,
        /// 0x20 and 0x40 for ChildAction, Name and Path.
        /// </summary>
        const uint FLD_MASK0 = 0x7fu;

        const uint FLD_MASK0_CHILDACTION = 0x10u;

        const uint FLD_MASK0_NAME = 0x20u;

        const uint FLD_MASK0_PATH = 0x40u;

        /// <summary>
        /// Same single privilege as in the Meta entry above.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        static SyntheticFsObj()
        {}

        /// <summary>
        /// Assigning the full mask, rather than ORing, makes the next Dirty-mode WriteXml emit all
        /// seven gated groups, including every xtraProperty entry, even if no setter has run.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The cast throws InvalidCastException when mo is not also a UcsBase. Children added here
        /// are written inside this element by childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates with the fixed element name syntheticFsObj; the overload below lets a caller
        /// choose another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "syntheticFsObj", option);
        }

        /// <summary>
        /// Option All writes every attribute. Dirty writes only the gated attributes whose bit is
        /// set, then the children. Any other option value writes all gated attributes but skips the
        /// fsm fields and sacl, since those test for All alone. Example: if dirtyMask0 holds only
        /// 0x40 and IsDirty reports true, Dirty mode writes &lt;syntheticFsObj path="..."&gt;
        /// followed by whatever childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning here writes nothing, not even the children, so whether children are sent
            // in Dirty mode depends on IsDirty for this object.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Attributes have to come after WriteStartElement and before childWriteXml, because
            // XmlWriter accepts attributes only before any child content of the element.
            w.WriteStartElement(localName);

            // Gated attributes are always written outside Dirty mode; in Dirty mode each one is
            // written only when its bit in dirtyMask0 is set.
            if (option != WriteXmlOption.Dirty || (FLD_MASK0_CHILDACTION & dirtyMask0) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Bit 0x01 gates dn. No setter here sets it, so dn appears in a Dirty write only after
            // MarkDirty or after code outside this class sets the bit.
            if (option != WriteXmlOption.Dirty || (0x00000001 & dirtyMask0) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // The fsm fields and sacl test only for All, so a Dirty update never carries them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmDescr", fsmDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmPrev", fsmPrev);
            }
            if (option == WriteXmlOption.All)
            {
                // Bytes pass through XmlConvert.ToString, giving invariant digits such as "42",
                // which LoadFromXml reads back with XmlConvert.ToByte.
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStamp", fsmStamp);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStatus", fsmStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
            }
            if (option != WriteXmlOption.Dirty || (FLD_MASK0_NAME & dirtyMask0) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (FLD_MASK0_PATH & dirtyMask0) != 0)
            {
                w.WriteAttributeString("path", path);
            }
            if (option != WriteXmlOption.Dirty || (0x00000002 & dirtyMask0) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            // Bit 0x04 gates status, which no setter in this class marks.
            if (option != WriteXmlOption.Dirty || (0x00000004 & dirtyMask0) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            // Bit 0x08 controls all extra attributes together, never one at a time. Each key
            // passes through CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper call
            // LoadFromXml used when storing it.
            if (option != WriteXmlOption.Dirty || (0x00000008 & dirtyMask0) != 0)
            {
                foreach (string xtraAttribute in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraAttribute), xtraProperty[xtraAttribute]);
                }
            }

            // Children are written inside this element, after every attribute and before the end
            // tag, with the same option passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start element. It reads the attributes, then consumes child
        /// elements until this element's end tag. Values go straight into the fields, bypassing the
        /// setters, so loading raises no dirty bits through them.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement reports false and a self-closing element could no longer be detected.
            bool isEmpty = r.IsEmptyElement;

            // The same handle is also handed to every child created below.
            SetHandle(handle);

            // The try sits inside the loop and covers one attribute, so a bad value affects only
            // that attribute and loading continues with the next one.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break; 
                        case "dn": dn = r.Value; break; 
                        case "fsmDescr": fsmDescr = r.Value; break; 
                        case "fsmPrev": fsmPrev = r.Value; break; 
                        // A value that is not a number from 0 to 255, such as "300" or "", makes
                        // XmlConvert.ToByte throw. The catch then keeps the raw text as an extra
                        // property and leaves fsmProgr at its previous value; fsmTry below behaves
                        // the same way.
                        case "fsmProgr": fsmProgr = XmlConvert.ToByte(r.Value); break; 
                        case "fsmRmtInvErrCode": fsmRmtInvErrCode = r.Value; break; 
                        case "fsmRmtInvErrDescr": fsmRmtInvErrDescr = r.Value; break; 
                        case "fsmRmtInvRslt": fsmRmtInvRslt = r.Value; break; 
                        case "fsmStageDescr": fsmStageDescr = r.Value; break; 
                        case "fsmStamp": fsmStamp = r.Value; break; 
                        case "fsmStatus": fsmStatus = r.Value; break; 
                        case "fsmTry": fsmTry = XmlConvert.ToByte(r.Value); break; 
                        case "name": name = r.Value; break; 
                        case "path": path = r.Value; break; 
                        case "rn": rn = r.Value; break; 
                        case "sacl": sacl = r.Value; break; 
                        case "status": status = r.Value; break; 
                        // Unknown names are kept with their values so that WriteXml can send them
                        // back.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a conversion throws. The raw text is stored under the same key
                    // the default branch would use, so fsmTry="abc" is kept as an extra property
                    // rather than lost.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // nodes that belong after this element.
            if (isEmpty) return;

            // Text, whitespace and comment nodes fall through both checks and are skipped; only
            // start and end tags act.
            while (r.Read())
            {
                // The first EndElement seen here is this element's own, provided each child's
                // LoadFromXml consumes up to its own end tag, as this class's version does.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the class. The child is attached before it loads
                    // and starts with the reader on its start element, which is the position
                    // LoadFromXml expects.
                    UcsBase bInstance = ClassFactory.CreateObject(r.Name);
                    child.Add(bInstance);
                    bInstance.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Fills the "file-[Name]" pattern, so MakeRn("boot.log") gives "file-boot.log", while a
        /// null name is formatted as empty and gives "file-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("file-{0}", name);
        }
    }
}
