/*
 * Maps one equipmentChassisProfileFsm XML element to a managed object whose fields record the run
 * of a state machine: currentFsm, fsmStatus, progress, completionTime, rmtErrCode, rmtErrDescr,
 * rmtRslt and related values. The static constructor, which the runtime runs before the type is
 * first used, builds one UcsPropertyMeta per described property and then the class-level Meta that
 * lists them. LoadFromXml must be called with the reader on the element's start tag. It copies
 * attributes into private fields, files unknown or unparseable ones in xtraProperty, and builds
 * nested elements through ClassFactory. WriteXml later emits the same attributes followed by the
 * children.
 */
using System;
using System.Security;
using System.Resources;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

using Calranex.Ucs.Core;

using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// None of this class's properties has a setter, and Meta marks the object OutputOnly. Meta
    /// names EquipmentChassisProfileFsmStage as the child class, and nested elements read by
    /// LoadFromXml land in the inherited child collection.
    /// </summary>
    public class EquipmentChassisProfileFsm : Calranex.Fenvezo.FenvezoManagedObject
    {
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// These are the two values CurrentFsmMeta accepts. Comparisons with the loaded currentFsm
        /// text are exact and case-sensitive: "Configure" starts with a capital letter while "nop"
        /// is all lower case, so "configure" would match neither.
        /// </summary>
        public const string CURRENT_FSM_CONFIGURE = "Configure";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// These name fsmStatus attribute values. No metadata entry in this class refers to them,
        /// so LoadFromXml stores whatever text arrives, and callers compare it against these with
        /// ordinal string equality.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Each constant holds an rmtErrCode value exactly as the attribute text carries it, mixed
        /// case and punctuation included. For example, "ERR-Diagnostics-in-progress" uses a capital
        /// D while "ERR-internal-error" is all lower case, so comparisons must match exactly.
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
        /// This is the one allowed rmtErrCode without the ERR- prefix, so a check such as
        /// StartsWith("ERR-") separates it from every other entry in the allowed list.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        /// <summary>
        /// These per-property descriptors are assigned once in the static constructor. Because they
        /// are static readonly, no code outside that constructor can reassign them, and each is one
        /// shared object used by every instance.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CompletionTimeMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CurrentFsmMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescrMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta InstanceIdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ProgressMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtErrCodeMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtErrDescrMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtRsltMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        /// <summary>
        /// This class-level descriptor combines the XML name, rn, access type, child class and the
        /// property descriptors. It is built last in the static constructor because it needs all
        /// twelve property metas to exist.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

        /// <summary>
        /// The runtime runs this once, before the first access to the type, so every Meta field is
        /// non-null by the time any instance or static member is used. Each UcsPropertyMeta
        /// receives a property name, the attribute name that LoadFromXml and WriteXml use, the CLR
        /// type, _VersionMeta.Version312b, an access type, two optional bounds, an optional
        /// pattern, a list of values and a range list.
        /// </summary>
        static EquipmentChassisProfileFsm()
        {
            // Only StatusMeta uses this local array; every other property passes its own inline
            // copy of the same single range, 0 to 4294967295, which equals UInt32.MaxValue.
            string[] ranges = new string[] {"0-4294967295"};

            // The pattern is four digits, hyphen, two digits, hyphen, two digits, T, then three
            // colon-separated two-digit groups, with an optional dot followed by exactly three
            // digits; {0,1} lets that fraction appear once or not at all. The field stays a
            // string, and LoadFromXml copies the attribute text without checking it against this
            // pattern.
            CompletionTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
            // The allowed values come from the two CURRENT_FSM_ constants, so changing a
            // constant's text also changes the accepted list. No length bounds or pattern are
            // given.
            CurrentFsmMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CURRENT_FSM_CONFIGURE, CURRENT_FSM_NOP}, new string[] {"0-4294967295"});
            // The pattern allows up to 256 characters drawn from space, letters, digits and the
            // listed punctuation. Characters such as the double quote, apostrophe, < and > are not
            // in the class, so a Descr containing them would not match.
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] {"0-4294967295"});
            // Dn has no pattern but passes 0U and 256U, the same pair RnMeta uses, while
            // RmtErrDescrMeta passes 0U and 510U; every other property leaves both null.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[0], new string[] {"0-4294967295"});
            // It is declared as UInt32 to match the instanceId field, and the XmlConvert.ToUInt32
            // parse in LoadFromXml rejects any text outside 0 to 4294967295, exactly the declared
            // range.
            InstanceIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InstanceId", "instanceId", typeof(UInt32), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
            // This is the only property whose range differs from the shared 0-4294967295: the
            // value is a byte, but its declared range is 0-100.
            ProgressMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-100"});
            // The allowed list spells out the RMT_ERR_CODE_ constants and ends with
            // RMT_ERR_CODE_NONE. Declaring a new constant does not add it here; it must also be
            // appended to this array to appear among the allowed values.
            RmtErrCodeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY,
                RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE,
                RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE,
                RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE,
                RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR,
                RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT,
                RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR,
                RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR,
                RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED,
                RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED,
                RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION,
                RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND,
                RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR,
                RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG,
                RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS,
                RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET,
                RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION,
                RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE,
                RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE,
                RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL,
                RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS,
                RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR,
                RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR,
                RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE,
                RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE,
                RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR,
                RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER,
                RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL,
                RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK,
                RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR,
                RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1,
                RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR,
                RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE}, new string[] {"0-4294967295"});
            // RmtErrDescr has only length bounds, 0 to 510 characters, which is nearly twice the
            // 256 used for Dn and Rn. It has no pattern and no value list.
            RmtErrDescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[0], new string[] {"0-4294967295"});
            // The pattern builds a comma-separated list from one fixed set of result words: up to
            // 32 words, each followed by a comma, then at most one final word without a comma. For
            // example, "timeout,failure" matches as "timeout," from the repeated group plus
            // "failure" as the final word. An empty string also matches, because both parts may
            // occur zero times.
            RmtRsltMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[] {"0-4294967295"});
            // Rn shares Dn's bounds of 0 to 256. The value LoadFromXml stores for rn is the raw
            // attribute text, which is separate from the constant that MakeRn returns.
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[0], new string[] {"0-4294967295"});
            // This has the same list shape as RmtRslt but with five words: up to four
            // comma-terminated entries plus an optional last one. So "del,mod,cascade" matches,
            // and the list holds at most five entries.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {"0-4294967295"});
            // This is the only property declared ReadWrite and the only one given the shared
            // ranges array. Its pattern allows up to four of removed, created, modified and
            // deleted separated by commas, for example "created,modified".
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], ranges);

            // The arguments give the class name, the XML element name, the rn "fsm" that MakeRn
            // also returns, the version, OutputOnly access, the single child class name and the
            // twelve property metas. childAction and fsmStatus are read and written as attributes
            // but have no entry in this list.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("EquipmentChassisProfileFsm", "equipmentChassisProfileFsm", "fsm", _VersionMeta.Version312b, Calranex.Ucs.Core.UcsMoMeta.AccessType.OutputOnly, new string[] {"EquipmentChassisProfileFsmStage"}, new string[] {""}, new Calranex.Ucs.Core.UcsPropertyMeta[] {CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta});
        }


        #region Property Methods

        /// <summary>
        /// This equals the literal 0xf that MarkDirty writes into dirtyMask0, which sets the four
        /// lowest bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;

        /// <summary>
        /// Within this class, the private fields declared in this region are assigned only by
        /// LoadFromXml and are read only by the getters and WriteXml. A field whose attribute never
        /// arrives keeps its default: null for strings and 0 for instanceId and progress.
        /// </summary>
        private string childAction;

        private string completionTime;

        ///<summary>
        ///CurrentFsm
        ///</summary>
        public string CurrentFsm
        {
            get
            {
                return this.currentFsm;
            }

        }

        /// <summary>
        /// This holds the raw currentFsm attribute text, which can be any string the XML carried,
        /// not only the two CURRENT_FSM_ values.
        /// </summary>
        private string currentFsm;

        private string descr;

        ///<summary>
        ///FsmStatus
        ///</summary>
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }

        }

        /// <summary>
        /// fsmStatus is exposed only through the protected internal FsmStatus getter, so code
        /// outside the assembly and outside derived classes cannot read it.
        /// </summary>
        private string fsmStatus;

        /// <summary>
        /// It is parsed with XmlConvert.ToUInt32; if parsing fails, the previous value stays, which
        /// is 0 for a new object.
        /// </summary>
        private UInt32 instanceId;

        /// <summary>
        /// WriteXml turns this byte back into decimal text, so 42 becomes "42".
        /// </summary>
        private byte progress;

        ///<summary>
        ///RmtErrCode
        ///</summary>
        public string RmtErrCode
        {
            get
            {
                return this.rmtErrCode;
            }

        }

        /// <summary>
        /// This is raw rmtErrCode text. Nothing here checks it against the RMT_ERR_CODE_ list, so
        /// an unlisted code is kept as is.
        /// </summary>
        private string rmtErrCode;

        private string rmtErrDescr;

        ///<summary>
        ///RmtRslt
        ///</summary>
        public string RmtRslt
        {
            get
            {
                return this.rmtRslt;
            }

        }

        /// <summary>
        /// The rmtRslt text is kept as one comma-separated string. Callers that need the individual
        /// words split it on commas; for example, "timeout,failure" gives two words.
        /// </summary>
        private string rmtRslt;

        private string sacl;

        /// <summary>
        /// This sets dirtyMask0 to 0xf, the same value as FLD_MASK0, in a single assignment that
        /// replaces whatever bits were there before. WriteXml with the Dirty option calls IsDirty
        /// before writing anything.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0xfU;
        }

        /// <summary>
        /// Like FsmStatus, this is protected internal. Its value comes from the childAction
        /// attribute, and WriteXml writes it back only in Normal mode.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

        }

        /// <summary>
        /// It returns the timestamp text unparsed, so converting it to a DateTime is left to the
        /// caller. The string is null when the attribute was absent.
        /// </summary>
        public string CompletionTime
        {
            get
            {
                return this.completionTime;
            }

        }

        public string Descr
        {
            get
            {
                return this.descr;
            }

        }

        public UInt32 InstanceId
        {
            get
            {
                return this.instanceId;
            }

        }

        /// <summary>
        /// It returns the stored byte as is, with no clamp to 100 applied on read.
        /// </summary>
        public byte Progress
        {
            get
            {
                return this.progress;
            }

        }

        public string RmtErrDescr
        {
            get
            {
                return this.rmtErrDescr;
            }

        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }

        }

        public static string[] AccessPrivilege = new string[] {""};


        #endregion


        /// <summary>
        /// This appends to the inherited child collection after a cast to UcsBase. A ManagedObject
        /// that is not a UcsBase makes the cast throw InvalidCastException, and then nothing is
        /// added. Unlike LoadFromXml, this method does not load the child's contents.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }


        /// <summary>
        /// It writes under the element name equipmentChassisProfileFsm, the same XML name given to
        /// Meta, by delegating to the overload that takes a local name.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=Calranex.Ucs.Core.    WriteXmlOption.Normal)
        {
            WriteXml(w, "equipmentChassisProfileFsm", option);
        }

        /// <summary>
        /// This writes one element: the start tag, then fourteen attributes when option is Normal,
        /// then the children through base.childWriteXml, then the end tag. The localName parameter
        /// lets a caller place the same content under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption    option=Calranex.Ucs.Core.WriteXmlOption.Normal)
        {
            // With the Dirty option, an object that IsDirty reports as clean writes nothing at
            // all, not even an empty element.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty))
            {
                if ((this.IsDirty() == false))
                {
                    return;
                }

            }

            // Once past the check, a start tag is always written. So in Dirty mode a dirty object
            // appears as an element without attributes, holding only whatever childWriteXml
            // writes.
            w.WriteStartElement(localName);
            // Every attribute repeats this Normal test, so any other option, Dirty included, skips
            // all fourteen. The attributes are written in a fixed order that matches the case list
            // in LoadFromXml.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Normal))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option == Calranex.Ucs.Core.WriteXmlOption.Normal))
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }

            if ((option == Calranex.Ucs.Core.WriteXmlOption.Normal))
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }

            if ((option == Calranex.Ucs.Core.WriteXmlOption.Normal))
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if ((option == Calranex.Ucs.Core.WriteXmlOption.Normal))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option == Calranex.Ucs.Core.WriteXmlOption.Normal))
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }

            if ((option == Calranex.Ucs.Core.WriteXmlOption.Normal))
            {
                // XmlConvert.ToString formats the number with the invariant culture and no group
                // separators, so 4294967295 stays "4294967295" and LoadFromXml can read it back
                // with XmlConvert.ToUInt32.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            }

            if ((option == Calranex.Ucs.Core.WriteXmlOption.Normal))
            {
                // The byte gets the same invariant formatting, so 100 gives "100".
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            }

            if ((option == Calranex.Ucs.Core.WriteXmlOption.Normal))
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }

            if ((option == Calranex.Ucs.Core.WriteXmlOption.Normal))
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }

            if ((option == Calranex.Ucs.Core.WriteXmlOption.Normal))
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }

            if ((option == Calranex.Ucs.Core.WriteXmlOption.Normal))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if ((option == Calranex.Ucs.Core.WriteXmlOption.Normal))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option == Calranex.Ucs.Core.WriteXmlOption.Normal))
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children come after every attribute because XmlWriter accepts attributes only before
            // an element's first content. The same option is passed along to the children.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Precondition: the reader sits on the element's start tag. Attributes are read first,
        /// then nested elements until an end tag. The handle is stored on this object and passed
        /// unchanged to every child's LoadFromXml.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle=null)
        {
            // This is captured before MoveToNextAttribute because once the reader is on an
            // attribute, IsEmptyElement reports false. Reading it later would treat a self-closing
            // element as having content, and the loop below would consume the nodes that follow
            // it.
            bool empty = r.IsEmptyElement;
            // The handle is set before any attribute is read. A null handle, which is the default,
            // is passed to SetHandle as is.
            base.SetHandle(handle);
            // Attribute names are matched exactly, so a case variant such as "RmtErrCode" falls to
            // the default branch. Well-formed XML cannot repeat an attribute name, so each field
            // is assigned at most once per call.
            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name) {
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
                            // This throws FormatException for text like "abc" and
                            // OverflowException for "-1" or "4294967296". The catch below then
                            // files the raw text, and instanceId keeps its earlier value.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // It accepts "0" through "255". "256" overflows and goes to the catch,
                            // while "150" is stored even though ProgressMeta declares 0-100.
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
                        // Attributes with no matching field are kept rather than dropped, under
                        // the key CoreUtils.FirstCharUpper builds from the attribute name.
                        // WriteXml never emits them, because it writes only the fourteen fixed
                        // attributes.
                        default:
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception from the parse calls is caught here, and the unparsed text
                    // goes into xtraProperty just as an unknown attribute would. One bad value
                    // therefore does not stop the remaining attributes and children from loading.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would step
            // into sibling nodes.
            if (empty)
            {
                return;
            }
            // Text, comment and whitespace nodes fail both tests below and are skipped.
            while (r.Read())
            {
                // The loop stops on the first end tag that no child's own LoadFromXml consumed,
                // leaving the reader on it; the caller's next Read moves past it.
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }

                if ((r.NodeType == XmlNodeType.Element))
                {
                    // The object's type is chosen from the element name alone, through
                    // ClassFactory. Nothing here compares that name with the child class named in
                    // Meta.
                    Calranex.Ucs.Core.UcsBase child = Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                    // The child is added before it is loaded, so children keep document order. If
                    // the child's LoadFromXml throws, the half-loaded child is already in the
                    // list, and the exception leaves this method, because only the attribute loop
                    // has a catch.
                    this.child.Add(child);
                    // This recurses into the child with the same handle. A child class written
                    // like this one reads its own attributes and subtree, then returns with the
                    // reader on its end tag, or on its last attribute if it was self-closing. The
                    // next Read in this loop then continues after it.
                    child.LoadFromXml(r, handle);
                }

            }

        }

        /// <summary>
        /// This hides the base MakeRn with new. Because static methods are not virtual, the result
        /// depends on the type named in the call: EquipmentChassisProfileFsm.MakeRn() always gives
        /// "fsm", the same rn given to Meta.
        /// </summary>
        public new static string MakeRn()
        {
            return "fsm";
        }

    } // End of class EquipmentChassisProfileFsm

} // End of namespace Calranex.Fenvezo
