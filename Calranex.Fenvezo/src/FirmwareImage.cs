/*
 * Models one firmware image record as an XML-backed managed object: it holds the record's
 * attributes as fields, loads them from an XML element, and writes them back either fully or as a
 * delta. LoadFromXml fills every field directly from attributes and recurses into child elements
 * through a class factory. The five writable properties, plus the dn, rn, status and
 * extra-attribute slots, each own one bit in the inherited dirtyMask0. Their setters raise those
 * bits, and WriteXml in Dirty mode emits only the attributes whose bits are set. The static
 * constructor builds the per-property and per-class metadata once, before first use of the type.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// One firmware image object. Its relative name is "image-" followed by Name, and its XML
    /// element name is "firmwareImage".
    /// </summary>
    public class FirmwareImage : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of AdminState. The static constructor passes this pair as the value set
        /// of AdminStateMeta.
        /// </summary>
        public const string ADMIN_STATE_ACTIVE = "active";
        public const string ADMIN_STATE_DELETED = "deleted";
        /// <summary>
        /// Values fsmPrev may carry. They repeat the FSM_STATUS_* strings one for one, so a
        /// previous stage and the current status can be compared as plain strings.
        /// </summary>
        public const string FSM_PREV_DELETE_BEGIN = "DeleteBegin";
        public const string FSM_PREV_DELETE_FAIL = "DeleteFail";
        public const string FSM_PREV_DELETE_LOCAL = "DeleteLocal";
        public const string FSM_PREV_DELETE_REMOTE = "DeleteRemote";
        public const string FSM_PREV_DELETE_SUCCESS = "DeleteSuccess";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Codes that may appear in the fsmRmtInvErrCode attribute. None of them is referenced
        /// elsewhere in this class; they exist for callers comparing FsmRmtInvErrCode against a
        /// named value rather than a literal.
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
        /// Value of fsmRmtInvErrCode when there is no error code; intId uses the same "none" string
        /// through INT_ID_NONE.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// Value of fsmStamp when no stamp has been recorded.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Values of fsmStatus, the same strings as the FSM_PREV_* set.
        /// </summary>
        public const string FSM_STATUS_DELETE_BEGIN = "DeleteBegin";
        public const string FSM_STATUS_DELETE_FAIL = "DeleteFail";
        public const string FSM_STATUS_DELETE_LOCAL = "DeleteLocal";
        public const string FSM_STATUS_DELETE_REMOTE = "DeleteRemote";
        public const string FSM_STATUS_DELETE_SUCCESS = "DeleteSuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// Value of intId when there is none.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Allowed values of PolicyOwner, passed as the value set of PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Allowed values of Type. The static constructor passes all thirty-two of them as the
        /// value set of TypeMeta, in the same order as declared here.
        /// </summary>
        public const string TYPE_ADAPTOR = "adaptor";
        public const string TYPE_BLADE_BIOS = "blade-bios";
        public const string TYPE_BLADE_CONTROLLER = "blade-controller";
        public const string TYPE_BOARD_CONTROLLER = "board-controller";
        public const string TYPE_CATALOG = "catalog";
        public const string TYPE_CHASSIS_BOARD_CONTROLLER = "chassis-board-controller";
        public const string TYPE_CMC = "cmc";
        public const string TYPE_DEBUG_PLUG_IN = "debug-plug-in";
        public const string TYPE_DIAG = "diag";
        public const string TYPE_FEX = "fex";
        public const string TYPE_FLEXFLASH_CONTROLLER = "flexflash-controller";
        public const string TYPE_GRAPHICS_CARD = "graphics-card";
        public const string TYPE_HOST_HBA = "host-hba";
        public const string TYPE_HOST_HBA_OPTIONROM = "host-hba-optionrom";
        public const string TYPE_HOST_NIC = "host-nic";
        public const string TYPE_HOST_NIC_OPTIONROM = "host-nic-optionrom";
        public const string TYPE_IOCARD = "iocard";
        public const string TYPE_LOCAL_DISK = "local-disk";
        public const string TYPE_MGMT_EXT = "mgmt-ext";
        public const string TYPE_PSU = "psu";
        public const string TYPE_SAS_EXP_REG_FW = "sas-exp-reg-fw";
        public const string TYPE_SAS_EXPANDER = "sas-expander";
        public const string TYPE_STORAGE_CONTROLLER = "storage-controller";
        public const string TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE = "storage-controller-onboard-device";
        public const string TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE_CPLD = "storage-controller-onboard-device-cpld";
        public const string TYPE_STORAGE_DEV_BRIDGE = "storage-dev-bridge";
        public const string TYPE_STORAGE_NODE_CONTROLLER = "storage-node-controller";
        public const string TYPE_SWITCH = "switch";
        public const string TYPE_SWITCH_KERNEL = "switch-kernel";
        public const string TYPE_SWITCH_SOFTWARE = "switch-software";
        public const string TYPE_SYSTEM = "system";
        public const string TYPE_UNSPECIFIED = "unspecified";
        /// <summary>
        /// Metadata for each property, one field per attribute, built in the static constructor.
        /// Only these eighteen properties appear in Meta; childAction, intId and the fsm*
        /// attributes are loaded and written but have no metadata entry.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta ChecksumMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta DownloadDateMeta;
        public static readonly UcsPropertyMeta ImagePresenceMeta;
        public static readonly UcsPropertyMeta InvTagMeta;
        public static readonly UcsPropertyMeta IsonameMeta;
        public static readonly UcsPropertyMeta LocationMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SizeMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsPropertyMeta VersionMeta;
        /// <summary>
        /// Class-level metadata linking the property metadata, the allowed child classes and the
        /// required privilege.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Backing fields filled straight from XML attributes by LoadFromXml. Assigning them there
        /// does not touch dirtyMask0, so a freshly loaded object is not marked dirty by loading.
        /// </summary>
        private string adminState;
        private string checksum;
        private string childAction;
        private string descr;
        private string downloadDate;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// fsmProgr and fsmTry are bytes. LoadFromXml parses them with XmlConvert.ToByte, so only 0
        /// to 255 fit; an out-of-range or non-numeric value throws there and ends up in the extra
        /// properties instead.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string imagePresence;
        private string intId;
        private string invTag;
        private string isoname;
        private string location;
        private string name;
        /// <summary>
        /// policyLevel and size are parsed with XmlConvert.ToUInt32, accepting 0 to 4294967295. A
        /// negative or too-large value lands in the extra properties and leaves the field at its
        /// previous value.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private uint size;
        private string type;
        private string version;
        /// <summary>
        /// Privileges needed to act on this class, set to the single entry "admin" in the static
        /// constructor, matching the privilege list given to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        /// <summary>
        /// Dirty bits for the writable fields. The low four bits are not named here but are tested
        /// as literals in WriteXml: 0x1 dn, 0x2 rn, 0x4 status and 0x8 the extra properties. That
        /// puts adminState at 0x10 and continues up to policyOwner at 0x100.
        /// </summary>
        private const UInt32 FLD_MASK0_ADMINSTATE = (UInt32)0x10;
        private const UInt32 FLD_MASK0_CHILDACTION = (UInt32)0x20;
        private const UInt32 FLD_MASK0_DESCR = (UInt32)0x40;
        private const UInt32 FLD_MASK0_NAME = (UInt32)0x80;
        private const UInt32 FLD_MASK0_POLICYOWNER = (UInt32)0x100;
        /// <summary>
        /// All nine dirty bits together: 0x1 + 0x2 + 0x4 + 0x8 + 0x10 + 0x20 + 0x40 + 0x80 + 0x100
        /// = 0x1ff, which is 511.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0x1ff;

        /// <summary>
        /// Marks every tracked field dirty by replacing the mask with FLD_MASK0. A later WriteXml
        /// with the Dirty option then emits dn, rn, status, the extra properties and all five
        /// writable fields, but still none of the read-only ones, since those are gated on the All
        /// option only.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Writable; its setter flags bit 0x10 so a Dirty write includes adminState.
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            set
            {
                // The bit is raised before storing and regardless of whether the value changed, so
                // assigning the current value again still marks the field dirty.
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        /// <summary>
        /// Read-only property with no setter. Its value only changes through LoadFromXml, and it is
        /// written only when WriteXml runs with the All option.
        /// </summary>
        public string Checksum
        {
            get
            {
                return this.checksum;
            }
        }

        /// <summary>
        /// Visible to derived types and the same assembly only. Its setter flags bit 0x20, so it
        /// takes part in Dirty writes like the public writable properties.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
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
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Read-only; filled from the "downloadDate" attribute as raw text. DownloadDateMeta
        /// describes its expected timestamp shape, but nothing in this class checks the value
        /// against it.
        /// </summary>
        public string DownloadDate
        {
            get
            {
                return this.downloadDate;
            }
        }

        /// <summary>
        /// The fsm* properties are restricted to derived types and the assembly and have no
        /// setters. They reflect whatever the last LoadFromXml read and are written only in All
        /// mode.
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

        /// <summary>
        /// Byte-valued progress field; written back with XmlConvert.ToString, which yields its
        /// decimal form, for example 42 becomes "42".
        /// </summary>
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

        /// <summary>
        /// Byte-valued try count, written back in decimal in All mode only.
        /// </summary>
        protected internal byte FsmTry
        {
            get
            {
                return this.fsmTry;
            }
        }

        public string ImagePresence
        {
            get
            {
                return this.imagePresence;
            }
        }

        /// <summary>
        /// Restricted, read-only; takes the INT_ID_NONE value when there is none.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }

        public string InvTag
        {
            get
            {
                return this.invTag;
            }
        }

        public string Isoname
        {
            get
            {
                return this.isoname;
            }
        }

        public string Location
        {
            get
            {
                return this.location;
            }
        }

        /// <summary>
        /// The naming property: MakeRn and the rn pattern "image-[Name]" in Meta both build the
        /// relative name from it. Its setter flags bit 0x80.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Read-only unsigned value loaded from "policyLevel" and written only in All mode.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        /// <summary>
        /// Writable; expected to hold one of the POLICY_OWNER_* strings, though the setter stores
        /// any value given and only flags bit 0x100.
        /// </summary>
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Read-only unsigned size loaded from the "size" attribute.
        /// </summary>
        public uint Size
        {
            get
            {
                return this.size;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
        }

        public string Version
        {
            get
            {
                return this.version;
            }
        }

        /// <summary>
        /// Appends a child to the inherited child list, which childWriteXml later serializes. The
        /// cast to UcsBase throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes this object under its own element name "firmwareImage" by delegating to the
        /// overload that takes a name, so a caller can reuse the same attribute logic under another
        /// element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "firmwareImage", option);
        }

        /// <summary>
        /// Emits one element with attributes in alphabetical order, then its children. With All,
        /// every attribute is written. With Dirty, only attributes whose dirty bit is set are
        /// written, and only if the object is dirty at all. With any other option, the writable,
        /// dn, rn, status and extra attributes are written while read-only ones are skipped. For
        /// example, after setting Descr and Name the mask holds 0x40 | 0x80 = 0xC0, so a Dirty
        /// write emits just descr and name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing in Dirty mode, not even an empty element, so a
            // parent's Dirty output omits unchanged children entirely.
            if (option == WriteXmlOption.Dirty && !(this.IsDirty()))
            {
                return;
            }
            // Attribute writes must follow WriteStartElement and precede any child element, which
            // is why childWriteXml is called only after every attribute.
            w.WriteStartElement(localName);
            // This condition is the pattern for every writable attribute: it is written in any
            // mode except Dirty, and in Dirty mode only when its bit is set.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", this.adminState);
            }
            // This condition is the pattern for every read-only attribute: it is written only in
            // All mode, never in a Dirty delta.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("checksum", this.checksum);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // The dn, rn and status attributes use bits 0x1, 0x2 and 0x4 as literals rather than
            // named constants, but follow the same writable pattern.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("downloadDate", this.downloadDate);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("imagePresence", this.imagePresence);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invTag", this.invTag);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("isoname", this.isoname);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("location", this.location);
            }
            // Name is written like the other writable fields, so a Dirty write after only changing
            // Descr does not include the naming attribute unless bit 0x80 or MarkDirty raised it.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            // rn follows the writable pattern through bit 0x2, even though RnMeta declares it
            // read-only.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("size", XmlConvert.ToString(this.size));
            }
            // status follows the writable pattern through bit 0x4, matching StatusMeta's ReadWrite
            // access.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("version", this.version);
            }
            // Extra properties share the single bit 0x8: either all of them are written or none,
            // regardless of which one changed.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8u) != 0))
            {
                foreach (string prop in xtraProperty.Keys)
                {
                    // Keys are stored with an uppercased first letter by LoadFromXml, so
                    // FirstCharLower restores the attribute name. For example, a loaded "fooBar"
                    // is stored as "FooBar" and written back as "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // Children are written with the same option, so a Dirty write recurses and each child
            // decides for itself whether to emit anything.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads this element's attributes into fields, then, for a non-empty element, reads child
        /// elements until its own end tag. The reader must be positioned on the start of the
        /// element, and it leaves the reader on the closing tag, or on the last attribute for an
        /// empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, because once the reader moves onto an attribute IsEmptyElement no
            // longer reports the element's state.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored on this object and also passed unchanged to every child's
            // LoadFromXml, so the whole loaded subtree shares one handle.
            SetHandle(handle);
            // MoveToNextAttribute advances through the attributes in document order and returns
            // false after the last one. An element without attributes skips the loop entirely.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched exactly and case-sensitively, so "AdminState"
                    // would not match here and would fall into the extra properties.
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "checksum":
                            this.checksum = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "downloadDate":
                            this.downloadDate = r.Value;
                            break;
                        case "fsmDescr":
                            this.fsmDescr = r.Value;
                            break;
                        case "fsmPrev":
                            this.fsmPrev = r.Value;
                            break;
                        case "fsmProgr":
                            // XmlConvert.ToByte throws on text such as "300" or "abc"; the catch
                            // below then keeps the raw text under the key "FsmProgr" and leaves
                            // fsmProgr unchanged.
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
                        case "imagePresence":
                            this.imagePresence = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "invTag":
                            this.invTag = r.Value;
                            break;
                        case "isoname":
                            this.isoname = r.Value;
                            break;
                        case "location":
                            this.location = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            // The same fallback applies to the two unsigned fields: a value such
                            // as "-1" fails to parse and is stored as the extra property
                            // "PolicyLevel".
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "size":
                            this.size = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "version":
                            this.version = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped, keyed with the
                            // first letter uppercased, so WriteXml can echo them back. Adding a
                            // key that already exists in the dictionary would throw here.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch, not only a parse failure, routes the attribute
                    // into the extra properties. A second failure here, such as a duplicate key,
                    // is not caught and propagates to the caller.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to consume, so reading further
            // would walk into the parent's content.
            if (isEmpty)
            {
                return;
            }
            // Each Read moves one node forward. Text, whitespace and comments between children are
            // skipped because only element and end-element nodes are acted on.
            while (r.Read())
            {
                // The first end tag seen is taken to be this element's own. That holds only
                // because each child's LoadFromXml consumes its own subtree up to and including
                // its closing tag before returning.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Each child element becomes a new object chosen by its element name through
                // ClassFactory, then loads itself starting at that element.
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before it loads, so it stays attached even if
                    // its own loading throws partway through.
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from a name value in the "image-[Name]" shape given to Meta.
        /// For example, "abc" yields "image-abc", and a null name yields "image-" because
        /// string.Format renders null as empty.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("image-{0}", name);
        }

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml or the
        /// setters fill it.
        /// </summary>
        public FirmwareImage() { }

        /// <summary>
        /// Runs once before first use of the type. It builds every property metadata object before
        /// Meta, because Meta's constructor receives them in an array.
        /// </summary>
        static FirmwareImage()
        {

            // The arguments give the display name, the XML attribute name, the CLR type, the
            // version identifier it first appears in and the access kind. The later slots are a
            // regular expression, the allowed values and the range list "0-4294967295" that every
            // property here shares.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { ADMIN_STATE_ACTIVE, ADMIN_STATE_DELETED }, new string[] { "0-4294967295" });
            // Checksum, InvTag and Version pass 0 and 510 in the two slots after the access kind,
            // where most other properties pass null.
            ChecksumMeta = new UcsPropertyMeta("Checksum", "checksum", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] { "0-4294967295" });
            // Descr is limited by its pattern to between 0 and 256 characters drawn from letters,
            // digits, space and the listed punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[0], new string[] { "0-4294967295" });
            // The pattern expects four digits, a dash, two digits, a dash, two digits, "T", then
            // three colon-separated two-digit groups, with an optional dot and three digits at the
            // end.
            DownloadDateMeta = new UcsPropertyMeta("DownloadDate", "downloadDate", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[0], new string[] { "0-4294967295" });
            // A comma-separated list of up to four tokens, each one of defaultValue, unknown, A or
            // B; an empty string also matches because the final token is optional.
            ImagePresenceMeta = new UcsPropertyMeta("ImagePresence", "imagePresence", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|A|B),){0,3}(defaultValue|unknown|A|B){0,1}", new string[0], new string[] { "0-4294967295" });
            InvTagMeta = new UcsPropertyMeta("InvTag", "invTag", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] { "0-4294967295" });
            IsonameMeta = new UcsPropertyMeta("Isoname", "isoname", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            LocationMeta = new UcsPropertyMeta("Location", "location", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Name is the only property with the Naming access kind, which ties it to the
            // "image-[Name]" relative name pattern.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, FLD_MASK0_NAME, null, new string[0], new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[0], new string[] { "0-4294967295" });
            // Up to five comma-separated tokens from none, del, mod, addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            SizeMeta = new UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Up to four comma-separated tokens from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // The allowed values are exactly the TYPE_* constants declared above, so adding a type
            // constant without adding it here leaves it out of the metadata.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { TYPE_ADAPTOR, TYPE_BLADE_BIOS, TYPE_BLADE_CONTROLLER, TYPE_BOARD_CONTROLLER, TYPE_CATALOG, TYPE_CHASSIS_BOARD_CONTROLLER, TYPE_CMC, TYPE_DEBUG_PLUG_IN, TYPE_DIAG, TYPE_FEX, TYPE_FLEXFLASH_CONTROLLER, TYPE_GRAPHICS_CARD, TYPE_HOST_HBA, TYPE_HOST_HBA_OPTIONROM, TYPE_HOST_NIC, TYPE_HOST_NIC_OPTIONROM, TYPE_IOCARD, TYPE_LOCAL_DISK, TYPE_MGMT_EXT, TYPE_PSU, TYPE_SAS_EXP_REG_FW, TYPE_SAS_EXPANDER, TYPE_STORAGE_CONTROLLER, TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE, TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE_CPLD, TYPE_STORAGE_DEV_BRIDGE, TYPE_STORAGE_NODE_CONTROLLER, TYPE_SWITCH, TYPE_SWITCH_KERNEL, TYPE_SWITCH_SOFTWARE, TYPE_SYSTEM, TYPE_UNSPECIFIED }, new string[] { "0-4294967295" });
            VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] { "0-4294967295" });
            // Names the class, its XML element, its relative name pattern, its access kind, the
            // five child class names it may contain, the "admin" privilege and its eighteen
            // property metadata entries.
            Meta = new UcsMoMeta("FirmwareImage", "firmwareImage", "image-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new[] { "EventInst", "FaultInst", "FirmwareImageFsm", "FirmwareImageFsmTask", "FirmwareInstallable" }, new[] { "admin", }, new[] { AdminStateMeta, ChecksumMeta, DescrMeta, DnMeta, DownloadDateMeta, ImagePresenceMeta, InvTagMeta, IsonameMeta, LocationMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta, TypeMeta, VersionMeta, });
            // Kept as a separate array from the one passed to Meta, with the same single "admin"
            // entry.
            AccessPrivilege = new string[] {"admin"};
        }
    }
}
