/*
 * Describes the aaaRadiusEp managed object, named by the relative name "radius-ext", as static
 * property and class metadata plus instance fields that travel to and from XML attributes. Public
 * setters record each change by OR-ing a per-property bit into the inherited dirtyMask0, and
 * MarkDirty sets all ten bits at once. WriteXml reads that mask: under WriteXmlOption.Dirty it
 * emits only changed attributes, and under Dummy it also emits the read-only FSM, policy-level,
 * sacl and intId state. LoadFromXml fills the same fields from attributes, puts unknown or
 * unparsable attributes into xtraProperty, and builds nested child elements through ClassFactory
 * into the shared child list.
 */
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    /// <summary>
    /// Instances are usually filled by LoadFromXml from a server reply, or built with setters and
    /// then written with WriteXml; dn, rn, status and the dirty mask are inherited from
    /// FenvezoManagedObject.
    /// </summary>
    public class AaaRadiusEp : FenvezoManagedObject
    {
        /// <summary>
        /// Each UcsPropertyMeta pairs the .NET property name with its XML attribute name, type,
        /// version constant and access type, followed by an optional pattern, a list of allowed
        /// values and a range list. The new modifier hides any same-named static on the base class.
        /// Descr is read-write and its pattern accepts up to 256 characters from the listed set.
        /// </summary>
        public static new readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{} , new string[]{@"0-4294967295"} );
        /// <summary>
        /// Dn and Rn are the only metas that pass the pair (uint)0 and (uint)256 instead of nulls,
        /// and both are read-only here.
        /// </summary>
        public static new readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{} , new string[]{@"0-4294967295"} );
        /// <summary>
        /// Name is create-only, so it is meant to be set before the object first exists; its
        /// pattern allows at most 16 letters, digits, hyphens, dots, colons or underscores.
        /// </summary>
        public static new readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{} , new string[]{@"0-4294967295"} );
        /// <summary>
        /// PolicyLevel and PolicyOwner carry _VersionMeta.Version211a rather than the Version101e
        /// used by most other properties in this class.
        /// </summary>
        public static new readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{} , new string[]{@"0-4294967295"} );
        /// <summary>
        /// The three allowed values here are the same strings as the POLICY_OWNER_* constants
        /// further down.
        /// </summary>
        public static new readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ @"local", @"pending-policy", @"policy"} , new string[]{@"0-4294967295"} );
        /// <summary>
        /// Retries is read-write with the range string "0-5"; nothing in the Retries setter checks
        /// against it, so any uint can be stored and written.
        /// </summary>
        public static new readonly UcsPropertyMeta RetriesMeta = new UcsPropertyMeta("Retries", "retries", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{} , new string[]{@"0-5"} );
        public static new readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{} , new string[]{@"0-4294967295"} );
        /// <summary>
        /// The sacl pattern accepts a comma-separated list of up to five of none, del, mod,
        /// addchild and cascade, for example "del,mod". It is read-only and uses the Version302a
        /// constant.
        /// </summary>
        public static new readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{} , new string[]{@"0-4294967295"} );
        /// <summary>
        /// Status accepts up to four comma-separated words from removed, created, modified and
        /// deleted; the status field itself is inherited and only read or written by the XML
        /// methods here.
        /// </summary>
        public static new readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{} , new string[]{@"0-4294967295"} );
        /// <summary>
        /// Timeout has the range string "1-60". The field defaults to 0, which is outside that
        /// range, until a setter or LoadFromXml assigns it.
        /// </summary>
        public static new readonly UcsPropertyMeta TimeoutMeta = new UcsPropertyMeta("Timeout", "timeout", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{} , new string[]{@"1-60"} );

        /// <summary>
        /// Class metadata: .NET name, XML element name "aaaRadiusEp" (also the default element name
        /// in WriteXml), relative name "radius-ext" (the same string MakeRn returns), version, Read
        /// access, seven class names, the privileges aaa and admin, and the ten property metas
        /// above. Fields such as childAction, intId and the fsm* values have no meta in that list.
        /// </summary>
        public static new readonly UcsMoMeta Meta = new UcsMoMeta("AaaRadiusEp", "aaaRadiusEp", "radius-ext", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[]{ @"AaaEpFsm", @"AaaEpFsmTask", @"AaaProviderGroup", @"AaaRadiusEpFsm", @"AaaRadiusProvider", @"EventInst", @"FaultInst"} , new string[]{ @"aaa", @"admin"} ,new UcsPropertyMeta[]{ AaaRadiusEp.DescrMeta, AaaRadiusEp.DnMeta, AaaRadiusEp.NameMeta, AaaRadiusEp.PolicyLevelMeta, AaaRadiusEp.PolicyOwnerMeta, AaaRadiusEp.RetriesMeta, AaaRadiusEp.RnMeta, AaaRadiusEp.SaclMeta, AaaRadiusEp.StatusMeta, AaaRadiusEp.TimeoutMeta} );

        /// <summary>
        /// Holds the same two privilege strings, aaa and admin, that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ @"aaa", @"admin"};

        #region Constants
        /// <summary>
        /// FSM_PREV_* values are string forms of the fsmPrev attribute. LoadFromXml stores whatever
        /// string arrives, so values outside these constants are kept as they are.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";
        public const string FSM_PREV_UPDATE_EP_BEGIN = "updateEpBegin";
        public const string FSM_PREV_UPDATE_EP_FAIL = "updateEpFail";
        public const string FSM_PREV_UPDATE_EP_SET_EP_LOCAL = "updateEpSetEpLocal";
        public const string FSM_PREV_UPDATE_EP_SET_EP_PEER = "updateEpSetEpPeer";
        public const string FSM_PREV_UPDATE_EP_SUCCESS = "updateEpSuccess";
        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_* values are string forms of the fsmRmtInvErrCode attribute, with
        /// FSM_RMT_INV_ERR_CODE_NONE as the "none" entry at the end of the list.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        public const string FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        public const string FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        public const string FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        public const string FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        public const string FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        public const string FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// String form of the fsmStamp attribute when no stamp has been recorded.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// FSM_STATUS_* values repeat the FSM_PREV_* strings one for one, because fsmStatus and
        /// fsmPrev take values from the same set of stage names.
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_UPDATE_EP_BEGIN = "updateEpBegin";
        public const string FSM_STATUS_UPDATE_EP_FAIL = "updateEpFail";
        public const string FSM_STATUS_UPDATE_EP_SET_EP_LOCAL = "updateEpSetEpLocal";
        public const string FSM_STATUS_UPDATE_EP_SET_EP_PEER = "updateEpSetEpPeer";
        public const string FSM_STATUS_UPDATE_EP_SUCCESS = "updateEpSuccess";
        /// <summary>
        /// String form of intId when no identifier is assigned.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// These match the allowed values listed in PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        #endregion

        #region Managed Object Properties
        /// <summary>
        /// Flags every property owned by this class as changed, so the next WriteXml with
        /// WriteXmlOption.Dirty emits all masked attributes, assuming IsDirty reports true.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs: FLD_MASK0 is 1023, which sets bits 0 through 9 and covers
            // every mask used in WriteXml's dirty checks.
            dirtyMask0 = FLD_MASK0;
        }

