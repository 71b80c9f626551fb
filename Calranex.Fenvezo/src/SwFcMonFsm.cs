/*
 * Holds a read-only managed object that is filled only from XML and written back out as XML.
 * LoadFromXml copies the element's attributes into private fields and then builds child objects
 * through ClassFactory by element name. WriteXml writes those same fields back as attributes,
 * followed by the children. The static constructor runs once, before the type is first used. It
 * builds one UcsPropertyMeta per described property, then a UcsMoMeta that groups them with the
 * element name "swFcMonFsm", the relative name "fsm" and one allowed child class. Getters only
 * return fields, and nothing here sets those fields except LoadFromXml, so an object must be
 * loaded before its properties carry values.
 */
using System;
using System.Xml.XPath;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// The members dn, rn, status, child, xtraProperty, dirtyMask0, IsDirty, SetHandle and
    /// childWriteXml are not declared in this class, so they come from FenvezoManagedObject or its
    /// bases; this class adds its own fields, their parsing and their output.
    /// </summary>
    public class SwFcMonFsm : FenvezoManagedObject
    {

        /// <summary>
        /// Overwrites the inherited dirtyMask0 with the whole of FLD_MASK0 rather than adding one
        /// bit per changed field, so whatever bits were set before, the mask afterwards is exactly
        /// 0xf.
        /// </summary>
        public override void MarkDirty()
        {
            // Plain assignment, not OR: earlier bits are replaced, giving binary 1111 whatever the
            // previous value was.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Limited to derived types and the same assembly, unlike most getters here; the value is
        /// the raw childAction attribute text, read and written under that same name.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
        }

        public const string COMPLETION_TIME_ = "";
        public const string CURRENT_FSM_DEPLOY = "Deploy";
        public const string CURRENT_FSM_NOP = "nop";
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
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
        /// Four low bits set (0xf is 15); MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        /// <summary>
        /// Raw childAction attribute text; as a string field it stays null until LoadFromXml meets
        /// that attribute.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Kept as text and never parsed to a date; CompletionTimeMeta carries a pattern for it,
        /// but LoadFromXml stores whatever string arrives.
        /// </summary>
        private string completionTime;
        /// <summary>
        /// Text of the currentFsm attribute; CurrentFsmMeta lists "Deploy" and "nop" for it, but
        /// loading stores any value.
        /// </summary>
        private string currentFsm;
        private string descr;
        /// <summary>
        /// Raw fsmStatus attribute; the FSM_STATUS_ constants name its known values, and unlike
        /// most fields it has no UcsPropertyMeta in the static constructor.
        /// </summary>
        private string fsmStatus;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so only 0 to 4294967295 loads; any other text leaves
        /// the field at its previous value, 0 on a new object, and goes to xtraProperty instead.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// A byte, so loading accepts 0 to 255 even though ProgressMeta gives the range 0-100;
        /// "150" is stored as 150, while "300" overflows and goes to xtraProperty.
        /// </summary>
        private byte progress;
        /// <summary>
        /// Holds one of the RMT_ERR_CODE_ strings when the server sends a listed value; LoadFromXml
        /// does not check the text against RmtErrCodeMeta.
        /// </summary>
        private string rmtErrCode;
        private string rmtErrDescr;
        /// <summary>
        /// Comma-separated result tokens as received; RmtRsltMeta holds the pattern describing
        /// them.
        /// </summary>
        private string rmtRslt;
        private string sacl;
        /// <summary>
        /// Each of these static read-only fields is assigned exactly once in the static
        /// constructor, before any instance or static member is used.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta;
        public static readonly UcsPropertyMeta CurrentFsmMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        /// <summary>
        /// DnMeta and RnMeta describe the inherited dn and rn fields, which this class both loads
        /// and writes.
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
        /// Describes the inherited status field; it is the only meta built with
        /// AccessType.Implicit.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// Groups all twelve property metas above; it must be built after them because the
        /// constructor reads their fields to make it.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// For each property the shared locals version, readOnly, maxLength, fsmAtmptN, pattern and
        /// strArray2 are reset and then passed to UcsPropertyMeta. Because the locals are reused,
        /// deleting a reset line would carry the previous property's value into the next call,
        /// although some calls pass literals instead of the locals. The final UcsMoMeta reads the
        /// meta fields assigned earlier, so it has to stay last.
        /// </summary>
        static SwFcMonFsm()
        {
            // Almost every property is tagged Version211a; SaclMeta alone uses Version302a.
            UcsVersion version = _VersionMeta.Version211a;
            // A one-item array holding the empty string, passed to CompletionTimeMeta in the
            // position where CurrentFsmMeta receives its list of allowed values.
            string[] resolver = new string[] { System.String.Empty };
            UcsPropertyMeta.AccessType readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            uint? maxLength = null;
            uint? fsmAtmptN = null;
            // Matches four digits, a dash, two digits, a dash, two digits, a T, then three
            // colon-separated two-digit groups, and optionally a dot with exactly three digits;
            // the {0,1} lets both the whole-second and the three-decimal forms match.
            string regex = "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}";
            // The last argument "0-4294967295" spans the full uint range, since uint.MaxValue is
            // 4294967295; every property here except Progress gets this same range.
            UcsPropertyMeta meta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), version, readOnly, null, null, regex, resolver, new string[] { "0-4294967295" });
            CompletionTimeMeta = meta;
            version = _VersionMeta.Version211a;
            // Allowed values are the two CURRENT_FSM_ constants, "Deploy" and "nop"; strArray2 is
            // then reused for the other lists below.
            string[] strArray2 = new string[] { CURRENT_FSM_DEPLOY, CURRENT_FSM_NOP };
            // Null pattern, so this property is described only by its two-value list.
            meta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), version, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, strArray2, new string[] { "0-4294967295" });
            CurrentFsmMeta = meta;
            version = _VersionMeta.Version211a;
            readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            maxLength = null;
            fsmAtmptN = null;
            // Up to 256 characters drawn from space, the listed punctuation and ASCII letters and
            // digits; {0,256} lets the empty string fit too, while characters such as double
            // quote, apostrophe, angle brackets, equals, caret, backquote and backslash fall
            // outside the set.
            string pattern = "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}";
            // Reset to empty so DescrMeta does not pick up the two CURRENT_FSM_ values left from
            // the call above.
            strArray2 = new string[0];
            meta = new UcsPropertyMeta("Descr", "descr", typeof(string), version, readOnly, maxLength, fsmAtmptN, pattern, strArray2, new string[] { "0-4294967295" });
            DescrMeta = meta;
            version = _VersionMeta.Version211a;
            readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            // Dn gets 0 in maxLength and 0x100 (256) in fsmAtmptN; Rn below gets the same pair,
            // and RmtErrDescr gets 0 and 510.
            maxLength = 0;
            fsmAtmptN = 0x100;
            pattern = null;
            strArray2 = new string[0];
            meta = new UcsPropertyMeta("Dn", "dn", typeof(string), version, readOnly, maxLength, fsmAtmptN, pattern, strArray2, new string[] { "0-4294967295" });
            DnMeta = meta;
            version = _VersionMeta.Version211a;
            readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            maxLength = null;
            fsmAtmptN = null;
            pattern = null;
            strArray2 = new string[0];
            // typeof(uint) matches the instanceId field and the XmlConvert.ToUInt32 parse in
            // LoadFromXml.
            meta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), version, readOnly, maxLength, fsmAtmptN, pattern, strArray2, new string[] { "0-4294967295" });
            InstanceIdMeta = meta;
            version = _VersionMeta.Version211a;
            readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            maxLength = null;
            fsmAtmptN = null;
            pattern = null;
            strArray2 = new string[0];
            // The one property with a narrower range, "0-100"; its type is byte to match the
            // progress field.
            meta = new UcsPropertyMeta("Progress", "progress", typeof(byte), version, readOnly, maxLength, fsmAtmptN, pattern, strArray2, new string[] { "0-100" });
            ProgressMeta = meta;
            version = _VersionMeta.Version211a;
            // Allowed values for RmtErrCode are the RMT_ERR_CODE_ constants, ending with
            // RMT_ERR_CODE_NONE ("none"); strArray2 now holds this list in place of the empty
            // array left from ProgressMeta.
            strArray2 = new string[] { 
                RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, 
                RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, 
                RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, 
                RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, 
                RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, 
                RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, 
                RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, 
                RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, 
                RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE
             };
            readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            maxLength = null;
            fsmAtmptN = null;
            // A literal null pattern; the value list alone describes this property.
            meta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), version, readOnly, maxLength, fsmAtmptN, null, strArray2, new string[] { "0-4294967295" });
            RmtErrCodeMeta = meta;
            version = _VersionMeta.Version211a;
            readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            maxLength = 0;
            // 510 here, where Dn and Rn receive 0x100.
            fsmAtmptN = 510;
            pattern = null;
            strArray2 = new string[0];
            meta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), version, readOnly, maxLength, fsmAtmptN, pattern, strArray2, new string[] { "0-4294967295" });
            RmtErrDescrMeta = meta;
            version = _VersionMeta.Version211a;
            readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            // A comma-separated list of result tokens: up to 32 tokens each followed by a comma,
            // then at most one token without a comma, so at most 33 tokens. For example
            // "timeout,failure" matches as "timeout," plus "failure", and because both quantifiers
            // allow zero repetitions the empty string matches as well.
            pattern = "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}";
            // Literal nulls for the two nullable arguments and a fresh empty list instead of
            // strArray2.
            meta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), version, readOnly, null, null, pattern, new string[0], new string[] { "0-4294967295" });
            RmtRsltMeta = meta;
            version = _VersionMeta.Version211a;
            readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            maxLength = 0;
            fsmAtmptN = 0x100;
            pattern = null;
            strArray2 = new string[0];
            meta = new UcsPropertyMeta("Rn", "rn", typeof(string), version, readOnly, maxLength, fsmAtmptN, pattern, strArray2, new string[] { "0-4294967295" });
            RnMeta = meta;
            // The only property built with Version302a.
            version = _VersionMeta.Version302a;
            readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            maxLength = null;
            fsmAtmptN = null;
            // At most five tokens from none, del, mod, addchild and cascade, comma-separated: up
            // to four with a trailing comma plus one more, for example "del,mod"; the pattern
            // alone also matches an empty string.
            pattern = "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
            strArray2 = new string[0];
            meta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), version, readOnly, maxLength, fsmAtmptN, pattern, strArray2, new string[] { "0-4294967295" });
            SaclMeta = meta;
            version = _VersionMeta.Version211a;
            // AccessType.Implicit instead of ReadOnly; the local is still named readOnly only
            // because it is reused.
            readOnly = UcsPropertyMeta.AccessType.Implicit;
            maxLength = null;
            fsmAtmptN = null;
            // At most four tokens from removed, created, modified and deleted, comma-separated,
            // for example "created,modified".
            pattern = "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
            meta = new UcsPropertyMeta("Status", "status", typeof(string), version, readOnly, maxLength, fsmAtmptN, pattern, new string[0], new string[] { "0-4294967295" });
            StatusMeta = meta;
            version = _VersionMeta.Version211a;
            // The UcsMoMeta call receives a one-item array holding the empty string in this
            // position.
            strArray2 = new string[] { System.String.Empty };
            // Names the single child class listed for this object; LoadFromXml itself does not
            // check child element names against this list and passes any name to ClassFactory.
            string[] children = new string[] { "SwFcMonFsmStage" };
            // Links the class to the element name "swFcMonFsm", which WriteXml also uses, and to
            // the relative name "fsm", which MakeRn also returns; the twelve property metas are
            // listed in alphabetical order.
            UcsMoMeta meta2 = new UcsMoMeta("SwFcMonFsm", "swFcMonFsm", "fsm", version, UcsMoMeta.AccessType.Server, children, strArray2, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta });
            Meta = meta2;
            // AccessPrivilege has no initializer at its declaration, so this assignment is what
            // gives it its one-item array.
            AccessPrivilege = new string[] { System.String.Empty };
        }

        /// <summary>
        /// Adds mo to the inherited child list, the same list LoadFromXml fills; the cast throws
        /// InvalidCastException when mo is not a UcsBase, and the list is not checked for
        /// duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Raw text, not a parsed time; null means no completionTime attribute has been loaded.
        /// </summary>
        public string CompletionTime
        {
            get {
                return this.completionTime;
            }
        }

        public string CurrentFsm
        {
            get {
                return this.currentFsm;
            }
        }

        /// <summary>
        /// The description as received, not checked against the DescrMeta pattern.
        /// </summary>
        public string Descr
        {
            get {
                return this.descr;
            }
        }

        /// <summary>
        /// Limited to derived types and the assembly, like ChildAction; the value is whatever
        /// fsmStatus text was last loaded.
        /// </summary>
        protected internal string FsmStatus
        {
            get {
                return this.fsmStatus;
            }
        }

        /// <summary>
        /// Stays 0 until an instanceId attribute parses successfully; a failed parse keeps the
        /// older value.
        /// </summary>
        public uint InstanceId
        {
            get {
                return this.instanceId;
            }
        }

        /// <summary>
        /// Can be above 100 when the server sends it, because loading checks only the byte range
        /// and not ProgressMeta's 0-100.
        /// </summary>
        public byte Progress
        {
            get {
                return this.progress;
            }
        }

        /// <summary>
        /// Null until loaded; when present it is the raw code text, usually one of the
        /// RMT_ERR_CODE_ strings.
        /// </summary>
        public string RmtErrCode
        {
            get {
                return this.rmtErrCode;
            }
        }

        public string RmtErrDescr
        {
            get {
                return this.rmtErrDescr;
            }
        }

        /// <summary>
        /// May contain several comma-separated tokens, so compare by splitting rather than by
        /// equality with a single token.
        /// </summary>
        public string RmtRslt
        {
            get {
                return this.rmtRslt;
            }
        }

        /// <summary>
        /// Raw text of the sacl attribute; SaclMeta describes it as a comma-separated token list.
        /// </summary>
        public string Sacl
        {
            get {
                return this.sacl;
            }
        }

        /// <summary>
        /// Uses "swFcMonFsm", the same element name given to UcsMoMeta, so output from this
        /// overload carries the class's own element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            this.WriteXml(w, "swFcMonFsm", option);
        }

        /// <summary>
        /// Writes the element when option is not DirtyOnly, or when it is and IsDirty returns true;
        /// the short-circuit means IsDirty is only called under DirtyOnly. Every attribute is
        /// guarded by option == Default, so any other option, DirtyOnly included, writes a start
        /// tag with no attributes followed by the children. All attributes come before
        /// childWriteXml because XmlWriter cannot add attributes to an element once content has
        /// been written into it.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            // A clean object under DirtyOnly writes nothing at all, not even its children, since
            // childWriteXml sits inside this block.
            if ((option != WriteXmlOption.DirtyOnly) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if (option == WriteXmlOption.Default)
                {
                    // Fields are written as stored, in alphabetical attribute order, with the
                    // inherited dn, rn and status placed among this class's own fields.
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("completionTime", this.completionTime);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("currentFsm", this.currentFsm);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("fsmStatus", this.fsmStatus);
                }
                if (option == WriteXmlOption.Default)
                {
                    // XmlConvert formats with invariant culture, matching XmlConvert.ToUInt32 in
                    // LoadFromXml so the value round-trips; 42 is written as "42".
                    w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
                }
                if (option == WriteXmlOption.Default)
                {
                    // The byte is written as a plain decimal number, so a loaded 150 is written
                    // back as "150".
                    w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("rmtRslt", this.rmtRslt);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Children are written after every attribute and before the end tag, with the same
                // option, so their elements nest inside this one.
                base.childWriteXml(w, option);
                // Closes the element opened above; XmlWriter writes a self-closing tag when
                // nothing was written inside it.
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads attributes first, then child elements, setting the handle before either. Each
        /// known attribute name maps to one field; unknown names, and known names whose value fails
        /// to convert, go to xtraProperty keyed by CoreUtils.FirstCharUpper of the name. Fields
        /// whose attributes are absent keep their current values, so loading into a used object
        /// merges rather than resets. The reader must start on this object's start element; the
        /// method returns on its end element, right after the attributes of an empty element, or at
        /// end of input.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before moving to the attributes: once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element, so this flag is the only record of
            // whether content follows.
            bool isEmptyElement = r.IsEmptyElement;
            // Set before any child is created; each child then receives the same handle below.
            base.SetHandle(handle);
            // Runs once per attribute, with each continue returning here for the next one; the
            // first time MoveToNextAttribute returns false, the code below reads the content and
            // returns, so the loop never goes round again after that.
            while (true)
            {
                if (r.MoveToNextAttribute())
                {
                    try
                    {
                        // Each matched case ends in continue, which inside a switch applies to the
                        // enclosing while loop and skips the xtraProperty line below; only names
                        // with no case fall through to it.
                        switch (r.Name)
                        {
                            case "childAction":
                                this.childAction = r.Value;
                                continue;

                            case "completionTime":
                                this.completionTime = r.Value;
                                continue;

                            case "currentFsm":
                                this.currentFsm = r.Value;
                                continue;

                            case "descr":
                                this.descr = r.Value;
                                continue;

                            case "dn":
                                this.dn = r.Value;
                                continue;

                            case "fsmStatus":
                                this.fsmStatus = r.Value;
                                continue;

                            case "instanceId":
                                // XmlConvert.ToUInt32 throws FormatException for text like "abc"
                                // and OverflowException for "-1"; either is caught below, and the
                                // raw text is stored in xtraProperty while instanceId keeps its
                                // previous value.
                                this.instanceId = XmlConvert.ToUInt32(r.Value);
                                continue;

                            case "progress":
                                // Accepts 0 to 255 only: "100" loads, while "256" throws
                                // OverflowException and goes to xtraProperty, leaving progress
                                // unchanged.
                                this.progress = XmlConvert.ToByte(r.Value);
                                continue;

                            case "rmtErrCode":
                                this.rmtErrCode = r.Value;
                                continue;

                            case "rmtErrDescr":
                                this.rmtErrDescr = r.Value;
                                continue;

                            case "rmtRslt":
                                this.rmtRslt = r.Value;
                                continue;

                            case "rn":
                                this.rn = r.Value;
                                continue;

                            case "sacl":
                                this.sacl = r.Value;
                                continue;

                            case "status":
                                this.status = r.Value;
                                continue;
                        }
                        // Reached only for an attribute name that matches no case.
                        base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    }
                    catch
                    {
                        // Reached when a conversion above throws; the attribute's field keeps its
                        // previous value and its raw text is kept here instead.
                        base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    }
                    continue;
                }
                // An element written as a self-closing tag has no content or end tag to consume,
                // so the method returns with the reader still inside its start tag.
                if (isEmptyElement)
                {
                    return;
                }
                // Read moves from the attribute position onto the element's first content node;
                // text, whitespace and comments are passed over because only Element and
                // EndElement nodes are handled.
                while (r.Read())
                {
                    // The first end tag seen here is this element's own, as long as each child's
                    // LoadFromXml reads its subtree through its own end tag; a child that stopped
                    // earlier would leave its end tag to end this loop.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name picks the class; the child goes into the list before it
                        // loads, so it stays there even if its own loading throws.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        // Passes the reader while it is on the child's start tag, along with the
                        // same handle; the next Read is expected to continue with the child's next
                        // sibling.
                        child.LoadFromXml(r, handle);
                    }
                }
                // Reached only when Read returns false, meaning input ended before this element's
                // end tag.
                return;
            }
        }

        /// <summary>
        /// Returns "fsm", the same relative name the static constructor gives UcsMoMeta; it takes
        /// no arguments, so the result never depends on an instance.
        /// </summary>
        public static string MakeRn()
        {
            return "fsm";
        }

        /// <summary>
        /// Set by the static constructor to a one-item array holding the empty string.
        /// </summary>
        public static string[] AccessPrivilege;
    }
}
