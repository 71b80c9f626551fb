/*
 * Models a managed object whose relative name is "lan". It holds a switching mode, MAC aging, VLAN
 * compression, sacl and a set of read-only state-machine fields, and moves them to and from XML.
 * Setters of the writable properties turn on bits in the inherited dirtyMask0. WriteXml with
 * WriteXmlOption.Dirty emits only attributes whose bits are set, while WriteXmlOption.All also
 * emits the read-only state-machine and sacl fields. LoadFromXml assigns fields directly rather
 * than through the setters, keeps unknown or unparsable attributes in xtraProperty, and then
 * builds child objects through ClassFactory, recursing into each one. The static metadata records
 * each property's XML name, access level and allowed values, plus the child classes and privileges
 * of the object as a whole.
 */
using System.Linq;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// <para>Ethernet connectivity</para>
    /// </summary>
    public class FabricLanCloud : FenvezoManagedObject
    {
        /// <summary>
        /// These are the values the fsmPrev attribute may carry. The FSM_STATUS_ group further down
        /// repeats the same strings for fsmStatus, so either set can be used to read both fields.
        /// </summary>
        public const string FSM_PREV_SWITCH_MODE_BEGIN = "SwitchModeBegin";
        public const string FSM_PREV_SWITCH_MODE_FAIL = "SwitchModeFail";
        public const string FSM_PREV_SWITCH_MODE_SUCCESS = "SwitchModeSuccess";
        public const string FSM_PREV_SWITCH_MODE_SW_CONFIG_LOCAL = "SwitchModeSwConfigLocal";
        public const string FSM_PREV_SWITCH_MODE_SW_CONFIG_PEER = "SwitchModeSwConfigPeer";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// These are known values of fsmRmtInvErrCode as received in XML. Nothing in this class
        /// checks the field against them, and LoadFromXml stores whatever string arrives.
        /// FSM_RMT_INV_ERR_CODE_NONE covers the literal "none".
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
        /// FSM_STAMP_NEVER shares its string "never" with MAC_AGING_NEVER, but the two belong to
        /// different attributes, fsmStamp and macAging, and are not interchangeable in meaning.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// These carry the same strings as the FSM_PREV_ constants, since fsmStatus and fsmPrev
        /// draw on one set of state names.
        /// </summary>
        public const string FSM_STATUS_SWITCH_MODE_BEGIN = "SwitchModeBegin";
        public const string FSM_STATUS_SWITCH_MODE_FAIL = "SwitchModeFail";
        public const string FSM_STATUS_SWITCH_MODE_SUCCESS = "SwitchModeSuccess";
        public const string FSM_STATUS_SWITCH_MODE_SW_CONFIG_LOCAL = "SwitchModeSwConfigLocal";
        public const string FSM_STATUS_SWITCH_MODE_SW_CONFIG_PEER = "SwitchModeSwConfigPeer";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// These are the two named values MacAgingMeta lists for macAging; other macAging strings
        /// are described by that meta's pattern instead.
        /// </summary>
        public const string MAC_AGING_MODE_DEFAULT = "mode-default";
        public const string MAC_AGING_NEVER = "never";
        /// <summary>
        /// These are the values ModeMeta lists for mode. The Mode setter itself accepts any string
        /// without checking it against them.
        /// </summary>
        public const string MODE_END_HOST = "end-host";
        public const string MODE_SWITCH = "switch";
        /// <summary>
        /// These are the values VlanCompressionMeta lists. The VlanCompression setter stores any
        /// string without checking it.
        /// </summary>
        public const string VLAN_COMPRESSION_DISABLED = "disabled";
        public const string VLAN_COMPRESSION_ENABLED = "enabled";
        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, its type, an
        /// access level and, where given, a pattern, enumerated values and a range string. Dn and
        /// Rn are marked ReadOnly here, yet LoadFromXml and WriteXml handle them like the other
        /// attributes.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// macAging is ReadWrite. Besides "mode-default" and "never", its pattern describes either
        /// a plain digit count or colon-separated time fields.
        /// </summary>
        public static readonly UcsPropertyMeta MacAgingMeta = new UcsPropertyMeta("MacAging", "macAging", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[0-9]{1,7}|(([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9])", new string[] { "mode-default", "never" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "end-host", "switch" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Sacl is ReadOnly; it has no setter in this class and is only filled by LoadFromXml. Its
        /// pattern is a comma-separated list of up to five keywords.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is a comma-separated keyword list; for example, "created,modified" fits the
        /// pattern as "created," followed by "modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VlanCompressionMeta = new UcsPropertyMeta("VlanCompression", "vlanCompression", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The class meta gives the XML element name fabricLanCloud and the relative name "lan",
        /// the same string MakeRn returns. It also lists the child class names this object may
        /// contain, the privilege names also held in AccessPrivilege, and the seven property metas
        /// above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricLanCloud", "fabricLanCloud", "lan", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { "EventInst", "ExtvmmNetworkSets", "ExtvmmVMNetworkSets", "FabricEthLan", "FabricEthLinkProfile", "FabricLanCloudFsm", "FabricLanCloudFsmTask", "FabricLanPinGroup", "FabricNetGroup", "FabricUdldLinkPolicy", "FabricVlan", "FaultInst", "FlowctrlDefinition", "MgmtInbandProfile", "QosclassDefinition", "StatsThresholdPolicy", "VnicProfileSet" }, new string[] { "admin", "ext-lan-config", "ext-lan-policy" }, new UcsPropertyMeta[] { DnMeta, MacAgingMeta, ModeMeta, RnMeta, SaclMeta, StatusMeta, VlanCompressionMeta });
        /// <summary>
        /// This holds the same three privilege names as Meta, but as a separate array literal, so
        /// changing an element here does not change Meta's copy.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ext-lan-config", "ext-lan-policy" };

        /// <summary>
        /// This class's own dirty bits start at bit 4. Bits 0 to 3 are tested in WriteXml for dn,
        /// rn, status and the extra properties, and no setter here sets them. For example, setting
        /// Mode ORs in 1 &lt;&lt; 6, which is 0x40.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_MACAGING = (uint)1 << 5;
        private const uint FLD_MASK0_MODE = (uint)1 << 6;
        private const uint FLD_MASK0_VLANCOMPRESSION = (uint)1 << 7;

        /// <summary>
        /// 0xFF covers bits 0 to 7, so MarkDirty sets both the inherited bits 0 to 3 and this
        /// class's bits 4 to 7. A new dirty bit above bit 7 would also need this mask widened.
        /// </summary>
        private const uint FLD_MASK0 = 0xFF;

        /// <summary>
        /// The writable fields are normally changed through their setters, which mark them dirty;
        /// LoadFromXml assigns every one of these fields directly and marks nothing.
        /// </summary>
        string childAction;
        /// <summary>
        /// The fsm fields and sacl have getters only. Outside LoadFromXml they keep the value from
        /// the last load that carried that attribute, or null if no load did (0 for the byte
        /// fields).
        /// </summary>
        string fsmDescr;
        string fsmPrev;
        /// <summary>
        /// fsmProgr is parsed with XmlConvert.ToByte, so only 0 to 255 loads. Any other text leaves
        /// the field at its prior value and is stored in xtraProperty instead.
        /// </summary>
        byte fsmProgr;
        string fsmRmtInvErrCode;
        string fsmRmtInvErrDescr;
        string fsmRmtInvRslt;
        string fsmStageDescr;
        string fsmStamp;
        string fsmStatus;
        byte fsmTry;
        string macAging;
        string mode;
        string sacl;
        string vlanCompression;

        /**
        <summary>
            Marks all the properties in the managed object to dirty by setting every bit of the dirty mask. This is used
            internally. 
        </summary>
        */
        public override void MarkDirty()
        {                       
            // MarkDirty assigns rather than ORs, so bits 0 to 7 all end up set whatever the mask
            // held before. The next Dirty write then emits every attribute that Dirty mode can
            // emit.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is not public. Its setter sets bit 4, so a following Dirty write includes
        /// childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
                    
            set
            {
                childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// This is a read-only state-machine property. WriteXml emits it only under
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string FsmDescr
        {
            get
            {
                return fsmDescr;
            }
        }

        protected internal string FsmPrev
        {
            get
            {
                return fsmPrev;
            }
        }

        /// <summary>
        /// It is a byte, so the progress value read from XML is limited to 0 to 255.
        /// </summary>
        protected internal byte FsmProgr
        {
            get
            {
                return fsmProgr;
            }
        }

        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return fsmRmtInvErrCode;
            }
        }

        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return fsmRmtInvErrDescr;
            }
        }

        protected internal string FsmRmtInvRslt
        {
            get
            {
                return fsmRmtInvRslt;
            }
        }

        protected internal string FsmStageDescr
        {
            get
            {
                return fsmStageDescr;
            }
        }

        protected internal string FsmStamp
        {
            get
            {
                return fsmStamp;
            }
        }

        protected internal string FsmStatus
        {
            get
            {
                return fsmStatus;
            }
        }

        protected internal byte FsmTry
        {
            get
            {
                return fsmTry;
            }
        }

        /// <summary>
        /// The setter stores any string without checking it against MacAgingMeta, and sets bit 5.
        /// </summary>
        public string MacAging
        {
            get
            {
                return macAging;
            }

            set
            {
                macAging = value;
                dirtyMask0 |= FLD_MASK0_MACAGING;
            }
        }

        /// <summary>
        /// Setting Mode sets bit 6 even when the new value equals the old one, so a Dirty write
        /// resends mode.
        /// </summary>
        public string Mode
        {
            get
            {
                return mode;
            }

            set
            {
                mode = value;
                dirtyMask0 |= FLD_MASK0_MODE;
            }
        }

        /// <summary>
        /// Sacl is read-only here and, like the fsm fields, is written out only under
        /// WriteXmlOption.All.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        /// <summary>
        /// The setter sets bit 7. The VLAN_COMPRESSION_ constants list the values
        /// VlanCompressionMeta allows, but nothing here enforces them.
        /// </summary>
        public string VlanCompression
        {
            get
            {
                return vlanCompression;
            }

            set
            {
                vlanCompression = value;
                dirtyMask0 |= FLD_MASK0_VLANCOMPRESSION;
            }
        }

        /**
        <summary>
        A method that adds a child to the list of child managed objects.
        </summary>
        */
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase. Adding a child sets
            // no bit in dirtyMask0.
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // This uses the element name fabricLanCloud, the same XML name as in Meta; the
            // overload below lets a caller write the same content under another element name.
            WriteXml(w, "fabricLanCloud", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty reports as clean writes nothing at all, not even
            // an empty element, and its children are skipped along with it.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
                return;

            w.WriteStartElement(localName);
            // Each writable attribute is emitted when the option is anything other than Dirty, or
            // under Dirty when its bit is set. Example: starting from a zero mask, setting only
            // Mode = "switch" gives 0x40, and a Dirty write then produces just mode="switch" plus
            // whatever childWriteXml emits.
            if (option != WriteXmlOption.Dirty ||(dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", childAction);
            // dn, rn, status and the extra properties are gated by the inherited bits 0, 1, 2 and
            // 3, written as literal shifts rather than named constants.
            if (option != WriteXmlOption.Dirty ||(dirtyMask0 & (1 << 0)) != 0) w.WriteAttributeString("dn", dn);
            // The fsm attributes and sacl are tested for equality with All rather than against
            // Dirty, so a Dirty write or any other option leaves them out.
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmDescr", fsmDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmPrev", fsmPrev);
            // XmlConvert writes the byte as an invariant decimal string, which is the form
            // XmlConvert.ToByte parses back in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmStamp", fsmStamp);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmStatus", fsmStatus);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
            if (option != WriteXmlOption.Dirty ||(dirtyMask0 & FLD_MASK0_MACAGING) != 0) w.WriteAttributeString("macAging", macAging);
            if (option != WriteXmlOption.Dirty ||(dirtyMask0 & FLD_MASK0_MODE) != 0) w.WriteAttributeString("mode", mode);
            if (option != WriteXmlOption.Dirty ||(dirtyMask0 & (1 << 1)) != 0) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty ||(dirtyMask0 & (1 << 2)) != 0) w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty ||(dirtyMask0 & FLD_MASK0_VLANCOMPRESSION) != 0) w.WriteAttributeString("vlanCompression", vlanCompression);
            // Bit 3 gates all collected extra attributes as one group; there is no per-key dirty
            // tracking.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 3)) != 0)
            {
                foreach (string xtraPropKey in xtraProperty.Keys)
                {
                    // FirstCharLower here pairs with the FirstCharUpper that LoadFromXml applied
                    // when it stored each key.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            }

            // Children are written inside this element, before WriteEndElement, with the same
            // option passed down to them.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is read before the attribute loop because, once MoveToNextAttribute
            // places the reader on an attribute, IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is set here and also passed to each child's LoadFromXml below.
            SetHandle(handle);
            // The loop walks every attribute of the current element, and each known name
            // overwrites its field. Nothing here clears a field whose attribute is absent from the
            // XML, so such fields keep their earlier values.
            while (r.MoveToNextAttribute())
            {
                // XmlConvert.ToByte throws for text such as "300" (OverflowException) or "abc"
                // (FormatException). The catch then stores the raw text in xtraProperty under the
                // capitalised name, and the field keeps its prior value.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "fsmDescr":
                            fsmDescr = r.Value;
                            break;

                        case "fsmPrev":
                            fsmPrev = r.Value;
                            break;

                        case "fsmProgr":
                            fsmProgr = XmlConvert.ToByte(r.Value);
                            break;

                        case "fsmRmtInvErrCode":
                            fsmRmtInvErrCode = r.Value;
                            break;

                        case "fsmRmtInvErrDescr":
                            fsmRmtInvErrDescr = r.Value;
                            break;

                        case "fsmRmtInvRslt":
                            fsmRmtInvRslt = r.Value;
                            break;

                        case "fsmStageDescr":
                            fsmStageDescr = r.Value;
                            break;

                        case "fsmStamp":
                            fsmStamp = r.Value;
                            break;

                        case "fsmStatus":
                            fsmStatus = r.Value;
                            break;

                        case "fsmTry":
                            fsmTry = XmlConvert.ToByte(r.Value);
                            break;

                        case "macAging":
                            macAging = r.Value;
                            break;

                        case "mode":
                            mode = r.Value;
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

                        case "vlanCompression":
                            vlanCompression = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped, under a name with
                            // its first character changed by FirstCharUpper. WriteXml sends them
                            // back under any non-Dirty option, or under Dirty when bit 3 is set.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }

                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag to consume, so the method
            // stops after its attributes.
            if (empty) return;
            // Each Read moves past the attributes into the element's content. Text, comments and
            // whitespace nodes match neither test below and are skipped.
            while (r.Read())
            {
                // The first end tag met is taken as this element's own. This relies on each
                // child's LoadFromXml reading through its own end tag before control returns here.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                { 
                  // ClassFactory maps the element name to a managed object. The child is added to
                  // the list before its own attributes and descendants are loaded.
                  UcsBase mo = ClassFactory.CreateObject(r.Name);
                  child.Add(mo);
                  mo.LoadFromXml(r, handle);
                }

            }
        }

        /// <summary>
        /// MakeRn takes no identifying argument, so every instance gets the same relative name,
        /// matching the "lan" given in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "lan";
        }
    }
}