#region Property Definition
        /// <summary>
        /// Each settable property has a companion mask with one distinct bit: childAction 16, descr
        /// 32, name 64, policyOwner 128, retries 256, timeout 512. A setter ORs its bit into
        /// dirtyMask0, and WriteXml tests that bit under the Dirty option.
        /// </summary>
        private string childAction;
        private uint childActionMask = 16;
        private string descr;
        private uint descrMask = 32;
        /// <summary>
        /// The fsm* fields, policyLevel, sacl and intId have no mask and no setter. Only
        /// LoadFromXml assigns them, and only the Dummy option writes them back out.
        /// </summary>
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// Byte fields are parsed with XmlConvert.ToByte, so an attribute value above 255 or
        /// non-numeric text fails to convert and goes to xtraProperty instead.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string intId;
        private string name;
        private uint nameMask = 64;
        private uint policyLevel;
        private string policyOwner;
        private uint policyOwnerMask = 128;
        private uint retries;
        private uint retriesMask = 256;
        private string sacl;
        private uint timeout;
        private uint timeoutMask = 512;
        /// <summary>
        /// 1023 is 16+32+64+128+256+512 = 1008 plus 15, so it also covers the low bits 1, 2, 4 and
        /// 8, which no field in this class assigns.
        /// </summary>
        private const uint FLD_MASK0 = 1023;
#endregion

