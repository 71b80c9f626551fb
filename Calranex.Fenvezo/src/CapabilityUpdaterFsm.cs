/*
 * Holds a read-only managed object whose state comes from XML attributes and can be written back
 * as XML. LoadFromXml copies known attributes into private fields and parses the two numeric ones
 * with XmlConvert. Unknown or unparsable attributes go into the inherited extra-property
 * collection, and nested elements are turned into child objects through ClassFactory. WriteXml
 * emits the same fourteen attribute names only when asked for all fields, and leaves nested
 * elements to childWriteXml. The static metadata objects record allowed values, patterns and
 * ranges for twelve of those properties, while the getters expose the loaded fields without any
 * setters.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{ public class CapabilityUpdaterFsm : FenvezoManagedObject { 
  #region Constants
public const string COMPLETION_TIME_ 	= "";
/// <summary>
/// The two CURRENT_FSM_ values are the only entries that CurrentFsmMeta accepts for the currentFsm
/// property.
/// </summary>
public const string CURRENT_FSM_UPDATER	= "Updater";
public const string CURRENT_FSM_NOP	= "nop";
/// <summary>
/// Status strings for the fsmStatus field; fsmStatus has no entry in the property metadata below,
/// so nothing in this class checks a loaded value against them.
/// </summary>
public const string FSM_STATUS_FAIL	= "fail";
public const string FSM_STATUS_IN_PROGRESS	= "inProgress";
public const string FSM_STATUS_NOP	= "nop";
public const string FSM_STATUS_PENDING	= "pending";
public const string FSM_STATUS_SKIP	= "skip";
public const string FSM_STATUS_SUCCESS	= "success";
public const string FSM_STATUS_THROTTLED	= "throttled";
/// <summary>
/// Each RMT_ERR_CODE_ constant, through RMT_ERR_CODE_NONE, is passed in the same order to
/// RmtErrCodeMeta as an allowed value of rmtErrCode, so a new code has to be added both here and in
/// that array.
/// </summary>
public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY	= "ERR-2fa-auth-retry";
public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED	= "ERR-ACTIVATE-failed";
public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS	= "ERR-ACTIVATE-in-progress";
public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY	= "ERR-ACTIVATE-retry";
public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS	= "ERR-BIOS-TOKENS-OLD-BIOS";
public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA	= "ERR-BIOS-TOKENS-OLD-GARVILIA";
public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND	= "ERR-BIOS-network-boot-order-not-found";
public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE	= "ERR-BOARDCTRLUPDATE-ignore";
public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED	= "ERR-DIAG-cancelled";
public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED	= "ERR-DIAG-fsm-restarted";
public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED	= "ERR-DIAG-test-failed";
public const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE	= "ERR-DNLD-authentication-failure";
public const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH	= "ERR-DNLD-hostkey-mismatch";
public const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE	= "ERR-DNLD-invalid-image";
public const string RMT_ERR_CODE_ERR_DNLD_NO_FILE	= "ERR-DNLD-no-file";
public const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE	= "ERR-DNLD-no-space";
public const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED	= "ERR-DNLD-usb-unmounted";
public const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR	= "ERR-DNS-delete-error";
public const string RMT_ERR_CODE_ERR_DNS_GET_ERROR	= "ERR-DNS-get-error";
public const string RMT_ERR_CODE_ERR_DNS_SET_ERROR	= "ERR-DNS-set-error";
public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS	= "ERR-Diagnostics-in-progress";
public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS	= "ERR-Diagnostics-memtest-in-progress";
public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS	= "ERR-Diagnostics-network-in-progress";
public const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT	= "ERR-FILTER-illegal-format";
public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE	= "ERR-FSM-no-such-state";
public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH	= "ERR-HOST-fru-identity-mismatch";
public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR	= "ERR-HTTP-set-error";
public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR	= "ERR-HTTPS-set-error";
public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS	= "ERR-IBMC-analyze-results";
public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR	= "ERR-IBMC-connect-error";
public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR	= "ERR-IBMC-connector-info-retrieval-error";
public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR	= "ERR-IBMC-fru-retrieval-error";
public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG	= "ERR-IBMC-invalid-end-point-config";
public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY	= "ERR-IBMC-results-not-ready";
public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR	= "ERR-MAX-subscriptions-allowed-error";
public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED	= "ERR-MO-CONFIG-child-object-cant-be-configured";
public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS	= "ERR-MO-META-no-such-object-class";
public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY	= "ERR-MO-PROPERTY-no-such-property";
public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE	= "ERR-MO-PROPERTY-value-out-of-range";
public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED	= "ERR-MO-access-denied";
public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION	= "ERR-MO-deletion-rule-violation";
public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT	= "ERR-MO-duplicate-object";
public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT	= "ERR-MO-illegal-containment";
public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION	= "ERR-MO-illegal-creation";
public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE	= "ERR-MO-illegal-iterator-state";
public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION	= "ERR-MO-illegal-object-lifecycle-transition";
public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION	= "ERR-MO-naming-rule-violation";
public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND	= "ERR-MO-object-not-found";
public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION	= "ERR-MO-resource-allocation";
public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR	= "ERR-NTP-delete-error";
public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR	= "ERR-NTP-get-error";
public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR	= "ERR-NTP-set-error";
public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED	= "ERR-POWER-CAP-UNSUPPORTED";
public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS	= "ERR-POWER-PROFILE-IN-PROGRESS";
public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT	= "ERR-SERVER-mis-connect";
public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG	= "ERR-SWITCH-invalid-if-config";
public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED	= "ERR-TOKEN-request-denied";
public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS	= "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
public const string RMT_ERR_CODE_ERR_UPDATE_FAILED	= "ERR-UPDATE-failed";
public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS	= "ERR-UPDATE-in-progress";
public const string RMT_ERR_CODE_ERR_UPDATE_RETRY	= "ERR-UPDATE-retry";
public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR	= "ERR-aaa-config-modify-error";
public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR	= "ERR-acct-realm-set-error";
public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET	= "ERR-admin-passwd-set";
public const string RMT_ERR_CODE_ERR_AUTH_ISSUE	= "ERR-auth-issue";
public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR	= "ERR-auth-realm-get-error";
public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR	= "ERR-auth-realm-set-error";
public const string RMT_ERR_CODE_ERR_AUTHENTICATION	= "ERR-authentication";
public const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED	= "ERR-authorization-required";
public const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED	= "ERR-cli-session-limit-reached";
public const string RMT_ERR_CODE_ERR_CREATE_KEYRING	= "ERR-create-keyring";
public const string RMT_ERR_CODE_ERR_CREATE_LOCALE	= "ERR-create-locale";
public const string RMT_ERR_CODE_ERR_CREATE_ROLE	= "ERR-create-role";
public const string RMT_ERR_CODE_ERR_CREATE_TP	= "ERR-create-tp";
public const string RMT_ERR_CODE_ERR_CREATE_USER	= "ERR-create-user";
public const string RMT_ERR_CODE_ERR_DELETE_LOCALE	= "ERR-delete-locale";
public const string RMT_ERR_CODE_ERR_DELETE_ROLE	= "ERR-delete-role";
public const string RMT_ERR_CODE_ERR_DELETE_SESSION	= "ERR-delete-session";
public const string RMT_ERR_CODE_ERR_DELETE_USER	= "ERR-delete-user";
public const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL	= "ERR-downgrade-fail";
public const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS	= "ERR-efi-Diagnostics--in-progress";
public const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN	= "ERR-enable-mgmt-conn";
public const string RMT_ERR_CODE_ERR_EP_SET_ERROR	= "ERR-ep-set-error";
public const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS	= "ERR-get-max-http-user-sessions";
public const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING	= "ERR-http-initializing";
public const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED	= "ERR-insufficiently-equipped";
public const string RMT_ERR_CODE_ERR_INTERNAL_ERROR	= "ERR-internal-error";
public const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR	= "ERR-ldap-delete-error";
public const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR	= "ERR-ldap-get-error";
public const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR	= "ERR-ldap-group-modify-error";
public const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR	= "ERR-ldap-group-set-error";
public const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR	= "ERR-ldap-set-error";
public const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR	= "ERR-locale-set-error";
public const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED	= "ERR-max-userid-sessions-reached";
public const string RMT_ERR_CODE_ERR_MISSING_METHOD	= "ERR-missing-method";
public const string RMT_ERR_CODE_ERR_MODIFY_LOCALE	= "ERR-modify-locale";
public const string RMT_ERR_CODE_ERR_MODIFY_ROLE	= "ERR-modify-role";
public const string RMT_ERR_CODE_ERR_MODIFY_USER	= "ERR-modify-user";
public const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE	= "ERR-modify-user-locale";
public const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE	= "ERR-modify-user-role";
public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR	= "ERR-provider-group-modify-error";
public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR	= "ERR-provider-group-set-error";
public const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR	= "ERR-radius-get-error";
public const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR	= "ERR-radius-global-set-error";
public const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR	= "ERR-radius-group-set-error";
public const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR	= "ERR-radius-set-error";
public const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT	= "ERR-request-timeout";
public const string RMT_ERR_CODE_ERR_RESET_ADAPTER	= "ERR-reset-adapter";
public const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR	= "ERR-role-set-error";
public const string RMT_ERR_CODE_ERR_SECONDARY_NODE	= "ERR-secondary-node";
public const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY	= "ERR-service-not-ready";
public const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL	= "ERR-session-cache-full";
public const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND	= "ERR-session-not-found";
public const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH	= "ERR-set-min-passphrase-length";
public const string RMT_ERR_CODE_ERR_SET_NETWORK	= "ERR-set-network";
public const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK	= "ERR-set-password-strength-check";
public const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL	= "ERR-set-port-channel";
public const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG	= "ERR-store-pre-login-banner-msg";
public const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR	= "ERR-tacacs-enable-error";
public const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR	= "ERR-tacacs-global-set-error";
public const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR	= "ERR-tacacs-group-set-error";
public const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR	= "ERR-tacacs-plus-get-error";
public const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR	= "ERR-tacacs-set-error";
public const string RMT_ERR_CODE_ERR_TEST_ERROR_1	= "ERR-test-error-1";
public const string RMT_ERR_CODE_ERR_TEST_ERROR_2	= "ERR-test-error-2";
public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR	= "ERR-timezone-set-error";
public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED	= "ERR-user-account-expired";
public const string RMT_ERR_CODE_ERR_USER_SET_ERROR	= "ERR-user-set-error";
public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR	= "ERR-xml-parse-error";
/// <summary>
/// The one non-error entry in the list; it is also the last element of the allowed-values array in
/// RmtErrCodeMeta.
/// </summary>
public const string RMT_ERR_CODE_NONE	= "none";
  #endregion

  #region Constructors

        /// <summary>
        /// Creates an empty object: strings stay null and numbers stay zero until LoadFromXml fills
        /// them, since the class offers no setters.
        /// </summary>
        public CapabilityUpdaterFsm() {}

  #endregion

  #region ACCESS PRIVILEGE
 public static string[] AccessPrivilege = { "" 
 }; 
  #endregion
  #region Property Meta
        /// <summary>
        /// Metadata for completionTime: four digits, dash, two digits, dash, two digits, the letter
        /// T, then hour, minute and second pairs joined by colons, with an optional dot plus
        /// exactly three digits; the {0,1} makes that fraction optional, so values with and without
        /// milliseconds both match.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new String[] {""}, new String[] {"0-4294967295"
});
        /// <summary>
        /// Restricts currentFsm to the two CURRENT_FSM_ constants and gives no pattern, so the
        /// allowed-values array is the whole rule.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {CURRENT_FSM_UPDATER, CURRENT_FSM_NOP}, new String[] {"0-4294967295"
});
        /// <summary>
        /// The descr pattern allows up to 256 characters drawn from letters, digits, space and the
        /// listed punctuation; quotes, apostrophes, angle brackets, equals, caret and backslash
        /// fall outside the class.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new String[] {}, new String[] {"0-4294967295"
});
        /// <summary>
        /// Unlike the pattern-based metas, dn has no pattern and passes 0 and 256 in the two slots
        /// that most entries here leave null.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"
});
        /// <summary>
        /// instanceId is typed uint, which fits the 0-4294967295 range string this meta carries.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"
});
        /// <summary>
        /// Progress declares the range 0-100, narrower than the 0-255 a byte holds; LoadFromXml
        /// parses with XmlConvert.ToByte, so 150 loads without error while 256 throws and is
        /// diverted to the extra properties.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-100"
});
        /// <summary>
        /// rmtErrCode has no pattern; its rule is this list of RMT_ERR_CODE_ constants ending with
        /// RMT_ERR_CODE_NONE.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE}, new String[] {"0-4294967295"
});
        /// <summary>
        /// rmtErrDescr carries 0 and 510 in the slots where dn and rn carry 0 and 256, and like
        /// them it has no pattern.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new String[] {}, new String[] {"0-4294967295"
});
        /// <summary>
        /// rmtRslt is a comma-separated list of the listed result words: the first group allows up
        /// to 32 word-plus-comma items and the last group one optional final word, so at most 33
        /// words; timeout,failure matches as one comma-terminated item followed by a final word.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new String[] {}, new String[] {"0-4294967295"
});
        /// <summary>
        /// rn has the same shape as dn; MakeRn below returns the fixed text used for this object's
        /// rn.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"
});
        /// <summary>
        /// sacl allows up to five words from none, del, mod, addchild and cascade, four
        /// comma-terminated plus one final, e.g. del,mod,cascade; it is the only meta here tagged
        /// Version302a rather than Version211a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new String[] {}, new String[] {"0-4294967295"
});
        /// <summary>
        /// status is the only meta here with Implicit access, the rest being ReadOnly; its pattern
        /// allows up to four comma-separated words from removed, created, modified and deleted,
        /// e.g. created,modified.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295"
});
        /// <summary>
        /// Class-level metadata: element name capabilityUpdaterFsm, which the one-argument WriteXml
        /// also uses; the text fsm, which MakeRn returns; CapabilityUpdaterFsmStage as the single
        /// entry of the first name array; and the twelve property metas above. childAction and
        /// fsmStatus are read and written as attributes but have no meta in this array.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CapabilityUpdaterFsm", "capabilityUpdaterFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {"CapabilityUpdaterFsmStage"}, new String[] {""}, new UcsPropertyMeta[] {CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta
});
        #endregion
        #region Members
                /// <summary>
                /// Backing fields, filled only by LoadFromXml; dn, rn and status are not declared
                /// in this class but are assigned and written as inherited members.
                /// </summary>
                private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        private uint instanceId;
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;
        #endregion

 #region Property
        /// <summary>
        /// Getter-only accessors; ChildAction and FsmStatus are protected internal while the rest
        /// are public, and none of them converts or validates the stored value.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public string CompletionTime { get { return this.completionTime; } }
        public string CurrentFsm { get { return this.currentFsm; } }
        public string Descr { get { return this.descr; } }
        protected internal string FsmStatus { get { return this.fsmStatus; } }
        public uint InstanceId { get { return this.instanceId; } }
        public byte Progress { get { return this.progress; } }
        public string RmtErrCode { get { return this.rmtErrCode; } }
        public string RmtErrDescr { get { return this.rmtErrDescr; } }
        public string RmtRslt { get { return this.rmtRslt; } }
        public string Sacl { get { return this.sacl; } }
 #endregion

 #region Child Add
        /// <summary>
        /// The cast to UcsBase runs before Add, so passing a ManagedObject that is not a UcsBase
        /// throws InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add((UcsBase)mo); }
 #endregion

 #region Mark Dirty
 #region Mark Dirty
        /// <summary>
        /// Flags the object as changed through the inherited dirtyMask0, which is what the Dirty
        /// option of WriteXml checks via IsDirty.
        /// </summary>
        public override void MarkDirty ()
        {
                // Plain assignment, not OR: 0x0f sets the low four bits to 1111 and clears any
                // higher bits that were already set.
                dirtyMask0 = FLD_MASK0;
        }

 #endregion

 #endregion

 #region Read XML
        /// <summary>
        /// Uses the element name capabilityUpdaterFsm, the same as the second name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml(w, "capabilityUpdaterFsm", option);
        }

        /// <summary>
        /// Emits one element named localName; all fourteen attribute writes sit behind option ==
        /// WriteXmlOption.All, so under any other option that passes the dirty check the element
        /// carries no attributes and holds only what childWriteXml writes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // With the Dirty option an unchanged object writes nothing at all, not even an empty
            // element; IsDirty is inherited.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("childAction", this.childAction );
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("completionTime", this.completionTime );
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("currentFsm", this.currentFsm );
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("descr", this.descr );
            }
            if (option == WriteXmlOption.All)
            {
                  // dn, rn and status are written from inherited fields rather than from this
                  // class's members.
                  w.WriteAttributeString("dn", this.dn );
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("fsmStatus", this.fsmStatus );
            }
            if (option == WriteXmlOption.All)
            {
                  // XmlConvert.ToString is culture-independent and pairs with the
                  // XmlConvert.ToUInt32 and ToByte calls in LoadFromXml, so a written number reads
                  // back unchanged.
                  w.WriteAttributeString("instanceId", System.Xml.XmlConvert.ToString(this.instanceId) );
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("progress", System.Xml.XmlConvert.ToString(this.progress) );
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("rmtErrCode", this.rmtErrCode );
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr );
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("rmtRslt", this.rmtRslt );
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("rn", this.rn );
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("sacl", this.sacl );
            }
            if (option == WriteXmlOption.All)
            {
                  w.WriteAttributeString("status", this.status );
            }

            // Children are written before the element closes, so they nest inside it after its
            // attributes.
            childWriteXml(w, option);
            // Closes the element opened above; the Dirty early return happens before
            // WriteStartElement, so that path never leaves a start tag open.
            w.WriteEndElement();
        }

        /// <summary>
        /// Mask for MarkDirty; 0x0f is 15, covering four bits of dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 0x0fU;
        /// <summary>
        /// Reads the attributes of the element the reader is on, then walks the following nodes and
        /// creates a child object for each nested element until the first end element; the handle
        /// is set before anything else and handed on to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
           // Read before the attribute loop because MoveToNextAttribute leaves the reader on
           // attribute nodes, where IsEmptyElement is false and no longer describes this element.
           bool isEmpty = r.IsEmptyElement;
           SetHandle(handle);

           // Visits each attribute once; after the last one the reader stays on that attribute,
           // which is where the child loop below starts.
           while (r.MoveToNextAttribute())
           {
               // The try wraps each attribute separately, so one bad value does not stop the
               // remaining attributes from loading.
               try
               {
                   // A string switch matches exactly and case-sensitively, so an attribute spelled
                   // Descr or DESCR falls through to the default branch.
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
                        // XmlConvert.ToUInt32 throws on text that is not a number or lies outside
                        // 0-4294967295, for example -1; the catch below then records it as an
                        // extra property and instanceId keeps its earlier value.
                        case "instanceId":
                            this.instanceId = System.Xml.XmlConvert.ToUInt32(r.Value);

                            break;
                        // ToByte accepts 0-255 only: 100 loads, while 300 throws and is routed to
                        // the catch.
                        case "progress":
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

                       // Attributes with no matching field are kept as extra properties under
                       // their name with the first letter upper-cased, so fooBar is stored as
                       // FooBar.
                       default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
 
                   }
               }
 
               catch (Exception)
               {
                  // A failed parse lands here with the same key form as the default branch, so a
                  // progress value of 300 is stored under Progress as the raw text 300.
                  xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
               }

           }

           // A self-closing element has no children, so the method ends here with the reader still
           // on its last attribute.
           if (isEmpty) return;

            // Loop through the next level elements
           do
           {
               // Returns at the first end element, which is this element's closing tag as long as
               // each child's LoadFromXml consumes its own subtree through its end tag; text and
               // whitespace nodes match neither test and are skipped.
               if (r.NodeType == XmlNodeType.EndElement) return;

               if (r.NodeType == XmlNodeType.Element)
               {
                            // The element name selects the class through ClassFactory; the child
                            // joins the list before it loads, and it reads from the same reader
                            // with the same handle.
                            UcsBase child = ClassFactory.CreateObject(r.Name);
                            this.child.Add(child);
                            child.LoadFromXml(r, handle);
               }

           } while (r.Read()) ;
       }
 #endregion

 #region Naming

/// <summary>
/// Returns the fixed relative name fsm; it takes no argument and reads no field, so every call
/// gives the same text.
/// </summary>
public static string MakeRn()
{
   string rn = "fsm";
   return rn;
}
 #endregion
}

}
