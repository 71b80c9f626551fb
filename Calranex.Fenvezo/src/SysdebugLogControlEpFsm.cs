/*
 * Models a read-only state-machine record as a managed object whose values arrive as XML
 * attributes. The static constructor builds the property and class metadata once, before the type
 * is first used. LoadFromXml copies each recognized attribute into a private field and sends
 * unknown or unparsable ones to xtraProperty. It then creates nested objects through ClassFactory
 * and loads them recursively into the child collection. WriteXml reads the same fields, plus the
 * inherited dn, rn and status, and hands nested objects to childWriteXml. MarkDirty sets the
 * inherited dirtyMask0, and a DirtyOnly write skips the object when IsDirty reports false.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Uses dn, rn, status, dirtyMask0, child, xtraProperty, SetHandle and childWriteXml from its
    /// base chain, since none of them is declared here. No property has a setter, so field values
    /// change only when LoadFromXml runs.
    /// </summary>
    public class SysdebugLogControlEpFsm : FenvezoManagedObject
    {
        #region  Constants

        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// The two CURRENT_FSM values make up the whole allowed-value list of CurrentFsmMeta.
        /// LoadFromXml still stores whatever currentFsm text arrives without comparing it against
        /// them.
        /// </summary>
        public const string CURRENT_FSM_LOG_CONTROL_PERSIST = "LogControlPersist";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// fsmStatus has no property meta in Meta, so nothing in this class compares stored text
        /// against these FSM_STATUS values. LoadFromXml keeps the raw attribute text.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Each RMT_ERR_CODE constant appears, in this same order, in the allowed-value list given
        /// to RmtErrCodeMeta, and RMT_ERR_CODE_NONE closes that list. A code added here but not
        /// there is absent from the metadata.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        public const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        public const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        public const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        public const string RMT_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        public const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        public const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        public const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        public const string RMT_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        public const string RMT_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        public const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        public const string RMT_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        public const string RMT_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        public const string RMT_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        public const string RMT_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        public const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        public const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        public const string RMT_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        public const string RMT_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        public const string RMT_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        public const string RMT_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        public const string RMT_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        public const string RMT_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        public const string RMT_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        public const string RMT_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        public const string RMT_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        public const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        public const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        public const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        public const string RMT_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        public const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        public const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        public const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        public const string RMT_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        public const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        public const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        public const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        public const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        public const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        public const string RMT_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        public const string RMT_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        public const string RMT_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        public const string RMT_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        public const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        public const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        public const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        public const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        public const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        public const string RMT_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        public const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        public const string RMT_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        public const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        public const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        public const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        public const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        public const string RMT_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        public const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        public const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        public const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        public const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        public const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        public const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        public const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        public const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        public const string RMT_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        public const string RMT_ERR_CODE_NONE = "none";

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0. 15 is binary 1111, so the low four bits are
        /// set and every higher bit is clear.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #endregion

        #region  Meta

        /// <summary>
        /// One metadata object per exposed property, plus Meta for the class as a whole. All are
        /// built once by the static constructor and are readonly, so later code can read them but
        /// not reassign them.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta;
        public static readonly UcsPropertyMeta CurrentFsmMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta InstanceIdMeta;
        public static readonly UcsPropertyMeta ProgressMeta;
        public static readonly UcsPropertyMeta RmtErrCodeMeta;
        public static readonly UcsPropertyMeta RmtErrDescrMeta;
        public static readonly UcsPropertyMeta RmtRsltMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        #endregion

        #region  Fields

        /// <summary>
        /// Backing fields written only by LoadFromXml and read by the getters and WriteXml. String
        /// fields stay null until an attribute with the matching name is read, and the numeric ones
        /// stay 0.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so any whole number from 0 to 4294967295 fits. WriteXml
        /// formats it back with XmlConvert.ToString.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// A byte, so XmlConvert.ToByte accepts 0 through 255 even though ProgressMeta lists only
        /// 0-100. A value of 300 overflows and is filed under xtraProperty instead of being stored
        /// here.
        /// </summary>
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;

        #endregion

        #region  Properties

        /// <summary>
        /// Filled at the very end of the static constructor, after Meta has been built.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Protected internal, so only derived types and the same assembly see it. Its value comes
        /// only from the childAction attribute, and Meta holds no property meta for it.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// Returns the raw text as received. CompletionTimeMeta describes the expected timestamp
        /// shape, but the getter neither parses nor checks it.
        /// </summary>
        public string CompletionTime
        {
            get { return completionTime; }
        }

        /// <summary>
        /// One of the CURRENT_FSM values when the source follows CurrentFsmMeta; otherwise whatever
        /// text was loaded.
        /// </summary>
        public string CurrentFsm
        {
            get { return currentFsm; }
        }

        public string Descr
        {
            get { return descr; }
        }

        /// <summary>
        /// Protected internal like ChildAction. The stored text is not compared against the
        /// FSM_STATUS constants anywhere in this class.
        /// </summary>
        protected internal string FsmStatus
        {
            get { return fsmStatus; }
        }

        public uint InstanceId
        {
            get { return instanceId; }
        }

        /// <summary>
        /// Reports 0 until a progress attribute loads successfully. A failed parse leaves the
        /// previous value in place.
        /// </summary>
        public byte Progress
        {
            get { return progress; }
        }

        /// <summary>
        /// Returns the stored text unchanged, so a code outside the RMT_ERR_CODE constants is still
        /// returned exactly as received.
        /// </summary>
        public string RmtErrCode
        {
            get { return rmtErrCode; }
        }

        public string RmtErrDescr
        {
            get { return rmtErrDescr; }
        }

        /// <summary>
        /// May hold several comma-joined result names, following the list form that RmtRsltMeta
        /// describes.
        /// </summary>
        public string RmtRslt
        {
            get { return rmtRslt; }
        }

        /// <summary>
        /// Its metadata is tied to Version302a, while every other property meta here uses
        /// Version211a.
        /// </summary>
        public string Sacl
        {
            get { return sacl; }
        }

        #endregion

        #region  Constructors

        /// <summary>
        /// Constructor for sysdebugLogControlEpFsm.
        /// </summary>
        public SysdebugLogControlEpFsm()
        {
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is read, so every
        /// meta field and AccessPrivilege are ready by then. An exception thrown here surfaces as
        /// TypeInitializationException, and the type stays unusable afterwards.
        /// </summary>
        static SysdebugLogControlEpFsm()
        {
            // A single empty list shared by every property that has no fixed set of allowed
            // values.
            string[] noValues = new string[0];
            // The full uint range: 2^32 - 1 = 4294967295 is the upper end. It is passed even for
            // string properties; ProgressMeta alone replaces it with its own range.
            string[] uintRange = new string[] { "0-4294967295" };

            // Pattern: four digits, dash, two digits, dash, two digits, the letter T, then
            // two-digit hours, minutes and seconds separated by colons. A trailing dot with
            // exactly three digits is optional because of {0,1}, so both second and millisecond
            // precision fit.
            CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a,
                UcsPropertyMeta.AccessType.ReadOnly, null, null,
                "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}",
                new string[] { "" }, uintRange);

            // Allowed values are exactly the two CURRENT_FSM constants. There is no pattern.
            CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a,
                UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { CURRENT_FSM_LOG_CONTROL_PERSIST, CURRENT_FSM_NOP }, uintRange);

            // Accepts up to 256 characters drawn from letters, digits, space and the listed
            // punctuation. Because of {0,256}, an empty description also fits.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a,
                UcsPropertyMeta.AccessType.ReadOnly, null, null,
                "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", noValues, uintRange);

            // Dn and Rn pass 0u and 256u in the two slots where most other metas pass null, and
            // they give no pattern.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a,
                UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, noValues, uintRange);

            // Type, access and range only, with no pattern and no allowed-value list.
            InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a,
                UcsPropertyMeta.AccessType.ReadOnly, null, null, null, noValues, uintRange);

            // The only property meta whose range differs from uintRange: 0-100.
            ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a,
                UcsPropertyMeta.AccessType.ReadOnly, null, null, null, noValues, new string[] { "0-100" });

            // The allowed-value list is every RMT_ERR_CODE constant in declaration order.
            RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a,
                UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[]
                {
                    RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS,
                    RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA,
                    RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE,
                    RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED,
                    RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH,
                    RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE,
                    RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR,
                    RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS,
                    RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS,
                    RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE,
                    RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR,
                    RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR,
                    RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR,
                    RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY,
                    RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED,
                    RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY,
                    RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED,
                    RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT,
                    RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION,
                    RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION,
                    RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND,
                    RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR,
                    RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED,
                    RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT,
                    RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED,
                    RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED,
                    RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR,
                    RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE,
                    RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION,
                    RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED,
                    RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE,
                    RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE,
                    RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER,
                    RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN,
                    RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING,
                    RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR,
                    RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR,
                    RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED,
                    RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE,
                    RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE,
                    RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR,
                    RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR,
                    RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT,
                    RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE,
                    RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND,
                    RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK,
                    RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL,
                    RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR,
                    RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR,
                    RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1,
                    RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED,
                    RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE
                },
                uintRange);

            // Passes 0u and 510u in the slots where Dn and Rn pass 0u and 256u.
            RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a,
                UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, noValues, uintRange);

            // A list form: up to 32 result names each followed by a comma, then at most one name
            // without a comma. For example, failure,timeout matches as one comma-terminated name
            // plus a final name. The same set of names appears in both groups.
            RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a,
                UcsPropertyMeta.AccessType.ReadOnly, null, null,
                "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
                noValues, uintRange);

            // Same shape as DnMeta: bounds 0u and 256u, with no pattern.
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a,
                UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, noValues, uintRange);

            // Same list form over five names: up to four comma-terminated entries plus one final
            // entry. That allows all five, or a shorter list such as del,mod.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a,
                UcsPropertyMeta.AccessType.ReadOnly, null, null,
                "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", noValues, uintRange);

            // The only property meta marked ReadWrite; all the others are ReadOnly. Up to three
            // comma-terminated state names plus one final name, for example created,modified.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a,
                UcsPropertyMeta.AccessType.ReadWrite, null, null,
                "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", noValues, uintRange);

            // Ties the element name sysdebugLogControlEpFsm to the rn fsm that MakeRn also
            // returns. It also sets OutputOnly access, lists SysdebugLogControlEpFsmStage as the
            // child class name, and holds twelve property metas. childAction and fsmStatus have no
            // entry and move only through the XML methods.
            Meta = new UcsMoMeta("SysdebugLogControlEpFsm", "sysdebugLogControlEpFsm", "fsm", _VersionMeta.Version211a,
                UcsMoMeta.AccessType.OutputOnly,
                new string[] { "SysdebugLogControlEpFsmStage" },
                new string[] { "" },
                new UcsPropertyMeta[]
                {
                    CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta,
                    RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta
                });

            // Assigned after Meta, so both are set once the static constructor finishes.
            AccessPrivilege = new string[] { "" };
        }
        #endregion

        #region  Methods
        
        /// <summary>
        /// Overrides parent method to mark object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Overwrites the whole mask with FLD_MASK0 rather than setting bits into it, so any
            // bit above the low four is cleared. A later DirtyOnly write checks IsDirty before
            // writing anything.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Add the given child object to this object's child collection.
        /// </summary>
        /// <param name="mo">
        /// - child being added.
        /// </param>
        /// <remarks>
        /// Only objects which are subclasses of UcsBase can be added as child
        /// of this class. This will throw an exception otherwise.
        /// </remarks>
        
        public void AddChild ( ManagedObject mo )
        {
            // The cast throws InvalidCastException for an object that is not a UcsBase. This
            // happens before the Add, so on that path the child collection is left unchanged.
            child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Writes object in xml format to the given <c>XmlWriter</c>.
        /// </summary>
        /// <param name="writer">
        /// - XmlWriter object to be used for serializing.
        /// </param>
        /// <param name="option">
        /// - information about what objects are to be serialized.
        /// </param>
        
        public override void WriteXml ( XmlWriter writer, WriteXmlOption option = WriteXmlOption.All )
        {
            // Supplies the element name sysdebugLogControlEpFsm, matching the XML name given to
            // Meta, so callers need not pass it. The option is forwarded unchanged.
            WriteXml(writer, "sysdebugLogControlEpFsm", option);            
        }
        
        /// <summary>
        /// Writes object in xml format to the given <c>XmlWriter</c>.
        /// </summary>
        /// <param name="writer">
        /// - XmlWriter object to be used for serializing.
        /// </param>
        /// <param name="localName">
        /// - name of the xml element.
        /// </param>
        /// <param name="option">
        /// - information about what objects are to be serialized.
        /// </param>
        
        public override void WriteXml ( XmlWriter writer, string localName, WriteXmlOption option = WriteXmlOption.All )
        {
            // With DirtyOnly and a clean object, this returns before WriteStartElement, so neither
            // the element nor any of its children are written.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }

            // Every path past the check writes a start element and a matching end element, even
            // when no attributes follow.
            writer.WriteStartElement(localName);

            // Only All writes attributes. A dirty object under DirtyOnly, or any option other than
            // All, produces only the element wrapper and whatever childWriteXml emits.
            if (option == WriteXmlOption.All)
            {
                // The attribute order here is fixed, whatever order LoadFromXml met the attributes
                // in. Fields that were never loaded are still passed, as null strings or as 0.
                writer.WriteAttributeString("childAction", this.childAction);
                writer.WriteAttributeString("completionTime", this.completionTime);
                writer.WriteAttributeString("currentFsm", this.currentFsm);
                writer.WriteAttributeString("descr", this.descr);
                writer.WriteAttributeString("dn", this.dn);
                writer.WriteAttributeString("fsmStatus", this.fsmStatus);
                // XmlConvert produces culture-independent digits. For example, instanceId
                // 4294967295 is written as exactly that text, which ToUInt32 in LoadFromXml reads
                // back unchanged.
                writer.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
                writer.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
                writer.WriteAttributeString("rmtErrCode", this.rmtErrCode);
                writer.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
                writer.WriteAttributeString("rmtRslt", this.rmtRslt);
                writer.WriteAttributeString("rn", this.rn);
                writer.WriteAttributeString("sacl", this.sacl);
                writer.WriteAttributeString("status", this.status);
            }

            // Nested objects are written inside this element, before its end tag, and receive the
            // same option.
            this.childWriteXml(writer, option);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads object from the given XmlReader positioned at one of its element.
        /// </summary>
        /// <param name="reader">
        /// - XmlReader instance.
        /// </param>
        /// <param name="handle">
        /// - BaseHandle object for making calls to server.
        /// </param>
        /// <remarks>
        /// This method is used by the handle implementation to de-serialize read
        /// managed objects from the server.
        /// </remarks>
        
        public override void LoadFromXml ( XmlReader reader, BaseHandle handle = null )
        {
            // Captured before iterating attributes because MoveToNextAttribute leaves the reader
            // on an attribute node, where IsEmptyElement reports false. Checking later would treat
            // a self-closing element as having content.
            bool empty = reader.IsEmptyElement;
            // The handle is stored first, and the same handle is passed to every nested object
            // loaded below.
            this.SetHandle(handle);
            // Reading attribute fields for classType sysdebugLogControlEpFsm.
            while (reader.MoveToNextAttribute())
            {
                // A parse failure on one attribute is caught inside the loop, so the remaining
                // attributes are still read. The loop then continues with the next
                // MoveToNextAttribute.
                try
                {
                    // The switch matches names case-sensitively, so an attribute spelled Descr
                    // instead of descr falls through to the default branch.
                    switch (reader.Name)
                    {
                        case "childAction":
                            // String attributes are copied as-is, with no check against the
                            // patterns or allowed lists in the metas.
                            this.childAction = reader.Value;
                            continue;
                        case "completionTime":
                            this.completionTime = reader.Value;
                            continue;
                        case "currentFsm":
                            this.currentFsm = reader.Value;
                            continue;
                        case "descr":
                            this.descr = reader.Value;
                            continue;
                        case "dn":
                            this.dn = reader.Value;
                            continue;
                        case "fsmStatus":
                            this.fsmStatus = reader.Value;
                            continue;
                        // Known names that map to fields are not also added to xtraProperty unless
                        // their value fails to parse.
                        case "instanceId":
                            // ToUInt32 throws on text that is not a whole number or that exceeds
                            // 4294967295, such as -1. The catch then files the attribute under
                            // xtraProperty, and instanceId keeps its earlier value.
                            this.instanceId = XmlConvert.ToUInt32(reader.Value);
                            continue;
                        case "progress":
                            // ToByte takes 0 to 255 only. A value of 150 loads, while 256 throws
                            // OverflowException and goes to xtraProperty, leaving progress
                            // unchanged.
                            this.progress = XmlConvert.ToByte(reader.Value);
                            continue;
                        case "rmtErrCode":
                            this.rmtErrCode = reader.Value;
                            continue;
                        case "rmtErrDescr":
                            this.rmtErrDescr = reader.Value;
                            continue;
                        case "rmtRslt":
                            this.rmtRslt = reader.Value;
                            continue;
                        case "rn":
                            this.rn = reader.Value;
                            continue;
                        case "sacl":
                            this.sacl = reader.Value;
                            continue;
                        case "status":
                            this.status = reader.Value;
                            continue;
                        default:
                            // Unknown attribute names are kept in xtraProperty under a key built
                            // from the name by CoreUtils.FirstCharUpper. Data this class has no
                            // field for is therefore retained rather than dropped.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                            continue;
                    }
                }
                catch (Exception)
                {
                    // Same destination and key as the default branch, so a known attribute with
                    // unparsable text is kept as its raw string instead of being lost.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes belonging to the parent.
            if (empty)
            {
                return;
            }

            // Reads forward from the last attribute through this element's content. Text, comment
            // and whitespace nodes match neither check and are skipped.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    // The first end tag met here is this element's own. This relies on each nested
                    // LoadFromXml having read through its child's end tag before returning.
                    return;
                }

                // reading child elements if any
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // Created Mo child object.
                    UcsBase mo = ClassFactory.CreateObject(reader.Name);
                    // The child is added before its own load runs, so it is already in the
                    // collection if that nested LoadFromXml throws.
                    this.child.Add(mo);
                    // Reading it recursively.
                    mo.LoadFromXml(reader, handle);
                }
            }
        }

        /// <summary>
        /// Returns rn (RelativeName).
        /// </summary>
        
        public static string MakeRn ( )
        {
            // Takes no arguments and returns the same fsm string given to Meta, so the relative
            // name never varies between instances.
            return "fsm";
        }
        #endregion
    }
}
