/*
 * Models an NFS mount instance as a managed object that can be read from and written to XML
 * attributes and child elements. A static constructor builds per-property metadata and a
 * class-level UcsMoMeta from the string constants declared at the top, which serve as the allowed
 * value lists. LoadFromXml fills private fields straight from attributes and recursively builds
 * child objects through ClassFactory. WriteXml emits those fields back as attributes, filtered by
 * the write option and by bits in the inherited dirtyMask0. The Name and ChildAction setters, and
 * MarkDirty, set those bits, so the setters or MarkDirty must run before a Dirty write for the
 * change to be emitted.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;
namespace Calranex.Fenvezo
{
    /// <summary>
    /// Most state is read-only from outside: only Name has a public setter, and ChildAction has a
    /// protected internal one; all other fields change only through LoadFromXml.
    /// </summary>
    public class NfsMountInst : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values for adminState; the static constructor passes these four strings as the
        /// value list of AdminStateMeta.
        /// </summary>
        public const string ADMIN_STATE_MOUNT = "mount";
        public const string ADMIN_STATE_NONE = "none";
        public const string ADMIN_STATE_REMOUNT = "remount";
        public const string ADMIN_STATE_UNMOUNT = "unmount";
        /// <summary>
        /// Allowed values for clientConfigState, passed in this order to ClientConfigStateMeta.
        /// </summary>
        public const string CLIENT_CONFIG_STATE_CONFIGURED = "configured";
        public const string CLIENT_CONFIG_STATE_FAILED = "failed";
        public const string CLIENT_CONFIG_STATE_REGISTERED = "registered";
        public const string CLIENT_CONFIG_STATE_UNREGISTERED = "unregistered";
        /// <summary>
        /// Named values for comparison with FsmPrev; they are the same strings as the FSM_STATUS
        /// constants below, so a stage name reads the same in either field.
        /// </summary>
        public const string FSM_PREV_MOUNT_BEGIN = "MountBegin";
        public const string FSM_PREV_MOUNT_FAIL = "MountFail";
        public const string FSM_PREV_MOUNT_MOUNT_LOCAL = "MountMountLocal";
        public const string FSM_PREV_MOUNT_MOUNT_PEER = "MountMountPeer";
        public const string FSM_PREV_MOUNT_REGISTER_CLIENT = "MountRegisterClient";
        public const string FSM_PREV_MOUNT_SUCCESS = "MountSuccess";
        public const string FSM_PREV_MOUNT_VERIFY_REGISTRATION = "MountVerifyRegistration";
        public const string FSM_PREV_UNMOUNT_BEGIN = "UnmountBegin";
        public const string FSM_PREV_UNMOUNT_FAIL = "UnmountFail";
        public const string FSM_PREV_UNMOUNT_SUCCESS = "UnmountSuccess";
        public const string FSM_PREV_UNMOUNT_UNMOUNT_LOCAL = "UnmountUnmountLocal";
        public const string FSM_PREV_UNMOUNT_UNMOUNT_PEER = "UnmountUnmountPeer";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Named error codes for comparison with FsmRmtInvErrCode; no property metadata in this
        /// class lists them, so nothing here checks that a loaded value is one of them.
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
        /// The same "none" string as ADMIN_STATE_NONE, kept as its own constant for the error-code
        /// field.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// A named value for comparison with FsmStamp.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Named values for comparison with FsmStatus, matching the FSM_PREV strings one for one.
        /// </summary>
        public const string FSM_STATUS_MOUNT_BEGIN = "MountBegin";
        public const string FSM_STATUS_MOUNT_FAIL = "MountFail";
        public const string FSM_STATUS_MOUNT_MOUNT_LOCAL = "MountMountLocal";
        public const string FSM_STATUS_MOUNT_MOUNT_PEER = "MountMountPeer";
        public const string FSM_STATUS_MOUNT_REGISTER_CLIENT = "MountRegisterClient";
        public const string FSM_STATUS_MOUNT_SUCCESS = "MountSuccess";
        public const string FSM_STATUS_MOUNT_VERIFY_REGISTRATION = "MountVerifyRegistration";
        public const string FSM_STATUS_UNMOUNT_BEGIN = "UnmountBegin";
        public const string FSM_STATUS_UNMOUNT_FAIL = "UnmountFail";
        public const string FSM_STATUS_UNMOUNT_SUCCESS = "UnmountSuccess";
        public const string FSM_STATUS_UNMOUNT_UNMOUNT_LOCAL = "UnmountUnmountLocal";
        public const string FSM_STATUS_UNMOUNT_UNMOUNT_PEER = "UnmountUnmountPeer";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// Allowed values for operState, passed to OperStateMeta.
        /// </summary>
        public const string OPER_STATE_MOUNTED = "mounted";
        public const string OPER_STATE_UNMOUNTED = "unmounted";
        /// <summary>
        /// Allowed values for purpose, passed to PurposeMeta.
        /// </summary>
        public const string PURPOSE_BACKUP = "backup";
        public const string PURPOSE_IMAGE = "image";
        /// <summary>
        /// Bit 4 (value 16) of dirtyMask0, set by the ChildAction setter and tested by WriteXml in
        /// Dirty mode.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1 << 4;
        /// <summary>
        /// Bit 5 (value 32) of dirtyMask0, set by the Name setter; bits 0 to 3 (dn, rn, status,
        /// extra properties) are tested in WriteXml by literal values 1, 2, 4 and 8.
        /// </summary>
        private const uint FLD_MASK0_NAME = 1 << 5;
        /// <summary>
        /// 0x3f is 1+2+4+8+16+32, the six bits WriteXml checks, and the same value MarkDirty
        /// writes.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f;

        /// <summary>
        /// Replaces the mask with all six bits, so a later Dirty write emits dn, rn, status, extra
        /// properties, childAction and name, though still none of the read-only attributes that
        /// only the Default option writes.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 0x3f;
        }

        /// <summary>
        /// Per-property metadata, one instance per XML attribute listed in Meta; all are assigned
        /// once in the static constructor.
        /// </summary>
        public readonly static UcsPropertyMeta AdminStateMeta;
        public readonly static UcsPropertyMeta ClientConfigStateMeta;
        public readonly static UcsPropertyMeta DefDnMeta;
        public readonly static UcsPropertyMeta DnMeta;
        public readonly static UcsPropertyMeta LocalDirMeta;
        public readonly static UcsPropertyMeta NameMeta;
        public readonly static UcsPropertyMeta OperStateMeta;
        public readonly static UcsPropertyMeta PurposeMeta;
        public readonly static UcsPropertyMeta RemoteDirMeta;
        public readonly static UcsPropertyMeta RnMeta;
        public readonly static UcsPropertyMeta SaclMeta;
        public readonly static UcsPropertyMeta ServerMeta;
        public readonly static UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Class-level metadata that ties the class name, its XML element name, its rn pattern and
        /// the property metadata list together.
        /// </summary>
        public readonly static UcsMoMeta Meta;

        /// <summary>
        /// Runs once before first use of the type and must finish before Meta or AccessPrivilege
        /// are read. Each UcsPropertyMeta receives the property name, the XML attribute name, the
        /// value type, a version, an access type, two optional unsigned bounds, an optional
        /// pattern, a list of allowed values and a range list.
        /// </summary>
        static NfsMountInst() {
            string forMeAdminState = "AdminState";
            string forMeAdminState2 = "adminState";
            Type forMeAdminState3 = typeof(string);
            UcsVersion forMeUcsVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType forMeAccessType = UcsPropertyMeta.AccessType.ReadOnly;
            uint? forMeUint = null;
            uint? forMeUint2 = null;
            // The enumerated properties pass null for both bounds and give their constants as the
            // allowed-values list instead of a pattern.
            string[] array = { ADMIN_STATE_MOUNT, ADMIN_STATE_NONE, ADMIN_STATE_REMOUNT, ADMIN_STATE_UNMOUNT };
            // Every property in this constructor passes the same range string, "0-4294967295",
            // which spans the whole uint range from 0 to 2^32-1.
            AdminStateMeta = new UcsPropertyMeta(forMeAdminState, forMeAdminState2, forMeAdminState3, forMeUcsVersion, forMeAccessType, forMeUint, forMeUint2, null, array, new string[] { "0-4294967295" });
            string forMeClientConfigState = "ClientConfigState";
            string forMeClientConfigState2 = "clientConfigState";
            Type forMeClientConfigState3 = typeof(string);
            UcsVersion forMeUcsVersion2 = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType forMeAccessType2 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? forMeUint3 = null;
            uint? forMeUint4 = null;
            string[] array2 = { CLIENT_CONFIG_STATE_CONFIGURED, CLIENT_CONFIG_STATE_FAILED, CLIENT_CONFIG_STATE_REGISTERED, CLIENT_CONFIG_STATE_UNREGISTERED };
            ClientConfigStateMeta = new UcsPropertyMeta(forMeClientConfigState, forMeClientConfigState2, forMeClientConfigState3, forMeUcsVersion2, forMeAccessType2, forMeUint3, forMeUint4, null, array2, new string[] { "0-4294967295" });
            // The free-text properties pass numeric bounds in place of a value list: 0u and 256u
            // here for DefDn, Dn and Rn, 0u and 510u for LocalDir, RemoteDir and Server.
            DefDnMeta = new UcsPropertyMeta("DefDn", "defDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
            LocalDirMeta = new UcsPropertyMeta("LocalDir", "localDir", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });
            // Name is the only property built with AccessType.Naming, and the only one with a
            // lower bound of 1u instead of 0u; its value is the one substituted into the rn
            // pattern below.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, 1u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });
            string forMeOperState = "OperState";
            string forMeOperState2 = "operState";
            Type forMeOperState3 = typeof(string);
            UcsVersion forMeUcsVersion3 = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType forMeAccessType3 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? forMeUint5 = null;
            uint? forMeUint6 = null;
            string[] array3 = { OPER_STATE_MOUNTED, OPER_STATE_UNMOUNTED };
            OperStateMeta = new UcsPropertyMeta(forMeOperState, forMeOperState2, forMeOperState3, forMeUcsVersion3, forMeAccessType3, forMeUint5, forMeUint6, null, array3, new string[] { "0-4294967295" });
            string forMePurpose = "Purpose";
            string forMePurpose2 = "purpose";
            Type forMePurpose3 = typeof(string);
            UcsVersion forMeUcsVersion4 = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType forMeAccessType4 = UcsPropertyMeta.AccessType.ReadOnly;
            uint? forMeUint7 = null;
            uint? forMeUint8 = null;
            string[] array4 = { PURPOSE_BACKUP, PURPOSE_IMAGE };
            PurposeMeta = new UcsPropertyMeta(forMePurpose, forMePurpose2, forMePurpose3, forMeUcsVersion4, forMeAccessType4, forMeUint7, forMeUint8, null, array4, new string[] { "0-4294967295" });
            RemoteDirMeta = new UcsPropertyMeta("RemoteDir", "remoteDir", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
            // Sacl is the only property tied to Version302a rather than Version211a. Its pattern
            // permits up to four comma-terminated items followed by at most one more, each from
            // none, del, mod, addchild or cascade; for example "del,mod" fits as one terminated
            // item plus one final item.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            ServerMeta = new UcsPropertyMeta("Server", "server", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });
            // Status is the only property created as ReadWrite. Its pattern allows up to three
            // comma-terminated items and one final item from removed, created, modified or
            // deleted; for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            string forMeClassId = "NfsMountInst";
            string forMeXmlElement = "nfsMountInst";
            // The [Name] placeholder follows the same form MakeRn produces, so a Name of "img1"
            // gives the rn "nfs-mount-inst-img1".
            string forMeMoType = "nfs-mount-inst-[Name]";
            UcsVersion forMeUcsVersion5 = _VersionMeta.Version211a;
            UcsMoMeta.AccessType forMeAccessType5 = UcsMoMeta.AccessType.ReadOnly;
            // A list of class names passed to UcsMoMeta in the position after the access type; the
            // variable name is used as it stands.
            string[] versionMeta = { "EventInst", "FaultInst", "NfsMountInstFsm", "NfsMountInstFsmTask" };
            string[] vendorExtensions = { "admin" };
            // The property list holds thirteen entries in alphabetical order; childAction and the
            // fsm* fields have no metadata here even though WriteXml and LoadFromXml handle them.
            Meta = new UcsMoMeta(forMeClassId, forMeXmlElement, forMeMoType, forMeUcsVersion5, forMeAccessType5, versionMeta, vendorExtensions, new UcsPropertyMeta[] { AdminStateMeta, ClientConfigStateMeta, DefDnMeta, DnMeta, LocalDirMeta, NameMeta, OperStateMeta, PurposeMeta, RemoteDirMeta, RnMeta, SaclMeta, ServerMeta, StatusMeta });
            // Sets the public static AccessPrivilege field to the same single "admin" value passed
            // to Meta as vendorExtensions.
            AccessPrivilege = new string[] { "admin" };
        }

        /// <summary>
        /// Read-only from outside; the field is set by LoadFromXml and written back only by a
        /// Default-option write.
        /// </summary>
        public string AdminState {
            get {
                return this.adminState;
            }
        }

        /// <summary>
        /// Setting this marks bit 4 dirty so that a Dirty write includes childAction; LoadFromXml
        /// assigns the field directly and does not set the bit.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// Read-only from outside; WriteXml writes this only under the Default option.
        /// </summary>
        public string ClientConfigState {
            get {
                return this.clientConfigState;
            }
        }

        public string DefDn {
            get {
                return this.defDn;
            }
        }

        /// <summary>
        /// The fsm* properties expose fields filled by LoadFromXml and written only under the
        /// Default option; none of them has a setter or property metadata.
        /// </summary>
        protected internal string FsmDescr {
            get {
                return this.fsmDescr;
            }
        }

        protected internal string FsmPrev {
            get {
                return this.fsmPrev;
            }
        }

        /// <summary>
        /// Stored as a byte, so LoadFromXml parses it with XmlConvert.ToByte and accepts only 0 to
        /// 255; other values end up in xtraProperty instead.
        /// </summary>
        protected internal byte FsmProgr {
            get {
                return this.fsmProgr;
            }
        }

        protected internal string FsmRmtInvErrCode {
            get {
                return this.fsmRmtInvErrCode;
            }
        }

        protected internal string FsmRmtInvErrDescr {
            get {
                return this.fsmRmtInvErrDescr;
            }
        }

        protected internal string FsmRmtInvRslt {
            get {
                return this.fsmRmtInvRslt;
            }
        }

        protected internal string FsmStageDescr {
            get {
                return this.fsmStageDescr;
            }
        }

        protected internal string FsmStamp {
            get {
                return this.fsmStamp;
            }
        }

        protected internal string FsmStatus {
            get {
                return this.fsmStatus;
            }
        }

        /// <summary>
        /// Also a byte parsed with XmlConvert.ToByte; a value such as "256" overflows and is kept
        /// as an extra property rather than stored here.
        /// </summary>
        protected internal byte FsmTry {
            get {
                return this.fsmTry;
            }
        }

        public string LocalDir {
            get {
                return this.localDir;
            }
        }

        /// <summary>
        /// The naming property: it feeds the rn pattern and MakeRn. Setting it marks bit 5 so that
        /// a Dirty write includes name.
        /// </summary>
        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        public string OperState {
            get {
                return this.operState;
            }
        }

        public string Purpose {
            get {
                return this.purpose;
            }
        }

        public string RemoteDir {
            get {
                return this.remoteDir;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }

        public string Server {
            get {
                return this.server;
            }
        }

        /// <summary>
        /// Adds to the same child collection that LoadFromXml fills. The cast is direct, so an
        /// argument that is not a UcsBase throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase) mo);
        }

        /// <summary>
        /// Uses "nfsMountInst", the same element name given to Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
            WriteXml(w, "nfsMountInst", option);
        }

        /// <summary>
        /// Three cases by option. Default writes every attribute. Dirty skips the whole element
        /// unless IsDirty() is true, then writes only the six mask-tracked attributes whose bit is
        /// set. Any other option writes those six attributes regardless of the mask and none of the
        /// read-only ones. For example, after Name = "img1" on an object whose mask was zero, a
        /// Dirty write produces only name="img1" plus whatever childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
            // Returning before WriteStartElement means a clean object contributes no element at
            // all, not an empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes guarded only by option == Default are the read-only ones; they never
            // appear in Dirty or other-option output, even after MarkDirty.
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("adminState", this.adminState);
            }
            // The mask-tracked form: written unless the option is Dirty, and under Dirty only if
            // bit 4 is set.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("clientConfigState", this.clientConfigState);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("defDn", this.defDn);
            }
            // dn uses bit 0 (value 1); no member of this class sets it except MarkDirty.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if (option == WriteXmlOption.Default) {
                // XmlConvert.ToString renders the byte in invariant form, the same form
                // XmlConvert.ToByte reads back in LoadFromXml.
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("localDir", this.localDir);
            }
            // name uses FLD_MASK0_NAME (bit 5), which the Name setter sets.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("operState", this.operState);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("purpose", this.purpose);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("remoteDir", this.remoteDir);
            }
            // rn uses bit 1 (value 2) and status uses bit 2 (value 4); no setter here sets either,
            // so under Dirty they appear only after MarkDirty or another change to the mask.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("server", this.server);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 3 (value 8) governs all extra properties together. Keys were stored by
            // LoadFromXml through FirstCharUpper and are written back through FirstCharLower.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0)) {
                foreach (var key in xtraProperty.Keys) {
                    w.WriteAttributeString((CoreUtils.FirstCharLower(key)), xtraProperty[key]);
                }
            }
            // Child elements are written before the end tag so that they nest inside this element,
            // with the same option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It reads all attributes into fields,
        /// then, for a non-empty element, reads child elements until the matching end tag. Fields
        /// are assigned directly, so loading does not touch dirtyMask0.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving to attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool _isEmpty = r.IsEmptyElement;
            // The handle is stored before any children are created, and the same handle is passed
            // to each child's LoadFromXml.
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Known attribute names map to their fields; any other name goes to
                    // xtraProperty so that WriteXml can emit it again.
                    switch (r.Name) {
                        case "adminState":
                        this.adminState = r.Value;
                        break;
                        case "childAction":
                        this.childAction = r.Value;
                        break;
                        case "clientConfigState":
                        this.clientConfigState = r.Value;
                        break;
                        case "defDn":
                        this.defDn = r.Value;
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
                        // XmlConvert.ToByte throws on non-numeric text or values above 255, which
                        // the catch below handles.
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
                        case "localDir":
                        this.localDir = r.Value;
                        break;
                        case "name":
                        this.name = r.Value;
                        break;
                        case "operState":
                        this.operState = r.Value;
                        break;
                        case "purpose":
                        this.purpose = r.Value;
                        break;
                        case "remoteDir":
                        this.remoteDir = r.Value;
                        break;
                        case "rn":
                        this.rn = r.Value;
                        break;
                        case "sacl":
                        this.sacl = r.Value;
                        break;
                        case "server":
                        this.server = r.Value;
                        break;
                        case "status":
                        this.status = r.Value;
                        break;
                        // Unknown attributes are kept under their name as converted by
                        // FirstCharUpper, for example an attribute "fooBar" passed through that
                        // conversion.
                        default:
                        xtraProperty.Add((CoreUtils.FirstCharUpper(r.Name)), r.Value);
                        break;
                    }
                } catch (Exception) {
                    // A failed conversion (such as fsmProgr="300") stores the raw text as an extra
                    // property under the converted name, and the field keeps its earlier value.
                    xtraProperty.Add((CoreUtils.FirstCharUpper(r.Name)), r.Value);
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's nodes.
            if (_isEmpty) {
                return;
            }
            // Nodes other than elements and end tags, such as whitespace or comments, are skipped.
            // When a child is of this class, its own loop returns on its end tag, so the next
            // EndElement seen here closes this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name chooses the child's class through ClassFactory. The child
                    // is added before it is loaded, so it is in the collection even if its load
                    // throws.
                    UcsBase ManagedObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ManagedObject);
                    ManagedObject.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name by prefixing "nfs-mount-inst-"; for name "img1" the result is
        /// "nfs-mount-inst-img1", and a null name gives just the prefix because string.Format
        /// writes null as empty.
        /// </summary>
        public static string MakeRn(string name)
        {

            return string.Format("nfs-mount-inst-{0}", name);
        }
        /// <summary>
        /// A public static field, not readonly, filled with { "admin" } by the static constructor.
        /// </summary>
        public static string[] AccessPrivilege;


        #region Fields

        /// <summary>
        /// Backing fields for the properties above; dn, rn, status, dirtyMask0, xtraProperty and
        /// child are used by this class but declared in a base type.
        /// </summary>
        private string adminState;
        private string childAction;
        private string clientConfigState;
        private string defDn;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// fsmProgr and fsmTry are bytes, the only non-string fields, and are converted with
        /// XmlConvert in both directions.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string localDir;
        /// <summary>
        /// The only field besides childAction with a public or protected setter path that records a
        /// dirty bit.
        /// </summary>
        private string name;
        private string operState;
        private string purpose;
        private string remoteDir;
        private string sacl;
        private string server;

        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default (null strings, zero bytes); values come from
        /// LoadFromXml or the Name and ChildAction setters.
        /// </summary>
        public NfsMountInst() {
        }





        #endregion

    }
}
