/*
 * Holds a read-only record of status attributes, such as the current state name, progress and
 * remote error code and result, and moves it to and from XML. LoadFromXml fills the private fields
 * from the attributes of one element, keeps unknown or unparsable attributes in xtraProperty, and
 * builds nested children through ClassFactory. WriteXml later emits the same attributes in
 * alphabetical order and then lets the base class write the children. The static metas record each
 * attribute's XML name, type, access and allowed values, and Meta ties them to the element name,
 * the fixed rn returned by MakeRn and the MgmtIfFsmStage child class.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// This Implements the Ucs ManagedObject for MgmtIfFsm as a C# Class.
    /// </summary>

    public class MgmtIfFsm : FenvezoManagedObject
    {
#pragma warning disable 0109
        #region Constructors
        /// <summary>
        /// Calls only the base constructor, so every string field here starts as null and
        /// instanceId and progress start at 0 until LoadFromXml assigns them.
        /// </summary>
        public MgmtIfFsm(): 
                base()
        {
        }
        #endregion
#pragma warning restore 0109

        #region Constants
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// Each CURRENT_FSM_ value also appears, in the same order, among the allowed values of
        /// CurrentFsmMeta, so adding or renaming a state means editing both places.
        /// </summary>
        public const string CURRENT_FSM_DISABLE_VIP = "DisableVip";
        public const string CURRENT_FSM_ENABLE_HA = "EnableHA";
        public const string CURRENT_FSM_ENABLE_VIP = "EnableVip";
        public const string CURRENT_FSM_FA_CONN = "FaConn";
        public const string CURRENT_FSM_FA_PRESENCE = "FaPresence";
        public const string CURRENT_FSM_SW_MGMT_INBAND_IF_CONFIG = "SwMgmtInbandIfConfig";
        public const string CURRENT_FSM_SW_MGMT_OOB_IF_CONFIG = "SwMgmtOobIfConfig";
        public const string CURRENT_FSM_VIRTUAL_IF_CONFIG = "VirtualIfConfig";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// The FSM_STATUS_ values have no matching property meta in this class, and LoadFromXml
        /// stores fsmStatus exactly as read, without comparing it to these constants.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// The RMT_ERR_CODE_ values repeat the allowed-value list of RmtErrCodeMeta entry for
        /// entry; rmtErrCode is loaded as raw text, so a code outside this list is still kept as
        /// given.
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
        /// MarkDirty copies this mask into dirtyMask0 as a whole; being private, it has no other
        /// use outside this class.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion

        #region ManagedObject Implementation
        #region ManagedObject Fields
        /// <summary>
        /// These private fields are assigned only in LoadFromXml, from attributes of the same
        /// names, and the getters return them unchanged. An attribute missing from a later load
        /// leaves the earlier value in place, because LoadFromXml only assigns the names it meets.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it covers 0 to 4294967295, the same span its meta
        /// lists; text such as -1 or 4294967296 fails to parse, goes to xtraProperty instead and
        /// leaves this field unchanged.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// Parsed with XmlConvert.ToByte, which accepts 0 to 255 while ProgressMeta lists 0-100; so
        /// 150 is stored as 150, and 300 throws OverflowException and ends up in xtraProperty.
        /// </summary>
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;
        #endregion

        #region ManagedObject Properties
        /// <summary>
        /// ChildAction and FsmStatus are protected internal, unlike the public getters, and neither
        /// has an entry in Meta's property list, though both are still read from and written to XML
        /// as attributes.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction;} }
        public string CompletionTime { get { return this.completionTime;} }
        public string CurrentFsm { get { return this.currentFsm;} }
        public string Descr { get { return this.descr;} }
        protected internal string FsmStatus { get { return this.fsmStatus;} }
        public uint InstanceId { get { return this.instanceId;} }
        public byte Progress { get { return this.progress;} }
        public string RmtErrCode { get { return this.rmtErrCode;} }
        public string RmtErrDescr { get { return this.rmtErrDescr;} }
        public string RmtRslt { get { return this.rmtRslt;} }
        public string Sacl { get { return this.sacl;} }
        #endregion

        #region ManagedObject Meta
        /// <summary>
        /// The pattern wants four digits, a dash, two digits, a dash, two digits, a T, then
        /// two-digit hours, minutes and seconds split by colons, with an optional dot and exactly
        /// three digits. The field itself is kept as text and never parsed against it.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "" }, new string[] {"0-4294967295"});
        /// <summary>
        /// These allowed values match the CURRENT_FSM_ constants one for one.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "DisableVip", "EnableHA", "EnableVip", "FaConn", "FaPresence", "SwMgmtInbandIfConfig", "SwMgmtOobIfConfig", "VirtualIfConfig", "nop" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows 0 to 256 characters from a fixed set; the double quote, apostrophe, backslash,
        /// caret, backtick and the signs &lt;, = and &gt; are not in it, so text like a&lt;b would
        /// not match.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn pass 0 and 256 in the two slots that most other metas leave null; their values
        /// live in the inherited dn and rn fields rather than in this class.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only meta here whose range entry is 0-100 instead of 0-4294967295.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-100"});
        /// <summary>
        /// The list mirrors the RMT_ERR_CODE_ constants in the same order and ends with none.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-2fa-auth-retry",
         "ERR-ACTIVATE-failed",
         "ERR-ACTIVATE-in-progress",
         "ERR-ACTIVATE-retry",
         "ERR-BIOS-TOKENS-OLD-BIOS",
         "ERR-BIOS-TOKENS-OLD-GARVILIA",
         "ERR-BIOS-network-boot-order-not-found",
         "ERR-BOARDCTRLUPDATE-ignore",
         "ERR-DIAG-cancelled",
         "ERR-DIAG-fsm-restarted",
         "ERR-DIAG-test-failed",
         "ERR-DNLD-authentication-failure",
         "ERR-DNLD-hostkey-mismatch",
         "ERR-DNLD-invalid-image",
         "ERR-DNLD-no-file",
         "ERR-DNLD-no-space",
         "ERR-DNLD-usb-unmounted",
         "ERR-DNS-delete-error",
         "ERR-DNS-get-error",
         "ERR-DNS-set-error",
         "ERR-Diagnostics-in-progress",
         "ERR-Diagnostics-memtest-in-progress",
         "ERR-Diagnostics-network-in-progress",
         "ERR-FILTER-illegal-format",
         "ERR-FSM-no-such-state",
         "ERR-HOST-fru-identity-mismatch",
         "ERR-HTTP-set-error",
         "ERR-HTTPS-set-error",
         "ERR-IBMC-analyze-results",
         "ERR-IBMC-connect-error",
         "ERR-IBMC-connector-info-retrieval-error",
         "ERR-IBMC-fru-retrieval-error",
         "ERR-IBMC-invalid-end-point-config",
         "ERR-IBMC-results-not-ready",
         "ERR-MAX-subscriptions-allowed-error",
         "ERR-MO-CONFIG-child-object-cant-be-configured",
         "ERR-MO-META-no-such-object-class",
         "ERR-MO-PROPERTY-no-such-property",
         "ERR-MO-PROPERTY-value-out-of-range",
         "ERR-MO-access-denied",
         "ERR-MO-deletion-rule-violation",
         "ERR-MO-duplicate-object",
         "ERR-MO-illegal-containment",
         "ERR-MO-illegal-creation",
         "ERR-MO-illegal-iterator-state",
         "ERR-MO-illegal-object-lifecycle-transition",
         "ERR-MO-naming-rule-violation",
         "ERR-MO-object-not-found",
         "ERR-MO-resource-allocation",
         "ERR-NTP-delete-error",
         "ERR-NTP-get-error",
         "ERR-NTP-set-error",
         "ERR-POWER-CAP-UNSUPPORTED",
         "ERR-POWER-PROFILE-IN-PROGRESS",
         "ERR-SERVER-mis-connect",
         "ERR-SWITCH-invalid-if-config",
         "ERR-TOKEN-request-denied",
         "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS",
         "ERR-UPDATE-failed",
         "ERR-UPDATE-in-progress",
         "ERR-UPDATE-retry",
         "ERR-aaa-config-modify-error",
         "ERR-acct-realm-set-error",
         "ERR-admin-passwd-set",
         "ERR-auth-issue",
         "ERR-auth-realm-get-error",
         "ERR-auth-realm-set-error",
         "ERR-authentication",
         "ERR-authorization-required",
         "ERR-cli-session-limit-reached",
         "ERR-create-keyring",
         "ERR-create-locale",
         "ERR-create-role",
         "ERR-create-tp",
         "ERR-create-user",
         "ERR-delete-locale",
         "ERR-delete-role",
         "ERR-delete-session",
         "ERR-delete-user",
         "ERR-downgrade-fail",
         "ERR-efi-Diagnostics--in-progress",
         "ERR-enable-mgmt-conn",
         "ERR-ep-set-error",
         "ERR-get-max-http-user-sessions",
         "ERR-http-initializing",
         "ERR-insufficiently-equipped",
         "ERR-internal-error",
         "ERR-ldap-delete-error",
         "ERR-ldap-get-error",
         "ERR-ldap-group-modify-error",
         "ERR-ldap-group-set-error",
         "ERR-ldap-set-error",
         "ERR-locale-set-error",
         "ERR-max-userid-sessions-reached",
         "ERR-missing-method",
         "ERR-modify-locale",
         "ERR-modify-role",
         "ERR-modify-user",
         "ERR-modify-user-locale",
         "ERR-modify-user-role",
         "ERR-provider-group-modify-error",
         "ERR-provider-group-set-error",
         "ERR-radius-get-error",
         "ERR-radius-global-set-error",
         "ERR-radius-group-set-error",
         "ERR-radius-set-error",
         "ERR-request-timeout",
         "ERR-reset-adapter",
         "ERR-role-set-error",
         "ERR-secondary-node",
         "ERR-service-not-ready",
         "ERR-session-cache-full",
         "ERR-session-not-found",
         "ERR-set-min-passphrase-length",
         "ERR-set-network",
         "ERR-set-password-strength-check",
         "ERR-set-port-channel",
         "ERR-store-pre-login-banner-msg",
         "ERR-tacacs-enable-error",
         "ERR-tacacs-global-set-error",
         "ERR-tacacs-group-set-error",
         "ERR-tacacs-plus-get-error",
         "ERR-tacacs-set-error",
         "ERR-test-error-1",
         "ERR-test-error-2",
         "ERR-timezone-set-error",
         "ERR-user-account-expired",
         "ERR-user-set-error",
         "ERR-xml-parse-error",
         "none" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Like Dn and Rn, this meta fills the two slots other metas leave null, here with 0 and
        /// 510.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes up to 32 tokens each followed by a comma, then at most one final token
        /// without one, so it accepts a comma-separated list of up to 33 tokens from the fixed set.
        /// For example timeout,failure matches as the comma-terminated token timeout followed by
        /// the final token failure.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same list shape with up to four comma-terminated tokens plus one final token, so at most
        /// five of none, del, mod, addchild and cascade, for example del,mod,addchild.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property meta in this class; it allows up to four of removed,
        /// created, modified and deleted, for example created,modified, and its value lives in the
        /// inherited status field.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The second name, mgmtIfFsm, is the element name WriteXml uses by default, and fsm is the
        /// same text MakeRn returns. The property list holds the twelve metas above in alphabetical
        /// order, with no entries for childAction or fsmStatus.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtIfFsm", "mgmtIfFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { "MgmtIfFsmStage" }, new string[] { "" }, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta });
        #endregion

        #region Access Privilege
        public static string[] AccessPrivilege = new string[]
        { 
                    ""
        };
        #endregion

        #region ManagedObect Methods
        /// <summary>
        /// Appends to the inherited child list, the same list LoadFromXml fills. The cast throws
        /// InvalidCastException for an object that is not a UcsBase, and then nothing is added; no
        /// check is made against the child class named in Meta, and the same object added twice
        /// appears twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than combining the two, so any bits set
        /// earlier outside that mask are dropped.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// To write the XML. Method is called internally. 
        /// </summary>
        public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the default element name mgmtIfFsm, matching the second name in Meta;
            // calling the other overload with a different name changes only the element's tag.
            WriteXml(w,"mgmtIfFsm", option);
        }

        /// <summary>
        /// To write the XML. Method is called internally. 
        /// </summary>
        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, not even an empty element, and its
            // children are skipped as well, because the return comes before childWriteXml.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute write is gated on All, so an object written with Dirty produces a
            // bare element that holds only what childWriteXml adds, and the same goes for any
            // option other than All.
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if(option == WriteXmlOption.All) w.WriteAttributeString("completionTime", this.completionTime);
            if(option == WriteXmlOption.All) w.WriteAttributeString("currentFsm", this.currentFsm);
            if(option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            // dn, rn and status are inherited fields written among this class's own, keeping the
            // attributes in alphabetical order by name.
            if(option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("fsmStatus", this.fsmStatus);
            // Numbers go through XmlConvert, which writes them in invariant form that the
            // XmlConvert parse in LoadFromXml reads back: instanceId 42 is written as 42 and loads
            // again as 42.
            if(option == WriteXmlOption.All) w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            if(option == WriteXmlOption.All) w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            if(option == WriteXmlOption.All) w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            if(option == WriteXmlOption.All) w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            if(option == WriteXmlOption.All) w.WriteAttributeString("rmtRslt", this.rmtRslt);
            if(option == WriteXmlOption.All) w.WriteAttributeString("rn", this.rn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("sacl", this.sacl);
            if(option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);

            // Children are written after the attributes and before the end tag, because XmlWriter
            // takes attributes only while the start tag is still open.
            base.childWriteXml(w,option);

            w.WriteEndElement();
        }

        /// <summary>
        /// To load the object from the reader. Method is called internally. 
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement is false; read later, a self-closing element would look as if it had
            // content, and the loop below would read past it into nodes that belong to its parent.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child created further down.
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                // An exception while handling one attribute, such as FormatException or
                // OverflowException from XmlConvert, is caught here, so the remaining attributes
                // still load and the raw text is kept in xtraProperty.
                try
                {
                    // Matching is exact and case-sensitive on the full name, so Descr or a
                    // prefixed name such as x:descr falls through to the default branch.
                    switch ( r.Name )
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "completionTime":
                            this.completionTime = r.Value;
                            break;

                        case "currentFsm":
                            this.currentFsm = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "fsmStatus":
                            this.fsmStatus = r.Value;
                            break;

                        case "instanceId":
                            // For example instanceId="7" stores 7, while instanceId="abc" throws
                            // FormatException and the catch below files the text under
                            // xtraProperty.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // A value of 100 stores 100; a value of 256 throws OverflowException,
                            // and the catch keeps the text instead of changing progress.
                            this.progress = XmlConvert.ToByte(r.Value);
                            break;

                        case "rmtErrCode":
                            this.rmtErrCode = r.Value;
                            break;

                        case "rmtErrDescr":
                            this.rmtErrDescr = r.Value;
                            break;

                        case "rmtRslt":
                            this.rmtRslt = r.Value;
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
                           // Unknown attributes are kept under their name with
                           // CoreUtils.FirstCharUpper applied, so their values are not lost
                           // although no field holds them.
                           this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                           break;
                    }
                }
                catch
                {
                    // The key is built the same way as in the default branch, so in xtraProperty a
                    // failed parse looks just like an unknown attribute.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag of its own, so reading on would
            // step into whatever follows it in the parent.
            if(isEmpty) return;
            // The first Read moves off the last attribute the loop above stopped on and onto the
            // element's content.
            while( r.Read() )
            {
                // The first EndElement met at this level closes this element; this relies on each
                // child's LoadFromXml reading through its own end tag so that tag never reaches
                // this loop.
                if( r.NodeType == XmlNodeType.EndElement )
                {
                    break;
                }

                // Text, whitespace and comment nodes are skipped, and only element nodes become
                // children.
                if( r.NodeType != XmlNodeType.Element ) continue;
                // The element name selects the class through ClassFactory, and the child joins the
                // list before it loads, so it is already in place if its own loading throws.
                UcsBase child = ClassFactory.CreateObject(r.Name); 
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }

        #endregion
        #endregion

        #region Make Dn/Rn Method
        /// <summary>
        /// To Make Rn for the Managed Object 
        /// </summary>
        public static string MakeRn()
        {
            // Returns the same fixed text Meta uses as its rn, with no part taken from the
            // object's own properties, so every instance gets the same rn.
            return "fsm";
        }
        #endregion
    }
}