#region Property Accessors
        /// <summary>
        /// Protected internal, so only this assembly and derived classes can read or set
        /// childAction directly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                // OR-ing keeps bits from earlier changes. For example, setting Retries then
                // Timeout leaves 256|512 = 768 in the mask, and a Dirty write then emits both
                // attributes.
                this.dirtyMask0 |= this.childActionMask;
            }
        }
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.descr = value;
                this.dirtyMask0 |= this.descrMask;
            }
        }
        /// <summary>
        /// Read-only accessors expose the FSM state exactly as it was last loaded from XML.
        /// </summary>
        protected internal string FsmDescr
        {
            get
            {
                return this.fsmDescr;
            }
        }
        protected internal string FsmPrev
        {
            get
            {
                return this.fsmPrev;
            }
        }
        protected internal byte FsmProgr
        {
            get
            {
                return this.fsmProgr;
            }
        }
        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return this.fsmRmtInvErrCode;
            }
        }
        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return this.fsmRmtInvErrDescr;
            }
        }
        protected internal string FsmRmtInvRslt
        {
            get
            {
                return this.fsmRmtInvRslt;
            }
        }
        protected internal string FsmStageDescr
        {
            get
            {
                return this.fsmStageDescr;
            }
        }
        protected internal string FsmStamp
        {
            get
            {
                return this.fsmStamp;
            }
        }
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }
        protected internal byte FsmTry
        {
            get
            {
                return this.fsmTry;
            }
        }
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
                this.dirtyMask0 |= this.nameMask;
            }
        }
        /// <summary>
        /// Read-only from the public side, because policyLevel changes only through LoadFromXml.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                this.policyOwner = value;
                this.dirtyMask0 |= this.policyOwnerMask;
            }
        }
        public uint Retries
        {
            get
            {
                return this.retries;
            }
            set
            {
                this.retries = value;
                this.dirtyMask0 |= this.retriesMask;
            }
        }
        /// <summary>
        /// The returned value is the raw string, such as "del,mod", with no check against
        /// SaclMeta's pattern.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        public uint Timeout
        {
            get
            {
                return this.timeout;
            }
            set
            {
                this.timeout = value;
                this.dirtyMask0 |= this.timeoutMask;
            }
        }
