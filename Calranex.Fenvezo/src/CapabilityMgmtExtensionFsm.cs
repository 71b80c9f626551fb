/*
 * Holds a read-only snapshot of one capabilityMgmtExtensionFsm object. Static descriptors give
 * each property its XML attribute name, type, access and allowed values, and instance fields hold
 * the values read from XML. LoadFromXml fills the fields from an element's attributes and stores
 * unknown or unparsable attributes in xtraProperty. It then builds a child object for each nested
 * element through ClassFactory. WriteXml does the reverse: under the Default option it writes
 * every field as an attribute, then writes the children. There are no setters, so a new instance
 * holds nulls and zeros until LoadFromXml runs.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Derives from FenvezoManagedObject, from which it uses dn, rn, status, child, xtraProperty,
    /// dirtyMask0, SetHandle, IsDirty and childWriteXml.
    /// </summary>
    public class CapabilityMgmtExtensionFsm : FenvezoManagedObject 
    {
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// Values the CurrentFsm property may take. CurrentFsmMeta lists this constant next to a
        /// literal that equals CURRENT_FSM_NOP.
        /// </summary>
        public const string CURRENT_FSM_ACTIVATE_MGMT_EXT = "ActivateMgmtExt";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// Values for the fsmStatus attribute. Nothing in this class checks fsmStatus against them,
        /// and FsmStatus has no descriptor in Meta.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Remote error codes for RmtErrCode. Every constant from here to RMT_ERR_CODE_NONE appears
        /// again, in the same order, as the allowed list in RmtErrCodeMeta, so a new code must be
        /// added in both places to be listed there.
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
        /// The code listed last in RmtErrCodeMeta's allowed values.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        /// <summary>
        /// Value MarkDirty writes into dirtyMask0: 0x0F sets bits 0 through 3, binary 1111.
        /// </summary>
        const uint FLD_MASK0 = 0x0FU;
        /// <summary>
        /// Property descriptors built once by the static constructor. Each pairs a property name
        /// with its XML attribute name, type, access, length bounds, config pattern, allowed values
        /// and range.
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
        /// <summary>
        /// Object-level descriptor. It is built last in the static constructor because it bundles
        /// the twelve property descriptors above, which must already be assigned or it would hold
        /// nulls.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Backing fields for the read-only properties. Only LoadFromXml assigns them, so they stay
        /// null or zero on a new object. childAction and fsmStatus have no descriptor in Meta, but
        /// they are still read and written as XML attributes.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so text for any value from 0 to 4294967295 is accepted.
        /// Larger or non-numeric text goes to xtraProperty instead.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// Stored as a byte. ProgressMeta lists 0-100, but LoadFromXml accepts anything
        /// XmlConvert.ToByte parses, which is 0 to 255.
        /// </summary>
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;

        /// <summary>
        /// Runs once, before the type is first used, and fills every static descriptor. Each block
        /// reuses the same locals, so it must set all ten arguments before its constructor call; a
        /// block that skipped one would pass on the previous property's value.
        /// </summary>
        static CapabilityMgmtExtensionFsm()
        {
            string mo_name;
            string xml_name;
            Type xml_type;
            UcsVersion version;
            UcsPropertyMeta.AccessType access;
            uint? min;
            uint? max;
            string config_pattern;
            string[] pattern;
            string[] range;
            // CompletionTime is a read-only string. Its config pattern accepts four digits, dash,
            // two digits, dash, two digits, the letter T, then hh:mm:ss digits, with an optional
            // dot and three more digits.
            mo_name = "CompletionTime";
            xml_name = "completionTime";
            xml_type = typeof(string);
            version =  _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            max = null;
            config_pattern = "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}";
            pattern = new string[] {
                "",
                };
            range = new string[] {
                "0-4294967295",
                };
            CompletionTimeMeta = new UcsPropertyMeta(mo_name, xml_name, xml_type, version, access, min, max, config_pattern, pattern, range);
            // CurrentFsm has no config pattern. Its allowed values are the two CURRENT_FSM
            // strings.
            mo_name = "CurrentFsm";
            xml_name = "currentFsm";
            xml_type = typeof(string);
            version =  _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            max = null;
            config_pattern = null;
            pattern = new string[] {
                CURRENT_FSM_ACTIVATE_MGMT_EXT,
                "nop",
                };
            range = new string[] {
                "0-4294967295",
                };
            CurrentFsmMeta = new UcsPropertyMeta(mo_name, xml_name, xml_type, version, access, min, max, config_pattern, pattern, range);
            // Descr allows zero to 256 characters drawn from letters, digits, space and the
            // punctuation listed in the character class.
            mo_name = "Descr";
            xml_name = "descr";
            xml_type = typeof(string);
            version =  _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            max = null;
            config_pattern = "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}";
            pattern = new string[] {
                };
            range = new string[] {
                "0-4294967295",
                };
            DescrMeta = new UcsPropertyMeta(mo_name, xml_name, xml_type, version, access, min, max, config_pattern, pattern, range);
            // Dn is limited by min 0 and max 256 rather than by a pattern. Rn below uses the same
            // bounds.
            mo_name = "Dn";
            xml_name = "dn";
            xml_type = typeof(string);
            version =  _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadOnly;
            min = 0;
            max = 256;
            config_pattern = null;
            pattern = new string[] {
                };
            range = new string[] {
                "0-4294967295",
                };
            DnMeta = new UcsPropertyMeta(mo_name, xml_name, xml_type, version, access, min, max, config_pattern, pattern, range);
            // InstanceId is the only uint property. Its range string spans the full uint range, 0
            // to 4294967295, the same string every other property except Progress carries.
            mo_name = "InstanceId";
            xml_name = "instanceId";
            xml_type = typeof(uint);
            version =  _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            max = null;
            config_pattern = null;
            pattern = new string[] {
                };
            range = new string[] {
                "0-4294967295",
                };
            InstanceIdMeta = new UcsPropertyMeta(mo_name, xml_name, xml_type, version, access, min, max, config_pattern, pattern, range);
            // Progress is the only property with a narrower range, 0-100, and is stored as a byte.
            mo_name = "Progress";
            xml_name = "progress";
            xml_type = typeof(byte);
            version =  _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            max = null;
            config_pattern = null;
            pattern = new string[] {
                };
            range = new string[] {
                "0-100",
                };
            ProgressMeta = new UcsPropertyMeta(mo_name, xml_name, xml_type, version, access, min, max, config_pattern, pattern, range);
            // RmtErrCode's allowed values are the RMT_ERR_CODE constants, listed inline in the
            // next assignment.
            mo_name = "RmtErrCode";
            xml_name = "rmtErrCode";
            xml_type = typeof(string);
            version =  _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            max = null;
            config_pattern = null;
            pattern = new string[] {RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE, };
            range = new string[] {
                "0-4294967295",
                };
            RmtErrCodeMeta = new UcsPropertyMeta(mo_name, xml_name, xml_type, version, access, min, max, config_pattern, pattern, range);
            // RmtErrDescr has length bounds 0 to 510, the widest of any property here.
            mo_name = "RmtErrDescr";
            xml_name = "rmtErrDescr";
            xml_type = typeof(string);
            version =  _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadOnly;
            min = 0;
            max = 510;
            config_pattern = null;
            pattern = new string[] {
                };
            range = new string[] {
                "0-4294967295",
                };
            RmtErrDescrMeta = new UcsPropertyMeta(mo_name, xml_name, xml_type, version, access, min, max, config_pattern, pattern, range);
            // RmtRslt is a comma-separated list. The pattern allows up to 32 items, each followed
            // by a comma, then one optional final item, so at most 33 items. For example,
            // "timeout,failure" matches as one comma-terminated item plus a final one.
            mo_name = "RmtRslt";
            xml_name = "rmtRslt";
            xml_type = typeof(string);
            version =  _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            max = null;
            config_pattern = "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}";
            pattern = new string[] {
                };
            range = new string[] {
                "0-4294967295",
                };
            RmtRsltMeta = new UcsPropertyMeta(mo_name, xml_name, xml_type, version, access, min, max, config_pattern, pattern, range);
            mo_name = "Rn";
            xml_name = "rn";
            xml_type = typeof(string);
            version =  _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadOnly;
            min = 0;
            max = 256;
            config_pattern = null;
            pattern = new string[] {
                };
            range = new string[] {
                "0-4294967295",
                };
            RnMeta = new UcsPropertyMeta(mo_name, xml_name, xml_type, version, access, min, max, config_pattern, pattern, range);
            // Sacl is the only property tagged Version302a. Its pattern allows up to four
            // comma-terminated tokens plus an optional final one, so "del,mod,cascade" matches.
            mo_name = "Sacl";
            xml_name = "sacl";
            xml_type = typeof(string);
            version =  _VersionMeta.Version302a;
            access = UcsPropertyMeta.AccessType.ReadOnly;
            min = null;
            max = null;
            config_pattern = "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
            pattern = new string[] {
                };
            range = new string[] {
                "0-4294967295",
                };
            SaclMeta = new UcsPropertyMeta(mo_name, xml_name, xml_type, version, access, min, max, config_pattern, pattern, range);
            // Status is the only ReadWrite property. Its pattern allows up to three
            // comma-terminated tokens plus an optional final one, so "created,modified" matches.
            mo_name = "Status";
            xml_name = "status";
            xml_type = typeof(string);
            version =  _VersionMeta.Version211a;
            access = UcsPropertyMeta.AccessType.ReadWrite;
            min = null;
            max = null;
            config_pattern = "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
            pattern = new string[] {
                };
            range = new string[] {
                "0-4294967295",
                };
            StatusMeta = new UcsPropertyMeta(mo_name, xml_name, xml_type, version, access, min, max, config_pattern, pattern, range);
            // Object descriptor. rn_format is the literal fsm, the same text MakeRn returns, and
            // the containment list names CapabilityMgmtExtensionFsmStage as the class that may sit
            // beneath this object.
            mo_name = "CapabilityMgmtExtensionFsm";
            xml_name = "capabilityMgmtExtensionFsm";
            string rn_format = "fsm";
            version =  _VersionMeta.Version211a;
            UcsMoMeta.AccessType access_meta = UcsMoMeta.AccessType.Naming;
            string[] containment = new string[] {"CapabilityMgmtExtensionFsmStage"};
            string[] nam_pattern = new string[] {"" };
            // The array lists twelve descriptors. WriteXml writes fourteen attributes because
            // childAction and fsmStatus have no entry here.
            Meta = new UcsMoMeta(mo_name, xml_name, rn_format, version, access_meta, containment, nam_pattern,
                new UcsPropertyMeta[] {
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
                StatusMeta                });
            AccessPrivilege = new string[] { "" };
        }

        /// <summary>
        /// Static array assigned at the end of the static constructor, after Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Assigns FLD_MASK0 rather than OR-ing it in, so any other bits previously set in
        /// dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        /// Readonly accessor for child action property.
        ///</summary>
        protected internal string ChildAction {
            // Returns the text LoadFromXml last read from the childAction attribute, or null if
            // none was read.
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Readonly accessor for CompletionTime.
        /// </summary>
        public string CompletionTime {
            // Raw text from the completionTime attribute. It is not checked against
            // CompletionTimeMeta's pattern on load.
            get { return completionTime; }
        }

        /// <summary>
        /// Readonly accessor for CurrentFsm.
        /// </summary>
        public string CurrentFsm {
            // Kept exactly as read. It is not checked against the CURRENT_FSM constants on load.
            get { return currentFsm; }
        }

        /// <summary>
        /// Readonly accessor for Descr.
        /// </summary>
        public string Descr {
            // Null until a descr attribute has been loaded.
            get { return descr; }
        }

        ///<summary>
        /// Readonly accessor for fsm status property.
        ///</summary>
        protected internal string FsmStatus {
            // Text from the fsmStatus attribute, kept without checking it against the FSM_STATUS
            // constants.
            get {
                return fsmStatus;
            }
        }

        /// <summary>
        /// Readonly accessor for InstanceId.
        /// </summary>
        public uint InstanceId {
            // When the instanceId attribute fails to parse, the catch leaves the field unchanged.
            // It therefore keeps its previous value, which is zero on a new object.
            get { return instanceId; }
        }

        /// <summary>
        /// Readonly accessor for Progress.
        /// </summary>
        public byte Progress {
            // Same rule as InstanceId: a failed ToByte parse leaves the previous value in place.
            get { return progress; }
        }

        /// <summary>
        /// Readonly accessor for RmtErrCode.
        /// </summary>
        public string RmtErrCode {
            // Raw text. It is not checked against the RMT_ERR_CODE list on load.
            get { return rmtErrCode; }
        }

        /// <summary>
        /// Readonly accessor for RmtErrDescr.
        /// </summary>
        public string RmtErrDescr {
            get { return rmtErrDescr; }
        }

        /// <summary>
        /// Readonly accessor for RmtRslt.
        /// </summary>
        public string RmtRslt {
            // Returned as one unsplit string, even when it holds a comma-separated list as
            // RmtRsltMeta allows.
            get { return rmtRslt; }
        }

        /// <summary>
        /// Readonly accessor for Sacl.
        /// </summary>
        public string Sacl {
            // Returned as one unsplit string, such as "del,mod".
            get { return sacl; }
        }

        /// <summary>
        /// Appends to the inherited child collection without any type or duplicate check.
        /// LoadFromXml adds parsed children to the same collection directly.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        #region Serialization/Deserialization

        /// <summary>
        /// Uses the element name that matches Meta's xml_name, capabilityMgmtExtensionFsm.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "capabilityMgmtExtensionFsm", option);
        }

        /// <summary>
        /// With the Dirty option and IsDirty false, nothing is written at all, not even the
        /// element. Otherwise the start element is written. Each attribute is written only under
        /// Default, so any other option produces the element with no attributes, holding just its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Attributes can only follow the start element and come before any child content. That
            // is why childWriteXml runs after every attribute.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("completionTime", completionTime);

            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("currentFsm", currentFsm);

            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("descr", descr);

            // dn and rn are inherited fields. The attributes are written in alphabetical order,
            // from childAction to status.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("dn", dn);

            // fsmStatus and childAction are written even though Meta has no descriptor for them.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("fsmStatus", fsmStatus);

            // XmlConvert formats the number without culture-specific separators, so it reads back
            // through XmlConvert.ToUInt32 in LoadFromXml. For example, 42 is written as "42".
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("instanceId", XmlConvert.ToString((uint)instanceId));

            // The byte is written in the same culture-independent form, so progress 75 becomes
            // "75" and reads back through XmlConvert.ToByte.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("progress", XmlConvert.ToString((byte)progress));

            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rmtErrCode", rmtErrCode);

            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rmtErrDescr", rmtErrDescr);

            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rmtRslt", rmtRslt);

            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rn", rn);

            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("sacl", sacl);

            // status is the inherited field and the last attribute written.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("status", status);

            // Passes the same option to the children. It must run before WriteEndElement so the
            // children nest inside this element.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element. It reads the attributes into
        /// fields, then, for a non-empty element, reads nested elements as children up to the
        /// matching end tag, leaving the reader on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because once the reader moves onto an attribute, IsEmptyElement
            // reports false. Checking it later would treat a self-closing element as having
            // content.
            bool empty = r.IsEmptyElement;

            // The same handle is passed to every child loaded below.
            SetHandle(handle);

            // Each attribute is matched by exact, case-sensitive name, and any name without a case
            // falls to default.
            while (r.MoveToNextAttribute())
            {
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;

                    case "completionTime":
                        completionTime = r.Value;
                        break;

                    case "currentFsm":
                        currentFsm = r.Value;
                        break;

                    case "descr":
                        descr = r.Value;
                        break;

                    case "dn":
                        dn = r.Value;
                        break;

                    case "fsmStatus":
                        fsmStatus = r.Value;
                        break;

                    // XmlConvert.ToUInt32 throws for text such as "-1" or "4294967296". The catch
                    // below then stores the raw value in xtraProperty, and instanceId is left
                    // unchanged.
                    case "instanceId":
                        instanceId = XmlConvert.ToUInt32(r.Value);
                        break;

                    // XmlConvert.ToByte throws above 255, so "300" goes to xtraProperty. "150" is
                    // stored even though ProgressMeta lists 0-100.
                    case "progress":
                        progress = XmlConvert.ToByte(r.Value);
                        break;

                    case "rmtErrCode":
                        rmtErrCode = r.Value;
                        break;

                    case "rmtErrDescr":
                        rmtErrDescr = r.Value;
                        break;

                    case "rmtRslt":
                        rmtRslt = r.Value;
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

                    // Unknown attributes are kept with their raw value in xtraProperty, under the
                    // name returned by CoreUtils.FirstCharUpper.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
               // Any exception from the switch, such as the two numeric parses, lands here. The
               // attribute is then recorded the same way as an unknown one.
               xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
            }

            // A self-closing element has no children and no separate end tag. Returning here keeps
            // the reader from consuming the next sibling.
            if (empty)
                return;

            // The first Read leaves the attributes and moves into the element's content. Text,
            // whitespace and comment nodes match neither branch and are skipped.
            while (r.Read())
            {
                // The first end tag seen here is this element's own, because each child's
                // LoadFromXml consumes everything through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the class through ClassFactory. The child is added
                    // to the list before it loads, so it stays in the list even if its own load
                    // throws.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    // Each child reads its own attributes and subtree with the same handle and
                    // leaves the reader on its end tag, ready for the next Read here.
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        /// <summary>
        /// Constant relative name, the same text as Meta's rn_format, so it is the same for every
        /// instance.
        /// </summary>
        public static string MakeRn() {
            return "fsm";
        }

        #region Constructor

        /// <summary>
        /// Leaves all fields at null or zero. Values arrive only through LoadFromXml.
        /// </summary>
        public CapabilityMgmtExtensionFsm()
        {
        }

        #endregion
    }
}
