/*
 * Represents a key-store managed object whose attributes, mostly read-only finite-state-machine
 * (FSM) status fields, move between XML and fields. LoadFromXml copies known attributes into
 * fields. Unknown or unconvertible attributes go into the inherited xtraProperty collection. It
 * then builds child objects recursively from nested elements. WriteXml sends fields back out as
 * attributes, chosen by the requested option and, in dirty-only mode, by bits in the inherited
 * dirtyMask0. MarkDirty and the ChildAction setter set those bits, and WriteXml reads them, so a
 * change is only sent as a dirty update if one of them ran beforehand.
 */
#pragma warning disable 1591
namespace Calranex.Fenvezo
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using Calranex.Ucs.Core;
    using Calranex.Fenvezo;
    /// <summary>
    /// Pairs static metadata (property descriptors, class descriptor, privilege names) with
    /// per-instance fields read from and written to XML. dn, rn and status are inherited fields;
    /// the rest are declared here.
    /// </summary>
    public class ExtvmmKeyStore : FenvezoManagedObject
    {

        /// <summary>
        /// Values the fsmPrev attribute can carry. LoadFromXml checks nothing against this list, so
        /// any string read from XML is stored as is.
        /// </summary>
        public const string FSM_PREV_CERT_INSTALL_BEGIN = "certInstallBegin";
        public const string FSM_PREV_CERT_INSTALL_FAIL = "certInstallFail";
        public const string FSM_PREV_CERT_INSTALL_SET_LOCAL = "certInstallSetLocal";
        public const string FSM_PREV_CERT_INSTALL_SET_PEER = "certInstallSetPeer";
        public const string FSM_PREV_CERT_INSTALL_SUCCESS = "certInstallSuccess";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Codes the fsmRmtInvErrCode attribute can carry, ending with FSM_RMT_INV_ERR_CODE_NONE at
        /// the bottom of the list. They are plain strings, so comparisons must use these exact
        /// spellings, mixed case included.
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
        /// fsmStamp is kept as a string because it can hold this word instead of a timestamp. Any
        /// code that parses fsmStamp as a date has to test for this value first.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// These are the same strings as the FSM_PREV_* constants, so fsmPrev and fsmStatus can be
        /// compared against either set.
        /// </summary>
        public const string FSM_STATUS_CERT_INSTALL_BEGIN = "certInstallBegin";
        public const string FSM_STATUS_CERT_INSTALL_FAIL = "certInstallFail";
        public const string FSM_STATUS_CERT_INSTALL_SET_LOCAL = "certInstallSetLocal";
        public const string FSM_STATUS_CERT_INSTALL_SET_PEER = "certInstallSetPeer";
        public const string FSM_STATUS_CERT_INSTALL_SUCCESS = "certInstallSuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// Read-only string descriptor for dn. All four property descriptors here end with the same
        /// single range string "0-4294967295".
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Pattern for sacl: up to four items of none, del, mod, addchild or cascade, each followed
        /// by a comma, then at most one more item. For example, "del,mod" matches as "del,"
        /// followed by "mod", and an empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// status is the only read-write property here. Its pattern allows a comma-separated list
        /// of up to four of removed, created, modified or deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Class descriptor: the XML element name "extvmmKeyStore" is the one WriteXml uses by
        /// default, and the relative name "key-store" is the one MakeRn returns. It also lists the
        /// child class names, the four privilege names and the four property descriptors above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtvmmKeyStore", "extvmmKeyStore", "key-store", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, new string[] { "EventInst", "ExtvmmKeyRing", "ExtvmmKeyStoreFsm", "ExtvmmKeyStoreFsmTask", "FaultInst" }, new string[] { "admin", "ls-config", "ls-config-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });

        /// <summary>
        /// A separate array holding the same four privilege names that Meta is given. Editing one
        /// does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-config", "ls-config-policy", "pn-policy" };

        /// <summary>
        /// Every dirty bit used by WriteXml: 1 is dn, 2 is rn, 4 is status, 8 is the extra
        /// properties and 16 is childAction, so 1+2+4+8+16 = 31.
        /// </summary>
        private const uint FLD_MASK0 = (1U << 0) | (1U << 1) | (1U << 2) | (1U << 3) | (1U << 4);

        /// <summary>
        /// Bit 16 is tested in WriteXml to decide whether childAction goes out in a dirty-only
        /// write.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (1U << 4);

        /// <summary>
        /// Only childAction has a setter. The FSM fields and sacl get values only from LoadFromXml
        /// and are exposed read-only.
        /// </summary>
        private string childAction;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// Read with XmlConvert.ToByte, so only 0 to 255 fit. A value such as "300" fails to
        /// convert and lands in xtraProperty under "FsmProgr" instead, leaving this field at 0.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string sacl;
        /// <summary>
        /// Assigns rather than ORs the mask, so afterwards all five bits are set. A following
        /// dirty-only write then emits dn, childAction, rn, status and every extra property.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Within this class, the setter is the only place that marks a single field dirty. The dn,
        /// rn, status and extra-property bits are set only through MarkDirty here.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // The OR keeps any bits already set, so marking childAction does not clear a
                // pending dn or status change.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// For messages related to the object
        /// </summary>
        protected internal string FsmDescr
        {
            get
            {
                return this.fsmDescr;
            }
        }

        /// <summary>
        /// The previous FSM state
        /// </summary>
        protected internal string FsmPrev
        {
            get
            {
                return this.fsmPrev;
            }
        }

        /// <summary>
        /// The progress of the FSM task so far
        /// </summary>
        protected internal byte FsmProgr
        {
            // A byte, so it is limited to 0 to 255, matching the ToByte conversion used when
            // loading.
            get
            {
                return this.fsmProgr;
            }
        }

        /// <summary>
        /// Error code from a remote invocation
        /// </summary>
        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return this.fsmRmtInvErrCode;
            }
        }

        /// <summary>
        /// Error message from a remote invocation
        /// </summary>
        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return this.fsmRmtInvErrDescr;
            }
        }

        /// <summary>
        /// Result of the remote invocation
        /// </summary>
        protected internal string FsmRmtInvRslt
        {
            get
            {
                return this.fsmRmtInvRslt;
            }
        }

        /// <summary>
        /// State in progress
        /// </summary>
        protected internal string FsmStageDescr
        {
            get
            {
                return this.fsmStageDescr;
            }
        }

        /// <summary>
        /// The time when the element was last updated
        /// </summary>
        protected internal string FsmStamp
        {
            get
            {
                return this.fsmStamp;
            }
        }

        /// <summary>
        /// The state of the FSM
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }

        /// <summary>
        /// The number of retry attempts
        /// </summary>
        protected internal byte FsmTry
        {
            // Also a byte read with ToByte, so an out-of-range count is diverted to xtraProperty
            // the same way as fsmProgr.
            get
            {
                return this.fsmTry;
            }
        }

        /// <summary>
        /// Security access control list
        /// </summary>
        public string Sacl
        {
            // Public, unlike the FSM getters, but read-only: its value comes only from the "sacl"
            // attribute on load and is written back only when the option is All.
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for an object that is not a UcsBase, and nothing is
        /// added in that case. Children added here are written by childWriteXml during WriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <exclude/>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Delegates with the class's own element name; the overload below lets a caller choose
            // another element name.
            this.WriteXml(w, "extvmmKeyStore", option);
        }

        /// <exclude/>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In dirty-only mode, an object with nothing changed produces no output at all, not
            // even an empty element.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Attributes guarded by option != DirtyOnly are written under every option except
            // DirtyOnly, where they need their dirty bit. Those guarded by option == All appear
            // only under All, so a dirty-only write never carries the FSM fields or sacl.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1) != 0)
            {
                // Bit 1 of the mask controls dn.
                w.WriteAttributeString("dn", this.dn);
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
                // XmlConvert writes the byte as invariant digits, which XmlConvert.ToByte in
                // LoadFromXml reads back unchanged.
                w.WriteAttributeString("fsmProgr", System.Xml.XmlConvert.ToString(this.fsmProgr));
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
                w.WriteAttributeString("fsmTry", System.Xml.XmlConvert.ToString(this.fsmTry));
            }
            // Bit 2 of the mask controls rn.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // Bit 4 of the mask controls status.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 8 controls all extra properties as a group, so they are written all together or
            // not at all. Keys pass through FirstCharLower here, the counterpart of the
            // FirstCharUpper applied when they were stored in LoadFromXml.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written after every attribute and before the end tag, because an
            // XmlWriter accepts attributes only while the start tag is still open.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <exclude/>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before walking the attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any child loads and is passed down to each child, so the
            // whole subtree shares it.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A failed ToByte conversion, from a non-numeric or out-of-range value, jumps to
                // the catch below. The raw text is then kept in xtraProperty rather than being
                // lost.
                try
                {
                    switch(r.Name)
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
                            // Attributes this class does not know are kept under a key with its
                            // first character raised, so WriteXml can send them back out.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no child content, so reading further would consume nodes
            // that belong to the parent.
            if (isEmptyElement)
            {
                return;
            }
            // Each child loads its own subtree including its end tag. The first EndElement seen
            // here is therefore this key store's own closing tag. Text, whitespace and other
            // non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The child's type is chosen by its element name. The child is added to this
                // object before it loads its own attributes and descendants.
                UcsBase b = ClassFactory.CreateObject(r.Name);
                this.child.Add(b);
                b.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Takes no arguments because the relative name is the fixed "key-store", the same value
        /// given in Meta. Every instance therefore has the same relative name under its parent.
        /// </summary>
        public static string MakeRn()
        {
            string rn = "key-store";
            return rn;
        }
    }
}
#pragma warning restore 1591