#endregion
        #endregion



        #region Constructors
        /// <summary>
        /// Leaves every string field null and every number at zero until a setter or LoadFromXml
        /// assigns it.
        /// </summary>
        public AaaRadiusEp()
        {
        }
        #endregion

        /// <summary>
        /// Adds to the inherited child list with no dirty-bit change, so an add alone does not make
        /// WriteXml emit anything under the Dirty option.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo does not derive from UcsBase.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates to the overload below with the element name "aaaRadiusEp", matching the XML
        /// name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Dummy)
        {
            WriteXml(w, "aaaRadiusEp", option);
        }

        /// <summary>
        /// Attributes fall into two groups. Settable ones and the inherited dn, rn and status are
        /// written unless the option is Dirty, in which case only those whose mask bit is set are
        /// written. Read-only FSM, policyLevel, sacl and intId values are written only when the
        /// option is Dummy. Any other option therefore emits just the first group.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Dummy)
        {
            // With Dirty and nothing changed, the method returns before the start tag, so no
            // element is written and children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                    return;
            }
            w.WriteStartElement(localName);
            // The test reads: write in every non-Dirty mode, or in Dirty mode only when this
            // property's bit is set in dirtyMask0.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & childActionMask) != 0)
            {
                  w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & descrMask) != 0)
            {
                  w.WriteAttributeString("descr", this.descr);
            }
            // dnMask, rnMask, statusMask and xtraPropMask are inherited. Their bits are tested the
            // same way as this class's own masks.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & dnMask) != 0)
            {
                  w.WriteAttributeString("dn", this.dn);
            }
            // The Dummy-only attributes come from fields with no setter, so under Dirty there is
            // no bit that could ever mark them.
            if (option == WriteXmlOption.Dummy)
            {
                  w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if (option == WriteXmlOption.Dummy)
            {
                  w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if (option == WriteXmlOption.Dummy)
            {
                  // XmlConvert.ToString gives culture-independent numeric text, matching what
                  // XmlConvert.ToByte and ToUInt32 parse in LoadFromXml.
                  w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }
            if (option == WriteXmlOption.Dummy)
            {
                  w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.Dummy)
            {
                  w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.Dummy)
            {
                  w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.Dummy)
            {
                  w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if (option == WriteXmlOption.Dummy)
            {
                  w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if (option == WriteXmlOption.Dummy)
            {
                  w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.Dummy)
            {
                  w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }
            if (option == WriteXmlOption.Dummy)
            {
                  w.WriteAttributeString("intId", this.intId);
            }
            // Name is create-only in its meta, but this check still writes it whenever its bit is
            // set or the option is not Dirty.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & nameMask) != 0)
            {
                  w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Dummy)
            {
                  w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & policyOwnerMask) != 0)
            {
                  w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & retriesMask) != 0)
            {
                  w.WriteAttributeString("retries", XmlConvert.ToString(this.retries));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & rnMask) != 0)
            {
                  w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Dummy)
            {
                  w.WriteAttributeString("sacl", this.sacl);
            }
            // Status is written under the same rule as the settable properties, though its value
            // comes from the inherited status field.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & statusMask) != 0)
            {
                  w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & timeoutMask) != 0)
            {
                  w.WriteAttributeString("timeout", XmlConvert.ToString(this.timeout));
            }
            // One inherited bit controls all extra attributes as a group: either every
            // xtraProperty entry is written or none is.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & xtraPropMask) != 0)
            {
                  foreach (string key in this.xtraProperty.Keys)
                  {
                       // Keys are stored with an upper-case first letter by LoadFromXml and
                       // lowered here. For example, an incoming "fooBar" is kept as "FooBar" and
                       // written back as "fooBar".
                       w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                  }
            }
            // Children are written inside this element after all attributes, since attributes must
            // come before child content in the XML writer.
            this.childWriteXml(w, option);
            // Closes the element opened above, so a caller sees exactly one complete aaaRadiusEp
            // element, or nothing when the early Dirty return was taken.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this object's start element. It reads the attributes, then
        /// any child elements, and stops on this element's end tag. Fields are assigned directly,
        /// not through setters, so loading does not set dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because, once the reader moves onto an attribute, IsEmptyElement
            // describes that attribute node and no longer the element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child's LoadFromXml below.
            SetHandle(handle);
            // Attribute names are matched case-sensitively against the XML names. Anything not
            // listed falls to the default branch.
            while (r.MoveToNextAttribute())
            {
                // The try covers conversion failures. For example, retries="abc" makes
                // XmlConvert.ToUInt32 throw, the catch stores "abc" under "Retries" in
                // xtraProperty, and the typed retries field keeps its earlier value.
                try
                {
                    switch (r.Name)
                    {
                         case "childAction":
                              this.childAction = r.Value;
                              break;
                         case "descr":
                              this.descr = r.Value;
                              break;
                         case "dn":
                              this.dn = r.Value;
                              break;
                         case "fsmDescr":
                              this.fsmDescr = r.Value;
                              break;
                         case "fsmPrev":
                              this.fsmPrev = r.Value;
                              break;
                         case "fsmProgr":
                              // fsmProgr="300" exceeds the byte range, so ToByte throws and the
                              // value is stored under "FsmProgr" in xtraProperty instead.
                              this.fsmProgr = XmlConvert.ToByte(r.Value);
                              break;
                         case "fsmRmtInvErrCode":
                              this.fsmRmtInvErrCode = r.Value;
                              break;
                         case "fsmRmtInvErrDescr":
                              this.fsmRmtInvErrDescr = r.Value;
                              break;
                         case "fsmRmtInvRslt":
                              this.fsmRmtInvRslt = r.Value;
                              break;
                         case "fsmStageDescr":
                              this.fsmStageDescr = r.Value;
                              break;
                         case "fsmStamp":
                              this.fsmStamp = r.Value;
                              break;
                         case "fsmStatus":
                              this.fsmStatus = r.Value;
                              break;
                         case "fsmTry":
                              this.fsmTry = XmlConvert.ToByte(r.Value);
                              break;
                         case "intId":
                              this.intId = r.Value;
                              break;
                         case "name":
                              this.name = r.Value;
                              break;
                         case "policyLevel":
                              // policyLevel has no setter, so this line and the Dummy write are
                              // the only paths that touch it.
                              this.policyLevel = XmlConvert.ToUInt32(r.Value);
                              break;
                         case "policyOwner":
                              this.policyOwner = r.Value;
                              break;
                         case "retries":
                              this.retries = XmlConvert.ToUInt32(r.Value);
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
                         case "timeout":
                              this.timeout = XmlConvert.ToUInt32(r.Value);
                              break;
                         // Unknown attributes are kept rather than dropped, so WriteXml can emit
                         // them again later.
                         default:
                              this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                              break;
                    }
                }
                catch
                {
                    // Runs for any exception in the switch, including a failed numeric conversion,
                    // and records the raw text under the upper-cased attribute name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no child nodes, so the method returns here with the
            // reader still on its last attribute.
            if (isEmpty)
            {
                return;
            }
            // r.Read leaves the attribute list and walks this element's content in document order.
            while (r.Read())
            {
                // The first end tag met here is taken as this element's own. That holds only if
                // each child's LoadFromXml consumes its whole subtree; a child that stopped inside
                // its subtree would end this loop early.
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Text, whitespace, comments and other non-element nodes are skipped. Only
                // elements become child objects.
                if(r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the class, so a child written as aaaRadiusProvider is
                // created and loaded by that class's own LoadFromXml.
                UcsBase u = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so a child that fails partway
                // through loading stays in the list.
                this.child.Add(u);
                u.LoadFromXml(r, handle);
            }
        }

        /// <summary> Creates relative name of this MO </summary>
        public static string MakeRn()
        {
            // This is the same string as the relative-name argument in Meta.
            return "radius-ext";
        }
    }
}
