/*
 * Holds a read-only set of status attributes for one managed object: the current operation name,
 * overall status, progress, completion time, description, and remote error code, description and
 * result. LoadFromXml copies the attributes of a start element into private fields and keeps
 * unknown or unparseable ones in the inherited xtraProperty map. It then turns each nested element
 * into a child object through ClassFactory. WriteXml writes the same fields back as attributes,
 * followed by the children. The static UcsPropertyMeta and UcsMoMeta entries describe each
 * property's type, access, pattern and allowed values, but none of the shown methods read them.
 * Until LoadFromXml runs, the string fields are null and the numeric ones are zero.
 */
using System;
using Calranex.Ucs.Core;
using Calranex.Ucs;
using Calranex.Fenvezo;
using System.Xml;


namespace Calranex.Fenvezo
{
	/// <summary>
	/// Every private field below is assigned only inside LoadFromXml, and the constructor sets
	/// nothing. The class has no setters, so the properties show whatever the last parsed element
	/// carried, or the type defaults if no element has been loaded.
	/// </summary>
	public class ComputeRackUnitFsm : FenvezoManagedObject {
		/// <summary>
		/// childAction and fsmStatus are parsed and written like the other fields. They have no
		/// entry in Meta's property array, and their getters are protected internal rather than
		/// public.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Kept as the raw attribute string and never parsed into a date type, so the
		/// CompletionTimeMeta pattern is not applied when loading.
		/// </summary>
		private string completionTime;
		private string currentFsm;
		private string descr;
		private string fsmStatus;
		/// <summary>
		/// Filled by XmlConvert.ToUInt32, so only a value from 0 to 4294967295 lands here. Anything
		/// else is diverted to xtraProperty, and this field keeps its previous value.
		/// </summary>
		private uint instanceId;
		/// <summary>
		/// Filled by XmlConvert.ToByte, which accepts 0 to 255. ProgressMeta declares 0-100, but
		/// LoadFromXml applies only the byte limit, so "150" is stored while "256" overflows and
		/// goes to xtraProperty instead.
		/// </summary>
		private byte progress;
		/// <summary>
		/// rmtErrCode, rmtErrDescr and rmtRslt take the attribute text verbatim. LoadFromXml checks
		/// them against neither the RMT_ERR_CODE_ list nor the RmtRslt pattern.
		/// </summary>
		private string rmtErrCode;
		private string rmtErrDescr;
		private string rmtRslt;
		private string sacl;

