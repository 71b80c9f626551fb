/*
 * Holds a read-only snapshot of a state-machine record (current machine, status, progress, remote
 * error code, description and result, completion time) that is loaded from XML and can be written
 * back as XML. LoadFromXml is the only code that fills the fields: it maps known attributes to
 * fields, puts unknown or unparsable ones into xtraProperty, and builds nested child objects
 * through ClassFactory. WriteXml emits every attribute under WriteXmlOption.All, and under
 * WriteXmlOption.Dirty it depends on the dirty mask that MarkDirty sets. The static constructor
 * builds the metadata for each property once, with allowed values, patterns and ranges, and groups
 * it into Meta under the relative name "fsm".
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml;
    
    /// <summary>
    /// Every property exposes only a getter, so instances are filled by LoadFromXml rather than by
    /// callers. The fields dn, rn, status, child, xtraProperty and dirtyMask0 are used here but not
    /// declared in this class, so they come from the base class chain.
    /// </summary>
    public class MgmtCfgExportPolicyFsm : FenvezoManagedObject
    {
        /// <summary>
        /// Leaves every field at its default (null strings, instanceId 0, progress 0) until
        /// LoadFromXml supplies values.
        /// </summary>
        public MgmtCfgExportPolicyFsm()
        {
        }
        
        public const string COMPLETION_TIME_ = "";
        
        /// <summary>
        /// The CURRENT_FSM_ constants hold the same two strings that currentFsmMaskList lists in
        /// the static constructor, so comparisons against CurrentFsm can use these names instead of
        /// literals.
        /// </summary>
        public const string CURRENT_FSM_REPORT_CONFIG_COPY = "ReportConfigCopy";
        
        public const string CURRENT_FSM_NOP = "nop";
        
        /// <summary>
        /// The FSM_STATUS_ constants name values compared against fsmStatus. fsmStatus has no
        /// UcsPropertyMeta in Meta's list, so no mask list in this class repeats these strings.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        
        /// <summary>
        /// FSM_STATUS_NOP has the same text, "nop", as CURRENT_FSM_NOP, so a raw string alone
        /// cannot show which of the two properties it came from.
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";
        
        public const string FSM_STATUS_PENDING = "pending";
        
        public const string FSM_STATUS_SKIP = "skip";
        
        public const string FSM_STATUS_SUCCESS = "success";
        
        public const string FSM_STATUS_THROTTLED = "throttled";
        
        /// <summary>
        /// The RMT_ERR_CODE_ constants repeat, in the same order, the strings of rmtErrCodeMaskList
        /// in the static constructor. A new code has to be added in both places to keep the
        /// constants and the mask list in step.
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
        
        /// <summary>
        /// "none" is the only rmtErrCode value here without the "ERR-" prefix, so a prefix test on
        /// "ERR-" separates it from every listed error code.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        
        /// <summary>
        /// childAction is read and written under the XML attribute "childAction", but like
        /// fsmStatus it has no entry in Meta's property list.
        /// </summary>
        private string childAction;
        
        private string completionTime;
        
        private string currentFsm;
        
        private string descr;
        
        private string fsmStatus;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative or non-numeric attribute throws inside
        /// LoadFromXml, and the raw text goes to xtraProperty instead of this field.
        /// </summary>
        private uint instanceId;
        
        /// <summary>
        /// Parsed with XmlConvert.ToByte, so text above 255 overflows and is diverted to
        /// xtraProperty. ProgressMeta's range string "0-100" is narrower than the byte's own 0 to
        /// 255.
        /// </summary>
        private byte progress;
        
        private string rmtErrCode;
        
        private string rmtErrDescr;
        
        private string rmtRslt;
        
        private string sacl;
        
        /// <summary>
        /// Each UcsPropertyMeta pairs a public property name with its XML attribute name and its
        /// constraints. All of them are assigned once in the static constructor and then collected
        /// into Meta.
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
        
        /// <summary>
        /// Holds 15u, the same value that MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Assigned once at the end of the static constructor to a one-element array.
        /// </summary>
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// Overwrites dirtyMask0 with 15u (the value of FLD_MASK0) instead of combining bits, so
        /// any earlier mask is replaced. WriteXml consults IsDirty for the Dirty option, so calling
        /// this first is how a caller gets the element emitted under that option.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 15u;
        }

        /// <summary>
        /// ChildAction and FsmStatus are protected internal, so only this assembly and subclasses
        /// can read them; the other getters are public.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Each getter returns its field as last set by LoadFromXml. Before any load, a string
        /// getter returns null.
        /// </summary>
        public string CompletionTime
        {
            get
            {
                return this.completionTime;
            }
        }

        public string CurrentFsm
        {
            get
            {
                return this.currentFsm;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }

        /// <summary>
        /// Returns 0 both before any load and after loading the attribute "0", so this getter
        /// cannot tell those two cases apart.
        /// </summary>
        public uint InstanceId
        {
            get
            {
                return this.instanceId;
            }
        }

        /// <summary>
        /// As with InstanceId, 0 here means either an unloaded object or a loaded "0". A failed
        /// parse leaves the earlier value in place.
        /// </summary>
        public byte Progress
        {
            get
            {
                return this.progress;
            }
        }

        public string RmtErrCode
        {
            get
            {
                return this.rmtErrCode;
            }
        }

        public string RmtErrDescr
        {
            get
            {
                return this.rmtErrDescr;
            }
        }

        public string RmtRslt
        {
            get
            {
                return this.rmtRslt;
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
        /// Runs once before the type is first used, so Meta, every property meta and
        /// AccessPrivilege are set before any instance or static member is touched. Every property
        /// meta except StatusMeta is ReadOnly, and every one except SaclMeta names
        /// _VersionMeta.Version211a.
        /// </summary>
        static MgmtCfgExportPolicyFsm()
        {
            // accessType is reassigned before each UcsPropertyMeta, so each constructor receives
            // the value set just above it, not a value left over from an earlier property.
            UcsPropertyMeta.AccessType accessType = UcsPropertyMeta.AccessType.ReadOnly;
            string[] completionTimeMaskList = new string[] {
                    ""};
            // The pattern expects four digits, a dash, two digits, a dash, two digits, "T", then
            // two-digit groups separated by colons. It also allows an optional dot followed by
            // exactly three digits, because the ((\.([0-9]){3})){0,1} group may occur zero or one
            // time.
            CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, accessType, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", completionTimeMaskList, new string[] {
                        "0-4294967295"});
            accessType = UcsPropertyMeta.AccessType.ReadOnly;
            string[] currentFsmMaskList = new string[] {
                    "ReportConfigCopy",
                    "nop"};
            // Passes null where CompletionTimeMeta passes a pattern, and lists the two allowed
            // strings "ReportConfigCopy" and "nop" instead.
            CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, accessType, null, null, null, currentFsmMaskList, new string[] {
                        "0-4294967295"});
            accessType = UcsPropertyMeta.AccessType.ReadOnly;
            // Allows 0 to 256 characters drawn from letters, digits, space and the listed
            // punctuation, so characters such as quotes, "<", ">", "=", "^", backtick and
            // backslash fall outside it. An empty descr also fits, because the count starts at 0.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, accessType, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] {
                        "0-4294967295"});
            accessType = UcsPropertyMeta.AccessType.ReadOnly;
            // Like RnMeta and RmtErrDescrMeta, this passes two nullable numbers where the other
            // properties pass null: 0 and 256 here, 0 and 510 for RmtErrDescrMeta.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, accessType, new uint?(0), new uint?(256), null, new string[0], new string[] {
                        "0-4294967295"});
            accessType = UcsPropertyMeta.AccessType.ReadOnly;
            // The range "0-4294967295" spans the whole uint type, 0 to uint.MaxValue, which
            // matches the instanceId field.
            InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, accessType, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            accessType = UcsPropertyMeta.AccessType.ReadOnly;
            // ProgressMeta is the only property here whose range string is not "0-4294967295"; it
            // uses "0-100".
            ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, accessType, null, null, null, new string[0], new string[] {
                        "0-100"});
            accessType = UcsPropertyMeta.AccessType.ReadOnly;
            // The allowed rmtErrCode strings; the same text appears in the RMT_ERR_CODE_
            // constants.
            string[] rmtErrCodeMaskList = new string[] {
                    "ERR-2fa-auth-retry",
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
                    "none"};
            // Uses the mask list instead of a pattern, so the permitted values are the exact
            // strings listed above.
            RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, accessType, null, null, null, rmtErrCodeMaskList, new string[] {
                        "0-4294967295"});
            accessType = UcsPropertyMeta.AccessType.ReadOnly;
            RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, accessType, new uint?(0), new uint?(510), null, new string[0], new string[] {
                        "0-4294967295"});
            accessType = UcsPropertyMeta.AccessType.ReadOnly;
            // Allows up to 32 comma-terminated tokens followed by at most one final token, so at
            // most 33 tokens in total. For example, "timeout,failure" fits: "timeout," matches the
            // repeated group once and "failure" matches the final group. An empty string also
            // fits, because both counts start at 0.
            RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, accessType, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            accessType = UcsPropertyMeta.AccessType.ReadOnly;
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, accessType, new uint?(0), new uint?(256), null, new string[0], new string[] {
                        "0-4294967295"});
            accessType = UcsPropertyMeta.AccessType.ReadOnly;
            // SaclMeta is the only property meta tied to _VersionMeta.Version302a. Its pattern
            // allows up to four comma-terminated tokens plus an optional last one; for example,
            // "del,mod,addchild" uses the repeated group twice and then the final group.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, accessType, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            accessType = UcsPropertyMeta.AccessType.ReadWrite;
            // StatusMeta is the only ReadWrite property meta. Its pattern allows up to three
            // comma-terminated tokens plus an optional last one, so "created,modified" fits, while
            // a fifth token is beyond the pattern.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, accessType, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // Names MgmtCfgExportPolicyFsmStage as the only child class.
            string[] childClassList = new string[] {
                    "MgmtCfgExportPolicyFsmStage"};
            string[] superClassList = new string[] {
                    ""};
            // Ties the class name to the XML element name "mgmtCfgExportPolicyFsm" (the same name
            // WriteXml uses) and to the relative name "fsm" (the same string MakeRn returns), and
            // marks the object ReadOnly. Adding a property means adding a field, a meta, an entry
            // in this array, and matching branches in WriteXml and LoadFromXml.
            Meta = new UcsMoMeta("MgmtCfgExportPolicyFsm", "mgmtCfgExportPolicyFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, childClassList, superClassList, new UcsPropertyMeta[] {
                        CompletionTimeMeta,
                        CurrentFsmMeta,
                        DescrMeta,
                        DnMeta,
                        InstanceIdMeta,
                        ProgressMeta,
                        RmtErrCodeMeta,
                        RmtErrDescrMeta,
                        RmtRsltMeta,
                        RnMeta,
                        SaclMeta,
                        StatusMeta});
            // Assigned as the last step, after Meta has been built.
            string[] accessPrivilege = new string[] {
                    ""};
            AccessPrivilege = accessPrivilege;
        }

        /// <summary>
        /// Adds a child directly, outside LoadFromXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The reference cast throws InvalidCastException if mo is not a UcsBase. A null mo
            // passes the cast unchanged and is handed to child.Add as null.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Supplies the element name "mgmtCfgExportPolicyFsm" to the general overload, so both
            // overloads emit the same markup.
            this.WriteXml(w, "mgmtCfgExportPolicyFsm", option);
        }

        /// <summary>
        /// Writes this object as one element and then its children. Example: with All, the element
        /// carries all fourteen attributes; with Dirty on a dirty object, it is written with no
        /// attributes but with its children; with Dirty on a clean object, nothing is written at
        /// all.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Returning here writes nothing, not even an empty element, and skips the children as
            // well, so under Dirty a clean object removes its whole subtree from the output.
            if ((option == WriteXmlOption.Dirty) 
                        && !this.IsDirty())
            {
                return;
            }
            // Every path past this point reaches WriteEndElement, which keeps the writer's start
            // and end elements balanced.
            w.WriteStartElement(localName);
            // Each attribute is guarded by the same All test, so any other option writes the
            // element without attributes. The attributes always appear in this fixed order.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.All))
            {
                // XmlConvert.ToString formats with invariant rules, so 1234 is written as "1234"
                // with no group separator. This matches XmlConvert.ToUInt32, which reads it back
                // in LoadFromXml.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            }
            if ((option == WriteXmlOption.All))
            {
                // A byte written this way, such as 100, is read back unchanged by
                // XmlConvert.ToByte.
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if ((option == WriteXmlOption.All))
            {
                // dn, rn and status are inherited fields. They are still read and written here so
                // that a round trip keeps them.
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            // The children are written after all attributes, because XmlWriter accepts attributes
            // only before element content. They receive the same option that was passed to this
            // method.
            this.childWriteXml(w, option);
            // Closes the element opened above, after the children, so the children end up nested
            // inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this element's start tag. It copies known
        /// attributes into fields and diverts unknown or unparsable ones into xtraProperty; then,
        /// unless the element is self-closing, it reads child elements until this element's end
        /// tag, leaving the reader on that tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // This has to be read before moving to the attributes: once the reader sits on an
            // attribute, IsEmptyElement reports false, and a self-closing element would be
            // mistaken for one with content.
            bool empty = r.IsEmptyElement;
            // The handle is stored first, and the same handle is passed to every child loaded
            // below.
            base.SetHandle(handle);
            // When no attributes remain, or there were none, MoveToNextAttribute returns false and
            // leaves the reader where it was. The r.Read call further down then moves past the
            // start tag.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string a;
                    // Names are matched exactly and case-sensitively, so "RmtErrCode" falls
                    // through to xtraProperty rather than filling rmtErrCode.
                    if (((a = r.Name) != null))
                    {
                        if ((a == "childAction"))
                        {
                            this.childAction = r.Value;
                            continue;
                        }
                        if ((a == "completionTime"))
                        {
                            this.completionTime = r.Value;
                            continue;
                        }
                        if ((a == "currentFsm"))
                        {
                            this.currentFsm = r.Value;
                            continue;
                        }
                        if ((a == "descr"))
                        {
                            this.descr = r.Value;
                            continue;
                        }
                        if ((a == "dn"))
                        {
                            this.dn = r.Value;
                            continue;
                        }
                        if ((a == "fsmStatus"))
                        {
                            this.fsmStatus = r.Value;
                            continue;
                        }
                        if ((a == "instanceId"))
                        {
                            // "42" becomes 42. "-1" or "x" throws here, and the catch below keeps
                            // the raw text in xtraProperty while instanceId stays as it was.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            continue;
                        }
                        if ((a == "progress"))
                        {
                            // "250" fits in a byte; "300" throws OverflowException, so progress
                            // keeps its previous value and the text goes to xtraProperty.
                            this.progress = XmlConvert.ToByte(r.Value);
                            continue;
                        }
                        if ((a == "rmtErrCode"))
                        {
                            this.rmtErrCode = r.Value;
                            continue;
                        }
                        if ((a == "rmtErrDescr"))
                        {
                            this.rmtErrDescr = r.Value;
                            continue;
                        }
                        if ((a == "rmtRslt"))
                        {
                            this.rmtRslt = r.Value;
                            continue;
                        }
                        if ((a == "rn"))
                        {
                            this.rn = r.Value;
                            continue;
                        }
                        if ((a == "sacl"))
                        {
                            this.sacl = r.Value;
                            continue;
                        }
                        if ((a == "status"))
                        {
                            this.status = r.Value;
                            continue;
                        }
                    }
                    // Any attribute name without a branch above is kept under the key
                    // CoreUtils.FirstCharUpper(r.Name), so unrecognized data is not lost.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
                catch (Exception)
                {
                    // Failed conversions land here, under the same key form as unknown names, with
                    // the unconverted text.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }
            // Child reading is skipped for a self-closing element, because further Read calls
            // would consume nodes that belong after this element.
            if (!empty)
            {
                while (r.Read())
                {
                    // The first EndElement seen at this level is this element's own closing tag,
                    // provided each child stops on its own end tag as this method does. Breaking
                    // here leaves the reader on that tag for the caller.
                    if ((r.NodeType == XmlNodeType.EndElement))
                    {
                        break;
                    }
                    // Text, comment and whitespace nodes match neither test and are skipped.
                    if ((r.NodeType == XmlNodeType.Element))
                    {
                        // The concrete type comes from the element name. The child is added before
                        // it is loaded, so it remains in the list even if its LoadFromXml throws.
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        this.child.Add(mo);
                        // Recursion: the child consumes its own subtree, so the next Read in this
                        // loop continues after that child.
                        mo.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the fixed relative name "fsm", the same rn string given to Meta. No property of
        /// the object takes part in the name.
        /// </summary>
        public static string MakeRn()
        {
            return "fsm";
        }
    }
}
