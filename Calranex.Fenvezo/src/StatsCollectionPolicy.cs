/*
 * Represents one stats collection policy as an object whose XML attributes map to typed fields,
 * and converts it to and from XML. The public setters record each change as a bit in dirtyMask0,
 * and WriteXml reads those bits so that Dirty mode writes only the attributes that changed.
 * LoadFromXml fills the fields straight from attributes without touching the dirty bits, then
 * builds child objects from nested elements through ClassFactory. The static meta objects describe
 * each property's XML name, access kind and allowed values, and MakeRn builds the relative name
 * that the class meta's "coll-policy-[Name]" pattern describes.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;


namespace Calranex.Fenvezo
{
   /// <summary>
   ///  This class holds the methods to access StatsCollectionPolicy
   /// </summary>     
    public class StatsCollectionPolicy  : FenvezoManagedObject 
    {
        /// <summary>
        /// Accepted collectionInterval values; they match the list passed to
        /// CollectionIntervalMeta, but the setter accepts any string without checking it.
        /// </summary>
        public const string COLLECTION_INTERVAL_1MINUTE = "1minute";
        public const string COLLECTION_INTERVAL_2MINUTES = "2minutes";
        public const string COLLECTION_INTERVAL_30SECONDS = "30seconds";
        public const string COLLECTION_INTERVAL_5MINUTES = "5minutes";
        /// <summary>
        /// FSM_PREV_* and FSM_STATUS_* hold the same six strings, so one value can be compared
        /// against either group.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";
        public const string FSM_PREV_UPDATE_EP_BEGIN = "updateEpBegin";
        public const string FSM_PREV_UPDATE_EP_FAIL = "updateEpFail";
        public const string FSM_PREV_UPDATE_EP_SET_EP_A = "updateEpSetEpA";
        public const string FSM_PREV_UPDATE_EP_SET_EP_B = "updateEpSetEpB";
        public const string FSM_PREV_UPDATE_EP_SUCCESS = "updateEpSuccess";
        /// <summary>
        /// Known values of fsmRmtInvErrCode as read back in LoadFromXml; the field is a plain
        /// string, so a code missing from this list is stored unchanged.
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
        /// "none" is the value for the absence of a remote error code.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// fsmStamp is a string, so "never" is stored as text and not as a parsed time.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_UPDATE_EP_BEGIN = "updateEpBegin";
        public const string FSM_STATUS_UPDATE_EP_FAIL = "updateEpFail";
        public const string FSM_STATUS_UPDATE_EP_SET_EP_A = "updateEpSetEpA";
        public const string FSM_STATUS_UPDATE_EP_SET_EP_B = "updateEpSetEpB";
        public const string FSM_STATUS_UPDATE_EP_SUCCESS = "updateEpSuccess";
        /// <summary>
        /// Accepted name values, mirroring the list in NameMeta; name is also the part of the
        /// relative name appended by MakeRn.
        /// </summary>
        public const string NAME_ADAPTER = "adapter";
        public const string NAME_CHASSIS = "chassis";
        public const string NAME_FEX = "fex";
        public const string NAME_HOST = "host";
        public const string NAME_PORT = "port";
        public const string NAME_SERVER = "server";
        public const string NAME_UNKNOWN = "unknown";
        /// <summary>
        /// Accepted reportingInterval values, mirroring the list in ReportingIntervalMeta.
        /// </summary>
        public const string REPORTING_INTERVAL_15MINUTES = "15minutes";
        public const string REPORTING_INTERVAL_2HOURS = "2hours";
        public const string REPORTING_INTERVAL_2MINUTES = "2minutes";
        public const string REPORTING_INTERVAL_30MINUTES = "30minutes";
        public const string REPORTING_INTERVAL_4HOURS = "4hours";
        public const string REPORTING_INTERVAL_60MINUTES = "60minutes";
        public const string REPORTING_INTERVAL_8HOURS = "8hours";

        /// <summary>
        /// Dirty bits for this class start at 0x10 because WriteXml reads bits 0x1, 0x2, 0x4 and
        /// 0x8 for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_COLLECTIONINTERVAL = 0x20u;
        private const uint FLD_MASK0_ID = 0x40u;
        private const uint FLD_MASK0_NAME = 0x80u;
        private const uint FLD_MASK0_REPORTINGINTERVAL = 0x100u;
        /// <summary>
        /// 0x1FF sets bits 0x1 through 0x100, which covers the four shared bits and the five
        /// declared above.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FFu;

        /// <summary>
        /// Each field holds the text or number of the XML attribute with the same name; only
        /// childAction, collectionInterval, id, name and reportingInterval have setters that mark
        /// them dirty.
        /// </summary>
        private string childAction;
        private string collectionInterval;
        /// <summary>
        /// The fsm* fields and sacl have no setters and are assigned only inside LoadFromXml, so
        /// they reflect the last XML read.
        /// </summary>
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// fsmProgr and fsmTry are bytes, so LoadFromXml accepts only 0 to 255 for them; anything
        /// else goes to the extra attributes.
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
        /// id is a ushort, so parsed values must fit 0 to 65535.
        /// </summary>
        private ushort id;
        private string name;
        private string reportingInterval;
        private string sacl;

        /// <summary>
        /// Sets all nine dirty bits, so a later Dirty-mode WriteXml writes every attribute that its
        /// mask checks, including dn, rn, status and the extra attributes, but still not the fsm
        /// attributes or sacl.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region ' Meta '

        #region ' CollectionInterval '
        /// <summary>
        /// Describes collectionInterval as read-write, with the four interval strings as its
        /// allowed values.
        /// </summary>
        public static readonly UcsPropertyMeta CollectionIntervalMeta = new UcsPropertyMeta("CollectionInterval", "collectionInterval", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1minute",
            "2minutes",
            "30seconds",
            "5minutes"}, new string[] { "0-4294967295" });
        #endregion

        #region ' Dn '
        /// <summary>
        /// Hides the base DnMeta; dn is read-only here.
        /// </summary>
        public static readonly new UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_REPORTINGINTERVAL, null, new string[] {}, new string[] { "0-4294967295" });
        #endregion

        #region ' Id '
        /// <summary>
        /// Id uses the Create access kind, unlike the read-write interval properties.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ushort), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        #endregion

        #region ' Name '
        /// <summary>
        /// Name is the naming property, which fits its place in the "coll-policy-[Name]" pattern of
        /// Meta and in MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"adapter",
            "chassis",
            "fex",
            "host",
            "port",
            "server",
            "unknown"}, new string[] { "0-4294967295" });
        #endregion

        #region ' ReportingInterval '
        /// <summary>
        /// Describes reportingInterval as read-write with its seven allowed values.
        /// </summary>
        public static readonly UcsPropertyMeta ReportingIntervalMeta = new UcsPropertyMeta("ReportingInterval", "reportingInterval", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"15minutes",
            "2hours",
            "2minutes",
            "30minutes",
            "4hours",
            "60minutes",
            "8hours"}, new string[] { "0-4294967295" });
        #endregion

        #region ' Rn '
        /// <summary>
        /// Hides the base RnMeta; rn is read-only and, like dn, is not set through a public
        /// property here.
        /// </summary>
        public static readonly new UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_REPORTINGINTERVAL, null, new string[] {}, new string[] { "0-4294967295" });
        #endregion

        #region ' Sacl '
        /// <summary>
        /// The pattern allows up to four tokens each followed by a comma, then one optional last
        /// token, all from none, del, mod, addchild and cascade, so "del,mod" and "" both match.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
        #endregion

        #region ' Status '
        /// <summary>
        /// Hides the base StatusMeta; the pattern allows up to four comma-joined tokens from
        /// removed, created, modified and deleted, so "created,modified" matches.
        /// </summary>
        public static readonly new UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        #endregion

        /// <summary>
        /// Class meta: XML name statsCollectionPolicy, relative name pattern "coll-policy-[Name]",
        /// four allowed child class names, the admin and operations privileges, and the eight
        /// property metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StatsCollectionPolicy", "statsCollectionPolicy", "coll-policy-[Name]", _VersionMeta.Version102d, UcsMoMeta.AccessType.ReadWrite, new string[] {"EventInst",
            "FaultInst",
            "StatsCollectionPolicyFsm",
            "StatsCollectionPolicyFsmTask"}, new string[] {"admin",
            "operations"}, new UcsPropertyMeta[] {StatsCollectionPolicy.CollectionIntervalMeta,
            StatsCollectionPolicy.DnMeta,
            StatsCollectionPolicy.IdMeta,
            StatsCollectionPolicy.NameMeta,
            StatsCollectionPolicy.ReportingIntervalMeta,
            StatsCollectionPolicy.RnMeta,
            StatsCollectionPolicy.SaclMeta,
            StatsCollectionPolicy.StatusMeta});

        /// <summary>
        /// Holds the same two privileges that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin",
            "operations"};
        #endregion ' Meta '

        #region ' Constructors '
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) and sets no dirty bit;
        /// the values come from property setters or LoadFromXml.
        /// </summary>
        public StatsCollectionPolicy()
        {
        }
        #endregion ' Constructors '

        #region ' Properties '
        /// <summary>
        /// Each setter in this region ORs its own bit into dirtyMask0 before it stores the value,
        /// so assigning the value the field already holds still marks the field dirty.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // For example, if dirtyMask0 is 0x20 and ChildAction is set, the mask becomes
                // 0x30.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Changes made here reach XML only through WriteXml; in Dirty mode bit 0x20 decides
        /// whether collectionInterval is written.
        /// </summary>
        public String CollectionInterval
        {
            get
            {
                return this.collectionInterval;
            }

            set
            {
                // Bit 0x20 is the one WriteXml checks for the collectionInterval attribute.
                this.dirtyMask0 |= FLD_MASK0_COLLECTIONINTERVAL;
                this.collectionInterval = value;
            }
        }

        /// <summary>
        /// These read-only fsm properties expose the values from the last LoadFromXml; WriteXml
        /// writes them only with WriteXmlOption.Default.
        /// </summary>
        protected internal String FsmDescr
        {
            get
            {
                return this.fsmDescr;
            }
        }

        protected internal String FsmPrev
        {
            get
            {
                return this.fsmPrev;
            }
        }

        /// <summary>
        /// Returns 0 until LoadFromXml parses a valid fsmProgr attribute.
        /// </summary>
        protected internal byte FsmProgr
        {
            get
            {
                return this.fsmProgr;
            }
        }

        protected internal String FsmRmtInvErrCode
        {
            get
            {
                return this.fsmRmtInvErrCode;
            }
        }

        protected internal String FsmRmtInvErrDescr
        {
            get
            {
                return this.fsmRmtInvErrDescr;
            }
        }

        protected internal String FsmRmtInvRslt
        {
            get
            {
                return this.fsmRmtInvRslt;
            }
        }

        protected internal String FsmStageDescr
        {
            get
            {
                return this.fsmStageDescr;
            }
        }

        protected internal String FsmStamp
        {
            get
            {
                return this.fsmStamp;
            }
        }

        protected internal String FsmStatus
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
        /// The setter marks bit 0x40; WriteXml formats the value with XmlConvert.ToString.
        /// </summary>
        public ushort Id
        {
            get
            {
                return this.id;
            }

            set
            {
                // Bit 0x40 gates the id attribute in Dirty mode.
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }

        /// <summary>
        /// Setting Name does not update rn or dn; MakeRn computes the relative name separately.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // Bit 0x80 gates the name attribute in Dirty mode.
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Stores any string without checking it against the seven REPORTING_INTERVAL values.
        /// </summary>
        public String ReportingInterval
        {
            get
            {
                return this.reportingInterval;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_REPORTINGINTERVAL;
                this.reportingInterval = value;
            }
        }

        /// <summary>
        /// Read-only; its value comes only from the sacl attribute in LoadFromXml.
        /// </summary>
        public String Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        #endregion ' Properties '


        #region ' Methods '

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and childWriteXml serializes; the
        /// cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses "statsCollectionPolicy", the XML name given in Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "statsCollectionPolicy", option);
        }

        /// <summary>
        /// Writes one element whose attributes depend on option: Default writes all of them, Dirty
        /// writes only those whose dirtyMask0 bit is set and never the fsm or sacl attributes, and
        /// any other option writes all but the fsm and sacl attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode a clean object returns before the start tag, so childWriteXml is not
            // reached for it either.
            if (option == WriteXmlOption.Dirty & !this.IsDirty())
                return;
            // The start tag must come before the attribute writes and the child elements, and
            // WriteEndElement closes it after them.
            w.WriteStartElement(localName);
            // Each gate is true when the option is not Dirty, or when the field's own bit is set.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_COLLECTIONINTERVAL) != 0))
            {
                w.WriteAttributeString("collectionInterval", this.collectionInterval);
            }
            // Bits 0x1, 0x2, 0x4 and 0x8 are not declared in this class but are covered by
            // FLD_MASK0; here 0x1 gates dn.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Each fsm attribute is written only for Default, so Dirty and any other option leave
            // all ten fsm attributes out.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if (option == WriteXmlOption.Default)
            {
                // The numeric fields are converted with XmlConvert so they can be parsed back by
                // XmlConvert.ToByte and ToUInt16 in LoadFromXml.
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }
            // For example, with dirtyMask0 = 0xC0 in Dirty mode, id and name are written and
            // collectionInterval and reportingInterval are skipped.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ID) != 0))
            {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_REPORTINGINTERVAL) != 0))
            {
                w.WriteAttributeString("reportingInterval", this.reportingInterval);
            }
            // Bit 0x2 gates rn.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // sacl follows the same rule as the fsm attributes: Default only.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // Bit 0x4 gates status.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 0x8 gates all extra attributes at once; there is no per-key dirty tracking.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x8u) != 0))
            {
                foreach (string k in xtraProperty.Keys)
                {
                    // Lowers the first character of the key, reversing the FirstCharUpper applied
                    // when the attribute was loaded, so "Foo" is written as "foo".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(k), xtraProperty[k]);
                }
            }
            // Child elements are written after all attributes, as XmlWriter requires attributes to
            // come before child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element into fields, then, unless the element is
        /// empty, reads its child elements as child objects until the closing tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because MoveToNextAttribute moves the reader onto attribute nodes,
            // and IsEmptyElement describes the element node only.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before parsing and is also passed to every child's LoadFromXml.
            SetHandle(handle);
            // Fields are assigned directly rather than through setters, so loading sets no dirty
            // bits and a following Dirty-mode write emits nothing until something is changed.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched exactly and case-sensitively; any name not
                    // listed goes to xtraProperty under the default branch.
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "collectionInterval":
                            this.collectionInterval = r.Value;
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
                            // XmlConvert.ToByte throws for text such as "300" or "abc"; the catch
                            // below then keeps the raw text as an extra attribute and fsmProgr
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
                        case "id":
                            // A value above 65535 or a non-number throws, and the catch stores it
                            // as an extra attribute "Id" while id keeps its earlier value.
                            this.id = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "reportingInterval":
                            this.reportingInterval = r.Value;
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
                        // Unknown attributes are kept under the name with its first character
                        // upper-cased, so "foo" becomes key "Foo", and WriteXml lowers it again on
                        // output.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch, such as a failed number conversion, stores the
                    // raw attribute text the same way the default branch does.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no separate end tag, so reading further would
            // run into the parent's content.
            if (isEmpty)
                return;
            // Only element and end-element nodes matter here; text, comments and whitespace are
            // passed over.
            while(r.Read())
            {
                // The first end tag met here is taken as this element's own, which relies on each
                // child's LoadFromXml reading up to and including its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType ==  XmlNodeType.Element)
                {
                    // The element name chooses the class to create, so a nested
                    // statsCollectionPolicyFsm element becomes whatever object ClassFactory maps
                    // to that name.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
                    // The child is added to the list before it loads, and receives the same
                    // handle.
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        #endregion ' Methods '

        /// <summary>
        /// Prefixes name with "coll-policy-", so "adapter" gives "coll-policy-adapter" and a null
        /// name gives "coll-policy-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("coll-policy-{0}",name);
        }
    }
}
