/*
 * Models a read-only managed object that is turned to and from XML. LoadFromXml fills the private
 * fields from the element's attributes and builds child objects from nested elements. WriteXml
 * emits those fields back as attributes, chosen by the WriteXmlOption and by the dirtyMask0 bits.
 * MarkDirty and the ChildAction setter are the only code in this class that sets those bits. The
 * static meta objects describe the property names, allowed values and access that go with the
 * attributes.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Apart from ChildAction, every property is get-only, so the state-related fields change only
    /// through LoadFromXml; dn, rn and status are fields inherited from the base class and are also
    /// filled here.
    /// </summary>
    public class SwPhys : FenvezoManagedObject
    {
        /// <summary>
        /// These four values are the allowed list passed to ConfModeMeta below; LoadFromXml stores
        /// whatever confMode string arrives without checking it against them.
        /// </summary>
        public const string CONF_MODE_FAILED = "failed";
        public const string CONF_MODE_IN_PROGRESS = "in-progress";
        public const string CONF_MODE_NONE = "none";
        public const string CONF_MODE_VERIFYING = "verifying";
        /// <summary>
        /// The FSM_PREV_ values are the same strings as the FSM_STATUS_ values further down, so a
        /// previous-state value from fsmPrev can be compared directly with a status value from
        /// fsmStatus.
        /// </summary>
        public const string FSM_PREV_CONF_PHYSICAL_BEGIN = "ConfPhysicalBegin";
        public const string FSM_PREV_CONF_PHYSICAL_CONFIG_SW_A = "ConfPhysicalConfigSwA";
        public const string FSM_PREV_CONF_PHYSICAL_CONFIG_SW_B = "ConfPhysicalConfigSwB";
        public const string FSM_PREV_CONF_PHYSICAL_FAIL = "ConfPhysicalFail";
        public const string FSM_PREV_CONF_PHYSICAL_PORT_INVENTORY_SW_A = "ConfPhysicalPortInventorySwA";
        public const string FSM_PREV_CONF_PHYSICAL_PORT_INVENTORY_SW_B = "ConfPhysicalPortInventorySwB";
        public const string FSM_PREV_CONF_PHYSICAL_SUCCESS = "ConfPhysicalSuccess";
        public const string FSM_PREV_CONF_PHYSICAL_VERIFY_PHYS_CONFIG = "ConfPhysicalVerifyPhysConfig";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Known string values for the fsmRmtInvErrCode attribute; LoadFromXml copies the attribute
        /// text as it is, so a value outside this list is still stored.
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
        /// <summary>
        /// Value of fsmRmtInvErrCode when no error code is set; it has the same text as
        /// CONF_MODE_NONE.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// Value that the fsmStamp attribute can carry in place of a time stamp.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Same strings as the FSM_PREV_ constants, kept under a separate name for comparisons
        /// against fsmStatus.
        /// </summary>
        public const string FSM_STATUS_CONF_PHYSICAL_BEGIN = "ConfPhysicalBegin";
        public const string FSM_STATUS_CONF_PHYSICAL_CONFIG_SW_A = "ConfPhysicalConfigSwA";
        public const string FSM_STATUS_CONF_PHYSICAL_CONFIG_SW_B = "ConfPhysicalConfigSwB";
        public const string FSM_STATUS_CONF_PHYSICAL_FAIL = "ConfPhysicalFail";
        public const string FSM_STATUS_CONF_PHYSICAL_PORT_INVENTORY_SW_A = "ConfPhysicalPortInventorySwA";
        public const string FSM_STATUS_CONF_PHYSICAL_PORT_INVENTORY_SW_B = "ConfPhysicalPortInventorySwB";
        public const string FSM_STATUS_CONF_PHYSICAL_SUCCESS = "ConfPhysicalSuccess";
        public const string FSM_STATUS_CONF_PHYSICAL_VERIFY_PHYS_CONFIG = "ConfPhysicalVerifyPhysConfig";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// Declared read-only, with no length bounds or pattern, only the four CONF_MODE_ values as
        /// its allowed list; WriteXml emits confMode only for the All option, in line with that
        /// access type.
        /// </summary>
        public new static readonly UcsPropertyMeta ConfModeMeta = new UcsPropertyMeta("ConfMode", "confMode", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CONF_MODE_FAILED, CONF_MODE_IN_PROGRESS, CONF_MODE_NONE, CONF_MODE_VERIFYING }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Dn and Rn carry bounds of 0 and 256 where ConfModeMeta has nulls, and an empty
        /// allowed-value list.
        /// </summary>
        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern accepts zero to five of the words none, del, mod, addchild and cascade,
        /// separated by commas; for example "del,mod" or "cascade" match. Unlike the others, this
        /// entry is tagged Version302a.
        /// </summary>
        public new static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Status is the only property meta here marked ReadWrite; its pattern allows up to four of
        /// removed, created, modified and deleted, separated by commas, for example
        /// "created,modified".
        /// </summary>
        public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Class meta: the XML element name is "swPhys" and the relative name is "phys", the same
        /// as MakeRn returns. The string list names the child classes, and the property list holds
        /// only the five metas above, so childAction and the fsm fields have no meta entry.
        /// </summary>
        public new static readonly UcsMoMeta Meta = new UcsMoMeta("SwPhys", "swPhys", "phys", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadOnly, new string[] { "EventInst", "FaultInst", "SwPhysEtherEp", "SwPhysFcEp", "SwPhysFsm", "SwPhysFsmTask", "SwSubGroup" }, new string[] { "read-only" }, new UcsPropertyMeta[] { ConfModeMeta, DnMeta, RnMeta, SaclMeta, StatusMeta });
        /// <summary>
        /// Same single privilege as the one given to Meta above.
        /// </summary>
        public new static string[] AccessPrivilege = { "read-only" };
        /// <summary>
        /// Bit used for childAction in dirtyMask0; WriteXml also tests 0x1 for dn, 0x2 for rn, 0x4
        /// for status and 0x8 for the extra properties.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 0x00000010;
        /// <summary>
        /// All five bits 0x1 through 0x10 together (0x1F), so MarkDirty marks dn, rn, status, the
        /// extra properties and childAction at once.
        /// </summary>
        const uint FLD_MASK0 = 0x0000001F;
        string childAction;
        string confMode;
        string fsmDescr;
        string fsmPrev;
        /// <summary>
        /// Filled by XmlConvert.ToByte, so it holds 0 to 255; the same holds for fsmTry below.
        /// </summary>
        byte fsmProgr;
        string fsmRmtInvErrCode;
        string fsmRmtInvErrDescr;
        string fsmRmtInvRslt;
        string fsmStageDescr;
        string fsmStamp;
        string fsmStatus;
        byte fsmTry;
        string sacl;
        /// <summary>
        /// Sets all five known bits, so a later WriteXml with the Dirty option writes dn, rn,
        /// status, the extra properties and childAction, but still none of the All-only attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The only settable property; besides storing the value it sets bit 0x10, so a Dirty write
        /// includes childAction even if no other bit is set.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                // The bit is set before the value is stored and is never cleared here, so any
                // assignment, even of the same value, marks the field.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// No setter: confMode changes only when LoadFromXml reads a confMode attribute.
        /// </summary>
        public string ConfMode
        {
            get
            {
                return confMode;
            }

        }

        /// <summary>
        /// Like the other fsm properties below, this is readable only within the assembly or from
        /// derived classes, and has no setter.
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
        /// Holds the parsed fsmProgr byte; if that attribute failed to parse, this keeps its
        /// earlier value, which is 0 unless another load set it.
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

        /// <summary>
        /// Same rule as FsmProgr: a value that fails XmlConvert.ToByte leaves this unchanged and
        /// its text goes to xtraProperty.
        /// </summary>
        protected internal byte FsmTry
        {
            get
            {
                return fsmTry;
            }

        }

        /// <summary>
        /// Public and read-only; filled only from the sacl attribute on load.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }

        }

        /// <summary>
        /// The argument is cast to UcsBase before it is added, so passing a ManagedObject that is
        /// not a UcsBase throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes this object under the default element name "swPhys", the same name Meta uses.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "swPhys", option);
        }

        /// <summary>
        /// With option All every attribute is written. With Dirty, only fields whose dirtyMask0 bit
        /// is set are written, and nothing at all if IsDirty reports false. Any other option writes
        /// childAction, dn, rn, status and the extra properties but skips the All-only state
        /// fields. For example, Dirty with dirtyMask0 equal to 0x10 writes only childAction, then
        /// the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement means a clean object produces no element in a
            // Dirty write, not even an empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);


            // Written for every option except Dirty, and for Dirty only when bit 0x10 is set by
            // MarkDirty or the ChildAction setter.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);

            // confMode and the fsm and sacl attributes below are written only for All, since they
            // have no dirty bit and no setter.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("confMode", confMode);

            // dn uses bit 0x1; it and rn are written for any option other than Dirty.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1) != 0))
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmDescr", fsmDescr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmPrev", fsmPrev);

            // The byte is turned into its invariant decimal text by XmlConvert, for example 45
            // becomes "45", which XmlConvert.ToByte reads back in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStageDescr", fsmStageDescr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStamp", fsmStamp);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStatus", fsmStatus);

            // Same XmlConvert form as fsmProgr, so the value can be read back by LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));

            // rn uses bit 0x2 of dirtyMask0.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2) != 0))
                w.WriteAttributeString("rn", rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);

            // status uses bit 0x4, the only property meta marked ReadWrite.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4) != 0))
                w.WriteAttributeString("status", status);

            // One bit, 0x8, covers all extra properties together. Each key is passed through
            // FirstCharLower, the counterpart to the FirstCharUpper that LoadFromXml applies when
            // it stores unknown or unparsable attributes.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8) != 0))
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);


            // Children are written after all attributes and before WriteEndElement, so they nest
            // inside this element; the option is passed down so children follow the same rule.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first, then nested child elements up to this element's end tag. Fields
        /// not named in the XML keep their current values, and attributes that are unknown or fail
        /// to parse go to xtraProperty instead of stopping the load.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read while the reader is still on the element: once MoveToNextAttribute
            // moves onto an attribute, IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            // The handle is stored before anything else and is also passed to each child's
            // LoadFromXml below.
            SetHandle(handle);
            // The try is inside the loop, so a failing attribute is caught on its own and the loop
            // goes on to the next attribute.
            while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "confMode":
                            this.confMode = r.Value;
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
                            // XmlConvert.ToByte throws for text that is not a whole number from 0
                            // to 255, for example "300" or "abc"; the catch below then stores the
                            // raw text under "FsmProgr" and fsmProgr keeps its previous value.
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
                            // Same parse and fallback as fsmProgr: "256" would end up in
                            // xtraProperty under "FsmTry".
                            this.fsmTry = XmlConvert.ToByte(r.Value);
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

                        // Attributes this class does not know are kept under a name whose first
                        // character goes through FirstCharUpper, and WriteXml writes them back
                        // later.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }

            // A self-closing element has no child nodes or end tag, so reading on would consume
            // nodes that belong to the parent.
            if (empty) return;
            // After the attribute loop the reader sits on the last attribute, so Read moves into
            // the element's content; text and other non-element nodes are skipped.
            while (r.Read())
            {
                // Returns at the first end tag it meets. This is this element's own end tag only
                // if each child's LoadFromXml leaves the reader on that child's end tag.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class to create. The child is added to the list
                    // before it loads, and it reads its own attributes and children from the same
                    // reader.
                    UcsBase u = ClassFactory.CreateObject(r.Name);
                    child.Add(u);
                    u.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Always returns "phys", the same relative name given to Meta; it takes no arguments
        /// because this object's relative name has no variable part.
        /// </summary>
        public static string MakeRn()
        {
            return "phys";
        }
    }
}