		public const string COMPLETION_TIME_ = "";
		/// <summary>
		/// Each CURRENT_FSM_ constant reappears, in this order, in the allowed-value array of
		/// CurrentFsmMeta. The last three values begin with a lowercase letter and are listed there
		/// exactly as written.
		/// </summary>
		public const string CURRENT_FSM_ACTIVATE_ADAPTOR = "ActivateAdaptor";
		public const string CURRENT_FSM_ACTIVATE_BIOS = "ActivateBIOS";
		public const string CURRENT_FSM_ADAPTER_RESET = "AdapterReset";
		public const string CURRENT_FSM_ASSOCIATE = "Associate";
		public const string CURRENT_FSM_BIOS_RECOVERY = "BiosRecovery";
		public const string CURRENT_FSM_GARVILIA_SESSION_DELETE = "GarviliaSessionDelete";
		public const string CURRENT_FSM_CMOS_RESET = "CmosReset";
		public const string CURRENT_FSM_CONFIG_BOARD = "ConfigBoard";
		public const string CURRENT_FSM_CONFIG_SO_L = "ConfigSoL";
		public const string CURRENT_FSM_CREATE_DHCP_ENTRY = "CreateDhcpEntry";
		public const string CURRENT_FSM_DECOMMISSION = "Decommission";
		public const string CURRENT_FSM_DIAGNOSTIC_INTERRUPT = "DiagnosticInterrupt";
		public const string CURRENT_FSM_DISASSOCIATE = "Disassociate";
		public const string CURRENT_FSM_DISCOVER = "Discover";
		public const string CURRENT_FSM_DISK_ZONING_INVENTORY = "DiskZoningInventory";
		public const string CURRENT_FSM_ENABLE_GARVILIA_SECURE_BOOT = "EnableGarviliaSecureBoot";
		public const string CURRENT_FSM_FLASH_CONTROLLER = "FlashController";
		public const string CURRENT_FSM_FW_UPGRADE = "FwUpgrade";
		public const string CURRENT_FSM_HARD_SHUTDOWN = "HardShutdown";
		public const string CURRENT_FSM_HARDRESET = "Hardreset";
		public const string CURRENT_FSM_OFFLINE = "Offline";
		public const string CURRENT_FSM_OOB_STORAGE_ADMIN_CONFIG = "OobStorageAdminConfig";
		public const string CURRENT_FSM_POWER_CAP = "PowerCap";
		public const string CURRENT_FSM_POWERCYCLE = "Powercycle";
		public const string CURRENT_FSM_RESET_BMC = "ResetBmc";
		public const string CURRENT_FSM_RESET_IPMI = "ResetIpmi";
		public const string CURRENT_FSM_RESET_KVM = "ResetKvm";
		public const string CURRENT_FSM_RESET_MEMORY_ERRORS = "ResetMemoryErrors";
		public const string CURRENT_FSM_SERVICE_INFRA_DEPLOY = "ServiceInfraDeploy";
		public const string CURRENT_FSM_SERVICE_INFRA_WITHDRAW = "ServiceInfraWithdraw";
		public const string CURRENT_FSM_SOFT_SHUTDOWN = "SoftShutdown";
		public const string CURRENT_FSM_SOFTRESET = "Softreset";
		public const string CURRENT_FSM_SW_CONN_UPD = "SwConnUpd";
		public const string CURRENT_FSM_TURNUP = "Turnup";
		public const string CURRENT_FSM_UNCONFIG_SO_L = "UnconfigSoL";
		public const string CURRENT_FSM_UPDATE_ADAPTOR = "UpdateAdaptor";
		public const string CURRENT_FSM_UPDATE_BIOS = "UpdateBIOS";
		public const string CURRENT_FSM_UPDATE_BOARD_CONTROLLER = "UpdateBoardController";
		public const string CURRENT_FSM_CLEAR_TPM = "clearTPM";
		public const string CURRENT_FSM_NOP = "nop";
		public const string CURRENT_FSM_UPDATE_EXT_USERS = "updateExtUsers";
		/// <summary>
		/// No meta in this class references the FSM_STATUS_ values. The fsmStatus field simply
		/// receives whatever string the XML carries.
		/// </summary>
		public const string FSM_STATUS_FAIL = "fail";
		public const string FSM_STATUS_IN_PROGRESS = "inProgress";
		public const string FSM_STATUS_NOP = "nop";
		public const string FSM_STATUS_PENDING = "pending";
		public const string FSM_STATUS_SKIP = "skip";
		public const string FSM_STATUS_SUCCESS = "success";
		public const string FSM_STATUS_THROTTLED = "throttled";
		/// <summary>
		/// The RMT_ERR_CODE_ constants form the allowed-value list of RmtErrCodeMeta in declaration
		/// order, ending with RMT_ERR_CODE_NONE.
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
		public const string RMT_ERR_CODE_NONE = "none";

		/// <summary>
		/// Leaves every field at its default value. An instance gets its data only through
		/// LoadFromXml.
		/// </summary>
		public ComputeRackUnitFsm() {
		}

