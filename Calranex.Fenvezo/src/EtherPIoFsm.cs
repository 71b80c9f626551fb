/*
 * Represents one read-only managed object of class etherPIoFsm, found under an EtherPIoFsmStage
 * parent with relative name "fsm". It holds the state of one finite-state-machine run: the current
 * operation, status, progress, completion time and remote error details. The static constructor
 * builds one UcsPropertyMeta per exposed property, with its allowed values, pattern and range, and
 * bundles them into a UcsMoMeta. LoadFromXml fills the private fields from an element's
 * attributes, keeps any unknown or unparsable attribute in xtraProperty, and then loads nested
 * elements as children created by ClassFactory. WriteXml emits those attributes back and recurses
 * into the children.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    /// This is Ucs Manager generated file, Please do not modify this file.
    /// UCS Managed Object : etherPIoFsm
    /// </summary>
    public class EtherPIoFsm : FenvezoManagedObject
    {
        /// <summary>
        /// MarkDirty assigns this value to the inherited dirtyMask0 in one plain assignment, so it
        /// replaces whatever mask was there instead of combining with bits already set.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;
        
        /// <summary>
        /// Backing fields for the XML attributes. In this class they are assigned only inside
        /// LoadFromXml, so a freshly constructed object holds null strings and zero numbers until a
        /// load runs.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative or non-numeric attribute throws during
        /// loading; the field then keeps its previous value and the raw text goes to xtraProperty
        /// instead.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// Stored as a byte, which can hold more than the 0-100 range ProgressMeta declares.
        /// LoadFromXml does not check that range: "150" loads as 150, while "300" overflows a byte
        /// and is diverted to xtraProperty.
        /// </summary>
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;
        
        /// <summary> Completion time. </summary>
        public string CompletionTime { get { return completionTime; } }
        public const string COMPLETION_TIME_ = "";
        
        /// <summary> Current FSM operation. </summary>
        public string CurrentFsm { get { return currentFsm; } }
        /// <summary>
        /// These three strings are also the allowed-value list handed to CurrentFsmMeta in the
        /// static constructor. LoadFromXml itself copies currentFsm verbatim and does not compare
        /// it against them.
        /// </summary>
        public const string CURRENT_FSM_IN_COMPAT_SFP_PRESENCE = "InCompatSfpPresence";
        public const string CURRENT_FSM_IN_COMPAT_SFP_REPLACED = "InCompatSfpReplaced";
        public const string CURRENT_FSM_NOP = "nop";
        
        /// <summary> Description. </summary>
        public string Descr { get { return descr; } }
        
        /// <summary> FSM status. </summary>
        public const string FSM_STATUS_FAIL = "fail";
        /// <summary>
        /// fsmStatus has no property meta in this class, and LoadFromXml stores it verbatim, so
        /// incoming values are not checked against these names here.
        /// </summary>
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        
        /// <summary> Unique identifier for FSM instance. </summary>
        public uint InstanceId { get { return instanceId; } }
        
        /// <summary> Progress. </summary>
        public byte Progress { get { return progress; } }
        
        /// <summary> Remote error code. </summary>
        public string RmtErrCode { get { return rmtErrCode; } }
        /// <summary>
        /// Every constant from here through RMT_ERR_CODE_NONE appears, in this same order, in the
        /// allowed-value array built for RmtErrCodeMeta. A code added here but not to that array
        /// stays outside the declared value set.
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
        /// The only entry without the ERR- prefix; like the others, it closes the RmtErrCodeMeta
        /// value array.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        
        /// <summary> Remote error description. </summary>
        public string RmtErrDescr { get { return rmtErrDescr; } }
        
        /// <summary> Remote result. </summary>
        public string RmtRslt { get { return rmtRslt; } }
        
        /// <summary> Security attribute cascade list. </summary>
        public string Sacl { get { return sacl; } }
        public static string[] AccessPrivilege = new string[]{""};
        
        /// <summary>
        /// Static metadata, one per exposed property. All are assigned in the static constructor
        /// before Meta, which captures them in an array. The runtime runs that constructor before
        /// any static member is first accessed or the first instance is created.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta;
        
        public static readonly UcsPropertyMeta CurrentFsmMeta;
        
        public static readonly UcsPropertyMeta DescrMeta;
        
        /// <summary>
        /// Dn and Rn get metadata here even though their fields are inherited; LoadFromXml and
        /// WriteXml read and write the inherited dn and rn directly.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta InstanceIdMeta;
        
        public static readonly UcsPropertyMeta ProgressMeta;
        
        public static readonly UcsPropertyMeta RmtErrCodeMeta;
        
        public static readonly UcsPropertyMeta RmtErrDescrMeta;
        
        public static readonly UcsPropertyMeta RmtRsltMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        /// <summary>
        /// StatusMeta is the one property declared with AccessType.Implicit; every other property
        /// here is ReadWrite, even though the object meta itself is ReadOnly.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// Class-level metadata combining the class name, XML name, rn, parent class and the twelve
        /// property metas listed in the static constructor.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        #region Constructor
        /// <summary>
        /// Leaves every field at its default value; the object gets its data from LoadFromXml.
        /// </summary>
        public EtherPIoFsm()
        {
        }
        
        /// <summary>
        /// Builds all metadata once per type. The CompletionTime, CurrentFsm and RmtErrCode blocks
        /// reuse the same local variables, while the other properties pass their arguments inline.
        /// Meta is built last because its array reads the property metas already assigned; built
        /// earlier, it would capture null entries.
        /// </summary>
        static EtherPIoFsm()
        {
            string prop = "CompletionTime"; 
            string xmlAttribute = "completionTime";
            System.Type propType = typeof(string);
            UcsVersion version = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType access = UcsPropertyMeta.AccessType.ReadWrite;
            uint? mask = null;
            uint? exclusionMask = null;
            // Accepts digit groups shaped four-two-two, separated by dashes, then a literal T and
            // two-two-two separated by colons, optionally followed by a dot and exactly three
            // digits.
            string regexPattern = "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}";
            string[] defaultValues = { "" };
            // The range string "0-4294967295" spans the whole uint range. It is repeated for every
            // property except Progress.
            CompletionTimeMeta = new UcsPropertyMeta(prop, xmlAttribute, propType, version, access, mask, exclusionMask, regexPattern, defaultValues, new string[] { "0-4294967295" });
            prop = "CurrentFsm"; 
            xmlAttribute = "currentFsm";
            propType = typeof(string);
            version = _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadWrite;
            mask = null;
            exclusionMask = null;
            regexPattern = null;
            // The allowed values for CurrentFsm are exactly the three CURRENT_FSM_ constants. They
            // are passed in the same argument slot where CompletionTime passed its default-value
            // array.
            string[] _CurrentFsmValArr = new string[]
            { CURRENT_FSM_IN_COMPAT_SFP_PRESENCE, CURRENT_FSM_IN_COMPAT_SFP_REPLACED, CURRENT_FSM_NOP };
            CurrentFsmMeta = new UcsPropertyMeta(prop, xmlAttribute, propType, version, access, mask, exclusionMask, regexPattern, _CurrentFsmValArr, new string[] { "0-4294967295" });
            // Descr allows 0 to 256 characters from a fixed set: letters, digits, space and the
            // listed punctuation. A double quote, apostrophe, backslash, '<', '>', '=', '^' or
            // backquote falls outside that set.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
            InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            // Progress is the only property that narrows its range, to 0-100, and the only one
            // typed as byte.
            ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-100" });
            prop = "RmtErrCode"; 
            xmlAttribute = "rmtErrCode";
            propType = typeof(string);
            version = _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadWrite;
            mask = null;
            exclusionMask = null;
            regexPattern = null;
            // Value array for RmtErrCode. It lists every RMT_ERR_CODE_ constant and ends with
            // "none".
            string[] _RmtErrCodeValArr = new string[]
            { RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE };
            RmtErrCodeMeta = new UcsPropertyMeta(prop, xmlAttribute, propType, version, access, mask, exclusionMask, regexPattern, _RmtErrCodeValArr, new string[] { "0-4294967295" });
            RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
            // RmtRslt is a comma-separated list of result tokens: up to 32 tokens, each followed
            // by a comma, then one optional final token. For example, "timeout,failure" matches as
            // the comma-terminated "timeout," plus the final "failure". A list of at most 33
            // tokens fits.
            RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
            // Sacl follows the same list shape, with five possible words, at most four
            // comma-terminated repetitions and one final word. It is the only property declared
            // with Version302a rather than Version211a.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // Status uses the same list shape over removed, created, modified and deleted: at most
            // three comma-terminated words plus one final word.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            string mocName = "EtherPIoFsm";
            xmlAttribute = "etherPIoFsm";
            // The same value that MakeRn returns.
            string rn = "fsm";
            version = _VersionMeta.Version211a;
            // The object as a whole is declared ReadOnly, while its properties are declared
            // ReadWrite or Implicit.
            UcsMoMeta.AccessType accessCtrl = UcsMoMeta.AccessType.ReadOnly;
            // EtherPIoFsmStage is given as the parent class this object sits under.
            string[] parentMoOrDn = { "EtherPIoFsmStage" };
            string[] excludePaths = { "" };
            // Property metas are listed alphabetically by property name, twelve in all.
            // childAction and fsmStatus are read and written as XML attributes but are not among
            // them.
            Meta = new UcsMoMeta(mocName, xmlAttribute, rn, version, accessCtrl, parentMoOrDn, excludePaths,
                new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta });
        }
        #endregion

        #region Methods
        /// <summary>
        /// Appends to the inherited child list, the same list LoadFromXml fills. The cast throws
        /// InvalidCastException when mo is not a UcsBase, and nothing is added in that case.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// A plain assignment of FLD_MASK0, so any earlier mask value is replaced, not merged.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// ChildAction and FsmStatus are visible only to this assembly and to derived classes,
        /// unlike the public getters above. Both are filled by LoadFromXml and written by WriteXml.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        
        protected internal string FsmStatus { get { return this.fsmStatus; } }
        
        /// <summary>
        /// Static, so callers can get the relative name "fsm" without an instance; it matches the
        /// rn given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "fsm";
        }

        /// <summary>
        /// Uses "etherPIoFsm", the same XML name Meta carries for this class, and passes the option
        /// through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "etherPIoFsm", option);
        }
        
        /// <summary>
        /// Writes this object as one element named localName. With Dirty on an object that is not
        /// dirty, nothing is written, not even the children. With All, every attribute is written.
        /// With any other option, including Dirty on a dirty object, the element is written with no
        /// attributes of its own, and childWriteXml still receives the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement keeps the writer balanced: no element is opened,
            // so none has to be closed.
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // Attributes are written in alphabetical order of their XML names, the same order
                // as the switch cases in LoadFromXml.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats culture-invariantly, so an instanceId of 4294967295 is
                // written as "4294967295" with no group separators, and XmlConvert.ToUInt32 in
                // LoadFromXml reads it back unchanged.
                w.WriteAttributeString("instanceId", XmlConvert.ToString((UInt32)this.instanceId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("progress", XmlConvert.ToString((byte)this.progress));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written only after every attribute, because an XmlWriter accepts
            // attributes only before the element's content starts.
            this.childWriteXml(w, option);
            // Closes the element opened above, so each child's output is nested inside it.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. Reads the attributes
        /// into fields, then, unless the element is empty, loads nested elements as children up to
        /// the matching end element and leaves the reader on that end element. For an empty element
        /// it returns right after the attributes.
        /// </summary>
        public override void LoadFromXml(XmlReader reader, BaseHandle handle = null)
        {  
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute node. Read later, it would let the child loop below
            // consume the parent's following nodes as if they were children.
            bool empty = reader.IsEmptyElement;
            // The handle is stored before anything else and passed on unchanged to every child
            // load below.
            SetHandle(handle);
            while (reader.MoveToNextAttribute())  // Returns false when there are no more attributes.
            {
                // The try sits inside the loop, so a failing attribute affects only itself and the
                // next MoveToNextAttribute still runs.
                try 
                {
                    // The string switch matches attribute names case-sensitively, so an attribute
                    // such as "InstanceId" falls to the default branch.
                    switch (reader.Name)
                    {
                        case "childAction":
                        {
                            childAction = reader.Value;
                            break;
                        }
                        case "completionTime":
                        {
                            completionTime = reader.Value;
                            break;
                        }
                        case "currentFsm":
                        {
                            currentFsm = reader.Value;
                            break;
                        }
                        case "descr":
                        {
                            descr = reader.Value;
                            break;
                        }
                        case "dn":
                        {
                            // dn is inherited, like rn and status below, but is set here the same
                            // way as the local fields.
                            dn = reader.Value;
                            break;
                        }
                        case "fsmStatus":
                        {
                            fsmStatus = reader.Value;
                            break;
                        }
                        case "instanceId":
                        {
                            // "42" loads as 42. "-1" throws OverflowException and "abc" throws
                            // FormatException; both end in the catch below.
                            instanceId = XmlConvert.ToUInt32(reader.Value);
                            break;
                        }
                        case "progress":
                        {
                            // Accepts any value from 0 to 255. "300" throws OverflowException, so
                            // progress keeps its earlier value.
                            progress = XmlConvert.ToByte(reader.Value);
                            break;
                        }
                        case "rmtErrCode":
                        {
                            rmtErrCode = reader.Value;
                            break;
                        }
                        case "rmtErrDescr":
                        {
                            rmtErrDescr = reader.Value;
                            break;
                        }
                        case "rmtRslt":
                        {
                            rmtRslt = reader.Value;
                            break;
                        }
                        case "rn":
                        {
                            rn = reader.Value;
                            break;
                        }
                        case "sacl":
                        {
                            sacl = reader.Value;
                            break;
                        }
                        case "status":
                        {
                            status = reader.Value;
                            break;
                        }
                        default:
                        {
                            // Attributes without a case are kept as extra properties, keyed by the
                            // name after CoreUtils.FirstCharUpper, so they are not dropped.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                            break;
                        }
                    }
                }
                catch 
                {
                    // Reached when a conversion throws, for example progress="300" with
                    // XmlConvert.ToByte. The raw text is kept in xtraProperty under the same key
                    // form as the default branch, and the field is left as it was.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                }
            }
            // An empty element has no content and no end tag, so reading further would step into
            // the parent's remaining nodes.
            if (empty) 
            {
                return;
            }
            // The loop also ends when Read returns false at the end of input.
            for (; reader.Read(); ) 
            {
                // The first end element reached here is this object's own, because each child's
                // LoadFromXml returns positioned on its own end element (or within its empty start
                // tag), and the next Read moves past it.
                if (reader.NodeType == XmlNodeType.EndElement) 
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (reader.NodeType != XmlNodeType.Element) 
                {
                    continue;
                }
                // The element name selects the class through ClassFactory. The new object is added
                // to child before it loads, and its recursive LoadFromXml moves the shared reader
                // through the child's whole subtree using the same handle.
                UcsBase obj = ClassFactory.CreateObject(reader.Name);
                child.Add(obj);
                obj.LoadFromXml(reader, handle);
            }
        }
        #endregion
    }

}
