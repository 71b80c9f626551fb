/*
 * Models one FSM record as a managed object that is filled from XML and written back to XML.
 * Static metadata describes each property's XML name, type, access and allowed values or pattern,
 * and `Meta` ties these together with the record's element name, its relative name and its child
 * class. `LoadFromXml` reads attributes into private fields and then builds child objects through
 * `ClassFactory`. `WriteXml` emits the same fields as attributes, followed by the children.
 * `MarkDirty` sets the bit mask that the `Dirty` write option checks through `IsDirty`.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// The fields are exposed through getters only, so within this class their values come from
    /// `LoadFromXml`. Each member carries the `new` modifier, so it hides any inherited member of
    /// the same name declared by `FenvezoManagedObject` or its bases.
    /// </summary>
    public class ExtpolEpFsm : FenvezoManagedObject
    {
        /// <summary>
        /// This is the only constant here whose value is an empty string; none of the property
        /// metadata below refers to it.
        /// </summary>
        new public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// These three values make up the allowed-value list passed to `CurrentFsmMeta`.
        /// `LoadFromXml` copies the `currentFsm` attribute as given and does not compare it against
        /// them.
        /// </summary>
        new public const string CURRENT_FSM_REGISTER_FSM = "RegisterFsm";
        new public const string CURRENT_FSM_NOP = "nop";
        new public const string CURRENT_FSM_REPAIR_CERT = "repairCert";
        /// <summary>
        /// These status strings are not referenced by any metadata in this class. The `fsmStatus`
        /// field is filled and written as raw text and is never checked against these values here.
        /// </summary>
        new public const string FSM_STATUS_FAIL = "fail";
        new public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        new public const string FSM_STATUS_NOP = "nop";
        new public const string FSM_STATUS_PENDING = "pending";
        new public const string FSM_STATUS_SKIP = "skip";
        new public const string FSM_STATUS_SUCCESS = "success";
        new public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Each remote error code string from here to `RMT_ERR_CODE_NONE` is passed, in this order,
        /// to the allowed-value list of `RmtErrCodeMeta`. Only that metadata refers to them;
        /// `LoadFromXml` keeps whatever text arrives.
        /// </summary>
        new public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        new public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        new public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        new public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        new public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        new public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        new public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        new public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        new public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        new public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        new public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        new public const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        new public const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        new public const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        new public const string RMT_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        new public const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        new public const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        new public const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        new public const string RMT_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        new public const string RMT_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        new public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        new public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        new public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        new public const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        new public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        new public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        new public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        new public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        new public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        new public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        new public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        new public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        new public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        new public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        new public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        new public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        new public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        new public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        new public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        new public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        new public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        new public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        new public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        new public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        new public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        new public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        new public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        new public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        new public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        new public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        new public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        new public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        new public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        new public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        new public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        new public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        new public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        new public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        new public const string RMT_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        new public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        new public const string RMT_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        new public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        new public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        new public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        new public const string RMT_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        new public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        new public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        new public const string RMT_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        new public const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        new public const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        new public const string RMT_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        new public const string RMT_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        new public const string RMT_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        new public const string RMT_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        new public const string RMT_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        new public const string RMT_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        new public const string RMT_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        new public const string RMT_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        new public const string RMT_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        new public const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        new public const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        new public const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        new public const string RMT_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        new public const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        new public const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        new public const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        new public const string RMT_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        new public const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        new public const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        new public const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        new public const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        new public const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        new public const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        new public const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        new public const string RMT_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        new public const string RMT_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        new public const string RMT_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        new public const string RMT_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        new public const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        new public const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        new public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        new public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        new public const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        new public const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        new public const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        new public const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        new public const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        new public const string RMT_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        new public const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        new public const string RMT_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        new public const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        new public const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        new public const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        new public const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        new public const string RMT_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        new public const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        new public const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        new public const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        new public const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        new public const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        new public const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        new public const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        new public const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        new public const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        new public const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        new public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        new public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        new public const string RMT_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        new public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        /// <summary>
        /// The value "none" is lowercase and has no "ERR-" prefix. It is the last entry in the
        /// allowed-value list of `RmtErrCodeMeta`.
        /// </summary>
        new public const string RMT_ERR_CODE_NONE = "none";
        /// <summary>
        /// The value 0xF sets the four low bits (binary 1111). `MarkDirty` copies it into
        /// `dirtyMask0`, replacing any bits already set there.
        /// </summary>
        new private const uint FLD_MASK0 = 0xfU;
        /// <summary>
        /// The pattern accepts four digits, a dash, two digits, a dash and two digits, then "T" and
        /// three colon-separated pairs of digits. A dot with exactly three digits may follow, once
        /// or not at all. The allowed-value list holds a single empty string.
        /// </summary>
        new public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {"",}, new string[] {"0-4294967295",});
        /// <summary>
        /// The allowed values here are the three `CURRENT_FSM_` constants. The range string
        /// "0-4294967295", repeated on most metadata, spans the full `uint` range.
        /// </summary>
        new public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CURRENT_FSM_REGISTER_FSM, CURRENT_FSM_NOP, CURRENT_FSM_REPAIR_CERT, }, new string[] {"0-4294967295",});
        /// <summary>
        /// The pattern allows 0 to 256 characters drawn from letters, digits, space and the listed
        /// punctuation. Characters outside that set, such as quotes, apostrophes or angle brackets,
        /// do not match.
        /// </summary>
        new public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] {"0-4294967295",});
        /// <summary>
        /// `Dn` and `Rn` pass 0x0 and 0x100 (0 and 256) in the two slots where most other metadata
        /// pass null. `RmtErrDescrMeta` also passes numbers in these slots.
        /// </summary>
        new public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], new string[] {"0-4294967295",});
        /// <summary>
        /// The type is `uint`, matching the `XmlConvert.ToUInt32` call in `LoadFromXml` and the 0
        /// to 4294967295 range listed here.
        /// </summary>
        new public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295",});
        /// <summary>
        /// The type is `byte`, while the range listed is "0-100". `LoadFromXml` parses with
        /// `XmlConvert.ToByte`, which accepts 0 to 255. Text above 255 makes `ToByte` throw, and
        /// the catch block then stores the raw value in `xtraProperty` instead.
        /// </summary>
        new public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-100",});
        /// <summary>
        /// The allowed-value list repeats every `RMT_ERR_CODE_` constant above, in declaration
        /// order, ending with "none". Keep the constants and this list in step when adding or
        /// removing a code.
        /// </summary>
        new public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE, }, new string[] {"0-4294967295",});
        /// <summary>
        /// The two numeric slots hold 0x0 and 0x1FE (0 and 510). No pattern is given, so the
        /// description text is otherwise unconstrained by this metadata.
        /// </summary>
        new public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[0], new string[] {"0-4294967295",});
        /// <summary>
        /// The pattern accepts a comma-separated list of result tokens. The group ending in a comma
        /// repeats 0 to 32 times and may be followed by one final token, so up to 33 tokens fit.
        /// For example, "timeout,failure" matches as "timeout," then "failure". An empty string
        /// also matches, because both parts are optional.
        /// </summary>
        new public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[] {"0-4294967295",});
        /// <summary>
        /// The relative name is bounded like `Dn`. The value that `MakeRn` returns and the third
        /// argument of `Meta` are both "fsm".
        /// </summary>
        new public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], new string[] {"0-4294967295",});
        /// <summary>
        /// This is the only property metadata here that names `Version302a`; every other one uses
        /// `Version211a`. The pattern takes up to five comma-separated tokens from none, del, mod,
        /// addchild and cascade.
        /// </summary>
        new public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {"0-4294967295",});
        /// <summary>
        /// `Status` is the only property here with `AccessType.Implicit`; all the others are
        /// `ReadOnly`. The pattern allows up to four comma-separated tokens from removed, created,
        /// modified and deleted.
        /// </summary>
        new public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295",});

        /// <summary>
        /// The arguments name the class and its XML element "extpolEpFsm" (also the default in the
        /// one-argument `WriteXml`). They also give the relative name "fsm" and `ExtpolEpFsmStage`
        /// as the only listed child class. The property list covers twelve properties.
        /// `childAction` and `fsmStatus` have fields and are serialized, but they have no property
        /// metadata in it.
        /// </summary>
        new public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtpolEpFsm", "extpolEpFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { "ExtpolEpFsmStage", }, new string[] { "", }, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta, });

        /// <summary>
        /// The fields `dn`, `rn` and `status` are not declared in this class. `LoadFromXml` and
        /// `WriteXml` use inherited members for them.
        /// </summary>
        new private string childAction, completionTime, currentFsm, descr, fsmStatus;
        /// <summary>
        /// This field is filled by `XmlConvert.ToUInt32` in `LoadFromXml`. If parsing fails, it
        /// keeps its previous value, which is 0 on a new object.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// This field is filled by `XmlConvert.ToByte`. It holds 0 to 255, even though
        /// `ProgressMeta` lists 0-100.
        /// </summary>
        private byte progress;
        /// <summary>
        /// These four strings stay null until a matching attribute is read.
        /// </summary>
        private string rmtErrCode, rmtErrDescr, rmtRslt, sacl;
        /// <summary>
        /// The array holds one entry, an empty string.
        /// </summary>
        new public static string[] AccessPrivilege = { "", };

        /// <summary>
        /// The method assigns rather than ORs. Any bits set earlier are replaced by `FLD_MASK0`
        /// (0xF), so after the call the mask is exactly 0xF.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Properties
        /// <summary>
        /// `ChildAction` and `FsmStatus` are `protected internal`, while the remaining getters are
        /// public. No setters exist, so outside code reads these values only after `LoadFromXml`
        /// has filled them.
        /// </summary>
        new protected internal string ChildAction { get { return childAction; } }
        new public string CompletionTime { get { return completionTime; } }
        new public string CurrentFsm { get { return currentFsm; } }
        new public string Descr { get { return descr; } }
        new protected internal string FsmStatus { get { return fsmStatus; } }
        new public uint InstanceId { get { return instanceId; } }
        new public byte Progress { get { return progress; } }
        new public string RmtErrCode { get { return rmtErrCode; } }
        new public string RmtErrDescr { get { return rmtErrDescr; } }
        new public string RmtRslt { get { return rmtRslt; } }
        new public string Sacl { get { return sacl; } }
        #endregion

        #region Constructors

        #endregion
        #region Methods

        /// <summary>
        /// The cast to `UcsBase` throws `InvalidCastException` for a `ManagedObject` that is not a
        /// `UcsBase`. Because the method is declared with `new` rather than `override`, a call
        /// through a base-typed reference runs the base method instead.
        /// </summary>
        new public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// This overload supplies the element name "extpolEpFsm" and passes the option through
        /// unchanged.
        /// </summary>
        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "extpolEpFsm", option);
        }

        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under `Dirty`, an object that is not dirty writes nothing at all, not even its
            // children. `MarkDirty` is one way to force it to be written.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is written only when the option is `All`. Under any other option
            // that gets past the first check, the element is written empty of attributes and
            // carries only its children. `childAction` and `fsmStatus` are written here even
            // though `Meta` lists no property for them.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("completionTime", completionTime);
            if (option == WriteXmlOption.All) w.WriteAttributeString("currentFsm", currentFsm);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmStatus", fsmStatus);
            // `XmlConvert.ToString` produces culture-invariant number text. This matches the
            // `XmlConvert.ToUInt32` and `ToByte` parsing in `LoadFromXml`, so numeric values
            // round-trip. For example, `instanceId` 42 is written as "42".
            if (option == WriteXmlOption.All) w.WriteAttributeString("instanceId", XmlConvert.ToString(instanceId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("progress", XmlConvert.ToString(progress));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rmtErrCode", rmtErrCode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rmtRslt", rmtRslt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children are written after all attributes and before the end tag. `XmlWriter`
            // rejects attributes once element content has started, so this order must be kept.
            // Each child receives the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        override public void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // `IsEmptyElement` must be read here, while the reader is still on the element node.
            // After `MoveToNextAttribute` moves onto attributes, it no longer reports on the
            // element.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any child is built. The same handle is passed to each
            // child's `LoadFromXml` below.
            base.SetHandle(handle);
            // `MoveToNextAttribute` returns false when no attributes remain, or at once if there
            // are none. The reader then sits on the last attribute, or on the element if there
            // were none.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched case-sensitively against the XML attribute names. Any
                    // other name goes to `xtraProperty`, keyed by
                    // `CoreUtils.FirstCharUpper(r.Name)`, so unknown attributes are kept rather
                    // than dropped.
                    switch(r.Name)
                    {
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
                        // The attributes `dn`, `rn` and `status` are assigned to inherited members
                        // rather than to fields of this class.
                        case "dn":
                            dn = r.Value;
                            break;
                        case "fsmStatus":
                            fsmStatus = r.Value;
                            break;
                        // Text such as "-1" or "4294967296" makes `ToUInt32` throw. The catch
                        // below then records the raw text in `xtraProperty`, and `instanceId`
                        // keeps its earlier value.
                        case "instanceId":
                            instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        // Text such as "256" or "abc" makes `ToByte` throw. The catch then records
                        // it in `xtraProperty`, and `progress` is left unchanged.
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
                        default:
                            // Attributes without a matching case land here. Because the key is
                            // derived from `r.Name`, an attribute named like a known one but with
                            // different casing also lands here.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a case body, in practice a failed numeric parse, stores
                    // the attribute's raw text under its derived key. The loop then continues with
                    // the next attribute instead of aborting the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no child nodes and no separate end tag. Reading on would
            // consume the parent's following nodes, so the method stops here.
            if (empty) return;

            // Each `Read` advances through the element's content. Text, whitespace and other node
            // types are skipped, because only `Element` and `EndElement` are acted on.
            while(r.Read())
            {
                // The first `EndElement` reached here is this element's own end tag. Nested end
                // tags are consumed inside each child's `LoadFromXml`, as this class's own method
                // does for its content.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type is chosen by `ClassFactory` from the element name. The
                    // child is added to the list before it loads, and its `LoadFromXml` reads from
                    // the current element, including its attributes.
                    UcsBase ch = ClassFactory.CreateObject(r.Name);
                    child.Add(ch);
                    ch.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The return value "fsm" matches the relative name in `Meta`. It is fixed and takes no
        /// arguments, so every instance under one parent gets the same relative name.
        /// </summary>
        public static string MakeRn()
        {
            return "fsm";
        }
        #endregion
    }
}