		/// <summary>
		/// The pattern expects four digits, a dash, two digits, a dash, two digits, a literal T,
		/// then hours, minutes and seconds as two digits each joined by colons. An optional dot and
		/// exactly three digits may follow, which {0,1} makes optional.
		/// </summary>
		public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {"", }, new string[] {"0-4294967295"});
		/// <summary>
		/// The allowed-value array repeats all 41 CURRENT_FSM_ constants. A constant declared above
		/// but not added here is absent from this meta.
		/// </summary>
		public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CURRENT_FSM_ACTIVATE_ADAPTOR, CURRENT_FSM_ACTIVATE_BIOS, CURRENT_FSM_ADAPTER_RESET, CURRENT_FSM_ASSOCIATE, CURRENT_FSM_BIOS_RECOVERY, CURRENT_FSM_GARVILIA_SESSION_DELETE, CURRENT_FSM_CMOS_RESET, CURRENT_FSM_CONFIG_BOARD, CURRENT_FSM_CONFIG_SO_L, CURRENT_FSM_CREATE_DHCP_ENTRY, CURRENT_FSM_DECOMMISSION, CURRENT_FSM_DIAGNOSTIC_INTERRUPT, CURRENT_FSM_DISASSOCIATE, CURRENT_FSM_DISCOVER, CURRENT_FSM_DISK_ZONING_INVENTORY, CURRENT_FSM_ENABLE_GARVILIA_SECURE_BOOT, CURRENT_FSM_FLASH_CONTROLLER, CURRENT_FSM_FW_UPGRADE, CURRENT_FSM_HARD_SHUTDOWN, CURRENT_FSM_HARDRESET, CURRENT_FSM_OFFLINE, CURRENT_FSM_OOB_STORAGE_ADMIN_CONFIG, CURRENT_FSM_POWER_CAP, CURRENT_FSM_POWERCYCLE, CURRENT_FSM_RESET_BMC, CURRENT_FSM_RESET_IPMI, CURRENT_FSM_RESET_KVM, CURRENT_FSM_RESET_MEMORY_ERRORS, CURRENT_FSM_SERVICE_INFRA_DEPLOY, CURRENT_FSM_SERVICE_INFRA_WITHDRAW, CURRENT_FSM_SOFT_SHUTDOWN, CURRENT_FSM_SOFTRESET, CURRENT_FSM_SW_CONN_UPD, CURRENT_FSM_TURNUP, CURRENT_FSM_UNCONFIG_SO_L, CURRENT_FSM_UPDATE_ADAPTOR, CURRENT_FSM_UPDATE_BIOS, CURRENT_FSM_UPDATE_BOARD_CONTROLLER, CURRENT_FSM_CLEAR_TPM, CURRENT_FSM_NOP, CURRENT_FSM_UPDATE_EXT_USERS, }, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern takes zero to 256 characters from letters, digits, space and the listed
		/// punctuation. Double and single quotes, angle brackets, backslash, caret, backtick and
		/// equals sign are not in the set.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only entries that pass 0 and 256 in the two slots where most others
		/// pass null. RmtErrDescr passes 0 and 510 there.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The range string 0-100 is the only one here narrower than 0-4294967295, even though the
		/// field's byte type can hold up to 255.
		/// </summary>
		public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-100"});
		/// <summary>
		/// Lists every RMT_ERR_CODE_ constant in declaration order, so a new code needs adding both
		/// as a constant and in this array.
		/// </summary>
		public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE, }, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern allows up to 32 tokens from the fixed list, each followed by a comma, then
		/// at most one more token without a comma. For example "timeout,failure" matches as one
		/// comma-terminated token plus a final one, and an empty string also matches because both
		/// parts are optional.
		/// </summary>
		public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// SaclMeta alone is tied to _VersionMeta.Version302a, while the others use Version211a.
		/// Its pattern allows up to four comma-terminated tokens from none, del, mod, addchild and
		/// cascade plus one optional final token, so "del,mod" fits.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// StatusMeta uses AccessType.Implicit where every other property meta here is ReadOnly.
		/// Its pattern takes up to three comma-terminated tokens from removed, created, modified
		/// and deleted, then one optional final token.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Binds the class to the XML name computeRackUnitFsm and the relative name fsm, the same
		/// string MakeRn returns, and names ComputeRackUnitFsmStage as its child class. It lists
		/// twelve property metas; childAction and fsmStatus, which WriteXml also emits, are not
		/// among them.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeRackUnitFsm", "computeRackUnitFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] {"ComputeRackUnitFsmStage", }, new string[] {""}, new UcsPropertyMeta[] {CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta});

		/// <summary>
		/// Each property returns its backing field unchanged, with no conversion or validation, so
		/// an unloaded string field yields null.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		public string CompletionTime { get { return completionTime; } }
		public string CurrentFsm { get { return currentFsm; } }
		public string Descr { get { return descr; } }
		protected internal string FsmStatus { get { return fsmStatus; } }
		public uint InstanceId { get { return instanceId; } }
		public byte Progress { get { return progress; } }
		public string RmtErrCode { get { return rmtErrCode; } }
		public string RmtErrDescr { get { return rmtErrDescr; } }
		public string RmtRslt { get { return rmtRslt; } }
		public string Sacl { get { return sacl; } }
		public static string[] AccessPrivilege = {""};

		/// <summary>
		/// 0xF sets the four low bits (binary 1111). MarkDirty assigns this whole value to
		/// dirtyMask0 in one step.
		/// </summary>
		private const uint FLD_MASK0 = 0xFU;

		/// <summary>
		/// The cast to UcsBase happens before the add, so passing a ManagedObject that is not a
		/// UcsBase throws InvalidCastException and nothing is appended. LoadFromXml appends to the
		/// same inherited child list.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Fixes the element name to computeRackUnitFsm, the XML name also given in Meta. The other
		/// overload writes the same content under a caller-chosen tag.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "computeRackUnitFsm", option);
		}

		/// <summary>
		/// With WriteXmlOption.Dirty, if IsDirty() is false, nothing at all is written, not even an
		/// empty element. Every attribute below is guarded by option == All, so for any other
		/// option the element is opened and closed with no attributes, holding only what
		/// childWriteXml writes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			// Attributes must follow the start tag before any content. XmlWriter refuses an
			// attribute once child content has been written, which is why childWriteXml comes only
			// after the last attribute.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("completionTime", completionTime);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentFsm", currentFsm);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.All) {
				// dn and rn are inherited fields, emitted among this class's own attributes in
				// alphabetical order like the rest.
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("fsmStatus", fsmStatus);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert formats numbers independently of culture, so 42 is always written as
				// "42". This matches the XmlConvert.ToUInt32 and ToByte calls that read the values
				// back in LoadFromXml.
				w.WriteAttributeString("instanceId", XmlConvert.ToString(instanceId));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("progress", XmlConvert.ToString(progress));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rmtErrCode", rmtErrCode);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rmtRslt", rmtRslt);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("sacl", sacl);
			}
			if (option == WriteXmlOption.All) {
				// status is also inherited and written last, after sacl, just before the children.
				w.WriteAttributeString("status", status);
			}
			// Children are written after all attributes and before the end tag, so they appear
			// nested inside this element.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on this object's start element. It first copies each
		/// attribute into its field. Then, unless the element was self-closing, it reads nested
		/// elements as child objects up to the matching end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// IsEmptyElement must be read before MoveToNextAttribute, because it reports false
			// once the reader sits on an attribute node. Without this, a self-closing element
			// would fall into the child loop below.
			var empty = r.IsEmptyElement;
			// The handle is set first and then passed unchanged to every child loaded further
			// down.
			SetHandle(handle);
			// Attributes are visited in document order. Well-formed XML cannot repeat an attribute
			// name, so each field is assigned at most once per call.
			while (r.MoveToNextAttribute()) {
				// The try mainly guards the numeric conversions. If XmlConvert throws, for example
				// progress="300" overflows a byte, the catch stores Progress with value 300 in
				// xtraProperty and the field keeps whatever value it had before.
				try {
					switch(r.Name) {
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
							this.instanceId = XmlConvert.ToUInt32(r.Value);
							break;
						case "progress":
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
						// Unrecognised attributes are kept under their name with the first
						// character uppercased, so foo="1" becomes the entry Foo with value 1.
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no content or end tag to consume, so the reader is left
			// on its last attribute, or on the element itself if it has none.
			if (empty) {
				return;
			}
			// The first Read moves off the attributes to the first content node. The loop stops at
			// the first EndElement it meets, which is this element's own end tag as long as each
			// child's LoadFromXml stops on its own end tag, as this method does. The reader is
			// left on that end tag.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				}
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// ClassFactory picks the object from the element name. The child is appended
				// before it loads, so it stays in the list even if its LoadFromXml throws partway
				// through.
				UcsBase child_ = ClassFactory.CreateObject(r.Name);
				child.Add(child_);
				// The same reader is handed to the child. When it returns, the reader sits on the
				// child's end tag or last attribute, and the next Read in this loop moves past it.
				child_.LoadFromXml(r, handle);
			}
		}

		/// <summary>
		/// Always returns "fsm", the same relative name given as the third argument of Meta. It
		/// takes no arguments, so every instance gets this one name.
		/// </summary>
		public static string MakeRn() {
			return "fsm";
		}

		/// <summary>
		/// Assigns rather than ORs, so any earlier state of dirtyMask0 is replaced by all four low
		/// bits set, 0xF.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
	}
}
