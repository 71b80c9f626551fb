/*
 * Models a read-only managed object named adaptorHostFcIfFsm. It holds the state of one FSM run:
 * current FSM, status, progress, completion time, and RmtErrCode, RmtErrDescr and RmtRslt. It
 * moves that state to and from XML. The static UcsPropertyMeta fields give each property's XML
 * name, type, version tag, access type and allowed values or pattern, and Meta gathers them with
 * the child class name AdaptorHostFcIfFsmStage. LoadFromXml fills the private fields from an
 * element's attributes, keeps unknown or unparsable attributes in xtraProperty, and builds nested
 * children through ClassFactory. WriteXml emits the same attribute names back; the fields declared
 * here are assigned only in LoadFromXml, and MarkDirty with the Dirty write option decides whether
 * WriteXml writes anything at all.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    /// Derives from FenvezoManagedObject; the fields dn, rn, status, child, xtraProperty and
    /// dirtyMask0 used below are not declared in this class and come from the base chain, so their
    /// types and defaults are set there.
    /// </summary>
    public class AdaptorHostFcIfFsm : FenvezoManagedObject
    {
        
        /// <summary>
        /// Holds 15, which is binary 1111, so the low four bits are set; MarkDirty copies this
        /// whole value into dirtyMask0 in one assignment rather than setting one bit per changed
        /// field.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)15);
        
        public const string COMPLETION_TIME_ = "";
        
        /// <summary>
        /// The three CURRENT_FSM_ values are the same strings listed as allowed values in
        /// CurrentFsmMeta; CURRENT_FSM_NOP and FSM_STATUS_NOP share the same text "nop", so a
        /// string comparison cannot tell which constant was meant.
        /// </summary>
        public const string CURRENT_FSM_CIRCUIT_RESET = "CircuitReset";

        public const string CURRENT_FSM_RESET_FC_PERS_BINDING = "ResetFcPersBinding";

        public const string CURRENT_FSM_NOP = "nop";

        /// <summary>
        /// No code in this class compares fsmStatus with the FSM_STATUS_ strings; fsmStatus is
        /// stored exactly as read from the fsmStatus attribute and written back unchanged.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";

        public const string FSM_STATUS_IN_PROGRESS = "inProgress";

        public const string FSM_STATUS_NOP = "nop";

        public const string FSM_STATUS_PENDING = "pending";

        public const string FSM_STATUS_SKIP = "skip";

        public const string FSM_STATUS_SUCCESS = "success";

        public const string FSM_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// The RMT_ERR_CODE_ constants repeat, in the same order, the allowed values listed in
        /// RmtErrCodeMeta, ending with "none"; LoadFromXml copies the rmtErrCode attribute without
        /// checking it against any of them.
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
        /// The only code value that does not start with "ERR-"; it is also the last entry of the
        /// RmtErrCodeMeta list.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        
        /// <summary>
        /// The pattern expects four digits, a hyphen, two digits, a hyphen, two digits, the letter
        /// T, then three two-digit groups separated by colons, with an optional dot followed by
        /// exactly three digits, since {0,1} makes that part optional. LoadFromXml copies the
        /// completionTime text without applying this pattern.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CompletionTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                    @""}, new string[] {
                    @"0-4294967295"});
        
        /// <summary>
        /// Lists exactly the three allowed currentFsm strings, matching the CURRENT_FSM_ constants;
        /// like most metas here it is ReadOnly and tagged Version211a.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CurrentFsmMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    @"CircuitReset",
                    @"ResetFcPersBinding",
                    @"nop"}, new string[] {
                    @"0-4294967295"});
        
        /// <summary>
        /// The pattern allows 0 to 256 characters drawn from letters, digits, space and the listed
        /// punctuation; characters outside that set, such as a double quote or an apostrophe, do
        /// not fit it.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {
                    }, new string[] {
                    @"0-4294967295"});
        
        /// <summary>
        /// Passes 0 and 256 in the two uint? arguments that most metas here leave null; RnMeta uses
        /// the same pair and RmtErrDescrMeta passes 0 and 510.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {
                    }, new string[] {
                    @"0-4294967295"});
        
        /// <summary>
        /// Typed uint, and the range string 0-4294967295 spans the whole uint range, whose top is
        /// 2^32 - 1; XmlConvert.ToUInt32 in LoadFromXml accepts the same span.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta InstanceIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    @"0-4294967295"});
        
        /// <summary>
        /// The range string is 0-100 while the field is a byte; LoadFromXml parses with
        /// XmlConvert.ToByte, so text "150" loads into progress as 150, while "256" throws, is
        /// caught, and lands in xtraProperty instead.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ProgressMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    @"0-100"});
        
        /// <summary>
        /// The value list carries the same strings as the RMT_ERR_CODE_ constants in the same
        /// order, ending with "none"; the range entry is the same full uint span that every meta in
        /// this class except ProgressMeta uses.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtErrCodeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    @"ERR-2fa-auth-retry",
                    @"ERR-ACTIVATE-failed",
                    @"ERR-ACTIVATE-in-progress",
                    @"ERR-ACTIVATE-retry",
                    @"ERR-BIOS-TOKENS-OLD-BIOS",
                    @"ERR-BIOS-TOKENS-OLD-GARVILIA",
                    @"ERR-BIOS-network-boot-order-not-found",
                    @"ERR-BOARDCTRLUPDATE-ignore",
                    @"ERR-DIAG-cancelled",
                    @"ERR-DIAG-fsm-restarted",
                    @"ERR-DIAG-test-failed",
                    @"ERR-DNLD-authentication-failure",
                    @"ERR-DNLD-hostkey-mismatch",
                    @"ERR-DNLD-invalid-image",
                    @"ERR-DNLD-no-file",
                    @"ERR-DNLD-no-space",
                    @"ERR-DNLD-usb-unmounted",
                    @"ERR-DNS-delete-error",
                    @"ERR-DNS-get-error",
                    @"ERR-DNS-set-error",
                    @"ERR-Diagnostics-in-progress",
                    @"ERR-Diagnostics-memtest-in-progress",
                    @"ERR-Diagnostics-network-in-progress",
                    @"ERR-FILTER-illegal-format",
                    @"ERR-FSM-no-such-state",
                    @"ERR-HOST-fru-identity-mismatch",
                    @"ERR-HTTP-set-error",
                    @"ERR-HTTPS-set-error",
                    @"ERR-IBMC-analyze-results",
                    @"ERR-IBMC-connect-error",
                    @"ERR-IBMC-connector-info-retrieval-error",
                    @"ERR-IBMC-fru-retrieval-error",
                    @"ERR-IBMC-invalid-end-point-config",
                    @"ERR-IBMC-results-not-ready",
                    @"ERR-MAX-subscriptions-allowed-error",
                    @"ERR-MO-CONFIG-child-object-cant-be-configured",
                    @"ERR-MO-META-no-such-object-class",
                    @"ERR-MO-PROPERTY-no-such-property",
                    @"ERR-MO-PROPERTY-value-out-of-range",
                    @"ERR-MO-access-denied",
                    @"ERR-MO-deletion-rule-violation",
                    @"ERR-MO-duplicate-object",
                    @"ERR-MO-illegal-containment",
                    @"ERR-MO-illegal-creation",
                    @"ERR-MO-illegal-iterator-state",
                    @"ERR-MO-illegal-object-lifecycle-transition",
                    @"ERR-MO-naming-rule-violation",
                    @"ERR-MO-object-not-found",
                    @"ERR-MO-resource-allocation",
                    @"ERR-NTP-delete-error",
                    @"ERR-NTP-get-error",
                    @"ERR-NTP-set-error",
                    @"ERR-POWER-CAP-UNSUPPORTED",
                    @"ERR-POWER-PROFILE-IN-PROGRESS",
                    @"ERR-SERVER-mis-connect",
                    @"ERR-SWITCH-invalid-if-config",
                    @"ERR-TOKEN-request-denied",
                    @"ERR-UNABLE-TO-FETCH-BIOS-SETTINGS",
                    @"ERR-UPDATE-failed",
                    @"ERR-UPDATE-in-progress",
                    @"ERR-UPDATE-retry",
                    @"ERR-aaa-config-modify-error",
                    @"ERR-acct-realm-set-error",
                    @"ERR-admin-passwd-set",
                    @"ERR-auth-issue",
                    @"ERR-auth-realm-get-error",
                    @"ERR-auth-realm-set-error",
                    @"ERR-authentication",
                    @"ERR-authorization-required",
                    @"ERR-cli-session-limit-reached",
                    @"ERR-create-keyring",
                    @"ERR-create-locale",
                    @"ERR-create-role",
                    @"ERR-create-tp",
                    @"ERR-create-user",
                    @"ERR-delete-locale",
                    @"ERR-delete-role",
                    @"ERR-delete-session",
                    @"ERR-delete-user",
                    @"ERR-downgrade-fail",
                    @"ERR-efi-Diagnostics--in-progress",
                    @"ERR-enable-mgmt-conn",
                    @"ERR-ep-set-error",
                    @"ERR-get-max-http-user-sessions",
                    @"ERR-http-initializing",
                    @"ERR-insufficiently-equipped",
                    @"ERR-internal-error",
                    @"ERR-ldap-delete-error",
                    @"ERR-ldap-get-error",
                    @"ERR-ldap-group-modify-error",
                    @"ERR-ldap-group-set-error",
                    @"ERR-ldap-set-error",
                    @"ERR-locale-set-error",
                    @"ERR-max-userid-sessions-reached",
                    @"ERR-missing-method",
                    @"ERR-modify-locale",
                    @"ERR-modify-role",
                    @"ERR-modify-user",
                    @"ERR-modify-user-locale",
                    @"ERR-modify-user-role",
                    @"ERR-provider-group-modify-error",
                    @"ERR-provider-group-set-error",
                    @"ERR-radius-get-error",
                    @"ERR-radius-global-set-error",
                    @"ERR-radius-group-set-error",
                    @"ERR-radius-set-error",
                    @"ERR-request-timeout",
                    @"ERR-reset-adapter",
                    @"ERR-role-set-error",
                    @"ERR-secondary-node",
                    @"ERR-service-not-ready",
                    @"ERR-session-cache-full",
                    @"ERR-session-not-found",
                    @"ERR-set-min-passphrase-length",
                    @"ERR-set-network",
                    @"ERR-set-password-strength-check",
                    @"ERR-set-port-channel",
                    @"ERR-store-pre-login-banner-msg",
                    @"ERR-tacacs-enable-error",
                    @"ERR-tacacs-global-set-error",
                    @"ERR-tacacs-group-set-error",
                    @"ERR-tacacs-plus-get-error",
                    @"ERR-tacacs-set-error",
                    @"ERR-test-error-1",
                    @"ERR-test-error-2",
                    @"ERR-timezone-set-error",
                    @"ERR-user-account-expired",
                    @"ERR-user-set-error",
                    @"ERR-xml-parse-error",
                    @"none"}, new string[] {
                    @"0-4294967295"});
        
        /// <summary>
        /// Passes 0 and 510 in the two uint? arguments, a wider pair than the 0 and 256 used by
        /// DnMeta and RnMeta; no pattern or value list restricts the text.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtErrDescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(510), null, new string[] {
                    }, new string[] {
                    @"0-4294967295"});
        
        /// <summary>
        /// The pattern accepts a comma-separated list: up to 32 tokens each followed by a comma,
        /// then at most one final token, every token from the fixed set of result words. For
        /// example "timeout" and "hw-defect,timeout" both fit, and since both parts are optional an
        /// empty string fits too.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtRsltMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {
                    }, new string[] {
                    @"0-4294967295"});
        
        /// <summary>
        /// Same argument shape as DnMeta; the rn text itself is what MakeRn returns and what
        /// LoadFromXml reads from the rn attribute.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {
                    }, new string[] {
                    @"0-4294967295"});
        
        /// <summary>
        /// The only meta here tagged Version302a rather than Version211a. Its pattern allows up to
        /// five of none, del, mod, addchild and cascade: four with trailing commas plus one final
        /// word, e.g. "del,mod".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                    }, new string[] {
                    @"0-4294967295"});
        
        /// <summary>
        /// The only meta with AccessType.Implicit instead of ReadOnly. Its pattern allows up to
        /// four words from removed, created, modified and deleted, joined by commas, e.g.
        /// "created,modified".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                    @"0-4294967295"});
        
        /// <summary>
        /// Ties the class to the XML element name adaptorHostFcIfFsm, which WriteXml uses, and to
        /// the string "fsm", which MakeRn returns. It names AdaptorHostFcIfFsmStage as the child
        /// class and gathers the twelve property metas; childAction and fsmStatus are read and
        /// written as attributes but have no meta in this array.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorHostFcIfFsm", "adaptorHostFcIfFsm", "fsm", _VersionMeta.Version211a, Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput, new string[] {
                    "AdaptorHostFcIfFsmStage"}, new string[] {
                    ""}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                    AdaptorHostFcIfFsm.CompletionTimeMeta,
                    AdaptorHostFcIfFsm.CurrentFsmMeta,
                    AdaptorHostFcIfFsm.DescrMeta,
                    AdaptorHostFcIfFsm.DnMeta,
                    AdaptorHostFcIfFsm.InstanceIdMeta,
                    AdaptorHostFcIfFsm.ProgressMeta,
                    AdaptorHostFcIfFsm.RmtErrCodeMeta,
                    AdaptorHostFcIfFsm.RmtErrDescrMeta,
                    AdaptorHostFcIfFsm.RmtRsltMeta,
                    AdaptorHostFcIfFsm.RnMeta,
                    AdaptorHostFcIfFsm.SaclMeta,
                    AdaptorHostFcIfFsm.StatusMeta});
         
        /// <summary>
        /// Holds a single empty string; the field is static but not readonly, so the array
        /// reference can be reassigned from any code.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {""};
        
        /// <summary>
        /// Backing fields for the getters below. Each is assigned only in LoadFromXml and keeps the
        /// language default until a matching attribute is read: null for the strings, 0 for
        /// instanceId and progress.
        /// </summary>
        private string childAction;
        
        private string completionTime;
        
        private string currentFsm;
        
        private string descr;
        
        private uint instanceId;
        
        private byte progress;
        
        private string rmtErrCode;
        
        private string rmtErrDescr;
        
        private string rmtRslt;
        
        private string sacl;
        
        /// <summary>
        /// fsmStatus, like childAction, is exposed only through a protected internal getter, while
        /// the other fields have public getters.
        /// </summary>
        private string fsmStatus;

        /// <summary>
        /// Assigns the full mask 15 in one step, so every bit of FLD_MASK0 is set at once; the
        /// Dirty branch of WriteXml then relies on IsDirty() from the base chain to decide whether
        /// anything is written.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = AdaptorHostFcIfFsm.FLD_MASK0;
        }
        
        /// <summary>
        /// Protected internal, so only subclasses and code in the same assembly can read it; the
        /// value is whatever text the childAction attribute held.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Returns the raw attribute text; nothing here parses it into a date or time value.
        /// </summary>
        public string CompletionTime
        {
            get
            {
                return this.completionTime;
            }
        }
        
        /// <summary>
        /// Returns the currentFsm text as loaded, which is not checked against the three
        /// CURRENT_FSM_ values.
        /// </summary>
        public string CurrentFsm
        {
            get
            {
                return this.currentFsm;
            }
        }
        
        /// <summary>
        /// Returns the descr text as loaded, which is not checked against the DescrMeta pattern.
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }
        
        /// <summary>
        /// Read-only view of the fsmStatus attribute text, kept protected internal like
        /// ChildAction.
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }
        
        /// <summary>
        /// Parsed from the instanceId attribute by XmlConvert.ToUInt32; when parsing fails it keeps
        /// its previous value, which is 0 on a fresh object.
        /// </summary>
        public uint InstanceId
        {
            get
            {
                return this.instanceId;
            }
        }
        
        /// <summary>
        /// Parsed with XmlConvert.ToByte, so it may hold values above 100 up to 255; a failed parse
        /// leaves the previous value in place.
        /// </summary>
        public byte Progress
        {
            get
            {
                return this.progress;
            }
        }
        
        /// <summary>
        /// Returns the rmtErrCode text as loaded.
        /// </summary>
        public string RmtErrCode
        {
            get
            {
                return this.rmtErrCode;
            }
        }
        
        /// <summary>
        /// Returns the rmtErrDescr text as loaded, with no length check applied here.
        /// </summary>
        public string RmtErrDescr
        {
            get
            {
                return this.rmtErrDescr;
            }
        }
        
        /// <summary>
        /// Returns the rmtRslt text as loaded, which may hold several comma-separated result words.
        /// </summary>
        public string RmtRslt
        {
            get
            {
                return this.rmtRslt;
            }
        }
        
        /// <summary>
        /// Returns the sacl text as loaded, which may hold several comma-separated words.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// Casts to UcsBase because that is the type added to child; an argument that is a
        /// ManagedObject but not a UcsBase makes the cast throw InvalidCastException. No duplicate
        /// check is made, so adding the same object twice stores it twice.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add(((Calranex.Ucs.Core.UcsBase)(mo)));
        }
        
        /// <summary>
        /// Uses "adaptorHostFcIfFsm", the same element name registered in Meta, so output written
        /// here is in the shape LoadFromXml reads.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            this.WriteXml(w, "adaptorHostFcIfFsm", option);
        }
        
        /// <summary>
        /// With WriteXmlOption.Dirty, an object whose IsDirty() is false writes nothing, not even
        /// its children. Otherwise it opens the element, writes attributes only for AllConfig,
        /// writes child content with the same option and closes the element. Any option other than
        /// AllConfig therefore yields start and end tags with only child content between them.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            if (((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            // The start element must come first, and every attribute must be written before
            // childWriteXml adds content, because an XmlWriter cannot add attributes to an element
            // once its content has started.
            w.WriteStartElement(localName);
            // Each attribute sits behind the same AllConfig test. Attribute names and order match
            // the cases in LoadFromXml, including dn, rn and status from the base chain, so a
            // written element maps back field by field.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig))
            {
                // XmlConvert.ToString writes the number in culture-independent XML form, e.g. 42
                // becomes "42", which XmlConvert.ToUInt32 in LoadFromXml reads back.
                w.WriteAttributeString("instanceId", System.Xml.XmlConvert.ToString(this.instanceId));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("progress", System.Xml.XmlConvert.ToString(this.progress));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Child content is written after all attributes and before the end tag, and the same
            // option is handed on unchanged.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader positioned on this object's start element. It first stores every
        /// attribute, then for a non-empty element reads nested elements, creating one child object
        /// per element through ClassFactory until it reaches this element's end tag. A self-closing
        /// element stops after its attributes.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false, and a self-closing element would then
            // be read past its own end.
            bool isEmptyElement = r.IsEmptyElement;
            // Set before any child is created; the same handle is also passed to every child's
            // LoadFromXml below.
            this.SetHandle(handle);
            // Visits each attribute of the current element once; XML allows a given attribute name
            // only once per element, so each case assigns its field at most once per call.
            while (r.MoveToNextAttribute())
            {
                // A failure while handling one attribute does not end the loop; the catch block
                // records that attribute and the loop moves on to the next one.
                try
                {
                    switch (r.Name)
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
                            // XmlConvert.ToUInt32 accepts 0 to 4294967295; text such as "-1" or
                            // "abc" throws, the field keeps its prior value, and the catch block
                            // stores the raw text instead.
                            this.instanceId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // XmlConvert.ToByte accepts only 0 to 255: "42" sets progress to 42,
                            // but "300" throws and is stored in xtraProperty with its raw text.
                            this.progress = System.Xml.XmlConvert.ToByte(r.Value);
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
                            // Attributes with no matching case are kept under the key
                            // CoreUtils.FirstCharUpper makes from the attribute name, together
                            // with their raw text.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // When a numeric conversion throws, the raw string is kept under the same kind
                    // of key the default case uses, so the unparsed text is still available from
                    // xtraProperty.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Skipped for a self-closing element, because calling Read there would move the reader
            // beyond this element into the nodes that follow it.
            if (!isEmptyElement)
            {
                // Each Read advances one node; text, whitespace and comment nodes fail both tests
                // below and are passed over.
                while (r.Read())
                {
                    // The first EndElement seen here is this element's own end tag, provided each
                    // nested element's LoadFromXml consumes its element up to its own end tag, as
                    // this class's version does.
                    if ((r.NodeType == System.Xml.XmlNodeType.EndElement))
                    {
                        break;
                    }
                    if (r.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // ClassFactory picks the object type from the element name. The child is
                        // appended before its own attributes and children are loaded, so the child
                        // list follows document order.
                        Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns "fsm", the same string given to Meta; it takes no arguments, so the result does
        /// not depend on any parent or property value.
        /// </summary>
        public static string MakeRn()
        {
            return "fsm";
        }
    }
}
#pragma warning restore 1591
